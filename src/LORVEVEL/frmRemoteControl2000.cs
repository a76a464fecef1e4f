/*
 * Drives a remote device over a TCP socket from a Windows form. Mouse presses on the label buttons
 * and key presses on the form become short fixed byte frames written to the socket.
 * btnconnect_Click opens or closes that socket on a background task, and the sending paths check
 * sock for null or catch the failure. A press sends a start frame through ButtonDown and the
 * matching release sends a stop frame through ButtonUp, while SetBoardColor sends one combined
 * frame for click-only commands; all three share send_Buff, and the first two share the highlight
 * state in LightValuelabel. A separate listener path accepts incoming TCP clients and answers one
 * recognised request with a fixed reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LORVEVEL
{
    /// <summary>
    /// The caller fills SendIp and frmtoRemote1600 before showing the form, because both are read
    /// only once, in frmRemoteControl2000_Load; values set later reach neither the IP box nor the
    /// grid.
    /// </summary>
    public class frmRemoteControl2000 : Form
    {
        public FrmMain form1;
        string ip;
        /// <summary>
        /// Null whenever the form is disconnected. It is created in btnconnect_Click when the
        /// connect button shows its initial text, and it is closed and reset to null on disconnect
        /// or on a failed connect.
        /// </summary>
        private Socket sock;
        public Panel panel1;
        private GroupBox grpLens;
        private System.Windows.Forms.Timer timer1;
        public Clabel btnSetting;
        public Clabel btnWide;
        public Clabel btnRight;
        public Clabel btnUp;
        public Clabel btnNear;
        public Clabel btnDown;
        public Clabel btnLeft;
        public Clabel btnTele;
        public Clabel btnAuto;
        public Clabel btnFar;
        public Clabel btnEnter;
        private Button btnConnect;
        private TextBox txtIP;
        private Label txtLogString;
        private Button btnOhterControl;
        private Button btnLeftStop;
        private TextBox txtDelayControl;
        public Clabel btnDownLeft;
        public Clabel btnUpLeft;
        public Clabel btnUpRight;
        public Clabel btnDownRight;
        private GroupBox grpDirection;
        private GroupBox grpPreset;
        private NumericUpDown numDefaultFocus;
        private Button btnSetOhterControl;
        public Clabel btnIrisMinus;
        public Clabel btnIrisPlus;
        private Label lblNotice;
        private GroupBox grpFocusList;
        private Panel pnlFocusList;
        private DataGridView dgFocusList;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private GroupBox grpOther;
        public Clabel btnWiper;
        public Clabel btnDefrost;
        public Clabel btnHeater;
        public Clabel btnLight;
        public Clabel btnAutoseq;

        /// <summary>
        /// Write-only; stores the address that the Load handler copies into txtIP, which
        /// btnconnect_Click then connects to.
        /// </summary>
        public string SendIp
        {
            set
            {
                this.ip = value;
            }
        }

        /// <summary>
        /// Last frame built by ButtonDown, ButtonUp or SetBoardColor. All three share it, so each
        /// method sends whatever it assigned just before its own Send call.
        /// </summary>
        private byte[] send_Buff = null;
        /// <summary>
        /// Each array is one grid row. Load passes it to Rows.Add, which fills the four columns in
        /// order, and the row's 1-based position is what dgFocusList_CellMouseDown sends.
        /// </summary>
        public List<string[]> frmtoRemote1600 = new List<string[]>();

        /// <summary>
        /// Toggles between 0 and 1 on each ButtonDown. Both branches end the same way: the pressed
        /// label is lime, the previous one is gray and LightValuelabel points at the new one.
        /// </summary>
        int btnLightControlCount = 0;
        /// <summary>
        /// Label currently shown lime by ButtonDown; ButtonUp and disconnect turn it gray again
        /// without clearing the reference.
        /// </summary>
        Label LightValuelabel = null;

        /// <summary>
        /// Set to 1 once a key press has been handled and reset to 0 on key up, so repeated
        /// PreviewKeyDown events from a held key send nothing more.
        /// </summary>
        int keyIndex = 0;
        /// <summary>
        /// Key codes seen since the last key up; only the first entry is compared, to notice a
        /// second, different key.
        /// </summary>
        List<Keys> keys = new List<Keys>();
        /// <summary>
        /// Decides whether a plain key, one that matched no combination, may send its command in
        /// the key-down handler.
        /// </summary>
        bool btnRelease = false;

        KeyManager keyManager = new KeyManager();

        /// <summary>
        /// Loop flag for the task started by btnOhterControl_Click; btnLeftStop_Click sets it to
        /// end that loop.
        /// </summary>
        bool btnDownStop = false;

        /// <summary>
        /// Listener-side fields. client and stream are replaced by each accepted connection and set
        /// to null when it ends or fails.
        /// </summary>
        private TcpListener server = null;
        private TcpClient client = null;
        private NetworkStream stream = null;

        private IContainer components = null;

        public frmRemoteControl2000()
        {
            InitializeComponent();
        }

        private void frmRemoteControl2000_Load(object sender, EventArgs e)
        {
            // Shows the idle status text; the animation task in btnconnect_Click writes this same
            // value again after it stops.
            txtLogString.Text = Language.mb();
            txtIP.Text = ip;
            this.ActiveControl = btnConnect;

            dgFocusList.TopLeftHeaderCell.Value = Language.mn();

            // Header cells number the rows from 1, formatted with Language.mc(). Row i therefore
            // carries the number i + 1, the same value the grid's mouse-down handler sends for
            // that row.
            for (int i = 0; i < frmtoRemote1600.Count(); i++)
            {
                dgFocusList.Rows.Add(frmtoRemote1600[i]);
                dgFocusList.Rows[i].HeaderCell.Value = (i + 1).ToString(Language.mc());
            }
            dgFocusList.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgFocusList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgFocusList.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgFocusList.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Connects at once to the address from SendIp, as if the user had clicked the connect
            // button.
            btnConnect.PerformClick();
        }

        /// <summary>
        /// Handles click-only commands. It highlights the label if the label belongs to a highlight
        /// group, then sends one 8-byte frame chosen by the label's name; any exception is
        /// swallowed.
        /// </summary>
        private void SetBoardColor(Label lbl)
        {
            try
            {
                string controlName = lbl.Name;
                // btnSpecial1 is empty, so only btnAutoseq, in btnSpecial2, takes a highlight
                // branch: every label of its group turns gray, then the clicked one turns lime.
                var btnSpecial1 = new Label[] { };
                var btnSpecial2 =
                    new Label[] {
                        btnAutoseq
                    };
                if (btnSpecial1.Contains(lbl))
                {
                    btnSpecial1.Select(x => x.BackColor = Color.LightGray).ToArray();
                    lbl.BackColor = Color.Lime;
                }
                else if (btnSpecial2.Contains(lbl))
                {
                    btnSpecial2.Select(x => x.BackColor = Color.LightGray).ToArray();
                    lbl.BackColor = Color.Lime;
                }

                // Only btnAutoseq, btnEnter and btnSetting set a frame here. Each 8-byte frame is
                // two 4-byte halves that differ only in their last byte, 0x01 then 0x00, and these
                // labels have no case in the key-up handler.
                switch (controlName)
                {
                    case nameof(btnAutoseq):
                        send_Buff = new byte[8] { 0x03, 0x4B, 0x2C, 0x01, 0x03, 0x4B, 0x2C, 0x00 };
                        break;
                    case nameof(btnEnter):
                        send_Buff = new byte[8] { 0x03, 0x4B, 0x28, 0x01, 0x03, 0x4B, 0x28, 0x00 };
                        break;
                    case nameof(btnSetting):
                        send_Buff = new byte[8] { 0x03, 0x4B, 0x29, 0x01, 0x03, 0x4B, 0x29, 0x00 };
                        break;
                    default:
                        break;
                }
                sock.Send(send_Buff, 0, send_Buff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the start frame for a held control. The highlight changes before the name is
        /// matched, so labels with no case here, such as btnEnter and btnSetting, still turn lime
        /// but send nothing.
        /// </summary>
        private void ButtonDown(Label lbl)
        {
            string controlName = lbl.Name;

            if (btnLightControlCount == 0)
            {
                if (LightValuelabel != null) LightValuelabel.BackColor = Color.LightGray;

                LightValuelabel = lbl;
                lbl.BackColor = Color.Lime;
                btnLightControlCount = 1;
            }
            else
            {
                LightValuelabel.BackColor = Color.LightGray;
                lbl.BackColor = Color.Lime;

                LightValuelabel = lbl;
                btnLightControlCount = 0;
            }

            // Frames are 4 or 6 bytes long. Each 6-byte diagonal frame holds the vertical code of
            // btnUp or btnDown and the horizontal code of btnLeft or btnRight side by side.
            switch (controlName)
            {
                case nameof(btnWiper):
                    send_Buff = new byte[6] { 0x05, 0x6B, 0x00, 0x00, 0x06, 0x01 };
                    break;
                case nameof(btnLight):
                    send_Buff = new byte[6] { 0x05, 0x6B, 0x00, 0x00, 0x19, 0x01 };
                    break;
                case nameof(btnHeater):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x34, 0x01 };
                    break;
                case nameof(btnDefrost):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x32, 0x01 };
                    break;
                case nameof(btnUpRight):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x52, 0x01, 0x4F, 0x01 };
                    break;
                case nameof(btnUpLeft):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x52, 0x01, 0x50, 0x01 };
                    break;
                case nameof(btnDownRight):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x51, 0x01, 0x4F, 0x01 };
                    break;
                case nameof(btnDownLeft):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x51, 0x01, 0x50, 0x01 };
                    break;
                case nameof(btnLeft):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x50, 0x01 };
                    break;
                case nameof(btnRight):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4F, 0x01 };
                    break;
                case nameof(btnDown):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x51, 0x01 };
                    break;
                case nameof(btnUp):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x52, 0x01 };
                    break;
                case nameof(btnNear):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4C, 0x01 };
                    break;
                case nameof(btnFar):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x49, 0x01 };
                    break;
                case nameof(btnTele):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4B, 0x01 };
                    break;
                case nameof(btnWide):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4E, 0x01 };
                    break;
                case nameof(btnAuto):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4A, 0x01 };
                    break;
                case nameof(btnIrisPlus):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x89, 0x01 };
                    break;
                case nameof(btnIrisMinus):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x2A, 0x01 };
                    break;
                default:
                    return;
            }
            // Send errors are caught in this method, because the key handlers have no try/catch
            // of their own.
            try
            {
                sock.Send(send_Buff, 0, send_Buff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sends the stop frame that matches ButtonDown: for each control the bytes are the same,
        /// except that every 0x01 becomes 0x00. The highlighted label turns gray even when the name
        /// has no case.
        /// </summary>
        void ButtonUp(Label lbl)
        {
            string controlName = lbl.Name;

            if (LightValuelabel != null) LightValuelabel.BackColor = Color.LightGray;


            switch (controlName)
            {
                case nameof(btnWiper):
                    send_Buff = new byte[6] { 0x05, 0x6B, 0x00, 0x00, 0x06, 0x00 };
                    break;
                case nameof(btnLight):
                    send_Buff = new byte[6] { 0x05, 0x6B, 0x00, 0x00, 0x19, 0x00 };
                    break;
                case nameof(btnHeater):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x34, 0x00 };
                    break;
                case nameof(btnDefrost):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x32, 0x00 };
                    break;
                case nameof(btnUpRight):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x52, 0x00, 0x4F, 0x00 };
                    break;
                case nameof(btnUpLeft):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x52, 0x00, 0x50, 0x00 };
                    break;
                case nameof(btnDownRight):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x51, 0x00, 0x4F, 0x00 };
                    break;
                case nameof(btnDownLeft):
                    send_Buff = new byte[6] { 0x05, 0x4B, 0x51, 0x00, 0x50, 0x00 };
                    break;
                case nameof(btnLeft):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x50, 0x00 };
                    break;
                case nameof(btnRight):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4F, 0x00 };
                    break;
                case nameof(btnDown):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x51, 0x00 };
                    break;
                case nameof(btnUp):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x52, 0x00 };
                    break;
                case nameof(btnNear):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4C, 0x00 };
                    break;
                case nameof(btnFar):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x49, 0x00 };
                    break;
                case nameof(btnTele):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4B, 0x00 };
                    break;
                case nameof(btnWide):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4E, 0x00 };
                    break;
                case nameof(btnAuto):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x4A, 0x00 };
                    break;
                case nameof(btnIrisPlus):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x89, 0x00 };
                    break;
                case nameof(btnIrisMinus):
                    send_Buff = new byte[4] { 0x03, 0x4B, 0x2A, 0x00 };
                    break;
                default:
                    return;
            }
            try
            {
                sock.Send(send_Buff, 0, send_Buff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click path for btnEnter, btnSetting and btnAutoseq; does nothing while disconnected.
        /// </summary>
        private void btnSpecial_Click(object sender, EventArgs e)
        {
            try
            {
                if (sock == null) { return; }
                Label lbl = (Label)sender;
                SetBoardColor(lbl);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared MouseDown handler of the command labels; the label's Name selects the frame in
        /// ButtonDown.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (sock == null) { return; }
                Label lbl = (Label)sender;
                ButtonDown(lbl);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared MouseUp handler; paired with btn_MouseDown, so releasing the mouse sends the stop
        /// frame.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (sock == null) { return; }
                Label lbl = (Label)sender;
                ButtonUp(lbl);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for PreviewKeyDown on the form. Combinations are tested first, in the order below,
        /// and the first match wins; otherwise the single key maps to a ButtonDown or SetBoardColor
        /// call. keyIndex stops a held key from sending again until FrmRemoteControl2000_KeyUp.
        /// </summary>
        private void FrmRemoteControl2000_KeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            btnRelease = true;
            if (keys.Count != 0)
            {
                // A second, different key resets the tracking so that it gets handled. btnRelease
                // ends false here, so if that key forms no combination, its single-key command
                // below is not sent.
                if (e.KeyCode != keys[0])
                {
                    if (keys[0] == Keys.Left) btnRelease = true;
                    if (keys[0] == Keys.Right) btnRelease = true;
                    if (keys[0] == Keys.Up) btnRelease = true;
                    if (keys[0] == Keys.Down) btnRelease = true;
                    btnRelease = false;
                    keys.Clear();
                    keyIndex = 0;
                }
            }

            // Nothing is recorded or sent without a socket, although the tracking reset above
            // still runs while disconnected.
            if (sock == null) { return; }
            if (keyIndex == 1) { return; }

            keys.Add(e.KeyCode);
            keyManager.Add(e.KeyCode);

            // Ctrl+1 to Ctrl+4 send the press and then, 50 ms later on the UI thread, the release
            // of the matching label, so they need no key-up case.
            if (keyManager.Contains(Keys.ControlKey, Keys.D1))
            {
                ButtonDown(btnWiper);
                System.Threading.Thread.Sleep(50);
                ButtonUp(btnWiper);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D2))
            {
                ButtonDown(btnLight);
                System.Threading.Thread.Sleep(50);
                ButtonUp(btnLight);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D3))
            {
                ButtonDown(btnHeater);
                System.Threading.Thread.Sleep(50);
                ButtonUp(btnHeater);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D4))
            {
                ButtonDown(btnDefrost);
                System.Threading.Thread.Sleep(50);
                ButtonUp(btnDefrost);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.Right, Keys.Up))
            {
                ButtonDown(btnUpRight);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.Left, Keys.Up))
            {
                ButtonDown(btnUpLeft);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.Right, Keys.Down))
            {
                ButtonDown(btnDownRight);
                keyIndex = 1;
            }
            else if (keyManager.Contains(Keys.Left, Keys.Down))
            {
                ButtonDown(btnDownLeft);
                keyIndex = 1;
            }
            else
            {
                Thread.Sleep(10);
                if (!btnRelease) { return; }
                // D0, Enter and Escape go through SetBoardColor, which sends a complete frame at
                // once; the other keys send a start frame that the key-up handler stops.
                switch (e.KeyCode)
                {
                    case Keys.D0: // 자동순찰
                        SetBoardColor(btnAutoseq);
                        break;
                    case Keys.Enter:
                        SetBoardColor(btnEnter);
                        break;
                    case Keys.Escape:
                        SetBoardColor(btnSetting);
                        break;

                    case Keys.NumPad6:
                        ButtonDown(btnAuto);
                        break;
                    case Keys.Left:
                        ButtonDown(btnLeft);
                        break;
                    case Keys.Right:
                        ButtonDown(btnRight);
                        break;
                    case Keys.Up:
                        ButtonDown(btnUp);
                        break;
                    case Keys.Down:
                        ButtonDown(btnDown);
                        break;
                    case Keys.NumPad4:
                        ButtonDown(btnFar);
                        break;
                    case Keys.NumPad5:
                        ButtonDown(btnNear);
                        break;
                    case Keys.PageUp:
                        ButtonDown(btnTele);
                        break;
                    case Keys.PageDown:
                        ButtonDown(btnWide);
                        break;
                    case Keys.NumPad1:
                        ButtonDown(btnIrisPlus);
                        break;
                    case Keys.NumPad2:
                        ButtonDown(btnIrisMinus);
                        break;
                    default:
                        break;
                }

                keyIndex = 1;
            }
        }

        /// <summary>
        /// keyIndex is reset before the socket check, so a key released while disconnected still
        /// unblocks the next press. Only the single keys mapped to ButtonDown in the key-down
        /// handler have a stop case here; End, Home and NumPad3 return without sending.
        /// </summary>
        private void FrmRemoteControl2000_KeyUp(object sender, KeyEventArgs e)
        {
            keyIndex = 0;
            if (sock == null) { return; }
            keys.Clear();
            keyManager.Remove(e.KeyCode);
            switch (e.KeyCode)
            {
                case Keys.End:
                    return;
                case Keys.Home:
                    return;
                case Keys.NumPad3:
                    return;
                case Keys.Left:
                    ButtonUp(btnLeft);
                    return;
                case Keys.Right:
                    ButtonUp(btnRight);
                    return;

                case Keys.Up:
                    ButtonUp(btnUp);
                    return;
                case Keys.Down:
                    ButtonUp(btnDown);
                    return;
                case Keys.NumPad4:
                    ButtonUp(btnFar);
                    return;
                case Keys.NumPad5:
                    ButtonUp(btnNear);
                    return;
                case Keys.PageUp:
                    ButtonUp(btnTele);
                    return;
                case Keys.PageDown:
                    ButtonUp(btnWide);
                    return;
                case Keys.NumPad6:
                    ButtonUp(btnAuto);
                    return;
                case Keys.NumPad1:
                    ButtonUp(btnIrisPlus);
                    return;
                case Keys.NumPad2:
                    ButtonUp(btnIrisMinus);
                    return;
            }
        }

        /// <summary>
        /// Stub for btnLeft.Click; the label acts through btn_MouseDown and btn_MouseUp.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the connection, using the button's text as the state. Its initial value means
        /// disconnected, so a new socket is made; any other text means connected, and the task
        /// below closes the socket.
        /// </summary>
        private void btnconnect_Click(object sender, EventArgs e)
        {
            frmRemoteControl2000 frm = this;
            // With no child control focused, key presses go to the form's handlers rather than to
            // the button or text box.
            this.ActiveControl = null;

            if (btnConnect.Text == Language.mm())
            {
                this.sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }

            // Shared between the two tasks below; setting it true stops the status animation.
            bool isConnected = false;
            btnConnect.Enabled = false;
            txtIP.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            // Appends one more Language.lf() to the status text every 300 ms, up
                            // to five times, then starts over. This repeats until isConnected is
                            // set, after which the idle text is written back.
                            StringBuilder stringBuilder = new StringBuilder();
                            while (!isConnected)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (isConnected) { break; }
                                    frm.Invoke((Action)delegate
                                    {
                                        frm.txtLogString.Text = Language.mj() + stringBuilder.Append(Language.lf()).ToString();
                                    });
                                    Thread.Sleep(300);
                                }
                                stringBuilder.Clear();
                            }
                            frm.Invoke((Action)(() => frm.txtLogString.Text = Language.mb()));
                        }
                        catch (Exception)
                        {
                        }
                    });

                    if (btnConnect.Text == Language.mm())
                    {
                        // Connects to port 29000 at the typed address and waits at most 5000 ms; a
                        // timeout throws, so the catch below restores the controls.
                        var listenRUN = this.sock.BeginConnect(txtIP.Text, 29000, null, null);
                        bool ret = listenRUN.AsyncWaitHandle.WaitOne(5000, true);
                        if (!ret)
                            throw new ApplicationException();
                        this.sock.EndConnect(listenRUN);

                        isConnected = true;
                        frm.Invoke((Action)(() => frm.btnConnect.Enabled = true));
                        // From here on the button no longer shows its initial text, so the next
                        // click takes the disconnect branch.
                        frm.Invoke((Action)(() => frm.btnConnect.Text = Language.mo()));
                        frm.Invoke((Action)(() => frm.txtIP.Enabled = false));
                    }
                    else
                    {
                        // Disconnect branch: setting isConnected stops the animation, then the
                        // highlighted label turns gray and the socket is closed and cleared.
                        isConnected = true;

                        if (LightValuelabel != null) LightValuelabel.BackColor = Color.LightGray;

                        sock.Close();
                        sock = null;
                        frm.Invoke((Action)(() => frm.btnConnect.Enabled = true));
                        frm.Invoke((Action)(() => frm.btnConnect.Text = Language.mm()));
                        frm.Invoke((Action)(() => frm.txtIP.Enabled = true));
                    }
                }
                catch (Exception)
                {
                    // The 350 ms wait is longer than one 300 ms animation step. That gives the
                    // animation task time to leave its loop and write its own text before the
                    // failure text from Language.mp() is written.
                    try
                    {
                        isConnected = true;

                        Thread.Sleep(350);
                        frm.Invoke((Action)(() => frm.txtLogString.Text = Language.mp()));
                        sock.Close();
                        sock = null;
                        frm.Invoke((Action)(() => frm.btnConnect.Enabled = true));
                        frm.Invoke((Action)(() => frm.txtIP.Enabled = true));
                    }
                    catch (Exception)
                    {
                    }

                }
            });
        }

        private void btnRight_Click(object sender, EventArgs e)
        {

        }

        private void txtIP_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hidden test loop. On a background task it feeds synthetic A and S key-downs to the key
        /// handler, with the delay from txtDelayControl between them, until btnLeftStop_Click sets
        /// btnDownStop. Non-numeric delay text makes int.Parse throw before the task starts.
        /// </summary>
        private void btnOhterControl_Click(object sender, EventArgs e)
        {
            this.ActiveControl = null;

            btnDownStop = false;
            int sleepTime = int.Parse(txtDelayControl.Text);

            Task.Factory.StartNew(() =>
            {
                while (!btnDownStop)
                {
                    FrmRemoteControl2000_KeyDown(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    Thread.Sleep(sleepTime);
                    FrmRemoteControl2000_KeyDown(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    Thread.Sleep(sleepTime);
                }
            });
        }

        private void btnLeftStop_Click(object sender, EventArgs e)
        {
            btnDownStop = true;
        }

        /// <summary>
        /// Clears focus each time the form is activated, so key presses reach the form's handlers.
        /// </summary>
        private void frmRemoteControl2000_Activated(object sender, EventArgs e)
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// Sends the preset number as a 4-byte frame: 0x00, 0x70, then two bytes. Each byte is
        /// parsed as a decimal number from the first or second pair of characters of the value
        /// formatted with Language.md(). A formatted value shorter than four characters throws, and
        /// the exception is swallowed.
        /// </summary>
        private void btnSetOhterControl_Click(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = null;

                if (sock == null) { return; }
                string deviceID = int.Parse(numDefaultFocus.Value.ToString()).ToString(Language.md());
                Byte high = Convert.ToByte(deviceID.Substring(0, 2));
                Byte low = Convert.ToByte(deviceID.Substring(2, 2));

                byte[] data = new byte[4] { 0x00, 0x70, high, low };

                sock.Send(data, 0, data.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        private void btnFar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts clients in a loop on a background task. Each accepted client overwrites client
        /// and stream and gets its own SendString task, which reads through those shared fields. A
        /// failure shows its message and ends the loop.
        /// </summary>
        private void keepAccept()
        {
            try
            {
                while (true)
                {
                    client = server.AcceptTcpClient();
                    stream = client.GetStream();

                    Task.Factory.StartNew(SendString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                client = null;
                stream = null;
            }
        }

        /// <summary>
        /// Reads up to 256 bytes at a time and renders them with BitConverter.ToString; for
        /// example, bytes 0x07 0x4C become "07-4C". Any read whose text contains Language.mi() is
        /// treated as exactly that text and answered with a fixed 8-byte frame.
        /// </summary>
        private void SendString()
        {
            try
            {
                var Enc = Encoding.UTF8;
                while (true)
                {
                    var recvBuffer = new byte[256];
                    int count = 0;
                    count = stream.Read(recvBuffer, 0, recvBuffer.GetLength(0));
                    if (count > 0)
                    {
                        var recv = new byte[count];
                        Array.Copy(recvBuffer, recv, count);

                        var getString = BitConverter.ToString(recv);
                        if (getString.Contains(Language.mi()))
                        {
                            getString = Language.mi();
                        }
                        switch (getString)
                        {
                            case var id when (id == Language.mi()):
                                var sendBuffer = new byte[8] { 0x07, 0x4C, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                stream.Write(sendBuffer, 0, sendBuffer.Length);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // A zero-byte read means the peer closed. The fields are closed and
                        // nulled, and the next Read on the null stream throws, which the catch
                        // uses to end the loop.
                        client.Close();
                        stream.Close();
                        client = null;
                        stream = null;
                    }
                }
            }
            catch (Exception)
            {
                client = null;
                stream = null;
            }
        }

        /// <summary>
        /// Listens on port 29000 at the address parsed from Language.mq(); accepting runs on a
        /// background task so the UI stays responsive.
        /// </summary>
        private void btnServer_Click(object sender, EventArgs e)
        {
            IPAddress address = IPAddress.Parse(Language.mq());
            IPEndPoint tcpPoint = new IPEndPoint(address, 29000);

            server = new TcpListener(tcpPoint);
            server.Start();
            Task.Factory.StartNew(keepAccept);
        }

        private void FrmRemoteControl2000_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// The grid's click handlers only drop focus, so key presses reach the form's handlers
        /// rather than the grid.
        /// </summary>
        private void dgFocusList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ActiveControl = null;
        }

        private void dgFocusList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ActiveControl = null;
        }

        private void dgFocusList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// Sends the 1-based row number as a high byte and a low byte after 0x03 0x43. Row index
        /// 299 gives 300, which is high 1 and low 44. A press on the column header has RowIndex -1,
        /// which sends 0 and 0.
        /// </summary>
        private void dgFocusList_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.ActiveControl = null;
                if (sock == null) { return; }

                var index = (Convert.ToInt32(e.RowIndex + 1));
                Byte high = Convert.ToByte(index >> 8);
                Byte low = Convert.ToByte(index & 0xff);

                var send_buff = new byte[4] { 0x03, 0x43, high, low };

                sock.Send(send_buff, 0, send_buff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Designer disposal: releases the container that owns timer1, then the form itself.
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
        /// Builds the layout. KeyPreview together with PreviewKeyDown routes keys to
        /// FrmRemoteControl2000_KeyDown. The command labels share btn_MouseDown and btn_MouseUp,
        /// and btnEnter, btnSetting and btnAutoseq also raise btnSpecial_Click. numDefaultFocus
        /// allows 0 to 256. btnAutoseq, btnOhterControl, btnLeftStop and txtDelayControl start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRemoteControl2000));
            this.panel1 = new Panel();
            this.btnAutoseq = new Clabel();
            this.grpFocusList = new GroupBox();
            this.pnlFocusList = new Panel();
            this.dgFocusList = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.lblNotice = new Label();
            this.grpOther = new GroupBox();
            this.btnWiper = new Clabel();
            this.btnDefrost = new Clabel();
            this.btnHeater = new Clabel();
            this.btnLight = new Clabel();
            this.grpPreset = new GroupBox();
            this.numDefaultFocus = new NumericUpDown();
            this.btnSetOhterControl = new Button();
            this.txtDelayControl = new TextBox();
            this.grpDirection = new GroupBox();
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
            this.btnLeftStop = new Button();
            this.txtLogString = new Label();
            this.btnOhterControl = new Button();
            this.btnConnect = new Button();
            this.txtIP = new TextBox();
            this.grpLens = new GroupBox();
            this.btnIrisMinus = new Clabel();
            this.btnAuto = new Clabel();
            this.btnFar = new Clabel();
            this.btnIrisPlus = new Clabel();
            this.btnNear = new Clabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.grpFocusList.SuspendLayout();
            this.pnlFocusList.SuspendLayout();
            ((ISupportInitialize)(this.dgFocusList)).BeginInit();
            this.grpOther.SuspendLayout();
            this.grpPreset.SuspendLayout();
            ((ISupportInitialize)(this.numDefaultFocus)).BeginInit();
            this.grpDirection.SuspendLayout();
            this.grpLens.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Ivory;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnAutoseq);
            this.panel1.Controls.Add(this.grpFocusList);
            this.panel1.Controls.Add(this.lblNotice);
            this.panel1.Controls.Add(this.grpOther);
            this.panel1.Controls.Add(this.grpPreset);
            this.panel1.Controls.Add(this.txtDelayControl);
            this.panel1.Controls.Add(this.grpDirection);
            this.panel1.Controls.Add(this.btnLeftStop);
            this.panel1.Controls.Add(this.txtLogString);
            this.panel1.Controls.Add(this.btnOhterControl);
            this.panel1.Controls.Add(this.btnConnect);
            this.panel1.Controls.Add(this.txtIP);
            this.panel1.Controls.Add(this.grpLens);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(768, 500);
            this.panel1.TabIndex = 62;
            // 
            // btnAutoseq
            // 
            this.btnAutoseq.BackColor = Color.LightGray;
            this.btnAutoseq.BorderStyle = BorderStyle.FixedSingle;
            this.btnAutoseq.Font = new Font(Language.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnAutoseq.Location = new Point(577, 78);
            this.btnAutoseq.Margin = new Padding(1, 1, 1, 31);
            this.btnAutoseq.Name = "btnAutoseq";
            this.btnAutoseq.Size = new Size(47, 47);
            this.btnAutoseq.TabIndex = 43;
            this.btnAutoseq.Text = Language.Bi();
            this.btnAutoseq.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAutoseq.Visible = false;
            this.btnAutoseq.Click += new EventHandler(this.btnSpecial_Click);
            // 
            // grpFocusList
            // 
            this.grpFocusList.Controls.Add(this.pnlFocusList);
            this.grpFocusList.Font = new Font(Language.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.grpFocusList.Location = new Point(3, 54);
            this.grpFocusList.Name = "grpFocusList";
            this.grpFocusList.Size = new Size(378, 441);
            this.grpFocusList.TabIndex = 42;
            this.grpFocusList.TabStop = false;
            this.grpFocusList.Text = Language.BQ();
            // 
            // pnlFocusList
            // 
            this.pnlFocusList.Controls.Add(this.dgFocusList);
            this.pnlFocusList.Dock = DockStyle.Fill;
            this.pnlFocusList.Font = new Font(Language.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.pnlFocusList.Location = new Point(3, 19);
            this.pnlFocusList.Name = "pnlFocusList";
            this.pnlFocusList.Size = new Size(372, 419);
            this.pnlFocusList.TabIndex = 42;
            // 
            // dgFocusList
            // 
            this.dgFocusList.AllowUserToAddRows = false;
            this.dgFocusList.AllowUserToDeleteRows = false;
            this.dgFocusList.AllowUserToResizeColumns = false;
            this.dgFocusList.AllowUserToResizeRows = false;
            this.dgFocusList.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(Language.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgFocusList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgFocusList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFocusList.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(Language.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgFocusList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgFocusList.Dock = DockStyle.Fill;
            this.dgFocusList.Location = new Point(0, 0);
            this.dgFocusList.MultiSelect = false;
            this.dgFocusList.Name = "dgFocusList";
            this.dgFocusList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(Language.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgFocusList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgFocusList.RowHeadersWidth = 55;
            this.dgFocusList.RowTemplate.Height = 21;
            this.dgFocusList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFocusList.Size = new Size(372, 419);
            this.dgFocusList.StandardTab = true;
            this.dgFocusList.TabIndex = 40;
            this.dgFocusList.CellClick += new DataGridViewCellEventHandler(this.dgFocusList_CellClick);
            this.dgFocusList.CellContentClick += new DataGridViewCellEventHandler(this.dgFocusList_CellContentClick);
            this.dgFocusList.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgFocusList_CellContentDoubleClick);
            this.dgFocusList.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgFocusList_CellMouseDown);
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = Language.Br();
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 72;
            // 
            // Column2
            // 
            this.Column2.HeaderText = Language.Bs();
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 64;
            // 
            // Column3
            // 
            this.Column3.HeaderText = Language.Bt();
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 63;
            // 
            // Column4
            // 
            this.Column4.HeaderText = Language.Bu();
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 76;
            // 
            // lblNotice
            // 
            this.lblNotice.AutoSize = true;
            this.lblNotice.Font = new Font(Language.aj(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblNotice.ForeColor = Color.Red;
            this.lblNotice.Location = new Point(272, 4);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new Size(409, 17);
            this.lblNotice.TabIndex = 40;
            this.lblNotice.Text = Language.Iu();
            // 
            // grpOther
            // 
            this.grpOther.Controls.Add(this.btnWiper);
            this.grpOther.Controls.Add(this.btnDefrost);
            this.grpOther.Controls.Add(this.btnHeater);
            this.grpOther.Controls.Add(this.btnLight);
            this.grpOther.Font = new Font(Language.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.grpOther.Location = new Point(387, 183);
            this.grpOther.Name = "grpOther";
            this.grpOther.Size = new Size(207, 83);
            this.grpOther.TabIndex = 39;
            this.grpOther.TabStop = false;
            this.grpOther.Text = Language.IV();
            // 
            // btnWiper
            // 
            this.btnWiper.BackColor = Color.LightGray;
            this.btnWiper.BorderStyle = BorderStyle.FixedSingle;
            this.btnWiper.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnWiper.Location = new Point(8, 23);
            this.btnWiper.Margin = new Padding(1, 50, 1, 31);
            this.btnWiper.Name = "btnWiper";
            this.btnWiper.Size = new Size(47, 47);
            this.btnWiper.TabIndex = 24;
            this.btnWiper.Text = Language.Iv();
            this.btnWiper.TextAlign = ContentAlignment.MiddleCenter;
            this.btnWiper.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnWiper.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDefrost
            // 
            this.btnDefrost.BackColor = Color.LightGray;
            this.btnDefrost.BorderStyle = BorderStyle.FixedSingle;
            this.btnDefrost.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDefrost.Location = new Point(152, 23);
            this.btnDefrost.Margin = new Padding(1, 50, 1, 31);
            this.btnDefrost.Name = "btnDefrost";
            this.btnDefrost.Size = new Size(47, 47);
            this.btnDefrost.TabIndex = 23;
            this.btnDefrost.Text = Language.IW();
            this.btnDefrost.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDefrost.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnDefrost.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnHeater
            // 
            this.btnHeater.BackColor = Color.LightGray;
            this.btnHeater.BorderStyle = BorderStyle.FixedSingle;
            this.btnHeater.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnHeater.Location = new Point(104, 23);
            this.btnHeater.Margin = new Padding(1, 50, 1, 31);
            this.btnHeater.Name = "btnHeater";
            this.btnHeater.Size = new Size(47, 47);
            this.btnHeater.TabIndex = 23;
            this.btnHeater.Text = Language.Iw();
            this.btnHeater.TextAlign = ContentAlignment.MiddleCenter;
            this.btnHeater.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnHeater.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnLight
            // 
            this.btnLight.BackColor = Color.LightGray;
            this.btnLight.BorderStyle = BorderStyle.FixedSingle;
            this.btnLight.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnLight.Location = new Point(56, 23);
            this.btnLight.Margin = new Padding(1, 1, 1, 31);
            this.btnLight.Name = "btnLight";
            this.btnLight.Size = new Size(47, 47);
            this.btnLight.TabIndex = 17;
            this.btnLight.Text = Language.IX();
            this.btnLight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLight.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnLight.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // grpPreset
            // 
            this.grpPreset.Controls.Add(this.numDefaultFocus);
            this.grpPreset.Controls.Add(this.btnSetOhterControl);
            this.grpPreset.Font = new Font(Language.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.grpPreset.Location = new Point(598, 183);
            this.grpPreset.Name = "grpPreset";
            this.grpPreset.Size = new Size(160, 83);
            this.grpPreset.TabIndex = 39;
            this.grpPreset.TabStop = false;
            this.grpPreset.Text = Language.aN();
            // 
            // numDefaultFocus
            // 
            this.numDefaultFocus.Font = new Font(Language.fc(), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.numDefaultFocus.Location = new Point(9, 32);
            this.numDefaultFocus.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numDefaultFocus.Name = "numDefaultFocus";
            this.numDefaultFocus.Size = new Size(81, 28);
            this.numDefaultFocus.TabIndex = 33;
            this.numDefaultFocus.TextAlign = HorizontalAlignment.Right;
            // 
            // btnSetOhterControl
            // 
            this.btnSetOhterControl.Font = new Font(Language.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnSetOhterControl.Location = new Point(96, 32);
            this.btnSetOhterControl.Margin = new Padding(3, 4, 3, 4);
            this.btnSetOhterControl.Name = "btnSetOhterControl";
            this.btnSetOhterControl.Size = new Size(56, 28);
            this.btnSetOhterControl.TabIndex = 32;
            this.btnSetOhterControl.Text = Language.ao();
            this.btnSetOhterControl.UseVisualStyleBackColor = true;
            this.btnSetOhterControl.Click += new EventHandler(this.btnSetOhterControl_Click);
            // 
            // txtDelayControl
            // 
            this.txtDelayControl.Location = new Point(694, 137);
            this.txtDelayControl.Name = "txtDelayControl";
            this.txtDelayControl.Size = new Size(37, 23);
            this.txtDelayControl.TabIndex = 37;
            this.txtDelayControl.Text = Language.Ix();
            this.txtDelayControl.Visible = false;
            // 
            // grpDirection
            // 
            this.grpDirection.Controls.Add(this.btnEnter);
            this.grpDirection.Controls.Add(this.btnSetting);
            this.grpDirection.Controls.Add(this.btnTele);
            this.grpDirection.Controls.Add(this.btnRight);
            this.grpDirection.Controls.Add(this.btnWide);
            this.grpDirection.Controls.Add(this.btnDownRight);
            this.grpDirection.Controls.Add(this.btnUpRight);
            this.grpDirection.Controls.Add(this.btnUp);
            this.grpDirection.Controls.Add(this.btnDown);
            this.grpDirection.Controls.Add(this.btnLeft);
            this.grpDirection.Controls.Add(this.btnUpLeft);
            this.grpDirection.Controls.Add(this.btnDownLeft);
            this.grpDirection.Font = new Font(Language.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.grpDirection.Location = new Point(387, 272);
            this.grpDirection.Name = "grpDirection";
            this.grpDirection.Size = new Size(371, 208);
            this.grpDirection.TabIndex = 38;
            this.grpDirection.TabStop = false;
            this.grpDirection.Text = Language.ak();
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = Color.LightGray;
            this.btnEnter.BorderStyle = BorderStyle.FixedSingle;
            this.btnEnter.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnEnter.Location = new Point(169, 129);
            this.btnEnter.Margin = new Padding(1, 1, 1, 31);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new Size(47, 47);
            this.btnEnter.TabIndex = 21;
            this.btnEnter.Text = Language.aM();
            this.btnEnter.TextAlign = ContentAlignment.MiddleCenter;
            this.btnEnter.Click += new EventHandler(this.btnSpecial_Click);
            this.btnEnter.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnEnter.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = Color.LightGray;
            this.btnSetting.BorderStyle = BorderStyle.FixedSingle;
            this.btnSetting.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new Point(218, 129);
            this.btnSetting.Margin = new Padding(1, 1, 1, 31);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(47, 47);
            this.btnSetting.TabIndex = 10;
            this.btnSetting.Text = Language.aT();
            this.btnSetting.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSetting.Click += new EventHandler(this.btnSpecial_Click);
            this.btnSetting.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnSetting.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnTele
            // 
            this.btnTele.BackColor = Color.LightGray;
            this.btnTele.BorderStyle = BorderStyle.FixedSingle;
            this.btnTele.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnTele.Location = new Point(169, 33);
            this.btnTele.Margin = new Padding(1, 50, 1, 31);
            this.btnTele.Name = "btnTele";
            this.btnTele.Size = new Size(47, 47);
            this.btnTele.TabIndex = 22;
            this.btnTele.Text = Language.IY();
            this.btnTele.TextAlign = ContentAlignment.MiddleCenter;
            this.btnTele.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnTele.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = Color.LightGray;
            this.btnRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnRight.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnRight.Location = new Point(111, 81);
            this.btnRight.Margin = new Padding(1, 1, 1, 31);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new Size(47, 47);
            this.btnRight.TabIndex = 15;
            this.btnRight.Text = Language.az();
            this.btnRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            this.btnRight.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnRight.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnWide
            // 
            this.btnWide.BackColor = Color.LightGray;
            this.btnWide.BorderStyle = BorderStyle.FixedSingle;
            this.btnWide.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnWide.Location = new Point(218, 33);
            this.btnWide.Margin = new Padding(1, 1, 1, 31);
            this.btnWide.Name = "btnWide";
            this.btnWide.Size = new Size(47, 47);
            this.btnWide.TabIndex = 14;
            this.btnWide.Text = Language.Iy();
            this.btnWide.TextAlign = ContentAlignment.MiddleCenter;
            this.btnWide.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnWide.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDownRight
            // 
            this.btnDownRight.BackColor = Color.LightGray;
            this.btnDownRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnDownRight.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDownRight.Location = new Point(111, 129);
            this.btnDownRight.Margin = new Padding(1, 1, 1, 31);
            this.btnDownRight.Name = "btnDownRight";
            this.btnDownRight.Size = new Size(47, 47);
            this.btnDownRight.TabIndex = 15;
            this.btnDownRight.Text = Language.aP();
            this.btnDownRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDownRight.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnDownRight.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.BackColor = Color.LightGray;
            this.btnUpRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnUpRight.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnUpRight.Location = new Point(111, 33);
            this.btnUpRight.Margin = new Padding(1, 1, 1, 31);
            this.btnUpRight.Name = "btnUpRight";
            this.btnUpRight.Size = new Size(47, 47);
            this.btnUpRight.TabIndex = 15;
            this.btnUpRight.Text = Language.av();
            this.btnUpRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpRight.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnUpRight.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.LightGray;
            this.btnUp.BorderStyle = BorderStyle.FixedSingle;
            this.btnUp.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnUp.Location = new Point(63, 33);
            this.btnUp.Margin = new Padding(1, 1, 1, 31);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(47, 47);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = Language.ap();
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnUp.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.LightGray;
            this.btnDown.BorderStyle = BorderStyle.FixedSingle;
            this.btnDown.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDown.Location = new Point(63, 129);
            this.btnDown.Margin = new Padding(1, 1, 1, 31);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(47, 47);
            this.btnDown.TabIndex = 18;
            this.btnDown.Text = Language.aZ();
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnDown.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = Color.LightGray;
            this.btnLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnLeft.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnLeft.Location = new Point(15, 81);
            this.btnLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new Size(47, 47);
            this.btnLeft.TabIndex = 19;
            this.btnLeft.Text = Language.ay();
            this.btnLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnLeft.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.BackColor = Color.LightGray;
            this.btnUpLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnUpLeft.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnUpLeft.Location = new Point(15, 33);
            this.btnUpLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnUpLeft.Name = "btnUpLeft";
            this.btnUpLeft.Size = new Size(47, 47);
            this.btnUpLeft.TabIndex = 19;
            this.btnUpLeft.Text = Language.aP();
            this.btnUpLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpLeft.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnUpLeft.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.BackColor = Color.LightGray;
            this.btnDownLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnDownLeft.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDownLeft.Location = new Point(15, 129);
            this.btnDownLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnDownLeft.Name = "btnDownLeft";
            this.btnDownLeft.Size = new Size(47, 47);
            this.btnDownLeft.TabIndex = 19;
            this.btnDownLeft.Text = Language.av();
            this.btnDownLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDownLeft.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnDownLeft.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnLeftStop
            // 
            this.btnLeftStop.Location = new Point(694, 92);
            this.btnLeftStop.Name = "btnLeftStop";
            this.btnLeftStop.Size = new Size(41, 31);
            this.btnLeftStop.TabIndex = 36;
            this.btnLeftStop.Text = Language.IZ();
            this.btnLeftStop.UseVisualStyleBackColor = true;
            this.btnLeftStop.Visible = false;
            this.btnLeftStop.Click += new EventHandler(this.btnLeftStop_Click);
            // 
            // txtLogString
            // 
            this.txtLogString.AutoSize = true;
            this.txtLogString.Font = new Font(Language.aj(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtLogString.Location = new Point(282, 27);
            this.txtLogString.Name = "txtLogString";
            this.txtLogString.Size = new Size(53, 19);
            this.txtLogString.TabIndex = 33;
            this.txtLogString.Text = "txtLogString";
            // 
            // btnOhterControl
            // 
            this.btnOhterControl.Location = new Point(694, 43);
            this.btnOhterControl.Name = "btnOhterControl";
            this.btnOhterControl.Size = new Size(47, 38);
            this.btnOhterControl.TabIndex = 35;
            this.btnOhterControl.Text = Language.ih();
            this.btnOhterControl.UseVisualStyleBackColor = true;
            this.btnOhterControl.Visible = false;
            this.btnOhterControl.Click += new EventHandler(this.btnOhterControl_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new Font(Language.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnConnect.Location = new Point(195, 19);
            this.btnConnect.Margin = new Padding(3, 4, 3, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(75, 29);
            this.btnConnect.TabIndex = 32;
            this.btnConnect.Text = Language.mm();
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnconnect_Click);
            // 
            // txtIP
            // 
            this.txtIP.Font = new Font(Language.aj(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtIP.Location = new Point(16, 20);
            this.txtIP.Margin = new Padding(3, 4, 3, 4);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new Size(171, 27);
            this.txtIP.TabIndex = 31;
            this.txtIP.Enter += new EventHandler(this.txtIP_Enter);
            // 
            // grpLens
            // 
            this.grpLens.Controls.Add(this.btnIrisMinus);
            this.grpLens.Controls.Add(this.btnAuto);
            this.grpLens.Controls.Add(this.btnFar);
            this.grpLens.Controls.Add(this.btnIrisPlus);
            this.grpLens.Controls.Add(this.btnNear);
            this.grpLens.Font = new Font(Language.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.grpLens.Location = new Point(387, 54);
            this.grpLens.Margin = new Padding(3, 4, 3, 4);
            this.grpLens.Name = "grpLens";
            this.grpLens.Padding = new Padding(3, 4, 3, 4);
            this.grpLens.Size = new Size(171, 122);
            this.grpLens.TabIndex = 30;
            this.grpLens.TabStop = false;
            this.grpLens.Text = Language.ij();
            // 
            // btnIrisMinus
            // 
            this.btnIrisMinus.BackColor = Color.LightGray;
            this.btnIrisMinus.BorderStyle = BorderStyle.FixedSingle;
            this.btnIrisMinus.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisMinus.Location = new Point(64, 72);
            this.btnIrisMinus.Margin = new Padding(1, 50, 1, 31);
            this.btnIrisMinus.Name = "btnIrisMinus";
            this.btnIrisMinus.Size = new Size(47, 47);
            this.btnIrisMinus.TabIndex = 23;
            this.btnIrisMinus.Text = Language.iK();
            this.btnIrisMinus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnIrisMinus.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnIrisMinus.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = Color.LightGray;
            this.btnAuto.BorderStyle = BorderStyle.FixedSingle;
            this.btnAuto.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnAuto.Location = new Point(113, 23);
            this.btnAuto.Margin = new Padding(1, 50, 1, 31);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new Size(47, 47);
            this.btnAuto.TabIndex = 23;
            this.btnAuto.Text = Language.ik();
            this.btnAuto.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAuto.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnAuto.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnFar
            // 
            this.btnFar.BackColor = Color.LightGray;
            this.btnFar.BorderStyle = BorderStyle.FixedSingle;
            this.btnFar.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnFar.Location = new Point(15, 23);
            this.btnFar.Margin = new Padding(1, 50, 1, 31);
            this.btnFar.Name = "btnFar";
            this.btnFar.Size = new Size(47, 47);
            this.btnFar.TabIndex = 24;
            this.btnFar.Text = Language.iL();
            this.btnFar.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFar.Click += new EventHandler(this.btnFar_Click);
            this.btnFar.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnFar.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnIrisPlus
            // 
            this.btnIrisPlus.BackColor = Color.LightGray;
            this.btnIrisPlus.BorderStyle = BorderStyle.FixedSingle;
            this.btnIrisPlus.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisPlus.Location = new Point(15, 72);
            this.btnIrisPlus.Margin = new Padding(1, 1, 1, 31);
            this.btnIrisPlus.Name = "btnIrisPlus";
            this.btnIrisPlus.Size = new Size(47, 47);
            this.btnIrisPlus.TabIndex = 17;
            this.btnIrisPlus.Text = Language.il();
            this.btnIrisPlus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnIrisPlus.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnIrisPlus.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // btnNear
            // 
            this.btnNear.BackColor = Color.LightGray;
            this.btnNear.BorderStyle = BorderStyle.FixedSingle;
            this.btnNear.Font = new Font(Language.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnNear.Location = new Point(64, 23);
            this.btnNear.Margin = new Padding(1, 1, 1, 31);
            this.btnNear.Name = "btnNear";
            this.btnNear.Size = new Size(47, 47);
            this.btnNear.TabIndex = 17;
            this.btnNear.Text = Language.iM();
            this.btnNear.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNear.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            this.btnNear.MouseUp += new MouseEventHandler(this.btn_MouseUp);
            // 
            // frmRemoteControl2000
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(768, 500);
            this.Controls.Add(this.panel1);
            this.Font = new Font(Language.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(Language.hy())));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmRemoteControl2000";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Language.JD();
            this.Activated += new EventHandler(this.frmRemoteControl2000_Activated);
            this.FormClosing += new FormClosingEventHandler(this.FrmRemoteControl2000_FormClosing);
            this.Load += new EventHandler(this.frmRemoteControl2000_Load);
            this.KeyUp += new KeyEventHandler(this.FrmRemoteControl2000_KeyUp);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.FrmRemoteControl2000_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpFocusList.ResumeLayout(false);
            this.pnlFocusList.ResumeLayout(false);
            ((ISupportInitialize)(this.dgFocusList)).EndInit();
            this.grpOther.ResumeLayout(false);
            this.grpPreset.ResumeLayout(false);
            ((ISupportInitialize)(this.numDefaultFocus)).EndInit();
            this.grpDirection.ResumeLayout(false);
            this.grpLens.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
