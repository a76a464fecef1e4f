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
            // Text of the form "Title|Sub" is drawn as two lines. A '|' at index 0, or no '|' at
            // all, gives one centred line.
            int ipos = this.Text.IndexOf("|");
            Font sfTitle = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold);
            // Size - 2 must stay above zero, because Font rejects non-positive sizes.
            Font sfSub = new Font(this.Font.FontFamily, this.Font.Size - 2);
            Brush brush = new SolidBrush(Color.FromArgb(255, this.ForeColor));
            if (ipos > 0)
            {
                text = this.Text.Substring(0, ipos);
                // The title is drawn 5 px above the vertical centre and the subtitle 5 px below
                // it.
                e.Graphics.DrawString(text, sfTitle, brush, rect.Width / 2, rect.Height / 2 - 5, sf);
                // This substring starts at the '|', so the second line includes the separator.
                // "A|B" gives "A" and "|B".
                text = this.Text.Substring(ipos);
                e.Graphics.DrawString(text, sfSub, brush, rect.Width / 2, rect.Height / 2 + 5, sf);
            }
            else
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, rect, sf);
            }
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
        /// Null arguments throw ArgumentNullException and empty ones throw ArgumentException. The
        /// header is built once here and stays fixed for the object's lifetime.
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
            // Taken from the local clock, yet the format below adds a literal Z. Five fractional
            // digits give e.g. 2024-01-02T03:04:05.12345Z.
            DateTime created = new DateTime(DateTime.Now.Ticks);
            // 40 random bytes become a 56-character base64 string. The header carries that string
            // base64-encoded again (76 characters).
            string nonce = GenerateNonce(40);
            byte[] bytePasswordNonce = System.Text.Encoding.ASCII.GetBytes(nonce);
            string base64Nonce = System.Convert.ToBase64String(bytePasswordNonce);
            // The digest uses the once-encoded nonce string, not the twice-encoded value placed in
            // the header.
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
                // PasswordDigest = Base64(SHA1(ASCII(nonce + created + password))). The order of
                // the three parts matters for verification. ASCII turns non-ASCII password
                // characters into '?'.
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
            _encoder = new CustomTextMessageEncoder(this);
        }
        public override MessageEncoder Encoder { get { return _encoder; } }
        public override MessageVersion MessageVersion { get { return _version; } }
        internal string MediaType { get { return _mediaType; } }
        internal string TextEncoding { get { return _Encoding; } }
    }
    public class CustomTextMessageEncoder : MessageEncoder
    {
        // Internal fields
        CustomTextMessageEncoderFactory _factory;
        XmlWriterSettings _writerSettings;
        string _contentType;

        public CustomTextMessageEncoder(CustomTextMessageEncoderFactory factory)
        {
            this._factory = factory;
            this._writerSettings = new XmlWriterSettings();
            // GetEncoding throws for an unknown charset name, so a bad name fails when the factory
            // is built.
            this._writerSettings.Encoding = Encoding.GetEncoding(factory.TextEncoding);
            // Gives e.g. "text/xml; charset = utf-8", using the encoding's header name.
            this._contentType = string.Format("{0}; charset = {1}", this._factory.MediaType, this._writerSettings.Encoding.HeaderName);
        }

        public override string ContentType
        {
            get { return _contentType; }
        }

        public override string MediaType
        {
            get { return _factory.MediaType; }
        }

        public override MessageVersion MessageVersion
        {
            get { return _factory.MessageVersion; }
        }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            byte[] msgContents = new byte[buffer.Count];
            Array.Copy(buffer.Array, buffer.Offset, msgContents, 0, msgContents.Length);
            // The pooled buffer goes back to the manager right after the copy, so only msgContents
            // may be read afterwards.
            bufferManager.ReturnBuffer(buffer.Array);

            MemoryStream stream = new MemoryStream(msgContents);
            return ReadMessage(stream, int.MaxValue);
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            XmlReader reader = XmlReader.Create(stream);
            return Message.CreateMessage(reader, maxSizeOfHeaders, MessageVersion);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            MemoryStream stream = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(stream, this._writerSettings);
            message.WriteMessage(writer);
            writer.Close();
            // GetBuffer can be longer than the written data. The real length is taken from
            // Position, which Close would make unreadable.
            byte[] messageBytes = stream.GetBuffer();
            int messageLength = (int)stream.Position;
            stream.Close();

            // The first messageOffset bytes are left for the caller. TakeBuffer may return a
            // larger array, and the segment limits what is used.
            int totalLength = messageLength + messageOffset;
            byte[] totalBytes = bufferManager.TakeBuffer(totalLength);
            Array.Copy(messageBytes, 0, totalBytes, messageOffset, messageLength);

            ArraySegment<byte> byteArray = new ArraySegment<byte>(totalBytes, messageOffset, messageLength);
            return byteArray;
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            XmlWriter writer = XmlWriter.Create(stream, this._writerSettings);
            message.WriteMessage(writer);
            writer.Close();
        }
    }
}
