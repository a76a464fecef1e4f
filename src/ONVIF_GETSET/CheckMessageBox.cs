/*
 * A modal notice with an icon, text, a check box and OK or OK and Cancel buttons. Show fills
 * these, stacks the check box under the text and the buttons under the check box, and blocks until
 * the dialog closes. It then copies the box's state into checkbol for the caller, next to the
 * checkstateno it was given.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ONVIF_GETSET
{
    /// <summary>
    /// The notice frmOnvif shows with a "don't show again" box. Show records which notice it was
    /// (checkstateno) and, on closing, whether the box was ticked (checkbol); the caller stores that
    /// in its checkbol array.
    /// </summary>
    public class CheckMessageBox : Form
    {
        public CheckBox chkOption = new CheckBox();
        public int checkstateno;
        public bool checkbol;
        Label lblText = new Label();
        PictureBox picIcon = new PictureBox();
        FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public CheckMessageBox()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            // With AutoSize, GrowAndShrink lets the form fit whatever text and buttons Show
            // places.
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            picIcon.Location = new Point(12, 12);
            picIcon.Size = new Size(32, 32);
            lblText.Location = new Point(56, 12);
            lblText.AutoSize = true;
            chkOption.AutoSize = true;
            pnlButtons.AutoSize = true;
            // Right to left puts the first added button rightmost, so Cancel, added first, sits
            // right of OK.
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            Controls.AddRange(new Control[] { picIcon, lblText, chkOption, pnlButtons });
        }

        public DialogResult Show(IWin32Window owner, int checkstateno, string text, string caption, string checkText, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.checkstateno = checkstateno;
            Text = caption;
            lblText.Text = text;
            chkOption.Text = checkText;
            // Any icon other than Warning or Error, including None and Question, shows the
            // Information image.
            picIcon.Image = icon == MessageBoxIcon.Warning ? SystemIcons.Warning.ToBitmap() : icon == MessageBoxIcon.Error ? SystemIcons.Error.ToBitmap() : SystemIcons.Information.ToBitmap();
            chkOption.Location = new Point(56, lblText.Bottom + 12);
            // The same instance can be shown again, so earlier buttons are removed first.
            pnlButtons.Controls.Clear();
            if (buttons == MessageBoxButtons.OKCancel)
                pnlButtons.Controls.Add(new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel });
            pnlButtons.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
            pnlButtons.Location = new Point(56, chkOption.Bottom + 12);
            DialogResult result = ShowDialog(owner);
            // This is read after closing by any means, the title bar included.
            checkbol = chkOption.Checked;
            return result;
        }
    }
}
