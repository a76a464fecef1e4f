/*
 * Five handlers each run a request and reply exchange with a device over the bze/bzd pair once
 * a(timeout) returns true. Each one first rejects a loopback, any-address or empty nic.ip and
 * requires A.A to report success. It then shows a modal progress dialog from a worker task and
 * sends ASCII frames that wrap sequence-numbered commands, reading comma-separated replies through
 * gettcprec. Every handler starts with a model query from A.F.m and compares the reply's last
 * field with strModelName, and some also accept LG(). tslGetconfig_Click and tslStartText_Click
 * read five values into byg and byh, which btnSavecam4_Click and tsmSend_Click later write back
 * through A.G commands confirmed by G(). Every failure path sets bolinputend to true.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Xml.XPath;
using System.Management;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using Gst;
using Gst.Video;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Onvif_Device_Manager.Tool.PTZ;
using LORVEVELApplicationValues = LORVEVELApplicationValues.ApplicationValues;

namespace LORVEVEL
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Sends a single A.G.A command after the model check, numbering each frame from the bzj
        /// field and not from a local counter.
        /// </summary>
        private void TsmUpdate_Click(object sender, EventArgs e)
        {
            // Nothing is checked, shown or sent when nic.ip holds one of these three values.
            if (this.nic.ip == "127.0.0.1" || this.nic.ip == "0.0.0.0" || this.nic.ip == "") return;

            // A.A is built fresh on each click and only its success flag is read. False stops the
            // handler with a warning box on the UI thread before any task starts.
            A.A check = new A.A();
            if (!check.success)
            {
                CenterMessageBox.Show(this, aei.anq.sE(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmProgressMain progress = new frmProgressMain();

            // All device traffic runs on a pool task, so the UI thread stays free to run the modal
            // progress dialog and to service the Invoke calls made from this task.
            Task.Factory.StartNew(() =>
            {
                // The dialog gets its own task and is not awaited. Invoke blocks that inner task
                // until ShowDialog returns, while the outer task goes on with the exchange at
                // once.
                Task.Factory.StartNew(() =>
                {
                    progress.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(delegate ()
                    {
                        progress.Text = aei.anq.aDU();
                        progress.label1.Text = aei.anq.aDu();
                        progress.label2.Text = aei.anq.aDV();
                        progress.ShowDialog(this);
                    }));
                });

                // bzu is cleared inside the task and set back to true only when a(10000) fails;
                // the success path leaves it false.
                this.bzu = false;

                A.G setter = new A.G();

                // a gets 10000 here, twice the 5000 used by the other handlers. A false result
                // ends the task before anything is written.
                if (this.a(10000) == false)
                {
                    this.bzu = true;
                    bolinputend = true;
                    return;
                }

                A.F getter = new A.F();

                // bzj is a field, so numbering carries over between clicks. The reset keeps it
                // within 0 to 9998: after 9998 is sent the increment gives 9999, and the next send
                // resets it and sends 0.
                if (this.bzj == 9999) this.bzj = 0;
                // The number is formatted with the IT() format string and passed to A.F.m. The
                // resulting command is wrapped between LF() and Lf() and sent as ASCII bytes.
                string strSend = getter.m(this.bzj.ToString(aei.anq.IT()));
                this.bzk = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend + aei.anq.Lf());
                this.bze.Write(this.bzk, 0, this.bzk.Length);

                // Only the reply's last comma-separated field is kept, minus its final character.
                // The reply "1,2,ABC;" gives the fields "1", "2" and "ABC;", so bzm becomes "ABC".
                // An empty last field makes Substring throw ArgumentOutOfRangeException.
                this.bzl = gettcprec().Split(',');
                this.bzm = this.bzl[this.bzl.Length - 1].Substring(0, this.bzl[this.bzl.Length - 1].Length - 1);

                this.bzj++;
                // A reply equal to LG() or to strModelName counts as a match. Any other value
                // closes both streams and reports the mismatch.
                if (this.bzm != aei.anq.LG() && this.bzm != FrmMain.strModelName)
                {
                    this.bze.Close();
                    this.bzd.Close();
                    bolinputend = true;
                    // The error box waits until the progress form sets pend, polling every 10 ms
                    // with no time limit.
                    while (!progress.pend)
                    {
                        Thread.Sleep(10);
                    }
                    this.Invoke(new Action(delegate ()
                    {
                        CenterMessageBox.Show(this, FrmMain.strModelName + aei.anq.Go(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }));
                }
                else
                {

                    if (this.bzj == 9999) this.bzj = 0;
                    // The next bzj number goes into the one write command. The bool from G() is
                    // not checked here, so the flow is the same whether or not it confirms.
                    string strSend1 = setter.A(this.bzj.ToString(aei.anq.IT()));
                    this.bzk = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend1 + aei.anq.Lf());
                    this.bze.Write(this.bzk, 0, this.bzk.Length);
                    this.bzj++;
                    this.G();
                }
            });
        }

        /// <summary>
        /// Writes the five byg entries back to the device. byg must already hold at least five
        /// entries, as tslGetconfig_Click leaves it. u, v or W runs on the UI thread depending on
        /// whether the connection, the whole sequence or some step fails.
        /// </summary>
        private void btnSavecam4_Click(object sender, EventArgs e)
        {

            if (this.nic.ip == "127.0.0.1" || this.nic.ip == "0.0.0.0" || this.nic.ip == "") return;

            A.A check = new A.A();
            if (!check.success)
            {
                CenterMessageBox.Show(this, aei.anq.sE(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // bzu is cleared on the UI thread before the task starts, unlike TsmUpdate_Click,
            // which clears it inside its task.
            this.bzu = false;

            frmProgressMain progress = new frmProgressMain();

            Task.Factory.StartNew(() =>
            {
                // The try covers the dialog start, every write and every byg read. Any exception,
                // including a missing or unparsable byg entry, ends in the catch that closes both
                // streams and runs W.
                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        progress.StartPosition = FormStartPosition.CenterParent;
                        this.Invoke(new Action(delegate ()
                        {
                            progress.Text = aei.anq.Og();
                            progress.label1.Text = aei.anq.aDW();
                            progress.label2.Text = aei.anq.aDt();
                            progress.ShowDialog(this);
                        }));
                    });

                    // When the connection fails, only u runs on the UI thread and the streams are
                    // left untouched.
                    if (this.a(5000) == false)
                    {
                        bolinputend = true;
                        this.Invoke(new Action(this.u));
                        return;
                    }

                    A.G setter = new A.G();
                    byte[] data = null;

                    this.bzi = aei.anq.B();

                    // intCount is local and starts at 0 on each click, so every save sequence is
                    // numbered 0, 1, 2 and onward regardless of earlier clicks.
                    int intCount = 0;
                    A.F getter = new A.F();
                    if (intCount == 9999) intCount = 0;

                    string strSend4 = getter.m(intCount.ToString(aei.anq.IT()));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend4 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);

                    this.bzl = gettcprec().Split(',');
                    // Same last-field parsing as in TsmUpdate_Click. The result goes into the
                    // shared bzl and bzm fields.
                    this.bzm = this.bzl[this.bzl.Length - 1].Substring(0, this.bzl[this.bzl.Length - 1].Length - 1);

                    intCount++;
                    // A reply equal to LG() skips the model check. Otherwise it must equal
                    // strModelName, or both streams close and the mismatch box is shown before the
                    // task returns.
                    if (this.bzm != aei.anq.LG())
                    {
                        if (this.bzm != FrmMain.strModelName)
                        {
                            this.bze.Close();
                            this.bzd.Close();
                            bolinputend = true;
                            while (!progress.pend)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(delegate ()
                            {
                                CenterMessageBox.Show(this, FrmMain.strModelName + aei.anq.Go(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }));
                            return;
                        }
                    }

                    if (intCount == 9999) intCount = 0;
                    // byg[0] is converted to an int before A.G.A gets it, so a non-numeric first
                    // entry throws FormatException into the catch. The other four entries are
                    // passed as strings.
                    string strSend = setter.A(intCount.ToString(aei.anq.IT()), Convert.ToInt32(this.byg[0]));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    intCount++;
                    // A false from G() throws a bare Exception. Its InnerException is null, so the
                    // catch shows no message and only runs W.
                    if (!this.G()) throw new Exception();

                    if (intCount == 9999) intCount = 0;
                    string strSend3 = setter.B(intCount.ToString(aei.anq.IT()),Convert.ToString(this.byg[1]));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend3 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    intCount++;
                    // This is the one write whose G() result is ignored, so a failed confirmation
                    // of byg[1] still lets the sequence go on.
                    this.G();

                    if (intCount == 9999) intCount = 0;
                    string strSend2 = setter.b(intCount.ToString(aei.anq.IT()),Convert.ToString(this.byg[2]));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend2 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    intCount++;
                    if (!this.G()) throw new Exception();

                    if (intCount == 9999) intCount = 0;
                    string strSend1 = setter.C(intCount.ToString(aei.anq.IT()), Convert.ToString(this.byg[3]));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend1 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    intCount++;
                    if (!this.G()) throw new Exception();

                    if (intCount == 9999) intCount = 0;
                    string strSend5 = setter.c(intCount.ToString(aei.anq.IT()), Convert.ToString(this.byg[4]));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend5 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    intCount++;
                    if (!this.G()) throw new Exception();

                    // The closing command is sent only while bolinputend is still false. It
                    // consists of the next number formatted with Et() followed by LH(), and f()
                    // must confirm it or the catch runs.
                    if (this.bolinputend == false)
                    {
                        if (intCount == 9999) intCount = 0;
                        string strSendC = intCount.ToString(aei.anq.Et()) + aei.anq.LH();
                        byte[] dataC = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSendC + aei.anq.Lf());
                        this.bze.Write(dataC, 0, dataC.Length);
                        intCount++;
                        if (!this.f()) throw new Exception();
                    }

                    // bolinputend is set before v runs on the UI thread and before both streams
                    // close.
                    this.bolinputend = true;

                    this.Invoke(new Action(this.v));

                    this.bze.Close();
                    this.bzd.Close();
                }
                catch (Exception ex)
                {
                    this.bze.Close();
                    this.bzd.Close();
                    this.bolinputend = true;
                    // The 500 ms pause comes after the streams close and before any message box or
                    // W runs on the UI thread.
                    Thread.Sleep(500);

                    // Only exceptions that carry an InnerException show their message. The bare
                    // exceptions thrown after a false G() or f() show nothing.
                    if (ex.InnerException != null)
                        this.Invoke(new Action(delegate ()
                        {
                            CenterMessageBox.Show(this, ex.Message);
                        }));

                    this.Invoke(new Action(this.W));

                }
            });
        }

        /// <summary>
        /// Reads five values from the device into byg and shows them in cca, cbx, cby, cbw and cbu,
        /// then enables cce. bzt stays false until every control has been filled.
        /// </summary>
        private void tslGetconfig_Click(object sender, EventArgs e)
        {
            if (this.nic.ip == "127.0.0.1" || this.nic.ip == "0.0.0.0" || this.nic.ip == "") return;

            A.A check = new A.A();
            if (!check.success)
            {
                CenterMessageBox.Show(this, aei.anq.sE(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.bzu = false;

            frmProgressMain progress = new frmProgressMain();

            // These locals are captured by the task lambda. lstA is created on each click, so byg
            // always receives a new list and never one left over from an earlier read.
            byte[] data;
            string[] recv;
            string value;
            List<string> lstA = new List<string>();

            Task.Factory.StartNew(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    progress.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(delegate ()
                    {
                        progress.Text = aei.anq.KB();
                        progress.label1.Text = aei.anq.aDw();
                        progress.label2.Text = aei.anq.sD();
                        progress.ShowDialog(this);
                    }));
                });

                try
                {
                int intCount = 0;
                A.F getter = new A.F();

                // A false result ends the task with bolinputend set and without closing the
                // streams or showing a message.
                if (this.a(5000) == false)
                {
                    this.bolinputend = true;
                    return;
                }

                if (intCount == 9999) intCount = 0;
                string strSend5 = getter.m(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend5 + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);

                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);

                intCount++;
                // Only strModelName is accepted here, so a reply equal to LG() is treated as a
                // mismatch and reported with the Lh() text.
                if (value != FrmMain.strModelName)
                {
                    this.bze.Close();
                    this.bzd.Close();
                    bolinputend = true;
                    while (!progress.pend)
                    {
                        Thread.Sleep(10);
                    }
                    this.Invoke(new Action(delegate ()
                    {
                        CenterMessageBox.Show(this, FrmMain.strModelName + aei.anq.Lh(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }));
                }
                else
                {
                    // bzt is false while the five replies are read and the controls are filled. It
                    // becomes true only inside the UI-thread block, after the last control is set.
                    this.bzt = false;

                    if (intCount == 9999) intCount = 0;
                    // Each of the five queries makes the same round trip and appends the last
                    // reply field, minus its final character, to lstA. lstA ends with five entries
                    // in the order B, b, C, c, D.
                    string strSend = getter.B(intCount.ToString(aei.anq.IT()));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    recv = gettcprec().Split(',');
                    value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                    lstA.Add(value);
                    intCount++;

                    if (intCount == 9999) intCount = 0;
                    string strSend4 = getter.b(intCount.ToString(aei.anq.IT()));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend4 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    recv = gettcprec().Split(',');
                    value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                    lstA.Add(value);
                    intCount++;

                    if (intCount == 9999) intCount = 0;
                    string strSend3 = getter.C(intCount.ToString(aei.anq.IT()));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend3 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    recv = gettcprec().Split(',');
                    value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                    lstA.Add(value);
                    intCount++;

                    if (intCount == 9999) intCount = 0;
                    string strSend2 = getter.c(intCount.ToString(aei.anq.IT()));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend2 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    recv = gettcprec().Split(',');
                    value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                    lstA.Add(value);
                    intCount++;

                    if (intCount == 9999) intCount = 0;
                    string strSend1 = getter.D(intCount.ToString(aei.anq.IT()));
                    data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend1 + aei.anq.Lf());
                    this.bze.Write(data, 0, data.Length);
                    recv = gettcprec().Split(',');
                    value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                    lstA.Add(value);
                    intCount++;

                    // byg is replaced before the controls are updated, so btnSavecam4_Click sees
                    // these values even if the Invoke below throws.
                    this.byg = lstA;
                    this.Invoke(new Action(delegate ()
                    {
                        // byg[0] must parse as an int from -1 up to one less than cca's item
                        // count. Otherwise SelectedIndex or Convert throws, and Invoke passes that
                        // exception back to this task's catch before bzt is set.
                        this.cca.SelectedIndex = Convert.ToInt32(this.byg[0]);
                        this.cbx.Text = this.byg[1];
                        this.cby.Text = this.byg[2];
                        this.cbw.Text = this.byg[3];
                        this.cbu.Text = this.byg[4];
                        this.bzt = true;
                    }));

                    this.bolinputend = true;

                    this.Invoke(new Action(delegate ()
                    {
                        // cce is enabled only on this success path, after a complete read.
                        this.cce.Enabled = true;
                    }));

                    this.bze.Close();
                    this.bzd.Close();

                }
                }
                catch (Exception)
                {
                    // The catch closes both streams and sets bolinputend but shows no message.
                    this.bze.Close();
                    this.bzd.Close();
                    this.bolinputend = true;
                }
            });
        }

        /// <summary>
        /// Reads five values into byh and shows them in ccj, ccp, ccq, ccs and ccm, using bzs as
        /// the flag that turns true once all five controls are set. tsmSend_Click later sends byh
        /// back.
        /// </summary>
        private void tslStartText_Click(object sender, EventArgs e)
        {
            if (this.nic.ip == "127.0.0.1" || this.nic.ip == "0.0.0.0" || this.nic.ip == "") return;

            A.A check = new A.A();
            if (!check.success)
            {
                CenterMessageBox.Show(this, aei.anq.sE(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.bzu = false;

            frmProgressMain progress = new frmProgressMain();

            byte[] data;
            string[] recv;
            string value;
            List<string> lstA = new List<string>();

            Task.Factory.StartNew(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    progress.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(delegate ()
                    {
                        progress.Text = aei.anq.KB();
                        progress.label1.Text = aei.anq.aDw();
                        progress.label2.Text = aei.anq.sD();
                        progress.ShowDialog(this);
                    }));
                });

                try
                {
                int intCount = 0;
                A.F getter = new A.F();

                if (this.a(5000) == false)
                {
                    this.bolinputend = true;
                    return;
                }

                if (intCount == 9999) intCount = 0;
                string strSend5 = getter.m(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend5 + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);

                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);

                intCount++;
                // As in btnSavecam4_Click, a reply equal to LG() passes. Otherwise it must equal
                // strModelName.
                if (value != aei.anq.LG())
                {
                    if (value != FrmMain.strModelName)
                    {
                        this.bze.Close();
                        this.bzd.Close();
                        bolinputend = true;
                        while (!progress.pend)
                        {
                            Thread.Sleep(10);
                        }
                        this.Invoke(new Action(delegate ()
                        {
                            CenterMessageBox.Show(this, FrmMain.strModelName + aei.anq.Lh(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }));
                        return;
                    }
                }

                // bzs is false during the five queries and the control updates, and true once the
                // last control is set.
                this.bzs = false;

                if (intCount == 9999) intCount = 0;
                // Queries E, G, g, f and e fill lstA in that order. That order decides which
                // control each value reaches below.
                string strSend = getter.E(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);
                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                lstA.Add(value);
                intCount++;

                if (intCount == 9999) intCount = 0;
                string strSend4 = getter.G(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend4 + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);
                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                lstA.Add(value);
                intCount++;

                if (intCount == 9999) intCount = 0;
                string strSend3 = getter.g(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend3 + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);
                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                lstA.Add(value);
                intCount++;

                if (intCount == 9999) intCount = 0;
                string strSend2 = getter.f(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend2 + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);
                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                lstA.Add(value);
                intCount++;

                if (intCount == 9999) intCount = 0;
                string strSend1 = getter.e(intCount.ToString(aei.anq.IT()));
                data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend1 + aei.anq.Lf());
                this.bze.Write(data, 0, data.Length);
                recv = gettcprec().Split(',');
                value = recv[recv.Length - 1].Substring(0, recv[recv.Length - 1].Length - 1);
                lstA.Add(value);
                intCount++;

                this.byh = lstA;
                this.Invoke(new Action(delegate ()
                {
                    // The first three entries become SelectedIndex values and must parse as ints
                    // within each combo's range. The last two are shown only as text.
                    this.ccj.SelectedIndex = Convert.ToInt32(this.byh[0]);
                    this.ccp.SelectedIndex = Convert.ToInt32(this.byh[1]);
                    this.ccq.SelectedIndex = Convert.ToInt32(this.byh[2]);
                    this.ccs.Text = this.byh[3];
                    this.ccm.Text = this.byh[4];
                    this.bzs = true;
                }));

                this.bolinputend = true;

                // Both streams close only after the UI-thread block has returned.
                this.bze.Close();
                this.bzd.Close();
                }
                catch (Exception)
                {
                    this.bze.Close();
                    this.bzd.Close();
                    this.bolinputend = true;
                }
            });
        }

        /// <summary>
        /// Sends the five byh entries with A.G commands D, F, f, e and d, each confirmed by G().
        /// byh must hold at least five entries, as tslStartText_Click leaves it.
        /// </summary>
        private void tsmSend_Click(object sender, EventArgs e)
        {

            if (this.nic.ip == "127.0.0.1" || this.nic.ip == "0.0.0.0" || this.nic.ip == "") return;

            A.A check = new A.A();
            if (!check.success)
            {
                CenterMessageBox.Show(this, aei.anq.sE(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.bzu = false;

            frmProgressMain progress = new frmProgressMain();

            Task.Factory.StartNew(() =>
            {
                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        progress.StartPosition = FormStartPosition.CenterParent;
                        this.Invoke(new Action(delegate ()
                        {
                            progress.Text = aei.anq.Og();
                            progress.label1.Text = aei.anq.aDW();
                            progress.label2.Text = aei.anq.aDt();
                            progress.ShowDialog(this);
                        }));
                    });

                    // When the connection fails, the task just ends and no UI callback runs,
                    // unlike the u call in btnSavecam4_Click.
                    if (this.a(5000) == false)
                    {
                        bolinputend = true;
                        return;
                    }
                    else
                    {
                        A.G setter = new A.G();
                        byte[] data = null;

                        this.bzi = aei.anq.B();

                        int intCount = 0;
                        A.F getter = new A.F();
                        if (intCount == 9999) intCount = 0;

                        string strSend4 = getter.m(intCount.ToString(aei.anq.IT()));
                        data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend4 + aei.anq.Lf());
                        this.bze.Write(data, 0, data.Length);

                        this.bzl = gettcprec().Split(',');
                        this.bzm = this.bzl[this.bzl.Length - 1].Substring(0, this.bzl[this.bzl.Length - 1].Length - 1);

                        intCount++;
                        // Only strModelName passes here, and the mismatch text comes from Lg().
                        if (this.bzm != FrmMain.strModelName)
                        {
                            this.bze.Close();
                            this.bzd.Close();
                            bolinputend = true;
                            while (!progress.pend)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(delegate ()
                            {
                                CenterMessageBox.Show(this, FrmMain.strModelName + aei.anq.Lg(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }));
                        }
                        else
                        {
                            if (intCount == 9999) intCount = 0;
                            // All five byh entries are passed as strings. The first false from G()
                            // throws, skips the remaining writes and lands in the catch.
                            string strSend = setter.D(intCount.ToString(aei.anq.IT()), this.byh[0]);
                            data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend + aei.anq.Lf());
                            this.bze.Write(data, 0, data.Length);
                            intCount++;
                            if (!this.G()) throw new Exception();

                            if (intCount == 9999) intCount = 0;
                            string strSend3 = setter.F(intCount.ToString(aei.anq.IT()), this.byh[1]);
                            data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend3 + aei.anq.Lf());
                            this.bze.Write(data, 0, data.Length);
                            intCount++;
                            if (!this.G()) throw new Exception();

                            if (intCount == 9999) intCount = 0;
                            string strSend2 = setter.f(intCount.ToString(aei.anq.IT()), this.byh[2]);
                            data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend2 + aei.anq.Lf());
                            this.bze.Write(data, 0, data.Length);
                            intCount++;
                            if (!this.G()) throw new Exception();

                            if (intCount == 9999) intCount = 0;
                            string strSend1 = setter.e(intCount.ToString(aei.anq.IT()), this.byh[3]);
                            data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend1 + aei.anq.Lf());
                            this.bze.Write(data, 0, data.Length);
                            intCount++;
                            if (!this.G()) throw new Exception();

                            if (intCount == 9999) intCount = 0;
                            string strSend5 = setter.d(intCount.ToString(aei.anq.IT()), this.byh[4]);
                            data = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSend5 + aei.anq.Lf());
                            this.bze.Write(data, 0, data.Length);
                            intCount++;
                            if (!this.G()) throw new Exception();

                            // Same closing step as in btnSavecam4_Click: it is sent only while
                            // bolinputend is still false, and f() must confirm it.
                            if (this.bolinputend == false)
                            {
                                if (intCount == 9999) intCount = 0;
                                string strSendC = intCount.ToString(aei.anq.Et()) + aei.anq.LH();
                                byte[] dataC = System.Text.Encoding.ASCII.GetBytes(aei.anq.LF() + strSendC + aei.anq.Lf());
                                this.bze.Write(dataC, 0, dataC.Length);
                                intCount++;
                                if (!this.f()) throw new Exception();
                            }

                            // No success callback runs on the UI thread here; the handler only
                            // sets the flag and closes the streams.
                            this.bolinputend = true;

                            this.bze.Close();
                            this.bzd.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    this.bze.Close();
                    this.bzd.Close();
                    this.bolinputend = true;
                    Thread.Sleep(500);

                    // As in btnSavecam4_Click, only an exception with an InnerException shows its
                    // message, and no callback follows.
                    if (ex.InnerException != null)
                        this.Invoke(new Action(delegate ()
                        {
                            CenterMessageBox.Show(this, ex.Message);
                        }));
                }
            });
        }

    }
}
