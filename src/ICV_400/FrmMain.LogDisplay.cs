/*
 * Fetches the device's log archive, shows its SYSTEM entries in the dgvLog grid, and lets the user
 * pick a log folder. The log handler does its work on a background task. It opens the TCP link and
 * checks the device name and firmware format over framed command/reply exchanges. It then asks the
 * device to build a log archive and gets its hash, and downloads the zip over FTP unless a cached
 * copy already matches that hash. After checking the MD5, it unzips the archive, decompresses the
 * rotated gzip logs, and writes the filtered entries to a tab-separated text file that then fills
 * the grid. State shared with the rest of the form includes ns, tcp, sw, bolendconnect,
 * bolinputend and proto_name, and every UI change goes through Invoke because the work runs off
 * the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Sockets;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        #region 【ログの表示】

        /// <summary>
        /// The whole retrieval runs on a worker task so the UI thread stays free, and the handler
        /// returns as soon as the task starts. An open remote-control form is closed first.
        /// </summary>
        private void btnLogDisp_Click(object sender, EventArgs e)
        {
            if (frmRmtCtrl != null && !frmRmtCtrl.IsDisposed)
                frmRmtCtrl.Close();
            // The progress dialog is created here but shown only after the device checks pass;
            // later exits poll its pend flag before showing their own message box.
            frmProgressMain fp = new frmProgressMain();
            // These paths are built by plain concatenation, so dirDownload must end with a path
            // separator. The display file sits in the extract folder and is rebuilt on each run.
            string extpath = dirDownload + "extract";
            string logdisppath = extpath + "\\" + "icv400logdisp.txt";
            Task.Factory.StartNew(() =>
            {
                // Records whether the progress dialog task was launched, so the outer catch waits
                // for fp.pend only when a dialog exists to finish.
                bool bolDlgStarted = false;
                try
                {
                    //設定の取得ボタンを無効に
                    this.Invoke(new Action(() => icvSet.Enabled = false));

                    //プログレスバー.
                    Task.Factory.StartNew(() => Endconnect(3600));

                    // logi is the sequence number sent with each command, formatted as four digits
                    // (0 gives "0000", 12 gives "0012"). It is reset to 0 when it reaches 9999
                    // before a send.
                    int logi = 0;
                    byte[] tmp = null;
                    string[] recs = null;
                    string recdat = "";
                    string strcmd;
                    GetCommandSettings CmdGSet = new GetCommandSettings();

                    //接続開始

                    //接続
                    if (tcpopen(600000) == false)
                    {
                        // On connection failure the stream and client are closed, sw is stopped
                        // and bolendconnect is set. The same teardown is repeated at the other
                        // exits before the message box is shown and icvSet is re-enabled.
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();
                        bolendconnect = true;

                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));

                        //設定の取得ボタンを有効に
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }
                    if (logi == 9999) logi = 0;
                    strcmd = CmdGSet.getName(logi.ToString("0000"));
                    // Commands go out as ASCII framed by 0x02 before and 0x03 after the command
                    // text, and gettcprec reads the reply back.
                    tmp = Encoding.ASCII.GetBytes("\x02" + strcmd + "\x03");
                    ns.Write(tmp, 0, tmp.Length);
                    // The reply is split on commas, and the value is the last field with its final
                    // character dropped; for example, a reply ending ",ABC7" gives "ABC". An empty
                    // last field leaves recdat as "".
                    recs = gettcprec().Split(',');
                    recdat = "";
                    if (recs.Length != 0 && recs[recs.Length - 1].Length > 0)
                        recdat = recs[recs.Length - 1].Substring(0, recs[recs.Length - 1].Length - 1);
                    logi++;

                    //プロトコル名確認
                    if (recdat.Length < 7 || recdat.Substring(0, 7) != "ICV-400")
                    {
                        // Reached when the reply is shorter than seven characters or does not
                        // begin with the expected model prefix; the run ends here.
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();
                        bolendconnect = true;
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //設定の取得ボタンを有効に
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;

                    }
                    // The full reply is kept in proto_name. One exact variant is refused just
                    // below, and another is treated as version 2.05 whatever it reports.
                    proto_name = recdat;

                    //****規格外の機器****//
                    if (proto_name == "ICV-400-S1M")
                    {
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();
                        bolendconnect = true;
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //設定の取得ボタンを有効に
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }

                    //バージョン確認.
                    if (logi == 9999) logi = 0;
                    strcmd = CmdGSet.version(logi.ToString("0000"));
                    tmp = Encoding.ASCII.GetBytes("\x02" + strcmd + "\x03");
                    ns.Write(tmp, 0, tmp.Length);
                    recs = gettcprec().Split(',');
                    recdat = "";
                    // Unlike the other replies, the version is taken only when the reply has
                    // exactly five comma fields. Otherwise recdat stays empty, formatVerDbl keeps
                    // its default of 1, and the check below rejects the device.
                    if (recs.Length == 5 && recs[recs.Length - 1].Length > 0)
                        recdat = recs[recs.Length - 1].Substring(0, recs[recs.Length - 1].Length - 1);
                    logi++;
                    // double.Parse follows the current culture, so a reply such as "2.05" reads as
                    // 2.05 only where '.' is the decimal separator.
                    double formatVerDbl = 1;
                    if (recdat.Length > 0)
                        formatVerDbl = double.Parse(recdat);
                    //****規格外の機器****//
                    if (proto_name == "ICV-400-H1")
                        formatVerDbl = 2.05;
                    // Formats below 2 cannot serve the log: for example, "1.50" gives 1.5 and
                    // stops here, while "2.00" gives 2.0 and continues.
                    if (formatVerDbl < 2)
                    {
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();
                        bolendconnect = true;
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400がログ表示に対応していません。\nICV-400のFWをVer.2.00以上にしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //設定の取得ボタンを有効に
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;

                    }

                    // bolinputend is cleared before the dialog appears. The exits below that set
                    // it back to true then wait for fp.pend before showing a message.
                    bolinputend = false;
                    bolDlgStarted = true;

                    // Invoke blocks until its delegate ends, and ShowDialog is modal. The dialog
                    // is therefore launched from its own task; otherwise this worker would stall
                    // until the dialog closed.
                    Task.Factory.StartNew(() =>
                    {
                        fp.StartPosition = FormStartPosition.CenterParent;
                        this.Invoke(new Action(() =>
                        {
                            fp.Text = "ダウンロード";
                            fp.label1.Text = "ダウンロード中です。しばらくお待ちください。\n" +
                                "取得中は、ICV-400の電源を切らないで下さい。";
                            fp.label2.Text = "ダウンロードの時間は、ネットワーク帯域やログファイルのサイズにより変わります。";
                            fp.ShowDialog(this);
                        }));
                    });


                    //ログファイルを生成
                    SetCommandSettings CmdSet = new SetCommandSettings();

                    // Asks the device to generate the log archive. A false result from tcprec
                    // throws a plain Exception, which the outer catch reports.
                    strcmd = CmdSet.getlog(logi.ToString("0000"), 0);
                    tmp = Encoding.ASCII.GetBytes("\x02" + strcmd + "\x03");
                    ns.Write(tmp, 0, tmp.Length);
                    logi++;
                    if (!this.tcprec())
                        throw (new Exception());


                    //ハッシュを取得
                    if (logi == 9999) logi = 0;
                    // Hash1 is the device's hash of the archive. The local MD5 is compared to it
                    // twice: to skip a redundant download and to verify a fresh one.
                    strcmd = CmdGSet.getHash(logi.ToString("0000"), 1);
                    tmp = Encoding.ASCII.GetBytes("\x02" + strcmd + "\x03");
                    ns.Write(tmp, 0, tmp.Length);
                    recs = gettcprec().Split(',');
                    recdat = "";
                    if (recs.Length != 0 && recs[recs.Length - 1].Length > 0)
                        recdat = recs[recs.Length - 1].Substring(0, recs[recs.Length - 1].Length - 1);
                    logi++;
                    string Hash1 = recdat;


                    //ダウンロード開始.
                    string fileDownload = dirDownload + "icv400log.zip";
                    string hash = "";
                    int fileFlag = 0;
                    long logsize = 0;
                    // A cached zip whose MD5 equals Hash1 is reused. fileFlag 1 means a download
                    // is needed, either because no zip exists or because a mismatched one was just
                    // deleted.
                    if (File.Exists(fileDownload))
                    {
                        hash = md5_calc(fileDownload);
                        if (Hash1 != hash)
                        {
                            File.Delete(fileDownload);
                            fileFlag = 1;
                        }
                    }
                    else
                        fileFlag = 1;
                    if (fileFlag == 1)
                    {
                        if (logi == 9999) logi = 0;
                        // The device reports the log size in bytes, used only for the free-space
                        // test. An empty reply leaves logsize at 0.
                        strcmd = CmdGSet.getLogSize(logi.ToString("0000"), 0);
                        tmp = Encoding.ASCII.GetBytes("\x02" + strcmd + "\x03");
                        ns.Write(tmp, 0, tmp.Length);
                        recs = gettcprec().Split(',');
                        recdat = "";
                        if (recs.Length != 0 && recs[recs.Length - 1].Length > 0)
                            recdat = recs[recs.Length - 1].Substring(0, recs[recs.Length - 1].Length - 1);
                        logi++;

                        if (recdat.Length > 0)
                            logsize = Convert.ToInt64(recdat);

                        int dver = 0;
                        // The download path's root is matched against the logical drives. If none
                        // matches, dver stays 0 and the test is skipped. For example, 5,000,000
                        // bytes needed with 4,000,000 free sets dver to 1, and the message shows
                        // "5,000,000" through the N0 format.
                        string dpath = Path.GetPathRoot(Path.GetFullPath(fileDownload));
                        foreach (string drive in Directory.GetLogicalDrives())
                        {
                            if (drive == dpath)
                            {
                                DriveInfo di = new DriveInfo(drive);
                                if (logsize >= di.AvailableFreeSpace)
                                    dver = 1;
                                break;
                            }
                        }
                        if (dver == 1)
                        {
                            if (ns != null)
                                ns.Close();
                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            sw.Stop();
                            bolendconnect = true;
                            string strmessage = String.Format("ドライブの空き容量が足りません。\nログファイルサイズは、{0}Byteです。", logsize.ToString("N0"));
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, strmessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            //設定の取得ボタンを有効に
                            this.Invoke(new Action(() => icvSet.Enabled = true));
                            return;
                        }

                        // The remote path comes from the IP text box plus a fixed file location.
                        // Before the transfer, dirDownload is emptied (including the extract
                        // subfolder and any older zip), or it is created if it is absent.
                        Uri downloadPath = new Uri("ftp://" + txbIP.Text + "/download_file/icv400log.zip");
                        //保存先のフォルダ確認.
                        if (Directory.Exists(dirDownload))
                        {
                            //フォルダ内にあるファイルとディレクトリを列挙する
                            DirectoryInfo di = new DirectoryInfo(dirDownload);

                            //ファイルを列挙する
                            foreach (FileInfo f in di.EnumerateFiles())
                            {
                                //削除
                                f.Delete();
                            }

                            //ディレクトリを列挙する
                            DirectoryInfo[] dirs = di.GetDirectories();
                            // Each subfolder's top-level files are deleted first, then
                            // Delete(true) removes the subfolder along with anything still inside
                            // it.
                            foreach (DirectoryInfo f in di.EnumerateDirectories())
                            {
                                //先に、ディレクトリの中身を再帰的に削除
                                foreach (FileInfo f2 in f.EnumerateFiles())
                                {
                                    //削除
                                    f2.Delete();
                                }
                                //ディレクトリを削除
                                f.Delete(true);
                            }
                        }
                        else
                        {
                            //ディレクトリがない場合は作る
                            Directory.CreateDirectory(dirDownload);
                        }
                        // Requests a binary download in active mode without keeping the connection
                        // alive. The response stream is then copied into the zip in 1 KB chunks
                        // until Read returns 0.
                        var ftpReq = (FtpWebRequest)WebRequest.Create(downloadPath);
                        ftpReq.Credentials = new NetworkCredential("icv400", "<FTP_PASSWORD>");
                        ftpReq.Method = WebRequestMethods.Ftp.DownloadFile;
                        ftpReq.KeepAlive = false;
                        ftpReq.UseBinary = true;
                        ftpReq.UsePassive = false;

                        var ftpRes = (FtpWebResponse)ftpReq.GetResponse();
                        var resStrm = ftpRes.GetResponseStream();
                        var fs = new FileStream(fileDownload, FileMode.Create, FileAccess.Write);

                        var buf = new byte[1024];
                        while (true)
                        {
                            var len = resStrm.Read(buf, 0, buf.Length);
                            if (len == 0)
                            {
                                break;
                            }
                            fs.Write(buf, 0, len);
                        }

                        // The file is closed before hashing so md5_calc reads the complete
                        // content.
                        fs.Close();
                        resStrm.Close();

                        // The FTP status is only written to the console; the hash comparison below
                        // decides whether the download is accepted.
                        Console.WriteLine("{0}: {1}", ftpRes.StatusCode, ftpRes.StatusDescription);
                        ftpRes.Close();
                    }
                    //Md5の計算する
                    hash = md5_calc(fileDownload);
                    // Runs for both a reused and a freshly downloaded zip; for a reused one it
                    // repeats the earlier comparison.
                    if (hash != Hash1)
                    {
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();
                        Thread.Sleep(500);
                        sw.Stop();
                        bolendconnect = true;
                        bolinputend = true;
                        while (!fp.pend)
                            Thread.Sleep(10);
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ファイルのハッシュ値が一致しません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        //設定の取得ボタンを有効に
                        this.Invoke(new Action(() => icvSet.Enabled = true));
                        return;
                    }

                    //ファイル解凍
                    if (System.IO.Directory.Exists(extpath))
                    {
                        // Only the top-level files of the extract folder are removed.
                        // ExtractToDirectory throws if a target file already exists, so leftover
                        // files would end the run in the outer catch.
                        DirectoryInfo di = new DirectoryInfo(extpath);
                        FileInfo[] fi = di.GetFiles();
                        foreach (FileInfo f in fi)
                        {
                            //削除
                            f.Delete();
                        }
                    }
                    else
                        System.IO.Directory.CreateDirectory(extpath);
                    System.IO.Compression.ZipFile.ExtractToDirectory(fileDownload, extpath);

                    //ログ表示データ生成
                    int filimax = 0;
                    // lnum counts the entries written to the display file, and it picks between
                    // writing the first entry directly and prepending the later ones.
                    int lnum = 0;
                    string fpth = "";
                    string fpth2 = "";
                    // The display file is deleted first so entries from an earlier run are not
                    // mixed in.
                    if (File.Exists(logdisppath))
                        System.IO.File.Delete(logdisppath);
                    // Visits rotated logs from suffix 10 down to 1, each stored as .gz, and then
                    // the plain current log; missing files are skipped. For example, with only
                    // .log.2.gz, .log.1.gz and .log present, those three are processed in that
                    // order.
                    for (filimax = 10; filimax >= 0; filimax--)
                    {
                        if (filimax == 0)
                        {
                            fpth = extpath + "\\icv400viewer_dfb.log";
                        }
                        else
                        {
                            fpth = extpath + "\\icv400viewer_dfb.log." + Convert.ToString(filimax);
                            fpth2 = fpth + ".gz";
                        }
                        if (filimax == 0 && File.Exists(fpth) || filimax > 0 && File.Exists(fpth2))
                        {
                            //解凍
                            {
                                // A rotated file is decompressed in 4 KB blocks next to its
                                // archive, under the name without .gz, and fpth already points to
                                // that plain file.
                                if (filimax > 0)
                                {
                                    var infile = new FileStream(fpth2, FileMode.Open, FileAccess.Read);
                                    var gzfile = new GZipStream(infile, CompressionMode.Decompress);
                                    var outfile = new FileStream(fpth, FileMode.Create, FileAccess.Write);
                                    int readSize = 0;
                                    var readBuffer = new byte[1024 * 4];
                                    while ((readSize = gzfile.Read(readBuffer, 0, readBuffer.Length)) > 0)
                                    {
                                        outfile.Write(readBuffer, 0, readSize);
                                    }
                                    infile.Close();
                                    gzfile.Close();
                                    outfile.Close();
                                }
                            }
                            //ログ表示データ解析
                            {
                                // Matches anywhere in the line regardless of case, so any line
                                // that contains the word at any position is considered.
                                Regex rs1 = new Regex("SYSTEM", RegexOptions.IgnoreCase);

                                try
                                {
                                    using (StreamReader sr = new StreamReader(fpth, Encoding.ASCII))
                                    {
                                        string sr1 = "";
                                        while ((sr1 = sr.ReadLine()) != null)
                                        {
                                            Match mat = rs1.Match(sr1);
                                            if (mat.Success)
                                            {
                                                string[] recs1 = { " " };
                                                // The split is on single spaces with empty fields
                                                // kept, so doubled spaces shift field positions.
                                                // dstr joins fields 0 and 1, and estr is the text
                                                // after the seventh field plus one separator. For
                                                // example, "d t h p x SYSTEM k msg text" gives dstr
                                                // "d t" and estr "msg text".
                                                string[] recs2 = sr1.Split(recs1, System.StringSplitOptions.None);
                                                string dstr = "";
                                                string estr = "";
                                                if (recs2.Length >= 2)
                                                    dstr = recs2[0] + " " + recs2[1];
                                                // The length test needs at least one character after
                                                // that separator, so lines with fewer than seven
                                                // fields or nothing after the seventh give an empty
                                                // estr and are dropped. IndexOf finds the first
                                                // occurrence of the seventh field's text, which can
                                                // come before the field itself.
                                                if (recs2.Length >= 7 && sr1.IndexOf(recs2[6]) >= 0 && sr1.Length >= sr1.IndexOf(recs2[6]) + recs2[6].Length + 2)
                                                    estr = sr1.Substring(sr1.IndexOf(recs2[6]) + recs2[6].Length + 1, sr1.Length - sr1.IndexOf(recs2[6]) - recs2[6].Length - 1);
                                                if (dstr.Length > 0 && estr.Length > 0)
                                                {
                                                    //テキストファイルへ書込み

                                                    if (lnum == 0)
                                                    {
                                                        // The first entry creates or appends to the display
                                                        // file directly.
                                                        using (StreamWriter sw1 = new StreamWriter(logdisppath, true, Encoding.ASCII))
                                                        {
                                                            sw1.Write(dstr + "\t" + estr + "\n");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Each later entry is written to a temp file,
                                                        // followed by the whole current display file, and
                                                        // the temp file then replaces it. Every entry is
                                                        // therefore prepended, and the line read last ends
                                                        // up first: entries A, B, C read in that order are
                                                        // stored as C, B, A.
                                                        string stxVB = System.IO.Path.GetTempFileName();
                                                        StreamReader sr3 = new StreamReader(logdisppath, Encoding.ASCII);
                                                        StreamWriter sw1 = new StreamWriter(stxVB, true, Encoding.ASCII);
                                                        sw1.Write(dstr + "\t" + estr + "\n");
                                                        while (sr3.Peek() > -1)
                                                        {
                                                            string strb1 = sr3.ReadLine();
                                                            sw1.Write(strb1 + "\n");
                                                        }
                                                        sr3.Close();
                                                        sw1.Close();
                                                        System.IO.File.Copy(stxVB, logdisppath, true);
                                                        System.IO.File.Delete(stxVB);
                                                    }
                                                    lnum++;
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure while reading or writing one log is reported and
                                    // icvSet is re-enabled; the loop then goes on with the next
                                    // file.
                                    if (ns != null)
                                        ns.Close();
                                    if (tcp != null)
                                        tcp.Close();
                                    Thread.Sleep(500);
                                    sw.Stop();
                                    bolendconnect = true;
                                    bolinputend = true;
                                    while (!fp.pend)
                                        Thread.Sleep(10);
                                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                                    //設定の取得ボタンを有効に
                                    this.Invoke(new Action(() => icvSet.Enabled = true));
                                }
                            }
                        }
                    }

                    // Normal teardown: the TCP link is no longer needed once the archive is local,
                    // and the wait on fp.pend lets the dialog finish before the grid is filled.
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();
                    sw.Stop();
                    bolendconnect = true;
                    bolinputend = true;
                    while (!fp.pend)
                        Thread.Sleep(10);
                    //ログ表示データ出力
                    {
                        if (File.Exists(logdisppath))
                        {
                            try
                            {
                                // One grid row is added per display-file line: a 1-based number,
                                // the date/time part and the event text. Invoke waits for each
                                // row, so the captured lnum and recs2 still hold that line's
                                // values.
                                this.Invoke(new Action(() => dgvLog.Rows.Clear()));
                                using (StreamReader sr = new StreamReader(logdisppath, Encoding.ASCII))
                                {
                                    string sr1 = "";
                                    lnum = 0;
                                    while ((sr1 = sr.ReadLine()) != null)
                                    {
                                        string[] recs1 = { "\t" };
                                        string[] recs2 = sr1.Split(recs1, System.StringSplitOptions.None);
                                        // A line without a tab has no recs2[1] and throws here;
                                        // the catch below reports it, keeping the rows added so
                                        // far.
                                        this.Invoke(new Action(() => dgvLog.Rows.Add(Convert.ToString(lnum + 1), recs2[0], recs2[1])));
                                        lnum++;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                                //設定の取得ボタンを有効に
                                this.Invoke(new Action(() => icvSet.Enabled = true));
                            }
                        }
                        else
                        {
                            // No display file means none of the log files existed or none held a
                            // qualifying entry.
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ログを表示できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            //設定の取得ボタンを有効に
                            this.Invoke(new Action(() => icvSet.Enabled = true));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from the command exchanges, the FTP transfer, hashing,
                    // unzipping and decompression; without it they would be lost inside the task.
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();
                    sw.Stop();
                    bolendconnect = true;
                    bolinputend = true;
                    // Waits on the dialog only when its task was launched; failures before that
                    // point go straight to the message box.
                    while (bolDlgStarted && !fp.pend)
                        Thread.Sleep(10);
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    //設定の取得ボタンを有効に
                    this.Invoke(new Action(() => icvSet.Enabled = true));
                }
                // Paths that reach the end of the task re-enable icvSet here, while the early
                // returns re-enable it before returning.
                this.Invoke(new Action(() => icvSet.Enabled = true));
            }
            );
        }
        /// <summary>
        /// Lets the user choose the folder for saved logs, with the result kept in txbLogPath.
        /// </summary>
        private void btnDownPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // An empty box starts the browser at the desktop. Otherwise any trailing file name is
            // cut from the box text: "C:\logs\a.zip" becomes "C:\logs\", while text ending in a
            // separator has an empty file name and stays as it is.
            if (txbLogPath.Text.Length == 0)
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            else
            {
                string filename = Path.GetFileName(txbLogPath.Text);
                if (filename.Length > 0)
                    txbLogPath.Text = txbLogPath.Text.Substring(0, txbLogPath.Text.Length - filename.Length);
            }
            fbd.Description = "ログを保存するフォルダの選択";
            fbd.ShowNewFolderButton = true;

            // OK replaces the box text with the folder chosen in the browser.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txbLogPath.Text = fbd.SelectedPath;
            }
            else
            {
                Console.WriteLine("キャンセルされました");

                string bktext = txbLogPath.Text;
                // On cancel the box falls back to the desktop unless its text already ends with a
                // separator. For example, "C:\logs\" is kept, while "C:\logs" or an empty box is
                // replaced by the desktop path.
                if (txbLogPath.Text.Length == 0 || (txbLogPath.Text.Length > 0 && txbLogPath.Text.Substring(txbLogPath.Text.Length - 1, 1) != "\\"))
                {
                    txbLogPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                }
            }
            //リソースを解放する
            fbd.Dispose();
        }

        #endregion
    }
}
