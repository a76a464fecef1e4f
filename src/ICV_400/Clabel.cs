/*
 * A Label that paints its own text, split at the first CRLF. The part before the CRLF is drawn
 * bold around the centre of the client area, and the rest is drawn in a font two points smaller,
 * ten pixels lower. Text with no CRLF after its first character is drawn centred in the label's
 * own font.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ICV_400
{
    public class Clabel : Label
    {
        public Clabel()
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // ラベルの文字列
            string str = this.Text;
            // ラベルのクライアント領域
            Rectangle ClRect = this.ClientRectangle;
            //文字列の配置設定
            StringFormat sf = new StringFormat();

            //水平方向の中央位置に表示する
            sf.Alignment = StringAlignment.Center;
            //垂直方向の中央位置に表示する
            sf.LineAlignment = StringAlignment.Center;

            //改行を挿入する位置を取得
            int offset = this.Text.IndexOf("\r\n");
            //一行目のフォント
            Font f_a = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold);
            //二行目以降のフォント
            Font f_b = new Font(this.Font.FontFamily, this.Font.Size - 2);

            //改行が含まれている場合
            if (offset > 0)
            {
                //一行目
                str = this.Text.Substring(0, offset);
                // Centre alignment on both axes makes the given point the middle of the drawn
                // text, so this line sits on the control's centre.
                e.Graphics.DrawString(str, f_a, Brushes.Black, ClRect.Width / 2, ClRect.Height / 2, sf);
                //二行目
                str = this.Text.Substring(offset);
                // The second part still starts with the CRLF itself: "A\r\nB" is drawn as "A",
                // then "\r\nB".
                e.Graphics.DrawString(str, f_b, Brushes.Black, ClRect.Width / 2, ClRect.Height / 2 + 10, sf);
            }
            //改行が含まれていない場合
            else
            {
                e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, ClRect, sf);
            }

            //フォントを削除する
            f_a.Dispose();
            f_b.Dispose();
        }
    }
}
