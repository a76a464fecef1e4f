/*
 * A dialog that previews a text string on a bitmap, lets the user move it with eight arrow
 * buttons, and then returns the chosen position. The caller sets the text, its X/Y in a space
 * three times the preview's, the font-size kind and frmSize. DrawTextToImage divides X and Y by 3,
 * centres the text horizontally on X and draws it with guide lines. Holding an arrow button runs
 * OnButtonClick repeatedly from a background task until the mouse is released. Set multiplies the
 * preview position back by 3 and leaves it as "x,y" in getText before closing.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using LORVEVEL.Properties;

namespace LORVEVEL
{
    public partial class frmTitlePos : Form
    {
        public FrmMain form1;
        //insert code
        public string getText;

        // 2021-10-25 2번 포지션 테스트 addCode
        public string getTextId;
        /// <summary>
        /// Target X in the caller's space; DrawTextToImage treats it as the text's horizontal
        /// centre and divides it by 3 for the preview.
        /// </summary>
        public float getTextX;
        /// <summary>
        /// Target Y (top of the text) in the caller's space, likewise divided by 3 for the preview.
        /// </summary>
        public float getTextY;
        /// <summary>
        /// Compared against Utility.SFONT, MFONT and BFONT to pick the font and guide lines; any
        /// other value leaves font unchanged and skips centring.
        /// </summary>
        public string getFontSize;
        /// <summary>
        /// Set by DrawTextToImage and the *fonts2 handlers; drawing and measuring use whichever was
        /// assigned last.
        /// </summary>
        Font font = null;

        /// <summary>
        /// Written by the UI thread on mouse-up and read by the repeat task in Button_MouseDown,
        /// hence volatile.
        /// </summary>
        volatile bool isClicked;

        // value x , y
        public int setPosX;
        /// <summary>
        /// Result of Set in the caller's space: setPosX is the text centre and setPoxY the top,
        /// both three times the preview values.
        /// </summary>
        public int setPoxY;

        /// <summary>
        /// Ink bounds of the text from MeasureStringPrecisely, refreshed on each DrawTextToImage.
        /// </summary>
        Rectangle recCenter;  // Rectangle 변수 선언
        public int controlX;
        public int controlY;
        public float realX;
        public float realY;

        /// <summary>
        /// Text size from TextRenderer as of the last DrawTextToImage; OnButtonClick and Set use it
        /// for clamping and centring, so a full draw must have run first.
        /// </summary>
        private Size tmpTextSize;
        /// <summary>
        /// Top-left of the text in preview pixels; each arrow step moves it by 10, which is 30 in
        /// the caller's space.
        /// </summary>
        private float stringX;
        private float stringY;

        /// <summary>
        /// Only checked against "ModelF" by Init Position to pick the default coordinates.
        /// </summary>
        public String modelname { get; set; }

        public frmTitlePos()
        {
            InitializeComponent();
        }

        public string GetText
        {
            get { return this.getText; }
            set { this.getText = value; }
        }
        public string GetTextID
        {
            get { return this.getTextId; }
            set { this.getTextId = value; }
        }
        public float GetTextX
        {
            get { return this.getTextX; }
            set { this.getTextX = value; }
        }

        public float GetTextY
        {
            get { return this.getTextY; }
            set { this.getTextY = value; }
        }

        public string GetFontSize
        {
            get { return this.getFontSize; }
            set { this.getFontSize = value; }
        }

        /// <summary>
        /// Applied as the form size on load; the caller should set it before showing, since its
        /// default is an empty size.
        /// </summary>
        public Size frmSize { get; set; }

        /// <summary>
        /// Recomputes the preview position from getTextX/getTextY, so it discards any arrow-button
        /// moves, and rebuilds the preview bitmap with text and guide lines.
        /// </summary>
        private void DrawTextToImage()
        {
            switch (getFontSize)
            {
                case Utility.SFONT:                                 // SFONT
                    font = new Font("Arial", 27, FontStyle.Bold);

                    break;
                case Utility.MFONT:                                 // MFONT
                    font = new Font("Arial", 17, FontStyle.Bold);

                    break;

                case Utility.BFONT:                                 // BFONT
                    font = new Font("Arial", 11, FontStyle.Bold);
                    break;
            }

            // Example: getTextY 930 gives a top of 310; negative values are pinned to 0.
            stringY = getTextY / 3;
            if (stringY < 0) stringY = 0;

            // The bitmap is 1000 pixels wide regardless of the picture box width.
            Bitmap bmp = new Bitmap(1000, pictureBox1.Height);
            StringFormat sf = new StringFormat();

            Graphics graphics = Graphics.FromImage(bmp);


            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Found by rasterising the text and checking pixels one at a time, so it costs far
            // more than TextRenderer's measure below.
            recCenter = MeasureStringPrecisely(graphics, this.getText, font, bmp.Size, sf);

            tmpTextSize = System.Windows.Forms.TextRenderer.MeasureText(graphics, getText, font);
            // Centres the text on X: getTextX 960 and a measured width of 101 give 320 - 50 = 270,
            // since Width / 2 is integer division.
            stringX = getTextX / 3;
            // Every font kind subtracts the same half width; only an unmatched kind leaves stringX
            // at the raw centre.
            if (getFontSize == Utility.SFONT)
            {
                stringX -= tmpTextSize.Width / 2;
            }
            else if (getFontSize == Utility.MFONT)
            {
                stringX -= tmpTextSize.Width / 2;
            }
            else if (getFontSize == Utility.BFONT)
            {
                stringX -= tmpTextSize.Width / 2;
            }

            // Coordinates are truncated to int here, while stringX and stringY keep their
            // fractions.
            System.Windows.Forms.TextRenderer.DrawText(
            graphics, getText, font, new System.Drawing.Point((int)stringX, (int)stringY), Color.White, TextFormatFlags.NoPadding);

            graphics.Dispose();

            // Guide lines are drawn after the text, so where they cross it the black line lies on
            // top; their shape differs per font kind and uses fixed preview coordinates.
            Graphics g2 = Graphics.FromImage(bmp);

            if (getFontSize == Utility.MFONT)  // caption의 경우
            {
                g2.DrawLine(Pens.Black, new Point(35, 0), new Point(35, 160 + 0));
                g2.DrawLine(Pens.Black, new Point(35, 160 + 0), new Point(430 + 0, 160 + 0));
                g2.DrawLine(Pens.Black, new Point(430 + 0, 0), new Point(430, 160));
            }
            else if (getFontSize == Utility.BFONT)  // caption의 경우
            {
                g2.DrawLine(Pens.Black, new Point(0, 5), new Point(450 + 20, 5));
                g2.DrawLine(Pens.Black, new Point(0, 5 + 160), new Point(450 + 20, 5 + 160));
                g2.DrawLine(Pens.Black, new Point(470 + 0, 5 + 0), new Point(470, 5 + 160));
            }
            else if (getFontSize == Utility.SFONT)
            {
                g2.DrawLine(Pens.Black, new Point(0, 170), new Point(470, 170));
                g2.DrawLine(Pens.Black, new Point(470, 0), new Point(470, 170));
            }

            g2.Dispose();
            pictureBox1.Image = bmp;

            // Detaching the Paint handler makes this draw run once, from the first paint; later
            // repaints just show pictureBox1.Image, and redraws come from the buttons or Init
            // Position.
            this.pictureBox1.Paint -= new System.Windows.Forms.PaintEventHandler(this.DrawTextToImage_Paint);
        }


        /// <summary>
        /// Finds the ink rectangle of text by drawing it in black on a scratch bitmap of
        /// proposedSize with g's rendering settings, then scanning for pixels that differ from the
        /// untouched background.
        /// </summary>
        public static Rectangle MeasureStringPrecisely(Graphics g, string text, Font font, Size proposedSize, StringFormat stringFormat)
        {
            Bitmap bitmap = new Bitmap(proposedSize.Width, proposedSize.Height, g);
            Color back;
            using (Graphics measureGraphics = Graphics.FromImage(bitmap))
            {

                measureGraphics.TextRenderingHint = g.TextRenderingHint;
                measureGraphics.TextContrast = g.TextContrast;
                measureGraphics.PixelOffsetMode = g.PixelOffsetMode;

                // Pixel (0,0) is sampled before drawing and serves as the background colour the
                // scan compares against.
                back = bitmap.GetPixel(0, 0);
                measureGraphics.DrawString(text, font, Brushes.Black, new RectangleF(0.0f, 0.0f, proposedSize.Width, proposedSize.Height), stringFormat);
            }
            Rectangle rectSize = GetContentBounds(bitmap, back);
            bitmap.Dispose();

            return rectSize;
        }
        /// <summary>
        /// Scans columns from the left, then from the right, then rows from the top and bottom
        /// within the found columns; every test is a GetPixel call, so a 1000 by 353 bitmap can
        /// take over 350,000 of them.
        /// </summary>
        private static Rectangle GetContentBounds(Bitmap bitmap, Color back)
        {
            int backColor = back.ToArgb();
            int width = bitmap.Width;
            int height = bitmap.Height;

            //left
            int left = -1;
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() != backColor)
                    {
                        left = x;
                        break;
                    }
                }
                if (left >= 0 )
                {
                    break;
                }
            }
            // No differing pixel anywhere means no ink, and the empty rectangle is returned.
            if (left < 0 )
            {
                return Rectangle.Empty;
            }

            //right
            int right = -1;
            // Stops before reaching left; if only column left holds ink, right falls back to left.
            for (int x = width - 1; left < x; x--)
            {
                for (int y = 0; y < height; y++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() != backColor)
                    {
                        right = x;
                        break;
                    }
                }
                if (right >= 0 )
                {
                    break;
                }
            }
            if (right < 0 )
            {
                right = left;
            }

            //top
            int top = -1;
            for (int y = 0; y < height; y++)
            {
                // Top and bottom only look between left and right, which already bracket all ink.
                for (int x = left; x <= right; x++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() != backColor)
                    {
                        top = y;
                        break;
                    }
                }
                if (top >= 0 )
                {
                    break;
                }
            }
            if (top < 0 )
            {
                return Rectangle.Empty;
            }

            //bottom
            int bottom = -1;
            for (int y = height - 1; top < y; y--)
            {
                for (int x = left; x <= right; x++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() != backColor)
                    {
                        bottom = y;
                        break;
                    }
                }
                if (bottom >= 0 )
                {
                    break;
                }
            }
            if (bottom < 0 )
            {
                bottom = top;
            }

            // Width and height are the distances between the extreme ink pixels: ink in columns 5
            // to 9 and rows 2 to 4 gives Rectangle(5, 2, 4, 2).
            return new Rectangle(left, top, right - left, bottom - top);
        }
        /// <summary>
        /// Uses the top-left pixel as the background colour.
        /// </summary>
        private static Rectangle GetContentBounds(Bitmap bitmap)
        {
            return GetContentBounds(bitmap, bitmap.GetPixel(0, 0));
        }



        /// <summary>
        /// Option Menu여서 Form 사이드가 폭이 일정하지 않습니다. 그래서 고정시키는 부분입니다.
        /// </summary>
        private void Load_Form(object sender, EventArgs e)
        {

            this.Size = frmSize;//@
            // Clearing ActiveControl leaves no button focused when the dialog opens.
            this.ActiveControl = null;
        }


        /// <summary>
        /// @paint form
        /// </summary>
        private void DrawTextToImage_Paint(object sender, PaintEventArgs e)
        {
            DrawTextToImage();
        }
        /// <summary>
        /// One step of an arrow move: shifts stringX/stringY by 10 according to the button's Name,
        /// which the designer sets from the same Utility constants, clamps to the banner, and
        /// redraws the whole preview with text and guide lines.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            Button buttonType = (Button)sender;
            Bitmap bmp;
            StringFormat sf;
            Graphics graphics;
            SizeF modelSize;
            Graphics g2;

            switch (buttonType.Name)
            {
                case Utility.btnLeft:
                    stringX -= 10;
                    break;
                case Utility.btnRight:
                    stringX += 10;
                    break;
                case Utility.btnUp:
                    stringY -= 10;
                    break;
                case Utility.btnDown:
                    stringY += 10;
                    break;
                case Utility.btnUpLeft:
                    stringY -= 10;
                    stringX -= 10;
                    break;
                case Utility.btnDownLeft:
                    stringY += 10;
                    stringX -= 10;
                    break;
                case Utility.btnUpRight:
                    stringY -= 10;
                    stringX += 10;
                    break;
                case Utility.btnDownRight:
                    stringY += 10;
                    stringX += 10;
                    break;
            }

            bmp = new Bitmap(1000, pictureBox1.Height);
            sf = new StringFormat();

            graphics = Graphics.FromImage(bmp);

            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            modelSize = System.Windows.Forms.TextRenderer.MeasureText(graphics, getText, font);


            // Y is clamped on every move: the top at 0, and when the text bottom reaches 350 it is
            // pulled up, e.g. height 40 with SFONT gives 360 - 40 - 12 = 308.
            if (stringY < 0)
            {
                stringY = 0;
            }
            if (tmpTextSize.Height + stringY >= 350)
            {
                if (getFontSize == Utility.SFONT)
                {
                    stringY = 360 - tmpTextSize.Height - 12;
                }
                else
                {
                    stringY = 360 - tmpTextSize.Height - 9;
                }
            }

            // X is clamped only for buttons moving in that direction, so pure up or down moves
            // never pull X back inside.
            if (buttonType.Name == Utility.btnLeft)                   // 배너 바깥쪽에 시그널 입력을 못하도록 X,Y좌표값을 조절
            {
                if (getFontSize == Utility.SFONT && stringX <= 0) stringX = 0;
                if (getFontSize == Utility.MFONT && stringX <= 0) stringX = 0;
                if (getFontSize == Utility.BFONT && stringX <= 0) stringX = 0;
            }

            // The right limit is 650 for SFONT and 640 for the others: width 200 at stringX 460
            // reaches 660, so SFONT resets stringX to 450.
            if (buttonType.Name == Utility.btnRight)
            {
                if (getFontSize == Utility.SFONT && (tmpTextSize.Width + stringX > 650)) stringX = 650 - tmpTextSize.Width;
                if (getFontSize == Utility.MFONT && (tmpTextSize.Width + stringX >= 640)) stringX = 640 - tmpTextSize.Width;
                if (getFontSize == Utility.BFONT && (tmpTextSize.Width + stringX >= 640)) stringX = 640 - tmpTextSize.Width;
            }
            if (buttonType.Name == Utility.btnUpLeft || buttonType.Name == Utility.btnDownLeft)                   // 배너 바깥쪽에 시그널 입력을 못하도록 X,Y좌표값을 조절
            {
                if (getFontSize == Utility.SFONT && stringX <= 0) stringX = 0;
                if (getFontSize == Utility.MFONT && stringX <= 0) stringX = 0;
                if (getFontSize == Utility.BFONT && stringX <= 0) stringX = 0;
            }

            if (buttonType.Name == Utility.btnUpRight || buttonType.Name == Utility.btnDownRight)
            {
                if (getFontSize == Utility.SFONT && (tmpTextSize.Width + stringX > 650)) stringX = 650 - tmpTextSize.Width;
                if (getFontSize == Utility.MFONT && (tmpTextSize.Width + stringX >= 640)) stringX = 640 - tmpTextSize.Width;
                if (getFontSize == Utility.BFONT && (tmpTextSize.Width + stringX >= 640)) stringX = 640 - tmpTextSize.Width;
            }

            System.Windows.Forms.TextRenderer.DrawText(
                graphics, getText, font, new System.Drawing.Point((int)stringX, (int)stringY), Color.White, TextFormatFlags.NoPadding);


            graphics.Dispose();
            g2 = Graphics.FromImage(bmp);

            // caption에 해당하는 라인을 재구현함
            if (getFontSize == Utility.MFONT)
            {
                g2.DrawLine(Pens.Black, new Point(35, 0), new Point(35, 160 + 0));
                g2.DrawLine(Pens.Black, new Point(35, 160 + 0), new Point(430 + 0, 160 + 0));
                g2.DrawLine(Pens.Black, new Point(430 + 0, 0), new Point(430, 160));
            }
            else if (getFontSize == Utility.BFONT)
            {
                g2.DrawLine(Pens.Black, new Point(0, 5), new Point(450 + 20, 5));
                g2.DrawLine(Pens.Black, new Point(0, 5 + 160), new Point(450 + 20, 5 + 160));
                g2.DrawLine(Pens.Black, new Point(470 + 0, 5 + 0), new Point(470, 5 + 160));
            }
            else if (getFontSize == Utility.SFONT)
            {
                g2.DrawLine(Pens.Black, new Point(0, 170), new Point(470, 170));
                g2.DrawLine(Pens.Black, new Point(470, 0), new Point(470, 170));
            }

            g2.Dispose();
            pictureBox1.Image = bmp;
        }

        /// <summary>
        /// Single-step handler drawing with Graphics.DrawString on a picture-box-sized bitmap
        /// without guide lines; once Y reaches 0 it is pinned there and the previous image stays.
        /// </summary>
        private void PointUp_Click(object sender, EventArgs e)
        {
            stringY -= 10;

            Bitmap bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            StringFormat sf = new StringFormat();

            Graphics graphics = Graphics.FromImage(bmp);

            SizeF size = graphics.MeasureString(this.getText, font, 1000, sf);

            if (stringY <= 0)
            {
                stringY = 0;
                graphics.Dispose();

            }
            else
            {
                graphics.DrawString(this.getText, font, Brushes.White, stringX, stringY);
                graphics.Dispose();
                pictureBox1.Image = bmp;
            }
        }

        /// <summary>
        /// Moves down 10; past 360 Y is capped there and the image is left as it was.
        /// </summary>
        private void PointDown_Click(object sender, EventArgs e)
        {
            Bitmap bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            StringFormat sf = new StringFormat();

            Graphics graphics = Graphics.FromImage(bmp);
            stringY += 10;
            if (stringY > 360)
            {
                stringY = 360;
            }
            else
            {
                graphics.DrawString(this.getText, font, Brushes.White, stringX, stringY);
                graphics.Dispose();
                pictureBox1.Image = bmp;
            }
        }

        /// <summary>
        /// Moves left 10 and undoes the move if X would reach 0 or less, so the text stays at its
        /// last drawn position.
        /// </summary>
        private void PointLeft_Click(object sender, EventArgs e)
        {
            Bitmap bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            StringFormat sf = new StringFormat();

            Graphics graphics = Graphics.FromImage(bmp);
            SizeF size = graphics.MeasureString(this.getText, font, 1000, sf);


            stringX -= 10;

            if (stringX <= 0)
            {
                stringX += 10;
                graphics.Dispose();
            }
            else
            {
                graphics.DrawString(this.getText, font, Brushes.White, stringX, stringY);
                graphics.Dispose();
                pictureBox1.Image = bmp;
            }

        }

        private void PointRight_Click(object sender, EventArgs e)
        {
            stringX += 10;
            Bitmap bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            StringFormat sf = new StringFormat();

            Graphics graphics = Graphics.FromImage(bmp);
            SizeF size = graphics.MeasureString(this.getText, font, 1000, sf);

            // The compound assignment also changes size.Width; tempx is the text's right edge,
            // measured with a 1000-pixel layout width.
            float tempx = size.Width += stringX;

            // A right edge at or past 640 undoes the step.
            if (tempx >= 640)
            {
                stringX -= 10;
                graphics.Dispose();
            }
            else
            {
                graphics.DrawString(this.getText, font, Brushes.White, stringX, stringY);
                graphics.Dispose();
                pictureBox1.Image = bmp;
            }
        }

        private void MsgValues(object sender, EventArgs e)
        {
            // Shows the last Set result, X then Y.
            MessageBox.Show(setPosX.ToString() + "   " + setPoxY.ToString());
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Replaces font without redrawing; the next draw or measure uses it. Sizes in these three
        /// handlers are 27, 17 and 12.
        /// </summary>
        private void Sfonts2_Click(object sender, EventArgs e)
        {
            font = new Font("Arial", 27, FontStyle.Bold);
        }

        private void Mfonts2_Click(object sender, EventArgs e)
        {
            font = new Font("Arial", 17, FontStyle.Bold);
        }

        private void Bfonts2_Click(object sender, EventArgs e)
        {
            font = new Font("Arial", 12, FontStyle.Bold);
        }

        private void btnInsertData_Click(object sender, EventArgs e)
        {
            // Converts back to the caller's space: centre X = (int stringX + half width) × 3 and
            // top Y = int stringY × 3, so 270 + 50 and 310 give 960 and 930; the result replaces
            // the input text in getText, and the button's DialogResult is OK.
            setPosX = (((int)stringX) + (tmpTextSize.Width / 2)) * 3;
            setPoxY = ((int)stringY) * 3;

            this.getText = setPosX.ToString() + "," + setPoxY.ToString();

            Close();
        }




        #region addcode
        /// <summary>
        /// Restores default coordinates, 720,400 for ModelF and 960,930 otherwise, then redraws,
        /// which recomputes the preview position from them.
        /// </summary>
        private void initPosition_Click(object sender, EventArgs e)
        {
            if (modelname == "ModelF")
            {
                this.getTextX = 720;
                this.getTextY = 400;

                // title 이벤트
                DrawTextToImage();
            }
            else
            {
                this.getTextX = 960;
                this.getTextY = 930;

                // title 이벤트
                DrawTextToImage();
            }
        }
        #endregion


        /// <summary>
        /// 마우스 클릭 한 번에 픽셀 움직임.
        /// </summary>
        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            // Repeats one step every 150 ms until mouse-up sets isClicked, then clears the flag so
            // the next press can repeat again; Invoke runs each step on the UI thread and waits
            // for it before sleeping.
            Task.Factory.StartNew(() =>
            {
                while (!isClicked)
                {
                    this.Invoke((Action)(() => OnButtonClick(sender, e)));
                    System.Threading.Thread.Sleep(150);
                }

                isClicked = false;
            });
        }

        /// <summary>
        /// 버튼을 클릭 한 상태일 때 스래드를 중지
        /// </summary>
        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            // The repeat loop checks this after its current 150 ms sleep and then stops.
            isClicked = true;
        }

        /// <summary>
        /// Empty; btnUp's Click is wired here, so moving up comes only from its mouse-down repeat.
        /// </summary>
        private void frmTitlePos_Load(object sender, EventArgs e)
        {

        }
    }
}
