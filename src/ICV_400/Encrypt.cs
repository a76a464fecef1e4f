/*
 * Stores byte data in a file as AES-CBC ciphertext with PKCS7 padding, and reads it back.
 * EncryptFile opens the file and EncryptData writes a fresh random 16-byte IV in the clear,
 * followed by the ciphertext. DecryptFile and DecryptData read that IV from the front of the file
 * and decrypt the rest into memory. The key is not stored in the file, so the key returned by
 * EncryptFile must be kept and passed to DecryptFile.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace ICV_400
{
    class Encrypt
    {
        /// <summary>
        /// ファイルのデータを暗号化して保存する.
        /// </summary>
        /// <param name="out_path">暗号化したファイルの保存先パス</param>
        /// <param name="data">保存対象データ</param>
        /// <param name="key">暗号化に使うキー.nullの場合はランダムに生成する</param>
        /// <returns>暗号化に使ったキー</returns>
        public static byte[] EncryptFile(String out_path, byte[] data, byte[] key = null)
        {
            //ファイルを開く
            using (FileStream out_stream = new FileStream(out_path, FileMode.Create, FileAccess.Write))
            {
                //引数に指定したdataをAES暗号方式に従って暗号化し、指定したパスへ保存する
                return EncryptData(out_stream, data, key);
            }
        }

        /// <summary>
        /// 渡されたデータをストリームに書き込む（暗号化する）.
        /// </summary>
        /// <param name="out_stream">保存先ストリーム</param>
        /// <param name="data">書き込むデータ</param>
        /// <returns>使用したキー。呼出し時にNULLを指定した方はこの戻り値を使って複合してください。</returns>
        private static byte[] EncryptData(Stream out_stream, byte[] data, byte[] key)
        {
            //暗号化の設定を使用して暗号化を行うのに使用するAesオブジェクトの作成
            using (Aes aes = Aes.Create())
            {
                //設定を作る
                aes.BlockSize = 128;
                // With KeySize at 128, GenerateKey yields a 16-byte key. A supplied key replaces
                // it, and the key size then follows that key's own length.
                aes.KeySize = 128;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                // A new IV on every call means that encrypting the same data twice with one key
                // gives two different files.
                aes.GenerateIV();

                //使用する暗号キーの設定
                if (key == null)
                    aes.GenerateKey();
                else
                    aes.Key = key;

                //暗号化のための情報を作る
                ICryptoTransform crypto_transform = aes.CreateEncryptor(aes.Key, aes.IV);

                using (CryptoStream crypto_stream = new CryptoStream(out_stream, crypto_transform, CryptoStreamMode.Write))
                {
                    //CBCの初期化ベクタ16バイトを最初に保存する
                    out_stream.Write(aes.IV, 0, 16);
                    // The IV was written to the file stream before any data passed through the
                    // CryptoStream, which is what places it at the front of the file.
                    crypto_stream.Write(data, 0, data.Length);
                    // Writes the last, padded block. PKCS7 always adds 1 to 16 bytes, so 20 bytes
                    // of data become 32 bytes of ciphertext and a 48-byte file. Empty data still
                    // gives 16 bytes of ciphertext plus the IV.
                    crypto_stream.FlushFinalBlock();

                    //暗号キーの提示
                    return aes.Key;
                }
            }
        }

        /// <summary>
        /// ファイルを復号化する
        /// </summary>
        /// <param name="path">暗号化されたファイルのパス</param>
        /// <param name="key">復号化に必要なキー</param>
        /// <returns>復号化されたファイル</returns>
        public static byte[] DecryptFile(String path, byte[] key)
        {
            //読み込みの為ファイルを開く
            using (FileStream encrypt_stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return DecryptData(encrypt_stream, key);
            }
        }

        /// <summary>
        /// 暗号化されたデータを復号する
        /// </summary>
        /// <param name="encrypt_stream">暗号化されたデータ</param>
        /// <param name="key">復号に必要な鍵</param>
        /// <returns>復号されたデータ</returns>
        private static byte[] DecryptData(Stream encrypt_stream, byte[] key)
        {
            //暗号化の設定を使用して復号化を行うのに使用するAesオブジェクトの作成
            using (Aes aes = Aes.Create())
            {
                //設定を作る
                aes.BlockSize = 128;
                aes.KeySize = 128;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                //CBCの初期化ベクタ16バイトを最初から取り出す。
                byte[] iv = new byte[16];
                // Reads the first 16 bytes, which EncryptData wrote in the clear. The stream is
                // left positioned at the ciphertext, which the CryptoStream then reads.
                encrypt_stream.Read(iv, 0, 16);
                aes.IV = iv;

                //鍵の設定
                aes.Key = key;

                //復号化のための情報を作る
                ICryptoTransform crypto_transform = aes.CreateDecryptor(aes.Key, aes.IV);

                using (CryptoStream crypto_stream = new CryptoStream(encrypt_stream, crypto_transform, CryptoStreamMode.Read))
                {
                    using (MemoryStream out_stream = new MemoryStream())
                    {
                        //1KB読むのを繰り返し終了まで行う
                        byte[] buffer = new byte[1024];
                        int count;
                        // Read returns 0 at the end of the data. The CryptoStream strips the
                        // padding, so the result has the original length. A wrong key or a damaged
                        // file usually shows up as a CryptographicException here.
                        while ((count = crypto_stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            out_stream.Write(buffer, 0, count);
                        }

                        return out_stream.ToArray();
                    }
                }
            }
        }
    }
}
