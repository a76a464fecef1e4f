/*
 * Checks for a newer release and returns a message for the user. It first pings a public host, and
 * only on success requests the archive named after the current version. A successful download is
 * treated as no update, and any failure of that request as an update being available.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System;

namespace updateInfo
{
    class UpdateInfo
    {
        //アップデート情報処理
        public string updateInfo(string appversion)
        {
            //疎通確認

            Ping ping = new Ping();
            try
            {
                PingReply reply = ping.Send("www.google.co.jp");
                if (reply.Status == IPStatus.Success)
                {
                    string infomes = "";
                    // Dots are removed from the version, so "1.2.3" becomes "123" and the request
                    // targets the archive named with 123.
                    WebClient wc = new WebClient();

                    //アップデート確認
                    try
                    {
                        //バージョンのドットを除去する
                        string appver = appversion.Replace(".", "");

                        //バージョン毎のURLを作成する
                        string tgt_uri = "http://downloads.example/d_load/soft/a_icv900_" + appver + ".zip";

                        //エンコードを指定する
                        wc.Encoding = Encoding.UTF8;

                        //サーバーにアクセスする
                        wc.DownloadString(tgt_uri);
                        ping.Dispose();
                        wc.Dispose();

                        infomes = "更新はありません。";
                        return infomes;
                    }
                    catch (Exception)
                    {
                        ping.Dispose();
                        wc.Dispose();
                        infomes = "更新があります。\nダウンロードページに移動しますか？";
                        return infomes;

                    }

                }
                else
                {

                    ping.Dispose();
                    return "ネットワーク経路に問題があります。";
                }
            }
            catch (Exception)
            {
                // Reached when Ping itself throws, for example when no network is usable. A reply
                // with a non-success status is handled by the branch above instead.
                ping.Dispose();
                return "ネットワーク接続に問題があります。";
            }
        }
    }
}
