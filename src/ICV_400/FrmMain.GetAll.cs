/*
 * Reads the unit's whole configuration over one TCP session as a fixed sequence of request and
 * reply exchanges whose commands GetCommandSettings builds. Each comma-separated reply is parsed
 * into local Source arrays and lists. Per-camera settings are queried one field at a time across
 * all cameras, followed by the unit-wide network, time, view, division, alarm and other settings.
 * The Source collections then replace the form's fields, controls are filled through Invoke, and
 * page settings are built from the freshly filled camera grid. The firmware version and model name
 * returned early decide which commands are sent and which controls appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Reads the unit's whole configuration in one pass over a single TCP session and then
        /// fills every tab of the form. The work runs on a background task, so every control access
        /// goes through Invoke.
        /// </summary>
        private void IcvGet_Click(object sender, EventArgs e)
        {
            // The user must confirm first; Cancel returns before any state is touched.
            DialogResult result = CenterMessageBox.Show(this, "ICV-400の設定を取得します。\nよろしいですか？", "確認",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Cancel)
                return;

            //配列クリア
            Array.Clear(arrayCameraSettingsSource, 0, arrayCameraSettingsSource.Length);
            // Array.Clear sets every element to null, so a camera column or page slot that gets no
            // valid reply in this read stays null.
            Array.Clear(arrayPageSettingsSource, 0, arrayPageSettingsSource.Length);
            // These four locals are shared by every exchange. Most steps assign rett only when the
            // reply's last field is non-empty, so otherwise it still holds the value left by the
            // previous step.
            byte[] ascii = null;
            string[] ret = null;
            string rett = "";
            string rettt = "";

            // Each Source list is built locally and assigned to the matching form field only at
            // the copy step, so an exception before that leaves the form's lists as they were.
            List<string> listNamePositionSource = new List<string>();
            List<string> listNetWorkSettingsSource = new List<string>();
            List<string> listTimeSettingsSource = new List<string>();
            List<string> listNTPNetworkSettingsSource = new List<string>();
            List<string> listViewSettings1Source = new List<string>();
            List<string> listTitleViewSource = new List<string>();
            List<string[]> listAutoSequeceSource = new List<string[]>();
            List<List<string[]>> listDivisionSource = new List<List<string[]>>();
            List<string> listViewDivisionSource = new List<string>();
            List<string> listAlarmSettingsSource = new List<string>();
            List<List<string[]>> listAlarmDispListSource = new List<List<string[]>>();
            // Four inner lists, one per alarm number queried in the alarm display loop, indexed by
            // the number minus one.
            listAlarmDispListSource.Add(new List<string[]>());
            listAlarmDispListSource.Add(new List<string[]>());
            listAlarmDispListSource.Add(new List<string[]>());
            listAlarmDispListSource.Add(new List<string[]>());
            List<string[]> listAlarmInputSource = new List<string[]>();
            List<string> listOtherSource = new List<string>();

            // These flags belong to the alarm-input handling on the form. A fresh read resets
            // "changed" and marks the values as freshly read.
            alarminput_change_flg = 0;
            alarminput_get_flg = 1;
            // bolinputend doubles as the abort signal for the per-camera loops and the page loop;
            // each of them breaks as soon as it becomes true.
            bolinputend = false;
            // The progress dialog is created here on the UI thread. It is shown through Invoke
            // from the inner task, and every exit path polls its pend flag.
            frmProgressMain frmProgress = new frmProgressMain();

            // Everything below runs off the UI thread. An exception anywhere in the exchange falls
            // through to the catch at the end of this lambda.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Sending is disabled while reading, so a write cannot interleave with this
                    // session on the same stream.
                    this.Invoke(new Action(() => icvSet.Enabled = false));

                    // The progress dialog is shown modally from its own task, so this task keeps
                    // running while the dialog blocks. Every exit path below waits on
                    // frmProgress.pend before showing a message box, so the box is not covered by
                    // the dialog.
                    Task.Factory.StartNew(() =>
                    {
                        // StartPosition is set from the background task, but ShowDialog itself is
                        // marshalled to the UI thread.
                        frmProgress.StartPosition = FormStartPosition.CenterParent;
                        // This inner task stays blocked inside Invoke for as long as the modal
                        // dialog is open.
                        this.Invoke(new Action(() =>
                        {
                            frmProgress.Text = "設定取得";
                            frmProgress.label1.Text = "設定取得中です。しばらくお待ちください。\n取得中は、ICV-400の電源を切らないで下さい。";
                            frmProgress.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                            frmProgress.ShowDialog(this);
                        }
                        ));
                    }
                    );
                    // Runs concurrently with the exchange below. Every exit path stops sw and sets
                    // bolendconnect, which this companion task is given alongside the value 60.
                    Task.Factory.StartNew(() => Endconnect(60));


                    
                    //接続性テスト
                    int icnt = 0;
                    // icnt is the four-digit sequence number passed to every command builder as
                    // "0000"–"9998". Each send first wraps it from 9999 back to 0, so the
                    // formatted value never exceeds four digits.
                    GetCommandSettings gcs = new GetCommandSettings();
                    // Every failure branch below closes the stream and client, stops sw, sets both
                    // end flags and waits for the progress dialog before returning. The success
                    // path at the end follows the same order.
                    if (!tcpopen(30000))
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();

                        // Gives the companion tasks time to react to the closed socket before the
                        // end flags are raised.
                        Thread.Sleep(500);

                        sw.Stop();
                        bolendconnect = true;
                        bolinputend = true;
                        while (!frmProgress.pend)
                        {
                            Thread.Sleep(10);
                        }
                        this.Invoke(new Action(() =>  CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認",
                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                        return;
                    }

                    // Every command follows the same steps: the wrap check, the four-digit format
                    // of icnt, the framed write, one gettcprec reply, then icnt++.
                    if (icnt == 9999) icnt = 0;

                    //製品名取得
                    string name = gcs.getName(icnt.ToString("0000"));
                    // Every request is framed as STX + command text + ETX in ASCII. Replies are
                    // split on commas, and the final field carries one trailing character that the
                    // Substring(0, Length - 1) calls strip.
                    ascii = Encoding.ASCII.GetBytes("\x02" + name + "\x03");
                    // The request goes out on ns, the stream opened by tcpopen, and gettcprec
                    // returns one reply as text.
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    rett = "";
                    // Only the last reply field is taken. An empty last field leaves rett as "",
                    // which the check below rejects.
                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    // icnt advances only after a reply has been read and parsed.
                    icnt++;

                    // Only names starting with "ICV-400" are accepted. For example, "ICV-400-S1K"
                    // passes this test, and "ICV-40" fails on length.
                    if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();

                        Thread.Sleep(500);

                        sw.Stop();
                        bolendconnect = true;
                        bolinputend = true;
                        while (!frmProgress.pend)
                        {
                            Thread.Sleep(10);
                        }
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        return;
                    }
                    // proto_name keeps the full model string; the grid-click handler reads it
                    // again for the H1 version override.
                    proto_name = rett;
                    // The base model and H1 hide tab 4, S1M is refused, and every other ICV-400
                    // variant shows tab 4.
                    if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                    else if (proto_name != "ICV-400-S1M")
                    {
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                    }
                    else
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();

                        Thread.Sleep(500);

                        sw.Stop();
                        bolendconnect = true;
                        bolinputend = true;
                        while (!frmProgress.pend)
                        {
                            Thread.Sleep(10);
                        }
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        return;
                    }

                    //バージョン取得
                    if (icnt == 9999) icnt = 0;
                    // The version command is sent with the next sequence number.
                    string version = gcs.version(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + version + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    rett = "";
                    // A version reply must have exactly 5 fields. Anything else leaves fver at 1,
                    // which selects the oldest feature set below.
                    if (ret.Length == 5 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    double fver = 1;
                    // double.Parse uses the current culture, so the reply's decimal separator must
                    // match it.
                    if (rett.Length > 0) fver = double.Parse(rett);

                    // H1 is treated as 2.05 whatever it reports, which enables every version-gated
                    // block below, including the reboot schedule.
                    if (proto_name == "ICV-400-H1") fver = 2.05f;

                    //カメラ設定取得
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // Cameras are numbered from 1 in commands and stored at array row a - 1.
                        // bolinputend ends the loop early once any exit path or the companion task
                        // raises it.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string ip = gcs.ipAddress(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + ip + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        // IP replies need exactly 7 fields. A wrong length skips this camera
                        // without advancing icnt, so the next request reuses the same sequence
                        // number.
                        if (ret.Length != 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // Array column 0 is the camera IP.
                        arrayCameraSettingsSource[a - 1, 0] = rett;
                        icnt++;
                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // Manufacturer, model, name, user and password replies accept 7 or more
                        // fields, because commas inside the text add extra fields.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string man = gcs.manufacturer(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + man + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length < 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // Text values may themselves contain commas, which split them across extra
                        // fields. Fields from index 6 up are joined back. For a 9-field reply:
                        // ret[6] + "," + ret[7] + "," + stripped ret[8].
                        if (ret.Length > 7)
                        {
                            rettt = string.Join(",", ret, 6, ret.Length - 7) + ',' + rett;
                            arrayCameraSettingsSource[a - 1, 1] = rettt;
                            // Column 12 receives the same manufacturer text as column 1, so the
                            // two start out equal after a read.
                            arrayCameraSettingsSource[a - 1, 12] = rettt;
                        }
                        else
                        {
                            // A 7-field reply stores the stripped last field in both column 1 and
                            // column 12.
                            arrayCameraSettingsSource[a - 1, 1] = rett;
                            arrayCameraSettingsSource[a - 1, 12] = rett;
                        }
                        icnt++;
                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        // The model goes to array column 2, with the same comma rejoin.
                        string mod = gcs.model(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + mod + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length < 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (ret.Length > 7)
                        {
                            rettt = string.Join(",", ret, 6, ret.Length - 7) + ',' + rett;
                            arrayCameraSettingsSource[a - 1, 2] = rettt;
                        }
                        else
                        {
                            arrayCameraSettingsSource[a - 1, 2] = rett;
                        }
                        icnt++;
                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        // The camera name goes to array column 3, which the grid and the editor
                        // show as the title.
                        string nam = gcs.name(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + nam + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length < 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (ret.Length > 7)
                        {
                            rettt = string.Join(",", ret, 6, ret.Length - 7) + ',' + rett;
                            arrayCameraSettingsSource[a - 1, 3] = rettt;
                        }
                        else
                        {
                            arrayCameraSettingsSource[a - 1, 3] = rett;
                        }
                        icnt++;
                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        // The rtsp reply lists the camera's stream profiles; the VGA and HD index
                        // replies below pick entries from it by position.
                        string rtsp = gcs.rtsp(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + rtsp + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });

                        // j2 and h2 stay -1 unless the VGA/HD index replies pick a valid profile.
                        // The codec step below relies on that to leave the H264 defaults.
                        List<string> list2 = new List<string>();
                        List<string[]> list3 = new List<string[]>();
                        int j2=-1,h2=-1;
                        // A reply shorter than 7 fields leaves list3 empty, so the index replies
                        // below cannot pick a profile and j2 and h2 stay -1.
                        if (ret.Length >= 7)
                        {
                            list2.AddRange(ret);
                            // After the first 7 fields the reply is a flat list of profiles, 4
                            // fields each: width, height, size, label. The last field is replaced
                            // with its stripped form before grouping.
                            list2.RemoveRange(0, 7);
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            //取得したリストが0件の場合は画像なしを設定
                            if (list2.Count == 0)
                            {
                                // With no profiles, the camera gets blank resolution and stream
                                // columns and H264 codecs. The VGA, HD and codec queries for it
                                // are skipped, and icnt advances once for the rtsp reply.
                                arrayCameraSettingsSource[a - 1, 6] = "";
                                arrayCameraSettingsSource[a - 1, 7] = "";
                                arrayCameraSettingsSource[a - 1, 8] = "";
                                arrayCameraSettingsSource[a - 1, 9] = "";
                                arrayCameraSettingsSource[a - 1, 10] = "H264";
                                arrayCameraSettingsSource[a - 1, 11] = "H264";
                                icnt++;
                                continue;
                            }

                            if (list2.Count > 0) list2[list2.Count - 1] = rett;
                            // m2 only counts down. Each pass removes 4 items, so a count that is
                            // not a multiple of 4 reaches RemoveRange with fewer than 4 left and
                            // throws into the catch below.
                            for (int m2 = list2.Count; m2 > 0; m2 -= 4)
                            {
                                // Example: fields "1920,1080,a,b,640,480,c,d" become
                                // {1920,1080,a,b} and {640,480,c,d}.
                                list3.Add(list2.Skip(0).Take(4).ToArray());
                                list2.RemoveRange(0, 4);
                            }
                        }

                        // This advance belongs to the rtsp reply and runs even when that reply was
                        // short.
                        icnt++;
                        if (icnt == 9999) icnt = 0;
                        // The VGA index fills array columns 6 and 8, which the editor shows as the
                        // multi-stream resolution and the multi RTSP box.
                        string vgac = gcs.vgaindex(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + vgac + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        // "-1" marks "no usable reply", so the column keeps whatever it held.
                        rett = "-1";
                        // Only a 7-field reply with a non-empty last field replaces the -1.
                        if (ret.Length == 7 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (rett != "-1")
                        {
                            string vgh = "0x0(0)";
                            string vsz = "";
                            // The reply is a 0-based index into the profile list. Out-of-range
                            // indexes leave the "0x0(0)" default, which is shown as-is.
                            if (list3.Count > Convert.ToInt32(rett) && list3[Convert.ToInt32(rett)].Length == 4)
                            {
                                j2 = Convert.ToInt32(rett);
                                // Example: profile {640,480,2,H} gives "640x480(H)" and size "2".
                                vgh = list3[j2][0] + "x" + list3[j2][1] + "("+list3[j2][3]+")";
                                // These placeholder combinations are shown as blank.
                                if (vgh == "0x0(0)" || vgh == "0x0()" || vgh == "640x0(手動)") vgh = "";
                                vsz = list3[j2][2];
                            }
                            // Column 8 is cleared whenever the index is out of range.
                            arrayCameraSettingsSource[a - 1, 6] = vgh;
                            arrayCameraSettingsSource[a - 1, 8] = vsz;
                        }

                        icnt++;
                        if (icnt == 9999) icnt = 0;
                        // The HD index fills array columns 7 and 9, which the editor shows as the
                        // single-stream resolution and RTSP box.
                        string hdc = gcs.hdindex(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + hdc + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        rett = "-1";
                        if (ret.Length == 7 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (rett != "-1")
                        {
                            string hdh = "0x0(0)";
                            string hsz = "";
                            if (list3.Count > Convert.ToInt32(rett) && list3[Convert.ToInt32(rett)].Length == 4)
                            {
                                h2 = Convert.ToInt32(rett);
                                hdh = list3[h2][0] + "x" + list3[h2][1] + "(" + list3[h2][3] + ")";
                                // Same rules as the VGA stream, with 1920 as the width of the
                                // manual placeholder.
                                if (hdh == "0x0(0)" || hdh == "0x0()" || hdh == "1920x0(手動)") hdh = "";
                                hsz = list3[h2][2];
                            }
                            arrayCameraSettingsSource[a - 1, 7] = hdh;
                            arrayCameraSettingsSource[a - 1, 9] = hsz;
                        }

                        icnt++;
                        if (icnt == 9999) icnt = 0;
                        // The codec reply is read only after both indexes are known, because the
                        // flag for each stream is picked at j2 and h2.
                        string vcd = gcs.vcodec(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + vcd + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        list2.Clear();
                        if (ret.Length >= 7)
                        {
                            list2.AddRange(ret);
                            // After the first 7 fields the codec reply holds one flag per profile
                            // in profile order. "1" at the selected profile index means H265,
                            // anything else keeps H264.
                            list2.RemoveRange(0, 7);
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                            // Both codecs are reset to H264 before the flags are checked, so a
                            // missing flag or one other than "1" leaves H264.
                            arrayCameraSettingsSource[a - 1, 10] = "H264";
                            arrayCameraSettingsSource[a - 1, 11] = "H264";

                            if (list2.Count > 0)
                            {
                                list2[list2.Count - 1] = rett;

                                // The bounds check guards only the nested if beneath it. Both
                                // lines together set H265 only when j2 is in range and the flag is
                                // "1".
                                if (j2 >= 0 && j2 < list2.Count && list2[j2] == "1")
                                if (list2[j2] == "1") arrayCameraSettingsSource[a - 1, 10] = "H265";
                                // Example: with two profiles and codec flags "0,1", an HD index of
                                // 1 sets column 11 to H265, while a VGA index of 0 keeps column 10
                                // at H264.
                                if (h2 >= 0 && h2 < list2.Count && list2[h2] == "1") arrayCameraSettingsSource[a - 1, 11] = "H265";
                            }

                        }

                        // Closes the codec exchange. A camera with profiles uses four sequence
                        // numbers in this loop: rtsp, VGA index, HD index and codec.
                        icnt++;
                    }


                    // Latency exists from 1.21 on. Older units leave column 15, and the grid drops
                    // its latency column further down.
                    if (fver >= 1.21)
                    {
                        //映像遅延時間取得
                        for (int a = 1; a <= addCameraMaxValue; a++)
                        {
                            // Latency is stored in array column 15, which the grid shows as its
                            // optional latency column.
                            if (bolinputend) break;
                            if (icnt == 9999) icnt = 0;
                            string lcy = gcs.latency(icnt.ToString("0000"), a);
                            ascii = Encoding.ASCII.GetBytes("\x02" + lcy + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(new char[] { ',' });
                            if (ret.Length != 7) continue;
                            // Latency is reformatted to one decimal, for example "2" becomes
                            // "2.0". The parse uses the current culture.
                            if (ret[ret.Length - 1].Length > 0) rett = Convert.ToDouble(ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1)).ToString("0.0");
                            arrayCameraSettingsSource[a - 1, 15] = rett;
                            icnt++;
                        }
                    }

                    //ver.1.32及びver.2.02以降はプロファイルトークン及びソーストークン取得
                    if (fver == 1.32 || fver >= 2.02f)
                    {
                        for (int a = 1; a <= addCameraMaxValue; a++)
                        {
                            // Each camera sends two requests: the profile token into array column
                            // 20, then the source token into column 21. A bad profile-token reply
                            // skips both.
                            if (bolinputend) break;
                            if (icnt == 9999) icnt = 0;
                            string tPr = gcs.profileToken(icnt.ToString("0000"), a);
                            ascii = Encoding.ASCII.GetBytes("\x02" + tPr + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(new char[] { ',' });
                            if (ret.Length != 7) continue;
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            arrayCameraSettingsSource[a - 1, 20] = rett;
                            icnt++;


                            if (icnt == 9999) icnt = 0;
                            
                            string oSo = gcs.sourceToken(icnt.ToString("0000"), a);
                            ascii = Encoding.ASCII.GetBytes("\x02" + oSo + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(new char[] { ',' });
                            // A bad source-token reply skips the rest of this camera without
                            // advancing icnt.
                            if (ret.Length != 7) continue;
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            arrayCameraSettingsSource[a - 1, 21] = rett;
                            icnt++;
                        }
                    }
                    else
                    {
                        // Other firmware versions have no tokens, so both columns are blanked for
                        // every camera without sending any request.
                        for (int a = 1; a <= addCameraMaxValue; a++)
                        {
                            arrayCameraSettingsSource[a - 1, 20] = "";
                            arrayCameraSettingsSource[a - 1, 21] = "";
                        }
                    }

                    //PTZカメラ設定取得
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // The PTZ start speed goes to array column 13, kept as the reply text.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string sts = gcs.PTZstartSpeed(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + sts + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length != 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        arrayCameraSettingsSource[a - 1, 13] = rett;
                        icnt++;
                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // PTZ acceleration goes to array column 14.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string ace = gcs.PTZaccel(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + ace + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length != 7) continue;
                        // Acceleration is shown with one decimal, like latency.
                        if (ret[ret.Length - 1].Length > 0) rett = Convert.ToDouble(ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1)).ToString("0.0");
                        arrayCameraSettingsSource[a - 1, 14] = rett;
                        icnt++;
                    }

                    //カメラ認証設定取得
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // The camera user name goes to array column 16, with comma-split text
                        // rejoined.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string usr = gcs.user(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + usr + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length < 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (ret.Length > 7)
                        {
                            rettt = string.Join(",", ret, 6, ret.Length - 7) + ',' + rett;
                            arrayCameraSettingsSource[a - 1, 16] = rettt;
                        }
                        else
                        {
                            arrayCameraSettingsSource[a - 1, 16] = rett;
                        }
                        icnt++;
                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // The camera password goes to array column 17, rejoined the same way.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string pas = gcs.pass(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + pas + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length < 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (ret.Length > 7)
                        {
                            rettt = string.Join(",", ret, 6, ret.Length - 7) + ',' + rett;
                            arrayCameraSettingsSource[a - 1, 17] = rettt;
                        }
                        else
                        {
                            arrayCameraSettingsSource[a - 1, 17] = rett;
                        }
                        icnt++;
                    }

                    //ONVIF認証設定取得
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // The ONVIF device URL goes to array column 19.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string oUu = gcs.onvifUrl(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + oUu + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length != 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        arrayCameraSettingsSource[a - 1, 19] = rett;
                        icnt++;
                    }
                    // Column 18 is always blank after a read; it is not queried.
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        arrayCameraSettingsSource[a - 1, 18] = "";
                    }

                    //一時ビューアに表示する設定
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // The auto/manual flag goes to array column 5, the column the editor uses
                        // to decide whether codecs can be edited.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string iSM = gcs.isManualURL(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + iSM + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length != 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // 0/1 become the display words for automatic/manual. Other codes are shown
                        // raw.
                        if (rett == "0")
                        {
                            rett = "自動";
                        }
                        if (rett == "1") rett = "手動";
                        arrayCameraSettingsSource[a - 1, 5] = rett;
                        icnt++;

                    }
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // The transport code goes to array column 4, as the same text the editor's
                        // transport combo lists.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string iST = gcs.isTCP(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + iST + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length != 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        if (rett == "0") rett = "UDP";
                        if (rett == "1") rett = "TCP";
                        // Transport codes: 0 UDP, 1 TCP. Below 2.0, code 2 is plain MULTI. From
                        // 2.0 on, codes 2 and 3 name the two MULTI variants.
                        if (fver < 2)
                        {
                            if (rett == "2") rett = "MULTI";
                        }
                        else
                        {
                            if (rett == "2") rett = "MULTI (RTSP接続)";
                            if (rett == "3") rett = "MULTI (UDP接続)";
                        }
                        arrayCameraSettingsSource[a - 1, 4] = rett;
                        icnt++;
                    }

                    //IPアドレス割当設定
                    bolNetWorkSettings = false;
                    // bolNetWorkSettings stays false from here until the display step has filled
                    // the network controls.
                    if (icnt == 9999) icnt = 0;
                    // Network list order: 0 address mode, 1 IP, 2 subnet mask, 3 gateway, 4 DNS
                    // server. This is the order the display step reads, and index 2 is also split
                    // into the ONVIF editor's subnet mask.
                    string adr = gcs.isAutoIPaddress(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + adr + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    // Unit-level replies carry 5 fields. A wrong-length reply adds nothing, which
                    // shifts the positions the display code reads from this list.
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNetWorkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // This ipAddress overload takes no camera number and asks for the unit's own
                    // address, stored at index 1.
                    string adrt = gcs.ipAddress(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + adrt + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNetWorkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The subnet mask fills index 2.
                    string msk = gcs.netmask(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + msk + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNetWorkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The gateway fills index 3.
                    string gtw = gcs.gateway(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + gtw + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNetWorkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The DNS server fills index 4.
                    string dns = gcs.dnsserver(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + dns + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNetWorkSettingsSource.Add(rett);
                    }
                    icnt++;

                    //時刻設定取得
                    bolTime = false;
                    // bolTime stays false until the display step has filled the time controls.
                    if (icnt == 9999) icnt = 0;
                    // Time list order: 0 automatic time, 1 time view, 2 format, 3 NTP sync time, 4
                    // NTP server, 5 NTP-network mode. From 2.05 on, indexes 6 and 7 hold the
                    // reboot hour and minute and index 8 the reboot mode.
                    string ist = gcs.isAutoTime(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + ist + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listTimeSettingsSource.Add(rett);
                    }
                    // Two statements share this line: the advance for the previous reply and the
                    // wrap check for the next request.
                    icnt++;if (icnt == 9999) icnt = 0;
                    string iFm = gcs.isView(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + iFm + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listTimeSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The display format fills time index 2.
                    string fcd = gcs.format(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + fcd + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listTimeSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The NTP sync time fills index 3; the display step assigns it to the time
                    // picker's text.
                    string ntp = gcs.ntptime(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + ntp + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listTimeSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The NTP server name fills index 4.
                    string sev = gcs.ntpserver(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + sev + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listTimeSettingsSource.Add(rett);
                    }
                    icnt++;

                    //NTP用ネットワーク設定取得
                    bolNTPNetworkSettings = false;
                    // bolNTPNetworkSettings stays false until the display step decides it from the
                    // NTP-network mode.
                    if (icnt == 9999) icnt = 0;
                    string snt = gcs.ntpnetwork(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + snt + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // The NTP-network mode goes into the time list at index 5, not into the
                        // NTP-network list.
                        listTimeSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // NTP-network list order: 0 address mode, 1 IP, 2 mask, 3 gateway, 4 DNS
                    // server. Nothing in this method reads the list after the copy step.
                    string nai = gcs.ntpnwisAutoIPaddress(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + nai + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNTPNetworkSettingsSource.Add(rett);
                    }
                    icnt++;if (icnt == 9999) icnt = 0;
                    // The NTP-side IP address fills index 1.
                    string pad = gcs.ntpnwipAddress(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + pad + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNTPNetworkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The NTP-side mask fills index 2.
                    string nwm = gcs.ntpnwnetmask(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + nwm + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNTPNetworkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The NTP-side gateway fills index 3.
                    string ngy = gcs.ntpnwgateway(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + ngy + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNTPNetworkSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The NTP-side DNS server fills index 4.
                    string nds = gcs.ntpnwdnsserver(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + nds + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listNTPNetworkSettingsSource.Add(rett);
                    }
                    icnt++;
                    // The reload text depends only on fver, so it is set as soon as the network
                    // and time replies are in.
                    this.Invoke(new Action(() => SetReloadSettingText(fver)));

                    //定時再起動取得
                    if (fver < 2.05f)
                    {
                        // H1 was set to 2.05 above, so it takes the other branch and shows the
                        // group.
                        this.Invoke(new Action(() => groupBox17.Visible = false));
                    }
                    else
                    {
                        this.Invoke(new Action(() => groupBox17.Visible = true));
                        if (icnt == 9999) icnt = 0;
                        // The reboot schedule is requested only for firmware 2.05 and later.
                        string rbt = gcs.rebootschedule(icnt.ToString("0000"));
                        ascii = Encoding.ASCII.GetBytes("\x02" + rbt + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        // The reply is hour, minute, mode in fields 4, 5 and the stripped last
                        // field.
                        if (ret.Length == 7)
                        {
                            // Hour and minute are stored as they are; only the last field carries
                            // the trailing character.
                            listTimeSettingsSource.Add(ret[4]);
                            listTimeSettingsSource.Add(ret[5]);
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            listTimeSettingsSource.Add(rett);
                        }
                        icnt++;
                    }

                    //名称と位置取得
                    for (int a = 1; a <= addCameraMaxValue; a++)
                    {
                        // Each name-position entry comes from a 7-field reply; the editor later
                        // splits it into x and y.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string nap = gcs.nameposition(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + nap + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length != 7) continue;
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // Stores "field5,lastfield" per camera. Cameras with bad replies are
                        // simply missing, so entries are not aligned to camera numbers.
                        listNamePositionSource.Add(ret[5] + "," + rett);
                        icnt++;
                    }

                    //画面表示タイトル表示
                    bolTitleView = false;
                    // bolTitleView stays false until the title combos are filled.
                    if (icnt == 9999) icnt = 0;
                    string ntv = gcs.namevisible(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + ntv + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    string[] ttt = { };
                    // Fields 4 through the second-to-last plus the stripped last field give one
                    // flag per layout. With 7 fields: single, 2-split and 4-split, matching
                    // indexes 0–2 read later.
                    if (ret.Length >= 5) ttt = ret.Skip(4).Take(ret.Length - 5).ToArray();
                    // Replies of 5 or 6 fields still compute ttt but add nothing to the list.
                    if (ret.Length == 7)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listTitleViewSource.AddRange(ttt);
                        listTitleViewSource.Add(rett);
                    }
                    icnt++;
                    //画面設定取得
                    bolViewSettings1 = false;
                    // View-settings list order: 0 border, 1 initial view as "page,mode", 2 font
                    // size, 3 aspect, 4 show-black.
                    if (icnt == 9999) icnt = 0;
                    string fum = gcs.border(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + fum + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listViewSettings1Source.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The initial view fills index 1.
                    string idv = gcs.initializeview(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + idv + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    // The initial-view reply has 6 fields, one more than the other unit-level
                    // replies.
                    if (ret.Length == 6)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // The initial view is stored as "page,mode". The display code splits it
                        // again.
                        listViewSettings1Source.Add(ret[ret.Length - 2] + "," + rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // Font size is index 2, and the ONVIF editor also takes its fontSize from this
                    // index.
                    string fot = gcs.fontsize(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + fot + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listViewSettings1Source.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The fixed-aspect setting fills index 3.
                    string fax = gcs.fixaspect(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + fax + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listViewSettings1Source.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    string ats = gcs.autosequence(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + ats + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    
                    // Any reply with more than the 4 header fields is parsed.
                    if (ret.Length > 4)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        List<string> aus = new List<string>();
                        aus.AddRange(ret);
                        aus.RemoveRange(0, 4);
                        if (aus.Count > 0) aus[aus.Count - 1] = rett;
                        // After 4 header fields the auto sequence is a flat list of 3-field
                        // entries. A trailing remainder of 1 or 2 fields is ignored.
                        int ausc = aus.Count / 3;
                        for (int i = 0; i < ausc; i++)
                        {
                            // Each 3-field entry is later passed whole to autoAdd.
                            listAutoSequeceSource.Add(aus.Skip(0).Take(3).ToArray());
                            aus.RemoveRange(0, 3);
                        }
                    }
                    icnt++;

                    if (fver >= 2)
                    {
                        if (icnt == 9999) icnt = 0;
                        string ssb = gcs.showblack(icnt.ToString("0000"));
                        ascii = Encoding.ASCII.GetBytes("\x02" + ssb + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        if (ret.Length == 5)
                        {
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            // Show-black fills index 4 on 2.0 and later.
                            listViewSettings1Source.Add(rett);
                        }
                        icnt++;
                    }
                    else
                    {
                        // Pre-2.0 units have no show-black setting; "1" keeps index 4 of this list
                        // filled.
                        listViewSettings1Source.Add("1");                       
                    }

                    //画面分割設定取得
                    string[] pageMode = new string[0];
                    // Only the 4-camera layout defines split modes, "21" and "41".
                    if (pageCameraMaxValue == 4)
                    {
                        pageMode = new string[] { "21", "41" };
                    }
                    // One list is added per page even when pageMode is empty, so listDivision
                    // always holds pageMaxValue entries, each with up to two arrays in mode order.
                    for (int a = 1; a <= pageMaxValue; a++)
                    {
                        List<string[]> dls = new List<string[]>();
                        foreach (string mode in pageMode)
                        {
                            if (icnt == 9999) icnt = 0;
                            // Both the page number and the split mode are part of the command.
                            string div = gcs.division(icnt.ToString("0000"), a,mode);
                            ascii = Encoding.ASCII.GetBytes("\x02" + div + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(new char[] { ',' });
                            // Division replies need at least 8 fields. The first 6 are header, and
                            // the rest with the last one stripped form one entry per page and
                            // mode.
                            if (ret.Length < 8) continue;
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            List<string> dls2 = new List<string>();
                            dls2.AddRange(ret);
                            dls2.RemoveRange(0, 6);
                            if (dls2.Count > 0) dls2[dls2.Count - 1] = rett;
                            dls.Add(dls2.ToArray());
                            // icnt advances only for accepted division replies.
                            icnt++;
                        }
                        listDivisionSource.Add(dls);
                    }
                    //画面設定
                    if (icnt == 9999) icnt = 0;
                    // The view-division request is sent once for the whole unit.
                    string vdt = gcs.viewdivision(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + vdt + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    // The view-division reply must have 8 fields. The 4 after the header are one
                    // split mode per page, read up to pageCameraMaxValue.
                    if (ret.Length == 8)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        List<string> vd = new List<string>();
                        vd.AddRange(ret);
                        vd.RemoveRange(0, 4);
                        if (vd.Count > 0) vd[vd.Count - 1] = rett;
                        // vd always holds exactly 4 items here.
                        for (int i = 0; i < pageCameraMaxValue; i++) listViewDivisionSource.Add(vd[i]);
                    }
                    icnt++;

                    //アラーム設定取得
                    bolAlarmSettings = false;
                    // bolAlarmSettings stays false until the alarm controls are filled.
                    if (icnt == 9999) icnt = 0;
                    // Alarm list order: 0 input mode, 1 action mode, 2 polarity, 3 hold time, 4
                    // return mode, 5 notify.
                    string iut = gcs.inputmode(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + iut + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listAlarmSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The action mode fills alarm index 1.
                    string acm = gcs.actionmode(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + acm + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listAlarmSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // Polarity fills index 2.
                    string aym = gcs.polarity(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + aym + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listAlarmSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // Hold time fills index 3 and is later shown as text, not as a combo index.
                    string htm = gcs.holdtime(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + htm + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listAlarmSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The return mode fills index 4.
                    string trm = gcs.trmreturn(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + trm + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listAlarmSettingsSource.Add(rett);
                    }
                    icnt++;
                    if (icnt == 9999) icnt = 0;
                    // The notify setting fills index 5.
                    string tan = gcs.alarmnotify(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + tan + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    if (ret.Length == 5)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listAlarmSettingsSource.Add(rett);
                    }
                    icnt++;
                    // Display lists are read for alarm numbers 1 to 4; unlike the camera loops,
                    // this loop has no bolinputend check.
                    for (int a = 1; a <= 4; a++)
                    {
                        if (icnt == 9999) icnt = 0;
                        string alm = gcs.alarmdisplist(icnt.ToString("0000"), a);
                        ascii = Encoding.ASCII.GetBytes("\x02" + alm + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        // A short reply still advances icnt here, unlike the per-camera loops.
                        if (ret.Length < 6) { icnt++; continue; }
                        // Field 4 is stored as the first value of the entry; field 5 holds the
                        // entry count.
                        int kigen = int.Parse(ret[4]);
                        // suchi is the length of field 5 before trimming.
                        int suchi = ret[5].Length;
                        // Field 5 is cut at its first non-digit, so it parses when it is also the
                        // last field carrying the trailing character. For example "2" followed by
                        // the end marker becomes "2".
                        for (int aaa = 0; aaa < suchi; aaa++)
                        {
                            byte[] c = Encoding.ASCII.GetBytes(ret[5].Substring(aaa, 1));
                            if (c[0] < 0x30 || c[0] > 0x39)
                            {
                                ret[5] = ret[5].Substring(0, aaa);
                                break;
                            }
                        }
                        // If field 5 starts with a non-digit, the cut leaves an empty string and
                        // int.Parse throws into the catch.
                        int kosu = int.Parse(ret[5]);
                        string[] list = new string[] { "", "" };
                        // Example: fields 4 to 9 of "10", "2", "a", "b", "c", "d" plus the end
                        // marker give the header {"10", "2"} followed by {"a", "b"} and {"c",
                        // "d"}.
                        list[0] = Convert.ToString(kigen);
                        list[1] = Convert.ToString(kosu);
                        // Each list starts with {field4, count} and is followed by count pairs of
                        // 2 fields.
                        listAlarmDispListSource[a - 1].Add(list);

                        if (kosu > 0)
                        {
                            // Pairs start after the 6 header fields, with the last field stripped.
                            // Fewer than 2 × count fields makes RemoveRange throw into the catch.
                            if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            List<string> dh = new List<string>();
                            dh.AddRange(ret);
                            dh.RemoveRange(0, 6);
                            dh[dh.Count - 1] = rett;
                            for (int j = 0; j < kosu; j++)
                            {
                                listAlarmDispListSource[a - 1].Add(dh.Skip(0).Take(2).ToArray());
                                dh.RemoveRange(0, 2);
                            }
                        }
                        icnt++;
                    }

                    if (icnt == 9999) icnt = 0;
                    // The alarm input reply is requested once for the whole unit.
                    string ain = gcs.alarminput(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + ain + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    // Exactly 16 fields: 4 header plus 12 values, giving four 3-field alarm-input
                    // entries.
                    if (ret.Length == 16)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        List<string> dk = new List<string>();
                        dk.AddRange(ret);
                        dk.RemoveRange(0, 4);
                        if (dk.Count > 0) dk[dk.Count - 1] = rett;
                        // The 12 values give aic = 4 entries of 3 fields each.
                        int aic = dk.Count / 3;
                        for (int i = 0; i < aic; i++)
                        {
                            listAlarmInputSource.Add(dk.Skip(0).Take(3).ToArray());
                            dk.RemoveRange(0, 3);
                        }
                    }
                    // The flag is set again after the alarm input reply, to the same value it was
                    // given before the task started.
                    alarminput_get_flg = 1;
                    icnt++;

                    //その他取得               
                    if (icnt == 9999) icnt = 0;
                    // Other-info list order: 0 version text, 1 MAC, 2 NTP-side MAC or empty, 3
                    // model name. Index 0 ends up in txbVersion, which the camera editor parses
                    // again.
                    string vst = gcs.version(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + vst + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    rett = "";
                    // Unlike the first version request, the text is stored even when empty, so
                    // index 0 always exists.
                    if (ret.Length == 5 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    listOtherSource.Add(rett);
                    icnt++;

                    if (icnt == 9999) icnt = 0;
                    // The name is asked again to detect the S1K variant, which has its own version
                    // thresholds below.
                    name = gcs.getName(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + name + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    rett = "";
                    // Any non-empty last field is accepted here; the model name stored in
                    // listOther uses a stricter 5-field test.
                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    icnt++;

                    int s1k_flg = 0;
                    if (rett == "ICV-400-S1K") s1k_flg = 1;
                    // vs is the number of auto-sequence entries read.
                    int vs = listAutoSequeceSource.Count;
                    //自動シーケンス　ver.1.03以前(S1K以外)は16点、それ以外は20点を超える分を削除
                    if ((fver < 1.04 && s1k_flg == 0 && vs > 16) || ((fver >= 1.04 || s1k_flg == 1) && vs > 20))
                    {
                        int st;
                        // Example: a non-S1K unit on 1.03 with 18 entries keeps 16, and a unit on
                        // 1.05 with 22 entries keeps 20. Entries are removed from the end.
                        if (fver < 1.04 && s1k_flg == 0) st = 16;
                        else st = 20;
                        for (int i = vs-1; i >= st;i--)
                            listAutoSequeceSource.RemoveAt(i);
                    }

                    //MACアドレス取得               
                    if (icnt == 9999) icnt = 0;
                    // The unit's MAC address fills index 1.
                    string mad = gcs.macaddress(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + mad + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    rett = "";
                    if (ret.Length == 5 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    listOtherSource.Add(rett);
                    icnt++;

                    // The NTP-side MAC exists from 1.08, or from 1.02 on S1K. Otherwise an empty
                    // slot keeps listOther index 3 as the model name.
                    if ((fver >= 1.08 && s1k_flg == 0) || (fver >= 1.02 && s1k_flg == 1))
                    {
                        if (icnt == 9999) icnt = 0;
                        string ntm = gcs.ntpnwmacaddress(icnt.ToString("0000"));
                        ascii = Encoding.ASCII.GetBytes("\x02" + ntm + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(new char[] { ',' });
                        rett = "";
                        if (ret.Length == 5 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        listOtherSource.Add(rett);
                        icnt++;
                    }
                    else
                    {
                        listOtherSource.Add("");
                    }
                    //ICV-400の機種名取得
                    if (icnt == 9999) icnt = 0;
                    name = gcs.getName(icnt.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\x02" + name + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(new char[] { ',' });
                    rett = "";
                    // A reply of any other length stores an empty string, so index 3 always
                    // exists.
                    if (ret.Length == 5 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    listOtherSource.Add(rett);
                    icnt++;

                    //コピー                   
                    arrayCameraSettings = arrayCameraSettingsSource;
                    listNamePosition = listNamePositionSource;
                    listNetWorkSettings = listNetWorkSettingsSource;
                    listTimeSettings = listTimeSettingsSource;
                    listNTPNetworkSettings = listNTPNetworkSettingsSource;
                    listViewSettings1 = listViewSettings1Source;
                    listTitleView = listTitleViewSource;
                    listAutoSequence = listAutoSequeceSource;
                    listDivision = listDivisionSource;
                    listViewDivisionSettings = listViewDivisionSource;
                    listAlarmSettings = listAlarmSettingsSource;
                    listAlarmDispList = listAlarmDispListSource;
                    listAlarmInput = listAlarmInputSource;
                    listOther = listOtherSource;

                    //表示
                    this.Invoke(new Action(() =>
                    {
                        // The grid has 22 columns with latency and 21 without. Latency sits at
                        // grid column 17, which is array column 15 offset by the 2 leading grid
                        // columns.
                        if (fver < 1.21 && dgvCameraSettings.Columns.Count == 22)
                        {
                            dgvCameraSettings.Columns.RemoveAt(17);
                        }
                        if (fver >= 1.21 && dgvCameraSettings.Columns.Count == 21)
                        {
                            DataGridViewTextBoxColumn dgvcss = new DataGridViewTextBoxColumn();
                            dgvcss.Name = "Column41";
                            dgvcss.HeaderText = "遅延時間(秒)";
                            dgvcss.ToolTipText = "";
                            dgvCameraSettings.Columns.Insert(17, dgvcss);
                        }
                        // Each camera row copies array columns 0–19 into the grid; columns 20 and
                        // 21 stay only in the array.
                        for (int i = 0; i < addCameraMaxValue; i++)
                        {
                            int kks = 0;
                            // Array column k maps to grid column k + 2. Without the latency
                            // column, array column 15 is skipped and later columns shift left by
                            // one.
                            for (int k = 0; k < 20; k++)
                            {
                                if (dgvCameraSettings.Columns.Count == 21 && k == 15)
                                {
                                    kks = 1;
                                    continue;
                                }
                                // Example in the 21-column grid: k = 14 goes to grid column 16, k
                                // = 15 is skipped, and k = 16 goes to grid column 17.
                                dgvCameraSettings[k + 2 - kks, i].Value = arrayCameraSettings[i, k];
                            }
                        }
                    }
                    ));

                    //ページ設定
                    for (int pn = 1; pn <= 4; pn++)
                    {
                        // Four pages are queried whatever pageMaxValue is, and each fills
                        // arrayPageSettingsSource at index pn - 1.
                        if (bolinputend) break;
                        if (icnt == 9999) icnt = 0;
                        string pagec = gcs.page(icnt.ToString("0000"), pn);
                        ascii = Encoding.ASCII.GetBytes("\x02" + pagec + "\x03");
                        ns.Write(ascii, 0, ascii.Length);

                        // Page replies must have 13 fields. After the 5 header fields, 8 remain as
                        // 4 pairs, and the second item of each pair is the camera number.
                        ret = gettcprec().Split(new char[] { ',' });
                        List<string> rrr = new List<string>();
                        rrr.AddRange(ret);
                        // Header removal runs before the length check, so rrr is prepared even for
                        // replies that are then skipped.
                        if (rrr.Count >= 5) rrr.RemoveRange(0, 5);

                        if (ret.Length != 13) continue;
                        // The stripped last field is the page on/off flag. "0" skips the page
                        // without advancing icnt, and its slots stay null from the clear.
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                        //ページ画像OFFの場合次のページ処理
                        if (rett == "0") continue;

                        if (rrr.Count > 0) rrr[rrr.Count - 1] = rett;
                        // Keeps the odd positions. For example {1,3,2,0,3,1,4,2} gives cameras 3,
                        // 0, 1, 2.
                        List<string> rr = rrr.Where((item, index) => index % 2 == 1).ToList();

                        // Slots are filled for pageCameraMaxValue cameras, each with 10 values:
                        // the camera number and 9 details.
                        for (int i = 0; i < pageCameraMaxValue; i++)
                        {
                            for (int j = 0; j < 10; j++)
                            {
                                if (j == 0)
                                {
                                    // Slot 0 is the two-digit camera number, for example "3"
                                    // becomes "03".
                                    arrayPageSettingsSource[pn - 1, j, i] = rr[i].PadLeft(2, '0');
                                }
                                else
                                {
                                    string se = "";
                                    // Camera 0 means no camera, so its detail slots stay empty.
                                    // Otherwise the details are copied from the already filled
                                    // grid row camera-1, which is why this loop runs after the
                                    // grid update.
                                    if (Convert.ToInt32(rr[i]) > 0)
                                    {
                                        // Slot-to-grid mapping: slots 1–4 use grid columns 2–5,
                                        // slots 5–6 use columns 8–9, and slots 7–9 use columns
                                        // 14–16.
                                        if (j < 5) se = Convert.ToString(dgvCameraSettings[j + 1, Convert.ToInt32(Convert.ToInt32(rr[i]) - 1)].Value);
                                        else if (j < 7) se = Convert.ToString(dgvCameraSettings[j + 3, Convert.ToInt32(Convert.ToInt32(rr[i]) - 1)].Value);
                                        else se = Convert.ToString(dgvCameraSettings[j + 7, Convert.ToInt32(Convert.ToInt32(rr[i]) - 1)].Value);
                                    }
                                    // Example: camera "3" reads grid row 2, so slot 1 gets grid
                                    // column 2, the IP, and slot 7 gets column 14, the PTZ value.
                                    arrayPageSettingsSource[pn - 1, j, i] = se;
                                }
                            }
                        }
                        icnt++;
                    }
                    // The page array replaces the form's field only after all four pages.
                    arrayPageSettings = arrayPageSettingsSource;

                    this.Invoke(new Action(() =>
                    {
                        //IPアドレス割当設定
                        cmbDHCP.SelectedIndex = Convert.ToInt32(listNetWorkSettings[0]);
                        txbipAddress.Text = listNetWorkSettings[1];
                        txbSubnetMask.Text = listNetWorkSettings[2];
                        txbDefaultGateWay.Text = listNetWorkSettings[3];
                        txbDNSServer.Text = listNetWorkSettings[4];

                        // The flag returns to true only after every network control holds the read
                        // value.
                        bolNetWorkSettings = true;

                        //時刻設定
                        cmbTimeSetting.SelectedIndex = Convert.ToInt32(listTimeSettings[0]);
                        cmbTimeView.SelectedIndex = Convert.ToInt32(listTimeSettings[1]);
                        cmbViewFormat.SelectedIndex = Convert.ToInt32(listTimeSettings[2]);
                        dtpNTPSyncTime.Text = listTimeSettings[3];
                        txbNTPServerName.Text = listTimeSettings[4];

                        // Repeated on the UI thread because the earlier call ran before the reboot
                        // data was read.
                        SetReloadSettingText(fver);

                        if (fver >= 2.05f)
                        {
                            groupBox17.Visible = true;
                            if (listTimeSettings.Count >= 7)
                            {
                                // Example: hour "3", minute "0" and mode "1" give the time text
                                // "3:0" and mode index 1.
                                dtprbttime.Text = listTimeSettings[6] + ":" + listTimeSettings[7];
                                rbtmodecb.SelectedIndex = Convert.ToInt32(listTimeSettings[8]);
                            }
                            else
                            {
                                // Without a reboot reply, the schedule falls back to 3:00 and mode
                                // index 0.
                                dtprbttime.Text = "3:00";
                                rbtmodecb.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            groupBox17.Visible = false;
                        }

                        //NTP用ネットワーク設定
                        cmbNTPNWSetting.SelectedIndex = Convert.ToInt32(listTimeSettings[5]);
                        // The NTP-network button and flag are enabled first, and turned off again
                        // when mode index 0 is selected.
                        btnNTPNW.Enabled = true;
                        bolNTPNetworkSettings = true;
                        if (cmbNTPNWSetting.SelectedIndex == 0)
                        {
                            btnNTPNW.Enabled = false;
                            bolNTPNetworkSettings = false;
                        }
                        // bolTime is set after all time and NTP controls are filled.
                        bolTime = true;
                        if (pageCameraMaxValue == 4)
                        {
                            // Title combos are filled only in the 4-camera layout; in other
                            // layouts listTitleView is not read.
                            cmbTitleViewSingle.SelectedIndex = Convert.ToInt32(listTitleView[0]);
                            cmbTitleView2div.SelectedIndex = Convert.ToInt32(listTitleView[1]);
                            cmbTitleView4div.SelectedIndex = Convert.ToInt32(listTitleView[2]);
                        }

                        bolTitleView = true;

                        //表示設定
                        cmbBorderLine.SelectedIndex = Convert.ToInt32(listViewSettings1[0]);
                        // The page half of "page,mode" is one-based; for example "2,41" selects
                        // page index 1.
                        if (listViewSettings1[1].Split(new char[] { ',' }).Length != 0)
                            cmbInitializeviewPage.SelectedIndex = Convert.ToInt32(listViewSettings1[1].Split(new char[] { ',' })[0]) - 1;
                        if (pageCameraMaxValue == 4)
                        {
                            // Only one of "2画面" and "4画面" is kept in the dictionary. The choice
                            // follows the initial page's split mode, and the binding is rebuilt so
                            // the list shows the change.
                            if (listViewDivisionSettings.Count > 0 && listViewDivisionSettings[cmbInitializeviewPage.SelectedIndex] == "21")
                            {
                                if (!dicInitializeview.ContainsKey("2画面"))
                                {
                                    dicInitializeview.Remove("4画面");
                                    dicInitializeview.Add("2画面", "21");
                                }
                            }
                            else
                            {
                                if (!dicInitializeview.ContainsKey("4画面"))
                                {
                                    dicInitializeview.Remove("2画面");
                                    dicInitializeview.Add("4画面", "41");
                                }
                            }
                            // DataSource is cleared before Items.Clear, because a bound combo box
                            // does not allow its items to be changed directly.
                            cmbInitializeview.DataSource = null;
                            cmbInitializeview.Items.Clear();
                            cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
                            cmbInitializeview.DisplayMember = "key";
                            cmbInitializeview.ValueMember = "value";
                        }
                        // The mode half of "page,mode" selects by value, that is "21" or "41".
                        if (listViewSettings1[1].Split(new char[] { ',' }).Length > 1)
                            cmbInitializeview.SelectedValue = Convert.ToString(listViewSettings1[1].Split(new char[] { ',' })[1]);
                        // Font size, aspect and, from 2.0 on, show-black come from list indexes 2,
                        // 3 and 4.
                        cmbFontSize.SelectedIndex = Convert.ToInt32(listViewSettings1[2]);
                        cmbAspect.SelectedIndex = Convert.ToInt32(listViewSettings1[3]);
                        if (fver>=2) cmbShowBlack.SelectedIndex = Convert.ToInt32(listViewSettings1[4]);
                        // bolViewSettings1 is set once every view control holds the read value.
                        bolViewSettings1 = true;

                        //自動シーケンス

                        //一度クリアしてデータ表示させる。
                        dgvAutoSequese.Rows.Clear();
                        
                        // The auto-sequence grid is rebuilt from scratch, with one autoAdd call
                        // per stored entry.
                        for (int i = 0; i < listAutoSequence.Count; i++)
                        {
                            autoAdd(listAutoSequence[i]);
                        }

                        //アラーム設定
                        cmbInputMode.SelectedIndex = Convert.ToInt32(listAlarmSettings[0]);
                        cmbActionMode.SelectedIndex = Convert.ToInt32(listAlarmSettings[1]);
                        cmbPolarity.SelectedIndex = Convert.ToInt32(listAlarmSettings[2]);
                        // Hold time goes in as text; the other alarm entries are combo indexes.
                        numHoldTime.Text = listAlarmSettings[3];
                        cmbAlarmReturn.SelectedIndex = Convert.ToInt32(listAlarmSettings[4]);
                        cmbAlarmNotify.SelectedIndex = Convert.ToInt32(listAlarmSettings[5]);
                        // bolAlarmSettings is set once all six alarm controls are filled.
                        bolAlarmSettings = true;


                        //その他情報
                        txbVersion.Text = listOther[0];
                        // Index 1 is the unit's MAC address.
                        txbmacaddress.Text = listOther[1];

                        // The NTP-side MAC is shown only when it was queried; otherwise the box
                        // shows a fixed placeholder text.
                        if ((fver >= 1.08 && s1k_flg == 0) || (fver >= 1.02 && s1k_flg == 1))
                            txbntpnwmacaddress.Text = listOther[2];
                        else
                            txbntpnwmacaddress.Text = "未対応";

                        // Index 3 is the model name, empty if the last name reply did not have 5
                        // fields.
                        txbIcvkishu.Text = listOther[3];

                        //ファームウェアアップデートv1.16
                        if (fver >= 1.16f)
                        {
                            // Firmware-update controls appear from 1.16 on, and the path box is
                            // cleared on every read.
                            groupBox8.Visible = true;
                            txbUpdaterPath.Visible = true;
                            txbUpdaterPath.Text = "";
                            btnUpdater.Visible = true;
                            btnUpdater.Enabled = true;
                            btnExecUpdate.Visible = true;
                            btnExecUpdate.Enabled = true;
                        }
                        else
                        {
                            groupBox8.Visible = false;
                            txbUpdaterPath.Visible = false;
                            btnUpdater.Visible = false;
                            btnExecUpdate.Visible = false;
                        }

                        // Below 2.0 the log tab is hidden and row 4 of the layout (show-black) is
                        // removed, leaving 4 rows at 25% each. From 2.0 on it is restored as 5
                        // rows at 20%. The RowCount checks make repeated reads leave the layout
                        // unchanged.
                        if (fver < 2)
                        {
                            // Tab 5 is hidden for firmware below 2.0.
                            tabPageManager.ChangeTabPageVisible(5, false);
                            label20.Visible = false;
                            cmbShowBlack.Enabled = false;
                            cmbShowBlack.Visible = false;
                            if (tableLayoutPanel5.RowCount == 5)
                            {
                                for (int i=0; i< tableLayoutPanel5.ColumnCount;i++)
                                {
                                    var control = tableLayoutPanel5.GetControlFromPosition(i, 4);
                                    if (control != null)
                                    {
                                        tableLayoutPanel5.Controls.Remove(control);
                                    }
                                }
                                // RowCount is reduced and row style 4 removed, so the panel
                                // returns to four rows.
                                if (tableLayoutPanel5.RowCount > 0) tableLayoutPanel5.RowCount--;
                                if (tableLayoutPanel5.RowStyles.Count > 4)
                                {
                                    tableLayoutPanel5.RowStyles.RemoveAt(4);
                                };

                                for (int i = 0; i < tableLayoutPanel5.RowCount; i++)
                                {
                                    tableLayoutPanel5.RowStyles[i].SizeType = SizeType.Percent;
                                    tableLayoutPanel5.RowStyles[i].Height = 25;
                                }
                                tableLayoutPanel5.ResumeLayout();
                            }
                        }
                        else
                        {
                            // The log tab appears on 2.0+ units only when logshow is 1.
                            if (logshow == 1)
                            {
                                // Each time the log tab is shown, the log grid and path are reset
                                // and the log buttons enabled.
                                tabPageManager.ChangeTabPageVisible(5, true);
                                dgvLog.Rows.Clear();
                                btnLogDisp.Enabled = true;
                                radioButton1.Checked = true;
                                txbLogPath.Text = "";
                                btnLogGet.Enabled = true;
                            }
                            else
                            {
                                tabPageManager.ChangeTabPageVisible(5, false);
                            }
                            label20.Visible = true;
                            cmbShowBlack.Enabled = true;
                            cmbShowBlack.Visible = true;
                            // RowCount 4 means an earlier pre-2.0 read removed the show-black row,
                            // so it must be rebuilt.
                            if (tableLayoutPanel5.RowCount == 4)
                            {
                                tableLayoutPanel5.RowCount++;
                                for (int i = 0; i < tableLayoutPanel5.RowCount-1; i++)
                                {
                                    tableLayoutPanel5.RowStyles[i].SizeType = SizeType.Percent;
                                    tableLayoutPanel5.RowStyles[i].Height = 20;
                                }

                                for (int a = 0; a < tableLayoutPanel5.ColumnCount; a++)
                                {
                                    var control = tableLayoutPanel5.GetControlFromPosition(a, 4);
                                    if (control == null)
                                    {
                                        if (a == 0)
                                        {
                                            // label20 and cmbShowBlack go back into columns 0 and
                                            // 1 of row 4, but only into cells that are empty.
                                            tableLayoutPanel5.Controls.Add(label20, a, 4);
                                        }
                                        else if (a== 1)
                                        {
                                            tableLayoutPanel5.Controls.Add(cmbShowBlack, a, 4);
                                        }
                                    }
                                }
                                // The style for the restored row is inserted at index 4 with 20
                                // percent.
                                tableLayoutPanel5.RowStyles.Insert(4, new RowStyle(SizeType.Percent, 20F));
                            }
                        }
                    }
                    ));
                    //表示ページ１表示
                    this.Invoke(new Action(() => dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0))));
                    // The preceding call simulates a click on the first cell of dgvSelectPage, so
                    // page 1 is shown with the new data before the grids are resized.
                    this.Invoke(new Action(() => dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
                    // addCameraRefleshReadSettings receives the camera count, the whole range just
                    // read.
                    this.Invoke(new Action(() => addCameraRefleshReadSettings(addCameraMaxValue)));
                    this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
                    // The session is closed here on success; unlike the failure paths, there is no
                    // pause before stopping sw.
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();

                    sw.Stop();
                    bolendconnect = true;
                    bolinputend = true;
                    // The same order as the failure paths: close, stop, raise flags, then wait for
                    // the dialog before touching the buttons.
                    while (!frmProgress.pend)
                    {
                        Thread.Sleep(10);
                    }

                    // Sending and reboot are enabled only after the progress dialog has closed.
                    this.Invoke(new Action(() => icvSet.Enabled = true));
                    this.Invoke(new Action(() => btnReboot.Enabled = true));
                }
                catch (Exception ex)
                {
                    // Any exception from the exchange, parsing or display steps lands here. If it
                    // happens after the copy step, the form fields already reference the new
                    // collections while some controls may still show old values.
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();

                    Thread.Sleep(500);

                    sw.Stop();
                    bolendconnect = true;
                    bolinputend = true;
                    while (!frmProgress.pend)
                    {
                        Thread.Sleep(10);
                    }
                    // bolSwFlag selects a generic network message instead of the exception text.
                    if (bolSwFlag)
                    {
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    }
                    else
                    {
                        // Otherwise the exception message itself is shown.
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    }

                    // Only sending is re-enabled after a failure; the reboot button is enabled
                    // only after a full read.
                    this.Invoke(new Action(() => icvSet.Enabled = true));
                }
            }
            );
        }
    }
}
