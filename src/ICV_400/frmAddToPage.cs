/*
 * Lets the user pick a camera number, a page and a channel, and registers that camera to that page
 * and channel through the owning FrmMain. Every handler casts Owner to FrmMain, so the form must
 * be shown with a FrmMain owner. The caller must set the count and start-index properties before
 * Load, which fills the three combo boxes from them. Each change of camera, page or channel moves
 * the current cell of the matching grid on the owner. Closing puts those grids back to the start
 * indexes saved in Load.
 */
using System;
using System.Windows.Forms;

namespace ICV_400
{
    public partial class frmAddToPage : Form
    {
        /// <summary>
        /// Hold the start indexes saved in Load so that frmAddToPage_Closing can restore the
        /// owner's camera, page and channel grids to them.
        /// </summary>
        private int tmpcmbSetNo;//調整画面初期表示を保存する変数
        private int tmpcmbSetNoPage;
        private int tmpcmbSetNoCh;

        // 以下、セットプロパティ内のパラメータを初期化

        #region 初期化
        public int cmbSetNo
        {
            // Zero-based index of the camera to preselect. It must be below intCameraMaxValue, or
            // setting SelectedIndex in Load throws ArgumentOutOfRangeException.
            set; get;
        }
        public int cmbSetNoPage
        {
            // Zero-based index of the page to preselect, below intPage.
            get; set;
        }
        public int cmbSetNoCh
        {
            // Zero-based index of the channel to preselect, below intCh.
            get; set;
        }
        public int intCh
        {
            // Number of channels. Load lists them as "1" to intCh, and the channel up button and
            // linked mode treat intCh as the upper bound.
            get; set;
        }
        public int intPage
        {
            // Number of pages, listed as "1" to intPage and used as the upper bound for the page
            // buttons and linked mode.
            get; set;
        }
        public int intCameraMaxValue
        {
            // Number of cameras, listed as three-digit strings, so 64 gives "001" to "064". The
            // bound checks compare against the same "000" format.
            get; set;
        }


