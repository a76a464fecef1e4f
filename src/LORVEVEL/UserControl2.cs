/*
 * A user control set up to paint itself fully, double-buffered and opaque, with a transparent back
 * color, and marked as top level when it is constructed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LORVEVEL
{
    public class UserControl2 : UserControl
    {
        System.ComponentModel.IContainer components = null;

        public UserControl2()
        {
            InitializeComponent();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            this.BackColor = Color.Transparent;
            this.SetTopLevel(true);
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base control
        /// clean up the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }

}
