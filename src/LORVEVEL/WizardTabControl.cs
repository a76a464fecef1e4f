/*
 * A TabControl that, outside the designer, answers window message 0x1328 itself with a zero result
 * instead of letting the base control handle it.
 */
using System;
using System.Windows.Forms;

namespace ICV_400
{
    public class WizardTabControl : TabControl
    {
        //device.cs 탭 클릭시 깜박거림 방지 code
        public WizardTabControl()
        {
            BackColor = System.Drawing.SystemColors.AppWorkspace;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x1328 && !DesignMode)
                m.Result = IntPtr.Zero;
            else
                base.WndProc(ref m);
        }
    }
}
