/*
 * Holds the media type, character set and message version for a custom text encoder. It creates
 * that encoder once and passes itself in, so the encoder can read these settings through the
 * internal properties.
 */
using System.ServiceModel.Channels;

namespace ICV_400
{
    public class CustomTextMessageEncoderFactory : MessageEncoderFactory
    {
        MessageEncoder encoder;
        MessageVersion version;
        string mediaType;
        string charSet;

        /// <summary>
        /// メッセージエンコーダの作成元クラス【Webサーバーとのやり取りに必要】
        /// </summary>
        /// <param name="mediaType">mimeタイプ</param>
        /// <param name="charSet">キャラクタセット（五十音等の認識・表示に必要）</param>
        /// <param name="version">メッセージのバージョン</param>
        internal CustomTextMessageEncoderFactory(string mediaType, string charSet, MessageVersion version)
        {
            // メッセージのバージョン
            this.version = version;
            this.mediaType = mediaType;
            this.charSet = charSet;
            // This runs after the three fields are set, so the factory handed to the encoder
            // already carries them. Encoder then returns this same instance on every call.
            encoder = new CustomTextMessageEncoder(this);
        }

        public override MessageEncoder Encoder
        {
            get { return encoder; }
        }

        public override MessageVersion MessageVersion
        {
            get { return version; }
        }

        internal string MediaType
        {
            get { return mediaType; }
        }

        internal string CharSet
        {
            get { return charSet; }
        }
    }
}
