/*
 * Previews a title string in a picture box at one third of its stored coordinates and lets the
 * user nudge it with eight direction buttons that repeat while held. On OK it converts the final
 * position back to full scale. The caller fills the text, the X and Y values, the size code and
 * frmSize before showing the form. The first Paint of the preview runs drawString, which picks the
 * font, scales and centres the text, and then detaches itself from Paint. TitleMove and the OK
 * handler then work on the fields x, y, size and font that drawString left behind.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ICV_400
{
    public partial class frmTitlePos : Form
    {
        public FrmMain form1;
        public string getText;
        public string getTextId;
        /// <summary>
        /// Stored X of the title's horizontal centre at full scale; drawString divides it by 3 and
        /// subtracts half the text width.
        /// </summary>
        public float getTextX;
        /// <summary>
        /// Stored Y at full scale; drawString divides it by 3 and uses the result as the top of the
        /// drawn text.
        /// </summary>
        public float getTextY;
        public string getFontSize;
        /// <summary>
        /// Full-scale result written by btnSetTp_Click, together with setPoxY.
        /// </summary>
        public int setPosX;
        public int setPoxY;
        Rectangle rect;
        public int controlX;
        public int controlY;
        public float realX;
        public float realY;
        /// <summary>
        /// Set from the size code in drawString. It stays null until a code of "0", "1" or "2" has
        /// been seen, and it keeps its previous value for any other code.
        /// </summary>
        private Font font = null;
        /// <summary>
        /// Shared with the worker task started in btn_MouseDown; volatile so the loop sees writes
        /// made on the UI thread.
        /// </summary>
        private volatile bool mouseUp = false;
        private volatile int pressCount = 0;
        /// <summary>
        /// Text size measured by TextRenderer in drawString. TitleMove's bounds checks and the
        /// conversion in btnSetTp_Click both reuse it, so they depend on drawString having run
        /// first.
        /// </summary>
        Size size;
        /// <summary>
        /// Current top-left drawing position in preview pixels, at one third of the stored scale.
        /// </summary>
        float x;
        float y;
        public Size frmSize { get; set; }
        public frmTitlePos()
        {
            InitializeComponent();
        }
         /// <summary>
         /// 文字列
         /// </summary>
        public string GetText
        {
            set
            {
                this.getText = value;
            }

            get
            {
                return getText;
            }

        }

        /// <summary>
        /// Like the other Get properties here, it only passes the value through to its public
        /// field, with no checks.
        /// </summary>
        public string GetTextID
        {
            set
            {
                this.getTextId = value;
            }

            get
            {
                return getTextId;
            }

        }

        /// <summary>
        /// X座標
        /// </summary>
        public float GetTextX
        {
            set
            {
                this.getTextX = value;
            }

            get
            {
                return getTextX;
            }

        }

        /// <summary>
        /// Y座標
        /// </summary>
        public float GetTextY
        {
            set
            {
                this.getTextY = value;
            }

            get
            {
                return getTextY;
            }

        }

        /// <summary>
        /// フォントサイズ
        /// </summary>
        public string GetFontSize
        {
            set
            {
                this.getFontSize = value;
            }

            get
            {
                return getFontSize;
            }
        }

        /// <summary>
        /// Draws the title once from the stored coordinates, which are divided by 3 to reach
        /// preview pixels. For example, getTextX 960 and getTextY 930 with a text 100 pixels wide
        /// give x = 320 - 50 = 270 and y = 310.
        /// </summary>
        private void drawString()
        {
            // フォントサイズの変更
            switch (getFontSize)
            {
                case "2":
                    font = new Font("ＭＳ 明朝", 27, FontStyle.Bold); //大
                    break;
                case "1":
                    font = new Font("ＭＳ 明朝", 17, FontStyle.Bold); //中
                    break;
                case "0":
                    font = new Font("ＭＳ 明朝", 11, FontStyle.Bold); //小
                    break;
            }
           
            // Negative stored Y values are pinned to the top edge of the preview.
            y = getTextY / 3;
            if(y < 0)
            {
                y = 0;
            }
            // The fixed 1000-pixel width is wider than the preview box, which leaves room for text
            // that runs past its visible right edge.
            Bitmap bmp = new Bitmap(1000, picTextPos.Height);

            StringFormat sf = new StringFormat();
            Graphics g = Graphics.FromImage(bmp);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //高品位モード
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias; //アンチエイリアス文字

            // Renders the text off-screen and scans for inked pixels. The result goes to rect,
            // while the centring below uses the TextRenderer size instead.
            rect = MeasureStringPrecisely(
                    g,
                    getText,
                    font,
                    bmp.Size,
                    sf
                    );
            size = System.Windows.Forms.TextRenderer.MeasureText(g, getText, font);
            x = getTextX / 3;
            // All three size codes subtract half the width, so getTextX is treated as the text's
            // horizontal centre. An unknown code leaves x at the left edge of the text.
            if(getFontSize == "2")
            {
                x -= size.Width/2;
            }
            else if(getFontSize == "1")
            {
                x -= size.Width / 2;
            }
            else if (getFontSize == "0")
            {
                x -= size.Width / 2;
            }
            // NoPadding drops the margin TextRenderer otherwise adds, so the text is not shifted
            // away from (x, y) by it.
            System.Windows.Forms.TextRenderer.DrawText(g, getText, font, new Point((int)x, (int)y), Color.White, TextFormatFlags.NoPadding);
            g.Dispose();
            picTextPos.Image = bmp;
            // With the handler removed, later repaints keep the bitmap set here. Otherwise they
            // would redraw from the stored coordinates and undo moves made by TitleMove.
            picTextPos.Paint -= new PaintEventHandler(picTextPos_Paint);

            //drawStringをイベントから解除
        }

        /// <summary>
        /// 文字列が占める実際の大きさを調べる
        /// （Graphics.MeasureStringで得られるよりも小さくなる）
        /// （紛らわしいが、GraphicsクラスのTextRenderingHint、TextContrast
        /// 、PixelOffsetModeプロパティを明示的に設定するバージョン）
        /// </summary>
        /// <param name="g">描画に使うGraphicsオブジェクト</param>
        /// <param name="text">調べる文字列</param>
        /// <param name="font">文字列の表示に使用するフォント</param>
        /// <param name="proposedSize">表示可能な領域の大きさ</param>
        /// <param name="stringFormat">文字列の書式情報</param>
        /// <returns>文字列が占める実際の大きさ</returns>
        public static Rectangle MeasureStringPrecisely(
            Graphics g,
            string text,
            Font font, Size proposedSize, StringFormat stringFormat)
        {
            //背景色の取得
            Bitmap bmp = new Bitmap(proposedSize.Width, proposedSize.Height, g);
            // The scratch bitmap uses g's resolution, and the copied properties make the text
            // rasterize as it would on g. Pixel (0,0), read before any drawing, serves as the
            // background colour.
            Graphics g2 = Graphics.FromImage(bmp);
            //プロパティを明示的に設定
            g2.TextRenderingHint = g.TextRenderingHint;
            g2.TextContrast = g.TextContrast;
            g2.PixelOffsetMode = g.PixelOffsetMode;
            //背景色の取得
            Color backColor = bmp.GetPixel(0, 0);

            // Black text is drawn on that background, and afterwards any pixel that differs counts
            // as ink, anti-aliased edges included.
            g2.DrawString(text, font, Brushes.Black,
                new RectangleF(0.0f, 0.0f,
                    proposedSize.Width, proposedSize.Height),
                stringFormat);
            g2.Dispose();

            //文字列の占める領域を求める
            Rectangle retRect = MeasureForegroundArea(bmp, backColor);
            // The scratch bitmap is disposed here, so only the rectangle leaves this method.
            bmp.Dispose();

            return retRect;
        }

        /// <summary>
        /// 指定された背景色以外の領域を調べて、指定された色のある範囲をもっと
        /// も小さく囲む長方形を取得する
        /// </summary>
        /// <param name="bmp">調べる画像</param>
        /// <param name="backColor">調べる背景色</param>
        /// <returns>見つけた領域を含む長方形</returns>
        private static Rectangle MeasureForegroundArea(
            Bitmap bmp, Color backColor)
        {
            // Finds the box in four scans: the leftmost inked column, the rightmost inked column,
            // then the top and bottom inked rows within those columns. Width and height are end
            // minus start, one less than the pixel span; ink in columns 5 to 9 gives X 5 and width
            // 4.
            int ibackColor = backColor.ToArgb();

            int maxX = bmp.Width;
            int maxY = bmp.Height;

            int startX = -1;
            for (int x = 0; x < maxX; x++)
            {
                for (int y = 0; y < maxY; y++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() != ibackColor)
                    {
                        startX = x;
                        break;
                    }
                }
                if (0 <= startX)
                {
                    break;
                }
            }
            // No pixel differs from the background, so there is nothing to bound.
            if (startX < 0)
            {
                return Rectangle.Empty;
            }

            int endX = -1;
            // Scans from the right edge and stops before startX, since that column is already
            // known to hold ink.
            for (int x = maxX - 1; startX < x; x--)
            {
                for (int y = 0; y < maxY; y++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() != ibackColor)
                    {
                        endX = x;
                        break;
                    }
                }
                if (0 <= endX)
                {
                    break;
                }
            }
            // Only one column holds ink, so the box is zero wide.
            if (endX < 0)
            {
                endX = startX;
            }

            int startY = -1;
            for (int y = 0; y < maxY; y++)
            {
                // Limiting the row scans to startX..endX skips columns already known to be blank.
                for (int x = startX; x <= endX; x++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() != ibackColor)
                    {
                        startY = y;
                        break;
                    }
                }
                if (0 <= startY)
                {
                    break;
                }
            }
            if (startY < 0)
            {
                return Rectangle.Empty;
            }

            int endY = -1;
            for (int y = maxY - 1; startY < y; y--)
            {
                for (int x = startX; x <= endX; x++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() != ibackColor)
                    {
                        endY = y;
                        break;
                    }
                }
                if (0 <= endY)
                {
                    break;
                }
            }
            // Only one row holds ink, so the box is zero high.
            if (endY < 0)
            {
                endY = startY;
            }

            return new Rectangle(startX, startY, endX - startX, endY - startY);
        }

        /// <summary>
        /// 指定された背景色以外の領域を調べて、その色のある範囲をもっとも小
        /// さく囲む長方形を取得する
        /// </summary>
        /// <param name="bmp">調べる画像</param>
        /// <returns>見つけた領域を含む長方形</returns>
        private static Rectangle MeasureForegroundArea(Bitmap bmp)
        {
            // Takes the top-left pixel as the background, so an image whose corner is inked yields
            // the box of every pixel of a different colour.
            return MeasureForegroundArea(bmp, bmp.GetPixel(0, 0));
        }

        private void frmTitlePos_Load(object sender, EventArgs e)
        {
            this.Size = frmSize;
            // Clearing ActiveControl leaves no button focused when the form opens.
            this.ActiveControl = null;
        }

        private void picTextPos_Paint(object sender, PaintEventArgs e)
        {
            // Only reached on the first paint, because drawString removes this handler.
            drawString();
        }

        private void TitleMove(object sender, EventArgs e)
        {
            // Moves the preview text 10 pixels per call in the button's direction, then clamps and
            // redraws onto a new bitmap. Buttons are told apart by Name, so a renamed button falls
            // into default and moves nothing.
            Button btn = (Button)sender;
            switch (btn.Name)
            {
                case "btnLeft":
                    x -= 10;
                    break;
                case "btnRight":
                    x += 10;
                    break;
                case "btnUp":
                    y -= 10;
                    break;
                case "btnDown":
                    y += 10;
                    break;
                case "btnLup":
                    y -= 10;
                    x -= 10;
                    break;
                case "btnLdown":
                    y += 10;
                    x -= 10;
                    break;
                case "btnRup":
                    y -= 10;
                    x += 10;
                    break;
                case "btnRdown":
                    y += 10;
                    x += 10;
                    break;
                default:
                    break;
            }
            Bitmap bmp = new Bitmap(1000, picTextPos.Height);

            StringFormat sf = new StringFormat();
            Graphics g = Graphics.FromImage(bmp);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //高品位モード
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias; //アンチエイリアス文字
            Size sz = System.Windows.Forms.TextRenderer.MeasureText(g, getText, font);
            if (y < 0)
            {
                y = 0;
            }
            // The bottom limit uses the size measured in drawString. With a text 40 pixels high
            // and y at 320, 40 + 320 = 360 reaches 350, so y becomes 360 - 40 - 9 = 311, or 360 -
            // 40 - 12 = 308 for size code "2".
            if (size.Height + y >= 350)
            {
                if (getFontSize == "2")
                {
                    y = 360 - size.Height - 12;
                }
                else
                {
                    y = 360 - size.Height - 9;
                }
            }
            // Left bounds are checked only for buttons with a leftward component, and right bounds
            // only for rightward ones. Each size code pins x at 0 on the left.
            if (btn.Name == "btnLeft")
            {
                if (getFontSize == "2" && x <= 0)
                    x = 0;
                if (getFontSize == "1" && x <= 0)
                    x = 0;
                if (getFontSize == "0" && x <= 0)
                    x = 0;
            }
            if (btn.Name == "btnRight")
            {
                // The right limit is 650 for code "2" and 640 for the others. A text 100 wide with
                // x at 560 reaches 660, so x becomes 550 for code "2" and 540 otherwise.
                if (getFontSize == "2"&& size.Width + x > 650)
                    x = 650 - size.Width;
                if (getFontSize == "1" && size.Width + x >= 640)
                    x = 640 - size.Width;
                if (getFontSize == "0" && size.Width + x >= 640)
                    x = 640 - size.Width;
            }
            if (btn.Name == "btnLup" || btn.Name == "btnLdown")
            {
                if (getFontSize == "2" && x <= 0)
                    x = 0;
                if (getFontSize == "1" && x <= 0)
                    x = 0;
                if (getFontSize == "0" && x <= 0)
                    x = 0;
            }
            if (btn.Name == "btnRup" || btn.Name == "btnRdown")
            {
                if (getFontSize == "2" && size.Width + x > 650)
                    x = 650 - size.Width;
                if (getFontSize == "1" && size.Width + x >= 640)
                    x = 640 - size.Width;
                if (getFontSize == "0" && size.Width + x >= 640)
                    x = 640 - size.Width;
            }
            // Drawing onto a fresh bitmap leaves no trace of the previous position.
            System.Windows.Forms.TextRenderer.DrawText(g, getText, font, new Point((int)x, (int)y), Color.White, TextFormatFlags.NoPadding);
            g.Dispose();
            picTextPos.Image = bmp;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Moves up 10 pixels and redraws with GDI+ DrawString at x, y. At or above the top it
            // pins y to 0 and keeps the current image.
            y -= 10;
            Bitmap bmp = new Bitmap(picTextPos.Width, picTextPos.Height);
            //Bitmapオブジェクトを作成し、描画先をイメージにする
            //Bitmapオブジェクトからグラフィックスを作成する
            StringFormat sf = new StringFormat();
            Graphics g = Graphics.FromImage(bmp);
            SizeF mesureLine = g.MeasureString(getText, font, 1000, sf);
            if (y <= 0)
            {
                y = 0;
                g.Dispose();
            }
            else
            {
                g.DrawString(getText, font, Brushes.White, x, y);
                g.Dispose();
                picTextPos.Image = bmp;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {

            Bitmap bmp = new Bitmap(picTextPos.Width, picTextPos.Height);
            //Bitmapオブジェクトを作成し、描画先をイメージにする
            //Bitmapオブジェクトからグラフィックスを作成する
            StringFormat sf = new StringFormat();
            Graphics g = Graphics.FromImage(bmp);
            // Moves down 10 pixels. Once y passes 360 it is capped there and the current image
            // stays.
            y += 10;
            if (y > 360)
            {
                y = 360;
            }
            else
            {
                g.DrawString(getText, font, Brushes.White, x, y);
                g.Dispose();
                picTextPos.Image = bmp;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            Bitmap bmp = new Bitmap(picTextPos.Width, picTextPos.Height);
            //Bitmapオブジェクトを作成し、描画先をイメージにする
            //Bitmapオブジェクトからグラフィックスを作成する
            StringFormat sf = new StringFormat();
            Graphics g = Graphics.FromImage(bmp);
            SizeF mesureLine = g.MeasureString(getText, font, 1000, sf);
            // Moves left 10 pixels, but undoes the step when x would reach 0 or less, and keeps
            // the current image.
            x -= 10;
            if (x <= 0)
            {
                x += 10;
                g.Dispose();
            }
            else
            {
                g.DrawString(getText, font, Brushes.White, x, y);
                g.Dispose();
                picTextPos.Image = bmp;
            }

        }

        private void button3_Click(object sender, EventArgs e)
        {
            x += 10;
            Bitmap bmp = new Bitmap(picTextPos.Width, picTextPos.Height);
            //Bitmapオブジェクトを作成し、描画先をイメージにする
            //Bitmapオブジェクトからグラフィックスを作成する
            StringFormat sf = new StringFormat();
            Graphics g = Graphics.FromImage(bmp);
            SizeF mesureLine = g.MeasureString(getText, font, 1000, sf);
            // Measured width plus the new x gives the text's right edge. Width 120 at x 530 gives
            // 650, so the step is undone.
            float asdf = mesureLine.Width = mesureLine.Width + x;
            if (asdf >= 640)
            {
                x -= 10;
                g.Dispose();
            }
            else
            {
                g.DrawString(getText, font, Brushes.White, x, y);
                g.Dispose();
                picTextPos.Image = bmp;
            }

        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Shows the last result of btnSetTp_Click on two lines.
            MessageBox.Show(setPosX.ToString() + "\n" + setPoxY.ToString());
        }

        private void button4_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            font = new Font("ＭＳ ゴシック", 27, FontStyle.Bold);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            font = new Font("ＭＳ ゴシック", 17, FontStyle.Bold);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            font = new Font("ＭＳ ゴシック", 12, FontStyle.Bold);
        }

        private void btnSetTp_Click(object sender, EventArgs e)
        {
            // Inverts drawString's conversion: it adds half the text width back and multiplies by
            // 3, then subtracts 15 from Y. With x 270, a text 100 wide and y 310, this gives 960
            // and 915.
            int x1 = (int)x + (size.Width / 2);
            setPosX = x1 * 3;
            setPoxY = ((int)y * 3) - 15;
            // getText is overwritten with the pair as "X,Y", so from here on the field no longer
            // holds the title.
            getText = setPosX.ToString() + "," + setPoxY.ToString();
            Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Returns the title to 960, 930 at full scale (320 and 310 in the preview, before
            // centring). It redraws directly because the Paint handler is already gone.
            getTextX = 960;
            getTextY = 930;
            drawString();
        }

        /// <summary>
        /// While the button is held down, TitleMove is repeated every 150 ms from a worker task.
        /// btn_MouseUp or a new press stops the loop.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Resetting the flag before the task starts lets a new press repeat even after an
            // earlier release.
            mouseUp = false;
            // Each press gets its own number. A loop still running from an earlier press sees
            // pressCount change and exits, so only the newest loop keeps repeating.
            int press = ++pressCount;
            //キーが押されている間、キーを繰り返して押されたように処理するタスク
            Task.Factory.StartNew(() =>
            {
                while (!mouseUp && press == pressCount)
                {
                    // Invoke runs TitleMove on the UI thread, which owns the picture box, and
                    // waits for it. The first move happens at once, with the 150 ms pause only
                    // between repeats.
                    this.Invoke((Action)(() => this.TitleMove(sender, e)));
                    System.Threading.Thread.Sleep(150);
                }
            });
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            //キーが押されなくなったら、タスクを終了させる
            mouseUp = true;
        }
    }
}
