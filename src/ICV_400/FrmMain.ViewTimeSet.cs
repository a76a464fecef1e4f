/*
 * Sends settings to an ICV-400 device over TCP from three button handlers, and handles a few grid
 * and splitter events on the main form. Each device handler runs its work on a background task. It
 * opens the connection with tcpopen and asks for the device name. It refuses devices whose name
 * does not start with ICV-400, and the ICV-400-S1M, and it shows or hides tab page 4 by model. It
 * then writes STX/ETX-framed commands, each tagged with a four-digit sequence number, and checks a
 * reply with tcprec after each one; the two multi-setting handlers end with an apply command
 * checked by tcprecapply. Every exit closes the shared ns and tcp fields and sets the handler's
 * busy flags back to true, so the handler can run again.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 時刻情報設定ボタン（リモート設定時刻情報）
        /// </summary>
        private void btnSetManualTime_Click(object sender, EventArgs e)
        {
            // bolTimeSettings acts as a busy flag: a click while a request is still running
            // returns here, and every exit of the task below sets it back to true.
            if (!bolTimeSettings) return;
            bolTimeSettings = false;

            // The network work runs on a pool thread so the form stays responsive, and every UI
            // access inside it goes through Invoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Unhooking the handler is a second guard against repeated clicks. Each return
                    // path and the catch hook it back, so any new exit must do the same or the
                    // button stops responding.
                    btnSetManualTime.Click -= btnSetManualTime_Click;
                    if (!tcpopen(30000))
                    {
                        // When tcpopen returns false there is no usable connection. The stream and
                        // client are closed if they exist, so the shared fields are left closed
                        // for the next attempt.
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                        btnSetManualTime.Click += btnSetManualTime_Click;
                        bolTimeSettings = true;
                        return;
                    }

                    GetCommandSettings getcmd = new GetCommandSettings();
                    // header is a form-level counter shared across requests and wraps before 9999
                    // is used, so the numbers sent run from 0000 to 9998. For example, header 7 is
                    // sent as "0007" and becomes 8, while header 9999 is reset to 0 and sent as
                    // "0000".
                    if (header == 9999) header = 0;
                    string strgetcmd = getcmd.getName(header.ToString("0000"));
                    // Each command is framed with the ASCII STX (0x02) and ETX (0x03) control
                    // characters and written to the shared stream ns.
                    ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + strgetcmd + "\x03");
                    ns.Write(ascii, 0, ascii.Length);

                    // gettcprec returns the raw reply text, and only its last comma-separated
                    // field is used, as the model name.
                    ret = gettcprec().Split(',');

                    // The last field minus its final character becomes rett; a last field of
                    // "ICV-400-H1" plus one trailing character gives "ICV-400-H1". If that field
                    // is empty, rett keeps the value it already had.
                    if (ret.Length != 0)
                        if (ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    // The counter advances whether or not the reply turns out to be usable.
                    header++;

                    // The length test comes first so that Substring(0, 7) never runs on a shorter
                    // string. Any name that does not start with ICV-400 ends the request here.
                    if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        btnSetManualTime.Click += btnSetManualTime_Click;
                        bolTimeSettings = true;
                        return;
                    }
                    else
                        proto_name = rett;

                    // ICV-400 and ICV-400-H1 hide tab page 4, other ICV-400 variants show it, and
                    // ICV-400-S1M is refused outright. The tab change runs on the UI thread
                    // through Invoke.
                    if (proto_name == "ICV-400" || proto_name == "ICV-400-H1") this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                    else
                    {
                        if (proto_name != "ICV-400-S1M") this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                        else
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            btnSetManualTime.Click += btnSetManualTime_Click;
                            bolTimeSettings = true;
                            return;
                        }
                    }

                    //***************************************
                    SetCommandSettings setcmd = new SetCommandSettings();
                    if (header == 9999) header = 0;
                    // The time fields are read and the command is written inside Invoke because
                    // the calendar controls belong to the UI thread. Invoke waits for completion,
                    // so the write is done before header is advanced.
                    this.Invoke(new Action(() =>
                        {
                            // The text boxes are joined as year.month.day hour:min:sec exactly as
                            // typed; nothing here pads or checks them.
                            string dt = calyear.Text + "." + calMonth.Text + "." + calDay.Text + " " + calHour.Text + ":" + calMin.Text + ":" + calSec.Text;
                            string strcmd = setcmd.time(header.ToString("0000"), dt);
                            ascii = System.Text.Encoding.ASCII.GetBytes("\x02" + strcmd + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                        }));
                    header++;
                    // A false result from tcprec throws a bare exception, so the failure is
                    // reported by the catch below with that exception's default message.
                    if (!tcprec())
                    { throw new Exception(); }
                    // The reply is read from the shared resMsg field, and its second field must
                    // contain "ok". A reply with fewer than two fields is treated as success.
                    ret = resMsg.Split(',');

                    if (ret.Length > 1)
                        if (!ret[1].Contains("ok"))
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            // The device reply becomes the error text without its last character;
                            // when resMsg is empty, the message is empty.
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, resMsg.Length > 0 ? resMsg.Substring(0, resMsg.Length - 1) : "", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            btnSetManualTime.Click += btnSetManualTime_Click;
                            bolTimeSettings = true;
                            return;
                        }
                    // On success the connection is closed and the button and flag are rearmed,
                    // with no pause and no message.
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    btnSetManualTime.Click += btnSetManualTime_Click;
                    bolTimeSettings = true;
                }
                catch (Exception ex)
                {
                    // Any exception thrown in the try lands here and is shown with its message.
                    // The cleanup mirrors the other exits, including re-hooking the click handler.
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    Thread.Sleep(500);
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    btnSetManualTime.Click += btnSetManualTime_Click;
                    bolTimeSettings = true;
                }
            });
        }

        #region ##### ページタブ #####

        /// <summary>
        /// Stores the pressed row in dgvSelectPageNo, then runs the cell-click handler for column 0
        /// of that row, so a mouse press selects a page the same way a click does.
        /// </summary>
        private void dgvSelectPage_CellMouseDown_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvSelectPageNo = e.RowIndex;

            dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, e.RowIndex));
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Caps the splitter at 360 pixels. After the assignment the distance is 360, so if the
            // event is raised again the condition is false and nothing more happens.
            if (splitContainer1.SplitterDistance > 360)
            {
                splitContainer1.SplitterDistance = 360;
            }
        }

        private void dgvCameraSettings_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1) { return; }
        }

        private void btnViewSettings_Click(object sender, EventArgs e)
        {
            // The seconds check applies only when the auto sequence grid has rows. Element 2 of
            // each listAutoSequence entry is compared with "0", which the message treats as skip,
            // and at least one entry must differ from it.
            int aCount = dgvAutoSequese.Rows.Count;
            if (aCount > 0)
            {
                bool bol = listAutoSequence.Any(x => "0" != x[2]);
                if (!bol)
                {
                    CenterMessageBox.Show(this, "オートシーケンス設定の秒をすべてスキップに設定する事はできません。最低１つを１秒以上に設定して下さい。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            DialogResult rs = DialogResult.Cancel;
            // The confirmation is asked only when the address check is not excluded and the two IP
            // boxes differ. Otherwise rs stays Cancel, so the next test passes only through the
            // checkbox or through equal addresses.
            if (!chkExcNetWorkSettings.Checked && txbIP.Text != txbipAddress.Text) { rs = CenterMessageBox.Show(this, "ICV-400のIPアドレスとネットワーク設定のIPアドレスが違います。\nこのまま続けて設定を反映してよろしいですか？", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning); }
            if (rs == DialogResult.OK || chkExcNetWorkSettings.Checked || txbIP.Text == txbipAddress.Text)
            {
                // Both handlers are called directly with their flags cleared before the background
                // task reads listTitleView and listViewSettings1. Every exit of that task sets
                // both flags back to true.
                bolTitleView = false;
                this.cmbTitleView_SelectedIndexChanged(new object(), new EventArgs());
                bolViewSettings1 = false;
                this.cmbSettings1_SelectedIndexChanged(new object(), new EventArgs());
                // bolinputend starts false. The task sets it true at its end, and the send loops
                // below stop early if it turns true while they run.
                bolinputend = false;
                frmProgressMain fp = new frmProgressMain();

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // The progress dialog is shown from a separate task: Invoke runs
                        // ShowDialog on the UI thread and blocks that inner task until the dialog
                        // closes, while the outer task goes on with the network work.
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


                        // Every exit below follows the same order: close ns and tcp, pause 500 ms,
                        // set bolinputend, poll fp.pend every 10 ms until it is true, then show
                        // any message and restore the flags. Message boxes are therefore shown
                        // only after fp.pend is true.
                        if (!tcpopen(30000))
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;
                            while (!fp.pend) { Thread.Sleep(10); }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                            bolTitleView = true;
                            bolViewSettings1 = true;
                            return;
                        }

                        SetCommandSettings setcmd = new SetCommandSettings();
                        byte[] tcpascii = null;
                        // Unlike header in the time-set handler, h is local and restarts at 0 on
                        // every run, so the name query here is always sent as 0000.
                        int h = 0;
                        resMsg = "";

                        //***************************************
                        GetCommandSettings getcmd = new GetCommandSettings();
                        if (h == 9999) h = 0;
                        string strgetcmd = getcmd.getName(h.ToString("0000"));
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + strgetcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);

                        // The model name is parsed and checked the same way as in the time-set
                        // handler, except that the local counter h is used.
                        ret = gettcprec().Split(',');

                        if (ret.Length != 0)
                            if (ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        h++;

                        if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;
                            while (!fp.pend) { Thread.Sleep(10); }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            bolTitleView = true;
                            bolViewSettings1 = true;
                            return;
                        }
                        else
                            proto_name = rett;

                        if (proto_name == "ICV-400" || proto_name == "ICV-400-H1") this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                        else
                        {
                            if (proto_name != "ICV-400-S1M") this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                            else
                            {
                                if (ns != null) ns.Close();
                                if (tcp != null) tcp.Close();
                                Thread.Sleep(500);
                                bolinputend = true;
                                while (!fp.pend) { Thread.Sleep(10); }
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                                bolTitleView = true;
                                bolViewSettings1 = true;
                                return;
                            }
                        }


                        if (h == 9999) h = 0;
                        string tcpstrcmd = "";
                        // namevisible takes the first three listTitleView values. Each following
                        // command is sent and checked by tcprec before the next is built, and a
                        // false result skips the rest through the catch.
                        tcpstrcmd = setcmd.namevisible(h.ToString("0000"), listTitleView[0], listTitleView[1], listTitleView[2]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = setcmd.border(h.ToString("0000"), listViewSettings1[0]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = "";
                        // listViewSettings1[1] holds two comma-separated values. With fewer than
                        // two, tcpstrcmd stays empty, so a frame holding only STX and ETX is sent
                        // and still awaits a reply.
                        if (listViewSettings1[1].Split(',').Length >= 2)
                            tcpstrcmd = setcmd.initializeview(h.ToString("0000"), listViewSettings1[1].Split(',')[0], listViewSettings1[1].Split(',')[1]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        // Indices 2 and 3 of listViewSettings1 go to fontsize and fixaspect, and
                        // index 4 goes to showblack after the auto sequence.
                        tcpstrcmd = setcmd.fontsize(h.ToString("0000"), listViewSettings1[2]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = setcmd.fixaspect(h.ToString("0000"), listViewSettings1[3]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        //***************************************
                        string auto = "";
                        // All auto sequence entries are flattened into one comma list; entries
                        // {"1","A","5"} and {"2","B","0"} give "1,A,5,2,B,0" once the trailing
                        // comma is cut. The same builder is reused later for the division
                        // commands.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        for (int i = 0; i < listAutoSequence.Count; i++)
                        {
                            // If bolinputend turns true partway through, the entries gathered so
                            // far are still sent below.
                            if (bolinputend) { break; }
                            if (h == 9999) h = 0;
                            for (int j = 0; j < listAutoSequence[i].Length; j++)
                            {
                                sb.Append(listAutoSequence[i][j]);
                                sb.Append(",");
                            }
                        }
                        // With an empty list, auto stays empty and an empty sequence is sent;
                        // otherwise Substring drops the trailing comma.
                        if (listAutoSequence.Count != 0) auto = sb.ToString().Substring(0, sb.Length - 1);
                        tcpstrcmd = setcmd.autosequence(h.ToString("0000"), auto);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = setcmd.showblack(h.ToString("0000"), listViewSettings1[4]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        //***************************************
                        string str = "";
                        // The builder is cleared so the auto sequence text does not carry into the
                        // first division command.
                        sb.Clear();
                        string[] pgtocam = null;
                        // Only a maximum of 4 cameras per page gets a layout table, {"21", "41"},
                        // in the order listDivision holds them. For any other value pgtocam stays
                        // null and the loop below throws into the catch.
                        if (pageCameraMaxValue == 4) pgtocam = new string[] { "21", "41" };
                        // Every page is sent, one division command per page and layout.
                        // listDivision is indexed by page - 1 and then by layout position.
                        for (int ijk = 1; ijk <= pageMaxValue; ijk++)
                        {
                            if (bolinputend) { break; }
                            // One command is sent per page and per layout code. With pageMaxValue
                            // 2 the calls are (1,"21"), (1,"41"), (2,"21") and (2,"41"), each
                            // carrying its listDivision entry joined by commas.
                            for (int mno = 0; mno < pgtocam.Count(); mno++)
                            {
                                if (h == 9999) h = 0;
                                string[] divi = listDivision[ijk - 1][mno];
                                for (int k = 0; k < divi.Length; k++)
                                {
                                    sb.Append(divi[k]);
                                    sb.Append(",");
                                }
                                // The trailing comma is removed; for an empty entry str stays ""
                                // from the reset after the previous send.
                                if (sb.Length > 0) str = sb.ToString().Substring(0, sb.Length - 1);
                                tcpstrcmd = setcmd.division(h.ToString("0000"), ijk, pgtocam[mno], str);
                                tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                                ns.Write(tcpascii, 0, tcpascii.Length);
                                
                                // str and sb are reset after each send so one command's camera
                                // list never carries into the next.
                                str = "";
                                sb.Clear();
                                h++;
                                if (!tcprec())
                                { throw new Exception(); }

                            }
                        }

                        //***************************************
                        if (h == 9999) h = 0;
                        // The apply command is built by hand as number,apply rather than through
                        // SetCommandSettings.
                        string tcpapply = h.ToString("0000") + "," + "apply";
                        byte[] tcpascii2 = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpapply + "\x03");
                        ns.Write(tcpascii2, 0, tcpascii2.Length);

                        // tcprecapply receives the same h that was just sent, because h is
                        // incremented only after the reply has been checked.
                        if (!tcprecapply(h)) { throw new Exception(); }
                        h++;

                        //***************************************

                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        // Normal end: the same shutdown order as the failure exits, without a
                        // message.
                        bolinputend = true;
                        while (!fp.pend) { Thread.Sleep(10); }
                        bolTitleView = true;
                        bolViewSettings1 = true;
                    }
                    catch (Exception ex)
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        bolinputend = true;
                        while (!fp.pend) { Thread.Sleep(10); }
                        bolTitleView = true;
                        bolViewSettings1 = true;
                        // Only exceptions with an inner exception produce a message box. The bare
                        // exceptions thrown after a failed tcprec or tcprecapply have none, so for
                        // those no message is shown.
                        if (ex.InnerException != null) this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                    }
                });
            }
        }


        #endregion

        #region ##### 時刻 #####
        private void btnCalSet_Click_1(object sender, EventArgs e)
        {
            // Same address confirmation as the view settings button.
            DialogResult rs = DialogResult.Cancel;
            if (!chkExcNetWorkSettings.Checked && txbIP.Text != txbipAddress.Text) { rs = CenterMessageBox.Show(this, "ICV-400のIPアドレスとネットワーク設定のIPアドレスが違います。\nこのまま続けて設定を反映してよろしいですか？", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning); }
            if (rs == DialogResult.OK || chkExcNetWorkSettings.Checked || txbIP.Text == txbipAddress.Text)
            {
                // Here bolTime is set true before time_TextChanged runs, and every exit of the
                // task sets it to true again.
                bolTime = true;
                this.time_TextChanged(new object(), new EventArgs());
                bolinputend = false;
                frmProgressMain fp = new frmProgressMain();

                Task.Factory.StartNew(() =>
                {
                    try
                    {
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


                        // Failure exits in this handler restore only bolTime; the close, pause,
                        // bolinputend and fp.pend order matches the view settings handler.
                        if (!tcpopen(30000))
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;
                            while (!fp.pend) { Thread.Sleep(10); }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                            bolTime = true;
                            return;
                        }

                        SetCommandSettings setcmd = new SetCommandSettings();
                        byte[] tcpascii = null;
                        // h restarts at 0 on each run, as in the view settings handler.
                        int h = 0;
                        resMsg = "";

                        //***************************************
                        GetCommandSettings getcmd = new GetCommandSettings();
                        if (h == 9999) h = 0;
                        string strgetcmd = getcmd.getName(h.ToString("0000"));
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + strgetcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);

                        ret = gettcprec().Split(',');

                        if (ret.Length != 0)
                            if (ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        h++;

                        if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;
                            while (!fp.pend) { Thread.Sleep(10); }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            bolTime = true;
                            return;
                        }
                        else
                            proto_name = rett;

                        if (proto_name == "ICV-400" || proto_name == "ICV-400-H1") this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                        else
                        {
                            if (proto_name != "ICV-400-S1M") this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                            else
                            {
                                if (ns != null) ns.Close();
                                if (tcp != null) tcp.Close();
                                Thread.Sleep(500);
                                bolinputend = true;
                                while (!fp.pend) { Thread.Sleep(10); }
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                                bolTime = true;
                                return;
                            }
                        }

                        if (h == 9999) h = 0;
                        string tcpstrcmd = "";
                        // The five listTimeSettings values go out in order to isAutoTime, isView,
                        // format, ntptime and ntpserver, and each is checked by tcprec before the
                        // next is sent.
                        tcpstrcmd = setcmd.isAutoTime(h.ToString("0000"), listTimeSettings[0]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = "";
                        tcpstrcmd = setcmd.isView(h.ToString("0000"), listTimeSettings[1]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = "";
                        tcpstrcmd = setcmd.format(h.ToString("0000"), listTimeSettings[2]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = "";
                        tcpstrcmd = setcmd.ntptime(h.ToString("0000"), listTimeSettings[3]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        if (h == 9999) h = 0;
                        tcpstrcmd = "";
                        tcpstrcmd = setcmd.ntpserver(h.ToString("0000"), listTimeSettings[4]);
                        tcpascii = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpstrcmd + "\x03");
                        ns.Write(tcpascii, 0, tcpascii.Length);
                        h++;
                        if (!tcprec())
                        { throw new Exception(); }

                        //***************************************
                        if (h == 9999) h = 0;
                        string tcpapply = h.ToString("0000") + "," + "apply";
                        byte[] tcpascii2 = System.Text.Encoding.ASCII.GetBytes("\x02" + tcpapply + "\x03");
                        ns.Write(tcpascii2, 0, tcpascii2.Length);

                        // As in the view settings handler, the apply reply is checked against the
                        // number that was just sent, before h advances.
                        if (!tcprecapply(h)) { throw new Exception(); }
                        h++;

                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        bolinputend = true;
                        while (!fp.pend) { Thread.Sleep(10); }
                        bolTime = true;
                    }
                    catch (Exception ex)
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        bolinputend = true;
                        while (!fp.pend) { Thread.Sleep(10); }
                        bolTime = true;
                        // A bare exception from a failed reply has no inner exception, so no
                        // message box appears for it.
                        if (ex.InnerException != null) this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                    }
                });
            }

        }

        #endregion

    }
}
