/*
 * Handles part of the main form: turning buttons on and off, reading the device clock over TCP
 * into the date and time drop-downs, checking text and IP inputs when focus leaves a box, and
 * keeping the page/channel array in step with the camera settings grid. The clock read runs on a
 * background task and makes two exchanges framed by STX and ETX: an identity query, then a time
 * query. Every UI change from that task goes through Invoke. The code shares the connection (ns,
 * tcp), the reply buffers (ret, rett), the command counter header, the month-length map monday and
 * arrayPageSettings, which is indexed [page, field, channel]. While a read is running,
 * bolTimeSettings and a detached click handler stop a second read from starting.
 */
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Security.Principal;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataGridViewPlus;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Enables every Button that GetAllControls finds under the form. The list is gathered on
        /// the calling thread, and each enable goes through its own Invoke, so this costs one UI
        /// round trip per button but can be called from a worker thread.
        /// </summary>
        private void BtnTrue()
        {
            List<Control> listControl = GetAllControls<Control>(this);
            foreach (Control c in listControl)
            {
                if (c is Button)
                    this.Invoke(new Action(() => c.Enabled = true));
            }
        }

        /// <summary>
        /// Disables every Button inside one Invoke. Both the control walk and the changes run on
        /// the UI thread, so a worker thread can call this with a single round trip.
        /// </summary>
        private void BtnFalse()
        {
            this.Invoke(new Action(() =>
            {
                List<Control> listControl = GetAllControls<Control>(this);
                foreach (Control c in listControl)
                {
                    if (c is Button)
                        c.Enabled = false;
                }
            }));
        }

        private void AsAll_TextChanged(object sender, EventArgs e)
        {

        }

        private void AutoSequence_Validated(object sender, EventArgs e)
        {

        }

        public void setposcomp(string getPos, string getPosId)
        {
            var toksPos = getPos.Split(',');
        }

        /// <summary>
        /// Rebuilds the day list for the chosen month using the day counts in monday. Only a
        /// successful btnCalendarGet_Click fills monday, so before that this returns without
        /// touching calDay. For example, month "02" in a leap year looks up "29" and fills the list
        /// with "01" to "29".
        /// </summary>
        private void CalMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (monday.Count <= 0) return;

            // The dictionary indexer throws if calMonth.Text is not one of the keys "01" to "12",
            // for example when the text has been typed in by hand.
            int intFebCount = int.Parse(monday[calMonth.Text]);

            calDay.Items.Clear();

            // A count below 1 leaves calDay empty and returns before SelectedIndex = 0, which
            // would throw on an empty list.
            if (intFebCount < 1) return;
            for (int i = 1; i <= intFebCount; i++)
            {
                this.Invoke(new Action(() => calDay.Items.Add(i.ToString("00"))));
            }

            // Every month change resets the day to "01". The device read later overwrites this by
            // setting calDay.Text after calMonth.Text.
            calDay.SelectedIndex = 0;
        }

        private void btnCalendarGet_Click(object sender, EventArgs e)
        {
            // Acts as a re-entry guard. It is cleared here and set back to true on every exit path
            // of the task below, so clicks made during a read do nothing.
            if (!bolTimeSettings) return;
            bolTimeSettings = false;

            // All lists and the month map are cleared on the UI thread before the task starts, so
            // values from an earlier read cannot mix with the new ones.
            calyear.Items.Clear();
            calMonth.Items.Clear();
            calDay.Items.Clear();
            calHour.Items.Clear();
            calMin.Items.Clear();
            calSec.Items.Clear();

            monday.Clear();

            Task.Factory.StartNew(() =>
            {
                try
                {
                    // The handler is detached for the length of the read. Every return below and
                    // the catch attach it again exactly once before bolTimeSettings is set back to
                    // true.
                    btnCalendarGet.Click -= new EventHandler(btnCalendarGet_Click);

                    Thread.Sleep(1000);

                    string Year = "", Mon = "", Day = "", Hour = "", Min = "", Sec = "";
                    // Years go in as ints from 2015 to 2030 and months as two-digit strings. Each
                    // Invoke is synchronous, so the captured i still holds the current loop value
                    // when the item is added.
                    for (int i = 2015; i <= 2030; i++)
                    {
                        this.Invoke(new Action(() => calyear.Items.Add(i)));
                    }
                    for (int i = 1; i <= 12; i++)
                    {
                        this.Invoke(new Action(() => calMonth.Items.Add(i.ToString("00"))));
                    }

                    // If tcpopen returns false, whatever stream and client objects exist are
                    // closed, a message asks the user to connect the device, and the button is
                    // re-armed.
                    if (!tcpopen(30000))
                    {
                        if (this.ns != null) this.ns.Close();
                        if (this.tcp != null) this.tcp.Close();

                        Thread.Sleep(500);

                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                        btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click);
                        bolTimeSettings = true;
                        return;
                    }
                    // Resets the counter to 0 once it reaches 9999, so ToString("0000") always
                    // gives four digits. For example, 9999 becomes 0, which is sent as "0000".
                    if (header == 9999)
                    {
                        header = 0;
                    }
                    getcmd = new GetCommandSettings();
                    if (header == 9999)
                    {
                        header = 0;
                    }
                    var getDateTime = getcmd.getName(header.ToString("0000"));
                    // Wraps the command text in the ASCII control characters STX (0x02) and ETX
                    // (0x03) before writing it to the stream.
                    ascii = Encoding.ASCII.GetBytes((char)0x02 + getDateTime + (char)0x03);
                    this.ns.Write(ascii, 0, ascii.Length);
                    // Splits the reply on commas and takes the last field without its final
                    // character as rett. For example, a last field of 11 characters gives its
                    // first 10.
                    ret = this.gettcprec().Split(',');
                    rett = "";
                    if (ret.Length > 0)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    }
                    // The counter moves on after each exchange, so the time query below is sent
                    // with the next number.
                    header++;

                    // The model name must start with "ICV-400". The length test comes first so
                    // that Substring cannot throw on a short reply.
                    if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                    {
                        if (this.ns != null) this.ns.Close();
                        if (this.tcp != null) this.tcp.Close();

                        Thread.Sleep(500);

                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                        btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click);
                        bolTimeSettings = true;
                        return;
                    }

                    // The model name is kept in proto_name. "ICV-400" and "ICV-400-H1" hide the
                    // tab page at index 4, "ICV-400-S1M" is refused with an error, and any other
                    // name that starts with "ICV-400" shows that tab.
                    proto_name = rett;
                    if (proto_name.Equals("ICV-400") || proto_name.Equals("ICV-400-H1"))
                    {
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                    }
                    else if (!proto_name.Equals("ICV-400-S1M"))
                    {
                        this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                    }
                    else
                    {
                        if (this.ns != null) this.ns.Close();
                        if (this.tcp != null) this.tcp.Close();

                        Thread.Sleep(500);

                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                        btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click); 
                        bolTimeSettings = true;
                        return;
                    }


                    var getTimeDate = getcmd.time(header.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes((char)0x02 + getTimeDate + (char)0x03);
                    this.ns.Write(ascii, 0, ascii.Length);
                    ret = this.gettcprec().Split(',');
                    // An empty first field in the time reply is treated as a failed read. The
                    // connection is closed and a message is shown.
                    if (ret.Length > 0 && string.IsNullOrEmpty(ret[0]))
                    {
                        if (this.ns != null) this.ns.Close();
                        if (this.tcp != null) this.tcp.Close();

                        Thread.Sleep(500);

                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "時刻を取得できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                        btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click);
                        bolTimeSettings = true;
                        return;
                    }

                    if (ret.Length > 0)
                    {
                        if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    }
                    header++;

                    // A second field of "error" means the device refused the request. The fourth
                    // field, minus its final character, is shown as the message. With fewer than
                    // four fields no message appears, but the connection is still closed and the
                    // button re-armed.
                    if (ret.Length >= 2 && ret[1] == "error")
                    {
                        if (this.ns != null) this.ns.Close();
                        if (this.tcp != null) this.tcp.Close();
                        Thread.Sleep(500);
                        if (ret.Length >= 4 && ret[3].Length > 0) this.Invoke(new Action(() => CenterMessageBox.Show(this, ret[3].Substring(0, ret[3].Length - 1), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click);
                        bolTimeSettings = true;
                        return;
                    }

                    // Expects rett to hold a date and a time separated by a space, with '.'
                    // between year, month and day and ':' between hour, minute and second. Any
                    // missing part throws IndexOutOfRangeException, which the catch reports.
                    string strDate = rett.Split(' ')[0];
                    Year = strDate.Split('.')[0];
                    Mon = strDate.Split('.')[1];
                    Day = strDate.Split('.')[2];
                    var strTime = rett.Split(' ')[1];
                    Hour = strTime.Split(':')[0];
                    Min = strTime.Split(':')[1];
                    Sec = strTime.Split(':')[2];

                    // February's length comes from the device's year: 29 days when it is divisible
                    // by 4 and not by 100, or divisible by 400, and 28 otherwise. A year that is
                    // not numeric makes int.Parse throw into the catch.
                    int dayCount = 0;
                    if (DateTime.IsLeapYear(int.Parse(Year)))
                    {
                        dayCount = 29;
                    }
                    else
                    {
                        dayCount = 28;
                    }

                    // The keys are two-digit strings so they match the calMonth items exactly.
                    // Those items are the keys CalMonth_SelectedIndexChanged looks up.
                    monday.Add("01", "31");
                    monday.Add("02", dayCount.ToString());
                    monday.Add("03", "31");
                    monday.Add("04", "30");
                    monday.Add("05", "31");
                    monday.Add("06", "30");
                    monday.Add("07", "31");
                    monday.Add("08", "31");
                    monday.Add("09", "30");
                    monday.Add("10", "31");
                    monday.Add("11", "30");
                    monday.Add("12", "31");

                    // Hours run from "00" to "23", and minutes and seconds from "00" to "59".
                    for (int i = 0; i <= 23; i++)
                    {
                        this.Invoke(new Action(() => calHour.Items.Add(i.ToString("00"))));
                    }

                    for (int i = 0; i <= 59; i++)
                    {
                        this.Invoke(new Action(() => calMin.Items.Add(i.ToString("00"))));
                    }

                    for (int i = 0; i <= 59; i++)
                    {
                        this.Invoke(new Action(() => calSec.Items.Add(i.ToString("00"))));
                    }
                    // The month is set before the day. When calMonth.Text matches an item, the
                    // selection change rebuilds calDay from the map filled above and resets it to
                    // "01", and only then is the device's day applied.
                    this.Invoke(new Action(() =>
                    {
                        calyear.Text = Year;
                        calMonth.Text = Mon;
                        calDay.Text = Day;
                        calHour.Text = Hour;
                        calMin.Text = Min;
                        calSec.Text = Sec;
                    }));


                    // The connection is also closed after a successful read, so each click opens
                    // and closes its own session.
                    if (this.ns != null) this.ns.Close();
                    if (this.tcp != null) this.tcp.Close();

                    Thread.Sleep(500);

                    btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click);
                    bolTimeSettings = true;
                }
                catch (Exception ex)
                {
                    // Shows the exception text and re-arms the button, so parsing or network
                    // failures in the task still leave the button usable.
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));

                    btnCalendarGet.Click += new EventHandler(btnCalendarGet_Click); 
                    bolTimeSettings = true;
                }
            });
        }

        /// <summary>
        /// Runs the same two exchanges synchronously, without filling any lists. It returns the raw
        /// time string on success and a message string when the device is not an ICV-400 or is the
        /// S1M model. It returns null when tcpopen fails, when the time reply's first field is
        /// empty, or on an exception, so callers can tell the cases apart only by the content.
        /// </summary>
        public string retDateTime()
        {
            try
            {
                if (!tcpopen(30000)) return null;
                if (header == 9999)
                {
                    header = 0;
                }
                getcmd = new GetCommandSettings();
                if (header == 9999)
                {
                    header = 0;
                }
                var getDateTime = getcmd.getName(header.ToString("0000"));
                ascii = Encoding.ASCII.GetBytes((char)0x02 + getDateTime + (char)0x03);
                this.ns.Write(ascii, 0, ascii.Length);
                ret = this.gettcprec().Split(',');
                rett = "";
                if (ret.Length > 0)
                {
                    if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                }
                header++;

                // On a model mismatch the connection is closed and the message text is returned in
                // place of a time.
                if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                {
                    if (this.ns != null) this.ns.Close();
                    if (this.tcp != null) this.tcp.Close();

                    return "ICV-400を接続して下さい。";
                }

                proto_name = rett;
                // Uses the same model rule as the button handler. Tab visibility changes go
                // through Invoke, so this works whichever thread calls it.
                if (proto_name.Equals("ICV-400") || proto_name.Equals("ICV-400-H1"))
                {
                    this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                }
                else if (!proto_name.Equals("ICV-400-S1M"))
                {
                    this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                }
                else
                {
                    if (this.ns != null) this.ns.Close();
                    if (this.tcp != null) this.tcp.Close();

                    return "本ソフトウェアはICV-400-S1Mに使用できません。ICV-400-S1M以外に接続して下さい。";
                }


                var getTimeDate = getcmd.time(header.ToString("0000"));
                ascii = Encoding.ASCII.GetBytes((char)0x02 + getTimeDate + (char)0x03);
                this.ns.Write(ascii, 0, ascii.Length);
                ret = this.gettcprec().Split(',');

                if (ret.Length > 0 && string.IsNullOrEmpty(ret[0]))
                {
                    return null;
                }

                if (ret.Length > 0)
                {
                    if (ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                }
                header++;
                // Returns the last reply field minus its final character, unparsed. Callers must
                // split out the date and time themselves.
                return rett;
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                return null;
            }
        }

        private void btnCalSet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validating handler for name-style text boxes. It checks only when the box is no longer
        /// ActiveControl. Setting e.Cancel to true keeps focus in the box, and both messages can
        /// appear for the same text.
        /// </summary>
        private void inputCheck(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox temp = (TextBox)sender;

            if (!((object)this.ActiveControl == (object)temp))
            {
                StringInfo strInfo = new StringInfo(temp.Text);

                e.Cancel = false;

                // Fewer text elements than UTF-16 chars means there is a surrogate pair or a
                // combining sequence. For example, one character outside the Basic Multilingual
                // Plane counts as 2 chars but 1 text element.
                if (strInfo.LengthInTextElements < temp.Text.Length)
                {
                    CenterMessageBox.Show(this, "４バイト文字か結合文字が含まれている為、設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }

                // The limit counts text elements, not chars. For example, 20 ordinary characters
                // pass and 21 are rejected.
                if (strInfo.LengthInTextElements > 20 && !((object)this.ActiveControl == (object)temp))
                {
                    CenterMessageBox.Show(this, "２０文字以内にして下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        public bool CheckIpString(string strIP, int mode)
        {

            //未入力のチェック
            if (string.IsNullOrEmpty(strIP))
            {
                return false;
            }
            //全体の文字数のチェック
            else if (strIP.Length < 7 || strIP.Length > 15)
            {
                return false;
            }
            else
            {
                //ドットで4つに分割できるか
                string[] strList = strIP.Split(new char[] { '.' });
                // Exactly three dots are required. An empty octet such as "1..2.3" still splits
                // into four parts but fails the regex below.
                if (strList.Length != 4)
                {
                    return false;
                }
                else if (mode == 0 && (strList[3] == "0" || strList[3] == "255"))
                {
                    return false;
                }
                else
                {
                    //ゼロパディングチェック①
                    if (mode != 1)
                    {
                        for (int loop = 0; loop < strList.Length; loop++)
                        {
                            // An octet longer than three characters is rejected. The first octet
                            // may not start with '0' at all, so even a lone "0" fails. The other
                            // octets may be "0" but not "01" or "007".
                            if (strList[loop].Length > 3 || (loop == 0 && strList[loop].Length > 0 && strList[loop].Substring(0, 1) == "0") || (loop > 0 && strList[loop].Length > 1 && strList[loop].Substring(0, 1) == "0"))
                            {
                                return false;
                            }
                        }
                    }

                    //ゼロパディングチェック②
                    //256（未満）の数値かどうか、数字かどうか
                    Match m = Regex.Match(strIP, @"^(\d+)\.(\d+)\.(\d+)\.(\d+)$");
                    // The regex makes sure every part is digits. isInByteRange then rejects values
                    // above 255, so "256" fails.
                    if (m.Success)
                    {
                        for (int i = 1; i < 5; i++)
                        {
                            if (!isInByteRange(m.Groups[i].Value))
                            {
                                return false;
                            }
                        }
                    }
                    //数字が4つのドットで区切られていない。数字以外が含まれている
                    else
                    {
                        return false;
                    }

                    return true;
                }
            }
        }

        //ipチェック①
        private static bool isInByteRange(string block)
        {
            byte outByteValue;
            // byte.TryParse succeeds only for values from 0 to 255, and the regex has already
            // limited the input to digits.
            return byte.TryParse(block, out outByteValue);
        }

        /// <summary>
        /// Picks the check mode from the box's Name. Names not listed keep mode 0. The message
        /// shown matches the mode, and e.Cancel keeps focus in the box until the address passes.
        /// </summary>
        private void inputCheckIP(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox temp = (TextBox)sender;

            if (!((object)this.ActiveControl == (object)temp))
            {
                e.Cancel = false;

                int mode = 0;
                if (temp.Name == "txbIP" || temp.Name == "txbipAddress" || temp.Name == "txbDNSServer") mode = 0;
                else if (temp.Name == "txbSubnetMask") mode = 1;
                else if (temp.Name == "txbDefaultGateWay") mode = 2;

                if (!CheckIpString(temp.Text, mode))
                {                    
                    if (mode == 0) CenterMessageBox.Show(this, "IPアドレスを正しく設定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (mode == 1) CenterMessageBox.Show(this, "サブネットマスクを正しく設定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (mode == 2) CenterMessageBox.Show(this, "デフォルトゲートウェイを正しく設定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control and Shift+Enter to the previous one, counting only
        /// tab stops, searching nested containers and wrapping around. Ctrl+Enter is ignored.
        /// Leaving the box triggers its Validating handler.
        /// </summary>
        private void inputKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!e.Control)
                {
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                }
            }
        }

        private void inputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks Enter (13) and Escape (27) as handled, so they are not processed as typed
            // characters in the box.
            if (e.KeyChar == (char)13 || e.KeyChar == (char)27)
            {
                e.Handled = true;
            }
        }

        private void inputCheck_sb(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void chkDHCP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
        }

        /// <summary>
        /// Makes the form fully transparent while minimized. On any other state it repaints and
        /// restores full opacity.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if(WindowState == FormWindowState.Minimized)
            {
                this.Opacity = 0;
            }
            else if(WindowState != FormWindowState.Minimized)
            {
                this.Refresh();
                this.Opacity = 1;
            }
        }

        public void readAddCamera(List<string[]> page)
        {            
        }

        /// <summary>
        /// Refreshes grid rows 0 to value - 1 in order. value must not be more than the number of
        /// rows in dgvCameraSettings.
        /// </summary>
        private void addCameraRefleshReadSettings(int value)
        {
            for(int i = 0; i < value; i++)
            {
                addCameraReflesh(i);
            }
        }

        /// <summary>
        /// Copies one camera row's cells into every page slot whose field 0 holds that row's
        /// two-digit number, then redraws the channel view. It then rebuilds the row's page list,
        /// which goes in column 19 when the grid has 21 columns and in column 20 otherwise. For
        /// example, row index 2 ("03") placed on pages 1 and 3 gets the tokens "P1 " and "P3 ".
        /// </summary>
        public void addCameraReflesh(int rowIndex)
        {
            string chiccm = Convert.ToString(dgvCameraSettings[2, rowIndex].Value);
            string chiccn = (rowIndex + 1).ToString("00");
            string chiccA = Convert.ToString(dgvCameraSettings[3, rowIndex].Value);
            string chiccB = Convert.ToString(dgvCameraSettings[4, rowIndex].Value);
            string chiccC = Convert.ToString(dgvCameraSettings[5, rowIndex].Value);            
            string chiccG = Convert.ToString(dgvCameraSettings[8, rowIndex].Value);
            string chiccQ = Convert.ToString(dgvCameraSettings[9, rowIndex].Value);
            string chiccR = Convert.ToString(dgvCameraSettings[14, rowIndex].Value);
            string chiccT = Convert.ToString(dgvCameraSettings[15, rowIndex].Value);
            string chiccU = Convert.ToString(dgvCameraSettings[16, rowIndex].Value);

            if (dgvCameraSettings.Columns.Count == 21)
                dgvCameraSettings[19, rowIndex].Value = "";
            else
                dgvCameraSettings[20, rowIndex].Value = "";

            // Field layout per slot: 0 is the row number, 1 to 4 come from columns 2 to 5, 5 and 6
            // from columns 8 and 9, and 7 to 9 from columns 14 to 16.
            for (int i = 0; i < pageMaxValue; i++)
            {
                for (int j = 0; j < dgvAddCamera.Rows.Count; j++)
                {
                    // With no value in column 2 nothing is copied, and the page list below stays
                    // empty.
                    if (dgvCameraSettings[2, rowIndex].Value == null)
                    {
                        //何もしない
                    }
                    else if (arrayPageSettings[i, 0, j] == (rowIndex + 1).ToString("00"))
                    {
                        arrayPageSettings[i, 0, j] = chiccn;
                        arrayPageSettings[i, 1, j] = chiccm;
                        arrayPageSettings[i, 2, j] = chiccA;
                        arrayPageSettings[i, 3, j] = chiccB;
                        arrayPageSettings[i, 4, j] = chiccC;                        
                        arrayPageSettings[i, 5, j] = chiccG;
                        arrayPageSettings[i, 6, j] = chiccQ;
                        arrayPageSettings[i, 7, j] = chiccR;
                        arrayPageSettings[i, 8, j] = chiccT;
                        arrayPageSettings[i, 9, j] = chiccU;
                    }
                }
            }

            //チャンネル情報更新
            if (dgvSelectPage.CurrentCell == null)
            {
                // Replays the page-row click with a placeholder sender, using the selected page
                // row or row 0 when nothing is selected, so the channel view shows the updated
                // array.
                dgvAddCamera_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
            }
            else
            {
                dgvAddCamera_CellClick(new object(), new DataGridViewCellEventArgs(0, dgvSelectPage.CurrentCell.RowIndex));
            }

            //all and ベースシネマ用設定
            HashSet<string> inputAll = new HashSet<string>();
            string allTemp = "";
            if (dgvCameraSettings.Columns.Count == 21)
                dgvCameraSettings[19, rowIndex].Value = "";
            else
                dgvCameraSettings[20, rowIndex].Value = "";

            for (int i = 0; i < pageMaxValue; i++)
            {
                for (int j = 0; j < dgvAddCamera.Rows.Count; j++)
                {
                    if (dgvCameraSettings[2, rowIndex].Value == null)
                    {
                        //何もしない
                    }
                    else if (arrayPageSettings[i, 0, j] == (rowIndex + 1).ToString("00") && arrayPageSettings[i, 1, j] == dgvCameraSettings[2, rowIndex].Value.ToString())
                    {
                        inputAll.Add("P" + (i + 1).ToString() + " ");
                    }
                }
            }

            foreach (string va in inputAll)
            {
                allTemp = allTemp + va;
            }

            if (dgvCameraSettings.Columns.Count == 21)
                dgvCameraSettings[19, rowIndex].Value = allTemp;
            else
                dgvCameraSettings[20, rowIndex].Value = allTemp;
            //all and ベースシネマ用設定

        }

        /// <summary>
        /// Places the camera at grid row rowIndex into channel chIndex of page pageNo. These are
        /// form fields that the current selection sets. Columns 2, 3, 4, 15 and 16 of that row must
        /// be filled, because ToString on a null cell throws.
        /// </summary>
        public void addCamera()
        {
            if (dgvCameraSettings[2, rowIndex].Value == null)
            {
                CenterMessageBox.Show(this, "[" + (rowIndex + 1).ToString("00") + "]にはカメラが登録されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string chiccm = dgvCameraSettings[2, rowIndex].Value.ToString();
                string chiccn = (rowIndex + 1).ToString("00");
                string chiccA = dgvCameraSettings[3, rowIndex].Value.ToString();
                string chiccB = dgvCameraSettings[4, rowIndex].Value.ToString();
                string chiccC = Convert.ToString(dgvCameraSettings[5, rowIndex].Value);                
                string chiccG = Convert.ToString(dgvCameraSettings[8, rowIndex].Value);
                string chiccQ = Convert.ToString(dgvCameraSettings[9, rowIndex].Value);
                string chiccR = Convert.ToString(dgvCameraSettings[14, rowIndex].Value);
                string chiccT = dgvCameraSettings[15, rowIndex].Value.ToString();
                string chiccU = dgvCameraSettings[16, rowIndex].Value.ToString();

                //ver.2.0.2 add
                int temp = Convert.ToInt32(arrayPageSettings[pageNo, 0, chIndex]);
                //ver.2.0.2 add

                arrayPageSettings[pageNo, 0, chIndex] = chiccn;
                arrayPageSettings[pageNo, 1, chIndex] = chiccm;
                arrayPageSettings[pageNo, 2, chIndex] = chiccA;
                arrayPageSettings[pageNo, 3, chIndex] = chiccB;
                arrayPageSettings[pageNo, 4, chIndex] = chiccC;                
                arrayPageSettings[pageNo, 5, chIndex] = chiccG;
                arrayPageSettings[pageNo, 6, chIndex] = chiccQ;
                arrayPageSettings[pageNo, 7, chIndex] = chiccR;
                arrayPageSettings[pageNo, 8, chIndex] = chiccT;
                arrayPageSettings[pageNo, 9, chIndex] = chiccU;

                //チャンネル情報更新
                dgvAddCamera_CellClick(new object(), new DataGridViewCellEventArgs(0, pageNo));

                //ver.2.0.2 add
                //読込カメラ設定の割り当てpageを更新する
                int temp2 = 0;
                // Counts how many slots on this page still hold the earlier camera. If there are
                // none, "P{pageNo+1} " is removed from that camera's page list. For example,
                // pageNo 1 and earlier camera 5 remove "P2 " from grid row 4.
                for(int i = 0; i < dgvAddCamera.Rows.Count; i++)
                {
                    if (Convert.ToInt32(arrayPageSettings[pageNo, 0, i]) == temp) temp2++;
                }
                if (temp2 == 0 && temp > 0)
                {
                    string allTemp = "";
                    if (dgvCameraSettings.Columns.Count == 21)
                        allTemp = dgvCameraSettings[19, temp - 1].Value.ToString();
                    else
                        allTemp = dgvCameraSettings[20, temp - 1].Value.ToString();

                    string dd = "P" + (pageNo + 1).ToString() + " ";
                    allTemp = allTemp.Replace(dd, "");

                    if (dgvCameraSettings.Columns.Count == 21)
                        dgvCameraSettings[19, temp - 1].Value = allTemp;
                    else
                        dgvCameraSettings[20, temp - 1].Value = allTemp;
                }
                //ver.2.0.2 add

                //all and ベースシネマ用設定
                HashSet<string> inputAll = new HashSet<string>();
                string allTemp2 = "";
                if (dgvCameraSettings.Columns.Count == 21)
                    dgvCameraSettings[19, rowIndex].Value = "";
                else
                    dgvCameraSettings[20, rowIndex].Value = "";

                for (int i = 0; i < pageMaxValue; i++)
                {
                    for (int j = 0; j < dgvAddCamera.Rows.Count; j++)
                    {
                        if (dgvCameraSettings[2, rowIndex].Value == null)
                        {
                            //何もしない
                        }
                        else if (arrayPageSettings[i, 0, j] == (rowIndex + 1).ToString("00") && arrayPageSettings[i, 1, j] == dgvCameraSettings[2, rowIndex].Value.ToString())
                        {
                            inputAll.Add("P" + (i + 1).ToString() + " ");
                        }
                    }
                }

                foreach (string va in inputAll)
                {
                    allTemp2 = allTemp2 + va;
                }

                if (dgvCameraSettings.Columns.Count == 21)
                    dgvCameraSettings[19, rowIndex].Value = allTemp2;
                else
                    dgvCameraSettings[20, rowIndex].Value = allTemp2;
                //all and ベースシネマ用設定
            }
        }
    }
}
