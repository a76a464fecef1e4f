/*
 * Shows _title as translucent white text on a translucent black strip in a borderless layered
 * window. The text is drawn into a bitmap and pushed to the screen at _point through
 * UpdateLayeredWindow instead of normal painting. This redraw runs on Load and on every paint
 * request, so _title should be set before the form loads. A context menu opens a channel page or
 * closes the form, and a double-click calls back into the owner form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Win32;

namespace SplashScreen
{
    public class frmSplash : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuOpenChannel;
        private ToolStripSeparator menuSeparator;
        private ToolStripMenuItem menuClose;

        public Point _point { get; set; }
        public string _title { get; set; }
        public frmSplash(Point point)
        {
            InitializeComponent();
            _point = point;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // UpdateLayeredWindow works only on a window with this extended style, and a
                // layered window shows only what that call supplies.
                cp.ExStyle |= 0x00080000; // WS_EX_LAYERED
                return cp;
            }
        }

        public void UpdateFormDisplay()
        {
            IntPtr screenDC = NativeMethods.GetDC(IntPtr.Zero);
            IntPtr memDC = NativeMethods.CreateCompatibleDC(screenDC);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr hOldBitmap = IntPtr.Zero;

            try
            {
                string str = _title;
                // The bitmap is a fixed 270 × 20 pixels while the background strip follows the
                // measured text, so longer or taller text is clipped. The window takes the
                // bitmap's size, not the 227 × 144 client size set in InitializeComponent.
                Bitmap bitmap = new Bitmap(270, 20);
                Graphics graphics = Graphics.FromImage(bitmap);
                Font fnt = new Font("Arial", 10, FontStyle.Bold);
                SizeF size = graphics.MeasureString(str, fnt);
                Rectangle rect = new Rectangle(0, 0, (int)size.Width + 1, (int)size.Height);

                //BackGround Black Color
                Brush b = new SolidBrush(Color.FromArgb(150, Color.Black));
                graphics.FillRectangle(b, rect);

                //Text White Color 
                Brush a = new SolidBrush(Color.FromArgb(128, Color.White));
                graphics.DrawString(str, fnt, a, rect);

                //bitmap
                {
                    hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                    hOldBitmap = NativeMethods.SelectObject(memDC, hBitmap);

                    Size winSize = bitmap.Size;
                    Point srcPoint = new Point(0, 0);
                    // _point is the screen position of the window's top-left corner, and passing
                    // it here moves the window there whatever StartPosition says.
                    Point winPoint = new Point(_point.X, _point.Y);

                    NativeMethods.BLENDFUNCTION blend;
                    // Per-pixel alpha from the bitmap is used, with a constant alpha of 255 adding
                    // no extra fading. The strip is therefore about 59% opaque (150/255) and the
                    // text about 50% (128/255).
                    blend.BlendOp = NativeMethods.AC_SRC_OVER;
                    blend.BlendFlags = 0;
                    blend.AlphaFormat = NativeMethods.AC_SRC_ALPHA;
                    blend.SourceConstantAlpha = 255; //Alpha

                    NativeMethods.UpdateLayeredWindow(Handle, screenDC, ref winPoint, ref winSize, memDC, ref srcPoint, 0, ref blend, NativeMethods.ULW_ALPHA);
                    bitmap.Dispose();
                    NativeMethods.ReleaseDC(IntPtr.Zero, screenDC);
                    // The old bitmap is selected back into the memory DC before the new one is
                    // deleted, because GDI cannot delete an object that is still selected into a
                    // DC.
                    if (hBitmap != IntPtr.Zero)
                    {
                        NativeMethods.SelectObject(memDC, hOldBitmap);
                        NativeMethods.DeleteObject(hBitmap);
                    }
                    NativeMethods.DeleteDC(memDC);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private void openwebtab(object sender, EventArgs e)
        {
            // Opens the fixed channel address with the shell's default handler.
            System.Diagnostics.Process.Start("https://www.youtube.com/channel/CHANNEL_ID");
        }

        private void closeSplash(object sender, EventArgs e)
        {
            Close();
        }

        private void refreshsplash(object sender, EventArgs e)
        {
            UpdateFormDisplay();
        }

        /// <summary>
        /// Every paint request redraws the layered bitmap instead of painting through e.Graphics.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateFormDisplay();
        }

        private void MouseDouble(object sender, MouseEventArgs e)
        {
            // The owner must be a WinformSample.VideoOverlay; if there is no owner, or the owner
            // is another type, the cast throws.
            Form[] frm = OwnedForms;
            ((WinformSample.VideoOverlay)Owner).tabselect();

            Console.WriteLine(e.X);
        }

        private void closingForm(object Sender, FormClosingEventArgs e)
        {
        }

        private void deactivateForm(object sender, EventArgs e)
        {
        }

        private void activatedForm(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuOpenChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuOpenChannel,
                this.menuSeparator,
                this.menuClose});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(153, 54);
            this.menuOpenChannel.Name = "menuOpenChannel";
            this.menuOpenChannel.Size = new System.Drawing.Size(152, 22);
            this.menuOpenChannel.Text = "Open Channel";
            this.menuOpenChannel.Click += new System.EventHandler(this.openwebtab);
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new System.Drawing.Size(149, 6);
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(152, 22);
            this.menuClose.Text = "Close";
            this.menuClose.Click += new System.EventHandler(this.closeSplash);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 144);
            this.ContextMenuStrip = this.contextMenu;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            this.Activated += new System.EventHandler(this.activatedForm);
            this.Deactivate += new System.EventHandler(this.deactivateForm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.closingForm);
            this.Load += new System.EventHandler(this.refreshsplash);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDouble);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
