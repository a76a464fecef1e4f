/*
 * Draws a label's text as a bold title and a smaller subtitle when the text contains a pipe, and
 * builds a WS-Security UsernameToken header string from a user name and password. The header class
 * hashes a random nonce, a UTC timestamp and the password with SHA-1, then formats all values into
 * a single string when the object is constructed. The encoder factory stores a media type, a text
 * encoding name and a message version, and creates one CustomTextMessageEncoder that is given the
 * factory itself.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.ServiceModel.Channels;
using System.Xml;
using System.IO;
using Message = System.ServiceModel.Channels.Message;

namespace LORVEVEL
{
    public class Clabel : Label
    {
        public Clabel() : base() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = this.Text;
            Rectangle rect = this.ClientRectangle;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            int ipos = this.Text.IndexOf("|");
            Font sfTitle = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold);
            Font sfSub = new Font(this.Font.FontFamily, this.Font.Size - 2);
            // Alpha is forced to 255, so the text is fully opaque even if ForeColor carries
            // transparency.
            Brush brush = new SolidBrush(Color.FromArgb(255, this.ForeColor));
            // A pipe at index 0 fails the ipos > 0 test, so that text is drawn whole in the
            // label's own font, centred in the client rectangle, the same as text with no pipe.
            if (ipos > 0)
            {
                text = this.Text.Substring(0, ipos);
                // Both parts are centred on the client midpoint, the title 5 px above it and the
                // subtitle 5 px below. For example, "Temp|25C" gives ipos 4, so "Temp" is drawn
                // bold and "|25C" is drawn 2 points smaller, because Substring(ipos) keeps the
                // pipe.
                e.Graphics.DrawString(text, sfTitle, brush, rect.Width / 2, rect.Height / 2 - 5, sf);
                text = this.Text.Substring(ipos);
                e.Graphics.DrawString(text, sfSub, brush, rect.Width / 2, rect.Height / 2 + 5, sf);
            }
            else
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, rect, sf);
            }
            // Only the two fonts created here are disposed; this.Font belongs to the control.
            sfTitle.Dispose();
            sfSub.Dispose();
        }
    }
}

namespace LORVEVEL
{
    public class digest
    {
        private readonly string _wsseHeader;
        /// <summary>
        /// Both arguments must be non-null and non-empty. The header is built once, here, so
        /// WSSEHeader returns the same nonce and timestamp for the whole life of the instance.
        /// </summary>
        public digest(string userName, string password)
        {
            if (userName == null)
            {
                throw new ArgumentNullException("userName");
            }
            if (userName.Length == 0)
            {
                throw new ArgumentException("Empty string is invalid");
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }
            if (password.Length == 0)
            {
                throw new ArgumentException("Empty string is invalid");
            }
            _wsseHeader = GenerateHeader(userName, password);
        }

        /// <summary>
        /// Generate a WSSE header
        /// </summary>
        private string GenerateHeader(string userName, string password)
        {
            string utcString;
            // Taken from the UTC clock, matching the literal Z added by the format below. Five fractional
            // digits give e.g. 2024-01-02T03:04:05.12345Z.
            DateTime created = DateTime.UtcNow;
            // The nonce string from GenerateNonce is already Base64 text: 40 random bytes give 56
            // characters. Its ASCII bytes are Base64-encoded again for the header, giving 76
            // characters, while the digest hashes the 56-character string itself.
            string nonce = GenerateNonce(40);
            byte[] bytePasswordNonce = System.Text.Encoding.ASCII.GetBytes(nonce);
            string base64Nonce = System.Convert.ToBase64String(bytePasswordNonce);
            // The same created value and format string are used here and in the digest, so the
            // Created field matches the timestamp that was hashed.
            string passwordDigest = GeneratePasswordDigest(password, created, nonce);
            utcString = created.ToString("yyyy-MM-ddTHH:mm:ss.fffffZ");
            string header = string.Format("UsernameToken Username=\"{0}\", PasswordDigest=\"{1}\", Nonce=\"{2}\", Created=\"{3}\"",
                userName, passwordDigest, base64Nonce, utcString);
            return header;
        }

        /// <summary>
        /// Generate a password digest
        /// </summary>
        private string GeneratePasswordDigest(string password, DateTime created, string nonce)
        {
            byte[] hashBytes;
            using (SHA1Managed sha1 = new SHA1Managed())
            {
                // The digest is Base64(SHA-1(nonce + created + password)) over ASCII bytes.
                // Encoding.ASCII turns any non-ASCII character into '?', so such a password hashes
                // as if those characters were question marks.
                string concatString = nonce + created.ToString("yyyy-MM-ddTHH:mm:ss.fffffZ") + password;
                byte[] bytesConcatString = System.Text.Encoding.ASCII.GetBytes(concatString);
                hashBytes = sha1.ComputeHash(bytesConcatString);
            }
            string hash = System.Convert.ToBase64String(hashBytes);
            return hash;
        }

        /// <summary>
        /// Generate a nonce
        /// </summary>
        private string GenerateNonce(int len)
        {
            // The method fills len bytes from the cryptographic generator and returns them as
            // Base64, so the result is 4 × ceil(len / 3) characters long.
            RNGCryptoServiceProvider rand = new RNGCryptoServiceProvider();
            byte[] nonce = new byte[len];
            rand.GetBytes(nonce);
            string nonceString = System.Convert.ToBase64String(nonce);
            return nonceString;
        }

        /// <summary>
        /// Generated WSSE header to send with the SOAP message
        /// </summary>
        public string WSSEHeader { get { return (_wsseHeader); } }
    }
    /// <summary>
    /// The encoder is built once per factory and returned by every Encoder call.
    /// </summary>
    public class CustomTextMessageEncoderFactory : MessageEncoderFactory
    {
        MessageEncoder _encoder;
        MessageVersion _version;
        string _mediaType;
        string _Encoding;
        internal CustomTextMessageEncoderFactory(string mediaType, string Encoding, MessageVersion version)
        {
            _version = version;
            _mediaType = mediaType;
            _Encoding = Encoding;
            // The fields are assigned before the encoder is created with this factory, so
            // MediaType, TextEncoding and MessageVersion already hold their values if the encoder
            // reads them while it is being constructed.
            _encoder = new CustomTextMessageEncoder(this);
        }
        public override MessageEncoder Encoder { get { return _encoder; } }
        public override MessageVersion MessageVersion { get { return _version; } }
        internal string MediaType { get { return _mediaType; } }
        internal string TextEncoding { get { return _Encoding; } }
    }
}
