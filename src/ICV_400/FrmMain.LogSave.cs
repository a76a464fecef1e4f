/*
 * Fetches a log archive from the connected device and saves it to the folder typed in txbLogPath;
 * a few small form handlers sit alongside. The button handler checks the path on the UI thread,
 * then does all network work on a background task. That task opens a TCP command channel, checks
 * the model name and firmware version, and asks the device to prepare the log. It then either
 * reuses a cached copy in dirDownload whose hash matches the device, or downloads a fresh copy
 * over FTP and verifies its hash. Progress shows in a modal frmProgressMain, and the shared fields
 * ns, tcp, sw, bolendconnect, bolinputend and proto_name are used with the form's connection
 * helpers. rbt_textChanged keeps three entries of listTimeSettings in step with a time picker and
 * a combo box.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Every exit from the background task follows the same shutdown order: close ns and tcp,
        /// stop sw, set bolendconnect and bolinputend, wait until frm1.pend is true, then show any
        /// message and re-enable icvSet. Because of this order a message box appears only after the
        /// progress form has set pend.
        /// </summary>
        private void btnLogGet_Click(object sender, EventArgs e)
        {
            frmProgressMain frm1;
            // log_mode picks which archive is fetched: 0 gives icv400log.zip and 1 gives
            // icv400log_all.zip. It is also passed to the getlog, getHash and getLogSize commands.
            int log_mode = 0;
            // logfile_flg is 1 while a cached copy in dirDownload can still be reused, and 0 once
            // a fresh download is needed.
            int logfile_flg = 0;
            string logfname = "";
            string downfile = "";
            string dlogpath = "";
            // Accepts only an existing absolute drive path of at least three characters with ":\"
            // at positions 1–2: "D:\logs" passes, while "logs" or "\\server\share" fail. The
            // length test runs first, so Substring never runs on a string shorter than three.
            if (txbLogPath.Text.Length < 3 || (txbLogPath.Text.Length >= 3 && txbLogPath.Text.Substring(1, 2) != @":\") || !Directory.Exists(txbLogPath.Text))
                CenterMessageBox.Show(this, "ログを保存するパスを指定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // If neither radio button is checked, log_mode keeps its default of 0; if both
                // were checked, radioButton2 would win because it is tested last.
                if (radioButton1.Checked == true)
                {
                    log_mode = 0;
                }
                if (radioButton2.Checked == true)
                {
                    log_mode = 1;
                }
                if (log_mode == 0)
                    logfname = "icv400log.zip";
                else if (log_mode == 1)
                    logfname = "icv400log_all.zip";

                // Adds a separator only when the path lacks a trailing backslash, so "D:\logs" and
                // "D:\logs\" both give "D:\logs\icv400log.zip".
                if (txbLogPath.Text.Substring(txbLogPath.Text.Length - 1, 1) != @"\")
                    dlogpath = txbLogPath.Text + @"\" + logfname;
                else
                    dlogpath = txbLogPath.Text + logfname;

                // Declining the overwrite prompt ends the handler before any connection is made.
                if (File.Exists(dlogpath))
                {
                    string s31 = string.Format("保存済みのログファイル{0}が存在します。上書きしますか？", logfname);
                    if (MessageBox.Show(s31, "上書き選択", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        CenterMessageBox.Show(this, "保存済みのログファイルを移動、削除または名称変更するか、ログを保存するパスを変更してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // dirDownload is joined to the file name with no separator added, so its value
                // must already end in a backslash.
                downfile = dirDownload + logfname;
                // A missing cache folder or file leaves logfile_flg at 0, which forces a download
                // later.
                if (Directory.Exists(dirDownload))
                {
                    if (File.Exists(downfile))
                        logfile_flg = 1;
                    else
                        logfile_flg = 0;
                }

                // The progress form is created here but shown from a separate task that marshals
                // ShowDialog onto the UI thread. While ShowDialog blocks inside that Invoke, the
                // outer task goes on with the transfer.
                frm1 = new frmProgressMain();
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // UI controls are touched only through Invoke because this code runs on a
                        // pool thread.
                        this.Invoke(new Action(() => { icvSet.Enabled = false; }));

                        // Endconnect is started on its own task with 3600.0 and is not awaited.
                        Task.Factory.StartNew(() => this.Endconnect(3600.0));
                        // bolinputend is cleared before the session starts and set back to true on
                        // every exit path.
                        bolinputend = false;
                        Task.Factory.StartNew(() =>
                        {
                            frm1.StartPosition = FormStartPosition.CenterParent;
                            this.Invoke(new Action(() =>
                            {
                                frm1.Text = "ダウンロード";
                                frm1.label1.Text = "ダウンロード中です。しばらくお待ちください。\n取得中は、ICV-400の電源を切らないで下さい。";
                                frm1.label2.Text = "ダウンロードの時間は、ネットワーク帯域やログファイルのサイズにより変わります。";
                                frm1.ShowDialog(this);
                            }));
                        });

                        //TCP接続
                        int command_seq1 = 0;
                        byte[] send_bytes1 = null;
                        string[] sl1;
                        string str_val1 = "";
                        long file_size1 = 0;

                        GetCommandSettings cmd5;
                        cmd5 = new GetCommandSettings();
                        // tcpopen is called with 600000; a false result ends the task with a
                        // message about the address, power and cable.
                        if (this.tcpopen(600000) == false)
                        {
                            if (ns != null)
                                ns.Close();

                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();

                            this.bolendconnect = true;
                            this.bolinputend = true;
                            while (frm1.pend == false)
                                Thread.Sleep(10);
                            this.Invoke(new Action(() => { CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
                            this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                            return;
                        }
                        if (command_seq1 == 9999)
                            command_seq1 = 0;
                        // Each command is framed as ASCII bytes between STX (0x02) and ETX (0x03)
                        // and written straight to ns.
                        string com_send1 = cmd5.getName(command_seq1.ToString("0000"));
                        send_bytes1 = Encoding.ASCII.GetBytes(Convert.ToChar(0x02) + com_send1 + Convert.ToChar(0x03));
                        ns.Write(send_bytes1, 0, send_bytes1.Length);
                        // Replies are split on commas. The value is the last field with its final
                        // character dropped, so a last field "abcX" yields "abc". An empty last
                        // field leaves str_val1 as "".
                        sl1 = gettcprec().Split(',');
                        str_val1 = "";
                        if (sl1.Length > 0)
                            if (sl1[sl1.Length - 1].Length > 0)
                                str_val1 = sl1[sl1.Length - 1].Substring(0, sl1[sl1.Length - 1].Length - 1);
                        command_seq1++;

                        // Rejects any reply whose first seven characters differ from the expected
                        // model prefix. The length test keeps Substring from throwing on shorter
                        // replies.
                        if (str_val1.Length < 7 || str_val1.Substring(0, 7) != "ICV-400")
                        {
                            if (ns != null)
                                ns.Close();

                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();

                            this.bolendconnect = true;
                            this.bolinputend = true;
                            while (frm1.pend == false)
                                Thread.Sleep(10);
                            this.Invoke(new Action(() => { CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                            this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                            return;
                        }
                        else
                        {
                            // proto_name is stored on the form and checked here, and again for the
                            // version override below.
                            proto_name = str_val1;
                            // One model variant is refused outright with its own message.
                            if (proto_name == "ICV-400-S1M")
                            {
                                if (ns != null)
                                    ns.Close();

                                if (tcp != null)
                                    tcp.Close();
                                Thread.Sleep(500);
                                sw.Stop();

                                this.bolendconnect = true;
                                this.bolinputend = true;
                                while (frm1.pend == false)
                                    Thread.Sleep(10);
                                this.Invoke(new Action(() => { CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                                this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                                return;
                            }
                        }

                        if (command_seq1 == 9999)
                            command_seq1 = 0;
                        string com_send12 = cmd5.version(command_seq1.ToString("0000"));
                        send_bytes1 = Encoding.ASCII.GetBytes(Convert.ToChar(0x02) + com_send12 + Convert.ToChar(0x03));
                        ns.Write(send_bytes1, 0, send_bytes1.Length);
                        sl1 = gettcprec().Split(',');
                        str_val1 = "";
                        // The version reply is read only when it has exactly five fields. Any
                        // other shape leaves str_val1 empty, so ver_log1 stays 1 and the firmware
                        // check below fails.
                        if (sl1.Length == 5)
                            if (sl1[sl1.Length - 1].Length > 0)
                                str_val1 = sl1[sl1.Length - 1].Substring(0, sl1[sl1.Length - 1].Length - 1);
                        command_seq1++;

                        double ver_log1 = 1;
                        if (str_val1.Length > 0)
                            ver_log1 = double.Parse(str_val1);

                        // For this model the reported version is replaced by a fixed value above
                        // 2, so the firmware test always passes for it.
                        if (proto_name == "ICV-400-H1")
                            ver_log1 = 2.049999952316284;
                        // Versions below 2 end the task: a reply of "1.50" fails, while "2.00"
                        // passes.
                        if (ver_log1 < 2)
                        {
                            if (ns != null)
                                ns.Close();

                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();

                            this.bolendconnect = true;
                            this.bolinputend = true;
                            while (frm1.pend == false)
                                Thread.Sleep(10);
                            this.Invoke(new Action(() => { CenterMessageBox.Show(this, "ICV-400がログ表示に対応していません。\nICV-400のFWをVer.2.00以降にしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                            this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                            return;
                        }

                        // getlog is sent with log_mode. If tcprec reports failure, a plain
                        // Exception is thrown and handled by the catch block below.
                        SetCommandSettings cmd34 = new SetCommandSettings();
                        string com_send34 = cmd34.getlog(command_seq1.ToString("0000"), log_mode);
                        send_bytes1 = Encoding.ASCII.GetBytes(Convert.ToChar(0x02) + com_send34 + Convert.ToChar(0x03));
                        ns.Write(send_bytes1, 0, send_bytes1.Length);
                        command_seq1++;
                        if (this.tcprec() == false)
                            throw new Exception();

                        // A cached copy is reused only when md5_calc of that file equals the hash
                        // the device returns for getHash. The request uses log_mode + 1, so mode 0
                        // asks for 1 and mode 1 for 2. Any mismatch, including an empty reply,
                        // clears logfile_flg.
                        if (logfile_flg == 1)
                        {
                            string saved_log_hash = md5_calc(downfile);
                            if (command_seq1 == 9999)
                                command_seq1 = 0;

                            string com_send43 = cmd5.getHash(command_seq1.ToString("0000"), log_mode + 1);
                            send_bytes1 = Encoding.ASCII.GetBytes(Convert.ToChar(0x02) + com_send43 + Convert.ToChar(0x03));
                            ns.Write(send_bytes1, 0, send_bytes1.Length);
                            sl1 = gettcprec().Split(',');
                            str_val1 = "";
                            if (sl1.Length > 0)
                                if (sl1[sl1.Length - 1].Length > 0)
                                    str_val1 = sl1[sl1.Length - 1].Substring(0, sl1[sl1.Length - 1].Length - 1);
                            command_seq1++;

                            if (saved_log_hash != str_val1)
                                logfile_flg = 0;
                        }

                        // file_size1 comes from the device's getLogSize reply when downloading, or
                        // from the cached file's length when reusing. An empty reply leaves it at
                        // 0.
                        if (logfile_flg == 0)
                        {
                            if (command_seq1 == 9999)
                                command_seq1 = 0;
                            string com_send17 = cmd5.getLogSize(command_seq1.ToString("0000"), log_mode);
                            send_bytes1 = Encoding.ASCII.GetBytes(Convert.ToChar(0x02) + com_send17 + Convert.ToChar(0x03));
                            ns.Write(send_bytes1, 0, send_bytes1.Length);
                            sl1 = gettcprec().Split(',');
                            str_val1 = "";
                            if (sl1.Length > 0)
                                if (sl1[sl1.Length - 1].Length > 0)
                                    str_val1 = sl1[sl1.Length - 1].Substring(0, sl1[sl1.Length - 1].Length - 1);
                            command_seq1++;
                            if (str_val1.Length > 0)
                                file_size1 = Convert.ToInt64(str_val1);
                        }
                        else
                        {
                            FileInfo fi = new FileInfo(downfile);
                            file_size1 = fi.Length;
                        }

                        int drive_flg = 0;
                        int storage_size_flg = 0;
                        // Finds the drive whose root, such as "D:\", matches the first three
                        // characters of the save path, ignoring case. It flags the drive when the
                        // file size is greater than or equal to its free space.
                        foreach (var buf3 in System.IO.Directory.GetLogicalDrives())
                        {
                            if (string.Equals(buf3, txbLogPath.Text.Substring(0, 3), StringComparison.OrdinalIgnoreCase))
                            {
                                System.IO.DriveInfo di1 = new System.IO.DriveInfo(buf3);
                                if (file_size1 >= di1.AvailableFreeSpace)
                                    storage_size_flg = 1;
                                drive_flg = 1;
                                break;
                            }
                        }

                        // A missing drive or too little space aborts. The space message takes
                        // priority and shows the size with thousand separators, so 1234567 appears
                        // as "1,234,567".
                        if (drive_flg == 0 || storage_size_flg == 1)
                        {
                            if (ns != null)
                                ns.Close();

                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();

                            this.bolendconnect = true;
                            this.bolinputend = true;
                            while (frm1.pend == false)
                                Thread.Sleep(10);
                            var msg = "";
                            if (storage_size_flg == 1)
                                msg = string.Format("ドライブの空き容量が足りません。\nログファイルサイズは、{0}Byteです。", file_size1.ToString("N0"));
                            else if (drive_flg == 0)
                                msg = "指定したログ保存パスのドライブがありません。ログ保存パスを設定し直してください。";
                            this.Invoke(new Action(() => { CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                            this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                            return;
                        }

                        if (logfile_flg == 0)
                        {
                            // The archive is fetched by FTP from the address in txbIP, using
                            // binary, active mode and no keep-alive. It is written straight to
                            // dlogpath, replacing any existing file there.
                            Uri address2 = new Uri("ftp://" + txbIP.Text + "/download_file/" + logfname);
                            FtpWebRequest request1 = (FtpWebRequest)WebRequest.Create(address2);
                            request1.Credentials = new NetworkCredential("icv400", "<FTP_PASSWORD>");
                            request1.Method = WebRequestMethods.Ftp.DownloadFile;//ダウンロードを指定する
                            request1.KeepAlive = false;//処理終了と同時にサーバと切断
                            request1.UseBinary = true;//バイナリモードで転送する
                            request1.UsePassive = false;//パッシブモードを使わない

                            //サーバから送信されるレスポンスを取得
                            FtpWebResponse ftpRes1 = (FtpWebResponse)request1.GetResponse();
                            Stream resStream1 = ftpRes1.GetResponseStream();//サーバから送信されたストリームを取り出す

                            // ファイルストリームを開く
                            FileStream fs1 = new FileStream(dlogpath, FileMode.Create, FileAccess.Write);

                            // ファイルにダウンロードしたデータを書き込む
                            byte[] bs1 = new byte[1024];
                            // Copies in 1024-byte chunks until Read returns 0, writing only the
                            // log2 bytes actually read.
                            int log2 = 0;
                            while (true)
                            {
                                log2 = resStream1.Read(bs1, 0, bs1.Length);
                                if (log2 == 0)
                                {
                                    break;
                                }
                                else
                                {
                                    fs1.Write(bs1, 0, log2);
                                }
                            }
                            fs1.Close();//ファイルストリームを閉じる
                            resStream1.Close();//レスポンスストリームを閉じる

                            //結果をコンソール表示
                            Console.WriteLine("{0}: {1}", ftpRes1.StatusCode, ftpRes1.StatusDescription);

                            ftpRes1.Close();

                            // After the download, md5_calc of the saved file must match the
                            // device's getHash reply. On a mismatch the session is shut down and
                            // the saved file is deleted, so no unverified archive is left at the
                            // save path.
                            string download_log_hash = md5_calc(dlogpath);
                            if (command_seq1 == 9999)
                                command_seq1 = 0;
                            string com_send43 = cmd5.getHash(command_seq1.ToString("0000"), log_mode + 1);
                            send_bytes1 = Encoding.ASCII.GetBytes(Convert.ToChar(0x02) + com_send43 + Convert.ToChar(0x03));
                            ns.Write(send_bytes1, 0, send_bytes1.Length);
                            sl1 = gettcprec().Split(',');
                            str_val1 = "";
                            if (sl1.Length > 0)
                                if (sl1[sl1.Length - 1].Length > 0)
                                    str_val1 = sl1[sl1.Length - 1].Substring(0, sl1[sl1.Length - 1].Length - 1);
                            command_seq1++;

                            if (download_log_hash != str_val1)
                            {
                                if (ns != null)
                                    ns.Close();
                                if (tcp != null)
                                    tcp.Close();
                                Thread.Sleep(500);
                                sw.Stop();

                                this.bolendconnect = true;
                                this.bolinputend = true;
                                while (frm1.pend == false)
                                    Thread.Sleep(10);
                                this.Invoke(new Action(() => { CenterMessageBox.Show(this, "ファイルのハッシュ値が一致しません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                                this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                                if (File.Exists(dlogpath))
                                    File.Delete(dlogpath);
                                return;
                            }

                            // A verified download shuts the session down here and re-enables
                            // icvSet.
                            if (ns != null)
                                ns.Close();
                            if (tcp != null)
                                tcp.Close();
                            sw.Stop();

                            this.bolendconnect = true;
                            this.bolinputend = true;
                            while (frm1.pend == false)
                                Thread.Sleep(10);
                            this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                        }
                        else
                        {
                            // Copies the cached file to the save path, overwriting any file there.
                            // The name is the third backslash-separated part of downfile:
                            // "C:\cache\" + logfname splits into "C:", "cache" and the file name,
                            // and the file name is taken.
                            string[] buf2 = downfile.Split(new string[] { @"\" }, StringSplitOptions.None);
                            string dpath = "";
                            if (txbLogPath.Text.Substring(txbLogPath.Text.Length - 1, 1) != @"\")
                                dpath = txbLogPath.Text + @"\" + buf2[2];
                            else
                                dpath = txbLogPath.Text + buf2[2];
                            File.Copy(downfile, dpath, true);
                        }

                        // Both the download branch and the copy branch reach this shutdown.
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        sw.Stop();

                        this.bolendconnect = true;
                        this.bolinputend = true;
                        while (frm1.pend == false)
                            Thread.Sleep(10);
                        this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                    }
                    catch (Exception ex)
                    {
                        // Any exception goes through the same shutdown and has its Message shown,
                        // including the one thrown when tcprec fails, FTP errors and file I/O
                        // errors.
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        sw.Stop();

                        this.bolendconnect = true;
                        this.bolinputend = true;
                        while (frm1.pend == false)
                            Thread.Sleep(10);
                        this.Invoke(new Action(() => { CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                        this.Invoke(new Action(() => { icvSet.Enabled = true; }));
                    }
                });
            }
        }


        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox11_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only while bolTime is true, and clears it during the update, so changes that arrive
        /// while it is false are ignored. It takes the first two ':'-separated parts of
        /// dtprbttime.Text and the combo box's selected index.
        /// </summary>
        private void rbt_textChanged(object sender, EventArgs e)
        {
            if (bolTime == true)
            {
                bolTime = false;
                var timestr = dtprbttime.Text.Split(':');
                // With fewer than seven entries the three values are appended, so a list of 6
                // grows to 9 with them at indexes 6–8. Otherwise indexes 6, 7 and 8 are
                // overwritten in place.
                if (listTimeSettings.Count < 7)
                {
                    listTimeSettings.Add(timestr[0]);
                    listTimeSettings.Add(timestr[1]);
                    listTimeSettings.Add(Convert.ToString(rbtmodecb.SelectedIndex));
                }
                else
                {
                    listTimeSettings[6] = timestr[0];
                    listTimeSettings[7] = timestr[1];
                    listTimeSettings[8] = Convert.ToString(rbtmodecb.SelectedIndex);
                }
                bolTime = true;
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only when disposing is true; base
            // Form cleanup always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




    }
}
