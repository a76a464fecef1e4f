/*
 * Three button handlers talk to an ICV-400 unit over the connection held in the form's tcp and ns
 * fields. One writes the network settings and applies them, one reads the network settings, and
 * one reads the time settings. Each handler does its device work on a background task while a
 * second task shows a modal progress dialog through Invoke. Every exit path closes ns and tcp,
 * sets bolinputend to true and polls fp.pend before any message box appears. Each request is ASCII
 * text framed by STX and ETX, built by GetCommandSettings or SetCommandSettings from a four-digit
 * sequence id, and every session starts with a model-name query that sets proto_name and the
 * visibility of tab page 4. The read handlers fill listNetWorkSettings and listTimeSettings, and
 * the write handler sends listNetWorkSettings back, so the two network handlers share that list.
 */
namespace ICV_400
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using System.Text;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Sends the five values held in listNetWorkSettings, not the text boxes, to the unit and
        /// then issues an apply command. The text boxes only decide whether to ask the user first,
        /// and all device work runs on a background task so the UI thread stays free for the
        /// progress dialog.
        /// </summary>
        private void btnIpSet_Click(object sender, EventArgs e)
        {
            // Defaults to Cancel, so when no dialog is shown only the other two conditions below
            // can let the write go ahead.
            DialogResult res = DialogResult.Cancel;
            // ICV-400のIPアドレスとネットワーク設定のIPアドレスが違うとき、確認ダイアログを表示する。
            if (chkExcNetWorkSettings.Checked == false && txbIP.Text != txbipAddress.Text)
            {
                res = CenterMessageBox.Show(this, "ICV-400のIPアドレスとネットワーク設定のIPアドレスが違います。\nこのまま続けて設定を反映してよろしいですか？", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            }
            // Proceeds on OK, when the checkbox is ticked, or when both addresses match. For
            // example, with the box unticked, txbIP "a" and txbipAddress "b", a Cancel answer
            // leaves all three conditions false and nothing is sent.
            if ((res == DialogResult.OK || chkExcNetWorkSettings.Checked == true) || txbIP.Text == txbipAddress.Text)
            {
                // Cleared before the progress dialog opens; every exit path below sets it back to
                // true before waiting on fp.pend.
                bolinputend = false;
                
                var fp = new frmProgressMain();
                // The outer task does the device exchange, so the click handler returns to the UI
                // thread at once.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // This inner task only calls ShowDialog through Invoke. Because the dialog
                        // is modal, that Invoke blocks the inner task until the dialog closes,
                        // while the outer task goes on with the connection.
                        Task.Factory.StartNew(() =>
                        {
                            fp.StartPosition = FormStartPosition.CenterParent;
                            this.Invoke(new Action(() =>
                            {
                                fp.Text = "設定反映";
                                fp.label1.Text = "設定反映中です。ICV-400の電源を切らないで下さい。";
                                fp.label2.Text = "反映中は映像が止まったり乱れたりする場合があります。";
                                fp.ShowDialog(this);
                            }));
                        });
                        // A false return from tcpopen aborts before any command is sent, with a
                        // message asking the user to check the address, power and cabling.
                        if (this.tcpopen(30000) == false)
                        {
                            // Closes whichever of ns and tcp is non-null, pauses 500 ms, raises
                            // bolinputend and then spins in 10 ms steps until fp.pend is true. The
                            // same sequence ends every path in these handlers, and any message box
                            // is shown only after it.
                            if (ns != null)
                                ns.Close();
                            if (tcp != null)
                                tcp.Close();

                            Thread.Sleep(500);
                            this.bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            };

                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                            return;
                        }

                        SetCommandSettings setCommandSettings = new SetCommandSettings();

                        byte[] ToTcpBytes = null;

                        string[] ret = null;

                        // Sequence number sent as the four-digit prefix of each request via
                        // ToString("0000"). It rises by one per command and is reset to 0 when it
                        // reaches 9999, so it always formats to exactly four digits.
                        int id = 0;
                        resMsg = "";

                        // Used here only for the model-name query; the write commands come from
                        // setCommandSettings.
                        GetCommandSettings getCommandSettings = new GetCommandSettings();

                        if (id == 9999)
                            id = 0;

                        // The first request of every session is the model-name query, and its
                        // reply decides whether the rest may run.
                        string ascii = getCommandSettings.getName(id.ToString("0000"));

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + ascii + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);
                        ret = gettcprec().Split(',');

                        // Keeps only the last comma-separated field of the reply, minus its final
                        // character. For example, the reply "x,y,ICV-400Z" gives the last field
                        // "ICV-400Z" (length 8) and rett "ICV-400". rett isn't declared in this
                        // method, so an empty last field leaves whatever value it already held.
                        if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        id += 1;

                        // The length test comes first so that Substring(0, 7) can't run past the
                        // end. Any name that doesn't start with "ICV-400" ends the session with a
                        // request to connect the unit.
                        if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                        {
                            if (ns != null)
                                ns.Close();
                            if (tcp != null)
                                tcp.Close();

                            Thread.Sleep(500);
                            this.bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            };

                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            return;
                        }

                        // proto_name is a form field, so the detected model stays available after
                        // this handler ends.
                        proto_name = rett;

                        
                        // ICV-400 and ICV-400-H1 hide tab page 4, ICV-400-S1M is refused and ends
                        // the session, and any other name beginning with ICV-400 shows tab page 4.
                        // Each change goes through Invoke because this code runs off the UI
                        // thread.
                        if (proto_name == "ICV-400" ||  proto_name == "ICV-400-H1")
                        {
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                        }
                        else
                        {
                            if (proto_name != "ICV-400-S1M")
                                this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                            else
                            {
                                if (ns != null)
                                    ns.Close();
                                if (tcp != null)
                                    tcp.Close();

                                Thread.Sleep(500);
                                this.bolinputend = true;

                                while (fp.pend == false)
                                {
                                    Thread.Sleep(10);
                                };

                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                                return;
                            }
                        }

                        if (id == 9999)
                            id = 0;

                        // Element 0 of listNetWorkSettings must parse as an int; if it doesn't,
                        // Convert.ToInt32 throws before anything is sent and the catch below
                        // closes the connection.
                        string isAutoIP = setCommandSettings.isAutoIP(id.ToString("0000"), Convert.ToInt32(listNetWorkSettings[0]));

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + isAutoIP + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);
                        id += 1;

                        // Each set command is checked with tcprec. A false result throws a plain
                        // Exception, which jumps to the catch and skips every later command,
                        // including apply.
                        if (this.tcprec() == false)
                            throw new Exception();

                        if (id == 9999)
                            id = 0;

                        // Elements 1 to 4 of listNetWorkSettings are sent in the same order that
                        // btnIpGet_Click stores them, so the index of each value must stay in step
                        // between the two handlers.
                        string ipAddress = setCommandSettings.ipAddress(id.ToString("0000"), Convert.ToString(listNetWorkSettings[1]));

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + ipAddress + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);
                        id += 1;

                        if (this.tcprec() == false)
                            throw new Exception();

                        if (id == 9999)
                            id = 0;

                        string netmask = setCommandSettings.netmask(id.ToString("0000"), Convert.ToString(listNetWorkSettings[2]));

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + netmask + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);
                        id += 1;

                        if (this.tcprec() == false)
                            throw new Exception();

                        if (id == 9999)
                            id = 0;

                        string gateway = setCommandSettings.gateway(id.ToString("0000"), Convert.ToString(listNetWorkSettings[3]));

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + gateway + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);
                        id += 1;

                        if (this.tcprec() == false)
                            throw new Exception();

                        if (id == 9999)
                            id = 0;

                        string dnsserver = setCommandSettings.dnsserver(id.ToString("0000"), Convert.ToString(listNetWorkSettings[4]));

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + dnsserver + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);
                        id += 1;

                        if (this.tcprec() == false)
                            throw new Exception();

                        if (id == 9999)
                            id = 0;

                        // The apply command is built inline rather than by SetCommandSettings. It
                        // goes last so that it follows all five values.
                        string send = id.ToString("0000") + ",apply";

                        ToTcpBytes = System.Text.Encoding.ASCII.GetBytes("\x02" + send + "\x03");
                        ns.Write(ToTcpBytes, 0, ToTcpBytes.Length);

                        // tcprecapply receives the id of the apply request itself, which is why id
                        // is incremented only after this check.
                        if (tcprecapply(id) == false)
                            throw new Exception();
                        id += 1;

                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();

                        Thread.Sleep(500);
                        this.bolinputend = true;

                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        };
                    }
                    catch (Exception ex)
                    {
                        // Cleanup here matches the normal exit, so the progress dialog wait
                        // happens whether or not a command failed.
                        if (ns != null)
                            ns.Close();
                        if (tcp != null)
                            tcp.Close();

                        Thread.Sleep(500);
                        this.bolinputend = true;

                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        };

                        // The Exception thrown after a failed tcprec carries no InnerException, so
                        // those failures end without a message. Only exceptions that wrap an inner
                        // exception show ex.Message.
                        if (ex.InnerException != null)
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                    }
                });
            }
        }


        /// <summary>
        /// Reads the five network settings after the model check, stores them in
        /// listNetWorkSettings and shows them in the DHCP combo box and four text boxes. The
        /// progress dialog and connection handling follow the same pattern as btnIpSet_Click.
        /// </summary>
        private void btnIpGet_Click(object sender, EventArgs e)
        {
            byte[] ascii = null;

            string[] ret = null;

            // Local and starting empty, so a first reply with an empty last field fails the model
            // check below. In the reads that follow, an empty last field makes the previous value
            // be stored again.
            string rett = "";
            // Filled fresh and swapped into listNetWorkSettings only after all five reads finish,
            // so a read that throws leaves the existing list untouched.
            List<string> listNetWorkSettingsSource = new List<string>();

            bolinputend = false;
            var fp = new frmProgressMain();
            Task.Factory.StartNew(() =>
            {
                try
                {
                Task.Factory.StartNew(() =>
                {
                    fp.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(() =>
                    {
                        fp.Text = "設定取得";
                        fp.label1.Text = "設定取得中です。ICV-400の電源を切らないで下さい。";
                        fp.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        fp.ShowDialog(this);
                    }));
                });

                int id = 0;
                GetCommandSettings getCommandSettings = new GetCommandSettings();

                // The connection opens after id and the command builder are created; a false
                // return ends the same way as in btnIpSet_Click.
                if (this.tcpopen(30000) == false)
                {
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };

                    this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                    return;
                }


                if (id == 9999)
                    id = 0;

                string getName = getCommandSettings.getName(id.ToString("0000"));

                ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + getName + "\x03");
                ns.Write(ascii, 0, ascii.Length);
                ret = gettcprec().Split(',');

                if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                id += 1;

                // A failed model check shows the error but, unlike the S1M branch, doesn't return;
                // it reaches the end of the try because all remaining work sits in the else.
                if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                {
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };

                    this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                }
                else
                {
                    proto_name = rett;                        
                    if(proto_name=="ICV-400" || proto_name == "ICV-400-H1")
                    {
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                    }
                    else
                    {
                        if (proto_name != "ICV-400-S1M")
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                        else
                        {
                            if (ns != null)
                                ns.Close();
                            if (tcp != null)
                                tcp.Close();

                            Thread.Sleep(500);
                            this.bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            };

                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            return;
                        }                            
                    }             

                    // Stays false from here until the UI-thread block below has filled the
                    // controls.
                    bolNetWorkSettings = false;

                    if (id == 9999)
                        id = 0;

                    // Each read repeats one pattern: build the request for the current id, send it
                    // framed, keep the last comma field minus its last character, append it to the
                    // list and advance id. The five appends fill indexes 0 to 4 with the replies
                    // to isAutoIPaddress, ipAddress, netmask, gateway and dnsserver.
                    string isAutoIPaddress = getCommandSettings.isAutoIPaddress(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + isAutoIPaddress + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listNetWorkSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string ipAddress = getCommandSettings.ipAddress(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + ipAddress + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listNetWorkSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string netmask = getCommandSettings.netmask(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + netmask + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listNetWorkSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string gateway = getCommandSettings.gateway(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + gateway + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listNetWorkSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string dnsserver = getCommandSettings.dnsserver(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + dnsserver + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listNetWorkSettingsSource.Add(rett);

                    id += 1;

                    // Replaces the shared list reference, which btnIpSet_Click later reads by
                    // index.
                    listNetWorkSettings = listNetWorkSettingsSource;

                    // The controls are filled through Invoke because this code runs on a worker
                    // thread, and bolNetWorkSettings turns true only after all five controls are
                    // set.
                    this.Invoke(new Action(() =>
                    {
                        // The DHCP reply is used directly as the combo box index. A non-numeric
                        // reply makes Convert.ToInt32 throw inside Invoke, and the catch below
                        // handles it.
                        cmbDHCP.SelectedIndex = Convert.ToInt32(listNetWorkSettings[0]);
                        txbipAddress.Text = listNetWorkSettings[1];
                        txbSubnetMask.Text = listNetWorkSettings[2];
                        txbDefaultGateWay.Text = listNetWorkSettings[3];
                        txbDNSServer.Text = listNetWorkSettings[4];
                        bolNetWorkSettings = true;
                    }));

                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };
                }
                }
                catch (Exception ex)
                {
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };

                    // Unlike the write handler, this catch shows every exception with its message,
                    // including one rethrown from the Invoke above.
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                }
            });
        }



        /// <summary>
        /// Reads five time settings after the same connection and model check as btnIpGet_Click. It
        /// merges them with the tail of listTimeSettings and shows them in three combo boxes, the
        /// NTP time picker and the NTP server box.
        /// </summary>
        private void btncalenderget_Click(object sender, EventArgs e)
        {
            byte[] ascii = null;

            string[] ret = null;

            string rett = "";

            // Collects the five fresh replies, then takes the remaining entries of
            // listTimeSettings from index 5 onward before replacing that list.
            List<string> listTimeSettingsSource = new List<string>();

            bolinputend = false;
            var fp = new frmProgressMain();
            Task.Factory.StartNew(() =>
            {
                try
                {
                Task.Factory.StartNew(() =>
                {
                    fp.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(() =>
                    {
                        fp.Text = "設定取得";
                        fp.label1.Text = "設定取得中です。ICV-400の電源を切らないで下さい。";
                        fp.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        fp.ShowDialog(this);
                    }));
                });

                int id = 0;
                GetCommandSettings getCommandSettings = new GetCommandSettings();

                if (this.tcpopen(30000) == false)
                {
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };

                    this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                    return;
                }


                if (id == 9999)
                    id = 0;

                string getName = getCommandSettings.getName(id.ToString("0000"));

                ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + getName + "\x03");
                ns.Write(ascii, 0, ascii.Length);
                ret = gettcprec().Split(',');

                if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                id += 1;

                if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                {
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };

                    this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                }
                else
                {
                    proto_name = rett;
                   
                    if (proto_name ==  "ICV-400" || proto_name == "ICV-400-H1")
                    {
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                    }
                    else
                    {
                        if (proto_name != "ICV-400-S1M")
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                        else
                        {
                            if (ns != null)
                                ns.Close();
                            if (tcp != null)
                                tcp.Close();

                            Thread.Sleep(500);
                            this.bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            };

                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            return;
                        }
                    }

                    // Stays false until the controls are filled below.
                    bolTime = false;

                    if (id == 9999)
                        id = 0;

                    // The replies to isAutoTime, isView, format, ntptime and ntpserver land at
                    // indexes 0 to 4 in that order, each taken as the last comma field minus its
                    // final character.
                    string isAutoTime = getCommandSettings.isAutoTime(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + isAutoTime + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listTimeSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string isView = getCommandSettings.isView(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + isView + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listTimeSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string format = getCommandSettings.format(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + format + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listTimeSettingsSource.Add(rett);


                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string ntptime = getCommandSettings.ntptime(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + ntptime + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listTimeSettingsSource.Add(rett);

                    id += 1;

                    if (id == 9999)
                        id = 0;

                    string ntpserver = getCommandSettings.ntpserver(id.ToString("0000"));

                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + ntpserver + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');

                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                    listTimeSettingsSource.Add(rett);

                    id += 1;

                    // Keeps every entry of the old list from index 5 onward, so settings this
                    // handler doesn't fetch survive the swap. For example, an old list of 8
                    // entries gives GetRange(5, 3) and a new list of 8. An old list shorter than 5
                    // makes GetRange throw, and the catch reports it.
                    listTimeSettingsSource.AddRange(listTimeSettings.GetRange(5, listTimeSettings.Count - 5));
                    listTimeSettings = listTimeSettingsSource;

                    this.Invoke(new Action(() =>
                    {
                        // Indexes 0 to 2 are used directly as combo box indexes, so each reply
                        // must parse as an int within that box's range. Otherwise the exception is
                        // rethrown from Invoke into the catch, and bolTime stays false.
                        cmbTimeSetting.SelectedIndex = Convert.ToInt32(listTimeSettings[0]);
                        cmbTimeView.SelectedIndex = Convert.ToInt32(listTimeSettings[1]);
                        cmbViewFormat.SelectedIndex = Convert.ToInt32(listTimeSettings[2]);
                        dtpNTPSyncTime.Text = listTimeSettings[3];
                        txbNTPServerName.Text = listTimeSettings[4];
                        bolTime = true;
                    }));

                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };
                }
                }
                catch (Exception ex)
                {
                    if (ns != null)
                        ns.Close();
                    if (tcp != null)
                        tcp.Close();

                    Thread.Sleep(500);
                    this.bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    };

                    // Any failure, including a parse or range error from the Invoke above, is
                    // shown with its message once the fp.pend wait has finished.
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                }
            });
        }
    }
}
