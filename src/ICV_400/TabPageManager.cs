/*
 * Hides and shows pages of a TabControl while keeping their original order. The constructor
 * records every page present at that moment as visible, and ChangeTabPageVisible flips one entry's
 * flag and rebuilds the control's page list from the entries still marked visible.
 */
using System.Windows.Forms;

namespace ICV_400
{
    public class TabPageManager
    {
        public TabPageManager(TabControl crl)
        {
            this._tabControl = crl;
            //構造体の要素数はコントロールのページ数に合わせる
            this._tabPageInfos = new TabPageInfo[this._tabControl.TabPages.Count];

            for (int i = 0; i < this._tabControl.TabPages.Count; i++)
            {
                // Pages added to the control after construction are not tracked, so they disappear
                // at the first rebuild.
                this._tabPageInfos[i] = new TabPageInfo(this._tabControl.TabPages[i], true);
            }
        }

        //表示非表示の切り替え管理
        public void ChangeTabPageVisible(int index, bool v)
        {
            // index is the page's position at construction, not its place among the tabs now
            // shown, and a value outside that range throws. Asking for the state a page already
            // has returns without touching the control.
            if (this._tabPageInfos[index].Visible == v)
                return;
            this._tabPageInfos[index].Visible = v;

            this._tabControl.SuspendLayout();
            // The focus leaves the pages first: with it on a removed page, Mono's TabControl moves
            // it while its selected index still points past the remaining pages, and throws.
            this._tabControl.Focus();
            this._tabControl.TabPages.Clear();

            // Re-adding in array order puts a page that is shown again back into its original slot
            // between its neighbours.
            for (int i = 0; i < this._tabPageInfos.Length; i++)
            {
                if (this._tabPageInfos[i].Visible)
                    this._tabControl.TabPages.Add(this._tabPageInfos[i].TabPage);
            }
            this._tabControl.ResumeLayout();
        }

        private TabPageInfo[] _tabPageInfos = null;
        private TabControl _tabControl = null;

        //表示非表示切替で使う構造体
        private class TabPageInfo
        {
            public TabPage TabPage;
            public bool Visible;

            public TabPageInfo(TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }
    }
}
