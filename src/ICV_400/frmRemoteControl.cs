/*
 * Remote-control form that turns clicks on Clabel labels and keyboard keys into short byte frames,
 * sent over one TCP socket to the address in txbIP. lblClick sends one frame per tap and
 * highlights the chosen page or channel label. lblDown and lblUp send a frame with flag byte 0x01
 * on press and the same frame with 0x00 on release, for actions that last while held. The mouse
 * and key handlers feed those three methods, and keycnt, bfKey and bolret hold back key
 * auto-repeat and separate single keys from two-key combinations. The connect button either opens
 * the socket on a worker task, with a dot animation in label1, or closes it, and each entry point
 * that reaches a send returns early while socket is null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

using System.Linq;

namespace ICV_400
{
    public partial class frmRemoteControl : Form
    {
        public FrmMain form1 = null;

        /// <summary>
        /// Address copied into txbIP by controlForm_Load; it can be written only through SendIp.
        /// </summary>
        string sendIp;

        /// <summary>
        /// Last frame built by lblClick, lblDown or lblUp; it is shared, so each method overwrites
        /// it just before sending.
        /// </summary>
        private byte[] sendByte = null;

        /// <summary>
        /// Null while disconnected: button1_Click creates it for a connect and sets it back to null
        /// after a disconnect or a failed connect, and the handlers test it for null before
        /// sending.
        /// </summary>
        private Socket socket;

        /// <summary>
        /// Alternates between 0 and 1 on each lblDown call; both branches leave only the newest
        /// pressed label lime.
        /// </summary>
        private int beforeCnt = 0;

        /// <summary>
        /// Label last pressed through lblDown; lblUp and a disconnect turn it back to LightGray.
        /// </summary>
        private Label beforeLabel = null;

        /// <summary>
        /// Set to 1 once a key-down has acted, so auto-repeated key-downs of a held key are ignored
        /// until controlForm_KeyUp resets it or a different key arrives.
        /// </summary>
        private int keycnt = 0;

        /// <summary>
        /// Keys seen since the last reset; only element 0 is compared, to tell a repeat of the same
        /// key from a new one.
        /// </summary>
        System.Collections.Generic.List<Keys> bfKey = new System.Collections.Generic.List<Keys>();

        /// <summary>
        /// Left false when a second, different key arrives while another is recorded; that stops
        /// the single-key switch in controlForm_PreviewKeyDown from running.
        /// </summary>
        private bool bolret = false;

        private KeyManager km = new KeyManager();

        public frmRemoteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; set it before the form loads, because controlForm_Load copies it into txbIP
        /// and connects straight away.
        /// </summary>
        public string SendIp
        {
            set
            {
                sendIp = value;
            }
        }

        private void controlForm_Load(object sender, EventArgs e)
        {
            label1.Text = "";
            // A null sendIp leaves the box empty, and the automatic connect below then fails into
            // the error message.
            txbIP.Text = sendIp;
            this.ActiveControl = btnConnect;
            // Connecting on load runs button1_Click while the button still reads 接続, so a new
            // socket is opened to this address.
            btnConnect.PerformClick();
        }

        /// <summary>
        /// Handles tap-style actions: highlights the label when it belongs to the page group or the
        /// channel group, picks the frame for its Name and sends it in one call. Every label wired
        /// to Label_Click or passed in by the key handlers has a case below.
        /// </summary>
        private void lblClick(Label lblName)
        {

            try
            {
                // Dispatch is by the control's Name string, so renaming a label in the designer
                // silently drops it out of the switch.
                string s = lblName.Name;

                // Page labels; selecting one greys all the others in this group only.
                Label[] l1 = {
                    btn1p, btn2p, btn3p, btn4p, btn5p, btn6p,
                    btn7p, btn8p, btn9p, btn10p, btn11p, btn12p,
                    btn13p, btn14p, btn15p, btn16p
                };
                // Channel labels, plus btnAutoseq; these share one highlight, separate from the
                // page group.
                Label[] l2 = { btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn4a, btn4b, btn4c, btn4d, btn6a, btn6b, btn6c, btn9a, btn9b, btn12a, btn12b, btn16a, btnAutoseq };

                // Labels in neither group (btnEnter, btnSetting, the PTZ labels) keep their
                // colour.
                if (l1.Contains(lblName))
                {
                    // Select is lazy; ToArray forces it to run so the colour assignments actually
                    // happen.
                    l1.Select(x => x.BackColor = Color.LightGray).ToArray();
                    lblName.BackColor = Color.Lime;
                }
                else if (l2.Contains(lblName))
                {
                    l2.Select(x => x.BackColor = Color.LightGray).ToArray();
                    lblName.BackColor = Color.Lime;
                }

                switch (s)
                {
                    // Page frames are three bytes; the last byte carries the page number, e.g.
                    // btn10p sends 0x0A.
                    case "btn1p":
                        // １
                        sendByte = new byte[] { 0x02, 0x50, 0x01 };
                        break;

                    case "btn2p":
                        // ２
                        sendByte = new byte[] { 0x02, 0x50, 0x02 };
                        break;

                    case "btn3p":
                        // ３
                        sendByte = new byte[] { 0x02, 0x50, 0x03 };
                        break;

                    case "btn4p":
                        // ４
                        sendByte = new byte[] { 0x02, 0x50, 0x04 };
                        break;

                    case "btn5p":
                        // ５
                        sendByte = new byte[] { 0x02, 0x50, 0x05 };
                        break;

                    case "btn6p":
                        // ６
                        sendByte = new byte[] { 0x02, 0x50, 0x06 };
                        break;

                    case "btn7p":
                        // ７
                        sendByte = new byte[] { 0x02, 0x50, 0x07 };
                        break;

                    case "btn8p":
                        // ８
                        sendByte = new byte[] { 0x02, 0x50, 0x08 };
                        break;

                    case "btn9p":
                        // ９
                        sendByte = new byte[] { 0x02, 0x50, 0x09 };
                        break;

                    case "btn10p":
                        // １０
                        sendByte = new byte[] { 0x02, 0x50, 0x0A };
                        break;

                    case "btn11p":
                        // １１
                        sendByte = new byte[] { 0x02, 0x50, 0x0B };
                        break;

                    case "btn12p":
                        // １２
                        sendByte = new byte[] { 0x02, 0x50, 0x0C };
                        break;

                    case "btn13p":
                        // １３
                        sendByte = new byte[] { 0x02, 0x50, 0x0D };
                        break;

                    case "btn14p":
                        // １４
                        sendByte = new byte[] { 0x02, 0x50, 0x0E };
                        break;

                    case "btn15p":
                        // １５
                        sendByte = new byte[] { 0x02, 0x50, 0x0F };
                        break;

                    case "btn16p":
                        // １６
                        sendByte = new byte[] { 0x02, 0x50, 0x11 };
                        break;

                    // Channel frames hold the same four bytes twice, first ending 0x01 and then
                    // 0x00, so one send carries both the press and the release.
                    case "btn1":
                        sendByte = new byte[] { 0x03, 0x4B, 0x1E, 0x01, 0x03, 0x4B, 0x1E, 0x00 };
                        break;

                    case "btn2":
                        sendByte = new byte[] { 0x03, 0x4B, 0x1F, 0x01, 0x03, 0x4B, 0x1F, 0x00 };
                        break;

                    case "btn3":
                        sendByte = new byte[] { 0x03, 0x4B, 0x20, 0x01, 0x03, 0x4B, 0x20, 0x00 };
                        break;

                    case "btn4":
                        sendByte = new byte[] { 0x03, 0x4B, 0x21, 0x01, 0x03, 0x4B, 0x21, 0x00 };
                        break;

                    case "btn5":
                        sendByte = new byte[] { 0x03, 0x4B, 0x22, 0x01, 0x03, 0x4B, 0x22, 0x00 };
                        break;

                    case "btn6":
                        sendByte = new byte[] { 0x03, 0x4B, 0x23, 0x01, 0x03, 0x4B, 0x23, 0x00 };
                        break;

                    case "btn7":
                        sendByte = new byte[] { 0x03, 0x4B, 0x24, 0x01, 0x03, 0x4B, 0x24, 0x00 };
                        break;

                    case "btn8":
                        sendByte = new byte[] { 0x03, 0x4B, 0x25, 0x01, 0x03, 0x4B, 0x25, 0x00 };
                        break;

                    case "btn9":
                        sendByte = new byte[] { 0x03, 0x4B, 0x26, 0x01, 0x03, 0x4B, 0x26, 0x00 };
                        break;

                    case "btn10":
                        sendByte = new byte[] { 0x03, 0x4B, 0x27, 0x01, 0x03, 0x4B, 0x27, 0x00 };
                        break;

                    case "btn11":
                        sendByte = new byte[] { 0x03, 0x4B, 0x18, 0x01, 0x03, 0x4B, 0x18, 0x00 };
                        break;

                    case "btn12":
                        sendByte = new byte[] { 0x03, 0x4B, 0x0C, 0x01, 0x03, 0x4B, 0x0C, 0x00 };
                        break;

                    case "btn13":
                        sendByte = new byte[] { 0x03, 0x4B, 0x12, 0x01, 0x03, 0x4B, 0x12, 0x00 };
                        break;

                    case "btn14":
                        sendByte = new byte[] { 0x03, 0x4B, 0x13, 0x01, 0x03, 0x4B, 0x13, 0x00 };
                        break;

                    case "btn15":
                        sendByte = new byte[] { 0x03, 0x4B, 0x2F, 0x01, 0x03, 0x4B, 0x2F, 0x00 };
                        break;

                    case "btn16":
                        sendByte = new byte[] { 0x03, 0x4B, 0x30, 0x01, 0x03, 0x4B, 0x30, 0x00 };
                        break;

                    case "btn4a":
                        sendByte = new byte[] { 0x03, 0x4B, 0x3A, 0x01, 0x03, 0x4B, 0x3A, 0x00 };
                        break;

                    case "btn4b":
                        sendByte = new byte[] { 0x03, 0x4B, 0x3B, 0x01, 0x03, 0x4B, 0x3B, 0x00 };
                        break;

                    case "btn4c":
                        sendByte = new byte[] { 0x03, 0x4B, 0x3C, 0x01, 0x03, 0x4B, 0x3C, 0x00 };
                        break;

                    case "btn4d":
                        sendByte = new byte[] { 0x03, 0x4B, 0x40, 0x01, 0x03, 0x4B, 0x40, 0x00 };
                        break;

                    case "btn6a":
                        sendByte = new byte[] { 0x03, 0x4B, 0x3D, 0x01, 0x03, 0x4B, 0x3D, 0x00 };
                        break;

                    case "btn6b":
                        sendByte = new byte[] { 0x03, 0x4B, 0x3E, 0x01, 0x03, 0x4B, 0x3E, 0x00 };
                        break;

                    case "btn9a":
                        sendByte = new byte[] { 0x03, 0x4B, 0x3F, 0x01, 0x03, 0x4B, 0x3F, 0x00 };
                        break;

                    case "btn9b":
                        sendByte = new byte[] { 0x03, 0x4B, 0x42, 0x01, 0x03, 0x4B, 0x42, 0x00 };
                        break;

                    case "btn12a":
                        sendByte = new byte[] { 0x03, 0x4B, 0x43, 0x01, 0x03, 0x4B, 0x43, 0x00 };
                        break;

                    case "btn12b":
                        sendByte = new byte[] { 0x03, 0x4B, 0x44, 0x01, 0x03, 0x4B, 0x44, 0x00 };
                        break;

                    case "btn16a":
                        sendByte = new byte[] { 0x03, 0x4B, 0x45, 0x01, 0x03, 0x4B, 0x45, 0x00 };
                        break;

                    case "btnAutoseq":
                        sendByte = new byte[] { 0x03, 0x4B, 0x2C, 0x01, 0x03, 0x4B, 0x2C, 0x00 };
                        break;

                    // btnEnter, btnSetting and the four PTZ labels use the same doubled
                    // press-and-release layout as the channel labels.
                    case "btnEnter":
                        sendByte = new byte[] { 0x03, 0x4B, 0x28, 0x01, 0x03, 0x4B, 0x28, 0x00 };
                        break;

                    case "btnSetting":
                        sendByte = new byte[] { 0x03, 0x4B, 0x29, 0x01, 0x03, 0x4B, 0x29, 0x00 };
                        break;

                    case "btnPtzLeft":
                        sendByte = new byte[] { 0x03, 0x4B, 0x36, 0x01, 0x03, 0x4B, 0x36, 0x00 };
                        break;

                    case "btnPtzRight":
                        sendByte = new byte[] { 0x03, 0x4B, 0x37, 0x01, 0x03, 0x4B, 0x37, 0x00 };
                        break;

                    case "btnPtzUp":
                        sendByte = new byte[] { 0x03, 0x4B, 0x38, 0x01, 0x03, 0x4B, 0x38, 0x00 };
                        break;

                    case "btnPtzDown":
                        sendByte = new byte[] { 0x03, 0x4B, 0x87, 0x01, 0x03, 0x4B, 0x87, 0x00 };
                        break;
                }

                // Any exception from the send, including one from a null socket, is caught below
                // and dropped, so no message is shown here.
                socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Handles hold-style actions: marks the label lime, then sends the frame whose flag byte
        /// is 0x01. lblUp sends the matching 0x00 frame when the button or key is released.
        /// </summary>
        private void lblDown(Label lblName)
        {
            string s = lblName.Name;

            // Example: the first press (count 0) greys nothing and stores the label, setting the
            // count to 1. The next press takes the else branch, which can rely on beforeLabel
            // being non-null because the first branch always set it.
            if (beforeCnt == 0)
            {
                if (beforeLabel != null) beforeLabel.BackColor = Color.LightGray;
                beforeLabel = lblName;
                lblName.BackColor = Color.Lime;
                beforeCnt = 1;
            }
            else
            {
                beforeLabel.BackColor = Color.LightGray;
                lblName.BackColor = Color.Lime;
                beforeLabel = lblName;
                beforeCnt = 0;
            }

            try
            {
            // Names without a case still get the lime highlight above but send nothing.
            switch (s)
            {
                // A diagonal frame holds the codes of two single-direction frames, each followed
                // by its flag: up-right joins btnUp's 0x52 and btnRight's 0x4F, giving 0x05 and
                // five bytes.
                case "btnUpRight":
                    // 右上
                    sendByte = new byte[] { 0x05, 0x4B, 0x52, 0x01, 0x4F, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnUpLeft":
                    // 左上
                    sendByte = new byte[] { 0x05, 0x4B, 0x52, 0x01, 0x50, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnDownRight":
                    // 右下
                    sendByte = new byte[] { 0x05, 0x4B, 0x51, 0x01, 0x4F, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnDownLeft":
                    // 左下
                    sendByte = new byte[] { 0x05, 0x4B, 0x51, 0x01, 0x50, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                // Single-direction, zoom, focus and iris frames are four bytes: 0x03, 0x4B, the
                // action code, then the flag.
                case "btnLeft":
                    // 左
                    sendByte = new byte[] { 0x03, 0x4B, 0x50, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnRight":
                    // 右
                    sendByte = new byte[] { 0x03, 0x4B, 0x4F, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnDown":
                    // 下
                    sendByte = new byte[] { 0x03, 0x4B, 0x51, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnUp":
                    // 上
                    sendByte = new byte[] { 0x03, 0x4B, 0x52, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnNear":
                    // ニア
                    sendByte = new byte[] { 0x03, 0x4B, 0x4C, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnFar":
                    // ファー
                    sendByte = new byte[] { 0x03, 0x4B, 0x49, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnTele":
                    // テレ
                    sendByte = new byte[] { 0x03, 0x4B, 0x4B, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnWide":
                    // ワイド
                    sendByte = new byte[] { 0x03, 0x4B, 0x4E, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnAuto":
                    sendByte = new byte[] { 0x03, 0x4B, 0x4A, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnIrisPlus":
                    // 絞り＋
                    sendByte = new byte[] { 0x03, 0x4B, 0x89, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnIrisMinus":
                    // 絞り－
                    sendByte = new byte[] { 0x03, 0x4B, 0x2A, 0x01 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Release side of lblDown: greys the last pressed label and sends the 0x00 form of the
        /// same frame.
        /// </summary>
        private void lblUp(Label lblName)
        {
            string s = lblName.Name;

            // This greys beforeLabel, the label last pressed through lblDown, which can differ
            // from lblName.
            if (beforeLabel != null) beforeLabel.BackColor = Color.LightGray;
            try
            {
            switch (s)
            {
                // Each release frame equals the lblDown frame for the same name with every 0x01
                // flag changed to 0x00.
                case "btnUpRight":
                    // 右上
                    sendByte = new byte[] { 0x05, 0x4B, 0x52, 0x00, 0x4F, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnUpLeft":
                    // 左上
                    sendByte = new byte[] { 0x05, 0x4B, 0x52, 0x00, 0x50, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnDownRight":
                    // 右下
                    sendByte = new byte[] { 0x05, 0x4B, 0x51, 0x00, 0x4F, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnDownLeft":
                    // 左下
                    sendByte = new byte[] { 0x05, 0x4B, 0x51, 0x00, 0x50, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnLeft":
                    // 左
                    sendByte = new byte[] { 0x03, 0x4B, 0x50, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnRight":
                    // 右
                    sendByte = new byte[] { 0x03, 0x4B, 0x4F, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnDown":
                    // 下
                    sendByte = new byte[] { 0x03, 0x4B, 0x51, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnUp":
                    // 上
                    sendByte = new byte[] { 0x03, 0x4B, 0x52, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnNear":
                    // ニア
                    sendByte = new byte[] { 0x03, 0x4B, 0x4C, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnFar":
                    // ファー
                    sendByte = new byte[] { 0x03, 0x4B, 0x49, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnTele":
                    // テレ
                    sendByte = new byte[] { 0x03, 0x4B, 0x4B, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnWide":
                    // ワイド
                    sendByte = new byte[] { 0x03, 0x4B, 0x4E, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnAuto":
                    sendByte = new byte[] { 0x03, 0x4B, 0x4A, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnIrisPlus":
                    // 絞り＋
                    sendByte = new byte[] { 0x03, 0x4B, 0x89, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                case "btnIrisMinus":
                    // 絞り－
                    sendByte = new byte[] { 0x03, 0x4B, 0x2A, 0x00 };
                    socket.Send(sendByte, 0, sendByte.Length, SocketFlags.None);
                    break;

                // These names reach lblUp from controlForm_KeyUp; their frames were already sent
                // whole by lblClick, so only the greying above takes effect.
                case "btnSetting":
                    break;

                case "btnEnter":
                    break;

                case "btnPtzLeft":
                    break;

                case "btnPtzRight":
                    break;

                case "btnPtzUp":
                    break;

                case "btnPtzDown":
                    break;
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click handler for tap-style labels; it does nothing while disconnected.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            try
            {
                if (socket == null)
                {
                    return;
                }

                // Every control wired here is a Clabel, which the Label[] arrays in lblClick show
                // converts to Label.
                Label lblName = (Label)sender;

                lblClick(lblName);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Press handler for hold-style labels; pairs with btn_MouseUp, which sends the release
        /// frame.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (socket == null)
                {
                    return;
                }

                Label lblName = (Label)sender;

                lblDown(lblName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Release handler; without it, a hold action started by btn_MouseDown would never get its
        /// 0x00 frame.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (socket == null)
                {
                    return;
                }

                Label lblName = (Label)sender;

                lblUp(lblName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The keys controlForm_PreviewKeyDown acts on, alone or in a pair.</summary>
        private static readonly Keys[] remoteKeys = {
            Keys.A, Keys.S, Keys.D, Keys.F, Keys.Space, Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4,
            Keys.Return, Keys.F1, Keys.Escape, Keys.Home, Keys.Left, Keys.Right, Keys.Up, Keys.Down,
            Keys.Insert, Keys.Delete, Keys.Prior, Keys.Next, Keys.OemPipe, Keys.Back, Keys.Oemcomma,
            Keys.OemPeriod, Keys.OemQuestion, Keys.OemBackslash, Keys.ControlKey
        };

        /// <summary>
        /// Mono ignores `ActiveControl = null`, so the focus stays on the button that was clicked
        /// and the form's PreviewKeyDown never fires. While a button holds the focus, the keys
        /// the remote maps go to controlForm_PreviewKeyDown here, before the button can use them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with Keys.KeyCode strips the modifier bits, so, for example, Shift+A still
            // matches Keys.A.
            if (ActiveControl is Button && remoteKeys.Contains(keyData & Keys.KeyCode))
            {
                // keyData keeps any modifier bits, but the handler switches on e.KeyCode, which is
                // the plain key.
                controlForm_PreviewKeyDown(this, new PreviewKeyDownEventArgs(keyData));
                // Returning true marks the key as handled, so the focused button does not act on
                // it too.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Maps key-downs to label actions: first any two-key combination, otherwise one action per
        /// key. Repeats of a held key are ignored through keycnt.
        /// </summary>
        private void controlForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            bolret = true;
            // When a second, different key arrives before the first is released, this block ends
            // with bolret false, bfKey emptied and keycnt reset. The combination checks below can
            // then run, while the single-key switch is skipped.
            if (bfKey.Count != 0)
            {
                if (e.KeyCode != bfKey[0])
                {
                    if (bfKey[0] == Keys.Left) bolret = true;
                    if (bfKey[0] == Keys.Right) bolret = true;
                    if (bfKey[0] == Keys.Up) bolret = true;
                    if (bfKey[0] == Keys.Down) bolret = true;

                    bolret = false;
                    bfKey.Clear();
                    keycnt = 0;

                }
            }




            // The socket check comes after the bfKey reset, so key state is still tracked while
            // disconnected.
            if (socket == null) return;
            // Example: holding Up sends lblDown(btnUp) once; the auto-repeat key-downs keep
            // bfKey[0] equal to Up and stop here because keycnt is 1.
            if (keycnt == 1) return;

            // bfKey always holds the current key as element 0 at this point, because a different
            // key has just emptied it.
            bfKey.Add(e.KeyCode);

            km.Add(e.KeyCode);

            // The arrow-pair checks come before the Control pairs, and the first test that passes
            // wins.
            if (km.Contains(Keys.Right, Keys.Up))
            {
                // A diagonal uses lblDown, so releasing a key later runs controlForm_KeyUp and its
                // lblUp.
                lblDown(btnUpRight);
                keycnt = 1;
            }
            else if (km.Contains(Keys.Left, Keys.Up))
            {
                lblDown(btnUpLeft);
                keycnt = 1;
            }
            else if (km.Contains(Keys.Right, Keys.Down))
            {
                lblDown(btnDownRight);
                keycnt = 1;
            }
            else if (km.Contains(Keys.Left, Keys.Down))
            {
                lblDown(btnDownLeft);
                keycnt = 1;

            }

            else if (km.Contains(Keys.ControlKey, Keys.Left)) {
                // Control plus an arrow is a one-shot PTZ tap, the same as the comma, period,
                // slash and backslash keys below.
                lblClick(btnPtzLeft);
                keycnt = 1;
            }
            else if (km.Contains(Keys.ControlKey, Keys.Right))
            {
                lblClick(btnPtzRight);
                keycnt = 1;
            }
            else if (km.Contains(Keys.ControlKey, Keys.Up))
            {
                lblClick(btnPtzUp);
                keycnt = 1;
            }
            else if (km.Contains(Keys.ControlKey, Keys.Down))
            {
                lblClick(btnPtzDown);
                keycnt = 1;
            }
            else
            {
                // This sleep runs on the UI thread when the event comes from the form, briefly
                // blocking it on every single-key press.
                System.Threading.Thread.Sleep(10);

                // A second key that forms no combination returns here with keycnt still 0, so a
                // repeat of it will be checked again.
                if (bolret == false) return;

                switch (e.KeyCode)
                {
                    case Keys.A:
                        lblClick(btn1p);
                        break;
                    case Keys.S:
                        lblClick(btn2p);
                        break;
                    case Keys.D:
                        lblClick(btn3p);
                        break;
                    case Keys.F:
                        lblClick(btn4p);
                        break;
                    case Keys.Space:
                        lblClick(btnAutoseq);
                        break;

                    // Space and 0 both trigger btnAutoseq.
                    case Keys.D0:
                        lblClick(btnAutoseq);
                        break;

                    case Keys.D1:
                        lblClick(btn1);
                        break;

                    case Keys.D2:
                        lblClick(btn2);
                        break;

                    case Keys.D3:
                        lblClick(btn3);
                        break;

                    case Keys.D4:
                        lblClick(btn4);
                        break;

                    // Enter and Escape tap their labels as a click does (press and release in one
                    // send); lblDown has no frame for them, and lblUp sends nothing for them.
                    case Keys.Return:
                        lblClick(btnEnter);
                        break;

                    case Keys.F1:
                        lblClick(btn4a);
                        break;

                    case Keys.Escape:
                        lblClick(btnSetting);
                        break;
                    // From Home down to Back, keys act while held: lblDown now, and the matching
                    // lblUp from controlForm_KeyUp.
                    case Keys.Home:
                        lblDown(btnAuto);
                        break;

                    case Keys.Left:
                        lblDown(btnLeft);
                        break;

                    case Keys.Right:
                        lblDown(btnRight);
                        break;

                    case Keys.Up:
                        lblDown(btnUp);
                        break;

                    case Keys.Down:
                        lblDown(btnDown);
                        break;

                    case Keys.Insert:
                        lblDown(btnFar);
                        break;

                    case Keys.Delete:
                        lblDown(btnNear);
                        break;

                    case Keys.Prior:
                        lblDown(btnTele);
                        break;

                    case Keys.Next:
                        lblDown(btnWide);
                        break;

                    case Keys.OemPipe:
                        lblDown(btnIrisPlus);
                        break;
                    case Keys.Back:
                        lblDown(btnIrisMinus);
                        break;

                    // The PTZ keys send their frame whole here; their lblUp in controlForm_KeyUp
                    // only greys the label.
                    case Keys.Oemcomma:
                        lblClick(btnPtzLeft);
                        break;

                    case Keys.OemPeriod:
                        lblClick(btnPtzRight);
                        break;

                    case Keys.OemQuestion:
                        lblClick(btnPtzUp);
                        break;

                    case Keys.OemBackslash:
                        lblClick(btnPtzDown);
                        break;
                }

                // This is set even for keys with no case, so their repeats are also ignored until
                // key-up.
                keycnt = 1;
            }
        }

        /// <summary>
        /// Ends a held key: resets the repeat gate and key tracking, then sends the release frame
        /// for hold-style keys.
        /// </summary>
        private void controlForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Mono's button clicks itself on Space's key-up; the keys ProcessCmdKey took stay from it.
            e.Handled = ActiveControl is Button && remoteKeys.Contains(e.KeyCode);
            // This reset comes before the socket check, so the gate is cleared even while
            // disconnected.
            keycnt = 0;

            if (socket == null)
            {
                return;

            }

            // Releasing any key empties bfKey, so the next key-down starts fresh and counts as a
            // first key.
            bfKey.Clear();
            km.Remove(e.KeyCode);

            // Page and channel keys have no case; their lime highlight from lblClick stays until
            // another label in the same group is chosen.
            switch (e.KeyCode)
            {
                case Keys.Left:
                    lblUp(btnLeft);
                    break;

                case Keys.Right:
                    lblUp(btnRight);
                    break;

                case Keys.Up:
                    lblUp(btnUp);
                    break;

                case Keys.Down:
                    lblUp(btnDown);
                    break;

                case Keys.Insert:
                    lblUp(btnFar);
                    break;

                case Keys.Delete:
                    lblUp(btnNear);
                    break;

                case Keys.Prior:
                    lblUp(btnTele);
                    break;

                case Keys.Next:
                    lblUp(btnWide);
                    break;

                case Keys.Home:
                    lblUp(btnAuto);
                    break;

                case Keys.OemPipe:
                    lblUp(btnIrisPlus);
                    break;

                case Keys.Back:
                    lblUp(btnIrisMinus);
                    break;

                // Escape, Return and the PTZ keys reach lblUp cases that send nothing; the call
                // only greys beforeLabel.
                case Keys.Escape:
                    lblUp(btnSetting);
                    break;

                case Keys.Return:
                    lblUp(btnEnter);
                    break;

                case Keys.Oemcomma:
                    lblUp(btnPtzLeft);
                    break;

                case Keys.OemPeriod:
                    lblUp(btnPtzRight);
                    break;

                case Keys.OemQuestion:
                    lblUp(btnPtzUp);
                    break;

                case Keys.OemBackslash:
                    lblUp(btnPtzDown);
                    break;
            }
        }

        /// <summary>
        /// Click on btnLeft does nothing; that label acts through btn_MouseDown and btn_MouseUp.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stop flag for the loop in button1_Click_1: button2_Click sets it from the UI thread and
        /// the worker task reads it.
        /// </summary>
        bool end = false;
        /// <summary>
        /// Connect and disconnect toggle for btnConnect, chosen by its text (接続 connects, anything
        /// else disconnects). The button stays disabled until the worker task finishes either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing the focus keeps key presses on the form's handlers rather than on the
            // button.
            this.ActiveControl = null;

            // A fresh socket is created for a connect only; a disconnect closes the live one.
            if (btnConnect.Text == "接続") socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            // Shared by closure with both tasks: the worker sets it when the attempt ends, and the
            // animation task stops when it sees it.
            bool complate = false;
            btnConnect.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Animation task: shows 接続中 with one to five dots, adding a dot every 300 ms,
                    // and clears label1 once complate is set.
                    Task.Factory.StartNew(() =>
                    {
                        StringBuilder sb = new StringBuilder();
                        while (complate == false)
                        {
                            for (int i = 0; i < 5; i++)
                            {
                                if (complate)
                                {
                                    break;
                                }
                                this.Invoke(new Action(() =>
                                {
                                    // string plus StringBuilder calls ToString, so the dots
                                    // accumulate across the inner loop until sb.Clear resets them.
                                    label1.Text = "接続中" + sb.Append(".");
                                }));
                                System.Threading.Thread.Sleep(300);
                            }
                            sb.Clear();
                        }
                        this.Invoke(new Action(() =>
                        {
                            label1.Text = "";
                        }));
                    });

                    if (btnConnect.Text == "接続")
                    {
                        // TCP connect to the typed host on port 29000.
                        IAsyncResult conn = socket.BeginConnect(txbIP.Text, 29000, null, null);
                        // The wait gives up after 5000 ms; a timeout throws into the catch, which
                        // shows the error and discards the socket.
                        bool seikou = conn.AsyncWaitHandle.WaitOne(System.TimeSpan.FromMilliseconds(5000), true);

                        if (seikou == false)
                        {
                            throw new System.ApplicationException();
                        }

                        // EndConnect throws if the connection was refused, which also ends in the
                        // catch.
                        socket.EndConnect(conn);
                        // Setting complate stops the dot animation, which then clears label1.
                        complate = true;
                        this.Invoke(new Action(() =>
                        {
                            btnConnect.Enabled = true;
                        }));
                        this.Invoke(new Action(() =>
                        {
                            btnConnect.Text = "切断";
                        }));
                        this.Invoke(new Action(() =>
                        {
                            txbIP.Enabled = false;
                        }));
                    }
                    else
                    {
                        // Disconnect path: stops the animation, greys the last held label and
                        // closes the socket.
                        complate = true;

                        if (beforeLabel != null) beforeLabel.BackColor = Color.LightGray;

                        socket.Close();
                        // With socket null, every key and mouse handler returns before sending.
                        socket = null;
                        this.Invoke(new Action(() =>
                        {
                            btnConnect.Enabled = true;
                        }));

                        this.Invoke(new Action(() =>
                        {
                            btnConnect.Text = "接続";
                        }));
                        this.Invoke(new Action(() =>
                        {
                            txbIP.Enabled = true;
                        }));
                    }
                }
                catch (Exception)
                {
                    complate = true;
                    // Waiting 350 ms, longer than one 300 ms animation step, normally lets the
                    // animation task clear label1 before the error text is written, so the message
                    // is not wiped.
                    System.Threading.Thread.Sleep(350);
                    this.Invoke(new Action(() =>
                    {
                        label1.Text = "接続できません。IPアドレス/ネットワークの接続を確認して下さい。";
                    }));
                    // The socket is discarded so that the next click starts a new connect with a
                    // new socket.
                    socket.Close();
                    socket = null;
                    this.Invoke(new Action(() =>
                    {
                        btnConnect.Enabled = true;
                    }));
                    this.Invoke(new Action(() =>
                    {
                        txbIP.Enabled = true;
                    }));
                }
            });
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
        }

        private void txbIP_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Button starts hidden; it calls controlForm_PreviewKeyDown from a worker task with A and
        /// then S, waiting textBox1's milliseconds after each, until button2_Click sets end.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.ActiveControl = null;
            end = false;
            // textBox1 starts as 2000, so each key is followed by a 2000 ms sleep.
            int time = int.Parse(textBox1.Text);
            Task.Factory.StartNew(() =>
            {
                while (end == false)
                {
                    // These calls come from a worker thread, and nothing here calls
                    // controlForm_KeyUp between the two keys.
                    controlForm_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    System.Threading.Thread.Sleep(time);
                    controlForm_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    System.Threading.Thread.Sleep(time);
                }
            });
        }

        /// <summary>
        /// Stops the loop started by button1_Click_1 after its current sleep.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            end = true;
        }

        /// <summary>
        /// Clearing focus whenever the form is activated sends keys to the form's handlers instead
        /// of a focused control.
        /// </summary>
        private void frmRemoteControl_Activated(object sender, EventArgs e)
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// Sends a preset-move frame for numPtzMove's value, which the designer limits to 0 through
        /// 256.
        /// </summary>
        private void btnPtzMove_Click(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = null;
                if (socket == null)
                {
                    return;
                }

                // The value is padded to four decimal digits, e.g. 123 becomes "0123".
                string num = int.Parse(numPtzMove.Value.ToString()).ToString("0000");
                // Each two-digit half is read as a decimal number: "0123" gives bytes 1 and 23,
                // and 256 gives 2 and 56.
                byte bNum = Convert.ToByte(num.Substring(0, 2));
                byte bNum2 = Convert.ToByte(num.Substring(2, 2));

                // Four-byte frame with the two halves placed high half first.
                byte[] presetByte = new byte[] { 0x03, 0x70, bNum, bNum2 };

                socket.Send(presetByte, 0, presetByte.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click on btnFar does nothing; Far acts through btn_MouseDown and btn_MouseUp.
        /// </summary>
        private void btnFar_Click(object sender, EventArgs e)
        {
        }
    }
}
