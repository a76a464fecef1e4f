using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace BetterComboBox
{
    /// <summary>
    /// A combo box whose list widens to its widest item and moves left when it would run past the
    /// right edge of the screen.
    /// </summary>
    public class BetterComboBox : ComboBox
    {
        #region "  Dll Imports  "

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(
              IntPtr hWnd,           // Window handle
              IntPtr hWndInsertAfter,    // Placement-order handle
              int X,         // Horizontal position
              int Y,         // Vertical position
              int cx,        // Width
              int cy,        // Height
              uint uFlags);      // Window positioning flags
        #endregion

        private System.ComponentModel.Container components;
        private const int SWP_NOSIZE = 0x1;
        private const uint WM_CTLCOLORLISTBOX = 0x134;
        private int CountItemWidthMaximum;

        public BetterComboBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The starting DropDownWidth is kept as a floor: the list is only ever widened, never
            // made narrower than this.
            this.CountItemWidthMaximum = this.DropDownWidth;
            this.HandleCreated += BetterComboBox_HandleCreated;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public void UpdateDropDownWidth()
        {
            Graphics g = this.CreateGraphics();
            float MaximumItemTextWidth = 0;

            foreach (object o in this.Items)
            {
                SizeF ItemTextSize = g.MeasureString(o.ToString(), this.Font);
                MaximumItemTextWidth = Math.Max(MaximumItemTextWidth, ItemTextSize.Width);
            }

            // The 30 pixels of padding leave room for the scroll bar and margins, for example
            // 142.6 + 30 rounds to 173.
            MaximumItemTextWidth += 30;
            int WindowWidth = (int)decimal.Round((decimal)MaximumItemTextWidth, 0);

            if (WindowWidth > Screen.GetWorkingArea(this).Width)
            {
                WindowWidth = Screen.GetWorkingArea(this).Width;
            }

            // This only grows DropDownWidth when the computed width is above the starting width.
            if (WindowWidth > this.CountItemWidthMaximum)
                this.DropDownWidth = WindowWidth;
            g.Dispose();
        }

        protected override void WndProc(ref Message m)
        {
            // WM_CTLCOLORLISTBOX arrives as the list is about to be drawn, and its LParam is the
            // list's window handle, which is what gets moved below.
            if (m.Msg == WM_CTLCOLORLISTBOX)
            {
                //Narrow the drop down list box.
                int selectedItemScreenPosX = this.PointToScreen(new Point(0, 0)).X;

                // The check is against the primary screen only, so on other monitors the edge test
                // uses the primary screen's width.
                if (this.DropDownWidth > Screen.PrimaryScreen.WorkingArea.Width - selectedItemScreenPosX)
                {
                    //The X position by its self will change the Y position by some weird reason?
                    //I am not quit shore why so I get the controls rectangle the used it to make the
                    //combo box drop down in the right position.
                    Rectangle rect = this.RectangleToScreen(this.ClientRectangle);

                    int tmpComboBoxHeight = 0;
                    int PosY = 0;
                    int PosX = 0;

                    //How high is the drop down list box going to be?
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        //if you don't know the text hight you can set it
                        //in the load event because is can't change after that.
                        if (i < this.MaxDropDownItems)
                        {
                            // The height is counted only up to MaxDropDownItems, for example 30
                            // items at most 8 high with 15 px rows gives 120.
                            tmpComboBoxHeight = tmpComboBoxHeight + this.ItemHeight;
                        }
                    }

                    if (tmpComboBoxHeight > (Screen.PrimaryScreen.WorkingArea.Height - this.PointToScreen(new Point(0, 0)).Y))
                    {
                        //Display the drop down list box higher that the selected item is.
                        PosY = rect.Top - tmpComboBoxHeight - 2;
                    }
                    else
                    {
                        //Move the drop down list box so it works like the original.
                        PosY = rect.Bottom;
                    }

                    //This needs to be last becuase it depends on knowing the hight
                    //of the drop down list box.
                    PosX = (rect.Left) - (this.DropDownWidth - (Screen.PrimaryScreen.WorkingArea.Width - selectedItemScreenPosX));
                    // SWP_NOSIZE keeps the list's size, so only its position changes.
                    SetWindowPos(m.LParam, IntPtr.Zero, PosX, PosY, 0, 0, SWP_NOSIZE);
                }
            }
            // The base handler always runs, so the list still gets its colours after it has been
            // moved.
            base.WndProc(ref m);
        }

        void BetterComboBox_HandleCreated(object sender, EventArgs e)
        {
            UpdateDropDownWidth();
        }
    }
}
