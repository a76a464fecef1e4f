/*
 * Drives a remote device over one TCP connection from a WinForms panel of label buttons, a
 * keyboard map, a preset number box and a preset grid. On load the form fills the grid and clicks
 * Connect. That opens a socket to txtIP on port 29000 on a worker task, while a second task
 * animates the status label. Every input path builds a small byte packet, in the shared buff field
 * or a local array, and sends it on client901; handlers return early while client901 is null.
 * Hold-type controls send a press packet on mouse or key down and a matching release on mouse or
 * key up, while click-type controls send one packet per click. Highlight colors, the repeat guard
 * and the held-key lists are form state shared by the mouse and keyboard handlers.
 */
#pragma warning disable 1591
namespace LORVEVEL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Text;

    /// <summary>
    /// Form whose designer-built labels act as buttons. Every socket send in it sits inside a try
    /// block whose catch is empty, so a failed send changes nothing on screen.
    /// </summary>
    public class frmRemoteControl901 : Form
    {
        public FrmMain form1;
        private string IP;
        /// <summary>
        /// Null whenever no connection is open; the connect worker and the failure path set it back
        /// to null, and every sending handler tests it first.
        /// </summary>
        private Socket client901;
        private IContainer components = null;
        public Panel panel1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private System.Windows.Forms.Timer timer1;
        public Clabel btn1;
        public Clabel btn2;
        public Clabel btn5;
        public Clabel btnSetting;
        public Clabel btn6a;
        public Clabel btn4b;
        public Clabel btn8;
        public Clabel btnWide;
        public Clabel btnRight;
        public Clabel btnUp;
        public Clabel btnNear;
        public Clabel btnDown;
        public Clabel btnLeft;
        public Clabel btn7;
        public Clabel btnAutoseq;
        public Clabel btnTele;
        public Clabel btnAuto;
        public Clabel btnFar;
        public Clabel btn6;
        public Clabel btn6b;
        public Clabel btn3;
        public Clabel btn4c;
        public Clabel btn4;
        public Clabel btn4a;
        public Clabel btn9;
        public Clabel btnEnter;
        private Button btnConnect;
        private TextBox txtIP;
        private Label lblInformation;
        public Clabel btn9a;
        private GroupBox groupBox4;
        public Clabel btn1p;
        public Clabel btn6p;
        public Clabel btn3p;
        public Clabel btn7p;
        public Clabel btn8p;
        public Clabel btn4p;
        public Clabel btn2p;
        public Clabel btn5p;
        public Clabel btn9p;
        private Button btnIriStop;
        private Button btnTest;
        private TextBox autonumtxt;
        public Clabel btnDownLeft;
        public Clabel btnUpLeft;
        public Clabel btnUpRight;
        public Clabel btnDownRight;
        public Clabel btnPtzLeft;
        public Clabel btnPtzDown;
        public Clabel btnPtzUp;
        public Clabel btnPtzRight;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox1;
        private NumericUpDown numberPreset;
        private Button btnPreset;
        public Clabel btnIrisMinus;
        public Clabel btnIrisPlus;
        private Label lblConnect;
        private DataGridView dataGridView1;
        private GroupBox groupBox8;
        private Panel panel2;

        private DataGridViewTextBoxColumn presetDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pttDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn slopDataGridViewTextBoxColumn;
        private GroupBox groupBox9;
        public Clabel btnWiper;
        public Clabel btnDefrost;
        public Clabel btnHeater;
        public Clabel btnLight;

        /// <summary>
        /// Scratch buffer holding the last packet built by Cbutton1_Click, Cbutton2_Click or
        /// Cbutton_Release; each of those overwrites it before sending.
        /// </summary>
        byte[] buff = null;
        /// <summary>
        /// Rows for the preset grid, one string array per row with values in column order. The
        /// caller fills it before the form loads, because it is read only in the Load handler.
        /// </summary>
        public List<string[]> frmtoRemote901 = new List<string[]>();

        /// <summary>
        /// Alternates between 0 and 1 on each hold-type press. Both branches of Cbutton2_Click end
        /// with the same visible result, so it only picks which branch runs.
        /// </summary>
        int buttonToggle = 0;
        /// <summary>
        /// The hold-type label currently shown in Lime; a release or a new press greys it again.
        /// </summary>
        Label btntoggle = null;

        /// <summary>
        /// Repeat guard for the keyboard. It is set to 1 once a key press has been handled, which
        /// makes auto-repeated PreviewKeyDown events return early until KeyUp sets it back to 0.
        /// Without it, holding an arrow key would resend the press packet on every repeat.
        /// </summary>
        int autotoggle = 0;

        /// <summary>
        /// Keys pressed since the last KeyUp; only its first entry is compared, to detect a second,
        /// different key joining the press.
        /// </summary>
        List<Keys> keysQueue = new List<Keys>();
        /// <summary>
        /// Cleared when a different key joins the first one; the single-key switch in the key
        /// handler then does nothing.
        /// </summary>
        bool shortCutPTZ = false;
        /// <summary>
        /// Receives every pressed key and loses it on KeyUp; the two-key shortcuts are tested
        /// against it.
        /// </summary>
        KeyManager keyManager = new KeyManager();

        /// <summary>
        /// Stop flag for the hidden repeat test loop. The UI thread sets it and the worker task
        /// reads it.
        /// </summary>
        bool btnRightTestEnable = false;
        public frmRemoteControl901()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Write-only; the value is copied into txtIP when the form loads, so it must be set before
        /// the form is shown.
        /// </summary>
        public string SendIp
        {
            set
            {
                this.IP = value;
            }
        }
        /// <summary>
        /// Prepares the grid, then starts connecting at once through the Connect button's click
        /// handler.
        /// </summary>
        void frmRemoteControl901_Load(object sender, EventArgs e)
        {
            lblInformation.Text = UIMsg.ConState1;
            txtIP.Text = IP;
            // Starting with Connect as the active control is short-lived, because PerformClick
            // below runs Listenbtn_Click, which clears ActiveControl.
            this.ActiveControl = this.btnConnect;

            this.dataGridView1.TopLeftHeaderCell.Value = UIMsg.NumNm;

            // Rows get 1-based header numbers, so the first entry shows as 1. Those same numbers
            // are what dataGridView1_CellMouseDown sends for the row.
            for (int i = 0; i < frmtoRemote901.Count(); i++)
            {
                dataGridView1.Rows.Add(frmtoRemote901[i]);
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString(UIMsg.ikLanguage);
            }

            dataGridView1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Runs after all rows are added so column widths fit the loaded text.
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // The connect attempt starts on load, with no user action.
            btnConnect.PerformClick();
        }
        /// <summary>
        /// Sends a one-shot packet for a click-type label, chosen by the label's Name. Preset
        /// labels and function labels form two separate groups: inside a group only the last label
        /// clicked stays Lime, like radio buttons. Labels in neither group, such as btnEnter,
        /// btnSetting and the btnPtz labels, send without changing color.
        /// </summary>
        private void Cbutton1_Click(Label sendSender)
        {
            try
            {
                string sendName = sendSender.Name;

                Label[] presetList = { btn1p, btn2p, btn3p, btn4p, btn5p, btn6p, btn7p, btn8p, btn9p };

                Label[] dataList = { btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn4a, btn4b, btn4c, btn6a, btn6b, btn9a, btnAutoseq };

                if (presetList.Contains(sendSender))
                {
                    // ToArray forces the lazy Select to run, and the BackColor assignments inside
                    // the lambda happen only because of that enumeration.
                    presetList.Select(r => r.BackColor = Color.LightGray).ToArray();
                    sendSender.BackColor = Color.Lime;
                }
                else if (dataList.Contains(sendSender))
                {
                    dataList.Select(r => r.BackColor = Color.LightGray).ToArray();
                    sendSender.BackColor = Color.Lime;
                }

                // The preset labels produce 3-byte packets whose last byte is the preset number, 1
                // to 9. The others produce two 4-byte packets in one 8-byte array, equal except
                // that the last byte goes from 1 to 0. In every packet here the first byte equals
                // the count of bytes after it.
                switch (sendName)
                {
                    case "btn1p":
                        buff = new byte[] { 2, 80, 1 };
                        break;
                    case "btn2p":
                        buff = new byte[] { 2, 80, 2 };
                        break;
                    case "btn3p":
                        buff = new byte[] { 2, 80, 3 };
                        break;
                    case "btn4p":
                        buff = new byte[] { 2, 80, 4 };
                        break;
                    case "btn5p":
                        buff = new byte[] { 2, 80, 5 };
                        break;
                    case "btn6p":
                        buff = new byte[] { 2, 80, 6 };
                        break;
                    case "btn7p":
                        buff = new byte[] { 2, 80, 7 };
                        break;
                    case "btn8p":
                        buff = new byte[] { 2, 80, 8 };
                        break;
                    case "btn9p":
                        buff = new byte[] { 2, 80, 9 };
                        break;
                    case "btn1":
                        buff = new byte[] { 3, 75, 30, 1, 3, 75, 30, 0 };
                        break;
                    case "btn2":
                        buff = new byte[] { 3, 75, 31, 1, 3, 75, 31, 0 };
                        break;
                    case "btn3":
                        buff = new byte[] { 3, 75, 32, 1, 3, 75, 32, 0 };
                        break;
                    case "btn4":
                        buff = new byte[] { 3, 75, 33, 1, 3, 75, 33, 0 };
                        break;
                    case "btn5":
                        buff = new byte[] { 3, 75, 34, 1, 3, 75, 34, 0 };
                        break;
                    case "btn6":
                        buff = new byte[] { 3, 75, 35, 1, 3, 75, 35, 0 };
                        break;
                    case "btn7":
                        buff = new byte[] { 3, 75, 36, 1, 3, 75, 36, 0 };
                        break;
                    case "btn8":
                        buff = new byte[] { 3, 75, 37, 1, 3, 75, 37, 0 };
                        break;
                    case "btn9":
                        buff = new byte[] { 3, 75, 38, 1, 3, 75, 38, 0 };
                        break;
                    case "btn4a":
                        buff = new byte[] { 3, 75, 58, 1, 3, 75, 58, 0 };
                        break;
                    case "btn4b":
                        buff = new byte[] { 3, 75, 59, 1, 3, 75, 59, 0 };
                        break;
                    case "btn4c":
                        buff = new byte[] { 3, 75, 60, 1, 3, 75, 60, 0 };
                        break;
                    case "btn6a":
                        buff = new byte[] { 3, 75, 61, 1, 3, 75, 61, 0 };
                        break;
                    case "btn6b":
                        buff = new byte[] { 3, 75, 62, 1, 3, 75, 62, 0 };
                        break;
                    case "btn9a":
                        buff = new byte[] { 3, 75, 63, 1, 3, 75, 63, 0 };
                        break;
                    case "btnAutoseq":
                        buff = new byte[] { 3, 75, 44, 1, 3, 75, 44, 0 };
                        break;
                    case "btnEnter":
                        buff = new byte[] { 3, 75, 40, 1, 3, 75, 40, 0 };
                        break;
                    case "btnSetting":
                        buff = new byte[] { 3, 75, 41, 1, 3, 75, 41, 0 };
                        break;
                    case "btnPtzLeft":
                        buff = new byte[] { 3, 75, 54, 1, 3, 75, 54, 0 };
                        break;
                    case "btnPtzRight":
                        buff = new byte[] { 3, 75, 55, 1, 3, 75, 55, 0 };
                        break;
                    case "btnPtzUp":
                        buff = new byte[] { 3, 75, 56, 1, 3, 75, 56, 0 };
                        break;
                    case "btnPtzDown":
                        buff = new byte[] { 3, 75, 135, 1, 3, 75, 135, 0 };
                        break;

                    default:
                        break;
                }
                // An 8-byte buffer goes out as two separate 4-byte sends 50 ms apart, so the
                // device sees the 1-packet and then the 0-packet as two distinct messages. The
                // sleep blocks the calling thread, which is the UI thread for mouse and key input.
                if (buff.Length == 8)
                {
                    client901.Send(buff, 0, 4, SocketFlags.None);
                    Thread.Sleep(50);
                    client901.Send(buff, 4, 4, SocketFlags.None);
                }
                else
                {
                    client901.Send(buff, 0, buff.Length, SocketFlags.None);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Sends the press packet for a hold-type label. The label's highlight changes before the
        /// name is checked, so an unmapped label still turns Lime. Names not in the switch return
        /// without sending anything.
        /// </summary>
        private void Cbutton2_Click(Label cbuttonsender)
        {
            string sendName = cbuttonsender.Name;
            // Either branch greys the previously highlighted label and marks the sender Lime. The
            // toggle value only decides which branch runs.
            if (buttonToggle == 0)
            {
                if (btntoggle != null) btntoggle.BackColor = Color.LightGray;
                btntoggle = cbuttonsender;


                cbuttonsender.BackColor = Color.Lime;
                buttonToggle = 1;
            }
            else
            {
                btntoggle.BackColor = Color.LightGray;
                cbuttonsender.BackColor = Color.Lime;
                btntoggle = cbuttonsender;
                buttonToggle = 0;
            }

            // Most press packets are 4 bytes ending in 1. Diagonal moves use 6 bytes, carrying
            // both axis codes each followed by 1. Wiper and light use a 6-byte layout with a
            // different second byte. Cbutton_Release mirrors each case with the trailing flags set
            // to 0.
            switch (sendName)
            {
                case "btnWiper":
                    buff = new byte[] { 5, 107, 0, 0, 6, 1 };
                    break;
                case "btnLight":
                    buff = new byte[] { 5, 107, 0, 0, 25, 1 };
                    break;
                case "btnHeater":
                    buff = new byte[] { 3, 75, 52, 1 };
                    break;
                case "btnDefrost":
                    buff = new byte[] { 3, 75, 50, 1 };
                    break;
                case "btnUpRight":
                    buff = new byte[] { 5, 75, 82, 1, 79, 1 };
                    break;
                case "btnUpLeft":
                    buff = new byte[] { 5, 75, 82, 1, 80, 1 };
                    break;
                case "btnDownRight":
                    buff = new byte[] { 5, 75, 81, 1, 79, 1 };
                    break;
                case "btnDownLeft":
                    buff = new byte[] { 5, 75, 81, 1, 80, 1 };
                    break;
                case "btnLeft":
                    buff = new byte[] { 3, 75, 80, 1 };
                    break;
                case "btnRight":
                    buff = new byte[] { 3, 75, 79, 1 };
                    break;
                case "btnDown":
                    buff = new byte[] { 3, 75, 81, 1 };
                    break;
                case "btnUp":
                    buff = new byte[] { 3, 75, 82, 1 };
                    break;
                case "btnNear":
                    buff = new byte[] { 3, 75, 76, 1 };
                    break;
                case "btnFar":
                    buff = new byte[] { 3, 75, 73, 1 };
                    break;
                case "btnTele":
                    buff = new byte[] { 3, 75, 75, 1 };
                    break;
                case "btnWide":
                    buff = new byte[] { 3, 75, 78, 1 };
                    break;
                case "btnAuto":
                    buff = new byte[] { 3, 75, 74, 1 };
                    break;
                case "btnIrisPlus":
                    buff = new byte[] { 3, 75, 137, 1 };
                    break;
                case "btnIrisMinus":
                    buff = new byte[] { 3, 75, 42, 1 };
                    break;
                default:
                    return;
            }
            try { client901.Send(buff, 0, buff.Length, SocketFlags.None); } catch (Exception) { }
        }
        /// <summary>
        /// Sends the release packet that matches Cbutton2_Click for the same Name. The highlighted
        /// label is greyed even when the name is unknown and nothing is sent.
        /// </summary>
        private void Cbutton_Release(Label cbuttonsender)
        {
            string sendName = cbuttonsender.Name;
            if (btntoggle != null) btntoggle.BackColor = Color.LightGray;

            switch (sendName)
            {
                case "btnWiper":
                    buff = new byte[] { 5, 107, 0, 0, 6, 0 };
                    break;
                case "btnLight":
                    buff = new byte[] { 5, 107, 0, 0, 25, 0 };
                    break;
                case "btnHeater":
                    buff = new byte[] { 3, 75, 52, 0 };
                    break;
                case "btnDefrost":
                    buff = new byte[] { 3, 75, 50, 0 };
                    break;
                case "btnUpRight":
                    buff = new byte[] { 5, 75, 82, 0, 79, 0 };
                    break;
                case "btnUpLeft":
                    buff = new byte[] { 5, 75, 82, 0, 80, 0 };
                    break;
                case "btnDownRight":
                    buff = new byte[] { 5, 75, 81, 0, 79, 0 };
                    break;
                case "btnDownLeft":
                    buff = new byte[] { 5, 75, 81, 0, 80, 0 };
                    break;
                case "btnLeft":
                    buff = new byte[] { 3, 75, 80, 0 };
                    break;
                case "btnRight":
                    buff = new byte[] { 3, 75, 79, 0 };
                    break;
                case "btnDown":
                    buff = new byte[] { 3, 75, 81, 0 };
                    break;
                case "btnUp":
                    buff = new byte[] { 3, 75, 82, 0 };
                    break;
                case "btnNear":
                    buff = new byte[] { 3, 75, 76, 0 };
                    break;
                case "btnFar":
                    buff = new byte[] { 3, 75, 73, 0 };
                    break;
                case "btnTele":
                    buff = new byte[] { 3, 75, 75, 0 };
                    break;
                case "btnWide":
                    buff = new byte[] { 3, 75, 78, 0 };
                    break;
                case "btnAuto":
                    buff = new byte[] { 3, 75, 74, 0 };
                    break;
                case "btnIrisPlus":
                    buff = new byte[] { 3, 75, 137, 0 };
                    break;
                case "btnIrisMinus":
                    buff = new byte[] { 3, 75, 42, 0 };
                    break;
                default:
                    return;
            }
            try { client901.Send(buff, 0, buff.Length, SocketFlags.None); } catch (Exception) { }
        }
        /// <summary>
        /// Click entry point for the click-type labels; it needs a live connection and casts the
        /// sender to Label.
        /// </summary>
        private void Cbutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (client901 == null)
                    return;

                Label cbuttonsender = (Label)sender;

                Cbutton1_Click(cbuttonsender);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// MouseDown entry point for hold-type labels. btnEnter, btnSetting and the btnPtz labels
        /// are also wired here, but their names are not in Cbutton2_Click's switch. Their press
        /// therefore only changes color, and their packet goes out from Click.
        /// </summary>
        private void Cbutton_mouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (client901 == null)
                    return;

                Label cbuttonsender = (Label)sender;

                Cbutton2_Click(cbuttonsender);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// MouseUp counterpart of Cbutton_mouseDown; it sends the release packet through
        /// Cbutton_Release.
        /// </summary>
        private void Cbutton_mouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (client901 == null)
                    return;

                Label cbuttonsender = (Label)sender;

                Cbutton_Release(cbuttonsender);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Keyboard shortcut handler on the form's PreviewKeyDown. It first tracks which keys are
        /// down, then tests two-key combinations in the order written, so the first matching pair
        /// wins. Only when none matches does it act on the single key.
        /// </summary>
        private void frmRemoteControl901_KeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            shortCutPTZ = true;
            // If a key other than the first one held arrives, the held set resets and the repeat
            // guard opens. The single-key switch is then skipped for this event.
            if (keysQueue.Count != 0)
            {
                if (e.KeyCode != keysQueue[0])
                {
                    shortCutPTZ = false;

                    keysQueue.Clear();
                    autotoggle = 0;
                }
            }

            // Tracking above runs even without a connection; nothing is sent or recorded past this
            // point.
            if (client901 == null) return;

            if (autotoggle == 1) return;
            keysQueue.Add(e.KeyCode);
            keyManager.Add(e.KeyCode);


            // Ctrl with 1 to 4 pulses wiper, light, heater or defrost: a press packet, a 50 ms
            // pause, then the release packet.
            if (keyManager.Contains(Keys.ControlKey, Keys.D1))
            {
                Cbutton2_Click(btnWiper);
                System.Threading.Thread.Sleep(50);
                Cbutton_Release(btnWiper);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D2))
            {
                Cbutton2_Click(btnLight);
                System.Threading.Thread.Sleep(50);
                Cbutton_Release(btnLight);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D3))
            {
                Cbutton2_Click(btnHeater);
                System.Threading.Thread.Sleep(50);
                Cbutton_Release(btnHeater);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D4))
            {
                Cbutton2_Click(btnDefrost);
                System.Threading.Thread.Sleep(50);
                Cbutton_Release(btnDefrost);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.Right, Keys.Up))
            {
                Cbutton2_Click(btnUpRight);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.Left, Keys.Up))
            {
                Cbutton2_Click(btnUpLeft);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.Right, Keys.Down))
            {
                Cbutton2_Click(btnDownRight);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.Left, Keys.Down))
            {
                Cbutton2_Click(btnDownLeft);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Left))
            {
                Cbutton1_Click(btnPtzLeft);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Right))
            {
                Cbutton1_Click(btnPtzRight);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Up))
            {
                Cbutton1_Click(btnPtzUp);
                autotoggle = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Down))
            {
                Cbutton1_Click(btnPtzDown);
                autotoggle = 1;
            }
            else
            {
                // Single-key path. Letters A to L pick presets 1 to 9, and the digits, F1 to F7
                // and Escape send the function packets. Arrows, NumPad keys and PageUp/PageDown
                // send hold-type presses that KeyUp releases.
                System.Threading.Thread.Sleep(10);

                // The return comes before autotoggle is set, so a reset caused by a second key
                // leaves the guard open.
                if (!shortCutPTZ) return;

                switch (e.KeyCode)
                {
                    case Keys.A:
                        Cbutton1_Click(btn1p);
                        break;
                    case Keys.S:
                        Cbutton1_Click(btn2p);
                        break;
                    case Keys.D:
                        Cbutton1_Click(btn3p);
                        break;
                    case Keys.F:
                        Cbutton1_Click(btn4p);
                        break;
                    case Keys.G:
                        Cbutton1_Click(btn5p);
                        break;
                    case Keys.H:
                        Cbutton1_Click(btn6p);
                        break;
                    case Keys.J:
                        Cbutton1_Click(btn7p);
                        break;
                    case Keys.K:
                        Cbutton1_Click(btn8p);
                        break;
                    case Keys.L:
                        Cbutton1_Click(btn9p);
                        break;
                    case Keys.D0:
                        Cbutton1_Click(btnAutoseq);
                        break;
                    case Keys.D1:
                        Cbutton1_Click(btn1);
                        break;
                    case Keys.D2:
                        Cbutton1_Click(btn2);
                        break;
                    case Keys.D3:
                        Cbutton1_Click(btn3);
                        break;
                    case Keys.D4:
                        Cbutton1_Click(btn4);
                        break;
                    case Keys.D5:
                        Cbutton1_Click(btn5);
                        break;
                    case Keys.D6:
                        Cbutton1_Click(btn6);
                        break;
                    case Keys.D7:
                        Cbutton1_Click(btn7);
                        break;
                    case Keys.D8:
                        Cbutton1_Click(btn8);
                        break;
                    case Keys.D9:
                        Cbutton1_Click(btn9);
                        break;
                    case Keys.Enter:
                        Cbutton1_Click(btnEnter);
                        break;
                    case Keys.F1:
                        Cbutton1_Click(btn4a);
                        break;
                    case Keys.F2:
                        Cbutton1_Click(btn4b);
                        break;
                    case Keys.F3:
                        Cbutton1_Click(btn4c);
                        break;
                    case Keys.F5:
                        Cbutton1_Click(btn6a);
                        break;
                    case Keys.F6:
                        Cbutton1_Click(btn6b);
                        break;
                    case Keys.F7:
                        Cbutton1_Click(btn9a);
                        break;
                    case Keys.Escape:
                        Cbutton1_Click(btnSetting);
                        break;

                    case Keys.NumPad6:
                        Cbutton2_Click(btnAuto);
                        break;
                    case Keys.Left:
                        Cbutton2_Click(btnLeft);
                        break;
                    case Keys.Right:
                        Cbutton2_Click(btnRight);
                        break;
                    case Keys.Up:
                        Cbutton2_Click(btnUp);
                        break;
                    case Keys.Down:
                        Cbutton2_Click(btnDown);
                        break;
                    case Keys.NumPad4:
                        Cbutton2_Click(btnFar);
                        break;
                    case Keys.NumPad5:
                        Cbutton2_Click(btnNear);
                        break;
                    case Keys.PageUp:
                        Cbutton2_Click(btnTele);
                        break;
                    case Keys.PageDown:
                        Cbutton2_Click(btnWide);
                        break;
                    case Keys.NumPad1:
                        Cbutton2_Click(btnIrisPlus);
                        break;
                    case Keys.NumPad2:
                        Cbutton2_Click(btnIrisMinus);
                        break;
                }
                // Set for every single key, mapped or not, so auto-repeats of that key are ignored
                // until it is released.
                autotoggle = 1;
            }
        }
        /// <summary>
        /// Releases the held state and sends release packets for the hold-type keys. The repeat
        /// guard is cleared before the connection check, so it reopens even when offline.
        /// </summary>
        private void frmRemoteControl901_KeyUp(object sender, KeyEventArgs e)
        {
            autotoggle = 0;
            if (client901 == null)
            {
                return;
            }
            else
            {
                // The whole queue is cleared on any key release, while only the released key
                // leaves keyManager.
                keysQueue.Clear();
                keyManager.Remove(e.KeyCode);
            }

            switch (e.KeyCode)
            {
                // End, Home and NumPad3 are accepted here and do nothing.
                case Keys.End:
                    break;
                case Keys.Home:
                    break;
                case Keys.NumPad3:
                    break;
                case Keys.Left:
                    Cbutton_Release(btnLeft);
                    break;
                case Keys.Right:
                    Cbutton_Release(btnRight);
                    break;
                case Keys.Up:
                    Cbutton_Release(btnUp);
                    break;
                case Keys.Down:
                    Cbutton_Release(btnDown);
                    break;
                case Keys.NumPad4:
                    Cbutton_Release(btnFar);
                    break;
                case Keys.NumPad5:
                    Cbutton_Release(btnNear);
                    break;
                case Keys.PageUp:
                    Cbutton_Release(btnTele);
                    break;
                case Keys.PageDown:
                    Cbutton_Release(btnWide);
                    break;
                case Keys.NumPad6:
                    Cbutton_Release(btnAuto);
                    break;
                case Keys.NumPad1:
                    Cbutton_Release(btnIrisPlus);
                    break;
                case Keys.NumPad2:
                    Cbutton_Release(btnIrisMinus);
                    break;
            }
        }
        private void btnLeft_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toggles the connection: connects when the button reads UIMsg.Connect, otherwise closes
        /// the socket. The work runs on a pool task so the 5-second connect wait does not block the
        /// form. The local isConnected, captured by both lambdas, tells the status animation in
        /// recvMsg when to stop.
        /// </summary>
        private void Listenbtn_Click(object sender, EventArgs e)
        {
            const int port = 29000;

            bool isConnected = false;
            // Clearing focus keeps later key presses going to the form's PreviewKeyDown handler
            // rather than to the button or text box.
            ActiveControl = null;
            // Any previous socket is closed, and a new one is created on every click, including a
            // click that disconnects.
            if (client901 != null) client901.Close();
            client901 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            btnConnect.Enabled = false;
            txtIP.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Starts the dot animation first; it runs until one of the paths below sets
                    // isConnected.
                    Task.Factory.StartNew(() => recvMsg(() => isConnected));

                    // The button text serves as the connection state. ConnectionSuccessFormat and
                    // ConnectionCloseFormat switch it between the two UIMsg values.
                    if (btnConnect.Text == UIMsg.Connect)
                    {
                        var result = client901.BeginConnect(txtIP.Text, port, null, null);

                        // Waits at most 5000 ms. A timeout throws here so the catch block below
                        // handles it together with any connect error.
                        var success = result.AsyncWaitHandle.WaitOne(5000, true);

                        if (!success)
                        {
                            throw new ApplicationException();
                        }

                        client901.EndConnect(result);
                        // Setting this stops recvMsg, which then writes its idle ConState1 text.
                        isConnected = true;

                        // UI changes are marshalled with Invoke because this code runs on a pool
                        // thread.
                        Invoke((Action)(() => btnConnect.Enabled = true));

                        Invoke((Action)(() => ConnectionSuccessFormat()));

                        Invoke((Action)(() => txtIP.Enabled = false));
                    }
                    else
                    {
                        // Also set on disconnect so the animation task started above stops at
                        // once.
                        isConnected = true;

                        if (btntoggle != null) btntoggle.BackColor = Color.LightGray;
                        client901.Close();
                        client901 = null;

                        Invoke((Action)(() => btnConnect.Enabled = true));
                        Invoke((Action)(() => ConnectionCloseFormat()));
                        Invoke((Action)(() => txtIP.Enabled = true));
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        // The 350 ms pause is longer than recvMsg's 300 ms step. The animation
                        // task therefore normally sees isConnected and writes its ConState1 text
                        // before the failure text replaces it.
                        isConnected = true;
                        Thread.Sleep(350);

                        Invoke((Action)(() => ConnectionFailFormat()));
                        client901.Close();
                        client901 = null;

                        Invoke((Action)(() => btnConnect.Enabled = true));
                        Invoke((Action)(() => txtIP.Enabled = true));
                    }
                    catch (Exception)
                    {

                    }
                }
            });
        }
        /// <summary>
        /// Shows a growing row of dots after UIMsg.ConState2 while a connect attempt is pending. It
        /// adds one dot every 300 ms, up to five, then starts again at one; for example, after two
        /// steps the label reads ConState2 followed by two dots. It checks the flag through the
        /// delegate on every step, so it sees changes made by the connect task.
        /// </summary>
        private void recvMsg(Func<bool> isConnected)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                while (!isConnected())
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (isConnected()) break;
                        // Append returns the same builder, so each step shows the accumulated dots
                        // rather than a single one.
                        Invoke((Action)(() => lblInformation.Text = UIMsg.ConState2 + sb.Append(".")?.ToString()));
                        Thread.Sleep(300);
                    }
                    sb.Clear();
                }
                // Written once the flag turns true, whatever the outcome; the failure path later
                // replaces it with ConState4.
                Invoke((Action)(() => lblInformation.Text = UIMsg.ConState1));
            }
            catch (Exception)
            {

            }
        }

        private void ConnectionSuccessFormat()
        {
            btnConnect.Text = UIMsg.Disconnect;
        }

        private void ConnectionFailFormat()
        {
            lblInformation.Text = UIMsg.ConState4;
        }

        private void ConnectionCloseFormat()
        {
            btnConnect.Text = UIMsg.Connect;
        }
        private void btnRight_Click(object sender, EventArgs e)
        {
        }
        private void txtIP_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hidden test routine wired to btnIriStop. It alternately simulates A and S key presses on
        /// a pool task, waiting the number of milliseconds typed in autonumtxt between them, until
        /// btnTest sets the stop flag. int.Parse throws on empty or non-numeric text, and nothing
        /// here catches that.
        /// </summary>
        private void btnRightTest_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
            btnRightTestEnable = false;
            int delay = int.Parse(autonumtxt.Text);

            Task.Factory.StartNew(() =>
            {
                while (!btnRightTestEnable)
                {
                    frmRemoteControl901_KeyDown(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    System.Threading.Thread.Sleep(delay);
                    frmRemoteControl901_KeyDown(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    System.Threading.Thread.Sleep(delay);
                }
            });
        }
        /// <summary>
        /// Wired to the hidden btnTest; setting the flag ends the loop in btnRightTest_Click after
        /// its current pass.
        /// </summary>
        private void Stop_IRISbtn_Click(object sender, EventArgs e)
        {
            btnRightTestEnable = true;
        }
        /// <summary>
        /// Clears focus each time the form is activated, so keys reach the form's own
        /// PreviewKeyDown handler instead of a child control such as txtIP.
        /// </summary>
        private void frmRemoteControl901_Activated(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        /// <summary>
        /// Sends the preset number from numberPreset as two bytes, high byte first. For 256, the
        /// designer's maximum, send &gt;&gt; 8 gives 1 and send &amp; 0xFF gives 0; for 37 the
        /// bytes are 0 and 37.
        /// </summary>
        private void btnPreset_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = null;
                if (client901 == null)
                {
                    return;
                }
                int send = Convert.ToInt32(numberPreset.Value);

                byte first = Convert.ToByte(send >> 8);
                byte second = Convert.ToByte(send & 0xFF);

                byte[] packet = { 3, 112, first, second };

                client901.Send(packet, 0, packet.Length, SocketFlags.None);
            }
            catch (Exception) { }
        }
        private void btnFar_Click(object sender, EventArgs e)
        {
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Sends the 1-based number of the pressed grid row in the same two-byte form as
        /// btnPreset_Click, with a different command byte. Row index 0 sends 0 and 1. A press on
        /// the column header has RowIndex -1, so it sends 0; Convert.ToByte(0 &gt;&gt; 8) is still
        /// 0, so no error occurs.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ActiveControl = null;
                if (client901 == null)
                {
                    return;
                }
                int send = Convert.ToInt32(e.RowIndex + 1);

                byte first = Convert.ToByte(send >> 8);
                byte second = Convert.ToByte(send & 0xFF);

                byte[] packet = { 3, 67, first, second };

                client901.Send(packet, 0, packet.Length, SocketFlags.None);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Standard designer disposal; only components, which owns timer1, is disposed explicitly,
        /// and the controls go through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Click-type labels get Click, hold-type
        /// labels get MouseDown and MouseUp, and some get all three. The form sets KeyPreview,
        /// hooks PreviewKeyDown and KeyUp for shortcuts, and numberPreset allows 0 to 256.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoteControl901));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.presetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pttDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.slopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numberPreset = new System.Windows.Forms.NumericUpDown();
            this.btnPreset = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnPtzDown = new Clabel();
            this.btnPtzLeft = new Clabel();
            this.btnPtzUp = new Clabel();
            this.btnPtzRight = new Clabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnEnter = new Clabel();
            this.btnSetting = new Clabel();
            this.btnTele = new Clabel();
            this.btnRight = new Clabel();
            this.btnWide = new Clabel();
            this.btnDownRight = new Clabel();
            this.btnUpRight = new Clabel();
            this.btnUp = new Clabel();
            this.btnDown = new Clabel();
            this.btnLeft = new Clabel();
            this.btnUpLeft = new Clabel();
            this.btnDownLeft = new Clabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn1p = new Clabel();
            this.btn6p = new Clabel();
            this.btn3p = new Clabel();
            this.btn7p = new Clabel();
            this.btn8p = new Clabel();
            this.btn4p = new Clabel();
            this.btn2p = new Clabel();
            this.btn5p = new Clabel();
            this.btn9p = new Clabel();
            this.lblConnect = new System.Windows.Forms.Label();
            this.lblInformation = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnIrisMinus = new Clabel();
            this.btnAuto = new Clabel();
            this.btnFar = new Clabel();
            this.autonumtxt = new System.Windows.Forms.TextBox();
            this.btnIrisPlus = new Clabel();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnNear = new Clabel();
            this.btnIriStop = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn1 = new Clabel();
            this.btn9 = new Clabel();
            this.btnAutoseq = new Clabel();
            this.btn5 = new Clabel();
            this.btn6a = new Clabel();
            this.btn4a = new Clabel();
            this.btn6b = new Clabel();
            this.btn2 = new Clabel();
            this.btn9a = new Clabel();
            this.btn4 = new Clabel();
            this.btn8 = new Clabel();
            this.btn7 = new Clabel();
            this.btn3 = new Clabel();
            this.btn4b = new Clabel();
            this.btn6 = new Clabel();
            this.btn4c = new Clabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnWiper = new Clabel();
            this.btnDefrost = new Clabel();
            this.btnHeater = new Clabel();
            this.btnLight = new Clabel();
            this.panel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberPreset)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Ivory;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.autonumtxt);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.btnTest);
            this.panel1.Controls.Add(this.lblConnect);
            this.panel1.Controls.Add(this.btnIriStop);
            this.panel1.Controls.Add(this.lblInformation);
            this.panel1.Controls.Add(this.btnConnect);
            this.panel1.Controls.Add(this.txtIP);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1054, 500);
            this.panel1.TabIndex = 62;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel2);
            this.groupBox8.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox8.Location = new System.Drawing.Point(3, 55);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(378, 441);
            this.groupBox8.TabIndex = 41;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 419);
            this.panel2.TabIndex = 42;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.presetDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.pttDataGridViewTextBoxColumn,
            this.slopDataGridViewTextBoxColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 55;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(372, 419);
            this.dataGridView1.TabIndex = 40;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // presetDataGridViewTextBoxColumn
            // 
            this.presetDataGridViewTextBoxColumn.Frozen = true;
            this.presetDataGridViewTextBoxColumn.HeaderText = "";
            this.presetDataGridViewTextBoxColumn.Name = "presetDataGridViewTextBoxColumn";
            this.presetDataGridViewTextBoxColumn.ReadOnly = true;
            this.presetDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.presetDataGridViewTextBoxColumn.Width = 72;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.HeaderText = "";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn.Width = 64;
            // 
            // pttDataGridViewTextBoxColumn
            // 
            this.pttDataGridViewTextBoxColumn.HeaderText = "";
            this.pttDataGridViewTextBoxColumn.Name = "pttDataGridViewTextBoxColumn";
            this.pttDataGridViewTextBoxColumn.ReadOnly = true;
            this.pttDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pttDataGridViewTextBoxColumn.Width = 63;
            // 
            // slopDataGridViewTextBoxColumn
            // 
            this.slopDataGridViewTextBoxColumn.HeaderText = "";
            this.slopDataGridViewTextBoxColumn.Name = "slopDataGridViewTextBoxColumn";
            this.slopDataGridViewTextBoxColumn.ReadOnly = true;
            this.slopDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.slopDataGridViewTextBoxColumn.Width = 76;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numberPreset);
            this.groupBox1.Controls.Add(this.btnPreset);
            this.groupBox1.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(594, 413);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 83);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // numberPreset
            // 
            this.numberPreset.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numberPreset.Location = new System.Drawing.Point(9, 32);
            this.numberPreset.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numberPreset.Name = "numberPreset";
            this.numberPreset.Size = new System.Drawing.Size(81, 28);
            this.numberPreset.TabIndex = 33;
            this.numberPreset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPreset
            // 
            this.btnPreset.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPreset.Location = new System.Drawing.Point(96, 32);
            this.btnPreset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPreset.Name = "btnPreset";
            this.btnPreset.Size = new System.Drawing.Size(56, 28);
            this.btnPreset.TabIndex = 32;
            this.btnPreset.Text = "";
            this.btnPreset.UseVisualStyleBackColor = true;
            this.btnPreset.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnPtzDown);
            this.groupBox6.Controls.Add(this.btnPtzLeft);
            this.groupBox6.Controls.Add(this.btnPtzUp);
            this.groupBox6.Controls.Add(this.btnPtzRight);
            this.groupBox6.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox6.Location = new System.Drawing.Point(563, 288);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(191, 119);
            this.groupBox6.TabIndex = 25;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "";
            // 
            // btnPtzDown
            // 
            this.btnPtzDown.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzDown.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzDown.Location = new System.Drawing.Point(72, 68);
            this.btnPtzDown.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzDown.Name = "btnPtzDown";
            this.btnPtzDown.Size = new System.Drawing.Size(47, 47);
            this.btnPtzDown.TabIndex = 18;
            this.btnPtzDown.Text = "";
            this.btnPtzDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzDown.Click += new System.EventHandler(this.Cbutton_Click);
            this.btnPtzDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnPtzDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnPtzLeft
            // 
            this.btnPtzLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzLeft.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzLeft.Location = new System.Drawing.Point(24, 45);
            this.btnPtzLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzLeft.Name = "btnPtzLeft";
            this.btnPtzLeft.Size = new System.Drawing.Size(47, 47);
            this.btnPtzLeft.TabIndex = 19;
            this.btnPtzLeft.Text = "";
            this.btnPtzLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzLeft.Click += new System.EventHandler(this.Cbutton_Click);
            this.btnPtzLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnPtzLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnPtzUp
            // 
            this.btnPtzUp.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzUp.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzUp.Location = new System.Drawing.Point(72, 20);
            this.btnPtzUp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzUp.Name = "btnPtzUp";
            this.btnPtzUp.Size = new System.Drawing.Size(47, 47);
            this.btnPtzUp.TabIndex = 16;
            this.btnPtzUp.Text = "";
            this.btnPtzUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzUp.Click += new System.EventHandler(this.Cbutton_Click);
            this.btnPtzUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnPtzUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnPtzRight
            // 
            this.btnPtzRight.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzRight.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzRight.Location = new System.Drawing.Point(120, 45);
            this.btnPtzRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzRight.Name = "btnPtzRight";
            this.btnPtzRight.Size = new System.Drawing.Size(47, 47);
            this.btnPtzRight.TabIndex = 15;
            this.btnPtzRight.Text = "";
            this.btnPtzRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzRight.Click += new System.EventHandler(this.Cbutton_Click);
            this.btnPtzRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnPtzRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnEnter);
            this.groupBox5.Controls.Add(this.btnSetting);
            this.groupBox5.Controls.Add(this.btnTele);
            this.groupBox5.Controls.Add(this.btnRight);
            this.groupBox5.Controls.Add(this.btnWide);
            this.groupBox5.Controls.Add(this.btnDownRight);
            this.groupBox5.Controls.Add(this.btnUpRight);
            this.groupBox5.Controls.Add(this.btnUp);
            this.groupBox5.Controls.Add(this.btnDown);
            this.groupBox5.Controls.Add(this.btnLeft);
            this.groupBox5.Controls.Add(this.btnUpLeft);
            this.groupBox5.Controls.Add(this.btnDownLeft);
            this.groupBox5.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(765, 288);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(280, 208);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.LightGray;
            this.btnEnter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEnter.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnter.Location = new System.Drawing.Point(169, 129);
            this.btnEnter.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(47, 47);
            this.btnEnter.TabIndex = 21;
            this.btnEnter.Text = "";
            this.btnEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnter.Click += new System.EventHandler(this.Cbutton_Click);
            this.btnEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.LightGray;
            this.btnSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSetting.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new System.Drawing.Point(218, 129);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(47, 47);
            this.btnSetting.TabIndex = 10;
            this.btnSetting.Text = "";
            this.btnSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetting.Click += new System.EventHandler(this.Cbutton_Click);
            this.btnSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnTele
            // 
            this.btnTele.BackColor = System.Drawing.Color.LightGray;
            this.btnTele.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnTele.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTele.Location = new System.Drawing.Point(169, 33);
            this.btnTele.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnTele.Name = "btnTele";
            this.btnTele.Size = new System.Drawing.Size(47, 47);
            this.btnTele.TabIndex = 22;
            this.btnTele.Text = "";
            this.btnTele.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTele.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnTele.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.LightGray;
            this.btnRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRight.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRight.Location = new System.Drawing.Point(111, 81);
            this.btnRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(47, 47);
            this.btnRight.TabIndex = 15;
            this.btnRight.Text = "";
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnWide
            // 
            this.btnWide.BackColor = System.Drawing.Color.LightGray;
            this.btnWide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnWide.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWide.Location = new System.Drawing.Point(218, 33);
            this.btnWide.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnWide.Name = "btnWide";
            this.btnWide.Size = new System.Drawing.Size(47, 47);
            this.btnWide.TabIndex = 14;
            this.btnWide.Text = "";
            this.btnWide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnWide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnDownRight
            // 
            this.btnDownRight.BackColor = System.Drawing.Color.LightGray;
            this.btnDownRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDownRight.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDownRight.Location = new System.Drawing.Point(111, 129);
            this.btnDownRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnDownRight.Name = "btnDownRight";
            this.btnDownRight.Size = new System.Drawing.Size(47, 47);
            this.btnDownRight.TabIndex = 15;
            this.btnDownRight.Text = "";
            this.btnDownRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.BackColor = System.Drawing.Color.LightGray;
            this.btnUpRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUpRight.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpRight.Location = new System.Drawing.Point(111, 33);
            this.btnUpRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnUpRight.Name = "btnUpRight";
            this.btnUpRight.Size = new System.Drawing.Size(47, 47);
            this.btnUpRight.TabIndex = 15;
            this.btnUpRight.Text = "";
            this.btnUpRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.LightGray;
            this.btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUp.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUp.Location = new System.Drawing.Point(63, 33);
            this.btnUp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(47, 47);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = "";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.LightGray;
            this.btnDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDown.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDown.Location = new System.Drawing.Point(63, 129);
            this.btnDown.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(47, 47);
            this.btnDown.TabIndex = 18;
            this.btnDown.Text = "";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLeft.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLeft.Location = new System.Drawing.Point(15, 81);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(47, 47);
            this.btnLeft.TabIndex = 19;
            this.btnLeft.Text = "";
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnUpLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUpLeft.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpLeft.Location = new System.Drawing.Point(15, 33);
            this.btnUpLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnUpLeft.Name = "btnUpLeft";
            this.btnUpLeft.Size = new System.Drawing.Size(47, 47);
            this.btnUpLeft.TabIndex = 19;
            this.btnUpLeft.Text = "";
            this.btnUpLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnDownLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDownLeft.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDownLeft.Location = new System.Drawing.Point(15, 129);
            this.btnDownLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnDownLeft.Name = "btnDownLeft";
            this.btnDownLeft.Size = new System.Drawing.Size(47, 47);
            this.btnDownLeft.TabIndex = 19;
            this.btnDownLeft.Text = "";
            this.btnDownLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn1p);
            this.groupBox4.Controls.Add(this.btn6p);
            this.groupBox4.Controls.Add(this.btn3p);
            this.groupBox4.Controls.Add(this.btn7p);
            this.groupBox4.Controls.Add(this.btn8p);
            this.groupBox4.Controls.Add(this.btn4p);
            this.groupBox4.Controls.Add(this.btn2p);
            this.groupBox4.Controls.Add(this.btn5p);
            this.groupBox4.Controls.Add(this.btn9p);
            this.groupBox4.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new System.Drawing.Point(386, 55);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(223, 231);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // btn1p
            // 
            this.btn1p.BackColor = System.Drawing.Color.LightGray;
            this.btn1p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn1p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn1p.Location = new System.Drawing.Point(16, 18);
            this.btn1p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn1p.Name = "btn1p";
            this.btn1p.Size = new System.Drawing.Size(47, 47);
            this.btn1p.TabIndex = 28;
            this.btn1p.Text = "";
            this.btn1p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn1p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn6p
            // 
            this.btn6p.BackColor = System.Drawing.Color.LightGray;
            this.btn6p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6p.Location = new System.Drawing.Point(64, 70);
            this.btn6p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6p.Name = "btn6p";
            this.btn6p.Size = new System.Drawing.Size(47, 47);
            this.btn6p.TabIndex = 27;
            this.btn6p.Text = "";
            this.btn6p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn3p
            // 
            this.btn3p.BackColor = System.Drawing.Color.LightGray;
            this.btn3p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn3p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn3p.Location = new System.Drawing.Point(112, 18);
            this.btn3p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn3p.Name = "btn3p";
            this.btn3p.Size = new System.Drawing.Size(47, 47);
            this.btn3p.TabIndex = 27;
            this.btn3p.Text = "";
            this.btn3p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn3p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn7p
            // 
            this.btn7p.BackColor = System.Drawing.Color.LightGray;
            this.btn7p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn7p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn7p.Location = new System.Drawing.Point(112, 70);
            this.btn7p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn7p.Name = "btn7p";
            this.btn7p.Size = new System.Drawing.Size(47, 47);
            this.btn7p.TabIndex = 20;
            this.btn7p.Text = "";
            this.btn7p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn7p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn8p
            // 
            this.btn8p.BackColor = System.Drawing.Color.LightGray;
            this.btn8p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn8p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn8p.Location = new System.Drawing.Point(160, 70);
            this.btn8p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn8p.Name = "btn8p";
            this.btn8p.Size = new System.Drawing.Size(47, 47);
            this.btn8p.TabIndex = 12;
            this.btn8p.Text = "";
            this.btn8p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn8p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn4p
            // 
            this.btn4p.BackColor = System.Drawing.Color.LightGray;
            this.btn4p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4p.Location = new System.Drawing.Point(160, 18);
            this.btn4p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4p.Name = "btn4p";
            this.btn4p.Size = new System.Drawing.Size(47, 47);
            this.btn4p.TabIndex = 28;
            this.btn4p.Text = "";
            this.btn4p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn2p
            // 
            this.btn2p.BackColor = System.Drawing.Color.LightGray;
            this.btn2p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn2p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn2p.Location = new System.Drawing.Point(64, 18);
            this.btn2p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn2p.Name = "btn2p";
            this.btn2p.Size = new System.Drawing.Size(47, 47);
            this.btn2p.TabIndex = 9;
            this.btn2p.Text = "";
            this.btn2p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn5p
            // 
            this.btn5p.BackColor = System.Drawing.Color.LightGray;
            this.btn5p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn5p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn5p.Location = new System.Drawing.Point(16, 70);
            this.btn5p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn5p.Name = "btn5p";
            this.btn5p.Size = new System.Drawing.Size(47, 47);
            this.btn5p.TabIndex = 9;
            this.btn5p.Text = "";
            this.btn5p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn5p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn9p
            // 
            this.btn9p.BackColor = System.Drawing.Color.LightGray;
            this.btn9p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9p.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9p.Location = new System.Drawing.Point(16, 122);
            this.btn9p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9p.Name = "btn9p";
            this.btn9p.Size = new System.Drawing.Size(47, 47);
            this.btn9p.TabIndex = 1;
            this.btn9p.Text = "";
            this.btn9p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9p.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // lblConnect
            // 
            this.lblConnect.AutoSize = true;
            this.lblConnect.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblConnect.ForeColor = System.Drawing.Color.Red;
            this.lblConnect.Location = new System.Drawing.Point(274, 5);
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.Size = new System.Drawing.Size(409, 17);
            this.lblConnect.TabIndex = 33;
            this.lblConnect.Text = "";
            // 
            // lblInformation
            // 
            this.lblInformation.AutoSize = true;
            this.lblInformation.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInformation.Location = new System.Drawing.Point(282, 27);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(53, 19);
            this.lblInformation.TabIndex = 33;
            this.lblInformation.Text = "lblInformation";
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConnect.Location = new System.Drawing.Point(195, 19);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 29);
            this.btnConnect.TabIndex = 32;
            this.btnConnect.Text = UIMsg.Connect;
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.Listenbtn_Click);
            // 
            // txtIP
            // 
            this.txtIP.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIP.Location = new System.Drawing.Point(16, 20);
            this.txtIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(171, 27);
            this.txtIP.TabIndex = 31;
            this.txtIP.Enter += new System.EventHandler(this.txtIP_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnIrisMinus);
            this.groupBox2.Controls.Add(this.btnAuto);
            this.groupBox2.Controls.Add(this.btnFar);
            this.groupBox2.Controls.Add(this.btnIrisPlus);
            this.groupBox2.Controls.Add(this.btnNear);
            this.groupBox2.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(386, 288);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(171, 122);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // btnIrisMinus
            // 
            this.btnIrisMinus.BackColor = System.Drawing.Color.LightGray;
            this.btnIrisMinus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnIrisMinus.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisMinus.Location = new System.Drawing.Point(64, 72);
            this.btnIrisMinus.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnIrisMinus.Name = "btnIrisMinus";
            this.btnIrisMinus.Size = new System.Drawing.Size(47, 47);
            this.btnIrisMinus.TabIndex = 23;
            this.btnIrisMinus.Text = "";
            this.btnIrisMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIrisMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnIrisMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = System.Drawing.Color.LightGray;
            this.btnAuto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAuto.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAuto.Location = new System.Drawing.Point(113, 23);
            this.btnAuto.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(47, 47);
            this.btnAuto.TabIndex = 23;
            this.btnAuto.Text = "";
            this.btnAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAuto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnAuto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnFar
            // 
            this.btnFar.BackColor = System.Drawing.Color.LightGray;
            this.btnFar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFar.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFar.Location = new System.Drawing.Point(15, 23);
            this.btnFar.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnFar.Name = "btnFar";
            this.btnFar.Size = new System.Drawing.Size(47, 47);
            this.btnFar.TabIndex = 24;
            this.btnFar.Text = "";
            this.btnFar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFar.Click += new System.EventHandler(this.btnFar_Click);
            this.btnFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // autonumtxt
            // 
            this.autonumtxt.Location = new System.Drawing.Point(889, 19);
            this.autonumtxt.Name = "autonumtxt";
            this.autonumtxt.Size = new System.Drawing.Size(37, 23);
            this.autonumtxt.TabIndex = 37;
            this.autonumtxt.Text = "";
            this.autonumtxt.Visible = false;
            // 
            // btnIrisPlus
            // 
            this.btnIrisPlus.BackColor = System.Drawing.Color.LightGray;
            this.btnIrisPlus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnIrisPlus.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisPlus.Location = new System.Drawing.Point(15, 72);
            this.btnIrisPlus.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnIrisPlus.Name = "btnIrisPlus";
            this.btnIrisPlus.Size = new System.Drawing.Size(47, 47);
            this.btnIrisPlus.TabIndex = 17;
            this.btnIrisPlus.Text = "";
            this.btnIrisPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIrisPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnIrisPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(844, 16);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(41, 31);
            this.btnTest.TabIndex = 36;
            this.btnTest.Text = "";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.Stop_IRISbtn_Click);
            // 
            // btnNear
            // 
            this.btnNear.BackColor = System.Drawing.Color.LightGray;
            this.btnNear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNear.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNear.Location = new System.Drawing.Point(64, 23);
            this.btnNear.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnNear.Name = "btnNear";
            this.btnNear.Size = new System.Drawing.Size(47, 47);
            this.btnNear.TabIndex = 17;
            this.btnNear.Text = "";
            this.btnNear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnIriStop
            // 
            this.btnIriStop.Location = new System.Drawing.Point(791, 9);
            this.btnIriStop.Name = "btnIriStop";
            this.btnIriStop.Size = new System.Drawing.Size(47, 38);
            this.btnIriStop.TabIndex = 35;
            this.btnIriStop.Text = "";
            this.btnIriStop.UseVisualStyleBackColor = true;
            this.btnIriStop.Visible = false;
            this.btnIriStop.Click += new System.EventHandler(this.btnRightTest_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn1);
            this.groupBox3.Controls.Add(this.btn9);
            this.groupBox3.Controls.Add(this.btnAutoseq);
            this.groupBox3.Controls.Add(this.btn5);
            this.groupBox3.Controls.Add(this.btn6a);
            this.groupBox3.Controls.Add(this.btn4a);
            this.groupBox3.Controls.Add(this.btn6b);
            this.groupBox3.Controls.Add(this.btn2);
            this.groupBox3.Controls.Add(this.btn9a);
            this.groupBox3.Controls.Add(this.btn4);
            this.groupBox3.Controls.Add(this.btn8);
            this.groupBox3.Controls.Add(this.btn7);
            this.groupBox3.Controls.Add(this.btn3);
            this.groupBox3.Controls.Add(this.btn4b);
            this.groupBox3.Controls.Add(this.btn6);
            this.groupBox3.Controls.Add(this.btn4c);
            this.groupBox3.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(615, 55);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(430, 231);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.LightGray;
            this.btn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn1.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn1.Location = new System.Drawing.Point(17, 18);
            this.btn1.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(47, 47);
            this.btn1.TabIndex = 28;
            this.btn1.Text = "";
            this.btn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn1.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.LightGray;
            this.btn9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9.Location = new System.Drawing.Point(17, 122);
            this.btn9.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(47, 47);
            this.btn9.TabIndex = 1;
            this.btn9.Text = "";
            this.btn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btnAutoseq
            // 
            this.btnAutoseq.BackColor = System.Drawing.Color.LightGray;
            this.btnAutoseq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAutoseq.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAutoseq.Location = new System.Drawing.Point(367, 70);
            this.btnAutoseq.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnAutoseq.Name = "btnAutoseq";
            this.btnAutoseq.Size = new System.Drawing.Size(47, 47);
            this.btnAutoseq.TabIndex = 21;
            this.btnAutoseq.Text = "";
            this.btnAutoseq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAutoseq.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.LightGray;
            this.btn5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn5.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn5.Location = new System.Drawing.Point(17, 70);
            this.btn5.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(47, 47);
            this.btn5.TabIndex = 9;
            this.btn5.Text = "";
            this.btn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn5.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn6a
            // 
            this.btn6a.BackColor = System.Drawing.Color.LightGray;
            this.btn6a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6a.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn6a.Location = new System.Drawing.Point(223, 70);
            this.btn6a.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn6a.Name = "btn6a";
            this.btn6a.Size = new System.Drawing.Size(47, 47);
            this.btn6a.TabIndex = 9;
            this.btn6a.Text = "";
            this.btn6a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6a.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn4a
            // 
            this.btn4a.BackColor = System.Drawing.Color.LightGray;
            this.btn4a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4a.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4a.Location = new System.Drawing.Point(223, 18);
            this.btn4a.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4a.Name = "btn4a";
            this.btn4a.Size = new System.Drawing.Size(47, 47);
            this.btn4a.TabIndex = 28;
            this.btn4a.Text = "";
            this.btn4a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4a.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn6b
            // 
            this.btn6b.BackColor = System.Drawing.Color.LightGray;
            this.btn6b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6b.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn6b.Location = new System.Drawing.Point(271, 70);
            this.btn6b.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6b.Name = "btn6b";
            this.btn6b.Size = new System.Drawing.Size(47, 47);
            this.btn6b.TabIndex = 27;
            this.btn6b.Text = "";
            this.btn6b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6b.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.LightGray;
            this.btn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn2.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn2.Location = new System.Drawing.Point(65, 18);
            this.btn2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(47, 47);
            this.btn2.TabIndex = 9;
            this.btn2.Text = "";
            this.btn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn9a
            // 
            this.btn9a.BackColor = System.Drawing.Color.LightGray;
            this.btn9a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9a.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn9a.Location = new System.Drawing.Point(319, 70);
            this.btn9a.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9a.Name = "btn9a";
            this.btn9a.Size = new System.Drawing.Size(47, 47);
            this.btn9a.TabIndex = 27;
            this.btn9a.Text = "";
            this.btn9a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9a.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.LightGray;
            this.btn4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4.Location = new System.Drawing.Point(161, 18);
            this.btn4.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(47, 47);
            this.btn4.TabIndex = 28;
            this.btn4.Text = "";
            this.btn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.LightGray;
            this.btn8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn8.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn8.Location = new System.Drawing.Point(161, 70);
            this.btn8.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(47, 47);
            this.btn8.TabIndex = 12;
            this.btn8.Text = "";
            this.btn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn8.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.LightGray;
            this.btn7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn7.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn7.Location = new System.Drawing.Point(113, 70);
            this.btn7.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(47, 47);
            this.btn7.TabIndex = 20;
            this.btn7.Text = "";
            this.btn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn7.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.LightGray;
            this.btn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn3.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn3.Location = new System.Drawing.Point(113, 18);
            this.btn3.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(47, 47);
            this.btn3.TabIndex = 27;
            this.btn3.Text = "";
            this.btn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn3.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn4b
            // 
            this.btn4b.BackColor = System.Drawing.Color.LightGray;
            this.btn4b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4b.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4b.Location = new System.Drawing.Point(271, 18);
            this.btn4b.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn4b.Name = "btn4b";
            this.btn4b.Size = new System.Drawing.Size(47, 47);
            this.btn4b.TabIndex = 9;
            this.btn4b.Text = "";
            this.btn4b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4b.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.LightGray;
            this.btn6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6.Location = new System.Drawing.Point(65, 70);
            this.btn6.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(47, 47);
            this.btn6.TabIndex = 27;
            this.btn6.Text = "";
            this.btn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // btn4c
            // 
            this.btn4c.BackColor = System.Drawing.Color.LightGray;
            this.btn4c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4c.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4c.Location = new System.Drawing.Point(319, 18);
            this.btn4c.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4c.Name = "btn4c";
            this.btn4c.Size = new System.Drawing.Size(47, 47);
            this.btn4c.TabIndex = 27;
            this.btn4c.Text = "";
            this.btn4c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4c.Click += new System.EventHandler(this.Cbutton_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnWiper);
            this.groupBox9.Controls.Add(this.btnDefrost);
            this.groupBox9.Controls.Add(this.btnHeater);
            this.groupBox9.Controls.Add(this.btnLight);
            this.groupBox9.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox9.Location = new System.Drawing.Point(384, 413);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(207, 83);
            this.groupBox9.TabIndex = 42;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "";
            // 
            // btnWiper
            // 
            this.btnWiper.BackColor = System.Drawing.Color.LightGray;
            this.btnWiper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnWiper.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWiper.Location = new System.Drawing.Point(8, 23);
            this.btnWiper.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnWiper.Name = "btnWiper";
            this.btnWiper.Size = new System.Drawing.Size(47, 47);
            this.btnWiper.TabIndex = 24;
            this.btnWiper.Text = "";
            this.btnWiper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWiper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnWiper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnDefrost
            // 
            this.btnDefrost.BackColor = System.Drawing.Color.LightGray;
            this.btnDefrost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDefrost.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDefrost.Location = new System.Drawing.Point(152, 23);
            this.btnDefrost.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnDefrost.Name = "btnDefrost";
            this.btnDefrost.Size = new System.Drawing.Size(47, 47);
            this.btnDefrost.TabIndex = 23;
            this.btnDefrost.Text = "";
            this.btnDefrost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefrost.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnDefrost.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnHeater
            // 
            this.btnHeater.BackColor = System.Drawing.Color.LightGray;
            this.btnHeater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHeater.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHeater.Location = new System.Drawing.Point(104, 23);
            this.btnHeater.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnHeater.Name = "btnHeater";
            this.btnHeater.Size = new System.Drawing.Size(47, 47);
            this.btnHeater.TabIndex = 23;
            this.btnHeater.Text = "";
            this.btnHeater.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHeater.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnHeater.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // btnLight
            // 
            this.btnLight.BackColor = System.Drawing.Color.LightGray;
            this.btnLight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLight.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLight.Location = new System.Drawing.Point(56, 23);
            this.btnLight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnLight.Name = "btnLight";
            this.btnLight.Size = new System.Drawing.Size(47, 47);
            this.btnLight.TabIndex = 17;
            this.btnLight.Text = "";
            this.btnLight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseDown);
            this.btnLight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cbutton_mouseUp);
            // 
            // frmRemoteControl901
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 500);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmRemoteControl901";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new System.EventHandler(this.frmRemoteControl901_Activated);
            this.Load += new System.EventHandler(this.frmRemoteControl901_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRemoteControl901_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmRemoteControl901_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numberPreset)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
#pragma warning restore 1591
