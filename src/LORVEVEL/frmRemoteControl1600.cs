/*
 * A Windows Forms remote-control panel that turns label clicks, keyboard shortcuts, a preset
 * number and grid-row presses into short byte messages. These go over a single TCP socket to port
 * 29000 at the address in the IP box. The form starts connecting by itself on load, and
 * btn_connect_Click owns netClient. Every input handler returns early while netClient is null.
 * Held controls pair a press message from lbl_MouseClick with a release from lbl_MouseUp, while
 * keypad, preset and PTZ labels go through lbl_Click, which sends one message and highlights the
 * chosen label in its group. Keystrokes enter through PreviewKeyDown, which uses isKeyDown,
 * PreviewKeyList and keyManager to ignore auto-repeat and detect key pairs; KeyUp clears that
 * state and sends releases, and an invisible Start button can run a small listener on the same
 * port.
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
    /// State lives in instance fields that are read and written both by UI-thread handlers and by
    /// the background tasks started from the connect, test-loop and server code.
    /// </summary>
    public class frmRemoteControl1600 : Form
    {
        /// <summary>
        /// Address handed in through SendIp; Load copies it into tbx_IP, and from then on the
        /// connect code reads the text box rather than this field.
        /// </summary>
        string SendIP;
        public FrmMain form1 = null;

        /// <summary>
        /// Scratch buffer for the latest command; the switch cases in lbl_Click, lbl_MouseClick and
        /// lbl_MouseUp each assign a new array to it just before it is sent.
        /// </summary>
        private byte[] data = null;
        /// <summary>
        /// Grid rows, one string array per row with cells in column order; it has to be filled
        /// before Load runs, because Load is the only code that reads it.
        /// </summary>
        public List<string[]> frmtoRemote1600 = new List<string[]>();

        /// <summary>
        /// Toggle between 0 and 1, flipped by every lbl_MouseClick call; it selects which of that
        /// method's two highlight branches runs.
        /// </summary>
        private int _cntNum = 0;
        /// <summary>
        /// Label last highlighted by lbl_MouseClick; lbl_MouseUp and a disconnect turn it back to
        /// LightGray. It stays null until the first press.
        /// </summary>
        private Label lastNum = null;

        /// <summary>
        /// Repeat gate for PreviewKeyDown. It is set to 1 once a key has been handled, so later
        /// auto-repeat events for the held key return early. KeyUp sets it back to 0, and so does a
        /// press of a different key.
        /// </summary>
        private int isKeyDown = 0;
        /// <summary>
        /// Keys recorded since the last KeyUp; only element 0 is examined, to tell whether a new
        /// key event belongs to the same key as the first one recorded.
        /// </summary>
        private List<Keys> PreviewKeyList = new List<Keys>();

        /// <summary>
        /// Per-event switch for the single-key commands. It is set true at the start of each
        /// PreviewKeyDown and set false when the event's key differs from PreviewKeyList[0]; that
        /// false skips the single-key switch for that event.
        /// </summary>
        private bool IsKeyDown = false;
        /// <summary>
        /// Tracks held keys for the two-key shortcuts: PreviewKeyDown adds each key that passes the
        /// gate and queries key pairs, and KeyUp removes the released key.
        /// </summary>
        private KeyManager keyManager = new KeyManager();

        /// <summary>
        /// Stop flag for the loop started by btn_DestConnect_Click; btn_Exit_Click sets it, and the
        /// loop's background task checks it once per iteration.
        /// </summary>
        private bool keystop = false;
        /// <summary>
        /// TCP socket to the device. It becomes non-null as soon as Connect is pressed, before the
        /// connect completes, and is set back to null on disconnect, failed connect or form
        /// closing.
        /// </summary>
        private Socket netClient = null;
        public Panel panel1;
        private GroupBox Search_pr;
        private GroupBox grpLight;
        private System.Windows.Forms.Timer TimerDisp;
        /// <summary>
        /// The Clabel fields are passed wherever a Label is expected; their Name strings are the
        /// keys that lbl_Click, lbl_MouseClick and lbl_MouseUp switch on.
        /// </summary>
        public Clabel btn1;
        public Clabel btn2;
        public Clabel btn5;
        public Clabel btnSetting;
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
        public Clabel btn3;
        public Clabel btn4c;
        public Clabel btn4;
        public Clabel btn4d;
        public Clabel btn4a;
        public Clabel btn9;
        public Clabel btnEnter;
        private Button btn_Connect;
        private TextBox tbx_IP;
        private Label lblState;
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
        private GroupBox grpData;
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
        private Button btn_DestConnect;
        private Button btn_Exit;
        private TextBox tbx_Test;
        public Clabel btnDownLeft;
        public Clabel btnUpLeft;
        public Clabel btnUpRight;
        public Clabel btnDownRight;
        public Clabel btnPtzLeft;
        public Clabel btnPtzDown;
        public Clabel btnPtzUp;
        public Clabel btnPtzRight;
        private GroupBox grpAnother2;
        private GroupBox grpAnother3;
        private GroupBox grpAnother4;
        private NumericUpDown nPresetNum;
        private Button btnPreset;
        public Clabel btnIrisMinus;
        public Clabel btnIrisPlus;
        private Button btnStart;
        private Label lblStatus;
        private GroupBox grpAnother1;
        private Panel detailPanel;
        private DataGridView dgv_Detail;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private GroupBox grpMonitouring;
        public Clabel btnWiper;
        public Clabel btnDefrost;
        public Clabel btnHeater;
        public Clabel btnLight;
        /// <summary>
        /// Container that owns TimerDisp and is released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only; no connection is attempted until the Load handler runs.
        /// </summary>
        public frmRemoteControl1600()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; set it before the form is shown, since Load is where the value reaches the
        /// IP box that the connect code uses.
        /// </summary>
        public string SendIp
        {
            set
            {
                this.SendIP = value;
            }
        }
       /// <summary>
       /// Runs once when the form loads. It fills the detail grid from frmtoRemote1600, shows the
       /// waiting status, then presses Connect itself, so opening the form immediately starts a
       /// connection attempt.
       /// </summary>
       private void F_DevCtrl_panel_Load(object sender, EventArgs ev)
        {
            lblState.Text = LanManager.WaitRemoteConnected;
            tbx_IP.Text = SendIP;
            // Initial focus goes to the Connect button; btn_connect_Click clears ActiveControl
            // again so that later keystrokes reach the form.
            this.ActiveControl = btn_Connect;

            //dataGridView
            dgv_Detail.TopLeftHeaderCell.Value = LanManager.Number;

            // DataGridView 각 셀에 데이터 추가
            for (int i = 0; i < frmtoRemote1600.Count(); i++)
            {
                // Each string array becomes one row, its items filling Column1 to Column4 in
                // order.
                dgv_Detail.Rows.Add(frmtoRemote1600[i]);
                // Row headers count from 1, formatted by LanManager.RowNumberFormat. This matches
                // the number dgv_Detail_CellMouseDown sends for the row, which is RowIndex + 1.
                dgv_Detail.Rows[i].HeaderCell.Value = (i + 1).ToString(LanManager.RowNumberFormat);
            }

            //row header를 설정하지 않았을 때 너비 조정
            dgv_Detail.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Keeps the row header at its designer width of 55 instead of resizing to fit the
            // numbers.
            dgv_Detail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv_Detail.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Placed after the rows are added, so column widths fit the loaded content rather than
            // the empty grid.
            dgv_Detail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            // Triggers btn_connect_Click exactly as a user click would, including its focus reset
            // and background connect.
            btn_Connect.PerformClick();
        }
       /// <summary>
       /// Sends the one-shot message for a keypad, preset, Enter, Setting or PTZ label, chosen by
       /// the label's Name. It also marks the label Lime and greys the rest of its group. Called
       /// from the Click handler and from PreviewKeyDown; any exception, including one from Send,
       /// is swallowed here.
       /// </summary>
       private void lbl_Click(Label lbl)
       {
           try
           {
               string btn = lbl.Name;
               // The sixteen preset labels of grpData; highlighting is exclusive within this
               // array.
               Label[] lbls1600 = new Label[] { btn1p, btn2p, btn3p, btn4p, btn5p, btn6p, btn7p, btn8p, btn9p, btn10p, btn11p, btn12p, btn13p, btn14p, btn15p, btn16p };
               // The 26 keypad labels; Enter, Setting and the PTZ labels are in neither array, so
               // sending those leaves every highlight unchanged.
               Label[] lblsB1 = new Label[] { btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn4a, btn4b, btn4c, btn4d, btn9a, btn9b, btn12a, btn12b, btn16a, btnAutoseq };

               // Reset-then-set: the whole group goes LightGray first, so exactly one label in
               // that group stays Lime.
               if (lbls1600.Contains(lbl))
               {
                   foreach (Label lbl1600 in lbls1600)
                       lbl1600.BackColor = Color.LightGray;
                   lbl.BackColor = Color.Lime;
               }
               else if (lblsB1.Contains(lbl))
               {
                   foreach (Label lblB in lblsB1)
                       lblB.BackColor = Color.LightGray;
                   lbl.BackColor = Color.Lime;
               }
               // Dispatch is by Name string, so renaming a label in the designer moves it to the
               // default case.
               switch (btn)
               {
                   // Preset labels send three bytes that share the first two; only the third byte
                   // varies by label.
                   case "btn1p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x01 };
                           break;
                       }
                   case "btn2p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x02 };
                           break;
                       }
                   case "btn3p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x03 };
                           break;
                       }
                   case "btn4p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x04 };
                           break;
                       }
                   case "btn5p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x05 };
                           break;
                       }
                   case "btn6p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x06 };
                           break;
                       }
                   case "btn7p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x07 };
                           break;
                       }
                   case "btn8p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x08 };
                           break;
                       }
                   case "btn9p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x09 };
                           break;
                       }
                   case "btn10p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x0A };
                           break;
                       }
                   case "btn11p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x0B };
                           break;
                       }
                   case "btn12p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x0C };
                           break;
                       }
                   case "btn13p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x0D };
                           break;
                       }
                   case "btn14p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x0E };
                           break;
                       }
                   case "btn15p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x0F };
                           break;
                       }
                   case "btn16p":
                       {
                           data = new byte[] { 0x02, 0x50, 0x11 };
                           break;
                       }
                   // Keypad cases send eight bytes in a single Send: the same three-byte code
                   // twice, once followed by 0x01 and once by 0x00. This is the pattern that
                   // lbl_MouseClick and lbl_MouseUp split across two sends for held controls.
                   case "btn1":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x1E, 0x01, 0x03, 0x4B, 0x1E, 0x00 };
                           break;
                       }
                   case "btn2":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x1F, 0x01, 0x03, 0x4B, 0x1F, 0x00 };
                           break;
                       }
                   case "btn3":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x20, 0x01, 0x03, 0x4B, 0x20, 0x00 };
                           break;
                       }
                   case "btn4":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x21, 0x01, 0x03, 0x4b, 0x21, 0x00 };
                           break;
                       }
                   case "btn5":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x22, 0x01, 0x03, 0x4b, 0x22, 0x00 };
                           break;
                       }
                   case "btn6":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x23, 0x01, 0x03, 0x4b, 0x23, 0x00 };
                           break;
                       }
                   case "btn7":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x24, 0x01, 0x03, 0x4b, 0x24, 0x00 };
                           break;
                       }
                   case "btn8":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x25, 0x01, 0x03, 0x4b, 0x25, 0x00 };
                           break;
                       }
                   case "btn9":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x26, 0x01, 0x03, 0x4b, 0x26, 0x00 };
                           break;
                       }
                   case "btn10":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x27, 0x01, 0x03, 0x4b, 0x27, 0x00 };
                           break;
                       }
                   case "btn11":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x18, 0x01, 0x03, 0x4b, 0x18, 0x00 };
                           break;
                       }
                   case "btn12":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x0C, 0x01, 0x03, 0x4b, 0x0C, 0x00 };
                           break;
                       }
                   case "btn13":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x12, 0x01, 0x03, 0x4b, 0x12, 0x00 };
                           break;
                       }
                   case "btn14":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x13, 0x01, 0x03, 0x4b, 0x13, 0x00 };
                           break;
                       }
                   case "btn15":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x2F, 0x01, 0x03, 0x4b, 0x2F, 0x00 };
                           break;
                       }
                   case "btn16":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x30, 0x01, 0x03, 0x4b, 0x30, 0x00 };
                           break;
                       }
                   case "btnAutoseq":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x2C, 0x01, 0x03, 0x4b, 0x2C, 0x00 };
                           break;
                       }
                   case "btnEnter":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x28, 0x01, 0x03, 0x4b, 0x28, 0x00 };
                           break;
                       }
                   case "btn4a":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x3A, 0x01, 0x03, 0x4b, 0x3A, 0x00 };
                           break;
                       }
                   case "btn4b":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x3B, 0x01, 0x03, 0x4b, 0x3B, 0x00 };
                           break;
                       }
                   case "btn4c":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x3C, 0x01, 0x03, 0x4b, 0x3C, 0x00 };
                           break;
                       }
                   case "btn4d":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x40, 0x01, 0x03, 0x4b, 0x40, 0x00 };
                           break;
                       }
                   case "btn9a":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x3F, 0x01, 0x03, 0x4b, 0x3F, 0x00 };
                           break;
                       }
                   case "btn9b":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x42, 0x01, 0x03, 0x4b, 0x42, 0x00 };
                           break;
                       }
                   case "btn12a":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x43, 0x01, 0x03, 0x4b, 0x43, 0x00 };
                           break;
                       }
                   case "btn12b":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x44, 0x01, 0x03, 0x4b, 0x44, 0x00 };
                           break;
                       }
                   case "btn16a":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x45, 0x01, 0x03, 0x4b, 0x45, 0x00 };
                           break;
                       }
                   case "btnSetting":
                       {
                           data = new byte[] { 0x03, 0x4B, 0x29, 0x01, 0x03, 0x4b, 0x29, 0x00 };
                           break;
                       }
                   // PTZ labels use the same doubled eight-byte form; from the keyboard they are
                   // reached through Ctrl plus an arrow key.
                   case "btnPtzLeft":
                       {
                           data = new byte[] { 0x03, 0x4b, 0x36, 0x01, 0x03, 0x4b, 0x36, 0x00 };
                           break;
                       }
                   case "btnPtzRight":
                       {
                           data = new byte[] { 0x03, 0x4b, 0x37, 0x01, 0x03, 0x4b, 0x37, 0x00 };
                           break;
                       }
                   case "btnPtzUp":
                       {
                           data = new byte[] { 0x03, 0x4b, 0x38, 0x01, 0x03, 0x4b, 0x38, 0x00 };
                           break;
                       }
                   case "btnPtzDown":
                       {
                           data = new byte[] { 0x03, 0x4b, 0x87, 0x01, 0x03, 0x4b, 0x87, 0x00 };
                           break;
                       }
                   default:
                       {
                           break;
                       }
               }
               // One Send serves every case above. If the socket exists but is not connected yet,
               // Send throws and the catch below discards the exception.
               netClient.Send(data, 0, data.Length, SocketFlags.None);
           }
           catch (Exception ex)
           { }
       }
       /// <summary>
       /// Press half of the held controls: wiper, light, heater, defrost, the eight directions,
       /// focus, zoom, auto and iris. Each sends a message ending in 0x01, and lbl_MouseUp sends
       /// the matching one ending in 0x00. Labels with no case here only get their highlight
       /// changed.
       /// </summary>
       private void lbl_MouseClick(Label lbl)
        {
            string btn = lbl.Name;

            // Highlight trace: pressing Up with _cntNum 0 makes btnUp Lime and sets _cntNum to 1.
            // Pressing Left next takes the else branch, which greys btnUp, makes btnLeft Lime and
            // sets _cntNum back to 0.
            if (_cntNum == 0)
            {
                if (lastNum != null)
                {
                    lastNum.BackColor = Color.LightGray;
                }
                lastNum = lbl;
                lbl.BackColor = Color.Lime;
                _cntNum = 1; // 값 변경
            }
            else
            {
                // lastNum is non-null here, because _cntNum only becomes 1 in the branch above,
                // right after lastNum has been assigned.
                lastNum.BackColor = Color.LightGray;
                lbl.BackColor = Color.Lime;
                lastNum = lbl;
                _cntNum = 0; // 값 변경
            }
            switch (btn)
            {
                // Wiper and light use a six-byte form with a different second byte. Heater and
                // defrost use the four-byte form shared with the single directions and lens
                // controls.
                case "btnWiper":
                    {
                        data = new byte[] { 0x05, 0x6b, 0x00, 0x00, 0x06, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnLight":
                    {
                        data = new byte[] { 0x05, 0x6b, 0x00, 0x00, 0x19, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnHeater":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x34, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDefrost":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x32, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnUpRight":
                    {
                        // Diagonals combine two direction codes in one six-byte message, with 0x05
                        // as the first byte instead of 0x03. Here that is 0x52 from btnUp and 0x4f
                        // from btnRight, each followed by the 0x01 flag.
                        data = new byte[] { 0x05, 0x4b, 0x52, 0x01, 0x4f, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnUpLeft":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x52, 0x01, 0x50, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDownRight":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x51, 0x01, 0x4f, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDownLeft":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x51, 0x01, 0x50, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                // Single directions, focus, zoom, auto and iris send four bytes: 0x03, 0x4b, the
                // control's own code, then 0x01.
                case "btnLeft":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x50, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnRight":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4f, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDown":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x51, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnUp":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x52, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnNear":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4c, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnFar":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x49, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnTele":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4b, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnWide":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4e, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnAuto":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4a, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnIrisPlus":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x89, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnIrisMinus":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x2a, 0x01 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Release half: greys the last highlighted label and sends each held control's message
        /// with its 0x01 bytes replaced by 0x00. It leaves _cntNum untouched, so the next press
        /// continues the toggle from where lbl_MouseClick left it.
        /// </summary>
        private void lbl_MouseUp(Label lbl)
        {
            string btn = lbl.Name;

            // The last pressed label is greyed even when the released label has no case below, as
            // with the PTZ, Enter or Setting labels, which also receive MouseUp.
            if (lastNum != null)
            {
                lastNum.BackColor = Color.LightGray;
            }
            switch (btn)
            {
                case "btnWiper":
                    {
                        data = new byte[] { 0x05, 0x6b, 0x00, 0x00, 0x06, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnLight":
                    {
                        data = new byte[] { 0x05, 0x6b, 0x00, 0x00, 0x19, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnHeater":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x34, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDefrost":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x32, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                // Diagonal release clears both direction codes in one message, mirroring the
                // six-byte press.
                case "btnUpRight":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x52, 0x00, 0x4f, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnUpLeft":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x52, 0x00, 0x50, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDownRight":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x51, 0x00, 0x4f, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDownLeft":
                    {
                        data = new byte[] { 0x05, 0x4b, 0x51, 0x00, 0x50, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnLeft":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x50, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnRight":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4f, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnDown":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x51, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnUp":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x52, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnNear":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4c, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnFar":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x49, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnTele":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4b, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnWide":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4e, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnAuto":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x4a, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnIrisPlus":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x89, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                case "btnIrisMinus":
                    {
                        data = new byte[] { 0x03, 0x4b, 0x2a, 0x00 };
                        netClient.Send(data, 0, data.Length, SocketFlags.None);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Click handler for the labels. Wiring it as an EventHandler binds C# to this EventArgs
        /// overload, so clicks go to lbl_Click; nothing happens while netClient is null.
        /// </summary>
        private void lbl_MouseDown(object sender, EventArgs e)
        {
            try
            {
                if (netClient == null)
                    return;

                Label lbl = (Label)sender;
                lbl_Click(lbl);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// MouseDown handler. The MouseEventHandler wiring selects this MouseEventArgs overload,
        /// which routes presses to lbl_MouseClick. Labels wired to both Click and MouseDown run
        /// both paths.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (netClient == null)
                    return;

                Label lbl = (Label)sender;
                lbl_MouseClick(lbl);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// MouseUp handler for the held controls; it gives every press message from the overload
        /// above its matching release.
        /// </summary>
        private void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (netClient == null)
                    return;

                Label lbl = (Label)sender;
                lbl_MouseUp(lbl);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Keyboard entry point for the form. It resolves two-key shortcuts first, then single
        /// keys, and sets isKeyDown so a held key produces one command rather than one per
        /// auto-repeat event. Commands go through the same lbl_Click, lbl_MouseClick and
        /// lbl_MouseUp methods as the mouse, so keys and clicks send identical bytes.
        /// </summary>
        private void F_DevCtrl_panel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            IsKeyDown = true;
            #region PreviewKeyList
            // A key that differs from the first key recorded since the last KeyUp counts as a new
            // key. The list and the repeat gate are reset, and IsKeyDown ends up false, which
            // skips the single-key switch for this event while the pair checks still run.
            if (PreviewKeyList.Count != 0)
            {
                if (e.KeyCode != PreviewKeyList[0])
                {
                    if (PreviewKeyList[0] == Keys.Left) IsKeyDown = true;
                    if (PreviewKeyList[0] == Keys.Right) IsKeyDown = true;
                    if (PreviewKeyList[0] == Keys.Up) IsKeyDown = true;
                    if (PreviewKeyList[0] == Keys.Down) IsKeyDown = true;
                    IsKeyDown = false;
                    PreviewKeyList.Clear();
                    isKeyDown = 0;
                }
            }
            #endregion
            // Checked after the reset above, so the bookkeeping for a new key still happens while
            // disconnected; nothing is recorded or sent, though.
            if (netClient == null)
                return;

            // Auto-repeat of an already handled key stops here until KeyUp or a different key
            // resets isKeyDown.
            if (isKeyDown == 1)
                return;

            PreviewKeyList.Add(e.KeyCode);
            // keyManager receives every key that passes the gate; KeyUp removes keys one by one as
            // they are released.
            keyManager.Add(e.KeyCode);

            // Pairs are tested in a fixed order and the first match wins. Ctrl with a digit is
            // tried before everything else, and the arrow diagonals are tried before Ctrl plus an
            // arrow.
            if (keyManager.Contains(new[] { Keys.ControlKey, Keys.D1 }))
            {
                lbl_MouseClick(btnWiper);
                // Ctrl-digit shortcuts send press and release here, 50 ms apart on the UI thread,
                // because KeyUp has no case for the digit keys.
                Thread.Sleep(50);
                lbl_MouseUp(btnWiper);
                isKeyDown = 1;
            }
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.D2 }))
            {
                lbl_MouseClick(btnLight);
                Thread.Sleep(50);
                lbl_MouseUp(btnLight);
                isKeyDown = 1;
            }
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.D3 }))
            {
                lbl_MouseClick(btnHeater);
                Thread.Sleep(50);
                lbl_MouseUp(btnHeater);
                isKeyDown = 1;
            }
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.D4 }))
            {
                lbl_MouseClick(btnDefrost);
                Thread.Sleep(50);
                lbl_MouseUp(btnDefrost);
                isKeyDown = 1;
            }
            // 상/우측
            else if (keyManager.Contains(new[] { Keys.Right, Keys.Up }))
            {
                // Example: holding Right sends btnRight's press through the single-key switch.
                // Pressing Up next differs from PreviewKeyList[0], so the gate is reset and, if
                // keyManager reports Right and Up, this branch sends the diagonal press.
                lbl_MouseClick(btnUpRight);
                isKeyDown = 1;
            }
            // 상/좌측
            else if (keyManager.Contains(new[] { Keys.Left, Keys.Up }))
            {
                lbl_MouseClick(btnUpLeft);
                isKeyDown = 1;
            }
            // 하/우측
            else if (keyManager.Contains(new[] { Keys.Right, Keys.Down }))
            {
                lbl_MouseClick(btnDownRight);
                isKeyDown = 1;
            }
            // 하/좌측
            else if (keyManager.Contains(new[] { Keys.Left, Keys.Down }))
            {
                lbl_MouseClick(btnDownLeft);
                isKeyDown = 1;
            }
            // PTZ LEFT 
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.Left }))
            {
                // PTZ shortcuts go through lbl_Click, so each sends the doubled eight-byte message
                // once per key press.
                lbl_Click(btnPtzLeft);
                isKeyDown = 1;
            }
            // PTZ RIGHT
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.Right }))
            {
                lbl_Click(btnPtzRight);
                isKeyDown = 1;
            }
            // PTZ UP
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.Up }))
            {
                lbl_Click(btnPtzUp);
                isKeyDown = 1;
            }
            // PTZ DOWN
            else if (keyManager.Contains(new[] { Keys.ControlKey, Keys.Down }))
            {
                lbl_Click(btnPtzDown);
                isKeyDown = 1;
            }
            else
            {
                // Repeat Key제어
                System.Threading.Thread.Sleep(10);
                // This is false only when the event's key differed from the first recorded key, as
                // worked out at the top of the method.
                if (IsKeyDown == true)
                {
                    try
                    {
                    // Letter keys, digits, Return, F1 to F4, F8, F9 and Escape go to lbl_Click.
                    // Arrows, Prior/Next and numpad 1, 2, 4, 5 and 6 go to lbl_MouseClick and get
                    // their release from KeyUp.
                    switch (e.KeyCode)
                    {
                        case Keys.A:
                            lbl_Click(btn1p);
                            break;
                        case Keys.S:
                            lbl_Click(btn2p);
                            break;
                        case Keys.D:
                            lbl_Click(btn3p);
                            break;
                        case Keys.F:
                            lbl_Click(btn4p);
                            break;
                        case Keys.G:
                            lbl_Click(btn5p);
                            break;
                        case Keys.H:
                            lbl_Click(btn6p);
                            break;
                        case Keys.J:
                            lbl_Click(btn7p);
                            break;
                        case Keys.K:
                            lbl_Click(btn8p);
                            break;
                        case Keys.L:
                            lbl_Click(btn9p);
                            break;
                        case Keys.Z:
                            lbl_Click(btn10p);
                            break;
                        case Keys.X:
                            lbl_Click(btn11p);
                            break;
                        case Keys.C:
                            lbl_Click(btn12p);
                            break;
                        case Keys.V:
                            lbl_Click(btn13p);
                            break;
                        case Keys.B:
                            lbl_Click(btn14p);
                            break;
                        case Keys.N:
                            lbl_Click(btn15p);
                            break;
                        case Keys.M:
                            lbl_Click(btn16p);
                            break;
                        case Keys.D0:
                            lbl_Click(btnAutoseq);
                            break;
                        case Keys.D1:
                            lbl_Click(btn1);
                            break;
                        case Keys.D2:
                            lbl_Click(btn2);
                            break;
                        case Keys.D3:
                            lbl_Click(btn3);
                            break;
                        case Keys.D4:
                            lbl_Click(btn4);
                            break;
                        case Keys.D5:
                            lbl_Click(btn5);
                            break;
                        case Keys.D6:
                            lbl_Click(btn6);
                            break;
                        case Keys.D7:
                            lbl_Click(btn7);
                            break;
                        case Keys.D8:
                            lbl_Click(btn8);
                            break;
                        case Keys.D9:
                            lbl_Click(btn9);
                            break;
                        case Keys.Q:
                            lbl_Click(btn10);
                            break;
                        case Keys.W:
                            lbl_Click(btn11);
                            break;
                        case Keys.E:
                            lbl_Click(btn12);
                            break;
                        case Keys.R:
                            lbl_Click(btn13);
                            break;
                        case Keys.T:
                            lbl_Click(btn14);
                            break;
                        case Keys.Y:
                            lbl_Click(btn15);
                            break;
                        case Keys.U:
                            lbl_Click(btn16);
                            break;
                        case Keys.Return:
                            lbl_Click(btnEnter);
                            break;
                        case Keys.F1:
                            lbl_Click(btn4a);
                            break;
                        case Keys.F2:
                            lbl_Click(btn4b);
                            break;
                        case Keys.F3:
                            lbl_Click(btn4c);
                            break;
                        case Keys.F4:
                            lbl_Click(btn4d);
                            break;
                        case Keys.F8:
                            lbl_Click(btn9a);
                            break;
                        case Keys.F9:
                            lbl_Click(btn9b);
                            break;
                        case Keys.I:
                            lbl_Click(btn12a);
                            break;
                        case Keys.O:
                            lbl_Click(btn12b);
                            break;
                        case Keys.P:
                            lbl_Click(btn16a);
                            break;
                        case Keys.Escape:
                            lbl_Click(btnSetting);
                            break;

                        case Keys.NumPad6:
                            lbl_MouseClick(btnAuto);
                            break;

                        case Keys.Left:
                            lbl_MouseClick(btnLeft);
                            break;
                        case Keys.Right:
                            lbl_MouseClick(btnRight);
                            break;
                        case Keys.Up:
                            lbl_MouseClick(btnUp);
                            break;
                        case Keys.Down:
                            lbl_MouseClick(btnDown);
                            break;
                        case Keys.NumPad4:
                            lbl_MouseClick(btnFar);
                            break;
                        case Keys.NumPad5:
                            lbl_MouseClick(btnNear);
                            break;
                        case Keys.Prior:
                            lbl_MouseClick(btnTele);
                            break;
                        case Keys.Next:
                            lbl_MouseClick(btnWide);
                            break;
                        case Keys.NumPad1:
                            lbl_MouseClick(btnIrisPlus);
                            break;
                        case Keys.NumPad2:
                            lbl_MouseClick(btnIrisMinus);
                            break;
                        default:
                            break;
                    }
                    }
                    catch (Exception ex) { }
                    // Set even when no case matched, so any held key blocks further repeats until
                    // it is released.
                    isKeyDown = 1;
                }
            }
        }

        /// <summary>
        /// Ends a key press: reopens the repeat gate, drops the key from keyManager and sends the
        /// release for keys whose press went through lbl_MouseClick. KeyPreview lets the form
        /// receive this event ahead of the focused control.
        /// </summary>
        private void F_DevCtrl_panel_KeyUp(object sender, KeyEventArgs e)
        {
            // Reset before the null check, so the gate reopens even while disconnected.
            isKeyDown = 0;
            #region
            if (netClient == null)
                return;

            // Clearing the whole list on any release makes the next key press count as a fresh
            // first key.
            PreviewKeyList.Clear();
            keyManager.Remove(e.KeyCode);

            switch (e.KeyCode)
            {
                // End, Home and NumPad3 return without sending; other unlisted keys also send
                // nothing.
                case Keys.End:
                    return;
                case Keys.Home:
                    return;
                case Keys.NumPad3:
                    return;
                case Keys.Left:
                    lbl_MouseUp(btnLeft);
                    return;
                case Keys.Right:
                    lbl_MouseUp(btnRight);
                    return;
                case Keys.Up:
                    lbl_MouseUp(btnUp);
                    return;
                case Keys.Down:
                    lbl_MouseUp(btnDown);
                    return;
                case Keys.NumPad4:
                    lbl_MouseUp(btnFar);
                    return;
                case Keys.NumPad5:
                    lbl_MouseUp(btnNear);
                    return;
                case Keys.Prior:
                    lbl_MouseUp(btnTele);
                    return;
                case Keys.Next:
                    lbl_MouseUp(btnWide);
                    return;
                case Keys.NumPad6:
                    lbl_MouseUp(btnAuto);
                    return;
                case Keys.NumPad1:
                    lbl_MouseUp(btnIrisPlus);
                    return;
                case Keys.NumPad2:
                    lbl_MouseUp(btnIrisMinus);
                    return;
            }
            #endregion
        }

        /// <summary>
        /// Attached to btnLeft.Click but empty; btnLeft's press and release travel through the
        /// MouseDown and MouseUp handlers.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the connection. It first discards any old socket and creates a new one. A
        /// background task then either connects it, when the button reads Connect, or closes it
        /// when the caption says otherwise, updating controls through Invoke. A second task
        /// animates the status label until quitDevCont is set.
        /// </summary>
        private void btn_connect_Click(object sender, EventArgs e)
        {
            if (netClient != null)
            {
                netClient.Close();
                netClient = null;
            }
            // With no active child control the form itself holds focus, and its PreviewKeyDown
            // only sees keys while that is the case.
            this.ActiveControl = null;

            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Assigned before the connect finishes, so input handlers stop seeing null as soon as
            // the attempt begins.
            netClient = socket;
            // Captured by both lambdas; setting it ends the progress animation.
            bool quitDevCont = false;
            // Disabled for the whole attempt; the success, disconnect and failure paths each
            // enable it again.
            btn_Connect.Enabled = false;
            tbx_IP.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            StringBuilder progress = new StringBuilder();
                            // Each cycle appends LanManager.ProgressMark five times at 300 ms
                            // steps, showing one to five marks, then clears and repeats. One cycle
                            // takes about 1.5 s.
                            while (!quitDevCont)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (quitDevCont)
                                        break;
                                    this.Invoke(new Action(() => lblState.Text = LanManager.Connecting + progress.Append(LanManager.ProgressMark)));
                                    Thread.Sleep(300);
                                }
                                progress.Clear();
                            }
                            // Runs once the flag is set, putting the status back to the waiting
                            // text.
                            this.Invoke(new Action(() => lblState.Text = LanManager.WaitRemoteConnected));
                        }
                        catch (Exception ex) { }
                    });

                    // The caption picks the direction: Connect means connect, and anything else,
                    // such as Disconnect after a success, means disconnect.
                    if (btn_Connect.Text == LanManager.Connect)
                    {
                        // The port is fixed at 29000; the host comes straight from the IP box.
                        IAsyncResult result = netClient.BeginConnect(tbx_IP.Text, 29000, null, null);
                        // Waits up to 5000 ms. A timeout throws so the catch below treats it like
                        // a refused connection, which EndConnect reports by throwing.
                        bool success = result.AsyncWaitHandle.WaitOne(5000, true);
                        if (!success)
                            throw new ApplicationException();
                        netClient.EndConnect(result);
                        quitDevCont = true;
                        this.Invoke(new Action(() => btn_Connect.Enabled = true));
                        this.Invoke(new Action(() => btn_Connect.Text = LanManager.Disconnect));
                        // The IP box stays disabled while connected; only a disconnect or a
                        // failure enables it again.
                        this.Invoke(new Action(() => tbx_IP.Enabled = false));
                    }
                    else
                    {
                        quitDevCont = true;
                        if (lastNum != null)
                            lastNum.BackColor = Color.LightGray;
                        // Closes the socket created at the top of this method; any earlier socket
                        // was already closed there.
                        netClient.Close();
                        netClient = null;
                        this.Invoke(new Action(() => btn_Connect.Enabled = true));
                        this.Invoke(new Action(() => btn_Connect.Text = LanManager.Connect));
                        this.Invoke(new Action(() => tbx_IP.Enabled = true));
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        quitDevCont = true;
                        // 350 ms exceeds one 300 ms animation step, which lets the animation task
                        // see the flag and write its waiting text first. ConnectFailed is
                        // therefore the message left on screen.
                        Thread.Sleep(350);
                        this.Invoke(new Action(() => lblState.Text = LanManager.ConnectFailed));
                        netClient.Close();
                        netClient = null;
                        this.Invoke(new Action(() => btn_Connect.Enabled = true));
                        this.Invoke(new Action(() => tbx_IP.Enabled = true));
                    }
                    catch (Exception ex2) { }
                }
            });
        }

        /// <summary>
        /// Attached to FormClosing; closes the socket and clears netClient.
        /// </summary>
        private void F_DevCtrl_panel_FormClosed(object sender, FormClosingEventArgs e)
        {
            if (netClient != null)
            {
                netClient.Close();
                netClient = null;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
        }

        private void tbx_IP_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stress loop behind the invisible test button: it feeds alternating synthetic A and S
        /// presses through PreviewKeyDown from a background thread until btn_Exit_Click sets
        /// keystop.
        /// </summary>
        private void btn_DestConnect_Click(object sender, EventArgs e)
        {
            this.ActiveControl = null;
            keystop = false;
            // Delay in milliseconds between synthetic key events, read from the invisible tbx_Test
            // box; a non-numeric value makes Int32.Parse throw before the task starts.
            int delay = Int32.Parse(tbx_Test.Text);
            Task.Factory.StartNew(() =>
            {
                while (!keystop)
                {
                    F_DevCtrl_panel_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    Thread.Sleep(delay);
                    F_DevCtrl_panel_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    Thread.Sleep(delay);
                }
            });
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            keystop = true;
        }

        /// <summary>
        /// Clearing ActiveControl on activation leaves focus on the form, so PreviewKeyDown
        /// receives keys; the grid and preset handlers do the same after mouse use.
        /// </summary>
        private void F_DevCtrl_panel_Activated(object sender, EventArgs e)
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// Sends the selected preset number as four bytes: 0x00, 0x70, then the formatted number
        /// split into two two-character pairs.
        /// </summary>
        private void btnPreset_Click(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = null;
                if (netClient == null)
                { return; }
                // nPresetNum allows 0 to 256 with no decimals. The value is re-read as an int and
                // formatted with LanManager.PresetNumberFormat, and the substrings below need that
                // result to be at least four characters long.
                string tmpPTZString = Int32.Parse(nPresetNum.Value.ToString()).ToString(LanManager.PresetNumberFormat);
                // Convert.ToByte reads each pair as decimal text, not hex. If the format yields
                // "0123", first is 1 and second is 23, and a non-digit pair throws into the empty
                // catch.
                byte first = Convert.ToByte(tmpPTZString.Substring(0, 2));
                byte second = Convert.ToByte(tmpPTZString.Substring(2, 2));
                byte[] presetData = new byte[4] { 0x00, 0x70, first, second };
                netClient.Send(presetData, 0, presetData.Length, SocketFlags.None);
            }
            catch (Exception ex)
            {

            }


        }

        private void btnFar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only hands focus back to the form, so keyboard shortcuts keep working after the grid is
        /// clicked.
        /// </summary>
        private void dgv_Detail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// Same focus reset for double clicks on cell content.
        /// </summary>
        private void dgv_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ActiveControl = null;

        }

        /// <summary>
        /// Same focus reset for any cell click.
        /// </summary>
        private void dgv_Detail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ActiveControl = null;
        }

        /// <summary>
        /// Sends the pressed row's 1-based number as a big-endian 16-bit value after 0x03, 0x43. It
        /// fires on mouse down, ahead of the click events above.
        /// </summary>
        private void dgv_Detail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.ActiveControl = null;
                if (netClient == null)
                { return; }
                // Row index 299 gives rowNumber 300, so high = 300 >> 8 = 1 and low = 300 & 0xFF =
                // 44. A press on the column header has RowIndex -1, which sends 0 as 0x00, 0x00.
                int rowNumber = Convert.ToInt32(e.RowIndex + 1);
                // Above 65,535 rows the shifted value exceeds 255, so Convert.ToByte throws and
                // the catch absorbs it.
                byte high = Convert.ToByte(rowNumber >> 8);
                byte low = Convert.ToByte(rowNumber & 0xFF);
                byte[] rowData = new byte[4] { 0x03, 0x43, high, low };
                netClient.Send(rowData, 0, rowData.Length, SocketFlags.None);
            }
            catch (Exception ex)
            {

            }
        }



        #region SERVER
        /// <summary>
        /// Server-side state shared by the accept loop and the reader tasks. Each newly accepted
        /// client replaces Client and stream, so every running reader uses the latest connection.
        /// </summary>
        System.Net.Sockets.TcpListener SListener = null;
        System.Net.Sockets.TcpClient Client = null;
        System.Net.Sockets.NetworkStream stream = null;

        /// <summary>
        /// Handler of the invisible btnStart: it listens on LanManager.LocalListening, port 29000,
        /// and runs the accept loop on a background task.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            var endpoint = new IPEndPoint(System.Net.IPAddress.Parse(LanManager.LocalListening), 29000);
            SListener = new TcpListener(endpoint);
            SListener.Start();
            Task.Factory.StartNew(new Action(Server));
        }

        /// <summary>
        /// Accept loop: it blocks in AcceptTcpClient, stores the client and its stream in the
        /// shared fields and starts a reader task. Any exception ends the loop after showing its
        /// message.
        /// </summary>
        void Server()
        {
            try
            {
                while (true)
                {
                    Client = SListener.AcceptTcpClient();
                    stream = Client.GetStream();

                    Task.Factory.StartNew(new Action(Send));
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                Client = null;
                stream = null;
            }
        }

        /// <summary>
        /// Per-client reader: it reads up to 256 bytes at a time and answers a message whose hex
        /// text contains LanManager.LocationRequest with a fixed eight-byte reply.
        /// </summary>
        void Send()
        {
            try
            {
                Encoding encoding = Encoding.UTF8;

                while (true)
                {

                    byte[] bData = new byte[256];
                    // Read blocks until data arrives; a result of 0 means the peer closed its
                    // side.
                    int intReadSize = stream.Read(bData, 0, bData.GetLength(0));

                    if (intReadSize > 0)
                    {
                        byte[] bMessage = new byte[intReadSize];
                        Array.Copy(bData, bMessage, intReadSize);
                        // BitConverter.ToString produces uppercase hex pairs joined by hyphens, so
                        // bytes 0x0A 0x1B become "0A-1B". LocationRequest has to be written in
                        // that form to match.
                        string str = System.BitConverter.ToString(bMessage);

                        #region
                        // A read may carry the request together with other bytes; replacing str
                        // with the request text lets the equality test below match.
                        if (str.Contains(LanManager.LocationRequest))
                        { str = LanManager.LocationRequest; }
                        #endregion
                        if (str == LanManager.LocationRequest)
                        {
                            byte[] bLocation = new byte[8] { 0x07, 0x4c, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            stream.Write(bLocation, 0, bLocation.Length);
                        }
                    }
                    else
                    {
                        // After this the shared fields are null, so the next Read in the loop
                        // throws and the catch ends this task.
                        Client.Close();
                        stream.Close();
                        Client = null;
                        stream = null;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure clears the shared fields; the accept loop keeps running and fills them
                // again with the next client.
                Client = null;
                stream = null;
            }
        }
        #endregion SERVER

        /// <summary>
        /// Standard dispose pattern: it releases the components container, which owns TimerDisp.
        /// The socket is closed separately in the FormClosing handler.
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
        /// Designer-built layout. KeyPreview is on here, and the form's Load, Activated,
        /// FormClosing, KeyUp and PreviewKeyDown handlers are attached. Keypad and preset labels
        /// get only Click, held controls get MouseDown and MouseUp, and the PTZ, Enter, Setting and
        /// wiper labels get all three. btn_DestConnect, btn_Exit, tbx_Test and btnStart are created
        /// invisible, and nPresetNum's Maximum is 256.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoteControl1600));
            this.panel1 = new Panel();
            this.grpAnother1 = new GroupBox();
            this.detailPanel = new Panel();
            this.dgv_Detail = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.lblStatus = new Label();
            this.grpMonitouring = new GroupBox();
            this.grpAnother4 = new GroupBox();
            this.nPresetNum = new NumericUpDown();
            this.btnPreset = new Button();
            this.tbx_Test = new TextBox();
            this.grpAnother3 = new GroupBox();
            this.grpAnother2 = new GroupBox();
            this.btn_Exit = new Button();
            this.grpData = new GroupBox();
            this.lblState = new Label();
            this.btn_DestConnect = new Button();
            this.btn_Connect = new Button();
            this.tbx_IP = new TextBox();
            this.Search_pr = new GroupBox();
            this.grpLight = new GroupBox();
            this.btnStart = new Button();
            this.TimerDisp = new System.Windows.Forms.Timer(this.components);
            this.btnWiper = new Clabel();
            this.btnDefrost = new Clabel();
            this.btnHeater = new Clabel();
            this.btnLight = new Clabel();
            this.btnPtzDown = new Clabel();
            this.btnPtzLeft = new Clabel();
            this.btnPtzUp = new Clabel();
            this.btnPtzRight = new Clabel();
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
            this.btn1p = new Clabel();
            this.btn16p = new Clabel();
            this.btn6p = new Clabel();
            this.btn15p = new Clabel();
            this.btn3p = new Clabel();
            this.btn14p = new Clabel();
            this.btn7p = new Clabel();
            this.btn13p = new Clabel();
            this.btn8p = new Clabel();
            this.btn12p = new Clabel();
            this.btn4p = new Clabel();
            this.btn11p = new Clabel();
            this.btn2p = new Clabel();
            this.btn10p = new Clabel();
            this.btn5p = new Clabel();
            this.btn9p = new Clabel();
            this.btnIrisMinus = new Clabel();
            this.btnAuto = new Clabel();
            this.btnFar = new Clabel();
            this.btnIrisPlus = new Clabel();
            this.btnNear = new Clabel();
            this.btn1 = new Clabel();
            this.btn16 = new Clabel();
            this.btn15 = new Clabel();
            this.btn14 = new Clabel();
            this.btn13 = new Clabel();
            this.btn12 = new Clabel();
            this.btn11 = new Clabel();
            this.btn10 = new Clabel();
            this.btn9 = new Clabel();
            this.btnAutoseq = new Clabel();
            this.btn5 = new Clabel();
            this.btn9b = new Clabel();
            this.btn12a = new Clabel();
            this.btn4a = new Clabel();
            this.btn12b = new Clabel();
            this.btn16a = new Clabel();
            this.btn2 = new Clabel();
            this.btn4 = new Clabel();
            this.btn9a = new Clabel();
            this.btn8 = new Clabel();
            this.btn7 = new Clabel();
            this.btn4d = new Clabel();
            this.btn3 = new Clabel();
            this.btn4b = new Clabel();
            this.btn6 = new Clabel();
            this.btn4c = new Clabel();
            this.panel1.SuspendLayout();
            this.grpAnother1.SuspendLayout();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Detail)).BeginInit();
            this.grpMonitouring.SuspendLayout();
            this.grpAnother4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPresetNum)).BeginInit();
            this.grpAnother3.SuspendLayout();
            this.grpAnother2.SuspendLayout();
            this.grpData.SuspendLayout();
            this.Search_pr.SuspendLayout();
            this.grpLight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Ivory;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpAnother1);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.grpMonitouring);
            this.panel1.Controls.Add(this.grpAnother4);
            this.panel1.Controls.Add(this.tbx_Test);
            this.panel1.Controls.Add(this.grpAnother3);
            this.panel1.Controls.Add(this.grpAnother2);
            this.panel1.Controls.Add(this.btn_Exit);
            this.panel1.Controls.Add(this.grpData);
            this.panel1.Controls.Add(this.lblState);
            this.panel1.Controls.Add(this.btn_DestConnect);
            this.panel1.Controls.Add(this.btn_Connect);
            this.panel1.Controls.Add(this.tbx_IP);
            this.panel1.Controls.Add(this.Search_pr);
            this.panel1.Controls.Add(this.grpLight);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1054, 500);
            this.panel1.TabIndex = 62;
            // 
            // grpAnother1
            // 
            this.grpAnother1.Controls.Add(this.detailPanel);
            this.grpAnother1.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpAnother1.Location = new Point(3, 54);
            this.grpAnother1.Name = "grpAnother1";
            this.grpAnother1.Size = new Size(378, 441);
            this.grpAnother1.TabIndex = 42;
            this.grpAnother1.TabStop = false;
            this.grpAnother1.Text = LanManager.DetailTitle;
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.dgv_Detail);
            this.detailPanel.Dock = DockStyle.Fill;
            this.detailPanel.Font = new Font(LanManager.GroupFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.detailPanel.Location = new Point(3, 19);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new Size(372, 419);
            this.detailPanel.TabIndex = 42;
            // 
            // dgv_Detail
            // 
            this.dgv_Detail.AllowUserToAddRows = false;
            this.dgv_Detail.AllowUserToDeleteRows = false;
            this.dgv_Detail.AllowUserToResizeColumns = false;
            this.dgv_Detail.AllowUserToResizeRows = false;
            this.dgv_Detail.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(LanManager.GroupFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Detail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Detail.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(LanManager.GroupFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_Detail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Detail.Dock = DockStyle.Fill;
            this.dgv_Detail.Location = new Point(0, 0);
            this.dgv_Detail.MultiSelect = false;
            this.dgv_Detail.Name = "dgv_Detail";
            this.dgv_Detail.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(LanManager.GroupFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Detail.RowHeadersWidth = 55;
            this.dgv_Detail.RowTemplate.Height = 21;
            this.dgv_Detail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Detail.Size = new Size(372, 419);
            this.dgv_Detail.StandardTab = true;
            this.dgv_Detail.TabIndex = 40;
            this.dgv_Detail.CellClick += new DataGridViewCellEventHandler(this.dgv_Detail_CellClick);
            this.dgv_Detail.CellContentClick += new DataGridViewCellEventHandler(this.dgv_Detail_CellContentClick);
            this.dgv_Detail.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgv_Detail_CellContentDoubleClick);
            this.dgv_Detail.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgv_Detail_CellMouseDown);
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = LanManager.Column1Header;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 72;
            // 
            // Column2
            // 
            this.Column2.HeaderText = LanManager.Column2Header;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 64;
            // 
            // Column3
            // 
            this.Column3.HeaderText = LanManager.Column3Header;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 63;
            // 
            // Column4
            // 
            this.Column4.HeaderText = LanManager.Column4Header;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 76;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font(LanManager.FormFontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(272, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(409, 17);
            this.lblStatus.TabIndex = 40;
            this.lblStatus.Text = LanManager.StatusNotice;
            // 
            // grpMonitouring
            // 
            this.grpMonitouring.Controls.Add(this.btnWiper);
            this.grpMonitouring.Controls.Add(this.btnDefrost);
            this.grpMonitouring.Controls.Add(this.btnHeater);
            this.grpMonitouring.Controls.Add(this.btnLight);
            this.grpMonitouring.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpMonitouring.Location = new Point(390, 413);
            this.grpMonitouring.Name = "grpMonitouring";
            this.grpMonitouring.Size = new Size(207, 83);
            this.grpMonitouring.TabIndex = 39;
            this.grpMonitouring.TabStop = false;
            this.grpMonitouring.Text = LanManager.MonitoringTitle;
            // 
            // grpAnother4
            // 
            this.grpAnother4.Controls.Add(this.nPresetNum);
            this.grpAnother4.Controls.Add(this.btnPreset);
            this.grpAnother4.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpAnother4.Location = new Point(603, 413);
            this.grpAnother4.Name = "grpAnother4";
            this.grpAnother4.Size = new Size(160, 83);
            this.grpAnother4.TabIndex = 39;
            this.grpAnother4.TabStop = false;
            this.grpAnother4.Text = LanManager.PresetTitle;
            // 
            // nPresetNum
            // 
            this.nPresetNum.Font = new Font(LanManager.GroupFontName, 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.nPresetNum.Location = new Point(9, 32);
            this.nPresetNum.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.nPresetNum.Name = "nPresetNum";
            this.nPresetNum.Size = new Size(81, 28);
            this.nPresetNum.TabIndex = 33;
            this.nPresetNum.TextAlign = HorizontalAlignment.Right;
            // 
            // btnPreset
            // 
            this.btnPreset.Font = new Font(LanManager.FormFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.btnPreset.Location = new Point(96, 32);
            this.btnPreset.Margin = new Padding(3, 4, 3, 4);
            this.btnPreset.Name = "btnPreset";
            this.btnPreset.Size = new Size(56, 28);
            this.btnPreset.TabIndex = 32;
            this.btnPreset.Text = LanManager.PresetButton;
            this.btnPreset.UseVisualStyleBackColor = true;
            this.btnPreset.Click += new EventHandler(this.btnPreset_Click);
            // 
            // tbx_Test
            // 
            this.tbx_Test.Location = new Point(859, 15);
            this.tbx_Test.Name = "tbx_Test";
            this.tbx_Test.Size = new Size(37, 23);
            this.tbx_Test.TabIndex = 37;
            this.tbx_Test.Text = LanManager.TestInterval;
            this.tbx_Test.Visible = false;
            // 
            // grpAnother3
            // 
            this.grpAnother3.Controls.Add(this.btnPtzDown);
            this.grpAnother3.Controls.Add(this.btnPtzLeft);
            this.grpAnother3.Controls.Add(this.btnPtzUp);
            this.grpAnother3.Controls.Add(this.btnPtzRight);
            this.grpAnother3.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpAnother3.Location = new Point(567, 288);
            this.grpAnother3.Name = "grpAnother3";
            this.grpAnother3.Size = new Size(191, 119);
            this.grpAnother3.TabIndex = 25;
            this.grpAnother3.TabStop = false;
            this.grpAnother3.Text = LanManager.PtzTitle;
            // 
            // grpAnother2
            // 
            this.grpAnother2.Controls.Add(this.btnEnter);
            this.grpAnother2.Controls.Add(this.btnSetting);
            this.grpAnother2.Controls.Add(this.btnTele);
            this.grpAnother2.Controls.Add(this.btnRight);
            this.grpAnother2.Controls.Add(this.btnWide);
            this.grpAnother2.Controls.Add(this.btnDownRight);
            this.grpAnother2.Controls.Add(this.btnUpRight);
            this.grpAnother2.Controls.Add(this.btnUp);
            this.grpAnother2.Controls.Add(this.btnDown);
            this.grpAnother2.Controls.Add(this.btnLeft);
            this.grpAnother2.Controls.Add(this.btnUpLeft);
            this.grpAnother2.Controls.Add(this.btnDownLeft);
            this.grpAnother2.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpAnother2.Location = new Point(769, 288);
            this.grpAnother2.Name = "grpAnother2";
            this.grpAnother2.Size = new Size(280, 208);
            this.grpAnother2.TabIndex = 38;
            this.grpAnother2.TabStop = false;
            this.grpAnother2.Text = LanManager.DirectionTitle;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new Point(812, 15);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(41, 31);
            this.btn_Exit.TabIndex = 36;
            this.btn_Exit.Text = LanManager.ExitText;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Visible = false;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.btn1p);
            this.grpData.Controls.Add(this.btn16p);
            this.grpData.Controls.Add(this.btn6p);
            this.grpData.Controls.Add(this.btn15p);
            this.grpData.Controls.Add(this.btn3p);
            this.grpData.Controls.Add(this.btn14p);
            this.grpData.Controls.Add(this.btn7p);
            this.grpData.Controls.Add(this.btn13p);
            this.grpData.Controls.Add(this.btn8p);
            this.grpData.Controls.Add(this.btn12p);
            this.grpData.Controls.Add(this.btn4p);
            this.grpData.Controls.Add(this.btn11p);
            this.grpData.Controls.Add(this.btn2p);
            this.grpData.Controls.Add(this.btn10p);
            this.grpData.Controls.Add(this.btn5p);
            this.grpData.Controls.Add(this.btn9p);
            this.grpData.Font = new Font(LanManager.GroupFontName, 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpData.Location = new Point(390, 55);
            this.grpData.Margin = new Padding(3, 4, 3, 4);
            this.grpData.Name = "grpData";
            this.grpData.Padding = new Padding(3, 4, 3, 4);
            this.grpData.Size = new Size(223, 231);
            this.grpData.TabIndex = 34;
            this.grpData.TabStop = false;
            this.grpData.Text = LanManager.PresetGroupTitle;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new Font(LanManager.FormFontName, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.lblState.Location = new Point(282, 27);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(53, 19);
            this.lblState.TabIndex = 33;
            this.lblState.Text = "lblState";
            // 
            // btn_DestConnect
            // 
            this.btn_DestConnect.Location = new Point(759, 11);
            this.btn_DestConnect.Name = "btn_DestConnect";
            this.btn_DestConnect.Size = new Size(47, 38);
            this.btn_DestConnect.TabIndex = 35;
            this.btn_DestConnect.Text = LanManager.TestText;
            this.btn_DestConnect.UseVisualStyleBackColor = true;
            this.btn_DestConnect.Visible = false;
            this.btn_DestConnect.Click += new EventHandler(this.btn_DestConnect_Click);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Font = new Font(LanManager.FormFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.btn_Connect.Location = new Point(195, 19);
            this.btn_Connect.Margin = new Padding(3, 4, 3, 4);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new Size(75, 29);
            this.btn_Connect.TabIndex = 32;
            this.btn_Connect.Text = LanManager.Connect;
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new EventHandler(this.btn_connect_Click);
            // 
            // tbx_IP
            // 
            this.tbx_IP.Font = new Font(LanManager.FormFontName, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.tbx_IP.Location = new Point(16, 20);
            this.tbx_IP.Margin = new Padding(3, 4, 3, 4);
            this.tbx_IP.Name = "tbx_IP";
            this.tbx_IP.Size = new Size(171, 27);
            this.tbx_IP.TabIndex = 31;
            this.tbx_IP.Enter += new EventHandler(this.tbx_IP_Enter);
            // 
            // Search_pr
            // 
            this.Search_pr.Controls.Add(this.btnIrisMinus);
            this.Search_pr.Controls.Add(this.btnAuto);
            this.Search_pr.Controls.Add(this.btnFar);
            this.Search_pr.Controls.Add(this.btnIrisPlus);
            this.Search_pr.Controls.Add(this.btnNear);
            this.Search_pr.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.Search_pr.Location = new Point(390, 288);
            this.Search_pr.Margin = new Padding(3, 4, 3, 4);
            this.Search_pr.Name = "Search_pr";
            this.Search_pr.Padding = new Padding(3, 4, 3, 4);
            this.Search_pr.Size = new Size(171, 122);
            this.Search_pr.TabIndex = 30;
            this.Search_pr.TabStop = false;
            this.Search_pr.Text = LanManager.LensTitle;
            // 
            // grpLight
            // 
            this.grpLight.Controls.Add(this.btnStart);
            this.grpLight.Controls.Add(this.btn1);
            this.grpLight.Controls.Add(this.btn16);
            this.grpLight.Controls.Add(this.btn15);
            this.grpLight.Controls.Add(this.btn14);
            this.grpLight.Controls.Add(this.btn13);
            this.grpLight.Controls.Add(this.btn12);
            this.grpLight.Controls.Add(this.btn11);
            this.grpLight.Controls.Add(this.btn10);
            this.grpLight.Controls.Add(this.btn9);
            this.grpLight.Controls.Add(this.btnAutoseq);
            this.grpLight.Controls.Add(this.btn5);
            this.grpLight.Controls.Add(this.btn9b);
            this.grpLight.Controls.Add(this.btn12a);
            this.grpLight.Controls.Add(this.btn4a);
            this.grpLight.Controls.Add(this.btn12b);
            this.grpLight.Controls.Add(this.btn16a);
            this.grpLight.Controls.Add(this.btn2);
            this.grpLight.Controls.Add(this.btn4);
            this.grpLight.Controls.Add(this.btn9a);
            this.grpLight.Controls.Add(this.btn8);
            this.grpLight.Controls.Add(this.btn7);
            this.grpLight.Controls.Add(this.btn4d);
            this.grpLight.Controls.Add(this.btn3);
            this.grpLight.Controls.Add(this.btn4b);
            this.grpLight.Controls.Add(this.btn6);
            this.grpLight.Controls.Add(this.btn4c);
            this.grpLight.Font = new Font(LanManager.GroupFontName, 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.grpLight.Location = new Point(619, 55);
            this.grpLight.Margin = new Padding(3, 4, 3, 4);
            this.grpLight.Name = "grpLight";
            this.grpLight.Padding = new Padding(3, 4, 3, 4);
            this.grpLight.Size = new Size(430, 231);
            this.grpLight.TabIndex = 29;
            this.grpLight.TabStop = false;
            this.grpLight.Text = LanManager.KeypadTitle;
            // 
            // btnStart
            // 
            this.btnStart.Location = new Point(334, 184);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(62, 24);
            this.btnStart.TabIndex = 29;
            this.btnStart.Text = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Visible = false;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // btnWiper
            // 
            this.btnWiper.BackColor = Color.LightGray;
            this.btnWiper.BorderStyle = BorderStyle.FixedSingle;
            this.btnWiper.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnWiper.Location = new Point(8, 23);
            this.btnWiper.Margin = new Padding(1, 50, 1, 31);
            this.btnWiper.Name = "btnWiper";
            this.btnWiper.Size = new Size(47, 47);
            this.btnWiper.TabIndex = 24;
            this.btnWiper.Text = LanManager.Wiper;
            this.btnWiper.TextAlign = ContentAlignment.MiddleCenter;
            this.btnWiper.Click += new EventHandler(this.lbl_MouseDown);
            this.btnWiper.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnWiper.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnDefrost
            // 
            this.btnDefrost.BackColor = Color.LightGray;
            this.btnDefrost.BorderStyle = BorderStyle.FixedSingle;
            this.btnDefrost.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnDefrost.Location = new Point(152, 23);
            this.btnDefrost.Margin = new Padding(1, 50, 1, 31);
            this.btnDefrost.Name = "btnDefrost";
            this.btnDefrost.Size = new Size(47, 47);
            this.btnDefrost.TabIndex = 23;
            this.btnDefrost.Text = LanManager.Defrost;
            this.btnDefrost.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDefrost.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnDefrost.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnHeater
            // 
            this.btnHeater.BackColor = Color.LightGray;
            this.btnHeater.BorderStyle = BorderStyle.FixedSingle;
            this.btnHeater.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnHeater.Location = new Point(104, 23);
            this.btnHeater.Margin = new Padding(1, 50, 1, 31);
            this.btnHeater.Name = "btnHeater";
            this.btnHeater.Size = new Size(47, 47);
            this.btnHeater.TabIndex = 23;
            this.btnHeater.Text = LanManager.Heater;
            this.btnHeater.TextAlign = ContentAlignment.MiddleCenter;
            this.btnHeater.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnHeater.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnLight
            // 
            this.btnLight.BackColor = Color.LightGray;
            this.btnLight.BorderStyle = BorderStyle.FixedSingle;
            this.btnLight.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnLight.Location = new Point(56, 23);
            this.btnLight.Margin = new Padding(1, 1, 1, 31);
            this.btnLight.Name = "btnLight";
            this.btnLight.Size = new Size(47, 47);
            this.btnLight.TabIndex = 17;
            this.btnLight.Text = LanManager.Light;
            this.btnLight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLight.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnLight.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnPtzDown
            // 
            this.btnPtzDown.BackColor = Color.LightGray;
            this.btnPtzDown.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzDown.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnPtzDown.Location = new Point(72, 68);
            this.btnPtzDown.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzDown.Name = "btnPtzDown";
            this.btnPtzDown.Size = new Size(47, 47);
            this.btnPtzDown.TabIndex = 18;
            this.btnPtzDown.Text = LanManager.PtzDown;
            this.btnPtzDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzDown.Click += new EventHandler(this.lbl_MouseDown);
            this.btnPtzDown.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnPtzDown.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnPtzLeft
            // 
            this.btnPtzLeft.BackColor = Color.LightGray;
            this.btnPtzLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzLeft.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnPtzLeft.Location = new Point(24, 45);
            this.btnPtzLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzLeft.Name = "btnPtzLeft";
            this.btnPtzLeft.Size = new Size(47, 47);
            this.btnPtzLeft.TabIndex = 19;
            this.btnPtzLeft.Text = LanManager.PtzLeft;
            this.btnPtzLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzLeft.Click += new EventHandler(this.lbl_MouseDown);
            this.btnPtzLeft.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnPtzLeft.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnPtzUp
            // 
            this.btnPtzUp.BackColor = Color.LightGray;
            this.btnPtzUp.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzUp.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnPtzUp.Location = new Point(72, 20);
            this.btnPtzUp.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzUp.Name = "btnPtzUp";
            this.btnPtzUp.Size = new Size(47, 47);
            this.btnPtzUp.TabIndex = 16;
            this.btnPtzUp.Text = LanManager.PtzUp;
            this.btnPtzUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzUp.Click += new EventHandler(this.lbl_MouseDown);
            this.btnPtzUp.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnPtzUp.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnPtzRight
            // 
            this.btnPtzRight.BackColor = Color.LightGray;
            this.btnPtzRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzRight.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnPtzRight.Location = new Point(120, 45);
            this.btnPtzRight.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzRight.Name = "btnPtzRight";
            this.btnPtzRight.Size = new Size(47, 47);
            this.btnPtzRight.TabIndex = 15;
            this.btnPtzRight.Text = LanManager.PtzRight;
            this.btnPtzRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzRight.Click += new EventHandler(this.lbl_MouseDown);
            this.btnPtzRight.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnPtzRight.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = Color.LightGray;
            this.btnEnter.BorderStyle = BorderStyle.FixedSingle;
            this.btnEnter.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnEnter.Location = new Point(169, 129);
            this.btnEnter.Margin = new Padding(1, 1, 1, 31);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new Size(47, 47);
            this.btnEnter.TabIndex = 21;
            this.btnEnter.Text = LanManager.Enter;
            this.btnEnter.TextAlign = ContentAlignment.MiddleCenter;
            this.btnEnter.Click += new EventHandler(this.lbl_MouseDown);
            this.btnEnter.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnEnter.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = Color.LightGray;
            this.btnSetting.BorderStyle = BorderStyle.FixedSingle;
            this.btnSetting.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnSetting.Location = new Point(218, 129);
            this.btnSetting.Margin = new Padding(1, 1, 1, 31);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(47, 47);
            this.btnSetting.TabIndex = 10;
            this.btnSetting.Text = LanManager.Setting;
            this.btnSetting.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSetting.Click += new EventHandler(this.lbl_MouseDown);
            this.btnSetting.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnSetting.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnTele
            // 
            this.btnTele.BackColor = Color.LightGray;
            this.btnTele.BorderStyle = BorderStyle.FixedSingle;
            this.btnTele.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnTele.Location = new Point(169, 33);
            this.btnTele.Margin = new Padding(1, 50, 1, 31);
            this.btnTele.Name = "btnTele";
            this.btnTele.Size = new Size(47, 47);
            this.btnTele.TabIndex = 22;
            this.btnTele.Text = LanManager.Tele;
            this.btnTele.TextAlign = ContentAlignment.MiddleCenter;
            this.btnTele.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnTele.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = Color.LightGray;
            this.btnRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnRight.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnRight.Location = new Point(111, 81);
            this.btnRight.Margin = new Padding(1, 1, 1, 31);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new Size(47, 47);
            this.btnRight.TabIndex = 15;
            this.btnRight.Text = LanManager.Right;
            this.btnRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            this.btnRight.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnRight.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnWide
            // 
            this.btnWide.BackColor = Color.LightGray;
            this.btnWide.BorderStyle = BorderStyle.FixedSingle;
            this.btnWide.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnWide.Location = new Point(218, 33);
            this.btnWide.Margin = new Padding(1, 1, 1, 31);
            this.btnWide.Name = "btnWide";
            this.btnWide.Size = new Size(47, 47);
            this.btnWide.TabIndex = 14;
            this.btnWide.Text = LanManager.Wide;
            this.btnWide.TextAlign = ContentAlignment.MiddleCenter;
            this.btnWide.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnWide.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnDownRight
            // 
            this.btnDownRight.BackColor = Color.LightGray;
            this.btnDownRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnDownRight.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnDownRight.Location = new Point(111, 129);
            this.btnDownRight.Margin = new Padding(1, 1, 1, 31);
            this.btnDownRight.Name = "btnDownRight";
            this.btnDownRight.Size = new Size(47, 47);
            this.btnDownRight.TabIndex = 15;
            this.btnDownRight.Text = LanManager.UpLeftDownRight;
            this.btnDownRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDownRight.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnDownRight.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.BackColor = Color.LightGray;
            this.btnUpRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnUpRight.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnUpRight.Location = new Point(111, 33);
            this.btnUpRight.Margin = new Padding(1, 1, 1, 31);
            this.btnUpRight.Name = "btnUpRight";
            this.btnUpRight.Size = new Size(47, 47);
            this.btnUpRight.TabIndex = 15;
            this.btnUpRight.Text = LanManager.UpRightDownLeft;
            this.btnUpRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpRight.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnUpRight.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.LightGray;
            this.btnUp.BorderStyle = BorderStyle.FixedSingle;
            this.btnUp.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnUp.Location = new Point(63, 33);
            this.btnUp.Margin = new Padding(1, 1, 1, 31);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(47, 47);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = LanManager.Up;
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnUp.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.LightGray;
            this.btnDown.BorderStyle = BorderStyle.FixedSingle;
            this.btnDown.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnDown.Location = new Point(63, 129);
            this.btnDown.Margin = new Padding(1, 1, 1, 31);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(47, 47);
            this.btnDown.TabIndex = 18;
            this.btnDown.Text = LanManager.Down;
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnDown.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = Color.LightGray;
            this.btnLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnLeft.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnLeft.Location = new Point(15, 81);
            this.btnLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new Size(47, 47);
            this.btnLeft.TabIndex = 19;
            this.btnLeft.Text = LanManager.Left;
            this.btnLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnLeft.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.BackColor = Color.LightGray;
            this.btnUpLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnUpLeft.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnUpLeft.Location = new Point(15, 33);
            this.btnUpLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnUpLeft.Name = "btnUpLeft";
            this.btnUpLeft.Size = new Size(47, 47);
            this.btnUpLeft.TabIndex = 19;
            this.btnUpLeft.Text = LanManager.UpLeftDownRight;
            this.btnUpLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpLeft.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnUpLeft.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.BackColor = Color.LightGray;
            this.btnDownLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnDownLeft.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnDownLeft.Location = new Point(15, 129);
            this.btnDownLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnDownLeft.Name = "btnDownLeft";
            this.btnDownLeft.Size = new Size(47, 47);
            this.btnDownLeft.TabIndex = 19;
            this.btnDownLeft.Text = LanManager.UpRightDownLeft;
            this.btnDownLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDownLeft.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnDownLeft.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btn1p
            // 
            this.btn1p.BackColor = Color.LightGray;
            this.btn1p.BorderStyle = BorderStyle.FixedSingle;
            this.btn1p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn1p.Location = new Point(16, 18);
            this.btn1p.Margin = new Padding(1, 50, 1, 31);
            this.btn1p.Name = "btn1p";
            this.btn1p.Size = new Size(47, 47);
            this.btn1p.TabIndex = 28;
            this.btn1p.Text = LanManager.Preset1;
            this.btn1p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn1p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn16p
            // 
            this.btn16p.BackColor = Color.LightGray;
            this.btn16p.BorderStyle = BorderStyle.FixedSingle;
            this.btn16p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn16p.Location = new Point(160, 174);
            this.btn16p.Margin = new Padding(1, 50, 1, 31);
            this.btn16p.Name = "btn16p";
            this.btn16p.Size = new Size(47, 47);
            this.btn16p.TabIndex = 1;
            this.btn16p.Text = LanManager.Preset16;
            this.btn16p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn16p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn6p
            // 
            this.btn6p.BackColor = Color.LightGray;
            this.btn6p.BorderStyle = BorderStyle.FixedSingle;
            this.btn6p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn6p.Location = new Point(64, 70);
            this.btn6p.Margin = new Padding(1, 50, 1, 31);
            this.btn6p.Name = "btn6p";
            this.btn6p.Size = new Size(47, 47);
            this.btn6p.TabIndex = 27;
            this.btn6p.Text = LanManager.Preset6;
            this.btn6p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn6p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn15p
            // 
            this.btn15p.BackColor = Color.LightGray;
            this.btn15p.BorderStyle = BorderStyle.FixedSingle;
            this.btn15p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn15p.Location = new Point(112, 174);
            this.btn15p.Margin = new Padding(1, 50, 1, 31);
            this.btn15p.Name = "btn15p";
            this.btn15p.Size = new Size(47, 47);
            this.btn15p.TabIndex = 1;
            this.btn15p.Text = LanManager.Preset15;
            this.btn15p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn15p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn3p
            // 
            this.btn3p.BackColor = Color.LightGray;
            this.btn3p.BorderStyle = BorderStyle.FixedSingle;
            this.btn3p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn3p.Location = new Point(112, 18);
            this.btn3p.Margin = new Padding(1, 50, 1, 31);
            this.btn3p.Name = "btn3p";
            this.btn3p.Size = new Size(47, 47);
            this.btn3p.TabIndex = 27;
            this.btn3p.Text = LanManager.Preset3;
            this.btn3p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn3p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn14p
            // 
            this.btn14p.BackColor = Color.LightGray;
            this.btn14p.BorderStyle = BorderStyle.FixedSingle;
            this.btn14p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn14p.Location = new Point(64, 174);
            this.btn14p.Margin = new Padding(1, 50, 1, 31);
            this.btn14p.Name = "btn14p";
            this.btn14p.Size = new Size(47, 47);
            this.btn14p.TabIndex = 1;
            this.btn14p.Text = LanManager.Preset14;
            this.btn14p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn14p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn7p
            // 
            this.btn7p.BackColor = Color.LightGray;
            this.btn7p.BorderStyle = BorderStyle.FixedSingle;
            this.btn7p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn7p.Location = new Point(112, 70);
            this.btn7p.Margin = new Padding(1, 1, 1, 31);
            this.btn7p.Name = "btn7p";
            this.btn7p.Size = new Size(47, 47);
            this.btn7p.TabIndex = 20;
            this.btn7p.Text = LanManager.Preset7;
            this.btn7p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn7p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn13p
            // 
            this.btn13p.BackColor = Color.LightGray;
            this.btn13p.BorderStyle = BorderStyle.FixedSingle;
            this.btn13p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn13p.Location = new Point(16, 174);
            this.btn13p.Margin = new Padding(1, 50, 1, 31);
            this.btn13p.Name = "btn13p";
            this.btn13p.Size = new Size(47, 47);
            this.btn13p.TabIndex = 1;
            this.btn13p.Text = LanManager.Preset13;
            this.btn13p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn13p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn8p
            // 
            this.btn8p.BackColor = Color.LightGray;
            this.btn8p.BorderStyle = BorderStyle.FixedSingle;
            this.btn8p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn8p.Location = new Point(160, 70);
            this.btn8p.Margin = new Padding(1, 1, 1, 31);
            this.btn8p.Name = "btn8p";
            this.btn8p.Size = new Size(47, 47);
            this.btn8p.TabIndex = 12;
            this.btn8p.Text = LanManager.Preset8;
            this.btn8p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn8p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn12p
            // 
            this.btn12p.BackColor = Color.LightGray;
            this.btn12p.BorderStyle = BorderStyle.FixedSingle;
            this.btn12p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn12p.Location = new Point(160, 122);
            this.btn12p.Margin = new Padding(1, 50, 1, 31);
            this.btn12p.Name = "btn12p";
            this.btn12p.Size = new Size(47, 47);
            this.btn12p.TabIndex = 1;
            this.btn12p.Text = LanManager.Preset12;
            this.btn12p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn12p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn4p
            // 
            this.btn4p.BackColor = Color.LightGray;
            this.btn4p.BorderStyle = BorderStyle.FixedSingle;
            this.btn4p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn4p.Location = new Point(160, 18);
            this.btn4p.Margin = new Padding(1, 50, 1, 31);
            this.btn4p.Name = "btn4p";
            this.btn4p.Size = new Size(47, 47);
            this.btn4p.TabIndex = 28;
            this.btn4p.Text = LanManager.Preset4;
            this.btn4p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn11p
            // 
            this.btn11p.BackColor = Color.LightGray;
            this.btn11p.BorderStyle = BorderStyle.FixedSingle;
            this.btn11p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn11p.Location = new Point(112, 122);
            this.btn11p.Margin = new Padding(1, 50, 1, 31);
            this.btn11p.Name = "btn11p";
            this.btn11p.Size = new Size(47, 47);
            this.btn11p.TabIndex = 1;
            this.btn11p.Text = LanManager.Preset11;
            this.btn11p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn11p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn2p
            // 
            this.btn2p.BackColor = Color.LightGray;
            this.btn2p.BorderStyle = BorderStyle.FixedSingle;
            this.btn2p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn2p.Location = new Point(64, 18);
            this.btn2p.Margin = new Padding(1, 1, 1, 31);
            this.btn2p.Name = "btn2p";
            this.btn2p.Size = new Size(47, 47);
            this.btn2p.TabIndex = 9;
            this.btn2p.Text = LanManager.Preset2;
            this.btn2p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn2p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn10p
            // 
            this.btn10p.BackColor = Color.LightGray;
            this.btn10p.BorderStyle = BorderStyle.FixedSingle;
            this.btn10p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn10p.Location = new Point(64, 122);
            this.btn10p.Margin = new Padding(1, 50, 1, 31);
            this.btn10p.Name = "btn10p";
            this.btn10p.Size = new Size(47, 47);
            this.btn10p.TabIndex = 1;
            this.btn10p.Text = LanManager.Preset10;
            this.btn10p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn10p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn5p
            // 
            this.btn5p.BackColor = Color.LightGray;
            this.btn5p.BorderStyle = BorderStyle.FixedSingle;
            this.btn5p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn5p.Location = new Point(16, 70);
            this.btn5p.Margin = new Padding(1, 1, 1, 31);
            this.btn5p.Name = "btn5p";
            this.btn5p.Size = new Size(47, 47);
            this.btn5p.TabIndex = 9;
            this.btn5p.Text = LanManager.Preset5;
            this.btn5p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn5p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn9p
            // 
            this.btn9p.BackColor = Color.LightGray;
            this.btn9p.BorderStyle = BorderStyle.FixedSingle;
            this.btn9p.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn9p.Location = new Point(16, 122);
            this.btn9p.Margin = new Padding(1, 50, 1, 31);
            this.btn9p.Name = "btn9p";
            this.btn9p.Size = new Size(47, 47);
            this.btn9p.TabIndex = 1;
            this.btn9p.Text = LanManager.Preset9;
            this.btn9p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn9p.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btnIrisMinus
            // 
            this.btnIrisMinus.BackColor = Color.LightGray;
            this.btnIrisMinus.BorderStyle = BorderStyle.FixedSingle;
            this.btnIrisMinus.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnIrisMinus.Location = new Point(64, 72);
            this.btnIrisMinus.Margin = new Padding(1, 50, 1, 31);
            this.btnIrisMinus.Name = "btnIrisMinus";
            this.btnIrisMinus.Size = new Size(47, 47);
            this.btnIrisMinus.TabIndex = 23;
            this.btnIrisMinus.Text = LanManager.IrisMinus;
            this.btnIrisMinus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnIrisMinus.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnIrisMinus.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = Color.LightGray;
            this.btnAuto.BorderStyle = BorderStyle.FixedSingle;
            this.btnAuto.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnAuto.Location = new Point(113, 23);
            this.btnAuto.Margin = new Padding(1, 50, 1, 31);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new Size(47, 47);
            this.btnAuto.TabIndex = 23;
            this.btnAuto.Text = LanManager.Auto;
            this.btnAuto.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAuto.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnAuto.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnFar
            // 
            this.btnFar.BackColor = Color.LightGray;
            this.btnFar.BorderStyle = BorderStyle.FixedSingle;
            this.btnFar.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnFar.Location = new Point(15, 23);
            this.btnFar.Margin = new Padding(1, 50, 1, 31);
            this.btnFar.Name = "btnFar";
            this.btnFar.Size = new Size(47, 47);
            this.btnFar.TabIndex = 24;
            this.btnFar.Text = LanManager.Far;
            this.btnFar.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFar.Click += new EventHandler(this.btnFar_Click);
            this.btnFar.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnFar.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnIrisPlus
            // 
            this.btnIrisPlus.BackColor = Color.LightGray;
            this.btnIrisPlus.BorderStyle = BorderStyle.FixedSingle;
            this.btnIrisPlus.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnIrisPlus.Location = new Point(15, 72);
            this.btnIrisPlus.Margin = new Padding(1, 1, 1, 31);
            this.btnIrisPlus.Name = "btnIrisPlus";
            this.btnIrisPlus.Size = new Size(47, 47);
            this.btnIrisPlus.TabIndex = 17;
            this.btnIrisPlus.Text = LanManager.IrisPlus;
            this.btnIrisPlus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnIrisPlus.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnIrisPlus.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btnNear
            // 
            this.btnNear.BackColor = Color.LightGray;
            this.btnNear.BorderStyle = BorderStyle.FixedSingle;
            this.btnNear.Font = new Font(LanManager.GroupFontName, 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnNear.Location = new Point(64, 23);
            this.btnNear.Margin = new Padding(1, 1, 1, 31);
            this.btnNear.Name = "btnNear";
            this.btnNear.Size = new Size(47, 47);
            this.btnNear.TabIndex = 17;
            this.btnNear.Text = LanManager.Near;
            this.btnNear.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNear.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.btnNear.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
            // 
            // btn1
            // 
            this.btn1.BackColor = Color.LightGray;
            this.btn1.BorderStyle = BorderStyle.FixedSingle;
            this.btn1.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn1.Location = new Point(17, 18);
            this.btn1.Margin = new Padding(1, 50, 1, 31);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(47, 47);
            this.btn1.TabIndex = 28;
            this.btn1.Text = LanManager.Key1;
            this.btn1.TextAlign = ContentAlignment.MiddleCenter;
            this.btn1.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn16
            // 
            this.btn16.BackColor = Color.LightGray;
            this.btn16.BorderStyle = BorderStyle.FixedSingle;
            this.btn16.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn16.Location = new Point(161, 174);
            this.btn16.Margin = new Padding(1, 50, 1, 31);
            this.btn16.Name = "btn16";
            this.btn16.Size = new Size(47, 47);
            this.btn16.TabIndex = 1;
            this.btn16.Text = LanManager.Key16;
            this.btn16.TextAlign = ContentAlignment.MiddleCenter;
            this.btn16.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn15
            // 
            this.btn15.BackColor = Color.LightGray;
            this.btn15.BorderStyle = BorderStyle.FixedSingle;
            this.btn15.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn15.Location = new Point(113, 174);
            this.btn15.Margin = new Padding(1, 50, 1, 31);
            this.btn15.Name = "btn15";
            this.btn15.Size = new Size(47, 47);
            this.btn15.TabIndex = 1;
            this.btn15.Text = LanManager.Key15;
            this.btn15.TextAlign = ContentAlignment.MiddleCenter;
            this.btn15.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn14
            // 
            this.btn14.BackColor = Color.LightGray;
            this.btn14.BorderStyle = BorderStyle.FixedSingle;
            this.btn14.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn14.Location = new Point(65, 174);
            this.btn14.Margin = new Padding(1, 50, 1, 31);
            this.btn14.Name = "btn14";
            this.btn14.Size = new Size(47, 47);
            this.btn14.TabIndex = 1;
            this.btn14.Text = LanManager.Key14;
            this.btn14.TextAlign = ContentAlignment.MiddleCenter;
            this.btn14.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn13
            // 
            this.btn13.BackColor = Color.LightGray;
            this.btn13.BorderStyle = BorderStyle.FixedSingle;
            this.btn13.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn13.Location = new Point(17, 174);
            this.btn13.Margin = new Padding(1, 50, 1, 31);
            this.btn13.Name = "btn13";
            this.btn13.Size = new Size(47, 47);
            this.btn13.TabIndex = 1;
            this.btn13.Text = LanManager.Key13;
            this.btn13.TextAlign = ContentAlignment.MiddleCenter;
            this.btn13.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn12
            // 
            this.btn12.BackColor = Color.LightGray;
            this.btn12.BorderStyle = BorderStyle.FixedSingle;
            this.btn12.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn12.Location = new Point(161, 122);
            this.btn12.Margin = new Padding(1, 50, 1, 31);
            this.btn12.Name = "btn12";
            this.btn12.Size = new Size(47, 47);
            this.btn12.TabIndex = 1;
            this.btn12.Text = LanManager.Key12;
            this.btn12.TextAlign = ContentAlignment.MiddleCenter;
            this.btn12.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn11
            // 
            this.btn11.BackColor = Color.LightGray;
            this.btn11.BorderStyle = BorderStyle.FixedSingle;
            this.btn11.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn11.Location = new Point(113, 122);
            this.btn11.Margin = new Padding(1, 50, 1, 31);
            this.btn11.Name = "btn11";
            this.btn11.Size = new Size(47, 47);
            this.btn11.TabIndex = 1;
            this.btn11.Text = LanManager.Key11;
            this.btn11.TextAlign = ContentAlignment.MiddleCenter;
            this.btn11.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn10
            // 
            this.btn10.BackColor = Color.LightGray;
            this.btn10.BorderStyle = BorderStyle.FixedSingle;
            this.btn10.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn10.Location = new Point(65, 122);
            this.btn10.Margin = new Padding(1, 50, 1, 31);
            this.btn10.Name = "btn10";
            this.btn10.Size = new Size(47, 47);
            this.btn10.TabIndex = 1;
            this.btn10.Text = LanManager.Key10;
            this.btn10.TextAlign = ContentAlignment.MiddleCenter;
            this.btn10.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn9
            // 
            this.btn9.BackColor = Color.LightGray;
            this.btn9.BorderStyle = BorderStyle.FixedSingle;
            this.btn9.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn9.Location = new Point(17, 122);
            this.btn9.Margin = new Padding(1, 50, 1, 31);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(47, 47);
            this.btn9.TabIndex = 1;
            this.btn9.Text = LanManager.Key9;
            this.btn9.TextAlign = ContentAlignment.MiddleCenter;
            this.btn9.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btnAutoseq
            // 
            this.btnAutoseq.BackColor = Color.LightGray;
            this.btnAutoseq.BorderStyle = BorderStyle.FixedSingle;
            this.btnAutoseq.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btnAutoseq.Location = new Point(367, 122);
            this.btnAutoseq.Margin = new Padding(1, 1, 1, 31);
            this.btnAutoseq.Name = "btnAutoseq";
            this.btnAutoseq.Size = new Size(47, 47);
            this.btnAutoseq.TabIndex = 21;
            this.btnAutoseq.Text = LanManager.Autoseq;
            this.btnAutoseq.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAutoseq.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn5
            // 
            this.btn5.BackColor = Color.LightGray;
            this.btn5.BorderStyle = BorderStyle.FixedSingle;
            this.btn5.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn5.Location = new Point(17, 70);
            this.btn5.Margin = new Padding(1, 1, 1, 31);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(47, 47);
            this.btn5.TabIndex = 9;
            this.btn5.Text = LanManager.Key5;
            this.btn5.TextAlign = ContentAlignment.MiddleCenter;
            this.btn5.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn9b
            // 
            this.btn9b.BackColor = Color.LightGray;
            this.btn9b.BorderStyle = BorderStyle.FixedSingle;
            this.btn9b.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn9b.Location = new Point(271, 70);
            this.btn9b.Margin = new Padding(1, 50, 1, 31);
            this.btn9b.Name = "btn9b";
            this.btn9b.Size = new Size(47, 47);
            this.btn9b.TabIndex = 27;
            this.btn9b.Text = LanManager.Key9b;
            this.btn9b.TextAlign = ContentAlignment.MiddleCenter;
            this.btn9b.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn12a
            // 
            this.btn12a.BackColor = Color.LightGray;
            this.btn12a.BorderStyle = BorderStyle.FixedSingle;
            this.btn12a.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn12a.Location = new Point(319, 70);
            this.btn12a.Margin = new Padding(1, 50, 1, 31);
            this.btn12a.Name = "btn12a";
            this.btn12a.Size = new Size(47, 47);
            this.btn12a.TabIndex = 27;
            this.btn12a.Text = LanManager.Key12a;
            this.btn12a.TextAlign = ContentAlignment.MiddleCenter;
            this.btn12a.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn4a
            // 
            this.btn4a.BackColor = Color.LightGray;
            this.btn4a.BorderStyle = BorderStyle.FixedSingle;
            this.btn4a.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn4a.Location = new Point(223, 18);
            this.btn4a.Margin = new Padding(1, 50, 1, 31);
            this.btn4a.Name = "btn4a";
            this.btn4a.Size = new Size(47, 47);
            this.btn4a.TabIndex = 28;
            this.btn4a.Text = LanManager.Key4a;
            this.btn4a.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4a.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn12b
            // 
            this.btn12b.BackColor = Color.LightGray;
            this.btn12b.BorderStyle = BorderStyle.FixedSingle;
            this.btn12b.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn12b.Location = new Point(367, 70);
            this.btn12b.Margin = new Padding(1, 50, 1, 31);
            this.btn12b.Name = "btn12b";
            this.btn12b.Size = new Size(47, 47);
            this.btn12b.TabIndex = 27;
            this.btn12b.Text = LanManager.Key12b;
            this.btn12b.TextAlign = ContentAlignment.MiddleCenter;
            this.btn12b.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn16a
            // 
            this.btn16a.BackColor = Color.LightGray;
            this.btn16a.BorderStyle = BorderStyle.FixedSingle;
            this.btn16a.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn16a.Location = new Point(223, 122);
            this.btn16a.Margin = new Padding(1, 50, 1, 31);
            this.btn16a.Name = "btn16a";
            this.btn16a.Size = new Size(47, 47);
            this.btn16a.TabIndex = 27;
            this.btn16a.Text = LanManager.Key16a;
            this.btn16a.TextAlign = ContentAlignment.MiddleCenter;
            this.btn16a.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn2
            // 
            this.btn2.BackColor = Color.LightGray;
            this.btn2.BorderStyle = BorderStyle.FixedSingle;
            this.btn2.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn2.Location = new Point(65, 18);
            this.btn2.Margin = new Padding(1, 1, 1, 31);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(47, 47);
            this.btn2.TabIndex = 9;
            this.btn2.Text = LanManager.Key2;
            this.btn2.TextAlign = ContentAlignment.MiddleCenter;
            this.btn2.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn4
            // 
            this.btn4.BackColor = Color.LightGray;
            this.btn4.BorderStyle = BorderStyle.FixedSingle;
            this.btn4.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn4.Location = new Point(161, 18);
            this.btn4.Margin = new Padding(1, 50, 1, 31);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(47, 47);
            this.btn4.TabIndex = 28;
            this.btn4.Text = LanManager.Key4;
            this.btn4.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn9a
            // 
            this.btn9a.BackColor = Color.LightGray;
            this.btn9a.BorderStyle = BorderStyle.FixedSingle;
            this.btn9a.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn9a.Location = new Point(223, 70);
            this.btn9a.Margin = new Padding(1, 50, 1, 31);
            this.btn9a.Name = "btn9a";
            this.btn9a.Size = new Size(47, 47);
            this.btn9a.TabIndex = 27;
            this.btn9a.Text = LanManager.Key9a;
            this.btn9a.TextAlign = ContentAlignment.MiddleCenter;
            this.btn9a.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn8
            // 
            this.btn8.BackColor = Color.LightGray;
            this.btn8.BorderStyle = BorderStyle.FixedSingle;
            this.btn8.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn8.Location = new Point(161, 70);
            this.btn8.Margin = new Padding(1, 1, 1, 31);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(47, 47);
            this.btn8.TabIndex = 12;
            this.btn8.Text = LanManager.Key8;
            this.btn8.TextAlign = ContentAlignment.MiddleCenter;
            this.btn8.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn7
            // 
            this.btn7.BackColor = Color.LightGray;
            this.btn7.BorderStyle = BorderStyle.FixedSingle;
            this.btn7.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn7.Location = new Point(113, 70);
            this.btn7.Margin = new Padding(1, 1, 1, 31);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(47, 47);
            this.btn7.TabIndex = 20;
            this.btn7.Text = LanManager.Key7;
            this.btn7.TextAlign = ContentAlignment.MiddleCenter;
            this.btn7.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn4d
            // 
            this.btn4d.BackColor = Color.LightGray;
            this.btn4d.BorderStyle = BorderStyle.FixedSingle;
            this.btn4d.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn4d.Location = new Point(367, 18);
            this.btn4d.Margin = new Padding(1, 50, 1, 31);
            this.btn4d.Name = "btn4d";
            this.btn4d.Size = new Size(47, 47);
            this.btn4d.TabIndex = 28;
            this.btn4d.Text = LanManager.Key4d;
            this.btn4d.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4d.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn3
            // 
            this.btn3.BackColor = Color.LightGray;
            this.btn3.BorderStyle = BorderStyle.FixedSingle;
            this.btn3.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn3.Location = new Point(113, 18);
            this.btn3.Margin = new Padding(1, 50, 1, 31);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(47, 47);
            this.btn3.TabIndex = 27;
            this.btn3.Text = LanManager.Key3;
            this.btn3.TextAlign = ContentAlignment.MiddleCenter;
            this.btn3.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn4b
            // 
            this.btn4b.BackColor = Color.LightGray;
            this.btn4b.BorderStyle = BorderStyle.FixedSingle;
            this.btn4b.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn4b.Location = new Point(271, 18);
            this.btn4b.Margin = new Padding(1, 1, 1, 31);
            this.btn4b.Name = "btn4b";
            this.btn4b.Size = new Size(47, 47);
            this.btn4b.TabIndex = 9;
            this.btn4b.Text = LanManager.Key4b;
            this.btn4b.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4b.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn6
            // 
            this.btn6.BackColor = Color.LightGray;
            this.btn6.BorderStyle = BorderStyle.FixedSingle;
            this.btn6.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn6.Location = new Point(65, 70);
            this.btn6.Margin = new Padding(1, 50, 1, 31);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(47, 47);
            this.btn6.TabIndex = 27;
            this.btn6.Text = LanManager.Key6;
            this.btn6.TextAlign = ContentAlignment.MiddleCenter;
            this.btn6.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // btn4c
            // 
            this.btn4c.BackColor = Color.LightGray;
            this.btn4c.BorderStyle = BorderStyle.FixedSingle;
            this.btn4c.Font = new Font(LanManager.GroupFontName, 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.btn4c.Location = new Point(319, 18);
            this.btn4c.Margin = new Padding(1, 50, 1, 31);
            this.btn4c.Name = "btn4c";
            this.btn4c.Size = new Size(47, 47);
            this.btn4c.TabIndex = 27;
            this.btn4c.Text = LanManager.Key4c;
            this.btn4c.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4c.Click += new EventHandler(this.lbl_MouseDown);
            // 
            // frmRemoteControl1600
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1054, 500);
            this.Controls.Add(this.panel1);
            this.Font = new Font(LanManager.FormFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmRemoteControl1600";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LanManager.RemoteControlTitle;
            this.Activated += new EventHandler(this.F_DevCtrl_panel_Activated);
            this.FormClosing += new FormClosingEventHandler(this.F_DevCtrl_panel_FormClosed);
            this.Load += new EventHandler(this.F_DevCtrl_panel_Load);
            this.KeyUp += new KeyEventHandler(this.F_DevCtrl_panel_KeyUp);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.F_DevCtrl_panel_PreviewKeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpAnother1.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Detail)).EndInit();
            this.grpMonitouring.ResumeLayout(false);
            this.grpAnother4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nPresetNum)).EndInit();
            this.grpAnother3.ResumeLayout(false);
            this.grpAnother2.ResumeLayout(false);
            this.grpData.ResumeLayout(false);
            this.Search_pr.ResumeLayout(false);
            this.grpLight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