        public frmAddToPage()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Noを減らす場合はこちら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // At "001" nothing changes. Otherwise "012" becomes "011", which matches an item, so
            // the combo box selects it and SelectedIndex is 10. The owner's camera grid row at
            // that index is then made current and selected.
            if (cmbAddPageCamera.Text != "001") cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) - 1).ToString("000");
            //追加用カメラリストの選択を合わせる
            ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, cmbAddPageCamera.SelectedIndex];
            ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbAddPageCamera.SelectedIndex].Selected = true;
        }

        /// <summary>
        /// Noを増やす場合はこちら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stops at the last camera, whose text is intCameraMaxValue in "000" format. Below it,
            // "011" becomes "012", and the owner's grid follows the new index.
            if (cmbAddPageCamera.Text != intCameraMaxValue.ToString("000")) cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) + 1).ToString("000");
            //追加用カメラリストの選択を増やす
            ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, cmbAddPageCamera.SelectedIndex];
            ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbAddPageCamera.SelectedIndex].Selected = true;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAddToPage_Load(object sender, EventArgs e)
        {
            // The item labels are one-based while the indexes are zero-based, so item i shows i +
            // 1 for all three lists. ToString("") gives the plain decimal form.
            for (int i = 0; i < intCameraMaxValue; i++)
            {
                cmbAddPageCamera.Items.Add((i + 1).ToString("000"));
            }
            for (int i = 0; i < intPage; i++)
            {
                cmbAddPage.Items.Add((i + 1).ToString(""));
            }
            for (int i = 0; i < intCh; i++)
            {
                cmbAddPageCh.Items.Add((i + 1).ToString(""));
            }
            // The lists start with no selection (-1), so each assignment fires
            // SelectedIndexChanged, and the handlers already sync the owner's grids.
            cmbAddPageCamera.SelectedIndex = cmbSetNo;
            cmbAddPageCh.SelectedIndex = cmbSetNoCh;
            cmbAddPage.SelectedIndex = cmbSetNoPage;
            //すでに選択していたカメラ番号を保存
            tmpcmbSetNo = cmbSetNo;
            // Saved together with tmpcmbSetNo so that closing returns the owner to the state it
            // had when the form opened.
            tmpcmbSetNoCh = cmbSetNoCh;
            tmpcmbSetNoPage = cmbSetNoPage;

            //「Ch.一覧」の選択を選択中のCh.に合わせる
            ((FrmMain)this.Owner).dgvAddCamera.CurrentCell = ((FrmMain)this.Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
        }

        /// <summary>
        /// [登録ページ]ダウンボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            // At "1" nothing changes. Otherwise "3" becomes "2". The owner's cell-click handler is
            // then called with the new row index to refresh the page display, and that row is made
            // current.
            if (cmbAddPage.Text != "1") cmbAddPage.Text = (int.Parse(cmbAddPage.Text) - 1).ToString("");
            //値の変更に伴いページ表示も更新
            ((FrmMain)this.Owner).dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, cmbAddPage.SelectedIndex));
            //選択ページ追加
            ((FrmMain)this.Owner).dgvSelectPage.CurrentCell = ((FrmMain)this.Owner).dgvSelectPage[0, cmbAddPage.SelectedIndex];
        }

        /// <summary>
        /// [登録ページ]アップボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // Stops when the text equals intPage. Otherwise the page goes up by one and the
            // owner's page display and page grid follow.
            if (cmbAddPage.Text != intPage.ToString()) cmbAddPage.Text = (int.Parse(cmbAddPage.Text) + 1).ToString("");
            //値の変更に伴いページ表示も更新
            ((FrmMain)this.Owner).dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, cmbAddPage.SelectedIndex));
            //選択ページ追加
            ((FrmMain)this.Owner).dgvSelectPage.CurrentCell = ((FrmMain)this.Owner).dgvSelectPage[0, cmbAddPage.SelectedIndex];
        }

        /// <summary>
        /// [Ch.No.]ダウンボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviousCh_Click(object sender, EventArgs e)
        {
            // Unlike the camera and page buttons, the owner's channel grid is only touched when
            // the channel actually changes.
            if (cmbAddPageCh.Text != "1")
            {
                cmbAddPageCh.Text = (int.Parse(cmbAddPageCh.Text) - 1).ToString("");
                //Ch.数の選択を合わせる
                ((FrmMain)this.Owner).dgvAddCamera.CurrentCell = ((FrmMain)this.Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
            }
        }

        /// <summary>
        /// [Ch.No.]アップボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextCh_Click(object sender, EventArgs e)
        {
            //上限値(CH数)と違うか否か
            if (cmbAddPageCh.Text != intCh.ToString())
            {
                // Goes up by one only while below intCh. With intCh 16, "15" becomes "16" and then
                // stops.
                cmbAddPageCh.Text = (int.Parse(cmbAddPageCh.Text) + 1).ToString("");
                //Ch.数の選択を増やす
                ((FrmMain)this.Owner).dgvAddCamera.CurrentCell = ((FrmMain)this.Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
            }
        }

        /// <summary>
        /// カメラの登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Every registration path copies the three zero-based indexes into the owner's pageNo,
            // rowIndex and chIndex before calling addCamera, which reads them from there. Without
            // linked mode, one registration is made and nothing advances. In linked mode at the
            // last camera, the camera is registered at the current slot and nothing advances
            // either.
            if (chkRendou.Checked == false)
            {//1カメラ単位登録
                ((FrmMain)this.Owner).pageNo = cmbAddPage.SelectedIndex;
                ((FrmMain)this.Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                ((FrmMain)this.Owner).chIndex = cmbAddPageCh.SelectedIndex;
                ((FrmMain)this.Owner).addCamera();
            }
            else
            {//連動モード
             // カメラ選択が上限値(256/Quad=64-Monitor)かどうか
                if (cmbAddPageCamera.Text != intCameraMaxValue.ToString("000"))
                {
                    // CH選択が上限値(16)かどうか
                    if (cmbAddPageCh.Text != intCh.ToString())
                    {
                        ((FrmMain)this.Owner).pageNo = cmbAddPage.SelectedIndex;
                        ((FrmMain)this.Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                        ((FrmMain)this.Owner).chIndex = cmbAddPageCh.SelectedIndex;
                        ((FrmMain)this.Owner).addCamera();
                        // Linked mode below both limits: after registering, the camera and the
                        // channel each move up by one and the page stays. For example, camera
                        // "005" on channel "3" becomes "006" on channel "4".
                        cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) + 1).ToString("000");
                        // The channel text is below intCh here, so the new text always matches an
                        // item and SelectedIndexChanged syncs the owner's channel grid.
                        cmbAddPageCh.Text = (int.Parse(cmbAddPageCh.Text) + 1).ToString("");
                    }
                    // CH選択が上限値(16)に達した
                    else
                    {
                        ((FrmMain)this.Owner).pageNo = cmbAddPage.SelectedIndex;
                        ((FrmMain)this.Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                        ((FrmMain)this.Owner).chIndex = cmbAddPageCh.SelectedIndex;
                        ((FrmMain)this.Owner).addCamera();
                        // ページとCHが上限値(16)の時は連動を終了
                        if (cmbAddPage.SelectedIndex == intPage - 1 && cmbAddPageCh.SelectedIndex == intCh - 1)
                        {
                            // Ends the linked run only at the last page (intPage - 1) and the last
                            // channel (intCh - 1); on any other page a full channel row goes on to
                            // the next page.
                            return;
                        }
                        // CHの連動を0に戻してページ連動
                        cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) + 1).ToString("000");
                        // At the last channel but not the last page, PerformClick runs
                        // btnNextPage_Click, which moves to the next page and refreshes the
                        // owner's page display. For example, with intCh 16, camera "016", channel
                        // "16" and page "1", the next registration starts at camera "017", page
                        // "2" and channel "1".
                        btnNextPage.PerformClick();
                        // Sends the channel back to "1". The index change fires
                        // cmbAddPageCh_SelectedIndexChanged, which moves the owner's channel grid
                        // to row 0.
                        cmbAddPageCh.SelectedIndex = 0;
                    }

                }
                // カメラ選択が上限値(256/Quad=64-Monitor)
                else
                {
                    ((FrmMain)this.Owner).pageNo = cmbAddPage.SelectedIndex;
                    ((FrmMain)this.Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                    ((FrmMain)this.Owner).chIndex = cmbAddPageCh.SelectedIndex;
                    ((FrmMain)this.Owner).addCamera();
                }
            }

        }

        /// <summary>
        /// コンボボックス(No.)変更後に変更後の値の情報に更新するボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAddPageCamera_SelectedIndexChanged(object sender, EventArgs e)
        {//コンボボックス(No.)変更後に変更後の値の情報に更新するボタン

            //追加用カメラリストの選択を増やす
            ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, cmbAddPageCamera.SelectedIndex];
            ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbAddPageCamera.SelectedIndex].Selected = true;
        }

        /// <summary>
        /// コンボボックス(登録ページ)変更後に変更後の値の情報に更新するボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAddPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            //値の変更に伴いページ表示も更新
            ((FrmMain)this.Owner).dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, cmbAddPage.SelectedIndex));
            //選択ページ追加
            ((FrmMain)this.Owner).dgvSelectPage.CurrentCell = ((FrmMain)this.Owner).dgvSelectPage[0, cmbAddPage.SelectedIndex];
        }

        /// <summary>
        /// コンボボックス(Ch.No.)変更後に変更後の値の情報に更新するボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAddPageCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            //「Ch.」の選択を選択中のCh.に合わせる
            ((FrmMain)this.Owner).dgvAddCamera.CurrentCell = ((FrmMain)this.Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
        }

        /// <summary>
        /// フォームを閉じる時に選択状態を元に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAddToPage_Closing(object sender, FormClosingEventArgs e)
        {
            //追加用カメラリストの選択を戻す
            ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, tmpcmbSetNo];
            ((FrmMain)this.Owner).dgvCameraSettings.Rows[tmpcmbSetNo].Selected = true;
            //値の変更に伴いページ表示も更新
            ((FrmMain)this.Owner).dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, tmpcmbSetNoPage));
            //選択ページ追加
            ((FrmMain)this.Owner).dgvSelectPage.CurrentCell = ((FrmMain)this.Owner).dgvSelectPage[0, tmpcmbSetNoPage];
            //追加用Chリストの選択を戻す
            ((FrmMain)this.Owner).dgvAddCamera.CurrentCell = ((FrmMain)this.Owner).dgvAddCamera[0, tmpcmbSetNoCh];
        }
    }
}
