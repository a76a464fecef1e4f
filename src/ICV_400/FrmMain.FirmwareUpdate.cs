/*
 * Runs a remote firmware update of an ICV-400 unit from the main form, plus the handlers for the
 * updater path box and a grid. The click handler checks the updater zip name and path on the UI
 * thread, then hands the rest to a background task. That task opens the TCP command link and
 * checks the product name and firmware version. It then uploads the zip over FTP, compares the
 * local MD5 with the hash the unit reports, asks the unit to check the updater, and asks the user
 * to confirm. Finally it sends the update or cancel command and, if accepted, a reboot. It shares
 * the form's ns, tcp, sw, bolendconnect, bolinputend, resMsg and proto_name, and works with the
 * progress dialog fp by setting bolinputend and then polling fp.pend.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.IO.Compression;


namespace ICV_400
{
    public partial class FrmMain : Form
    {
        //27デバイスアップデート組み込み
        private void btnExecUpdate_Click(object sender, EventArgs e)
        {
            // One progress dialog instance is reused for the upload, updater-check and update
            // stages, and every stage waits on its pend flag before moving on.
            frmProgressMain fp;
            // True only once the user has accepted the update; at the end, and in the catch block,
            // it decides between unlocking the inputs and disabling the reboot, updater and
            // execute buttons.
            bool stat;

            // アップデートファイル名の確認
            string upFile = txbUpdaterPath.Text;
            // An empty path gives an empty name here, so the name check below lets it through and
            // the existence check after it reports it.
            string upFileName = Path.GetFileName(upFile);
            // The required name depends on the model text: "ICV-400-H1" needs icv400h1update.zip
            // and every other model needs icv400update.zip. For example, model "ICV-400" with
            // icv400h1update.zip makes the first clause true and is rejected.
            if ((upFileName.Length > 0) && ((txbIcvkishu.Text != "ICV-400-H1") && (upFileName != "icv400update.zip") || (txbIcvkishu.Text == "ICV-400-H1") && (upFileName != "icv400h1update.zip")))
            {
                // Picks the expected file name by the same model rule as the check above, so the
                // message names the file this model needs.
                string msg = $"ファイル名は\"{(txbIcvkishu.Text != "ICV-400-H1" ? "icv400update.zip" : "icv400h1update.zip")}\"にしてください。";

                CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // アップデートファイルが正しく設定されているか？
            if ((upFile.Length >= 0) && !File.Exists(upFile))
            {
                // An empty path asks the user to enter a file name; a non-empty path that does not
                // exist reports a missing file.
                string msg = (upFile.Length == 0) ? "ファイル名を入力してください。" : "パスにファイルがありません。";

                CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reset before the task starts so the catch block treats any failure before the user's
            // confirmation as not-started.
            stat = false;

            fp = new frmProgressMain();

            // Everything after this point runs on a worker thread so the form stays responsive
            // during long network waits; every control access goes back through Invoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    //------------------
                    // 入力部分をロック
                    //------------------
                    this.Invoke(new Action(() => icvSet.Enabled = false));

                    // ---------------------------
                    // 一定時間後切断処理呼び出し
                    // ---------------------------
                    Task.Factory.StartNew(() => Endconnect(3600));
                    // ------------
                    // icv400接続
                    // ------------
                    int rvcnt = 0;
                    // Holds the bytes of each framed command; every request below is the command
                    // text wrapped as STX + text + ETX in ASCII.
                    byte[] j = null;
                    string[] ret = null;
                    string rett = "";

                    // Its methods return the query command text for a given four-digit packet
                    // number, which is then framed and written to ns.
                    GetCommandSettings gc = new GetCommandSettings();
                    // Opens the command connection into the shared tcp/ns fields. On failure the
                    // same teardown used on every exit runs: close the stream and socket, wait,
                    // stop sw, set bolendconnect, show a message and unlock the inputs.
                    if (tcpopen(600000) == false)
                    {
                        //--------------------------------
                        // ネットワークストリーム クローズ
                        //--------------------------------
                        if (ns != null) ns.Close();

                        // ---------------
                        // TCP 切断
                        // ---------------
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();

                        // -----------
                        // フラグOFF
                        // -----------
                        bolendconnect = true;

                        // Hints for a failed connection: wrong IP address, unit powered off or
                        // cable not connected.
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                        //--------------------------
                        // 入力部分のロック解除
                        //--------------------------
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }

                    // -------------------------
                    // パケット番号インクリメント
                    // -------------------------
                    if (rvcnt == 9999) rvcnt = 0;
                    // --------------------
                    // ICV-400商品名チェック
                    // --------------------

                    string strname = gc.getName(rvcnt.ToString("0000"));

                    // The packet number is rvcnt formatted to four digits, so 0 becomes "0000".
                    // The counter is reset when it reaches 9999 before each command, so 9999
                    // itself is never sent.
                    j = Encoding.ASCII.GetBytes("\x02" + strname + "\x03");
                    ns.Write(j, 0, j.Length);
                    // gettcprec blocks for one reply; the fields are packet number, status, two
                    // command names and the value.
                    ret = gettcprec().Split(',');
                    rett = "";
                    // -------------------------
                    // [0]：パケット番号
                    // [1]：ステータス
                    // [2]：コマンド名
                    // [3]：コマンド名
                    // [4]：商品名
                    // -------------------------
                    if (ret.Length != 0)
                    {
                        // Split always returns at least one element, so the last field is always
                        // present. Its final character is dropped, so a 9-character last field
                        // yields its first 8 characters.
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    }
                    // -------------
                    // カウントUP
                    // -------------
                    rvcnt++;

                    // ---------------------------------
                    // 受信データ商品名チェック
                    // ---------------------------------
                    if ((rett.Length < 7) || (rett.Substring(0, 7) != "ICV-400"))
                    {
                        //--------------------------------
                        // ネットワークストリーム クローズ
                        //--------------------------------
                        if (ns != null) ns.Close();

                        // ---------------
                        // TCP 切断
                        // ---------------
                        if (tcp != null) tcp.Close();
                        // Same teardown as the connection failure, used here when the reply does
                        // not start with "ICV-400".
                        Thread.Sleep(500);
                        sw.Stop();

                        // -----------
                        // フラグOFF
                        // -----------
                        bolendconnect = true;

                        // Shown when the first 7 characters of the reported name are not
                        // "ICV-400", including empty or short replies.
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //--------------------------
                        // 入力部分のロック解除
                        //--------------------------
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }
                    // The reported product name is kept in a form field; the version check below
                    // reads it to treat the H1 model specially.
                    proto_name = rett;
                    // ICV-400 and ICV-400-H1 hide tab page 4, ICV-400-S1M is refused and the link
                    // is closed, and any other name starting with "ICV-400" shows tab page 4.
                    if ((proto_name == "ICV-400") || (proto_name == "ICV-400-H1"))
                    {
                        // -----------------------------------
                        // ICV-400,ICV-400-H1確認
                        // -----------------------------------
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false))); // テストデータ
                    }
                    else if (proto_name == "ICV-400-S1M")
                    {
                        //--------------------------------
                        // ネットワークストリーム クローズ
                        //--------------------------------
                        if (ns != null) ns.Close();

                        // ---------------
                        // TCP 切断
                        // ---------------
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();

                        // -----------
                        // フラグOFF
                        // -----------
                        bolendconnect = true;

                        // This program is refused for the S1M variant even though its name passes
                        // the prefix check above.
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //--------------------------
                        // 入力部分のロック解除
                        //--------------------------
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }
                    else
                    {
                        // -------------------------
                        // その他の機種の場合
                        // -------------------------
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true))); // テストデータ
                    }

                    // ---------------------------
                    // パケット番号インクリメント
                    // ---------------------------
                    if (rvcnt == 9999) rvcnt = 0;
                    // ---------------------------
                    // バージョン取得コマンド
                    // ---------------------------

                    string strverq = gc.version(rvcnt.ToString("0000"));

                    j = Encoding.ASCII.GetBytes("\x02" + strverq + "\x03");
                    ns.Write(j, 0, j.Length);
                    // Version query; the reply is only accepted when it has exactly five fields.
                    ret = gettcprec().Split(',');
                    rett = "";
                    // -------------------------
                    // [0]：パケット番号
                    // [1]：ステータス
                    // [2]：コマンド名
                    // [3]：コマンド名
                    // [4]：バージョン
                    // -------------------------
                    if ((ret.Length == 5) && (ret[ret.Length - 1].Length > 0)) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    // -------------
                    // カウントUP
                    // -------------
                    rvcnt++;

                    //----------------------------
                    // バージョンチェック
                    //----------------------------
                    double vernum = 1.0;
                    // double.Parse uses the current culture and throws on a non-numeric reply,
                    // which ends up as an error message from the catch block.
                    if (rett.Length > 0) vernum = double.Parse(rett);
                    // The H1 model is always treated as version 2.05, whatever it reports.
                    if (proto_name == "ICV-400-H1") vernum = 2.05f;
                    // 1.15f widens to about 1.1499999762 as a double, so a reply of exactly "1.15"
                    // passes and anything lower is refused as not supporting remote update.
                    if (vernum < 1.15f)
                    {
                        //--------------------------------
                        // ネットワークストリーム クローズ
                        //--------------------------------
                        if (ns != null) ns.Close();

                        // ---------------
                        // TCP 切断
                        // ---------------
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();

                        // -----------
                        // フラグOFF
                        // -----------
                        bolendconnect = true;

                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400がリモートアップデートに対応していません。\nICV-400のFWをVer.1.15以降にしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //--------------------------
                        // 入力部分のロック解除
                        //--------------------------
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }
                    // Versions 2.0 and above show the operation-log tab page 5 only when logshow
                    // is 1, and select radioButton1 too. Older versions always hide it. The H1
                    // model always lands in the 2.0-and-above branch.
                    if (vernum >= 2.0)
                    {
                        if (logshow == 1)
                        {
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(5, true)));   // 動作ログ
                            this.Invoke(new Action(() => radioButton1.Checked = true));
                        }
                        else
                        {
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(5, false)));   // 動作ログ
                        }
                    }
                    else this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(5, false)));   // 動作ログ
                    // ====================================
                    // アップロード処理
                    // ====================================
                    if (upFileName.Length > 0)
                    {
                        // Cleared before the dialog opens; setting it back to true later, and then
                        // polling fp.pend, is how this worker finishes each stage.
                        bolinputend = false;
                        // The dialog is opened from a separate task so this worker is not blocked.
                        // ShowDialog runs inside Invoke on the UI thread, and its message loop
                        // still handles the worker's later Invoke calls.
                        Task.Factory.StartNew(() =>
                        {
                            //モーダレス
                            fp.StartPosition = FormStartPosition.CenterParent;

                            this.Invoke(new Action(() => {
                                fp.Text = "アップロード";
                                fp.label1.Text = "アップロード中です。しばらくお待ちください。\n"
                                               + "取得中は、ICV-400の電源を切らないで下さい。";
                                fp.label2.Text = "アップロードの時間は、ネットワーク帯域やアップデータファイルのサイズにより変わります。";
                                fp.ShowDialog(this);
                            }));
                        });

                        // The file is stored under its own name at the root of the FTP server at
                        // the unit's IP address.
                        Uri u = new Uri("ftp://" + txbIP.Text + "/" + upFileName);

                        // FtpWebRequestの作成
                        FtpWebRequest ftpReq = (FtpWebRequest)WebRequest.Create(u);
                        // ユーザー名とパスワードを設定
                        ftpReq.Credentials = new NetworkCredential("icv400", "<FTP_PASSWORD>");
                        // MethodにWebRequestMethods.Ftp.UploadFileを設定
                        ftpReq.Method = WebRequestMethods.Ftp.UploadFile;
                        // 要求終了後ただちに接続を閉じる
                        ftpReq.KeepAlive = false;
                        // 通信にバイナリモードを設定
                        ftpReq.UseBinary = true;
                        // パッシブモードは未使用に設定
                        ftpReq.UsePassive = false;

                        // ファイルをFTPサーバーにアップロードするためのStreamを取得
                        Stream reqStrm = ftpReq.GetRequestStream();

                        // アップロードするファイルを開く
                        FileStream fs = new FileStream(upFile, FileMode.Open, FileAccess.Read);

                        // ストリームにアップロードするファイルの内容を書き込む
                        byte[] buffer = new byte[1024];
                        // Copies the file in 1 KB chunks until Read returns 0 at end of file; the
                        // last chunk writes only the readSize bytes actually read.
                        while (true)
                        {
                            int readSize = fs.Read(buffer, 0, buffer.Length);
                            if (readSize == 0)
                            {
                                break;
                            }
                            reqStrm.Write(buffer, 0, readSize);
                        }
                        // The request stream must be closed before GetResponse so the FTP transfer
                        // is completed.
                        fs.Close();
                        reqStrm.Close();

                        // サーバーからの応答を取得して解放
                        FtpWebResponse ftpRespons = (FtpWebResponse)ftpReq.GetResponse();
                        // The FTP status is only written to the console. A failed transfer shows
                        // up as a WebException from GetResponse, which the catch block reports.
                        Console.WriteLine("{0}: {1}", ftpRespons.StatusCode, ftpRespons.StatusDescription);
                        ftpRespons.Close();

                        // ===================================
                        // ハッシュ取得処理
                        // ===================================

                        //---------------------------
                        // ハッシュ値取得
                        //---------------------------
                        string hashstr = md5_calc(upFile);
                        // ---------------------------
                        // パケット番号インクリメント
                        // ---------------------------
                        if (rvcnt == 9999) rvcnt = 0;
                        // ---------------------------
                        // ハッシュ取得コマンド
                        // ---------------------------

                        string strhash = gc.getHash(rvcnt.ToString("0000"), 0);

                        // Asks the unit for the hash of the uploaded file; the last reply field is
                        // expected to be that hash.
                        j = Encoding.ASCII.GetBytes("\x02" + strhash + "\x03");
                        ns.Write(j, 0, j.Length);
                        ret = gettcprec().Split(',');
                        rett = "";
                        // -------------------------
                        // [0]：パケット番号
                        // [1]：ステータス
                        // [2]：コマンド名
                        // [3]：コマンド名
                        // [4]：ハッシュ値
                        // -------------------------
                        if (ret.Length != 0)
                        {
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        }
                        // -------------
                        // カウントUP
                        // -------------
                        rvcnt++;

                        // Ends the upload stage; the worker waits until the dialog reports pend
                        // before comparing hashes.
                        bolinputend = true;
                        // 進捗画面の終了待ち
                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        }

                        //---------------------------
                        // ハッシュ値確認
                        //---------------------------
                        if (hashstr != rett)
                        {
                            //--------------------------------
                            // ネットワークストリーム クローズ
                            //--------------------------------
                            if (ns != null) ns.Close();

                            // ---------------
                            // TCP 切断
                            // ---------------
                            if (tcp != null) tcp.Close();
                            // Teardown when the unit's hash differs from the local one. The
                            // comparison above is case-sensitive, and md5_calc produces lowercase
                            // hex, so the unit must report it the same way.
                            Thread.Sleep(500);
                            sw.Stop();

                            // -----------
                            // フラグOFF
                            // -----------
                            bolendconnect = true;
                            // Set again here on the mismatch path before waiting on pend, like
                            // every other error exit that ends a dialog stage.
                            bolinputend = true;

                            // 進捗画面の終了待ち
                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ファイルのハッシュ値が一致しません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            //--------------------------
                            // 入力部分のロック解除
                            //--------------------------
                            this.Invoke(new Action(() => icvSet.Enabled = true));
                            return;
                        }
                    }

                    // =====================================
                    // アップデータ確認実行処理
                    // =====================================
                    bolinputend = false;
                    // Second dialog stage, covering the updatestart command and the update-version
                    // query.
                    Task.Factory.StartNew(() =>
                    {
                        //モーダレス
                        fp.StartPosition = FormStartPosition.CenterParent;

                        this.Invoke(new Action(() => {
                            fp.Text = "アップデータ確認";
                            fp.label1.Text = "アップデータ確認中です。しばらくお待ちください。\n" +
                                             "取得中は、ICV-400の電源を切らないで下さい。";
                            fp.label2.Text = "アップデータのファイル内容がアップデート実行可能か確認しています。";
                            fp.ShowDialog(this);
                        }));
                    });
                    // Builds the set-type command strings; the same instance is reused later under
                    // the name cmd_set.
                    SetCommandSettings sc = new SetCommandSettings();

                    // tcprec writes the reply into resMsg, so it is cleared first to avoid reading
                    // a stale reply.
                    resMsg = "";

                    // ---------------------------
                    // upstartコマンド送信
                    // ---------------------------
                    if (rvcnt == 9999) rvcnt = 0;

                    string strupd = sc.updatestart(rvcnt.ToString("0000"));

                    j = Encoding.ASCII.GetBytes("\x02" + strupd + "\x03");
                    ns.Write(j, 0, j.Length);

                    // -------------
                    // カウントUP
                    // -------------
                    rvcnt++;

                    // A false result from tcprec raises a plain Exception, and the catch block
                    // then shows its default message.
                    if (!tcprec()) throw new Exception();
                    ret = resMsg.Split(',');
                    if (ret.Length > 1)
                    {
                        // Any status field containing "error" aborts. The message shown is the
                        // last reply field with its final character dropped, or an empty text.
                        if (ret[1].Contains("error"))
                        {
                            //--------------------------------
                            // ネットワークストリーム クローズ
                            //--------------------------------
                            if (ns != null) ns.Close();

                            // ---------------
                            // TCP 切断
                            // ---------------
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();

                            // -----------
                            // フラグOFF
                            // -----------
                            bolendconnect = true;
                            // This exit closes the dialog first, then shows the error from the
                            // status reply.
                            bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, (ret[ret.Length - 1].Length > 0 ? ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1) : ""), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            //--------------------------
                            // 入力部分のロック解除
                            //--------------------------
                            this.Invoke(new Action(() => icvSet.Enabled = true));
                            return;
                        }
                    }

                    // ---------------------------
                    // パケット番号インクリメント
                    // ---------------------------
                    // ---------------------------
                    // uptrーversionコマンド
                    // ---------------------------
                    if (rvcnt == 9999) rvcnt = 0;

                    // Asks for the version inside the uploaded updater; its reply is read before
                    // the dialog is released.
                    string strvervq = gc.getUpdateVersion(rvcnt.ToString("0000"));

                    j = Encoding.ASCII.GetBytes("\x02" + strvervq + "\x03");
                    ns.Write(j, 0, j.Length);

                    ret = gettcprec().Split(',');
                    // Releases the updater-check dialog after the reply arrives, so both the error
                    // path and the success path run with the dialog closed.
                    bolinputend = true;
                    // 進捗画面の終了待ち
                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    }
                    if (ret.Length > 1)
                    {
                        if (ret[1].Contains("error"))
                        {
                            //--------------------------------
                            // ネットワークストリーム クローズ
                            //--------------------------------
                            if (ns != null) ns.Close();

                            // ---------------
                            // TCP 切断
                            // ---------------
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();

                            // -----------
                            // フラグOFF
                            // -----------
                            bolendconnect = true;

                            // Same error display as after updatestart: the last field minus its
                            // final character.
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, (ret[ret.Length - 1].Length > 0 ? ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1) : ""), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            //--------------------------
                            // 入力部分のロック解除
                            //--------------------------
                            this.Invoke(new Action(() => icvSet.Enabled = true));
                            return;
                        }
                    }
                    // ---------------------------
                    // 受信データデータ切り取り
                    // ---------------------------
                    rett = "";
                    // -------------------------
                    // [0]：パケット番号
                    // [1]：ステータス
                    // [2]：コマンド名
                    // [3]：コマンド名
                    // [4]：バージョン
                    // -------------------------
                    if (ret.Length != 0)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    }
                    // -------------
                    // カウントUP
                    // -------------
                    rvcnt++;

                    // Shows the current version from txbVersion next to the updater's version from
                    // the last reply field.
                    String updatemsg = String.Format("アップデータが見つかりました。実行しますか？\n現バージョン: {0}    新バージョン: {1}", txbVersion.Text, rett);
                    DialogResult result = DialogResult.Cancel;
                    // Invoke is synchronous, so result holds the user's choice before the check
                    // below; it stays Cancel if the box returns anything else.
                    this.Invoke(new Action(() => { result = CenterMessageBox.Show(this, updatemsg, "選択", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); }));

                    stat = false;
                    if (result == DialogResult.OK)
                    {
                        // Only on OK is the third dialog opened and, later, a reboot sent.
                        stat = true;
                        bolinputend = false;
                        Task.Factory.StartNew(() =>
                        {
                            //モーダレス
                            fp.StartPosition = FormStartPosition.CenterParent;

                            this.Invoke(new Action(() => {
                                fp.Text = "アップデート";
                                fp.label1.Text = "アップデート中です。しばらくお待ちください。\n" +
                                                 "アップデート中は、ICV-400の電源を切らないで下さい。";
                                fp.label2.Text = "アップデート後は自動的に再起動しますので、取得しなおしてください。";
                                fp.ShowDialog(this);
                            }));
                            // This sleep runs on the side task only after ShowDialog returns,
                            // because Invoke blocks until the dialog closes.
                            Thread.Sleep(3000);
                        });
                    }

                    // Same instance as sc; the update and reboot commands are built from it.
                    SetCommandSettings cmd_set = sc;
                    resMsg = "";

                    // ---------------------------
                    // パケット番号インクリメント
                    // ---------------------------
                    // ---------------------------
                    // アップデート実行取消処理
                    // ---------------------------
                    if (rvcnt == 9999) rvcnt = 0;

                    // The update command is sent either way: 1 starts the update after OK, and 0
                    // cancels it so the unit drops the pending updater.
                    string strupdex = cmd_set.update(rvcnt.ToString("0000"), stat ? 1 : 0);

                    j = Encoding.ASCII.GetBytes("\x02" + strupdex + "\x03");
                    ns.Write(j, 0, j.Length);
                    // -------------
                    // カウントUP
                    // -------------
                    rvcnt++;
                    // -------------------------------
                    // 応答待ち
                    // -------------------------------
                    if (!tcprec()) throw new Exception();
                    ret = resMsg.Split(',');
                    // The reply must have a status field containing "ok"; anything else, including
                    // a single-field reply, goes to the error branch.
                    if ((ret.Length > 1) && ret[1].Contains("ok"))
                    {
                        if (stat)
                        {
                            // After the update starts, each progress reply is read in turn. A last
                            // field of "1" means success and "2" means failure. Any other
                            // non-empty value is shown as is in label2. The loop ends only on "1"
                            // or "2", or when gettcprec throws.
                            while (true)
                            {
                                ret = gettcprec().Split(',');
                                rett = "";
                                if (ret.Length != 0)
                                {
                                    if (ret[ret.Length - 1].Length > 0)
                                    {
                                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                                        if ((rett == "1") || (rett=="2"))
                                        {
                                            if(rett=="1")this.Invoke(new Action(() => fp.label2.Text = "アップデートが完了しました。自動的に再起動しますので、接続しなおしてください。"));
                                            else this.Invoke(new Action(() => fp.label2.Text = "アップデートが失敗しました。自動的に再起動しますので、接続しなおしてください。"));
                                            // Keeps the final success or failure text on the
                                            // dialog for five seconds before the loop exits and
                                            // the dialog is released.
                                            Thread.Sleep(5000);
                                            break;
                                        }
                                        else this.Invoke(new Action(() => fp.label2.Text = rett));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //--------------------------------
                        // ネットワークストリーム クローズ
                        //--------------------------------
                        if (ns != null) ns.Close();

                        // ---------------
                        // TCP 切断
                        // ---------------
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();

                        // -----------
                        // フラグOFF
                        // -----------
                        bolendconnect = true;

                        // The dialog only exists here when the user chose OK, so the worker waits
                        // on pend only in that case.
                        if (stat)
                        {
                            bolinputend = true;
                            // 進捗画面の終了待ち
                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                        }
                        // Guards both an empty split result and an empty last field before
                        // dropping the final character for the message.
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, (ret.Length > 0 ? (ret[ret.Length - 1].Length > 0 ? ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1) : "") : ""), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //--------------------------
                        // 入力部分のロック解除
                        //--------------------------
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }
                    // The reboot command is written without waiting for a reply; the connection is
                    // closed right after.
                    if (stat)
                    {
                        // ---------------------------
                        // パケット番号インクリメント
                        // ---------------------------
                        // ---------------------------
                        // reboot起動処理
                        // ---------------------------
                        if (rvcnt == 9999) rvcnt = 0;

                        string strbootreq = cmd_set.runReboot(rvcnt.ToString("0000"));

                        j = Encoding.ASCII.GetBytes("\x02" + strbootreq + "\x03");
                        ns.Write(j, 0, j.Length);
                    }

                    //--------------------------------
                    // ネットワークストリーム クローズ
                    //--------------------------------
                    if (ns != null) ns.Close();

                    // ---------------
                    // TCP 切断
                    // ---------------
                    if (tcp != null) tcp.Close();
                    Thread.Sleep(500);
                    sw.Stop();

                    // -----------
                    // フラグOFF
                    // -----------
                    bolendconnect = true;

                    // After a completed update the dialog is released here, following the
                    // five-second pause in the progress loop.
                    if (stat)
                    {
                        bolinputend = true;
                        // 進捗画面の終了待ち
                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        }
                    }

                    // After a cancel the inputs are unlocked. After an update, icvSet stays locked
                    // and the reboot, updater and execute buttons are disabled because the unit is
                    // restarting.
                    if (!stat) this.Invoke(new Action(() => icvSet.Enabled = true));
                    else
                    {
                        this.Invoke(new Action(() => btnReboot.Enabled = false));
                        this.Invoke(new Action(() => btnUpdater.Enabled = false));
                        this.Invoke(new Action(() => btnExecUpdate.Enabled = false));
                    }
                }
                catch (Exception ex)
                {
                    // Catch-all teardown, the same as the other exits but without the half-second
                    // wait.
                    if (ns != null) ns.Close();

                    // ---------------
                    // TCP 切断
                    // ---------------
                    if (tcp != null) tcp.Close();
                    sw.Stop();

                    // -----------
                    // フラグOFF
                    // -----------
                    bolendconnect = true;

                    // Releases whatever dialog stage is open and waits on pend before showing the
                    // exception text.
                    bolinputend = true;
                    // 進捗画面の終了待ち
                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    }

                    // Shows ex.Message, so the plain Exception thrown after a failed tcprec shows
                    // the framework's default text.
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    //--------------------------
                    // 入力部分のロック解除
                    //--------------------------
                    if (!stat) this.Invoke(new Action(() => icvSet.Enabled = true));
                    else
                    {
                        // Uses the same rule as the normal end: once the user has accepted the
                        // update, the buttons stay disabled rather than unlocking icvSet.
                        this.Invoke(new Action(() => btnReboot.Enabled = false));
                        this.Invoke(new Action(() => btnUpdater.Enabled = false));
                        this.Invoke(new Action(() => btnExecUpdate.Enabled = false));
                    }
                }
            });

        }

        /// <summary>
        /// Returns the MD5 of the file at path as 32 lowercase hex characters. The upload step
        /// compares it with the hash the unit reports for the uploaded file.
        /// </summary>
        public string md5_calc(string path)
        {
            // FileShare.Read lets other readers keep the file open while it is hashed; ComputeHash
            // reads the stream to its end.
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            byte[] bs = md5.ComputeHash(fs);

            md5.Clear();
            fs.Close();

            StringBuilder sb = new StringBuilder();

            foreach (byte b in bs)
            {
                // "x2" gives two lowercase hex digits per byte, so 0x0A becomes "0a" and 16 bytes
                // give 32 characters.
                sb.Append(b.ToString("x2"));
            }

            return sb.ToString();
        }


        //OnTxTextChanged
        private void txbUpdatePath_TextChanged(object sender, EventArgs e)
        {
            // An empty path keeps the execute button enabled, so a click reaches the "enter a file
            // name" message instead of doing nothing.
            if (txbUpdaterPath.Text.Length == 0) btnExecUpdate.Enabled = true;
            else
            {
                // Enables the button for either updater name on its own or at the end of a path
                // after a backslash. The length checks keep Substring in range, and
                // "\\icv400update.zip" is 17 characters and "\\icv400h1update.zip" is 19. The
                // comparison is case-sensitive, and the model-specific name rule is only checked
                // on click.
                if(txbUpdaterPath.Text.Length == 16 && txbUpdaterPath.Text == "icv400update.zip" || 
                    txbUpdaterPath.Text.Length == 18 && txbUpdaterPath.Text == "icv400h1update.zip" ||
                    txbUpdaterPath.Text.Length > 16 && txbUpdaterPath.Text.Substring(txbUpdaterPath.Text.Length - 17) == "\\icv400update.zip" ||
                    txbUpdaterPath.Text.Length > 18 && txbUpdaterPath.Text.Substring(txbUpdaterPath.Text.Length - 19) == "\\icv400h1update.zip") btnExecUpdate.Enabled = true;
                else btnExecUpdate.Enabled = false;
            }
        }

        private void txbUpdaterPath_DragDrop(object sender, DragEventArgs e)
        {
            // Files dropped from Explorer arrive as a string array of full paths.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // An empty drop leaves the box unchanged.
            if (files.Length == 0) return;

            TextBox tb = sender as TextBox;
            if (tb == null)
            {
                return;
            }
            // Clearing first makes the next assignment always change the text, so TextChanged runs
            // its validation even when the same path is dropped again.
            tb.Text = "";
            // Only the first of several dropped files is used.
            tb.Text = files[0];

            return;
        }

        /// <summary>
        /// Allows a drop only when the drag carries files and the first path exists as a file. A
        /// folder fails File.Exists and is refused.
        /// </summary>
        private void txbUpdaterPath_DragEnter(object sender, DragEventArgs e)
        {
            string[] drags = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                foreach (string path in drags)
                {
                    // ドロップされたときにファイルが存在しない場合は、処理を中止する
                    if (!File.Exists(path))
                        return;
                    // Only the first path is checked; the loop exits after it.
                    break;
                }

                // Setting Copy is what lets the DragDrop handler receive the drop.
                e.Effect = DragDropEffects.Copy;
            }
        }
        /// <summary>
        /// Asks for confirmation before a user deletes a grid row; an index of -1 is skipped
        /// without asking.
        /// </summary>
        private void dgvUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // フッタまたはヘッダ行であれば何もしない
            if (e.Row.Index == -1)
                return;
            // 他の行であれば、本当に削除して良いか確認する。
            if (MessageBox.Show("実行しますか？", "行の削除",
                    MessageBoxButtons.YesNo) == DialogResult.No) {
                // Cancelling keeps the row and suppresses the later UserDeletedRow event for it.
                e.Cancel = true; // 削除をキャンセルする
            }
        }


        // DataGridViewのUserDeletedRowイベント
        private void dgvUserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // フッタまたはヘッダ行であれば何もしない
            if (e.Row.Index == -1)
                return;
        }
        #region DataGridView_RowAdded
        // DataGridViewのCellContentClickイベント
        private void dgvCameraSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // フッタまたはヘッダ行であれば何もしない
            if (e.RowIndex == -1)
            {
            }
        }
        // DataGridViewのPreviewKeyDownイベント
        private void dgvCameraSettings_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        // Defaultの値を使用
        private void dgvCameraSettings_DefaultValueNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Reads the new row's index and sets no values, so the row keeps the grid's own
            // defaults.
            int index = e.Row.Index;
        }
#endregion
    }
}
