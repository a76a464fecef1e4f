/*
 * A Windows Forms remote-control panel that opens a TCP connection to the address in txbIP on port
 * 29000 and turns label clicks, mouse presses and keystrokes into fixed byte frames written to
 * that socket. btnConnect_Click toggles the link by starting ConnectAsync on a worker task;
 * ConnectAsync runs Connecting as a progress animation until the shared _roop flag is set, and it
 * pushes UI updates back through Invoke. Clicks go through Number, which sends one frame per
 * click. MouseDown and MouseUp go through Direction and BtnUp, which send a start frame on press
 * and a matching stop frame on release. The keyboard handlers map single keys and two-key
 * combinations onto the same three methods, using _blockKeys, _keyManager and _sendData so that a
 * held key sends once rather than on every auto-repeat. Every sending path needs _socket to be
 * non-null, so nothing reaches the device until a connect has succeeded, and send errors are
 * swallowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZENLAVEL
{
    /// <summary>
    /// KeyPreview is set to true in InitializeComponent, so the form's PreviewKeyDown and KeyUp
    /// handlers receive keys even while a child control has focus.
    /// </summary>
    public class frmRemoteControl:Form
    {
        public FrmMain form1;

        private string _sendIp;

        /// <summary>
        /// Write-only. The value takes effect only if it is set before Load runs, because
        /// fRemoteControl_Load copies it into txbIP once and the connect reads the address from
        /// txbIP.
        /// </summary>
        public string SendIp
        {
            set { _sendIp = value; }
        }

        /// <summary>
        /// Holds the most recently built frame and is shared by Number, Direction and BtnUp. Each
        /// of them assigns it just before sending, so it always holds whatever frame was last
        /// built.
        /// </summary>
        private byte[] _data;

        /// <summary>
        /// Null while disconnected. The click, mouse and key handlers check for null and return
        /// early, and ConnectAsync sets it back to null after a disconnect or a failed connect.
        /// </summary>
        private Socket _socket;

        /// <summary>
        /// Holds the keys pressed since the last KeyUp. Only element 0 is compared: a key that
        /// differs from it means a second key arrived during a hold, and that resets the chord
        /// state in PreviewKeyDown.
        /// </summary>
        private List<Keys> _blockKeys = new List<Keys>();
        
        /// <summary>
        /// Toggles between 0 and 1 on each Direction call and picks which of Direction's two
        /// highlight branches runs. Both branches leave only the pressed label lit.
        /// </summary>
        private int _numConnect;

        //最後に押された方向ボタン
        private Label _lblConnecting;

        //送信用ボタンチェック用
        private int _sendData;

        /// <summary>
        /// Set to true at the start of every PreviewKeyDown and cleared only when a key different
        /// from the first held key arrives. While it is false, the single-key dispatch at the end
        /// of PreviewKeyDown is skipped.
        /// </summary>
        private bool assBind;

        /// <summary>
        /// Stop flag for the Connecting animation. btnConnect_Click clears it, and ConnectAsync
        /// sets it on every exit path: success, disconnect or failure.
        /// </summary>
        private bool _roop;

        //連続送信の停止フラグ
        private bool _stopContinuous;
        
        /// <summary>
        /// Tracks held keys for the combination checks. PreviewKeyDown adds each pressed key, and
        /// KeyUp removes each released one.
        /// </summary>
        private readonly KeyManager _keyManager = new KeyManager();

        /// <summary>
        /// Owns timer1, so that Dispose releases it together with the container.
        /// </summary>
        private IContainer components;
        public Panel panel1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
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
        public Clabel btn4d;
        public Clabel btn4a;
        public Clabel btn9;
        public Clabel btnEnter;
        private Button btnConnect;
        private TextBox txbIP;
        private Label lblOperate;
        public Clabel btn16;
        public Clabel btn15;
        public Clabel btn14;
        public Clabel btn13;
        public Clabel btn12;
        public Clabel btn11;
        public Clabel btn10;
        public Clabel btn16a;
        public Clabel btn12b;
        public Clabel btn12a;
        public Clabel btn9b;
        public Clabel btn9a;
        public Clabel btn6c;
        private GroupBox groupBox3;
        public Clabel btn1p;
        public Clabel btn16p;
        public Clabel btn6p;
        public Clabel btn15p;
        public Clabel btn3p;
        public Clabel btn14p;
        public Clabel btn7p;
        public Clabel btn13p;
        public Clabel btn8p;
        public Clabel btn12p;
        public Clabel btn4p;
        public Clabel btn11p;
        public Clabel btn2p;
        public Clabel btn10p;
        public Clabel btn5p;
        public Clabel btn9p;
        private Button button1;
        private Button button2;
        private TextBox textBox1;
        public Clabel btnDownLeft;
        public Clabel btnUpLeft;
        public Clabel btnUpRight;
        public Clabel btnDownRight;
        public Clabel btnPtzLeft;
        public Clabel btnPtzDown;
        public Clabel btnPtzUp;
        public Clabel btnPtzRight;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private NumericUpDown numPtzMove;
        private Button btnPtzMove;
        public Clabel btnIrisMinus;
        public Clabel btnIrisPlus;
        private Label label2;

        /// <summary>
        /// Only builds the controls. No connection is attempted until the Load handler runs.
        /// </summary>
        public frmRemoteControl()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// フォーム読込時の処理
        /// </summary>
        private void fRemoteControl_Load(object sender, EventArgs e)
        {
            // Clears the placeholder text that the designer gives this label.
            lblOperate.Text = "";
            txbIP.Text = _sendIp;
            ActiveControl = btnConnect;
            // Triggers an automatic connect to the copied address. The button text starts as "接続",
            // so this click takes the connect branch and not the disconnect branch.
            btnConnect.PerformClick();
        }

        //----<これより数字ボタンの動作>-------

        /// <summary>
        /// 数字ボタン押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        private void Number(Label sender)
        {
            try
            {
                // The switch below matches on the control's Name, so renaming a label in the
                // designer changes which case it hits.
                var numberButton = sender.Name;
                var ptzSelectButton = new []{btn1p, btn2p, btn3p, btn4p, btn5p, btn6p, btn7p, btn8p, btn9p, btn10p, btn11p, btn12p, btn13p, btn14p, btn15p, btn16p };
                var channelButtons = new []{btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn4a,btn4b,btn4c,btn4d,btn6a,btn6b,btn6c,btn9a,btn9b,btn12a,btn12b,btn16a,btnAutoseq};
                // Only the page group and the channel group keep a single lit selection. Labels
                // outside both arrays, such as btnEnter, btnSetting and the PTZ arrows, keep their
                // colour.
                if (ptzSelectButton.Contains(sender))
                {
                    // Select is lazy. ToArray forces it to run so that every label in the group is
                    // reset to gray; without the ToArray call, no BackColor would change.
                    ptzSelectButton.Select(x => x.BackColor=Color.LightGray).ToArray();
                    sender.BackColor = Color.Lime;
                }
                else if (channelButtons.Contains(sender))
                {
                    channelButtons.Select(x => x.BackColor=Color.LightGray).ToArray();
                    sender.BackColor = Color.Lime;
                }
                
                //クリックされた処理で送信する送信データ切替え
                switch (numberButton)
                {
                    // Page-select frames are three bytes long, and only the last byte differs
                    // between cases.
                    case "btn1p":
                        _data=new byte[]{0x02,0x50,0x01};
                        break;
                    case "btn2p":
                        _data=new byte[]{0x02,0x50,0x02};
                        break;
                    case "btn3p":
                        _data=new byte[]{0x02,0x50,0x03};
                        break;
                    case "btn4p":
                        _data=new byte[]{0x02,0x50,0x04};
                        break;
                    case "btn5p":
                        _data=new byte[]{0x02,0x50,0x05};
                        break;
                    case "btn6p":
                        _data=new byte[]{0x02,0x50,0x06};
                        break;
                    case "btn7p":
                        _data=new byte[]{0x02,0x50,0x07};
                        break;
                    case "btn8p":
                        _data=new byte[]{0x02,0x50,0x08};
                        break;
                    case "btn9p":
                        _data=new byte[]{0x02,0x50,0x09};
                        break;
                    case "btn10p":
                        _data=new byte[]{0x02,0x50,0x0a};
                        break;
                    case "btn11p":
                        _data=new byte[]{0x02,0x50,0x0b};
                        break;
                    case "btn12p":
                        _data=new byte[]{0x02,0x50,0x0c};
                        break;
                    case "btn13p":
                        _data=new byte[]{0x02,0x50,0x0d};
                        break;
                    case "btn14p":
                        _data=new byte[]{0x02,0x50,0x0e};
                        break;
                    case "btn15p":
                        _data=new byte[]{0x02,0x50,0x0f};
                        break;
                    case "btn16p":
                        _data=new byte[]{0x02,0x50,0x11};
                        break;
                    // From here on, each case builds eight bytes made of two four-byte groups that
                    // differ only in their final byte, 0x01 then 0x00. One click therefore sends
                    // both groups in a single Send call.
                    case "btn1":
                        _data=new byte[]{0x03, 0x4b, 0x1e, 0x01,
                            0x03, 0x4b, 0x1e, 0x00};
                        break;
                    case "btn2":
                        _data=new byte[]{0x03, 0x4b, 0x1f, 0x01,
                            0x03, 0x4b, 0x1f, 0x00};
                        break;
                    case "btn3":
                        _data = new byte[]{0x03, 0x4b, 0x20, 0x01,
                            0x03, 0x4b, 0x20, 0x00};
                        break;
                    case "btn4":
                        _data = new byte[]{0x03, 0x4b, 0x21, 0x01,
                            0x03, 0x4b, 0x21, 0x00};
                        break;
                    case "btn5":
                        _data = new byte[]{0x03, 0x4b, 0x22, 0x01,
                            0x03, 0x4b, 0x22, 0x00};
                        break;
                    case "btn6":
                        _data = new byte[]{0x03, 0x4b, 0x23, 0x01,
                            0x03, 0x4b, 0x23, 0x00};
                        break;
                    case "btn7":
                        _data = new byte[]{0x03, 0x4b, 0x24, 0x01,
                            0x03, 0x4b, 0x24, 0x00};
                        break;
                    case "btn8":
                        _data = new byte[]{0x03, 0x4b, 0x25, 0x01,
                            0x03, 0x4b, 0x25, 0x00};
                        break;
                    case "btn9":
                        _data = new byte[]{0x03, 0x4b, 0x26, 0x01, 
                            0x03, 0x4b, 0x26, 0x00};
                        break;
                    case "btn10":
                        _data = new byte[]{0x03, 0x4b, 0x27, 0x01,
                            0x03, 0x4b, 0x27, 0x00};
                        break;
                    case "btn11":
                        _data = new byte[]{0x03, 0x4b, 0x18, 0x01,
                            0x03, 0x4b, 0x18, 0x00};
                        break;
                    case "btn12":
                        _data = new byte[]{0x03, 0x4b, 0x0c, 0x01,
                            0x03, 0x4b, 0x0c, 0x00};
                        break;
                    case "btn13":
                        _data = new byte[]{0x03, 0x4b, 0x12, 0x01,
                            0x03, 0x4b, 0x12, 0x00};
                        break;
                    case "btn14":
                        _data = new byte[]{0x03, 0x4b, 0x13, 0x01,
                            0x03, 0x4b, 0x13, 0x00};
                        break;
                    case "btn15":
                        _data = new byte[]{0x03, 0x4b, 0x2f, 0x01,
                            0x03, 0x4b, 0x2f, 0x00};
                        break;
                    case "btn16":
                        _data = new byte[]{0x03, 0x4b, 0x30, 0x01,
                            0x03, 0x4b, 0x30, 0x00};
                        break;
                    case "btn4a":
                        _data = new byte[]{0x03, 0x4b, 0x3a, 0x01,
                            0x03, 0x4b, 0x3a, 0x00};
                        break;
                    case "btn4b":
                        _data = new byte[]{0x03, 0x4b, 0x3b, 0x01,
                            0x03, 0x4b, 0x3b, 0x00};
                        break;
                    case "btn4c":
                        _data = new byte[]{0x03, 0x4b, 0x3c, 0x01,
                            0x03, 0x4b, 0x3c, 0x00};
                        break;
                    case "btn4d":
                        _data = new byte[]{0x03, 0x4b, 0x40, 0x01,
                            0x03, 0x4b, 0x40, 0x00};
                        break;
                    case "btn6a":
                        _data = new byte[]{0x03, 0x4b, 0x3d, 0x01,
                            0x03, 0x4b, 0x3d, 0x00};
                        break;
                    case "btn6b":
                        _data = new byte[]{0x03, 0x4b, 0x3e, 0x01,
                            0x03, 0x4b, 0x3e, 0x00};
                        break;
                    case "btn9a":
                        _data = new byte[]{0x03, 0x4b, 0x3f, 0x01,
                            0x03, 0x4b, 0x3f, 0x00};
                        break;
                    case "btn9b":
                        _data = new byte[]{0x03, 0x4b, 0x42, 0x01,
                            0x03, 0x4b, 0x42, 0x00};
                        break;
                    case "btn12a":
                        _data = new byte[]{0x03, 0x4b, 0x43, 0x01,
                            0x03, 0x4b, 0x43, 0x00};
                        break;
                    case "btn12b":
                        _data = new byte[]{0x03, 0x4b, 0x44, 0x01,
                            0x03, 0x4b, 0x44, 0x00};
                        break;
                    case "btn16a":
                        _data = new byte[]{0x03, 0x4b, 0x45, 0x01,
                            0x03, 0x4b, 0x45, 0x00};
                        break;
                    case "btnAutoseq":
                        _data = new byte[]{0x03, 0x4b, 0x2c, 0x01,
                            0x03, 0x4b, 0x2c, 0x00};
                        break;
                    case "btnEnter":
                        _data = new byte[]{0x03, 0x4b, 0x28, 0x01,
                            0x03, 0x4b, 0x28, 0x00};
                        break;
                    case "btnSetting":
                        _data = new byte[]{0x03, 0x4b, 0x29, 0x01,
                            0x03, 0x4b, 0x29, 0x00};
                        break;
                    case "btnPtzLeft":
                        _data = new byte[]{0x03, 0x4b, 0x36, 0x01,
                            0x03, 0x4b, 0x36, 0x00};
                        break;
                    case "btnPtzRight":
                        _data = new byte[]{0x03, 0x4b, 0x37, 0x01,
                            0x03, 0x4b, 0x37, 0x00};
                        break;
                    case "btnPtzUp":
                        _data = new byte[]{0x03, 0x4b, 0x38, 0x01,
                            0x03, 0x4b, 0x38, 0x00};
                        break;
                    case "btnPtzDown":
                        _data = new byte[]{0x03, 0x4b, 0x87, 0x01,
                            0x03, 0x4b, 0x87, 0x00};
                        break;
                }
                // If _socket is null, this throws and the empty catch absorbs it. A failed Send is
                // absorbed the same way, with no retry and no message to the user.
                _socket.Send(_data, 0, _data.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 方向ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        private void Direction(Label sender)
        {
            var cameraDirection = sender.Name;
            // First call: the previous label, if any, goes gray and the sender is lit, and
            // _numConnect becomes 1. Next call: the else branch does the same. Either way, only
            // the most recent label stays lit.
            if (_numConnect == 0)
            {
                if (_lblConnecting != null)
                {
                    _lblConnecting.BackColor = Color.LightGray;
                }
                _lblConnecting = sender;
                sender.BackColor = Color.Lime;
                _numConnect = 1;
            }
            else
            {
                // _lblConnecting cannot be null here, because _numConnect only becomes 1 after the
                // first branch has assigned it.
                _lblConnecting.BackColor = Color.LightGray;
                sender.BackColor = Color.Lime;
                _lblConnecting = sender;
                _numConnect = 0;
            }

            try
            {
            // Press frames end in 0x01. BtnUp sends the same bytes with 0x00 when the key or mouse
            // is released. Names with no case here, such as btnEnter, btnSetting and the PTZ
            // labels that are also wired to MouseDown, send nothing from this method; their frame
            // comes from the Click path through Number.
            switch (cameraDirection)
            {
                // Diagonal frames are six bytes and carry the bytes of one vertical and one
                // horizontal single-axis case, each followed by 0x01. For example, btnUpRight
                // contains 0x52 from btnUp and 0x4f from btnRight.
                case "btnUpRight":
                    _data = new byte[]{0x05,0x4b,0x52,0x01,0x4f,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnUpLeft":
                    _data = new byte[]{0x05,0x4b,0x52,0x01,0x50,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnDownRight":
                    _data = new byte[]{0x05,0x4b,0x51,0x01,0x4f,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnDownLeft":
                    _data = new byte[]{0x05,0x4b,0x51,0x01,0x50,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnLeft":
                    _data = new byte[]{0x03,0x4b,0x50,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnRight":
                    _data = new byte[]{0x03,0x4b,0x4f,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnDown":
                    _data = new byte[]{0x03,0x4b,0x51,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnUp":
                    _data = new byte[]{0x03,0x4b,0x52,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnNear":
                    _data=new byte[]{0x03,0x4b,0x4c,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnFar":
                    _data=new byte[]{0x03,0x4b,0x49,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnTele":
                    _data=new byte[]{0x03,0x4b,0x4b,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnWide":
                    _data=new byte[]{0x03,0x4b,0x4e,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnAuto":
                    _data=new byte[]{0x03,0x4b,0x4a,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;

                case "btnIrisPlus":
                    _data=new byte[]{0x03,0x4b,0x89,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnIrisMinus":
                    _data=new byte[]{0x03,0x4b,0x2A,0x01};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 方向ボタンを離したときの処理
        /// </summary>
        private void BtnUp(Label sender)
        {
            var cameraDirection = sender.Name;
            // Grays whichever label Direction lit last, which may not be the sender, so the
            // highlight clears on any release.
            if (_lblConnecting != null)
            {
                _lblConnecting.BackColor = Color.LightGray;
            }

            try
            {
            // Each case mirrors the Direction case of the same name, with every 0x01 replaced by
            // 0x00. A name added to one of the two switches needs a matching case in the other, or
            // a start frame goes out with no stop frame.
            switch (cameraDirection)
            {
                case "btnUpRight":
                    _data = new byte[]{0x05,0x4b,0x52,0x00,0x4f,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnUpLeft":
                    _data = new byte[]{0x05,0x4b,0x52,0x00,0x50,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnDownRight":
                    _data = new byte[]{0x05,0x4b,0x51,0x00,0x4f,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnDownLeft":
                    _data = new byte[]{0x05,0x4b,0x51,0x00,0x50,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnLeft":
                    _data = new byte[]{0x03,0x4b,0x50,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnRight":
                    _data = new byte[]{0x03,0x4b,0x4f,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnDown":
                    _data=new byte[]{0x03,0x4b,0x51,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnUp":
                    _data=new byte[]{0x03,0x4b,0x52,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnNear":
                    _data=new byte[]{0x03,0x4b,0x4C,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnFar":
                    _data=new byte[]{0x03,0x4b,0x49,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnTele":
                    _data=new byte[]{0x03,0x4b,0x4b,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnWide":
                    _data=new byte[]{0x03,0x4b,0x4e,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnAuto":
                    _data=new byte[]{0x03,0x4b,0x4a,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnIrisPlus":
                    _data=new byte[]{0x03,0x4b,0x89,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
                
                case "btnIrisMinus":
                    _data=new byte[]{0x03,0x4b,0x2A,0x00};
                    _socket.Send(_data, 0, _data.Length, SocketFlags.None);
                    break;
            }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 各種ボタンクリック監視処理
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning before Number means that clicks made while disconnected neither send
                // anything nor change the highlight.
                if (_socket == null)
                {
                    return;
                }
                // The cast throws for a sender that is not a Label, and the catch absorbs that
                // exception.
                var label = (Label) sender;
                Number(label);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 各種ボタン押下監視
        /// </summary>
        private void Direction_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Returning here stops the press highlight in Direction from moving while no
                // connection exists.
                if (_socket == null)
                {
                    return;
                }
                var label = (Label) sender;
                Direction(label);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 方向ボタン
        /// </summary>
        private void Direction_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Leaves the highlight unchanged while disconnected, matching the MouseDown guard.
                if (_socket == null)
                {
                    return;
                }
                var label = (Label) sender;
                BtnUp(label);
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// キーを押されたときの
        /// </summary>
        private void frmRemoteControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Reset on every event, so the single-key dispatch runs unless the chord check below
            // clears this flag.
            assBind = true;
            // A key different from the first held key marks a second key arriving during a hold.
            // For example, with Up held and Right pressed, _blockKeys[0] is Up and Right differs
            // from it, so the chord state is reset here.
            if (_blockKeys.Count != 0 && e.KeyCode != _blockKeys[0])
            {
                if (_blockKeys[0] == Keys.Left)
                {
                    assBind = true;
                }

                if (_blockKeys[0] == Keys.Right)
                {
                    assBind = true;
                }

                if (_blockKeys[0] == Keys.Up)
                {
                    assBind = true;
                }

                if (_blockKeys[0] == Keys.Down)
                {
                    assBind = true;
                }
                // Only this assignment decides the outcome of the reset branch. A key arriving as
                // the second key of a chord is kept out of the single-key switch below.
                assBind = false;
                _blockKeys.Clear();
                // Clearing this lets the second key send even though the first key's send had set
                // it to 1.
                _sendData = 0;
            }
            // The reset above runs before this check, so the key state stays consistent while
            // disconnected; nothing is recorded or sent without a socket.
            if (_socket == null)
            {
                return;
            }
            // A value of 1 means a command has already gone out for the current hold, so keyboard
            // auto-repeat events are dropped here. It returns to 0 on KeyUp or when a different
            // key arrives.
            if (_sendData == 1)
            {
                return;
            }
            
            //キーを押されたら、キー割り当て管理クラスへ追加、
            _blockKeys.Add(e.KeyCode);
            _keyManager.Add(e.KeyCode);
            
            // The combinations are tested in order, diagonals first and then Ctrl+arrow, and the
            // first match wins. Trace: with Up held, pressing Right resets the state at the top.
            // If _keyManager then reports both Right and Up, btnUpRight is sent and _sendData
            // becomes 1.
            if (_keyManager.Contains(new[] {Keys.Right,Keys.Up}))
            {
                Direction(btnUpRight);
                _sendData = 1;
                return;
            }

            if (_keyManager.Contains(new[] {Keys.Left,Keys.Up}))
            {
                Direction(btnUpLeft);
                _sendData = 1;
                return;
            }

            if (_keyManager.Contains(new[] {Keys.Right,Keys.Down}))
            {
                Direction(btnDownRight);
                _sendData = 1;
                return;
            }

            if (_keyManager.Contains(new[] {Keys.Left,Keys.Down}))
            {
                Direction(btnDownLeft);
                _sendData = 1;
                return;
            }
            // The Ctrl+arrow combinations go through Number, which sends the eight-byte pair at
            // once. Because of that, KeyUp has no release case for them.
            if (_keyManager.Contains(new[] {Keys.ControlKey, Keys.Left}))
            {
                Number(btnPtzLeft);
                _sendData = 1;
                return;
            }

            if (_keyManager.Contains(new[] {Keys.ControlKey, Keys.Right}))
            {
                Number(btnPtzRight);
                _sendData = 1;
                return;
            }
            if (_keyManager.Contains(new[] {Keys.ControlKey, Keys.Up}))
            {
                Number(btnPtzUp);
                _sendData =1;
                return;
            }

            if (_keyManager.Contains(new[] {Keys.ControlKey, Keys.Down}))
            {
                Number(btnPtzDown);
                _sendData = 1;
                return;
            }
            
            Thread.Sleep(10);
            // Trace: with Up held, pressing A takes the reset branch and assBind becomes false, so
            // A sends nothing. After Up is released, KeyUp clears the state and a fresh press of A
            // sends page 1.
            if (!assBind)
            {
                return;
            }

            // A through M select pages 1 to 16. Digits select channels 1 to 9, with 0 for
            // btnAutoseq, and Q through U select channels 10 to 16. F1 to F9 and I, O, P select
            // the lettered channel buttons. These all go through Number. Arrows, NumPad keys,
            // PageUp (Prior) and PageDown (Next) go through Direction and get their release frame
            // in KeyUp.
            switch (e.KeyCode)
            {
                case Keys.A:
                    Number(btn1p);
                    break;
                case Keys.S:
                    Number(btn2p);
                    break;
                case Keys.D:
                    Number(btn3p);
                    break;
                case Keys.F:
                    Number(btn4p);
                    break;
                case Keys.G:
                    Number(btn5p);
                    break;
                case Keys.H:
                    Number(btn6p);
                    break;
                case Keys.J:
                    Number(btn7p);
                    break;
                case Keys.K:
                    Number(btn8p);
                    break;
                case Keys.L:
                    Number(btn9p);
                    break;
                case Keys.Z:
                    Number(btn10p);
                    break;
                case Keys.X:
                    Number(btn11p);
                    break;
                case Keys.C:
                    Number(btn12p);
                    break;
                case Keys.V:
                    Number(btn13p);
                    break;
                case Keys.B:
                    Number(btn14p);
                    break;
                case Keys.N:
                    Number(btn15p);
                    break;
                case Keys.M:
                    Number(btn16p);
                    break;
                
                case Keys.D0:
                    Number(btnAutoseq);
                    break;
                case Keys.D1:
                    Number(btn1);
                    break;
                case Keys.D2:
                    Number(btn2);
                    break;
                case Keys.D3:
                    Number(btn3);
                    break;
                case Keys.D4:
                    Number(btn4);
                    break;
                case Keys.D5:
                    Number(btn5);
                    break;
                case Keys.D6:
                    Number(btn6);
                    break;
                case Keys.D7:
                    Number(btn7);
                    break;
                case Keys.D8:
                    Number(btn8);
                    break;
                case Keys.D9:
                    Number(btn9);
                    break;
                case Keys.Q:
                    Number(btn10);
                    break;
                case Keys.W:
                    Number(btn11);
                    break;
                case Keys.E:
                    Number(btn12);
                    break;
                case Keys.R:
                    Number(btn13);
                    break;
                case Keys.T:
                    Number(btn14);
                    break;
                case Keys.Y:
                    Number(btn15);
                    break;
                case Keys.U:
                    Number(btn16);
                    break;

                case Keys.Return:
                    Number(btnEnter);
                    break;
                //四角予約機能 F1,F2,F3,F4
                case Keys.F1:
                    Number(btn4a);
                    break;
                case Keys.F2:
                    Number(btn4b);
                    break;
                case Keys.F3:
                    Number(btn4c);
                    break;
                case Keys.F4:
                    Number(btn4d);
                    break;
                case Keys.F5:
                    Number(btn6a);
                    break;
                case Keys.F6:
                    Number(btn6b);
                    break;
                case Keys.F7:
                    Number(btn6c);
                    break;
                case Keys.F8:
                    Number(btn9a);
                    break;
                case Keys.F9:
                    Number(btn9b);
                    break;
                case Keys.I:
                    Number(btn12a);
                    break;
                case Keys.O:
                    Number(btn12b);
                    break;
                case Keys.P:
                    Number(btn16a);
                    break;


                case Keys.Escape:
                    Number(btnSetting);
                    break;
 
                case Keys.NumPad6:
                    Direction(btnAuto);
                    break;

                case Keys.Left:
                    Direction(btnLeft);
                    break;

                case Keys.Right:
                    Direction(btnRight);
                    break;

                case Keys.Up:
                    Direction(btnUp);
                    break;

                case Keys.Down:
                    Direction(btnDown);
                    break;

                case Keys.NumPad4:
                    Direction(btnFar);
                    break;

                case Keys.NumPad5:
                    Direction(btnNear);
                    break;

                case Keys.Prior:
                    Direction(btnTele);
                    break;

                case Keys.Next:
                    Direction(btnWide);
                    break;

                case Keys.NumPad1:
                    Direction(btnIrisPlus);
                    break;

                case Keys.NumPad2:
                    Direction(btnIrisMinus);
                    break;
            }
            // This is set even when no case matched, so an unmapped key also blocks further sends
            // until KeyUp.
            _sendData = 1;
        }

        /// <summary>
        /// 方向決済後のリセット用処理
        /// </summary>
        private void frmRemoteControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Cleared before the socket check, so the repeat block lifts even when no connection
            // exists.
            _sendData = 0;
            if (_socket == null)
            {
                return;
            }
            // Any key release clears _blockKeys. After either key of a chord is let go, the next
            // press starts a fresh sequence.
            _blockKeys.Clear();
            _keyManager.Remove(e.KeyCode);
            // Only keys that started a continuous action in Direction get a release frame. Keys
            // handled by Number already sent both halves on the press.
            switch (e.KeyCode)
            {
                                case Keys.Left:
                                    BtnUp(btnLeft);
                                    break;

                                case Keys.Right:
                                    BtnUp(btnRight);
                                    break;

                                case Keys.Up:
                                    BtnUp(btnUp);
                                    break;

                                case Keys.Down:
                                    BtnUp(btnDown);
                                    break;

                                case Keys.NumPad4:
                                    BtnUp(btnFar);
                                    break;

                                case Keys.NumPad5:
                                    BtnUp(btnNear);
                                    break;

                                case Keys.Prior:
                                    BtnUp(btnTele);
                                    break;

                                case Keys.Next:
                                    BtnUp(btnWide);
                                    break;
 
                                case Keys.NumPad6:
                                    BtnUp(btnAuto);
                                    break;

                                case Keys.NumPad1:
                                    BtnUp(btnIrisPlus);
                                    break;
                
                                case Keys.NumPad2:
                                    BtnUp(btnIrisMinus);
                                    break;
                            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 接続ボタン
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Clears focus so that later keystrokes go to the form handlers and not to the button.
            ActiveControl = null;
            // A new socket is created only for a connect click. ConnectAsync then decides the
            // action from the button text.
            if (btnConnect.Text == "接続")
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Must be cleared before the task starts, or Connecting would exit at once and show no
            // progress.
            _roop = false;
            // Blocks a second toggle while one is running. ConnectAsync re-enables the button
            // through Invoke on every path.
            btnConnect.Enabled = false;
            Task.Factory.StartNew(ConnectAsync);
        }

        /// <summary>
        /// 接続中の処理
        /// </summary>
        private void ConnectAsync()
        {
            try
            {
                // Runs as a separate task so that the dots keep updating while this task blocks in
                // WaitOne below.
                Task.Factory.StartNew(Connecting);

                if (btnConnect.Text == "接続")
                {
                    // The host string comes straight from txbIP and the port is fixed at 29000.
                    var asynctask = _socket.BeginConnect(txbIP.Text, 29000,null,null);
                    // Waits at most 5000 ms. A timeout throws, so it shares the failure path in
                    // the catch block.
                    bool success = asynctask.AsyncWaitHandle.WaitOne(5000, true);
                    if (!success)
                    {
                        throw new ApplicationException(); 
                    }
                    // EndConnect raises any connection error, such as a refused connection, and
                    // that error also lands in the catch block.
                    _socket.EndConnect(asynctask);
                    // Setting this stops the animation loop, which then clears lblOperate.
                    _roop = true;
                    // Control updates are marshalled to the UI thread because this code runs on a
                    // worker task.
                    Invoke(new Action(() =>
                    {
                        btnConnect.Enabled = true;
                        btnConnect.Text = "切断";
                        txbIP.Enabled = false;
                    }));
                }
                else
                {
                    // The disconnect branch also stops the animation before closing the socket.
                    _roop = true;
                    if (_lblConnecting != null)
                    {
                        _lblConnecting.BackColor = Color.LightGray;
                    }
                    _socket.Close();
                    // After this, every handler's null check treats the form as disconnected, and
                    // the next connect click builds a new socket.
                    _socket = null;
                    Invoke(new Action(() =>
                    {
                        btnConnect.Enabled = true;
                        btnConnect.Text = "接続";
                        txbIP.Enabled = true;
                    }));
                }
            }
            catch (Exception)
            {
                _roop = true;
                // Connecting sleeps 300 ms between checks of _roop and clears lblOperate when it
                // exits. Waiting 350 ms lets that clearing happen before the error text is
                // written, so the error message is not wiped.
                Thread.Sleep(350);
                Invoke(new Action(() =>
                {
                    lblOperate.Text = "接続できません。IPアドレス/ネットワークの接続を確認して下さい。";
                }));
                // Closing the socket and setting it to null means the next connect click creates a
                // fresh socket.
                _socket.Close();
                _socket = null;
                Invoke(new Action(() =>
                {
                    // The button text is left as "接続", so the next click retries the connect.
                    btnConnect.Enabled = true;
                    txbIP.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// 【接続中】を非同期表示
        /// </summary>
        private void Connecting()
        {
            // The dots build up across iterations, from "接続中." to "接続中....." over five steps of
            // 300 ms, and then the builder is cleared to start again.
            var sb = new StringBuilder();
            while (!_roop)
            {
                for (int i = 0; i < 5; i++)
                {
                    // Checking inside the inner loop stops the animation within one 300 ms step
                    // instead of after all five.
                    if (_roop)
                    {
                        break;
                    }
                    // Invoke blocks until the UI thread has run the lambda, so each Append
                    // completes before the next one.
                    Invoke(new Action(() => lblOperate.Text = "接続中" + sb.Append(".")));
                    Thread.Sleep(300);
                }
                sb.Clear();
            }
            // Runs once _roop is set, so the label is cleared whichever way ConnectAsync finished.
            Invoke(new Action(() => lblOperate.Text = ""));
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
        }

        private void txbIP_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ページ選択の連続送信
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
            _stopContinuous = false;
            // textBox1 defaults to "2000", so by default each page switch is followed by a 2000 ms
            // pause.
            var interval = int.Parse(textBox1.Text);
            // Alternates simulated A and S presses, which select page 1 and page 2 through the
            // keyboard handler, until button2 sets _stopContinuous. The flag is checked only once
            // per A/S pair.
            Task.Factory.StartNew(() =>
            {
                while (!_stopContinuous)
                {
                    frmRemoteControl_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    Thread.Sleep(interval);
                    frmRemoteControl_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    Thread.Sleep(interval);
                }
            });
        }

        /// <summary>
        /// 連続送信の停止
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The loop in button1_Click sees this flag only at the top of its next iteration, so
            // up to one more A/S pair may still run.
            _stopContinuous = true;
        }

        /// <summary>
        /// フォームがアクティブになったときの処理
        /// </summary>
        private void frmRemoteControl_Activated(object sender, EventArgs e)
        {
            // Leaves no control focused, so key presses reach the form's key handlers instead of
            // typing into txbIP or pressing a focused button.
            ActiveControl = null;
        }

        /// <summary>
        /// PTZプリセット移動
        /// </summary>
        private void btnPtzMove_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = null;
                if (_socket == null)
                {
                    return;
                }
                // The preset is zero-padded to four decimal digits and split into pairs. For
                // example, 123 becomes "0123", giving high 1 and low 23; 256 becomes "0256",
                // giving high 2 and low 56. Each byte holds two decimal digits, not a binary split
                // of the number.
                var preset = int.Parse(numPtzMove.Value.ToString()).ToString("0000");
                var high = Convert.ToByte(preset.Substring(0, 2));
                var low = Convert.ToByte(preset.Substring(2, 2));
                // Unlike the other frames, this one is built into a local array and does not touch
                // _data.
                var data = new byte[]{0x00, 0x70, high, low};
                _socket.Send(data, 0, data.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        private void btnFar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components holds timer1; base.Dispose then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Page and channel labels get Click only, which
        /// leads to Number. Zoom, focus, iris and arrow labels get MouseDown and MouseUp for the
        /// press and release frames. btnEnter, btnSetting and the PTZ arrows get all three.
        /// numPtzMove allows values from 0 to 256. btn6a, btn6b and btn6c start disabled, and
        /// button1, button2 and textBox1 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(frmRemoteControl));
            panel1 = new Panel();
            groupBox6 = new GroupBox();
            numPtzMove = new NumericUpDown();
            btnPtzMove = new Button();
            groupBox4 = new GroupBox();
            btnPtzDown = new Clabel();
            btnPtzLeft = new Clabel();
            btnPtzUp = new Clabel();
            btnPtzRight = new Clabel();
            groupBox5 = new GroupBox();
            btnEnter = new Clabel();
            btnSetting = new Clabel();
            btnTele = new Clabel();
            btnRight = new Clabel();
            btnWide = new Clabel();
            btnDownRight = new Clabel();
            btnUpRight = new Clabel();
            btnUp = new Clabel();
            btnDown = new Clabel();
            btnLeft = new Clabel();
            btnUpLeft = new Clabel();
            btnDownLeft = new Clabel();
            groupBox3 = new GroupBox();
            btn1p = new Clabel();
            btn16p = new Clabel();
            btn6p = new Clabel();
            btn15p = new Clabel();
            btn3p = new Clabel();
            btn14p = new Clabel();
            btn7p = new Clabel();
            btn13p = new Clabel();
            btn8p = new Clabel();
            btn12p = new Clabel();
            btn4p = new Clabel();
            btn11p = new Clabel();
            btn2p = new Clabel();
            btn10p = new Clabel();
            btn5p = new Clabel();
            btn9p = new Clabel();
            lblOperate = new Label();
            btnConnect = new Button();
            txbIP = new TextBox();
            groupBox2 = new GroupBox();
            btnIrisMinus = new Clabel();
            btnAuto = new Clabel();
            btnFar = new Clabel();
            textBox1 = new TextBox();
            btnIrisPlus = new Clabel();
            button2 = new Button();
            btnNear = new Clabel();
            button1 = new Button();
            groupBox1 = new GroupBox();
            btn1 = new Clabel();
            btn16 = new Clabel();
            btn15 = new Clabel();
            btn14 = new Clabel();
            btn13 = new Clabel();
            btn12 = new Clabel();
            btn11 = new Clabel();
            btn10 = new Clabel();
            btn9 = new Clabel();
            btnAutoseq = new Clabel();
            btn5 = new Clabel();
            btn9b = new Clabel();
            btn6a = new Clabel();
            btn12a = new Clabel();
            btn4a = new Clabel();
            btn12b = new Clabel();
            btn6b = new Clabel();
            btn16a = new Clabel();
            btn2 = new Clabel();
            btn6c = new Clabel();
            btn4 = new Clabel();
            btn9a = new Clabel();
            btn8 = new Clabel();
            btn7 = new Clabel();
            btn4d = new Clabel();
            btn3 = new Clabel();
            btn4b = new Clabel();
            btn6 = new Clabel();
            btn4c = new Clabel();
            timer1 = new System.Windows.Forms.Timer(components);
            label2 = new Label();
            panel1.SuspendLayout();
            groupBox6.SuspendLayout();
            ((ISupportInitialize)numPtzMove).BeginInit();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Ivory;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(groupBox6);
            panel1.Controls.Add(groupBox4);
            panel1.Controls.Add(groupBox5);
            panel1.Controls.Add(groupBox3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(lblOperate);
            panel1.Controls.Add(btnConnect);
            panel1.Controls.Add(txbIP);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(groupBox1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(689, 500);
            panel1.TabIndex = 62;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(numPtzMove);
            groupBox6.Controls.Add(btnPtzMove);
            groupBox6.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            groupBox6.Location = new Point(195, 412);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(194, 83);
            groupBox6.TabIndex = 39;
            groupBox6.TabStop = false;
            groupBox6.Text = "PTZプリセットNo.";
            // 
            // numPtzMove
            // 
            numPtzMove.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            numPtzMove.Location = new Point(26, 32);
            numPtzMove.Maximum = new decimal(new int[] {256, 0, 0, 0});
            numPtzMove.Name = "numPtzMove";
            numPtzMove.Size = new Size(81, 28);
            numPtzMove.TabIndex = 33;
            numPtzMove.TextAlign = HorizontalAlignment.Right;
            // 
            // btnPtzMove
            // 
            btnPtzMove.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnPtzMove.Location = new Point(113, 32);
            btnPtzMove.Margin = new Padding(3, 4, 3, 4);
            btnPtzMove.Name = "btnPtzMove";
            btnPtzMove.Size = new Size(56, 28);
            btnPtzMove.TabIndex = 32;
            btnPtzMove.Text = "移動";
            btnPtzMove.UseVisualStyleBackColor = true;
            btnPtzMove.Click += btnPtzMove_Click;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(btnPtzDown);
            groupBox4.Controls.Add(btnPtzLeft);
            groupBox4.Controls.Add(btnPtzUp);
            groupBox4.Controls.Add(btnPtzRight);
            groupBox4.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            groupBox4.Location = new Point(193, 287);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(191, 119);
            groupBox4.TabIndex = 25;
            groupBox4.TabStop = false;
            groupBox4.Text = "PTZ操作枠選択";
            // 
            // btnPtzDown
            // 
            btnPtzDown.BackColor = Color.LightGray;
            btnPtzDown.BorderStyle = BorderStyle.FixedSingle;
            btnPtzDown.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnPtzDown.Location = new Point(72, 68);
            btnPtzDown.Margin = new Padding(1, 1, 1, 31);
            btnPtzDown.Name = "btnPtzDown";
            btnPtzDown.Size = new Size(47, 47);
            btnPtzDown.TabIndex = 18;
            btnPtzDown.Text = "↓\r\n(Ctrl+)";
            btnPtzDown.TextAlign = ContentAlignment.MiddleCenter;
            btnPtzDown.Click += Btn_Click;
            btnPtzDown.MouseDown += Direction_MouseDown;
            btnPtzDown.MouseUp += Direction_MouseUp;
            // 
            // btnPtzLeft
            // 
            btnPtzLeft.BackColor = Color.LightGray;
            btnPtzLeft.BorderStyle = BorderStyle.FixedSingle;
            btnPtzLeft.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnPtzLeft.Location = new Point(24, 45);
            btnPtzLeft.Margin = new Padding(1, 1, 1, 31);
            btnPtzLeft.Name = "btnPtzLeft";
            btnPtzLeft.Size = new Size(47, 47);
            btnPtzLeft.TabIndex = 19;
            btnPtzLeft.Text = "←\r\n(Ctrl+)";
            btnPtzLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnPtzLeft.Click += Btn_Click;
            btnPtzLeft.MouseDown += Direction_MouseDown;
            btnPtzLeft.MouseUp += Direction_MouseUp;
            // 
            // btnPtzUp
            // 
            btnPtzUp.BackColor = Color.LightGray;
            btnPtzUp.BorderStyle = BorderStyle.FixedSingle;
            btnPtzUp.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnPtzUp.Location = new Point(72, 20);
            btnPtzUp.Margin = new Padding(1, 1, 1, 31);
            btnPtzUp.Name = "btnPtzUp";
            btnPtzUp.Size = new Size(47, 47);
            btnPtzUp.TabIndex = 16;
            btnPtzUp.Text = "↑\r\n(Ctrl+)";
            btnPtzUp.TextAlign = ContentAlignment.MiddleCenter;
            btnPtzUp.Click += Btn_Click;
            btnPtzUp.MouseDown += Direction_MouseDown;
            btnPtzUp.MouseUp += Direction_MouseUp;
            // 
            // btnPtzRight
            // 
            btnPtzRight.BackColor = Color.LightGray;
            btnPtzRight.BorderStyle = BorderStyle.FixedSingle;
            btnPtzRight.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnPtzRight.Location = new Point(120, 45);
            btnPtzRight.Margin = new Padding(1, 1, 1, 31);
            btnPtzRight.Name = "btnPtzRight";
            btnPtzRight.Size = new Size(47, 47);
            btnPtzRight.TabIndex = 15;
            btnPtzRight.Text = "→\r\n(Ctrl+)";
            btnPtzRight.TextAlign = ContentAlignment.MiddleCenter;
            btnPtzRight.Click += Btn_Click;
            btnPtzRight.MouseDown += Direction_MouseDown;
            btnPtzRight.MouseUp += Direction_MouseUp;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(btnEnter);
            groupBox5.Controls.Add(btnSetting);
            groupBox5.Controls.Add(btnTele);
            groupBox5.Controls.Add(btnRight);
            groupBox5.Controls.Add(btnWide);
            groupBox5.Controls.Add(btnDownRight);
            groupBox5.Controls.Add(btnUpRight);
            groupBox5.Controls.Add(btnUp);
            groupBox5.Controls.Add(btnDown);
            groupBox5.Controls.Add(btnLeft);
            groupBox5.Controls.Add(btnUpLeft);
            groupBox5.Controls.Add(btnDownLeft);
            groupBox5.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            groupBox5.Location = new Point(395, 287);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(280, 208);
            groupBox5.TabIndex = 38;
            groupBox5.TabStop = false;
            groupBox5.Text = "PTZ操作／メニュー操作";
            // 
            // btnEnter
            // 
            btnEnter.BackColor = Color.LightGray;
            btnEnter.BorderStyle = BorderStyle.FixedSingle;
            btnEnter.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnEnter.Location = new Point(169, 129);
            btnEnter.Margin = new Padding(1, 1, 1, 31);
            btnEnter.Name = "btnEnter";
            btnEnter.Size = new Size(47, 47);
            btnEnter.TabIndex = 21;
            btnEnter.Text = "決定\r\n(END)";
            btnEnter.TextAlign = ContentAlignment.MiddleCenter;
            btnEnter.Click += Btn_Click;
            btnEnter.MouseDown += Direction_MouseDown;
            btnEnter.MouseUp += Direction_MouseUp;
            // 
            // btnSetting
            // 
            btnSetting.BackColor = Color.LightGray;
            btnSetting.BorderStyle = BorderStyle.FixedSingle;
            btnSetting.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnSetting.Location = new Point(218, 129);
            btnSetting.Margin = new Padding(1, 1, 1, 31);
            btnSetting.Name = "btnSetting";
            btnSetting.Size = new Size(47, 47);
            btnSetting.TabIndex = 10;
            btnSetting.Text = "設定\r\n(ESC)";
            btnSetting.TextAlign = ContentAlignment.MiddleCenter;
            btnSetting.Click += Btn_Click;
            btnSetting.MouseDown += Direction_MouseDown;
            btnSetting.MouseUp += Direction_MouseUp;
            // 
            // btnTele
            // 
            btnTele.BackColor = Color.LightGray;
            btnTele.BorderStyle = BorderStyle.FixedSingle;
            btnTele.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnTele.Location = new Point(169, 33);
            btnTele.Margin = new Padding(1, 50, 1, 31);
            btnTele.Name = "btnTele";
            btnTele.Size = new Size(47, 47);
            btnTele.TabIndex = 22;
            btnTele.Text = "Ｔｅｌｅ\r\n(PUp)";
            btnTele.TextAlign = ContentAlignment.MiddleCenter;
            btnTele.MouseDown += Direction_MouseDown;
            btnTele.MouseUp += Direction_MouseUp;
            // 
            // btnRight
            // 
            btnRight.BackColor = Color.LightGray;
            btnRight.BorderStyle = BorderStyle.FixedSingle;
            btnRight.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnRight.Location = new Point(111, 81);
            btnRight.Margin = new Padding(1, 1, 1, 31);
            btnRight.Name = "btnRight";
            btnRight.Size = new Size(47, 47);
            btnRight.TabIndex = 15;
            btnRight.Text = "→";
            btnRight.TextAlign = ContentAlignment.MiddleCenter;
            btnRight.Click += btnRight_Click;
            btnRight.MouseDown += Direction_MouseDown;
            btnRight.MouseUp += Direction_MouseUp;
            // 
            // btnWide
            // 
            btnWide.BackColor = Color.LightGray;
            btnWide.BorderStyle = BorderStyle.FixedSingle;
            btnWide.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnWide.Location = new Point(218, 33);
            btnWide.Margin = new Padding(1, 1, 1, 31);
            btnWide.Name = "btnWide";
            btnWide.Size = new Size(47, 47);
            btnWide.TabIndex = 14;
            btnWide.Text = "Ｗｉｄｅ\r\n(PDown)";
            btnWide.TextAlign = ContentAlignment.MiddleCenter;
            btnWide.MouseDown += Direction_MouseDown;
            btnWide.MouseUp += Direction_MouseUp;
            // 
            // btnDownRight
            // 
            btnDownRight.BackColor = Color.LightGray;
            btnDownRight.BorderStyle = BorderStyle.FixedSingle;
            btnDownRight.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnDownRight.Location = new Point(111, 129);
            btnDownRight.Margin = new Padding(1, 1, 1, 31);
            btnDownRight.Name = "btnDownRight";
            btnDownRight.Size = new Size(47, 47);
            btnDownRight.TabIndex = 15;
            btnDownRight.Text = "＼";
            btnDownRight.TextAlign = ContentAlignment.MiddleCenter;
            btnDownRight.MouseDown += Direction_MouseDown;
            btnDownRight.MouseUp += Direction_MouseUp;
            // 
            // btnUpRight
            // 
            btnUpRight.BackColor = Color.LightGray;
            btnUpRight.BorderStyle = BorderStyle.FixedSingle;
            btnUpRight.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnUpRight.Location = new Point(111, 33);
            btnUpRight.Margin = new Padding(1, 1, 1, 31);
            btnUpRight.Name = "btnUpRight";
            btnUpRight.Size = new Size(47, 47);
            btnUpRight.TabIndex = 15;
            btnUpRight.Text = "／";
            btnUpRight.TextAlign = ContentAlignment.MiddleCenter;
            btnUpRight.MouseDown += Direction_MouseDown;
            btnUpRight.MouseUp += Direction_MouseUp;
            // 
            // btnUp
            // 
            btnUp.BackColor = Color.LightGray;
            btnUp.BorderStyle = BorderStyle.FixedSingle;
            btnUp.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnUp.Location = new Point(63, 33);
            btnUp.Margin = new Padding(1, 1, 1, 31);
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(47, 47);
            btnUp.TabIndex = 16;
            btnUp.Text = "↑";
            btnUp.TextAlign = ContentAlignment.MiddleCenter;
            btnUp.MouseDown += Direction_MouseDown;
            btnUp.MouseUp += Direction_MouseUp;
            // 
            // btnDown
            // 
            btnDown.BackColor = Color.LightGray;
            btnDown.BorderStyle = BorderStyle.FixedSingle;
            btnDown.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnDown.Location = new Point(63, 129);
            btnDown.Margin = new Padding(1, 1, 1, 31);
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(47, 47);
            btnDown.TabIndex = 18;
            btnDown.Text = "↓";
            btnDown.TextAlign = ContentAlignment.MiddleCenter;
            btnDown.MouseDown += Direction_MouseDown;
            btnDown.MouseUp += Direction_MouseUp;
            // 
            // btnLeft
            // 
            btnLeft.BackColor = Color.LightGray;
            btnLeft.BorderStyle = BorderStyle.FixedSingle;
            btnLeft.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnLeft.Location = new Point(15, 81);
            btnLeft.Margin = new Padding(1, 1, 1, 31);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new Size(47, 47);
            btnLeft.TabIndex = 19;
            btnLeft.Text = "←";
            btnLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnLeft.Click += btnLeft_Click;
            btnLeft.MouseDown += Direction_MouseDown;
            btnLeft.MouseUp += Direction_MouseUp;
            // 
            // btnUpLeft
            // 
            btnUpLeft.BackColor = Color.LightGray;
            btnUpLeft.BorderStyle = BorderStyle.FixedSingle;
            btnUpLeft.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnUpLeft.Location = new Point(15, 33);
            btnUpLeft.Margin = new Padding(1, 1, 1, 31);
            btnUpLeft.Name = "btnUpLeft";
            btnUpLeft.Size = new Size(47, 47);
            btnUpLeft.TabIndex = 19;
            btnUpLeft.Text = "＼";
            btnUpLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnUpLeft.MouseDown += Direction_MouseDown;
            btnUpLeft.MouseUp += Direction_MouseUp;
            // 
            // btnDownLeft
            // 
            btnDownLeft.BackColor = Color.LightGray;
            btnDownLeft.BorderStyle = BorderStyle.FixedSingle;
            btnDownLeft.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnDownLeft.Location = new Point(15, 129);
            btnDownLeft.Margin = new Padding(1, 1, 1, 31);
            btnDownLeft.Name = "btnDownLeft";
            btnDownLeft.Size = new Size(47, 47);
            btnDownLeft.TabIndex = 19;
            btnDownLeft.Text = "／";
            btnDownLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnDownLeft.MouseDown += Direction_MouseDown;
            btnDownLeft.MouseUp += Direction_MouseUp;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(btn1p);
            groupBox3.Controls.Add(btn16p);
            groupBox3.Controls.Add(btn6p);
            groupBox3.Controls.Add(btn15p);
            groupBox3.Controls.Add(btn3p);
            groupBox3.Controls.Add(btn14p);
            groupBox3.Controls.Add(btn7p);
            groupBox3.Controls.Add(btn13p);
            groupBox3.Controls.Add(btn8p);
            groupBox3.Controls.Add(btn12p);
            groupBox3.Controls.Add(btn4p);
            groupBox3.Controls.Add(btn11p);
            groupBox3.Controls.Add(btn2p);
            groupBox3.Controls.Add(btn10p);
            groupBox3.Controls.Add(btn5p);
            groupBox3.Controls.Add(btn9p);
            groupBox3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            groupBox3.Location = new Point(16, 54);
            groupBox3.Margin = new Padding(3, 4, 3, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(3, 4, 3, 4);
            groupBox3.Size = new Size(223, 231);
            groupBox3.TabIndex = 34;
            groupBox3.TabStop = false;
            groupBox3.Text = "ページ選択";
            // 
            // btn1p
            // 
            btn1p.BackColor = Color.LightGray;
            btn1p.BorderStyle = BorderStyle.FixedSingle;
            btn1p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn1p.Location = new Point(16, 18);
            btn1p.Margin = new Padding(1, 50, 1, 31);
            btn1p.Name = "btn1p";
            btn1p.Size = new Size(47, 47);
            btn1p.TabIndex = 28;
            btn1p.Text = "１\r\n(A)";
            btn1p.TextAlign = ContentAlignment.MiddleCenter;
            btn1p.Click += Btn_Click;
            // 
            // btn16p
            // 
            btn16p.BackColor = Color.LightGray;
            btn16p.BorderStyle = BorderStyle.FixedSingle;
            btn16p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn16p.Location = new Point(160, 174);
            btn16p.Margin = new Padding(1, 50, 1, 31);
            btn16p.Name = "btn16p";
            btn16p.Size = new Size(47, 47);
            btn16p.TabIndex = 1;
            btn16p.Text = "１６\r\n(M)";
            btn16p.TextAlign = ContentAlignment.MiddleCenter;
            btn16p.Click += Btn_Click;
            // 
            // btn6p
            // 
            btn6p.BackColor = Color.LightGray;
            btn6p.BorderStyle = BorderStyle.FixedSingle;
            btn6p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn6p.Location = new Point(64, 70);
            btn6p.Margin = new Padding(1, 50, 1, 31);
            btn6p.Name = "btn6p";
            btn6p.Size = new Size(47, 47);
            btn6p.TabIndex = 27;
            btn6p.Text = "６\r\n(H)";
            btn6p.TextAlign = ContentAlignment.MiddleCenter;
            btn6p.Click += Btn_Click;
            // 
            // btn15p
            // 
            btn15p.BackColor = Color.LightGray;
            btn15p.BorderStyle = BorderStyle.FixedSingle;
            btn15p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn15p.Location = new Point(112, 174);
            btn15p.Margin = new Padding(1, 50, 1, 31);
            btn15p.Name = "btn15p";
            btn15p.Size = new Size(47, 47);
            btn15p.TabIndex = 1;
            btn15p.Text = "１５\r\n(N)";
            btn15p.TextAlign = ContentAlignment.MiddleCenter;
            btn15p.Click += Btn_Click;
            // 
            // btn3p
            // 
            btn3p.BackColor = Color.LightGray;
            btn3p.BorderStyle = BorderStyle.FixedSingle;
            btn3p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn3p.Location = new Point(112, 18);
            btn3p.Margin = new Padding(1, 50, 1, 31);
            btn3p.Name = "btn3p";
            btn3p.Size = new Size(47, 47);
            btn3p.TabIndex = 27;
            btn3p.Text = "３\r\n(D)";
            btn3p.TextAlign = ContentAlignment.MiddleCenter;
            btn3p.Click += Btn_Click;
            // 
            // btn14p
            // 
            btn14p.BackColor = Color.LightGray;
            btn14p.BorderStyle = BorderStyle.FixedSingle;
            btn14p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn14p.Location = new Point(64, 174);
            btn14p.Margin = new Padding(1, 50, 1, 31);
            btn14p.Name = "btn14p";
            btn14p.Size = new Size(47, 47);
            btn14p.TabIndex = 1;
            btn14p.Text = "１４\r\n(B)";
            btn14p.TextAlign = ContentAlignment.MiddleCenter;
            btn14p.Click += Btn_Click;
            // 
            // btn7p
            // 
            btn7p.BackColor = Color.LightGray;
            btn7p.BorderStyle = BorderStyle.FixedSingle;
            btn7p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn7p.Location = new Point(112, 70);
            btn7p.Margin = new Padding(1, 1, 1, 31);
            btn7p.Name = "btn7p";
            btn7p.Size = new Size(47, 47);
            btn7p.TabIndex = 20;
            btn7p.Text = "７\r\n(J)";
            btn7p.TextAlign = ContentAlignment.MiddleCenter;
            btn7p.Click += Btn_Click;
            // 
            // btn13p
            // 
            btn13p.BackColor = Color.LightGray;
            btn13p.BorderStyle = BorderStyle.FixedSingle;
            btn13p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn13p.Location = new Point(16, 174);
            btn13p.Margin = new Padding(1, 50, 1, 31);
            btn13p.Name = "btn13p";
            btn13p.Size = new Size(47, 47);
            btn13p.TabIndex = 1;
            btn13p.Text = "１３\r\n(V)";
            btn13p.TextAlign = ContentAlignment.MiddleCenter;
            btn13p.Click += Btn_Click;
            // 
            // btn8p
            // 
            btn8p.BackColor = Color.LightGray;
            btn8p.BorderStyle = BorderStyle.FixedSingle;
            btn8p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn8p.Location = new Point(160, 70);
            btn8p.Margin = new Padding(1, 1, 1, 31);
            btn8p.Name = "btn8p";
            btn8p.Size = new Size(47, 47);
            btn8p.TabIndex = 12;
            btn8p.Text = "８\r\n(K)";
            btn8p.TextAlign = ContentAlignment.MiddleCenter;
            btn8p.Click += Btn_Click;
            // 
            // btn12p
            // 
            btn12p.BackColor = Color.LightGray;
            btn12p.BorderStyle = BorderStyle.FixedSingle;
            btn12p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn12p.Location = new Point(160, 122);
            btn12p.Margin = new Padding(1, 50, 1, 31);
            btn12p.Name = "btn12p";
            btn12p.Size = new Size(47, 47);
            btn12p.TabIndex = 1;
            btn12p.Text = "１２\r\n(C)";
            btn12p.TextAlign = ContentAlignment.MiddleCenter;
            btn12p.Click += Btn_Click;
            // 
            // btn4p
            // 
            btn4p.BackColor = Color.LightGray;
            btn4p.BorderStyle = BorderStyle.FixedSingle;
            btn4p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn4p.Location = new Point(160, 18);
            btn4p.Margin = new Padding(1, 50, 1, 31);
            btn4p.Name = "btn4p";
            btn4p.Size = new Size(47, 47);
            btn4p.TabIndex = 28;
            btn4p.Text = "４\r\n(F)";
            btn4p.TextAlign = ContentAlignment.MiddleCenter;
            btn4p.Click += Btn_Click;
            // 
            // btn11p
            // 
            btn11p.BackColor = Color.LightGray;
            btn11p.BorderStyle = BorderStyle.FixedSingle;
            btn11p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn11p.Location = new Point(112, 122);
            btn11p.Margin = new Padding(1, 50, 1, 31);
            btn11p.Name = "btn11p";
            btn11p.Size = new Size(47, 47);
            btn11p.TabIndex = 1;
            btn11p.Text = "１１\r\n(X)";
            btn11p.TextAlign = ContentAlignment.MiddleCenter;
            btn11p.Click += Btn_Click;
            // 
            // btn2p
            // 
            btn2p.BackColor = Color.LightGray;
            btn2p.BorderStyle = BorderStyle.FixedSingle;
            btn2p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn2p.Location = new Point(64, 18);
            btn2p.Margin = new Padding(1, 1, 1, 31);
            btn2p.Name = "btn2p";
            btn2p.Size = new Size(47, 47);
            btn2p.TabIndex = 9;
            btn2p.Text = "２\r\n(S)";
            btn2p.TextAlign = ContentAlignment.MiddleCenter;
            btn2p.Click += Btn_Click;
            // 
            // btn10p
            // 
            btn10p.BackColor = Color.LightGray;
            btn10p.BorderStyle = BorderStyle.FixedSingle;
            btn10p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn10p.Location = new Point(64, 122);
            btn10p.Margin = new Padding(1, 50, 1, 31);
            btn10p.Name = "btn10p";
            btn10p.Size = new Size(47, 47);
            btn10p.TabIndex = 1;
            btn10p.Text = "１０\r\n(Z)";
            btn10p.TextAlign = ContentAlignment.MiddleCenter;
            btn10p.Click += Btn_Click;
            // 
            // btn5p
            // 
            btn5p.BackColor = Color.LightGray;
            btn5p.BorderStyle = BorderStyle.FixedSingle;
            btn5p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn5p.Location = new Point(16, 70);
            btn5p.Margin = new Padding(1, 1, 1, 31);
            btn5p.Name = "btn5p";
            btn5p.Size = new Size(47, 47);
            btn5p.TabIndex = 9;
            btn5p.Text = "５\r\n(G)";
            btn5p.TextAlign = ContentAlignment.MiddleCenter;
            btn5p.Click += Btn_Click;
            // 
            // btn9p
            // 
            btn9p.BackColor = Color.LightGray;
            btn9p.BorderStyle = BorderStyle.FixedSingle;
            btn9p.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn9p.Location = new Point(16, 122);
            btn9p.Margin = new Padding(1, 50, 1, 31);
            btn9p.Name = "btn9p";
            btn9p.Size = new Size(47, 47);
            btn9p.TabIndex = 1;
            btn9p.Text = "９\r\n(L)";
            btn9p.TextAlign = ContentAlignment.MiddleCenter;
            btn9p.Click += Btn_Click;
            // 
            // lblOperate
            // 
            lblOperate.AutoSize = true;
            lblOperate.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblOperate.Location = new Point(282, 27);
            lblOperate.Name = "label1";
            lblOperate.Size = new Size(53, 19);
            lblOperate.TabIndex = 33;
            lblOperate.Text = "label1";
            // 
            // btnConnect
            // 
            btnConnect.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnConnect.Location = new Point(195, 19);
            btnConnect.Margin = new Padding(3, 4, 3, 4);
            btnConnect.Name = "btnConnect";
            btnConnect.Size = new Size(75, 29);
            btnConnect.TabIndex = 32;
            btnConnect.Text = "接続";
            btnConnect.UseVisualStyleBackColor = true;
            btnConnect.Click += btnConnect_Click;
            // 
            // txbIP
            // 
            txbIP.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txbIP.Location = new Point(16, 20);
            txbIP.Margin = new Padding(3, 4, 3, 4);
            txbIP.Name = "txbIP";
            txbIP.Size = new Size(171, 27);
            txbIP.TabIndex = 31;
            txbIP.Enter += txbIP_Enter;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(btnIrisMinus);
            groupBox2.Controls.Add(btnAuto);
            groupBox2.Controls.Add(btnFar);
            groupBox2.Controls.Add(textBox1);
            groupBox2.Controls.Add(btnIrisPlus);
            groupBox2.Controls.Add(button2);
            groupBox2.Controls.Add(btnNear);
            groupBox2.Controls.Add(button1);
            groupBox2.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            groupBox2.Location = new Point(16, 293);
            groupBox2.Margin = new Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(3, 4, 3, 4);
            groupBox2.Size = new Size(171, 202);
            groupBox2.TabIndex = 30;
            groupBox2.TabStop = false;
            groupBox2.Text = "フォーカス／アイリス";
            // 
            // btnIrisMinus
            // 
            btnIrisMinus.BackColor = Color.LightGray;
            btnIrisMinus.BorderStyle = BorderStyle.FixedSingle;
            btnIrisMinus.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnIrisMinus.Location = new Point(64, 72);
            btnIrisMinus.Margin = new Padding(1, 50, 1, 31);
            btnIrisMinus.Name = "btnIrisMinus";
            btnIrisMinus.Size = new Size(47, 47);
            btnIrisMinus.TabIndex = 23;
            btnIrisMinus.Text = "Ｉｒｉｓ－\r\n(Num2)";
            btnIrisMinus.TextAlign = ContentAlignment.MiddleCenter;
            btnIrisMinus.MouseDown += Direction_MouseDown;
            btnIrisMinus.MouseUp += Direction_MouseUp;
            // 
            // btnAuto
            // 
            btnAuto.BackColor = Color.LightGray;
            btnAuto.BorderStyle = BorderStyle.FixedSingle;
            btnAuto.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnAuto.Location = new Point(113, 23);
            btnAuto.Margin = new Padding(1, 50, 1, 31);
            btnAuto.Name = "btnAuto";
            btnAuto.Size = new Size(47, 47);
            btnAuto.TabIndex = 23;
            btnAuto.Text = "Ａｕｔｏ\r\n(Num6)";
            btnAuto.TextAlign = ContentAlignment.MiddleCenter;
            btnAuto.MouseDown += Direction_MouseDown;
            btnAuto.MouseUp += Direction_MouseUp;
            // 
            // btnFar
            // 
            btnFar.BackColor = Color.LightGray;
            btnFar.BorderStyle = BorderStyle.FixedSingle;
            btnFar.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnFar.Location = new Point(15, 23);
            btnFar.Margin = new Padding(1, 50, 1, 31);
            btnFar.Name = "btnFar";
            btnFar.Size = new Size(47, 47);
            btnFar.TabIndex = 24;
            btnFar.Text = "Ｆａｒ\r\n(Num4)";
            btnFar.TextAlign = ContentAlignment.MiddleCenter;
            btnFar.Click += btnFar_Click;
            btnFar.MouseDown += Direction_MouseDown;
            btnFar.MouseUp += Direction_MouseUp;
            // 
            // textBox1
            // 
            textBox1.Location = new Point(113, 156);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(37, 23);
            textBox1.TabIndex = 37;
            textBox1.Text = "2000";
            textBox1.Visible = false;
            // 
            // btnIrisPlus
            // 
            btnIrisPlus.BackColor = Color.LightGray;
            btnIrisPlus.BorderStyle = BorderStyle.FixedSingle;
            btnIrisPlus.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnIrisPlus.Location = new Point(15, 72);
            btnIrisPlus.Margin = new Padding(1, 1, 1, 31);
            btnIrisPlus.Name = "btnIrisPlus";
            btnIrisPlus.Size = new Size(47, 47);
            btnIrisPlus.TabIndex = 17;
            btnIrisPlus.Text = "Ｉｒｉｓ＋\r\n(Num1)";
            btnIrisPlus.TextAlign = ContentAlignment.MiddleCenter;
            btnIrisPlus.MouseDown += Direction_MouseDown;
            btnIrisPlus.MouseUp += Direction_MouseUp;
            // 
            // button2
            // 
            button2.Location = new Point(68, 153);
            button2.Name = "button2";
            button2.Size = new Size(41, 31);
            button2.TabIndex = 36;
            button2.Text = "teisi";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            button2.Click += button2_Click;
            // 
            // btnNear
            // 
            btnNear.BackColor = Color.LightGray;
            btnNear.BorderStyle = BorderStyle.FixedSingle;
            btnNear.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnNear.Location = new Point(64, 23);
            btnNear.Margin = new Padding(1, 1, 1, 31);
            btnNear.Name = "btnNear";
            btnNear.Size = new Size(47, 47);
            btnNear.TabIndex = 17;
            btnNear.Text = "Ｎｅａｒ\r\n(Num5)";
            btnNear.TextAlign = ContentAlignment.MiddleCenter;
            btnNear.MouseDown += Direction_MouseDown;
            btnNear.MouseUp += Direction_MouseUp;
            // 
            // button1
            // 
            button1.Location = new Point(15, 146);
            button1.Name = "button1";
            button1.Size = new Size(47, 38);
            button1.TabIndex = 35;
            button1.Text = "renzoku";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn1);
            groupBox1.Controls.Add(btn16);
            groupBox1.Controls.Add(btn15);
            groupBox1.Controls.Add(btn14);
            groupBox1.Controls.Add(btn13);
            groupBox1.Controls.Add(btn12);
            groupBox1.Controls.Add(btn11);
            groupBox1.Controls.Add(btn10);
            groupBox1.Controls.Add(btn9);
            groupBox1.Controls.Add(btnAutoseq);
            groupBox1.Controls.Add(btn5);
            groupBox1.Controls.Add(btn9b);
            groupBox1.Controls.Add(btn6a);
            groupBox1.Controls.Add(btn12a);
            groupBox1.Controls.Add(btn4a);
            groupBox1.Controls.Add(btn12b);
            groupBox1.Controls.Add(btn6b);
            groupBox1.Controls.Add(btn16a);
            groupBox1.Controls.Add(btn2);
            groupBox1.Controls.Add(btn6c);
            groupBox1.Controls.Add(btn4);
            groupBox1.Controls.Add(btn9a);
            groupBox1.Controls.Add(btn8);
            groupBox1.Controls.Add(btn7);
            groupBox1.Controls.Add(btn4d);
            groupBox1.Controls.Add(btn3);
            groupBox1.Controls.Add(btn4b);
            groupBox1.Controls.Add(btn6);
            groupBox1.Controls.Add(btn4c);
            groupBox1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            groupBox1.Location = new Point(245, 54);
            groupBox1.Margin = new Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 4, 3, 4);
            groupBox1.Size = new Size(430, 231);
            groupBox1.TabIndex = 29;
            groupBox1.TabStop = false;
            groupBox1.Text = "チャンネル選択";
            // 
            // btn1
            // 
            btn1.BackColor = Color.LightGray;
            btn1.BorderStyle = BorderStyle.FixedSingle;
            btn1.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn1.Location = new Point(17, 18);
            btn1.Margin = new Padding(1, 50, 1, 31);
            btn1.Name = "btn1";
            btn1.Size = new Size(47, 47);
            btn1.TabIndex = 28;
            btn1.Text = "１\r\n(1)";
            btn1.TextAlign = ContentAlignment.MiddleCenter;
            btn1.Click += Btn_Click;
            // 
            // btn16
            // 
            btn16.BackColor = Color.LightGray;
            btn16.BorderStyle = BorderStyle.FixedSingle;
            btn16.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn16.Location = new Point(161, 174);
            btn16.Margin = new Padding(1, 50, 1, 31);
            btn16.Name = "btn16";
            btn16.Size = new Size(47, 47);
            btn16.TabIndex = 1;
            btn16.Text = "１６\r\n(U)";
            btn16.TextAlign = ContentAlignment.MiddleCenter;
            btn16.Click += Btn_Click;
            // 
            // btn15
            // 
            btn15.BackColor = Color.LightGray;
            btn15.BorderStyle = BorderStyle.FixedSingle;
            btn15.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn15.Location = new Point(113, 174);
            btn15.Margin = new Padding(1, 50, 1, 31);
            btn15.Name = "btn15";
            btn15.Size = new Size(47, 47);
            btn15.TabIndex = 1;
            btn15.Text = "１５\r\n(Y)";
            btn15.TextAlign = ContentAlignment.MiddleCenter;
            btn15.Click += Btn_Click;
            // 
            // btn14
            // 
            btn14.BackColor = Color.LightGray;
            btn14.BorderStyle = BorderStyle.FixedSingle;
            btn14.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn14.Location = new Point(65, 174);
            btn14.Margin = new Padding(1, 50, 1, 31);
            btn14.Name = "btn14";
            btn14.Size = new Size(47, 47);
            btn14.TabIndex = 1;
            btn14.Text = "１４\r\n(T)";
            btn14.TextAlign = ContentAlignment.MiddleCenter;
            btn14.Click += Btn_Click;
            // 
            // btn13
            // 
            btn13.BackColor = Color.LightGray;
            btn13.BorderStyle = BorderStyle.FixedSingle;
            btn13.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn13.Location = new Point(17, 174);
            btn13.Margin = new Padding(1, 50, 1, 31);
            btn13.Name = "btn13";
            btn13.Size = new Size(47, 47);
            btn13.TabIndex = 1;
            btn13.Text = "１３\r\n(R)";
            btn13.TextAlign = ContentAlignment.MiddleCenter;
            btn13.Click += Btn_Click;
            // 
            // btn12
            // 
            btn12.BackColor = Color.LightGray;
            btn12.BorderStyle = BorderStyle.FixedSingle;
            btn12.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn12.Location = new Point(161, 121);
            btn12.Margin = new Padding(1, 50, 1, 31);
            btn12.Name = "btn12";
            btn12.Size = new Size(47, 47);
            btn12.TabIndex = 1;
            btn12.Text = "１２\r\n(E)";
            btn12.TextAlign = ContentAlignment.MiddleCenter;
            btn12.Click += Btn_Click;
            // 
            // btn11
            // 
            btn11.BackColor = Color.LightGray;
            btn11.BorderStyle = BorderStyle.FixedSingle;
            btn11.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn11.Location = new Point(113, 122);
            btn11.Margin = new Padding(1, 50, 1, 31);
            btn11.Name = "btn11";
            btn11.Size = new Size(47, 47);
            btn11.TabIndex = 1;
            btn11.Text = "１１\r\n(W)";
            btn11.TextAlign = ContentAlignment.MiddleCenter;
            btn11.Click += Btn_Click;
            // 
            // btn10
            // 
            btn10.BackColor = Color.LightGray;
            btn10.BorderStyle = BorderStyle.FixedSingle;
            btn10.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn10.Location = new Point(65, 122);
            btn10.Margin = new Padding(1, 50, 1, 31);
            btn10.Name = "btn10";
            btn10.Size = new Size(47, 47);
            btn10.TabIndex = 1;
            btn10.Text = "１０\r\n(Q)";
            btn10.TextAlign = ContentAlignment.MiddleCenter;
            btn10.Click += Btn_Click;
            // 
            // btn9
            // 
            btn9.BackColor = Color.LightGray;
            btn9.BorderStyle = BorderStyle.FixedSingle;
            btn9.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn9.Location = new Point(17, 122);
            btn9.Margin = new Padding(1, 50, 1, 31);
            btn9.Name = "btn9";
            btn9.Size = new Size(47, 47);
            btn9.TabIndex = 1;
            btn9.Text = "９\r\n(9)";
            btn9.TextAlign = ContentAlignment.MiddleCenter;
            btn9.Click += Btn_Click;
            // 
            // btnAutoseq
            // 
            btnAutoseq.BackColor = Color.LightGray;
            btnAutoseq.BorderStyle = BorderStyle.FixedSingle;
            btnAutoseq.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btnAutoseq.Location = new Point(223, 174);
            btnAutoseq.Margin = new Padding(1, 1, 1, 31);
            btnAutoseq.Name = "btnAutoseq";
            btnAutoseq.Size = new Size(47, 47);
            btnAutoseq.TabIndex = 21;
            btnAutoseq.Text = "自動\r\n(0)";
            btnAutoseq.TextAlign = ContentAlignment.MiddleCenter;
            btnAutoseq.Click += Btn_Click;
            // 
            // btn5
            // 
            btn5.BackColor = Color.LightGray;
            btn5.BorderStyle = BorderStyle.FixedSingle;
            btn5.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn5.Location = new Point(17, 70);
            btn5.Margin = new Padding(1, 1, 1, 31);
            btn5.Name = "btn5";
            btn5.Size = new Size(47, 47);
            btn5.TabIndex = 9;
            btn5.Text = "５\r\n(5)";
            btn5.TextAlign = ContentAlignment.MiddleCenter;
            btn5.Click += Btn_Click;
            // 
            // btn9b
            // 
            btn9b.BackColor = Color.LightGray;
            btn9b.BorderStyle = BorderStyle.FixedSingle;
            btn9b.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn9b.Location = new Point(223, 121);
            btn9b.Margin = new Padding(1, 50, 1, 31);
            btn9b.Name = "btn9b";
            btn9b.Size = new Size(47, 47);
            btn9b.TabIndex = 27;
            btn9b.Text = "９Ｂ\r\n(F9)";
            btn9b.TextAlign = ContentAlignment.MiddleCenter;
            btn9b.Click += Btn_Click;
            // 
            // btn6a
            // 
            btn6a.BackColor = Color.LightGray;
            btn6a.BorderStyle = BorderStyle.FixedSingle;
            btn6a.Enabled = false;
            btn6a.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn6a.ForeColor = Color.DarkGray;
            btn6a.Location = new Point(223, 70);
            btn6a.Margin = new Padding(1, 1, 1, 31);
            btn6a.Name = "btn6a";
            btn6a.Size = new Size(47, 47);
            btn6a.TabIndex = 9;
            btn6a.Text = "６Ａ\r\n(F5)";
            btn6a.TextAlign = ContentAlignment.MiddleCenter;
            btn6a.Click += Btn_Click;
            // 
            // btn12a
            // 
            btn12a.BackColor = Color.LightGray;
            btn12a.BorderStyle = BorderStyle.FixedSingle;
            btn12a.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn12a.Location = new Point(271, 121);
            btn12a.Margin = new Padding(1, 50, 1, 31);
            btn12a.Name = "btn12a";
            btn12a.Size = new Size(47, 47);
            btn12a.TabIndex = 27;
            btn12a.Text = "１２Ａ\r\n(Ｉ)";
            btn12a.TextAlign = ContentAlignment.MiddleCenter;
            btn12a.Click += Btn_Click;
            // 
            // btn4a
            // 
            btn4a.BackColor = Color.LightGray;
            btn4a.BorderStyle = BorderStyle.FixedSingle;
            btn4a.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn4a.Location = new Point(223, 18);
            btn4a.Margin = new Padding(1, 50, 1, 31);
            btn4a.Name = "btn4a";
            btn4a.Size = new Size(47, 47);
            btn4a.TabIndex = 28;
            btn4a.Text = "４Ａ\r\n(F1)";
            btn4a.TextAlign = ContentAlignment.MiddleCenter;
            btn4a.Click += Btn_Click;
            // 
            // btn12b
            // 
            btn12b.BackColor = Color.LightGray;
            btn12b.BorderStyle = BorderStyle.FixedSingle;
            btn12b.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn12b.Location = new Point(319, 121);
            btn12b.Margin = new Padding(1, 50, 1, 31);
            btn12b.Name = "btn12b";
            btn12b.Size = new Size(47, 47);
            btn12b.TabIndex = 27;
            btn12b.Text = "１２Ｂ\r\n(Ｏ)";
            btn12b.TextAlign = ContentAlignment.MiddleCenter;
            btn12b.Click += Btn_Click;
            // 
            // btn6b
            // 
            btn6b.BackColor = Color.LightGray;
            btn6b.BorderStyle = BorderStyle.FixedSingle;
            btn6b.Enabled = false;
            btn6b.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn6b.ForeColor = Color.DarkGray;
            btn6b.Location = new Point(271, 70);
            btn6b.Margin = new Padding(1, 50, 1, 31);
            btn6b.Name = "btn6b";
            btn6b.Size = new Size(47, 47);
            btn6b.TabIndex = 27;
            btn6b.Text = "６Ｂ\r\n(F6)";
            btn6b.TextAlign = ContentAlignment.MiddleCenter;
            btn6b.Click += Btn_Click;
            // 
            // btn16a
            // 
            btn16a.BackColor = Color.LightGray;
            btn16a.BorderStyle = BorderStyle.FixedSingle;
            btn16a.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn16a.Location = new Point(367, 121);
            btn16a.Margin = new Padding(1, 50, 1, 31);
            btn16a.Name = "btn16a";
            btn16a.Size = new Size(47, 47);
            btn16a.TabIndex = 27;
            btn16a.Text = "１６\r\n(Ｐ)";
            btn16a.TextAlign = ContentAlignment.MiddleCenter;
            btn16a.Click += Btn_Click;
            // 
            // btn2
            // 
            btn2.BackColor = Color.LightGray;
            btn2.BorderStyle = BorderStyle.FixedSingle;
            btn2.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn2.Location = new Point(65, 18);
            btn2.Margin = new Padding(1, 1, 1, 31);
            btn2.Name = "btn2";
            btn2.Size = new Size(47, 47);
            btn2.TabIndex = 9;
            btn2.Text = "２\r\n(2)";
            btn2.TextAlign = ContentAlignment.MiddleCenter;
            btn2.Click += Btn_Click;
            // 
            // btn6c
            // 
            btn6c.BackColor = Color.LightGray;
            btn6c.BorderStyle = BorderStyle.FixedSingle;
            btn6c.Enabled = false;
            btn6c.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn6c.ForeColor = Color.DarkGray;
            btn6c.Location = new Point(319, 70);
            btn6c.Margin = new Padding(1, 50, 1, 31);
            btn6c.Name = "btn6c";
            btn6c.Size = new Size(47, 47);
            btn6c.TabIndex = 27;
            btn6c.Text = "６Ｃ\r\n(F7)";
            btn6c.TextAlign = ContentAlignment.MiddleCenter;
            btn6c.Click += Btn_Click;
            // 
            // btn4
            // 
            btn4.BackColor = Color.LightGray;
            btn4.BorderStyle = BorderStyle.FixedSingle;
            btn4.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn4.Location = new Point(161, 18);
            btn4.Margin = new Padding(1, 50, 1, 31);
            btn4.Name = "btn4";
            btn4.Size = new Size(47, 47);
            btn4.TabIndex = 28;
            btn4.Text = "４\r\n(4)";
            btn4.TextAlign = ContentAlignment.MiddleCenter;
            btn4.Click += Btn_Click;
            // 
            // btn9a
            // 
            btn9a.BackColor = Color.LightGray;
            btn9a.BorderStyle = BorderStyle.FixedSingle;
            btn9a.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn9a.Location = new Point(367, 70);
            btn9a.Margin = new Padding(1, 50, 1, 31);
            btn9a.Name = "btn9a";
            btn9a.Size = new Size(47, 47);
            btn9a.TabIndex = 27;
            btn9a.Text = "９Ａ\r\n(F8)";
            btn9a.TextAlign = ContentAlignment.MiddleCenter;
            btn9a.Click += Btn_Click;
            // 
            // btn8
            // 
            btn8.BackColor = Color.LightGray;
            btn8.BorderStyle = BorderStyle.FixedSingle;
            btn8.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn8.Location = new Point(161, 70);
            btn8.Margin = new Padding(1, 1, 1, 31);
            btn8.Name = "btn8";
            btn8.Size = new Size(47, 47);
            btn8.TabIndex = 12;
            btn8.Text = "８\r\n(8)";
            btn8.TextAlign = ContentAlignment.MiddleCenter;
            btn8.Click += Btn_Click;
            // 
            // btn7
            // 
            btn7.BackColor = Color.LightGray;
            btn7.BorderStyle = BorderStyle.FixedSingle;
            btn7.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn7.Location = new Point(113, 70);
            btn7.Margin = new Padding(1, 1, 1, 31);
            btn7.Name = "btn7";
            btn7.Size = new Size(47, 47);
            btn7.TabIndex = 20;
            btn7.Text = "７\r\n(7)";
            btn7.TextAlign = ContentAlignment.MiddleCenter;
            btn7.Click += Btn_Click;
            // 
            // btn4d
            // 
            btn4d.BackColor = Color.LightGray;
            btn4d.BorderStyle = BorderStyle.FixedSingle;
            btn4d.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn4d.Location = new Point(367, 18);
            btn4d.Margin = new Padding(1, 50, 1, 31);
            btn4d.Name = "btn4d";
            btn4d.Size = new Size(47, 47);
            btn4d.TabIndex = 28;
            btn4d.Text = "４D\r\n(F4)";
            btn4d.TextAlign = ContentAlignment.MiddleCenter;
            btn4d.Click += Btn_Click;
            // 
            // btn3
            // 
            btn3.BackColor = Color.LightGray;
            btn3.BorderStyle = BorderStyle.FixedSingle;
            btn3.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn3.Location = new Point(113, 18);
            btn3.Margin = new Padding(1, 50, 1, 31);
            btn3.Name = "btn3";
            btn3.Size = new Size(47, 47);
            btn3.TabIndex = 27;
            btn3.Text = "３\r\n(3)";
            btn3.TextAlign = ContentAlignment.MiddleCenter;
            btn3.Click += Btn_Click;
            // 
            // btn4b
            // 
            btn4b.BackColor = Color.LightGray;
            btn4b.BorderStyle = BorderStyle.FixedSingle;
            btn4b.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn4b.Location = new Point(271, 18);
            btn4b.Margin = new Padding(1, 1, 1, 31);
            btn4b.Name = "btn4b";
            btn4b.Size = new Size(47, 47);
            btn4b.TabIndex = 9;
            btn4b.Text = "４Ｂ\r\n(F2)";
            btn4b.TextAlign = ContentAlignment.MiddleCenter;
            btn4b.Click += Btn_Click;
            // 
            // btn6
            // 
            btn6.BackColor = Color.LightGray;
            btn6.BorderStyle = BorderStyle.FixedSingle;
            btn6.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn6.Location = new Point(65, 70);
            btn6.Margin = new Padding(1, 50, 1, 31);
            btn6.Name = "btn6";
            btn6.Size = new Size(47, 47);
            btn6.TabIndex = 27;
            btn6.Text = "６\r\n(6)";
            btn6.TextAlign = ContentAlignment.MiddleCenter;
            btn6.Click += Btn_Click;
            // 
            // btn4c
            // 
            btn4c.BackColor = Color.LightGray;
            btn4c.BorderStyle = BorderStyle.FixedSingle;
            btn4c.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            btn4c.Location = new Point(319, 18);
            btn4c.Margin = new Padding(1, 50, 1, 31);
            btn4c.Name = "btn4c";
            btn4c.Size = new Size(47, 47);
            btn4c.TabIndex = 27;
            btn4c.Text = "４Ｃ\r\n(F3)";
            btn4c.TextAlign = ContentAlignment.MiddleCenter;
            btn4c.Click += Btn_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            label2.ForeColor = Color.Red;
            label2.Location = new Point(298, 5);
            label2.Name = "label2";
            label2.Size = new Size(361, 17);
            label2.TabIndex = 33;
            label2.Text = "本体を操作した場合、LED表示はアプリケーションに反映されません。";
            // 
            // frmRemoteControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(689, 500);
            Controls.Add(panel1);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "frmRemoteControl";
            Text = "Dalsarel ICV Remote Controller";
            Activated += frmRemoteControl_Activated;
            Load += fRemoteControl_Load;
            KeyUp += frmRemoteControl_KeyUp;
            PreviewKeyDown += frmRemoteControl_PreviewKeyDown;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox6.ResumeLayout(false);
            ((ISupportInitialize)numPtzMove).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
