using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.ServiceModel.Channels;
using System.Xml;
using System.IO;
using Message = System.ServiceModel.Channels.Message;

namespace ICV_400
{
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
            this._writerSettings.Encoding = Encoding.GetEncoding(factory.CharSet);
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
