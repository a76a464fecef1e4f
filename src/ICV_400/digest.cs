/*
 * Builds a WS-Security UsernameToken header string once, in the constructor, from a user name and
 * password. A random nonce, the current UTC time and the password are joined and hashed with
 * SHA-1. The header carries the user name, that Base64 digest, the Base64-encoded nonce and the
 * timestamp. WSSEHeader returns the same value for the life of the object, so its timestamp is the
 * construction time.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ICV_400
{
    public class digest
    {　//認証用のWSSEヘッダ文字列を作成する 

        private readonly string header;

        //引数はユーザ名,パスワード
        public digest(string userName, string password)
        {
            // A null or empty user name or password throws before any header is built, so no
            // object is created without a header.
            if (userName == null)
            {
                throw new ArgumentNullException("ユーザ名がNULL");
            }
            if(userName.Length==0)
            {
                throw new ArgumentException("ユーザ名が空");
            }

            if (password == null)
            {
                throw new ArgumentNullException("パスワードがNULL");
            }

            if (password.Length == 0)
            {
                throw new ArgumentException("パスワードが空");
            }

            //ヘッダーの作成メソッドを呼ぶ
            header   = MakeWSSEHeader(userName, password);

        }

        //ヘッダを作成する

        private string MakeWSSEHeader(string userName, string password)
        {
            //現在の時刻をTicksで取得する
            var created = DateTime.UtcNow;

            //ナンスを作る
            string nonce = GenNounce(40);

            //引数のナンスをBase64文字列に変換する
            string nonceTxt = Convert.ToBase64String
                (Encoding.ASCII.GetBytes(nonce));

            //ダイジェストを作成する
            var digestTxt = GenDigest(password, created, nonce);

            //作成時刻をISO 8601 形式"yyyy-MM-ddTHH:mm:ssZ"(UTC)の文字列に変換する
            var createdTxt = created.ToString("s") + "Z";

            //ヘッダを作成する
            //UsernameTokenプロファイルでデジタルダイジェストフォームを使って認証を行う
            //ユーザー名,ダイジェストをこの順番で送信する。
            var wsseHeader = string.Format(
                "UsernameToken Username=\"{0}\", PasswordDigest=\"{1}\", Nonce=\"{2}\", Created=\"{3}\"", 
                userName, 
                digestTxt, 
                nonceTxt, 
                createdTxt);

            // The same created value feeds both the digest and the Created field, so the two
            // always agree.
            return wsseHeader;
        }

        //ダイジェスト文字列を作る

        private string GenDigest(string password, DateTime created, string nonce)
        {
            byte[] hash;
//ハッシュヘッダの作成クラスに投げて、生成したハッシュ値をbase64文字列にする
            using (var sha1 = new SHA1Managed())
            {
                //ナンス、作成時刻、パスワードを足して文字列にしてアスキーコードでバイト指定する
                var toHashTxt = nonce + created.ToString("s") + "Z" + password;
                // The nonce hashed here is the Base64 text, not the random bytes. Decoding the
                // header's Nonce field gives back exactly this text. Created is UTC with a "Z"
                // suffix.
                var toHashBytes = Encoding.ASCII.GetBytes(toHashTxt);

                // SHA-1 gives 20 bytes, which Base64 turns into a 28-character digest. Any
                // password characters outside ASCII become '?' before hashing.
                hash = sha1.ComputeHash(toHashBytes);
            }
//結果をBase64の文字列に変換した結果を返す
            var digest = Convert.ToBase64String(hash);
            return digest;
        }

        //ナンス＝トークンに必要な乱数を生成する
        private string GenNounce(int length)
        {
            //bufferに乱数を作るクラスを入れる
            RNGCryptoServiceProvider buffer = new RNGCryptoServiceProvider();

            // 40 random bytes encode to 56 Base64 characters. MakeWSSEHeader then Base64-encodes
            // that text again, giving a 76-character Nonce field.
            byte[] nonce = new byte[length];
            buffer.GetBytes(nonce);
            string nonceTxt = Convert.ToBase64String(nonce);
            return nonceTxt;
        }

        /// <summary>
        /// ヘッダを返す
        /// </summary>
        public string WSSEHeader
        {
            get { return header; }
        }
    }

}
