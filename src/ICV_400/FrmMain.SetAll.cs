/*
 * Validates the form's network settings, then pushes every setting held by the form to a connected
 * ICV-400 over TCP, one numbered command at a time. The click handler checks the address fields
 * and asks for confirmation on the UI thread, then starts a background task that does the whole
 * exchange. Each command is framed between STX and ETX bytes and written to the shared stream
 * `ns`, and the reply is read back with `tcprec`; a false reply throws, which ends the sequence in
 * the catch block. The sequence ends with an `apply` command. A progress dialog stays open
 * throughout, and the flags `bolinputend` and `f.pend` coordinate closing it with any error
 * message shown afterwards.
 */
namespace ICV_400
{
    using System;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles the apply-settings button. After the user confirms, and unless network settings
        /// are excluded, the four address fields are validated and a mismatch between the
        /// connection IP (`txbIP`) and the configured IP (`txbipAddress`) is confirmed separately.
        /// The device exchange then runs on a worker task, so this handler returns to the UI thread
        /// right away. Any failure inside the task closes the connection and reports the exception
        /// message.
        /// </summary>
        private void icvSet_Click(object sender, EventArgs e)
        {
            DialogResult result = CenterMessageBox.Show(this, "ICV-400に設定を反映します。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            // Cancel ends the handler before any validation or connection happens.
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else {
                // `result` is reset here because it is reused by the optional mismatch dialog
                // below. If that dialog is never shown, the later check passes only through the
                // checkbox or matching IPs, not through a stale OK from the first confirmation.
                result = DialogResult.Cancel;
                // Validation is skipped entirely when the user has chosen to exclude network
                // settings, because those fields are then not sent.
                if (!chkExcNetWorkSettings.Checked)
                {
                    // Collects the names of every invalid field so that a single message can list
                    // them all, joined with "、".
                    StringBuilder sb = new StringBuilder();
                    // Each field is checked with `CheckIpString`, using a mode argument that
                    // differs per field: 0 for the address and DNS server, 1 for the subnet mask
                    // and 2 for the gateway.
                    if (!CheckIpString(txbipAddress.Text, 0))
                    {
                        sb.Insert(sb.Length, "IPアドレス");
                    }
                    if (!CheckIpString(txbSubnetMask.Text, 1))
                    {
                        if (sb.Length > 0)
                            sb.Insert(sb.Length, "、");
                        sb.Insert(sb.Length, "サブネットマスク");
                    }
                    else
                    {
                        // The octet-to-bit parsing below runs only after `CheckIpString` in mode 1
                        // has accepted the mask text, and `Convert.ToInt32` depends on each
                        // dot-separated part being numeric.
                        string[] array = txbSubnetMask.Text.Split(new char[] { '.' });
                        StringBuilder sb_subnetMask_bit = new StringBuilder();
                        foreach (string a in array)
                        {
                            int dd = Convert.ToInt32(a);
                            // Each octet becomes a binary string and is left-padded to 8 digits.
                            // For example, 192 gives "11000000", and 8 gives "1000", which becomes
                            // "00001000", so the joined string is 32 characters for a four-part
                            // mask.
                            StringBuilder sb4 = new StringBuilder(Convert.ToString(dd, 2));
                            if (sb4.Length < 8)
                            {
                                sb4.Insert(0, "0", 8 - sb4.ToString().Length); //8桁になるように0埋め
                            }
                            sb_subnetMask_bit.Append(sb4.ToString());
                        }
                        string sb_submask = sb_subnetMask_bit.ToString();
                        int i = 0;
                        int i2 = 0;
                        for (i = 0; i < sb_submask.Length; i++)
                        {
                            if (sb_submask.Substring(i, 1) != "1")
                            {
                                if (i == 0)
                                {
                                    break;
                                }
                                i2 = 1;
                            }
                            else
                            {
                                if (i2 == 1)
                                    break;
                            }
                        }
                        if (i < sb_submask.Length)
                        {
                            if (sb.Length > 0)
                                sb.Insert(sb.Length, "、");
                            sb.Insert(sb.Length, "サブネットマスク");
                        }
                    }
                    if (!CheckIpString(txbDefaultGateWay.Text, 2))
                    {
                        if (sb.Length > 0)
                            sb.Insert(sb.Length, "、");
                        sb.Insert(sb.Length, "デフォルトゲートウェイ");
                    }
                    if (!CheckIpString(txbDNSServer.Text, 0))
                    {
                        if (sb.Length > 0)
                            sb.Insert(sb.Length, "、");
                        sb.Insert(sb.Length, "DNSサーバー");
                    }
                    // The collected names get a single suffix. For example, a bad IP address and a
                    // bad DNS server give "IPアドレス、DNSサーバーを正しく設定して下さい。", and the handler then stops
                    // without connecting.
                    if (sb.Length > 0)
                    {
                        sb.Insert(sb.Length, "を正しく設定して下さい。");
                        CenterMessageBox.Show(this, sb.ToString(), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // This warning appears only when the connection address and the address being
                    // configured differ. Its answer decides, through `result`, whether the
                    // transfer goes ahead.
                    if (txbIP.Text != txbipAddress.Text)
                        result = CenterMessageBox.Show(this, "ICV-400の設定取得/適用のIPアドレスとネットワーク設定のIPアドレスが違います。\nこのまま続けて設定を反映してよろしいですか？", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                }

                // The transfer runs if the user accepted the mismatch warning, if network settings
                // are excluded, or if both addresses match. Cancelling the warning leaves `result`
                // as Cancel with differing addresses, so nothing is sent.
                if (result == DialogResult.OK || chkExcNetWorkSettings.Checked || txbIP.Text == txbipAddress.Text)
                {
                    // `bolinputend` stays false while the transfer runs. Every exit path below
                    // sets it to true before waiting on `f.pend`.
                    bolinputend = false;
                    // The progress dialog is created here and shown modally from the UI thread by
                    // the inner task.
                    frmProgressMain f = new frmProgressMain();
                    // The whole device exchange runs on a worker task. UI updates go through
                    // `this.Invoke`, and the catch block turns any exception into an error dialog.
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            // A second task shows the progress dialog. Its `Invoke` blocks that
                            // task until the modal `ShowDialog` returns, while the outer task
                            // carries on with the TCP work.
                            Task.Factory.StartNew(() =>
                            {
                                f.StartPosition = FormStartPosition.CenterParent;
                                this.Invoke(new Action(() =>
                                {
                                    f.Text = "設定反映";
                                    f.label1.Text = "設定反映中です。しばらくお待ちください。\n反映中は、ICV-400の電源を切らないで下さい。";
                                    f.label2.Text = "反映中は映像が止まったり乱れたりする場合があります。";
                                    f.ShowDialog(this);
                                }));
                            });
                            // `tcpopen` is called with 30000. When it returns false, no command is
                            // sent and the user is asked to check the address, power and cable.
                            if (!tcpopen(30000))
                            {
                                // Every exit path uses the same teardown order: close the stream
                                // and the client, pause 500 ms, set `bolinputend`, then poll
                                // `f.pend` every 10 ms. The message box is shown only after that
                                // wait ends.
                                if (ns != null) ns.Close();
                                if (tcp != null) tcp.Close();
                                Thread.Sleep(500);
                                bolinputend = true;
                                while (!f.pend)
                                {
                                    Thread.Sleep(10);
                                }
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                                return;
                            }
                            // `sc` builds the set commands and `gc` builds the get commands. Each
                            // takes the sequence number as its first argument.
                            SetCommandSettings sc = new SetCommandSettings();
                            GetCommandSettings gc = new GetCommandSettings();
                            byte[] send = null;
                            // Every command carries this counter as a four-digit string, for
                            // example 7 becomes "0007". Before each use it is reset to 0 when it
                            // reaches 9999, so the values sent stay between 0000 and 9998.
                            int commandno = 0;
                            resMsg = "";
                            if (commandno == 9999)
                                commandno = 0;
                            string strGetName = gc.getName(commandno.ToString("0000"));
                            // Each text command is encoded as ASCII and wrapped between a 0x02
                            // (STX) and a 0x03 (ETX) byte before it is written to the stream.
                            send = Encoding.ASCII.GetBytes("\u0002" + strGetName + "\u0003");
                            ns.Write(send, 0, send.Length);
                            // The reply from `gettcprec` is split on commas into the shared `ret`
                            // array, and its last field carries the model name.
                            ret = gettcprec().Split(new char[] { ',' });

                            rett = "";
                            // `rett` becomes the last field with its final character removed. An
                            // empty last field leaves `rett` empty, which the following check
                            // rejects.
                            if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            commandno++;
                            // Any reply that does not start with "ICV-400", including one shorter
                            // than 7 characters, aborts the transfer and clears the model text
                            // box.
                            if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                            {
                                if (ns != null) ns.Close();
                                if (tcp != null) tcp.Close();
                                Thread.Sleep(500);
                                bolinputend = true;
                                while (!f.pend)
                                {
                                    Thread.Sleep(10);
                                }
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                                this.Invoke(new Action(() => this.txbIcvkishu.Text = ""));
                                return;
                            }
                            // The model name is kept in `proto_name`, which later decides whether
                            // the version is forced and whether alarm settings are sent.
                            proto_name = rett;
                            this.Invoke(new Action(() => this.txbIcvkishu.Text = proto_name));
                            // "ICV-400" and "ICV-400-H1" hide tab page 4, "ICV-400-S1M" is refused
                            // and the connection is closed, and any other model starting with
                            // "ICV-400" shows tab page 4.
                            if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                            {
                                this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(4, false)));
                            }
                            else if (proto_name == "ICV-400-S1M")
                            {
                                if (ns != null) ns.Close();
                                if (tcp != null) tcp.Close();
                                Thread.Sleep(500);
                                bolinputend = true;
                                while (!f.pend)
                                {
                                    Thread.Sleep(10);
                                }
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                                return;
                            }
                            else
                            {
                                this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(4, true)));
                            }

                            //version取得
                            if (commandno == 9999)
                                commandno = 0;
                            // Requests the firmware version using the next sequence number. The
                            // counter already moved past the model request.
                            string str67 = gc.version(commandno.ToString("0000"));
                            send = Encoding.ASCII.GetBytes("\u0002" + str67 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            ret = gettcprec().Split(new char[] { ',' });

                            rett = "";
                            // The version is taken only from a reply with exactly five
                            // comma-separated fields, again dropping the last character of the
                            // last field.
                            if (ret.Length == 5 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                            this.Invoke(new Action(() => this.txbVersion.Text = rett));

                            // Without a usable reply `ver` stays 1.0, which turns off every
                            // feature gated on a higher version below. A non-numeric reply makes
                            // `double.Parse` throw into the catch block.
                            double ver = 1.0;
                            if (rett.Length > 0)
                                ver = double.Parse(rett);

                            // For the H1 model the reported version is ignored and 2.05 is used,
                            // which enables every version-gated command in this method.
                            if (proto_name == "ICV-400-H1")
                                ver = 2.05;

                            // Tab page 5 is shown only from version 2.0 upward and only when
                            // `logshow` is 1, and showing it also checks `radioButton1`.
                            if (ver < 2.0)
                            {
                                this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(5, false)));
                            }
                            else
                            {
                                if (logshow == 1)
                                {
                                    this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(5, true)));
                                    this.Invoke(new Action(() => this.radioButton1.Checked = true));
                                }
                                else
                                {
                                    this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(5, false)));
                                }
                            }

                            // These lists hold one entry per camera row: `varray` keeps the column
                            // 10 value, `varrayr` keeps the column 11 value, and `carray` keeps
                            // how many of the two were non-empty. The later `hdindex` and
                            // `vgaindex` loops read them.
                            List<string> varray = new List<string>();
                            List<string> varrayr = new List<string>();
                            List<int> carray = new List<int>();
                            int v = 0;
                            // Camera numbers sent to the device are 1-based, while grid rows are
                            // 0-based, hence `i - 1` for every row access.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                v = 0;
                                // Column 8 holds text of the form "WxH(n)". An empty cell is
                                // treated as "0x0(0)", so the three parts become "0", "0" and "0".
                                string str44 = Convert.ToString(this.dgvCameraSettings[8, i - 1].Value);
                                if (str44 == "")
                                    str44 = "0x0(0)";
                                string str83 = "";
                                string str84 = "";
                                string str48 = "";
                                // The parts are split only when there is a "(" and the string is
                                // long enough that the length computed below is not negative.
                                // Otherwise all three stay empty.
                                if (str44.IndexOf('(') >= 0 && str44.Length >= str44.IndexOf('(') + 2)
                                {
                                    if (str44.Substring(0, str44.IndexOf('(')).Split(new char[] { 'x' }).Length >= 2)
                                    {
                                        str83 = Convert.ToString(str44.Substring(0, str44.IndexOf('(')).Split(new char[] { 'x' })[0]);
                                        str84 = Convert.ToString(str44.Substring(0, str44.IndexOf('(')).Split(new char[] { 'x' })[1]);
                                    }
                                    // The text between "(" and the last character is taken. For
                                    // "1920x1080(30)" (13 characters, "(" at 9) the substring
                                    // starts at 10 with length 2, giving "30", while the parts
                                    // before "(" give "1920" and "1080".
                                    str48 = Convert.ToString(str44.Substring(str44.IndexOf('(') + 1, str44.Length - (str44.IndexOf('(') + 2)));
                                }
                                // An empty column 10 blanks the parsed values for this stream and
                                // does not count it in `v`. A non-empty one adds 1.
                                string str45 = Convert.ToString(this.dgvCameraSettings[10, i - 1].Value);
                                if (str45 == "")
                                {
                                    str83 = "0";
                                    str84 = "0";
                                    str48 = "";
                                    str45 = "";
                                }
                                else
                                {
                                    v += 1;
                                }
                                string str9 = Convert.ToString(this.dgvCameraSettings[6, i - 1].Value);
                                // Before version 2, a "MULTI (UDP接続)" row sends this stream with
                                // blank values. `v` is not reduced, so `carray` still records the
                                // grid's count.
                                if (ver < 2 && str9 == "MULTI (UDP接続)")
                                {
                                    str83 = "0";
                                    str84 = "0";
                                    str48 = "";
                                    str45 = "";
                                }
                                varray.Add(str45);
                                // The second stream repeats the same parsing, using column 9 for
                                // the "WxH(n)" text and column 11 for the value that decides
                                // whether it counts.
                                string str46 = Convert.ToString(this.dgvCameraSettings[9, i - 1].Value);
                                if (str46 == "")
                                    str46 = "0x0(0)";
                                string str85 = "";
                                string str86 = "";
                                string str49 = "";
                                if (str46.IndexOf('(') >= 0 && str46.Length >= str46.IndexOf('(') + 2)
                                {
                                    if (str46.Substring(0, str46.IndexOf('(')).Split(new char[] { 'x' }).Length >= 2)
                                    {
                                        str85 = Convert.ToString(str46.Substring(0, str46.IndexOf('(')).Split(new char[] { 'x' })[0]);
                                        str86 = Convert.ToString(str46.Substring(0, str46.IndexOf('(')).Split(new char[] { 'x' })[1]);
                                    }
                                    str49 = Convert.ToString(str46.Substring(str46.IndexOf('(') + 1, str46.Length - (str46.IndexOf('(') + 2)));
                                }
                                string str47 = Convert.ToString(this.dgvCameraSettings[11, i - 1].Value);
                                if (str47 == "")
                                {
                                    str85 = "0";
                                    str86 = "0";
                                    str49 = "";
                                    str47 = "";
                                }
                                else
                                {
                                    v += 1;
                                }
                                string str11 = Convert.ToString(this.dgvCameraSettings[6, i - 1].Value);
                                if (ver < 2 && str11 == "MULTI (UDP接続)")
                                {
                                    str85 = "0";
                                    str86 = "0";
                                    str49 = "";
                                    str47 = "";
                                }
                                // At this point `v` is 0, 1 or 2, depending on how many of columns
                                // 10 and 11 were non-empty.
                                varrayr.Add(str47);
                                carray.Add(v);
                                // Manual cameras always send both streams with mode 2, whatever v
                                // is. Automatic cameras send only the non-empty stream when v is
                                // 1, both when v is 2, and nothing when v is 0.
                                if (Convert.ToString(this.dgvCameraSettings[7, i - 1].Value) == "手動")
                                {
                                    // The long `sc.rtsp` overload takes both streams' values. Its
                                    // byte list is written as returned, with no STX/ETX added
                                    // here.
                                    List<byte> retstr = sc.rtsp(commandno.ToString("0000"), i, 2, str83, str84, str45, str48, str85, str86, str47, str49);
                                    ns.Write(retstr.ToArray(), 0, retstr.ToArray().Length);
                                    commandno++;
                                    if (!tcprec())
                                    throw new Exception();
                                }
                                else
                                {
                                    if (v == 1)
                                    {
                                        // With exactly one stream set, whichever of column 11 or
                                        // column 10 is non-empty is sent, and column 11 is
                                        // preferred when present.
                                        List<byte> retstr = str47 != "" ? sc.rtsp(commandno.ToString("0000"), i, v, str85, str86, str47, str49) : sc.rtsp(commandno.ToString("0000"), i, v, str83, str84, str45, str48);
                                        ns.Write(retstr.ToArray(), 0, retstr.ToArray().Length);
                                        commandno++;
                                        if (!tcprec())
                                        throw new Exception();
                                    }
                                    else if (v == 2)
                                    {
                                        List<byte> retstr = sc.rtsp(commandno.ToString("0000"), i, v, str83, str84, str45, str48, str85, str86, str47, str49);
                                        ns.Write(retstr.ToArray(), 0, retstr.ToArray().Length);
                                        commandno++;
                                        if (!tcprec())
                                        throw new Exception();
                                    }
                                    else
                                    {

                                    }
                                }
                            }
                            // Sends `vgaindex` for every camera. Each branch passes 0, so every
                            // camera receives the same index whatever its `carray` count or mode.
                            string str11_5 = "";
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                if (carray[i - 1] == 1)
                                {
                                    if (Convert.ToString(this.dgvCameraSettings[7, i - 1].Value) == "手動")
                                    {
                                        str11_5 = sc.vgaindex(commandno.ToString("0000"), i, 0);
                                    }
                                    else
                                    {
                                        str11_5 = sc.vgaindex(commandno.ToString("0000"), i, 0);
                                    }
                                }
                                else if (carray[i - 1] == 2)
                                {
                                    str11_5 = sc.vgaindex(commandno.ToString("0000"), i, 0);
                                }
                                else
                                {
                                    str11_5 = sc.vgaindex(commandno.ToString("0000"), i, 0);
                                }
                                send = Encoding.ASCII.GetBytes("\u0002" + str11_5 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // Sends `hdindex` for every camera. Manual rows get 1 and automatic
                            // rows get 0, except that a row with two different stream values
                            // always gets 1.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = "";
                                if (carray[i - 1] == 1)
                                {
                                    if (Convert.ToString(this.dgvCameraSettings[7, i - 1].Value) == "手動")
                                    {
                                        str11 = sc.hdindex(commandno.ToString("0000"), i, 1);
                                    }
                                    else
                                    {
                                        str11 = sc.hdindex(commandno.ToString("0000"), i, 0);
                                    }
                                }
                                else if (carray[i - 1] == 2)
                                {
                                    // Two non-empty but identical stream values are treated like a
                                    // single stream, so the manual/automatic rule applies.
                                    if (varray[i - 1] == varrayr[i - 1])
                                    {
                                        if (Convert.ToString(this.dgvCameraSettings[7, i - 1].Value) == "手動")
                                        {
                                            str11 = sc.hdindex(commandno.ToString("0000"), i, 1);
                                        }
                                        else
                                        {
                                            str11 = sc.hdindex(commandno.ToString("0000"), i, 0);
                                        }
                                    }
                                    else {
                                        str11 = sc.hdindex(commandno.ToString("0000"), i, 1);
                                    }
                                }
                                else
                                {
                                    if (Convert.ToString(this.dgvCameraSettings[7, i - 1].Value) == "手動")
                                    {
                                        str11 = sc.hdindex(commandno.ToString("0000"), i, 1);
                                    }
                                    else
                                    {
                                        str11 = sc.hdindex(commandno.ToString("0000"), i, 0);
                                    }
                                }
                                send = Encoding.ASCII.GetBytes("\u0002" + str11 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // Sends one codec command per camera, with 1 for "H265" and 0 for
                            // anything else in columns 12 and 13. For example, H265 plus H264
                            // sends 1 and 0.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string strMD = "";
                                string str96 = Convert.ToString(this.dgvCameraSettings[12, i - 1].Value);
                                string str97 = Convert.ToString(this.dgvCameraSettings[13, i - 1].Value);
                                strMD = sc.vcodec(commandno.ToString("0000"), i, 2, str96 == "H265" ? 1 : 0, str97 == "H265" ? 1 : 0);

                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // Sends each camera's name from column 5. The name is split from the
                            // command header so that it can be sent as UTF-8 while the header
                            // stays ASCII.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = Convert.ToString(this.dgvCameraSettings[5, i - 1].Value);
                                string strMD = sc.name(commandno.ToString("0000"), i, str11);
                                string[] strarray = strMD.Split(new char[] { ',' });
                                string str444 = "";
                                // The first six comma-separated fields are the header part. With
                                // fewer than six fields the header is empty and only "," is sent
                                // before the tail.
                                if (strarray.Length >= 6)
                                    str444 = string.Join(",", strarray, 0, 6);
                                send = Encoding.ASCII.GetBytes(str444 + ",");
                                string str4444 = "";
                                // Everything after the sixth field is joined back with commas, so
                                // commas inside the name are kept.
                                if (strarray.Length > 6)
                                    str4444 = string.Join(",", strarray, 6, strarray.Length - 6);

                                // The frame is assembled as bytes: 0x02, the ASCII header with its
                                // trailing comma, the UTF-8 tail, then 0x03. For
                                // "a,b,c,d,e,f,カメラ1" the tail "カメラ1" goes out as UTF-8 bytes.
                                List<byte> mojilist = new List<byte>();
                                mojilist.Add(2);
                                mojilist.AddRange(send);
                                mojilist.AddRange(Encoding.UTF8.GetBytes(str4444));
                                mojilist.Add(3);
                                byte[] tmp = mojilist.ToArray();
                                ns.Write(tmp, 0, tmp.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // Sends each camera's address from column 2 through the per-camera
                            // `ipAddress` overload, which takes the camera number.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = Convert.ToString(this.dgvCameraSettings[2, i - 1].Value);
                                string strMD = sc.ipAddress(commandno.ToString("0000"), i, str11);
                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // Latency values are sent only to firmware 1.21 or newer, one command
                            // per camera.
                            if (ver >= 1.21)
                            {
                                for (int i = 1; i <= this.addCameraMaxValue; i++)
                                {
                                    if (commandno == 9999)
                                        commandno = 0;
                                    // Column 17 is converted to a double and back to a string, so
                                    // "0.50" goes out as "0.5". A non-numeric cell throws and ends
                                    // the transfer in the catch block.
                                    string str11 = Convert.ToDouble(this.dgvCameraSettings[17, i - 1].Value).ToString();

                                    string strMD = sc.latency(commandno.ToString("0000"), i, str11);
                                    send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                    ns.Write(send, 0, send.Length);
                                    commandno++;
                                    if (!tcprec())
                                    throw new Exception();
                                }
                            }
                            // Profile and source tokens come from `arrayCameraSettings` columns 20
                            // and 21. They are sent only when the version equals 1.32 exactly or
                            // is at least 2.02, and each camera produces two commands.
                            if (ver == 1.32 || ver >= 2.02)
                            {
                                for (int i = 1; i <= this.addCameraMaxValue; i++)
                                {
                                    if (commandno == 9999)
                                        commandno = 0;
                                    string onvifprotstr = sc.profileToken(commandno.ToString("0000"), i, this.arrayCameraSettings[i - 1, 20]);
                                    send = Encoding.ASCII.GetBytes("\u0002" + onvifprotstr + "\u0003");
                                    ns.Write(send, 0, send.Length);
                                    commandno++;
                                    if (!tcprec())
                                    throw new Exception();

                                    if (commandno == 9999)
                                        commandno = 0;
                                    string onvifprotstr2 = sc.sourceToken(commandno.ToString("0000"), i, this.arrayCameraSettings[i - 1, 21]);
                                    send = Encoding.ASCII.GetBytes("\u0002" + onvifprotstr2 + "\u0003");
                                    ns.Write(send, 0, send.Length);
                                    commandno++;
                                    if (!tcprec())
                                    throw new Exception();
                                }
                            }
                            // Sends each camera's PTZ start value from column 15 as an integer. A
                            // non-numeric cell throws.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                int PTZstartindex = Convert.ToInt32(this.dgvCameraSettings[15, i - 1].Value);
                                string strMD = sc.PTZstartSpeed(commandno.ToString("0000"), i, PTZstartindex);
                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                // Column 16 is passed to `PTZaccel` as a double.
                                double PTZspeed = Convert.ToDouble(this.dgvCameraSettings[16, i - 1].Value);
                                string strMD = sc.PTZaccel(commandno.ToString("0000"), i, PTZspeed);
                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();
                            }
                            // When the grid has 22 columns, the user, password and ONVIF URL
                            // columns sit one position further right. The user name moves from
                            // column 17 to 18.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                int ColumnIndex = 17;
                                if (dgvCameraSettings.Columns.Count == 22)
                                    ColumnIndex = 18;
                                string str11 = Convert.ToString(this.dgvCameraSettings[ColumnIndex, i - 1].Value);
                                string strMD = sc.user(commandno.ToString("0000"), i, str11);
                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // The password column moves from 18 to 19 in the 22-column layout.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                int ColumnIndex = 18;
                                if (dgvCameraSettings.Columns.Count == 22)
                                    ColumnIndex = 19;
                                string str11 = Convert.ToString(this.dgvCameraSettings[ColumnIndex, i - 1].Value);
                                string strMD = sc.pass(commandno.ToString("0000"), i, str11);
                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // The manufacturer text from column 3 uses the same ASCII-header plus
                            // UTF-8-tail framing as the camera name.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = Convert.ToString(this.dgvCameraSettings[3, i - 1].Value);
                                string strMD = sc.manufacturer(commandno.ToString("0000"), i, str11);
                                string[] strarray = strMD.Split(new char[] { ',' });
                                string str444 = "";
                                if (strarray.Length >= 6)
                                    str444 = string.Join(",", strarray, 0, 6);
                                send = Encoding.ASCII.GetBytes(str444 + ",");
                                string str4444 = "";
                                if (strarray.Length > 6)
                                    str4444 = string.Join(",", strarray, 6, strarray.Length - 6);

                                List<byte> mojilist = new List<byte>();
                                mojilist.Add(2);
                                mojilist.AddRange(send);
                                mojilist.AddRange(Encoding.UTF8.GetBytes(str4444));
                                mojilist.Add(3);
                                byte[] tmp = mojilist.ToArray();
                                ns.Write(tmp, 0, tmp.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // The model text from column 4 uses the same split framing as the name
                            // and manufacturer.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = Convert.ToString(this.dgvCameraSettings[4, i - 1].Value);
                                string strMD = sc.model(commandno.ToString("0000"), i, str11);
                                string[] strarray = strMD.Split(new char[] { ',' });
                                string str444 = "";
                                if (strarray.Length >= 6)
                                    str444 = string.Join(",", strarray, 0, 6);
                                send = Encoding.ASCII.GetBytes(str444 + ",");
                                string str4444 = "";
                                if (strarray.Length > 6)
                                    str4444 = string.Join(",", strarray, 6, strarray.Length - 6);

                                List<byte> mojilist = new List<byte>();
                                mojilist.Add(2);
                                mojilist.AddRange(send);
                                mojilist.AddRange(Encoding.UTF8.GetBytes(str4444));
                                mojilist.Add(3);
                                byte[] tmp = mojilist.ToArray();
                                ns.Write(tmp, 0, tmp.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // The ONVIF URL column moves from 20 to 21 in the 22-column layout.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                int ColumnIndex = 20;
                                if (dgvCameraSettings.Columns.Count == 22)
                                    ColumnIndex = 21;
                                string str11 = Convert.ToString(this.dgvCameraSettings[ColumnIndex, i - 1].Value);
                                string strMD = sc.onvifUrl(commandno.ToString("0000"), i, str11);
                                send = Encoding.ASCII.GetBytes("\u0002" + strMD + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }

                            // Walks `arrayPageSettings` page by page (first dimension) and slot by
                            // slot (third dimension), and reads only index 0 of the middle
                            // dimension.
                            int nppp = 0;
                            for (int i = 1; i <= arrayPageSettings.GetLength(0); i++)
                            {
                                for (int j = 0; j < arrayPageSettings.GetLength(2); j++)
                                {
                                    nppp++;
                                    if (commandno == 9999)
                                        commandno = 0;
                                    // A stored 0 is replaced by the running slot count `nppp`.
                                    // With four slots per page, an unset first slot on page 2 is
                                    // sent as 5.
                                    int ppp = Convert.ToInt32(this.arrayPageSettings[i - 1, 0, j]);
                                    if (ppp == 0)
                                        ppp = nppp;
                                    string str11 = sc.page(commandno.ToString("0000"), i, j + 1, ppp);
                                    send = Encoding.ASCII.GetBytes("\u0002" + str11 + "\u0003");
                                    ns.Write(send, 0, send.Length);
                                    commandno++;
                                    if (!tcprec())
                                    throw new Exception();
                                }
                            }
                            // Column 7 "手動" is sent as 1 and "自動" as 0. Any other text goes to
                            // `Convert.ToInt32` as is and throws if it is not numeric.
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = Convert.ToString(this.dgvCameraSettings[7, i - 1].Value);
                                if (str11 == "手動")
                                    str11 = "1";
                                if (str11 == "自動")
                                    str11 = "0";
                                string str55 = sc.isManualURL(commandno.ToString("0000"), i, Convert.ToInt32(str11));
                                send = Encoding.ASCII.GetBytes("\u0002" + str55 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }
                            // Column 6 maps "UDP" to "0" and "TCP" to "1". Any text starting with
                            // "MULTI" maps to "2" before version 2. From version 2 on, bare
                            // "MULTI" or "MULTI (RTSP接続)" map to "2" and "MULTI (UDP接続)" maps to
                            // "3".
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str11 = Convert.ToString(this.dgvCameraSettings[6, i - 1].Value);
                                if (str11 == "UDP")
                                    str11 = "0";
                                if (str11 == "TCP")
                                    str11 = "1";
                                if (str11.Length >= 5 && str11.Substring(0, 5) == "MULTI")
                                {
                                    if (ver < 2)
                                        str11 = "2";
                                    else
                                    {
                                        if (str11.Length == 5 || str11 == "MULTI (RTSP接続)")
                                            str11 = "2";
                                        else if (str11 == "MULTI (UDP接続)")
                                            str11 = "3";
                                    }
                                }
                                string str56 = sc.isTCP(commandno.ToString("0000"), i, str11);
                                send = Encoding.ASCII.GetBytes("\u0002" + str56 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }

                            // Device network settings are sent in a fixed order (auto-IP flag,
                            // address, netmask, gateway, DNS) from `listNetWorkSettings[0]` to
                            // `[4]`, and only when they are not excluded.
                            if (!chkExcNetWorkSettings.Checked)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str21 = sc.isAutoIP(commandno.ToString("0000"), Convert.ToInt32(listNetWorkSettings[0]));
                                send = Encoding.ASCII.GetBytes("\u0002" + str21 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                                if (commandno == 9999)
                                    commandno = 0;
                                string str22 = sc.ipAddress(commandno.ToString("0000"), Convert.ToString(listNetWorkSettings[1]));
                                send = Encoding.ASCII.GetBytes("\u0002" + str22 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                // This reply is read but its result is not checked, so a failed
                                // reply to the address change does not abort the sequence.
                                tcprec();
                                if (commandno == 9999)
                                    commandno = 0;
                                string str23 = sc.netmask(commandno.ToString("0000"), Convert.ToString(listNetWorkSettings[2]));
                                send = Encoding.ASCII.GetBytes("\u0002" + str23 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                                if (commandno == 9999)
                                    commandno = 0;
                                string str24 = sc.gateway(commandno.ToString("0000"), Convert.ToString(listNetWorkSettings[3]));
                                send = Encoding.ASCII.GetBytes("\u0002" + str24 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                                if (commandno == 9999)
                                    commandno = 0;
                                string str26 = sc.dnsserver(commandno.ToString("0000"), Convert.ToString(listNetWorkSettings[4]));
                                send = Encoding.ASCII.GetBytes("\u0002" + str26 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                throw new Exception();
                            }

                            // Time settings follow in the order of `listTimeSettings` indexes 0 to
                            // 5: auto time, display, format, NTP time, NTP server and NTP network.
                            if (commandno == 9999)
                                commandno = 0;
                            string timezone = sc.isAutoTime(commandno.ToString("0000"), listTimeSettings[0]);
                            send = Encoding.ASCII.GetBytes("\u0002" + timezone + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string timezone2 = sc.isView(commandno.ToString("0000"), listTimeSettings[1]);
                            send = Encoding.ASCII.GetBytes("\u0002" + timezone2 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string timezone3 = sc.format(commandno.ToString("0000"), listTimeSettings[2]);
                            send = Encoding.ASCII.GetBytes("\u0002" + timezone3 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string timezone4 = sc.ntptime(commandno.ToString("0000"), listTimeSettings[3]);
                            send = Encoding.ASCII.GetBytes("\u0002" + timezone4 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string timezone5 = sc.ntpserver(commandno.ToString("0000"), listTimeSettings[4]);
                            send = Encoding.ASCII.GetBytes("\u0002" + timezone5 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            //ntpnetwork
                            string ntpnetwork = sc.ntpnetwork(commandno.ToString("0000"), listTimeSettings[5]);
                            send = Encoding.ASCII.GetBytes("\u0002" + ntpnetwork + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            // The NTP network interface settings come from
                            // `listNTPNetworkSettings` indexes 0 to 4 and mirror the device
                            // network order above.
                            string ntpnetwork_isAutoIP = sc.ntpnwisAutoIP(commandno.ToString("0000"), listNTPNetworkSettings[0]);
                            send = Encoding.ASCII.GetBytes("\u0002" + ntpnetwork_isAutoIP + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string ntpnetwork_ipAddress = sc.ntpnwipAddress(commandno.ToString("0000"), listNTPNetworkSettings[1]);
                            send = Encoding.ASCII.GetBytes("\u0002" + ntpnetwork_ipAddress + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string ntpnetwork_netmask = sc.ntpnwnetmask(commandno.ToString("0000"), listNTPNetworkSettings[2]);
                            send = Encoding.ASCII.GetBytes("\u0002" + ntpnetwork_netmask + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string ntpnetwork_gateway = sc.ntpnwgateway(commandno.ToString("0000"), listNTPNetworkSettings[3]);
                            send = Encoding.ASCII.GetBytes("\u0002" + ntpnetwork_gateway + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string ntpnetwork_dnsserver = sc.ntpnwdnsserver(commandno.ToString("0000"), listNTPNetworkSettings[4]);
                            send = Encoding.ASCII.GetBytes("\u0002" + ntpnetwork_dnsserver + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            // The reboot schedule is sent only from version 2.05. If
                            // `listTimeSettings` has fewer than seven entries, fixed values "3",
                            // "0" and "0" are sent instead.
                            if (ver >= 2.05)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string rebootschedule_netmask = "";
                                if (listTimeSettings.Count >= 7)
                                    rebootschedule_netmask = sc.rebootschedule(commandno.ToString("0000"), listTimeSettings[6], listTimeSettings[7], listTimeSettings[8]);
                                else
                                    rebootschedule_netmask = sc.rebootschedule(commandno.ToString("0000"), "3", "0", "0");
                                send = Encoding.ASCII.GetBytes("\u0002" + rebootschedule_netmask + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();
                            }
                            if (commandno == 9999)
                                commandno = 0;
                            string tz = "";

                            // Display settings follow: title visibility from three `listTitleView`
                            // entries, then border, initial view, font size and fixed aspect from
                            // `listViewSettings1`.
                            tz = sc.namevisible(commandno.ToString("0000"), listTitleView[0], listTitleView[1], listTitleView[2]);
                            send = Encoding.ASCII.GetBytes("\u0002" + tz + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string tz2 = sc.border(commandno.ToString("0000"), listViewSettings1[0]);
                            send = Encoding.ASCII.GetBytes("\u0002" + tz2 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();

                            if (commandno == 9999)
                                commandno = 0;
                            string tz3 = "";
                            // `listViewSettings1[1]` holds two comma-separated values. With fewer
                            // than two, `tz3` stays empty and the frame sent is only STX followed
                            // by ETX.
                            if (listViewSettings1[1].Split(new char[] { ',' }).Length >= 2)
                                tz3 = sc.initializeview(commandno.ToString("0000"), listViewSettings1[1].Split(new char[] { ',' })[0], listViewSettings1[1].Split(new char[] { ',' })[1]);
                            send = Encoding.ASCII.GetBytes("\u0002" + tz3 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string tz5 = sc.fontsize(commandno.ToString("0000"), listViewSettings1[2]);
                            send = Encoding.ASCII.GetBytes("\u0002" + tz5 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            if (commandno == 9999)
                                commandno = 0;
                            string tz6 = sc.fixaspect(commandno.ToString("0000"), listViewSettings1[3]);
                            send = Encoding.ASCII.GetBytes("\u0002" + tz6 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                                throw new Exception();
                            // Each camera's name position comes from `listNamePosition` as "x,y".
                            for (int i = 1; i <= this.addCameraMaxValue; i++)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string str221 = "";
                                string str2211 = "";
                                if (listNamePosition[i - 1].Split(new char[] { ',' }).Length >= 2)
                                {
                                    str221 = listNamePosition[i - 1].Split(new char[] { ',' })[0];
                                    str2211 = listNamePosition[i - 1].Split(new char[] { ',' })[1];
                                }
                                // A position string without a comma leaves both parts empty, and
                                // `Convert.ToInt32("")` then throws, which ends the transfer.
                                string str2222 = sc.nameposition(commandno.ToString("0000"), i, Convert.ToInt32(str221), Convert.ToInt32(str2211));
                                send = Encoding.ASCII.GetBytes("\u0002" + str2222 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();
                            }

                            string autosequence = "";

                            if (commandno == 9999)
                                commandno = 0;
                            // The auto-sequence entries are flattened into one comma list without
                            // a trailing comma. For example, {"1","5"} and {"2","5"} become
                            // "1,5,2,5", and an empty list sends an empty payload.
                            StringBuilder tc2 = new StringBuilder();
                            for (int i = 0; i < listAutoSequence.Count; i++)
                            {
                                // Firmware older than 1.04 receives only the first 16 entries.
                                if (ver < 1.04 && i > 15)
                                {
                                    break;
                                }
                                for (int j = 0; j < listAutoSequence[i].Length; j++)
                                {
                                    tc2.Append(listAutoSequence[i][j]);
                                    tc2.Append(',');
                                }
                            }
                            if (listAutoSequence.Count != 0 && tc2.Length > 0)
                                autosequence = tc2.ToString().Substring(0, tc2.Length - 1);
                            autosequence = sc.autosequence(commandno.ToString("0000"), autosequence);
                            send = Encoding.ASCII.GetBytes("\u0002" + autosequence + "\u0003");
                            ns.Write(send, 0, send.Length);
                            commandno++;
                            if (!tcprec())
                            throw new Exception();

                            // The `showblack` value (`listViewSettings1[4]`) is sent only from
                            // version 2.0.
                            if (ver >= 2)
                            {
                                if (commandno == 9999)
                                    commandno = 0;
                                string showblack = sc.showblack(commandno.ToString("0000"), listViewSettings1[4]);
                                send = Encoding.ASCII.GetBytes("\u0002" + showblack + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();
                            }

                            // Division layouts are sent per page and per layout code. The codes
                            // "21" and "41" are set when `pageCameraMaxValue` is 4, giving 4 pages
                            // times 2 codes, or 8 commands.
                            string autosequenceth = "";
                            string[] arrayht = null;
                            tc2.Clear();
                            if (pageCameraMaxValue == 4)
                            {
                                arrayht = new string[2] { "21", "41" };
                            }
                            for (int ij = 1; ij <= 4; ij++)
                            {
                                for (int ji = 0; ji < arrayht.Length; ji++)
                                {
                                    if (commandno == 9999)
                                        commandno = 0;
                                    // `listDivision` is indexed by page and then by layout code.
                                    // Each string array is joined with commas, and the builder is
                                    // cleared after every command.
                                    string[] ganma = listDivision[ij - 1][ji];
                                    for (int j = 0; j < ganma.Length; j++)
                                    {
                                        tc2.Append(ganma[j]);
                                        tc2.Append(',');
                                    }
                                    if (tc2.Length > 0)
                                        autosequenceth = tc2.ToString().Substring(0, tc2.Length - 1);
                                    string autosequenceth2 = sc.division(commandno.ToString("0000"), ij, arrayht[ji], autosequenceth);
                                    send = Encoding.ASCII.GetBytes("\u0002" + autosequenceth2 + "\u0003");
                                    ns.Write(send, 0, send.Length);
                                    autosequenceth = "";
                                    tc2.Clear();
                                    commandno++;
                                    if (!tcprec())
                                    throw new Exception();
                                }
                            }

                            string autosequenceth3 = "";
                            // The four `listViewDivisionSettings` entries are sent together as one
                            // comma-separated value.
                            autosequenceth3 = listViewDivisionSettings[0] + "," + listViewDivisionSettings[1] + "," + listViewDivisionSettings[2] + "," + listViewDivisionSettings[3];
                            string autosequenceth4 = sc.viewdivision(commandno.ToString("0000"), autosequenceth3);
                            send = Encoding.ASCII.GetBytes("\u0002" + autosequenceth4 + "\u0003");
                            ns.Write(send, 0, send.Length);
                            autosequenceth = "";
                            tc2.Clear();
                            commandno++;
                            if (!tcprec())
                            throw new Exception();

                            //ALARM = ICV400-S1,ICV400-S1K only available
                            if (proto_name == "ICV-400-S1" || proto_name == "ICV-400-S1K")
                            {
                                // Alarm settings go only to the S1 and S1K models. The six
                                // `listAlarmSettings` values must be numeric, and a non-numeric
                                // value throws.
                                if (commandno == 9999)
                                    commandno = 0;
                                string inputmode = sc.inputmode(commandno.ToString("0000"), Convert.ToInt32(listAlarmSettings[0]));
                                send = Encoding.ASCII.GetBytes("\u0002" + inputmode + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();


                                if (commandno == 9999)
                                    commandno = 0;
                                string actionmode = sc.actionmode(commandno.ToString("0000"), Convert.ToInt32(listAlarmSettings[1]));
                                send = Encoding.ASCII.GetBytes("\u0002" + actionmode + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();


                                if (commandno == 9999)
                                    commandno = 0;
                                string polarity = sc.polarity(commandno.ToString("0000"), Convert.ToInt32(listAlarmSettings[2]));
                                send = Encoding.ASCII.GetBytes("\u0002" + polarity + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();

                                if (commandno == 9999)
                                    commandno = 0;
                                string holdtime = sc.holdtime(commandno.ToString("0000"), Convert.ToInt32(listAlarmSettings[3]));
                                send = Encoding.ASCII.GetBytes("\u0002" + holdtime + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();


                                if (commandno == 9999)
                                    commandno = 0;
                                string alarmreturn = sc.alarmreturn(commandno.ToString("0000"), Convert.ToInt32(listAlarmSettings[4]));
                                send = Encoding.ASCII.GetBytes("\u0002" + alarmreturn + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();

                                if (commandno == 9999)
                                    commandno = 0;
                                string alarmnotify = sc.alarmnotify(commandno.ToString("0000"), Convert.ToInt32(listAlarmSettings[5]));
                                send = Encoding.ASCII.GetBytes("\u0002" + alarmnotify + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();

                                // All alarm input arrays are flattened into a single comma list,
                                // like the auto-sequence, and sent as one command.
                                string alarminput = "";
                                StringBuilder alarmi = new StringBuilder();
                                for (int i = 0; i < listAlarmInput.Count; i++)
                                {
                                    if (commandno == 9999)
                                        commandno = 0;
                                    for (int j = 0; j < listAlarmInput[i].Length; j++)
                                    {
                                        alarmi.Append(listAlarmInput[i][j]);
                                        alarmi.Append(',');
                                    }
                                }
                                if (listAlarmInput.Count != 0 && alarmi.Length > 0)
                                    alarminput = alarmi.ToString().Substring(0, alarmi.Length - 1);
                                string alarminput2 = sc.alarminput(commandno.ToString("0000"), alarminput);
                                send = Encoding.ASCII.GetBytes("\u0002" + alarminput2 + "\u0003");
                                ns.Write(send, 0, send.Length);
                                commandno++;
                                if (!tcprec())
                                    throw new Exception();
                            }

                            //最後適用だけ流す
                            if (commandno == 9999)
                                commandno = 0;
                            // The closing "apply" command is built here directly rather than
                            // through `sc`, using the current sequence number.
                            string tzz = commandno.ToString("0000") + ",apply";
                            byte[] sendend = Encoding.ASCII.GetBytes("\u0002" + tzz + "\u0003");
                            ns.Write(sendend, 0, sendend.Length);
                            // The apply reply is checked with `tcprecapply`, which is given the
                            // sequence number that was sent. A false result throws like the other
                            // replies.
                            if (!tcprecapply(commandno))
                                throw new Exception();
                            commandno++;

                            // On success the stream and client are closed after a 300 ms pause,
                            // and then the usual 500 ms pause and the `f.pend` wait follow. No
                            // success message is shown.
                            Thread.Sleep(300);
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();

                            Thread.Sleep(500);
                            bolinputend = true;
                            while (!f.pend)
                            {
                                Thread.Sleep(10);
                            }
                            // After a successful apply, a pending alarm-input change
                            // (`alarminput_change_flg` equal to 1) clears both alarm-input flags.
                            if (alarminput_change_flg == 1) {
                                alarminput_change_flg = 0;
                                alarminput_get_flg = 0;
                            }
                        }
                        catch (Exception exception)
                        {
                            // Any exception, including the bare exceptions thrown when a reply
                            // fails, closes the connection, waits for the progress form and then
                            // shows the exception's message. For a bare `Exception` that message
                            // is the framework default text.
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;
                            while (!f.pend)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                            
                        }
                    });
                    // These boxes are cleared on the UI thread right after the task starts,
                    // without waiting for the transfer to finish or succeed.
                    txbmacaddress.Text = "";
                    txbntpnwmacaddress.Text = "";
                }
            }
        }
    }
}
