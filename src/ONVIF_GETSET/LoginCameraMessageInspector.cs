/*
 * Adds a WS-Security UsernameToken with a password digest to each outgoing SOAP request. The
 * constructor turns the device clock it is given into an offset from this PC's UTC clock.
 * BeforeSendRequest then calls GetPasswordDigest, which makes a fresh nonce, a Created time
 * shifted by that offset, and the SHA-1 digest, and wraps them in a Security header. Without a
 * device clock, the PC's own UTC time is used. Replies pass through unchanged.
 */
namespace ONVIF_GETSET
{
    using ZENLAVEL.ServiceReference1;
    using System;
    using DateTime = System.DateTime;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Security.Cryptography;
    public class LoginCameraMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// Holds the device time as a UTC string in "yyyy-MM-ddTHH:mm:ss.fffZ" form. It stays null
        /// when no device time is given, which sends GetPasswordDigest down its fallback branch.
        /// </summary>
        private string timeCreated;

        /// <summary>
        /// Device UTC minus PC UTC, added to the current UTC time for each request. For example, if
        /// the device reads 10:00:05 and the PC 10:00:00, the offset is +5 s.
        /// </summary>
        private TimeSpan timeOffset;

        private string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private SystemDateTime _datetime;
        public SystemDateTime datetime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }

        public LoginCameraMessageInspector(string username, string password, SystemDateTime datetime)
        {
            this.Username = username;
            this.Password = password;
            this.datetime = datetime;
            // The offset is computed only here; assigning datetime later does not recompute it.
            timeCreate(datetime);
        }

        /// <summary>
        /// Works out the device clock offset once. UTC device time is used when given; device local
        /// time is converted from this PC's time zone.
        /// </summary>
        public void timeCreate(SystemDateTime datetime)
        {
            if (datetime != null)
            {
                if (datetime.UTCDateTime != null)
                {
                    timeCreated = "";
                    timeCreated += datetime.UTCDateTime.Date.Year.ToString("0000") + "-";
                    timeCreated += datetime.UTCDateTime.Date.Month.ToString("00") + "-";
                    timeCreated += datetime.UTCDateTime.Date.Day.ToString("00") + " ";

                    timeCreated += datetime.UTCDateTime.Time.Hour.ToString("00") + ":";
                    timeCreated += datetime.UTCDateTime.Time.Minute.ToString("00") + ":";
                    timeCreated += datetime.UTCDateTime.Time.Second.ToString("00");
                    // The device fields carry only whole seconds, so reformatting with ".fff"
                    // always gives ".000".
                    DateTime temp = DateTime.ParseExact(timeCreated, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    timeCreated = temp.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    timeCreated = "";
                    timeCreated += datetime.LocalDateTime.Date.Year.ToString("0000") + "-";
                    timeCreated += datetime.LocalDateTime.Date.Month.ToString("00") + "-";
                    timeCreated += datetime.LocalDateTime.Date.Day.ToString("00") + " ";

                    timeCreated += datetime.LocalDateTime.Time.Hour.ToString("00") + ":";
                    timeCreated += datetime.LocalDateTime.Time.Minute.ToString("00") + ":";
                    timeCreated += datetime.LocalDateTime.Time.Second.ToString("00");
                    var temp = (DateTime.ParseExact(timeCreated, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                    // The parsed value has an unspecified Kind, so ConvertTimeToUtc treats it as
                    // this PC's local time.
                    timeCreated = TimeZoneInfo.ConvertTimeToUtc(temp).ToString("yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture);
                }
                // Because the string ends in 'Z' and AdjustToUniversal is set, the parse yields a
                // UTC DateTime that can be compared directly with DateTime.UtcNow.
                timeOffset = DateTime.ParseExact(timeCreated, "yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal) - DateTime.UtcNow;


            }

        }

        public string[] GetPasswordDigest()
        {
            if (timeCreated != null)
            {
                // Each call makes a fresh 16-byte random nonce.
                byte[] nonceBytes = new byte[16];
                using (var random = new RNGCryptoServiceProvider())
                {
                    random.GetBytes(nonceBytes);
                }
                string nonceBase64 = Convert.ToBase64String(nonceBytes);
                Console.WriteLine("Nonce: " + nonceBase64);

                // The device-adjusted "now" is always 24 characters long.
                string timestamp = DateTime.UtcNow.Add(timeOffset).ToString("yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture);
                byte[] timestampBytes = Encoding.ASCII.GetBytes(timestamp);
                Console.WriteLine("Timestamp: " + timestamp);

                // Encoding.ASCII turns any non-ASCII character into '?', and a null Password
                // throws here.
                byte[] passwordBytes = System.Text.Encoding.ASCII.GetBytes(Password);

                // digest = Base64(SHA1(nonce bytes + timestamp bytes + password bytes)), using the
                // raw nonce bytes rather than their Base64 text. With an 8-character password this
                // is 16 + 24 + 8 = 48 bytes.
                byte[] combinedBytes = new byte[nonceBytes.Length + timestampBytes.Length + passwordBytes.Length];
                Buffer.BlockCopy(nonceBytes, 0, combinedBytes, 0, nonceBytes.Length);
                Buffer.BlockCopy(timestampBytes, 0, combinedBytes, nonceBytes.Length, timestampBytes.Length);
                Buffer.BlockCopy(passwordBytes, 0, combinedBytes, nonceBytes.Length + timestampBytes.Length, passwordBytes.Length);

                SHA1 sha1 = new SHA1CryptoServiceProvider();
                byte[] hashedBytes = sha1.ComputeHash(combinedBytes);
                string passwordDigest = Convert.ToBase64String(hashedBytes);
                // The order is digest, nonce, Created, and BeforeSendRequest reads them by those
                // indexes.
                return new string[] { passwordDigest, nonceBase64, timestamp };
            }
            else
            {
                byte[] nonceBytes = new byte[16];
                using (var random = new RNGCryptoServiceProvider())
                {
                    random.GetBytes(nonceBytes);
                }
                string nonceBase64 = Convert.ToBase64String(nonceBytes);
                Console.WriteLine("Nonce: " + nonceBase64);

                // Without a device clock the PC's UTC time is used, and ".ff" gives only two
                // fractional digits, making the string 23 characters.
                string timestamp = DateTime.Now.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.ffZ", System.Globalization.CultureInfo.InvariantCulture);
                byte[] timestampBytes = Encoding.ASCII.GetBytes(timestamp);
                Console.WriteLine("Timestamp: " + timestamp);

                byte[] passwordBytes = System.Text.Encoding.ASCII.GetBytes(Password);

                byte[] combinedBytes = new byte[nonceBytes.Length + timestampBytes.Length + passwordBytes.Length];
                Buffer.BlockCopy(nonceBytes, 0, combinedBytes, 0, nonceBytes.Length);
                Buffer.BlockCopy(timestampBytes, 0, combinedBytes, nonceBytes.Length, timestampBytes.Length);
                Buffer.BlockCopy(passwordBytes, 0, combinedBytes, nonceBytes.Length + timestampBytes.Length, passwordBytes.Length);

                SHA1 sha1 = new SHA1CryptoServiceProvider();
                byte[] hashedBytes = sha1.ComputeHash(combinedBytes);
                string passwordDigest = Convert.ToBase64String(hashedBytes);

                return new string[] { passwordDigest, nonceBase64, timestamp };
            }

        }
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        /// <summary>
        /// Setting XmlResolver to null stops the document from resolving external resources while
        /// loading.
        /// </summary>
        private static XmlElement ConvertStringToXmlElement(string xmlString)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlString);
            return doc.DocumentElement;
        }
        /// <summary>
        /// For example, `&lt;s:Body xmlns:s="x"&gt;` becomes `&lt;s:Body&gt;` after the first
        /// pattern and `&lt;Body&gt;` after the second, while the third pattern turns
        /// `&lt;/s:Body&gt;` into `&lt;/Body&gt;`.
        /// </summary>
        public static string removeXmlStringNamespaceAndPreamble(string xmlString)
        {
            var rx = "\\s*xmlns.*?(\"|').*?(\"|')\\s*";
            var result = Regex.Replace(xmlString, rx, "");
            result = Regex.Replace(result, "(<)(\\w+:)(.*?>)", "$1$3");
            return Regex.Replace(result, "(</)(\\w+:)(.*?>)", "$1$3");
        }
        /// <summary>
        /// A fresh nonce and Created time are made for every request.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Called for every request, so each message gets its own nonce, Created time and
            // digest.
            string[] digest = GetPasswordDigest();

            // Only Username is escaped; the digest, nonce and timestamp hold only Base64 or date
            // characters.
            string securityToke = @"<wsse:UsernameToken xmlns:wsse=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"" xmlns:wsu=""http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd""><wsse:Username>" + System.Security.SecurityElement.Escape(Username) + "</wsse:Username><wsse:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest\">" + digest[0] + "</wsse:Password><wsse:Nonce EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\">" + digest[1] + "</wsse:Nonce><wsu:Created xmlns=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + digest[2] + "</wsu:Created></wsse:UsernameToken>";

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(securityToke);
            // The header is named Security in the wsse namespace, wraps the UsernameToken element
            // and is marked mustUnderstand.
            var header = MessageHeader.CreateHeader("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", doc.DocumentElement, true);
            request.Headers.Add(header);

            // Blocks the calling thread for 50 ms on every request.
            System.Threading.Thread.Sleep(50);

            // This is returned as the correlation state, which AfterReceiveReply ignores.
            return DBNull.Value;
        }
    }
}
