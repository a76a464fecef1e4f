/*
 * Runs a remote-control window that turns label clicks, grid row clicks and keyboard shortcuts
 * into short byte commands and sends them over one TCP socket to port 29000 at a typed address.
 * Because KeyPreview is set, key events reach the form first. They go through
 * Control1602_PreviewKeyDown and Control1602_KeyUp, which track held keys and combinations. They
 * end in keydown for one-shot commands, or in keyhold and keyup for commands that stay active
 * until release. The socket field ssock is shared by every sender, and each sending handler
 * returns without sending while it is null. btnCon_Click connects or disconnects on a background
 * task, and a hidden button starts a listener that answers one kind of incoming message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.Drawing;


namespace LORVEVEL
{
    /// <summary>
    /// Window holding the label keys, the row list and the connection controls; the Name given to
    /// each key label decides which bytes that label sends.
    /// </summary>
    public class frmRemoteControl1602 : Form
    {

        /// <summary>
        /// InitializeComponent must run before any handler, since every handler reads the controls
        /// it creates.
        /// </summary>
        public frmRemoteControl1602() { InitializeComponent(); }
        /// <summary>
        /// Write-only setter; set it before the form loads, because frmRemoteControl1602_Load
        /// copies lip into txbIp and then immediately clicks btnCon to connect to that address.
        /// </summary>
        public string SendIp { set { lip = value; } }

        public FrmMain form1;

        /// <summary>
        /// Address handed in through SendIp; it is read only at load.
        /// </summary>
        private String lip;
        /// <summary>
        /// The single outgoing connection. It is replaced on each btnCon click and set to null on
        /// disconnect, failure or closing; every sending handler checks it for null first.
        /// </summary>
        private Socket ssock;

        /// <summary>
        /// Command bytes last built by keydown, keyhold or keyup; the three share this field and
        /// overwrite it before each send.
        /// </summary>
        byte[] bSenddata = null;

        /// <summary>
        /// Rows for dataGridView1, one string array per row with one entry per column; fill it
        /// before the form loads, since only Load copies it into the grid.
        /// </summary>
        public List<string[]> frmtoRemote1602 = new List<string[]>();

        /// <summary>
        /// Toggle used by keyhold, flipping between 0 and 1 on each call.
        /// </summary>
        private int ttt = 0;
        /// <summary>
        /// Label last highlighted by keyhold; keyup and a disconnect set its colour back to
        /// LightGray.
        /// </summary>
        Label tmppp = null;
        /// <summary>
        /// Set to 1 once a key press has been handled and back to 0 on every KeyUp, so the repeated
        /// PreviewKeyDown events of a held key send nothing more.
        /// </summary>
        private int ddtt = 0;//ddtt 플레그

        /// <summary>
        /// Keys pressed since the last reset; only its first entry is compared, to notice a second,
        /// different key arriving while the first is recorded.
        /// </summary>
        private List<Keys> CountList = new List<Keys>();
        /// <summary>
        /// Held keys: added on each accepted key press, removed on KeyUp, and queried in pairs to
        /// detect combinations.
        /// </summary>
        private KeyManager myKeyManager = new KeyManager();

        /// <summary>
        /// Listener-side state used only after btnCon_2 is clicked; client and serverStream hold
        /// the most recently accepted connection, and _Clien reads through these fields.
        /// </summary>
        private TcpListener ctrl = null;
        private TcpClient client = null;
        private NetworkStream serverStream = null;

        /// <summary>
        /// Container for components such as timer1, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Panel panel1;
        private GroupBox grpFocus;
        private GroupBox grpCamera;
        private System.Windows.Forms.Timer timer1;
        private Button btnCon;
        private TextBox txbIp;
        private Label label5;
        private GroupBox grpPreset;
        private Button btnRun;
        private Button btnStop;
        private TextBox txbDelay;
        private GroupBox grpControl;
        private GroupBox grpPtz;
        private GroupBox grpSpeed;
        private NumericUpDown udpPtzSpeed;
        private Button btnSpeed;
        private Button btnCon_2;
        private Label lblNotice;
        private GroupBox grpList;
        private Panel panel2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private GroupBox grpAux;

        public Clabel btn1;
        public Clabel btn2;
        public Clabel btn3;
        public Clabel btn4;
        public Clabel btn5;
        public Clabel btn6;
        public Clabel btn7;
        public Clabel btn8;
        public Clabel btn9;
        public Clabel btn10;
        public Clabel btn11;
        public Clabel btn12;
        public Clabel btn13;
        public Clabel btn14;
        public Clabel btn15;
        public Clabel btn16;
        public Clabel btn4a;
        public Clabel btn4b;
        public Clabel btn4c;
        public Clabel btn4d;
        public Clabel btn6a;
        public Clabel btn6b;
        public Clabel btn6c;
        public Clabel btn9a;
        public Clabel btn9b;
        public Clabel btn12a;
        public Clabel btn12b;
        public Clabel btn16a;
        public Clabel btnAutoseq;
        public Clabel btnSetting;
        public Clabel btnEnter;
        public Clabel btnWide;
        public Clabel btnTele;
        public Clabel btnRight;
        public Clabel btnUp;
        public Clabel btnDown;
        public Clabel btnLeft;
        public Clabel btnNear;
        public Clabel btnFar;
        public Clabel btnAuto;
        public Clabel btnIrisMinus;
        public Clabel btnIrisPlus;
        public Clabel btn1p;
        public Clabel btn2p;
        public Clabel btn3p;
        public Clabel btn4p;
        public Clabel btn5p;
        public Clabel btn6p;
        public Clabel btn7p;
        public Clabel btn8p;
        public Clabel btn9p;
        public Clabel btn10p;
        public Clabel btn11p;
        public Clabel btn12p;
        public Clabel btn13p;
        public Clabel btn14p;
        public Clabel btn15p;
        public Clabel btn16p;
        public Clabel btnDownLeft;
        public Clabel btnUpLeft;
        public Clabel btnUpRight;
        public Clabel btnDownRight;
        public Clabel btnPtzLeft;
        public Clabel btnPtzDown;
        public Clabel btnPtzUp;
        public Clabel btnPtzRight;
        public Clabel btnWiper;
        public Clabel btnDefrost;
        public Clabel btnHeater;
        public Clabel btnLight;


        /// <summary>
        /// Fills the grid from frmtoRemote1602, formats its headers, then starts a connection
        /// attempt straight away.
        /// </summary>
        private void frmRemoteControl1602_Load(object sender, EventArgs e)
        {
            label5.Text = aei.anq.B();
            txbIp.Text = lip;
            ActiveControl = btnCon;
            dataGridView1.TopLeftHeaderCell.Value = aei.anq.IG();
            for (int i = 0; i < frmtoRemote1602.Count(); i++)
            {
                dataGridView1.Rows.Add(frmtoRemote1602[i]);
                // Each row header shows its 1-based number, the same number
                // dataGridView1_CellMouseDown sends for that row.
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString(aei.anq.Ig());
            }
            dataGridView1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Sizing columns after all rows are added lets the widths fit the loaded text.
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Fires btnCon_Click as if clicked, so the form starts connecting to the address from
            // SendIp as soon as it opens; btnCon still has its initial text here, so the connect
            // branch runs.
            btnCon.PerformClick();
        }

        /// <summary>
        /// Sends a one-shot command for a label. The label's Name selects the bytes from a fixed
        /// chain of comparisons. Three-byte commands go out in one send, and eight-byte commands go
        /// out as two four-byte sends 50 ms apart. Any exception, including a send on a closed
        /// socket, is swallowed here.
        /// </summary>
        private void keydown(Label key)
        {
            try
            {
                string st = key.Name;
                // Preset and camera labels act as radio groups: pressing one greys every label in
                // its group and lights only the pressed one. Labels in neither group keep their
                // colour.
                if (new Label[] { btn1p, btn2p, btn3p, btn4p, btn5p, btn6p, btn7p, btn8p, btn9p, btn10p, btn11p, btn12p, btn13p, btn14p, btn15p, btn16p }.Contains(key))
                {
                    // Select is lazy; ToArray forces it to run so that the colour assignments
                    // actually happen.
                    new Label[] { btn1p, btn2p, btn3p, btn4p, btn5p, btn6p, btn7p, btn8p, btn9p, btn10p, btn11p, btn12p, btn13p, btn14p, btn15p, btn16p }.Select(g => g.BackColor = Color.LightGray).ToArray();
                    key.BackColor = Color.Lime;
                }
                else if (new Label[] { btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn4a, btn4b, btn4c, btn4d, btn6a, btn6b, btn6c, btn9a, btn9b, btn12a, btn12b, btn16a, btnAutoseq }.Contains(key))
                {
                    new Label[] { btn1, btn2, btn3, btn4, btn5, btn6, btn7, btn8, btn9, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn4a, btn4b, btn4c, btn4d, btn6a, btn6b, btn6c, btn9a, btn9b, btn12a, btn12b, btn16a, btnAutoseq }.Select(g => g.BackColor = Color.LightGray).ToArray();
                    key.BackColor = Color.Lime;
                }

                // Names are compared with the same aei.anq values that InitKey assigns as label
                // names, so renaming a label in InitializeComponent changes what it sends.
                // Three-byte entries differ only in their last byte, and each eight-byte entry
                // repeats its first three bytes, ending in 01 in the first half and 00 in the
                // second.
                if (st == aei.anq.M()) bSenddata = new byte[] { 0x02, 0x50, 0x01 };
                else if (st == aei.anq.m()) bSenddata = new byte[] { 0x02, 0x50, 0x02 };
                else if (st == aei.anq.N()) bSenddata = new byte[] { 0x02, 0x50, 0x03 };
                else if (st == aei.anq.n()) bSenddata = new byte[] { 0x02, 0x50, 0x04 };
                else if (st == aei.anq.O()) bSenddata = new byte[] { 0x02, 0x50, 0x05 };
                else if (st == aei.anq.o()) bSenddata = new byte[] { 0x02, 0x50, 0x06 };
                else if (st == aei.anq.P()) bSenddata = new byte[] { 0x02, 0x50, 0x07 };
                else if (st == aei.anq.p()) bSenddata = new byte[] { 0x02, 0x50, 0x08 };
                else if (st == aei.anq.Q()) bSenddata = new byte[] { 0x02, 0x50, 0x09 };
                else if (st == aei.anq.IH()) bSenddata = new byte[] { 0x02, 0x50, 0x0A };
                else if (st == aei.anq.Ih()) bSenddata = new byte[] { 0x02, 0x50, 0x0B };
                else if (st == aei.anq.II()) bSenddata = new byte[] { 0x02, 0x50, 0x0C };
                else if (st == aei.anq.Ii()) bSenddata = new byte[] { 0x02, 0x50, 0x0D };
                else if (st == aei.anq.IJ()) bSenddata = new byte[] { 0x02, 0x50, 0x0E };
                else if (st == aei.anq.Ij()) bSenddata = new byte[] { 0x02, 0x50, 0x0F };
                else if (st == aei.anq.IK()) bSenddata = new byte[] { 0x02, 0x50, 0x11 };
                else if (st == aei.anq.q()) bSenddata = new byte[] { 0x03, 0x4B, 0x1E, 0x01, 0x03, 0x4B, 0x1E, 0x00 };
                else if (st == aei.anq.R()) bSenddata = new byte[] { 0x03, 0x4B, 0x1F, 0x01, 0x03, 0x4B, 0x1F, 0x00 };
                else if (st == aei.anq.r()) bSenddata = new byte[] { 0x03, 0x4B, 0x20, 0x01, 0x03, 0x4B, 0x20, 0x00 };
                else if (st == aei.anq.S()) bSenddata = new byte[] { 0x03, 0x4B, 0x21, 0x01, 0x03, 0x4B, 0x21, 0x00 };
                else if (st == aei.anq.s()) bSenddata = new byte[] { 0x03, 0x4B, 0x22, 0x01, 0x03, 0x4B, 0x22, 0x00 };
                else if (st == aei.anq.T()) bSenddata = new byte[] { 0x03, 0x4B, 0x23, 0x01, 0x03, 0x4B, 0x23, 0x00 };
                else if (st == aei.anq.t()) bSenddata = new byte[] { 0x03, 0x4B, 0x24, 0x01, 0x03, 0x4B, 0x24, 0x00 };
                else if (st == aei.anq.U()) bSenddata = new byte[] { 0x03, 0x4B, 0x25, 0x01, 0x03, 0x4B, 0x25, 0x00 };
                else if (st == aei.anq.u()) bSenddata = new byte[] { 0x03, 0x4B, 0x26, 0x01, 0x03, 0x4B, 0x26, 0x00 };
                else if (st == aei.anq.Ik()) bSenddata = new byte[] { 0x03, 0x4B, 0x27, 0x01, 0x03, 0x4B, 0x27, 0x00 };
                else if (st == aei.anq.IL()) bSenddata = new byte[] { 0x03, 0x4B, 0x18, 0x01, 0x03, 0x4B, 0x18, 0x00 };
                else if (st == aei.anq.Il()) bSenddata = new byte[] { 0x03, 0x4B, 0x0C, 0x01, 0x03, 0x4B, 0x0C, 0x00 };
                else if (st == aei.anq.IM()) bSenddata = new byte[] { 0x03, 0x4B, 0x12, 0x01, 0x03, 0x4B, 0x12, 0x00 };
                else if (st == aei.anq.Im()) bSenddata = new byte[] { 0x03, 0x4B, 0x13, 0x01, 0x03, 0x4B, 0x13, 0x00 };
                else if (st == aei.anq.IN()) bSenddata = new byte[] { 0x03, 0x4B, 0x2F, 0x01, 0x03, 0x4B, 0x2F, 0x00 };
                else if (st == aei.anq.In()) bSenddata = new byte[] { 0x03, 0x4B, 0x30, 0x01, 0x03, 0x4B, 0x30, 0x00 };
                else if (st == aei.anq.V()) bSenddata = new byte[] { 0x03, 0x4B, 0x3A, 0x01, 0x03, 0x4B, 0x3A, 0x00 };
                else if (st == aei.anq.v()) bSenddata = new byte[] { 0x03, 0x4B, 0x3B, 0x01, 0x03, 0x4B, 0x3B, 0x00 };
                else if (st == aei.anq.W()) bSenddata = new byte[] { 0x03, 0x4B, 0x3C, 0x01, 0x03, 0x4B, 0x3C, 0x00 };
                else if (st == aei.anq.IO()) bSenddata = new byte[] { 0x03, 0x4B, 0x40, 0x01, 0x03, 0x4B, 0x40, 0x00 };
                else if (st == aei.anq.w()) bSenddata = new byte[] { 0x03, 0x4B, 0x3D, 0x01, 0x03, 0x4B, 0x3D, 0x00 };
                else if (st == aei.anq.X()) bSenddata = new byte[] { 0x03, 0x4B, 0x3E, 0x01, 0x03, 0x4B, 0x3E, 0x00 };
                else if (st == aei.anq.Io()) bSenddata = new byte[] { 0x03, 0x4B, 0x41, 0x01, 0x03, 0x4B, 0x41, 0x00 };
                else if (st == aei.anq.x()) bSenddata = new byte[] { 0x03, 0x4B, 0x3F, 0x01, 0x03, 0x4B, 0x3F, 0x00 };
                else if (st == aei.anq.IP()) bSenddata = new byte[] { 0x03, 0x4B, 0x42, 0x01, 0x03, 0x4B, 0x42, 0x00 };
                else if (st == aei.anq.Ip()) bSenddata = new byte[] { 0x03, 0x4B, 0x43, 0x01, 0x03, 0x4B, 0x43, 0x00 };
                else if (st == aei.anq.IQ()) bSenddata = new byte[] { 0x03, 0x4B, 0x44, 0x01, 0x03, 0x4B, 0x44, 0x00 };
                else if (st == aei.anq.Iq()) bSenddata = new byte[] { 0x03, 0x4B, 0x45, 0x01, 0x03, 0x4B, 0x45, 0x00 };
                else if (st == aei.anq.Y()) bSenddata = new byte[] { 0x03, 0x4B, 0x2C, 0x01, 0x03, 0x4B, 0x2C, 0x00 };
                else if (st == aei.anq.y()) bSenddata = new byte[] { 0x03, 0x4B, 0x28, 0x01, 0x03, 0x4B, 0x28, 0x00 };
                else if (st == aei.anq.Z()) bSenddata = new byte[] { 0x03, 0x4B, 0x29, 0x01, 0x03, 0x4B, 0x29, 0x00 };
                else if (st == aei.anq.z()) bSenddata = new byte[] { 0x03, 0x4B, 0x36, 0x01, 0x03, 0x4B, 0x36, 0x00 };
                else if (st == aei.anq.aA()) bSenddata = new byte[] { 0x03, 0x4B, 0x37, 0x01, 0x03, 0x4B, 0x37, 0x00 };
                else if (st == aei.anq.aa()) bSenddata = new byte[] { 0x03, 0x4B, 0x38, 0x01, 0x03, 0x4B, 0x38, 0x00 };
                else if (st == aei.anq.aB()) bSenddata = new byte[] { 0x03, 0x4B, 0x87, 0x01, 0x03, 0x4B, 0x87, 0x00 };

                // Example: btn1 builds 03 4B 1E 01 03 4B 1E 00; bytes 0–3 (03 4B 1E 01) go first,
                // then after 50 ms bytes 4–7 (03 4B 1E 00).
                if (bSenddata.Length == 8)
                {
                    ssock.Send(bSenddata, 0, 4, SocketFlags.None);
                    // Puts a 50 ms gap between the two halves; it blocks the calling thread, which
                    // is the UI thread for clicks and key presses.
                    Thread.Sleep(50);
                    ssock.Send(bSenddata, 4, 4, SocketFlags.None);
                }
                else
                {
                    ssock.Send(bSenddata, 0, bSenddata.Length, SocketFlags.None);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Starts a command that stays active until keyup sends its counterpart. It highlights the
        /// label, picks the bytes by the label's Name, and returns without sending when the Name
        /// has no entry. It has no try block, so a failing send reaches the caller.
        /// </summary>
        private void keyhold(Label key)
        {
            string st = key.Name;
            // Both branches end with key lit and stored in tmppp; the toggle changes only which
            // label is greyed first. Example: holding Right gives ttt 0, so btnRight is lit and
            // ttt becomes 1; when Up is then detected as a pair, keyhold(btnUpRight) runs with ttt
            // 1, greys btnRight, lights btnUpRight and sets ttt back to 0.
            if (ttt == 0)   //첫버튼
            {
                if (tmppp != null) tmppp.BackColor = Color.LightGray;
                tmppp = key;
                key.BackColor = Color.Lime;
                ttt = 1;
            }
            else
            {
                tmppp.BackColor = Color.LightGray;
                key.BackColor = Color.Lime;
                tmppp = key;
                ttt = 0;
            }

            // Each entry here has a counterpart in keyup under the same Name with the same bytes,
            // except that the bytes that are 01 here are 00 there, e.g. 03 4B 50 01 here and 03 4B
            // 50 00 in keyup.
            if (st == aei.anq.IR()) bSenddata = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x06, 0x01 };
            else if (st == aei.anq.Ir()) bSenddata = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x19, 0x01 };
            else if (st == aei.anq.IS()) bSenddata = new byte[] { 0x03, 0x4B, 0x34, 0x01 };
            else if (st == aei.anq.Is()) bSenddata = new byte[] { 0x03, 0x4B, 0x32, 0x01 };
            else if (st == aei.anq.ab()) bSenddata = new byte[] { 0x05, 0x4B, 0x52, 0x01, 0x4F, 0x01 };
            else if (st == aei.anq.aC()) bSenddata = new byte[] { 0x05, 0x4B, 0x52, 0x01, 0x50, 0x01 };
            else if (st == aei.anq.ac()) bSenddata = new byte[] { 0x05, 0x4B, 0x51, 0x01, 0x4F, 0x01 };
            else if (st == aei.anq.aD()) bSenddata = new byte[] { 0x05, 0x4B, 0x51, 0x01, 0x50, 0x01 };
            else if (st == aei.anq.ad()) bSenddata = new byte[] { 0x03, 0x4B, 0x50, 0x01 };
            else if (st == aei.anq.aE()) bSenddata = new byte[] { 0x03, 0x4B, 0x4F, 0x01 };
            else if (st == aei.anq.ae()) bSenddata = new byte[] { 0x03, 0x4B, 0x51, 0x01 };
            else if (st == aei.anq.aF()) bSenddata = new byte[] { 0x03, 0x4B, 0x52, 0x01 };
            else if (st == aei.anq.af()) bSenddata = new byte[] { 0x03, 0x4B, 0x4C, 0x01 };
            else if (st == aei.anq.aG()) bSenddata = new byte[] { 0x03, 0x4B, 0x49, 0x01 };
            else if (st == aei.anq.ag()) bSenddata = new byte[] { 0x03, 0x4B, 0x4B, 0x01 };
            else if (st == aei.anq.aH()) bSenddata = new byte[] { 0x03, 0x4B, 0x4E, 0x01 };
            else if (st == aei.anq.ah()) bSenddata = new byte[] { 0x03, 0x4B, 0x4A, 0x01 };
            else if (st == aei.anq.aI()) bSenddata = new byte[] { 0x03, 0x4B, 0x89, 0x01 };
            else if (st == aei.anq.ai()) bSenddata = new byte[] { 0x03, 0x4B, 0x2A, 0x01 };
            else return;
            ssock.Send(bSenddata, 0, bSenddata.Length, SocketFlags.None);
        }

        /// <summary>
        /// Ends a held command by sending the counterpart of what keyhold sent for the same Name. A
        /// Name without an entry returns without sending; mouse-up on labels that only have
        /// one-shot commands, such as the PTZ labels, ends there.
        /// </summary>
        private void keyup(Label key)
        {
            string st = key.Name;
            // Greying happens before the Name check, so the last held label loses its highlight
            // even when nothing is sent.
            if (tmppp != null) tmppp.BackColor = Color.LightGray;

            if (st == aei.anq.IR()) bSenddata = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x06, 0x00 };
            else if (st == aei.anq.Ir()) bSenddata = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x19, 0x00 };
            else if (st == aei.anq.IS()) bSenddata = new byte[] { 0x03, 0x4B, 0x34, 0x00 };
            else if (st == aei.anq.Is()) bSenddata = new byte[] { 0x03, 0x4B, 0x32, 0x00 };
            else if (st == aei.anq.ab()) bSenddata = new byte[] { 0x05, 0x4B, 0x52, 0x00, 0x4F, 0x00 };
            else if (st == aei.anq.aC()) bSenddata = new byte[] { 0x05, 0x4B, 0x52, 0x00, 0x50, 0x00 };
            else if (st == aei.anq.ac()) bSenddata = new byte[] { 0x05, 0x4B, 0x51, 0x00, 0x4F, 0x00 };
            else if (st == aei.anq.aD()) bSenddata = new byte[] { 0x05, 0x4B, 0x51, 0x00, 0x50, 0x00 };
            else if (st == aei.anq.ad()) bSenddata = new byte[] { 0x03, 0x4B, 0x50, 0x00 };
            else if (st == aei.anq.aE()) bSenddata = new byte[] { 0x03, 0x4B, 0x4F, 0x00 };
            else if (st == aei.anq.ae()) bSenddata = new byte[] { 0x03, 0x4B, 0x51, 0x00 };
            else if (st == aei.anq.aF()) bSenddata = new byte[] { 0x03, 0x4B, 0x52, 0x00 };
            else if (st == aei.anq.af()) bSenddata = new byte[] { 0x03, 0x4B, 0x4C, 0x00 };
            else if (st == aei.anq.aG()) bSenddata = new byte[] { 0x03, 0x4B, 0x49, 0x00 };
            else if (st == aei.anq.ag()) bSenddata = new byte[] { 0x03, 0x4B, 0x4B, 0x00 };
            else if (st == aei.anq.aH()) bSenddata = new byte[] { 0x03, 0x4B, 0x4E, 0x00 };
            else if (st == aei.anq.ah()) bSenddata = new byte[] { 0x03, 0x4B, 0x4A, 0x00 };
            else if (st == aei.anq.aI()) bSenddata = new byte[] { 0x03, 0x4B, 0x89, 0x00 };
            else if (st == aei.anq.ai()) bSenddata = new byte[] { 0x03, 0x4B, 0x2A, 0x00 };
            else return;
            ssock.Send(bSenddata, 0, bSenddata.Length, SocketFlags.None);
        }

        /// <summary>
        /// Click on a label: one-shot command through keydown, only while a socket exists.
        /// </summary>
        private void key_Click(object sender, EventArgs e)
        {
            try
            {
                if (ssock == null)
                {
                    return;
                }
                Label temp = (Label)sender;
                keydown(temp);
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Mouse press on a label: starts a held command through keyhold; exceptions from the send
        /// are swallowed here.
        /// </summary>
        private void key_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (ssock == null)
                {
                    return;
                }
                Label temp = (Label)sender;
                keyhold(temp);
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Mouse release on a label: sends the release command through keyup.
        /// </summary>
        private void key_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (ssock == null)
                {
                    return;
                }
                Label temp = (Label)sender;
                keyup(temp);
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Set to false when a second, different key arrives while another is recorded. A false
        /// value blocks the single-key commands in the final switch but still lets combinations
        /// through.
        /// </summary>
        private bool btb = false;
        /// <summary>
        /// Turns keyboard presses into commands: combinations are checked before single keys, and
        /// ddtt makes only the first PreviewKeyDown of a held key count. Worked example: press
        /// Ctrl; once it is handled, ddtt is 1. Press 1: CountList[0] is ControlKey, not D1, so the
        /// list is cleared, ddtt reset and btb set false. If myKeyManager then reports ControlKey
        /// and D1, the wiper command is pulsed.
        /// </summary>
        private void Control1602_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            btb = true;
            // A key different from the first recorded one restarts tracking: resetting ddtt lets
            // the new key through the repeat guard below.
            if (CountList.Count != 0)
            {
                if (!(e.KeyCode == CountList[0]))
                {
                    if (CountList[0] == Keys.Left) btb = true;
                    if (CountList[0] == Keys.Right) btb = true;
                    if (CountList[0] == Keys.Up) btb = true;
                    if (CountList[0] == Keys.Down) btb = true;
                    btb = false;
                    CountList.Clear();
                    ddtt = 0;
                }
            }

            if (ssock == null) return;  //리모컨 접속 안되어 있을 경우
            if (ddtt == 1) return;  //플레그가 1일 경우
            // Repeats of a held key return above and are not recorded again.
            CountList.Add(e.KeyCode);
            myKeyManager.Add(e.KeyCode);
            // Combinations are tried in this order and the first match wins. Ctrl with a digit
            // pulses an auxiliary hold command, an arrow pair starts a diagonal hold, and Ctrl
            // with an arrow sends a one-shot PTZ command.
            if (myKeyManager.Contains(Keys.ControlKey, Keys.D1))
            {
                keyhold(btnWiper);
                // keyhold followed by keyup 50 ms later gives a short press of the auxiliary
                // command; the release goes out before this handler returns, so no KeyUp is needed
                // for it.
                System.Threading.Thread.Sleep(50);
                keyup(btnWiper);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.D2))
            {
                keyhold(btnLight);
                System.Threading.Thread.Sleep(50);
                keyup(btnLight);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.D3))
            {
                keyhold(btnHeater);
                System.Threading.Thread.Sleep(50);
                keyup(btnHeater);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.D4))
            {
                keyhold(btnDefrost);
                System.Threading.Thread.Sleep(50);
                keyup(btnDefrost);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.Right, Keys.Up))
            {
                keyhold(btnUpRight);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.Left, Keys.Up))
            {
                keyhold(btnUpLeft);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.Right, Keys.Down))
            {
                keyhold(btnDownRight);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.Left, Keys.Down))
            {
                keyhold(btnDownLeft);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.Left))
            {
                keydown(btnPtzLeft);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.Right))
            {
                keydown(btnPtzRight);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.Up))
            {
                keydown(btnPtzUp);
                ddtt = 1;
            }
            else if (myKeyManager.Contains(Keys.ControlKey, Keys.Down))
            {
                keydown(btnPtzDown);
                ddtt = 1;
            }
            else
            {
                // Short pause before the single-key commands; it blocks the UI thread for 10 ms.
                System.Threading.Thread.Sleep(10);
                // When this press followed a different recorded key, nothing is sent and ddtt
                // stays 0.
                if (!btb) return;
                // Letter, digit, function, Return and Escape keys map to one-shot commands through
                // keydown. Arrows, Prior, Next and some numpad keys map to held commands through
                // keyhold, which Control1602_KeyUp later releases. Keys with no case still set
                // ddtt below.
                switch (e.KeyCode)
                {
                    case Keys.A: keydown(btn1p); break;
                    case Keys.S: keydown(btn2p); break;
                    case Keys.D: keydown(btn3p); break;
                    case Keys.F: keydown(btn4p); break;
                    case Keys.G: keydown(btn5p); break;
                    case Keys.H: keydown(btn6p); break;
                    case Keys.J: keydown(btn7p); break;
                    case Keys.K: keydown(btn8p); break;
                    case Keys.L: keydown(btn9p); break;
                    case Keys.Z: keydown(btn10p); break;
                    case Keys.X: keydown(btn11p); break;
                    case Keys.C: keydown(btn12p); break;
                    case Keys.V: keydown(btn13p); break;
                    case Keys.B: keydown(btn14p); break;
                    case Keys.N: keydown(btn15p); break;
                    case Keys.M: keydown(btn16p); break;
                    case Keys.D0: keydown(btnAutoseq); break;
                    case Keys.D1: keydown(btn1); break;
                    case Keys.D2: keydown(btn2); break;
                    case Keys.D3: keydown(btn3); break;
                    case Keys.D4: keydown(btn4); break;
                    case Keys.D5: keydown(btn5); break;
                    case Keys.D6: keydown(btn6); break;
                    case Keys.D7: keydown(btn7); break;
                    case Keys.D8: keydown(btn8); break;
                    case Keys.D9: keydown(btn9); break;
                    case Keys.Q: keydown(btn10); break;
                    case Keys.W: keydown(btn11); break;
                    case Keys.E: keydown(btn12); break;
                    case Keys.R: keydown(btn13); break;
                    case Keys.T: keydown(btn14); break;
                    case Keys.Y: keydown(btn15); break;
                    case Keys.U: keydown(btn16); break;
                    case Keys.Return: keydown(btnEnter); break;
                    case Keys.F1: keydown(btn4a); break;
                    case Keys.F2: keydown(btn4b); break;
                    case Keys.F3: keydown(btn4c); break;
                    case Keys.F4: keydown(btn4d); break;
                    case Keys.F5: keydown(btn6a); break;
                    case Keys.F6: keydown(btn6b); break;
                    case Keys.F7: keydown(btn6c); break;
                    case Keys.F8: keydown(btn9a); break;
                    case Keys.F9: keydown(btn9b); break;
                    case Keys.I: keydown(btn12a); break;
                    case Keys.O: keydown(btn12b); break;
                    case Keys.P: keydown(btn16a); break;
                    case Keys.Escape: keydown(btnSetting); break;
                    case Keys.NumPad6: keyhold(btnAuto); break;
                    case Keys.Left: keyhold(btnLeft); break;
                    case Keys.Right: keyhold(btnRight); break;
                    case Keys.Up: keyhold(btnUp); break;
                    case Keys.Down: keyhold(btnDown); break;
                    case Keys.NumPad4: keyhold(btnFar); break;
                    case Keys.NumPad5: keyhold(btnNear); break;
                    case Keys.Prior: keyhold(btnTele); break;
                    case Keys.Next: keyhold(btnWide); break;
                    case Keys.NumPad1: keyhold(btnIrisPlus); break;
                    case Keys.NumPad2: keyhold(btnIrisMinus); break;
                }
                // Marks the press as handled, so auto-repeated PreviewKeyDown events for the same
                // key return early.
                ddtt = 1;
            }
        }

        /// <summary>
        /// Handles key release. It clears ddtt so the next press is accepted, forgets the recorded
        /// keys and, for each hold key, sends the release through keyup. Releasing any key empties
        /// the whole CountList, not only that key.
        /// </summary>
        private void Control1602_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs before the connection check, so the repeat guard is reset even without a
            // socket.
            ddtt = 0;
            if (ssock == null)
            {
            }
            else
            {
                CountList.Clear();
                myKeyManager.Remove(e.KeyCode);
                // End, Home and NumPad3 have empty cases and send nothing; one-shot keys have no
                // case, since their command needs no release.
                switch (e.KeyCode)
                {
                    case Keys.End: break;
                    case Keys.Home: break;
                    case Keys.NumPad3: break;
                    case Keys.Left: keyup(btnLeft); break;
                    case Keys.Right: keyup(btnRight); break;
                    case Keys.Up: keyup(btnUp); break;
                    case Keys.Down: keyup(btnDown); break;
                    case Keys.NumPad4: keyup(btnFar); break;
                    case Keys.NumPad5: keyup(btnNear); break;
                    case Keys.Prior: keyup(btnTele); break;
                    case Keys.Next: keyup(btnWide); break;
                    case Keys.NumPad6: keyup(btnAuto); break;
                    case Keys.NumPad1: keyup(btnIrisPlus); break;
                    case Keys.NumPad2: keyup(btnIrisMinus); break;
                }
            }
        }

        /// <summary>
        /// Connects or disconnects depending on btnCon's text. Any existing socket is closed and a
        /// fresh one created first, then the work moves to a background task; the controls are
        /// re-enabled from that task through Invoke.
        /// </summary>
        private void btnCon_Click(object sender, EventArgs e)
        {
            if (ssock != null)
            {
                ssock.Close();
                ssock = null;
            }
            // Takes focus away from btnCon so later key presses are not left with the button.
            ActiveControl = null;
            ssock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Shared by the connecting task and the animation task; setting it to true ends the
            // animation loop within about one 300 ms step.
            bool stop = false;
            btnCon.Enabled = false;
            txbIp.Enabled = false;
            Task.Factory.StartNew(new Action(() =>
            {
                try
                {
                    // Animation task: appends one more mark to label5 every 300 ms, up to five,
                    // then starts over until stop is set; it then restores label5's normal text.
                    Task.Factory.StartNew(new System.Action(() => {
                        try
                        {
                            System.Text.StringBuilder mst = new System.Text.StringBuilder();    //연결중 --- 표시
                            for (int i = 0; !stop; i++)
                            {
                                for (int j = 0; j < 5; j++)
                                {
                                    if (stop)
                                    {
                                        break;
                                    }
                                    Invoke(new Action(() => {
                                        label5.Text = aei.anq.aDS() + mst.Append(aei.anq.cg())?.ToString();
                                    }));
                                    System.Threading.Thread.Sleep(300);
                                }
                                mst.Clear();
                            }
                            Invoke(new Action(() =>
                            {
                                label5.Text = aei.anq.B();
                            }));
                        }
                        catch (Exception ) { }
                    }));
                    // btnCon's text carries the connection state. The initial text set in
                    // InitializeComponent means not connected, and the text set after a successful
                    // connect means connected.
                    if (btnCon.Text == aei.anq.ii())
                    {
                        // BeginConnect plus WaitOne bounds the attempt to 5 seconds; a timeout
                        // throws, so the catch below resets the UI and drops the socket.
                        IAsyncResult connect = ssock.BeginConnect(txbIp.Text, 29000, null, null);
                        bool success = connect.AsyncWaitHandle.WaitOne(5000, true);
                        if (!success)
                        {
                            throw new ApplicationException();
                        }
                        // EndConnect completes the attempt and throws if the connection itself
                        // failed, which also lands in the catch.
                        ssock.EndConnect(connect);
                        stop = true;


                        Invoke(new Action(() =>
                        {
                            btnCon.Enabled = true;
                            btnCon.Text = aei.anq.aDR();
                            txbIp.Enabled = false;
                        }));
                    }
                    else
                    {
                        // This branch closes the socket btnCon_Click has just created; the
                        // connected socket was already closed before the task started.
                        stop = true;
                        if (tmppp != null) tmppp.BackColor = Color.LightGray;
                        ssock.Close();
                        ssock = null;

                        Invoke(new Action(() =>
                        {
                            btnCon.Enabled = true;
                            btnCon.Text = aei.anq.ii();
                            txbIp.Enabled = true;
                        }));
                    }
                }
                catch (Exception )
                {
                    try
                    {
                        stop = true;
                        // Waits longer than one 300 ms animation step, so the animation task's
                        // final restore of label5 runs before the failure text is written and
                        // cannot overwrite it.
                        Thread.Sleep(350);
                        Invoke(new Action(() => {
                            label5.Text = aei.anq.aDr();
                        }));
                        ssock.Close();
                        ssock = null;
                        Invoke(new Action(() =>
                        {
                            btnCon.Enabled = true;
                            txbIp.Enabled = true;
                        }));
                    }
                    catch (Exception ) { }
                }
            }));
        }

        /// <summary>
        /// Starts a listener on TCP port 29000 at the address parsed from aei.anq.IU() and hands
        /// accepting to a background task; the button is created hidden.
        /// </summary>
        private void btnCon_2_Click(object sender, EventArgs e)
        {
            IPEndPoint sep = new IPEndPoint(IPAddress.Parse(aei.anq.IU()), 29000);
            ctrl = new TcpListener(sep);
            ctrl.Start();
            Task.Factory.StartNew(new Action(_Listen));
        }
        
        /// <summary>
        /// Accept loop on a background task: each accepted client replaces client and serverStream
        /// and gets its own _Clien task. It runs until AcceptTcpClient throws, then shows the
        /// message and clears both fields.
        /// </summary>
        private void _Listen()
        {
            try
            {
                while (true)
                {
                    client = ctrl.AcceptTcpClient();
                    serverStream = client.GetStream();
                    Task.Factory.StartNew(new Action(_Clien));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                client = null;
                serverStream = null;
            }
        }
        /// <summary>
        /// Reads from serverStream in chunks of up to 256 bytes and answers chunks containing one
        /// search text with a fixed 8-byte reply.
        /// </summary>
        private void _Clien()
        {
            try
            {
                while (true)
                {
                    byte[] recvData = new byte[256];
                    // Read blocks until data arrives; 0 means the peer closed the connection.
                    Int32 recvByteCount = serverStream.Read(recvData, 0, recvData.GetLength(0));

                    if (recvByteCount > 0)
                    {
                        byte[] recvArray = new byte[recvByteCount];
                        Array.Copy(recvData, recvArray, recvByteCount);
                       
                        // BitConverter gives upper-case hex pairs joined by dashes, e.g. bytes 07
                        // 4C become "07-4C", so the check below is a text search over the received
                        // bytes.
                        string str = BitConverter.ToString(recvArray);
                        // Replacing str with the search text makes the equality test below pass
                        // for any chunk that contains it.
                        if (str.Contains(aei.anq.It()))  //검색어가 들어있으면 
                            str = aei.anq.It();
                        if (str == aei.anq.It())
                        {
                            byte[] reply = new byte[] { 0x07, 0x4C, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            serverStream.Write(reply, 0, reply.Length);
                        }
                    }
                    else
                    {
                        // The fields are null after this, so the next Read throws and the catch
                        // ends the loop.
                        client.Close();
                        serverStream.Close();
                        client = null;
                        serverStream = null;
                    }
                }
            }
            catch (Exception )
            {
                client = null;
                serverStream = null;
            }
        }

        /// <summary>
        /// Closes the outgoing socket when the window closes and clears the field.
        /// </summary>
        private void Control1602_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ssock != null)
            {
                ssock.Close();
                ssock = null;
            }
        }

        /// <summary>
        /// Grid clicks clear focus so the grid does not keep it while the keys mapped to commands
        /// are used.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ActiveControl = null;
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ActiveControl = null;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ActiveControl = null;
        }

        /// <summary>
        /// Selects a list entry on the remote side by sending 03 43 followed by the 1-based row
        /// number as a big-endian 16-bit value. Example: the fourth row (RowIndex 3) sends 03 43 00
        /// 04, and RowIndex 299 gives 300 = 0x012C, sent as 03 43 01 2C.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ActiveControl = null;
                if (ssock == null)
                {
                    return;
                }
                int nsend = Convert.ToInt32(e.RowIndex + 1);
                // A header click has RowIndex -1, giving 0 and sending 03 43 00 00; a number above
                // 65535 makes Convert.ToByte throw, which the catch swallows.
                byte high = Convert.ToByte(nsend >> 8);
                byte low = Convert.ToByte(nsend & 0xFF);
                byte[] data = new byte[] { 0x03, 0x43, high, low };
                ssock.Send(data, 0, data.Length, SocketFlags.None);
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Stop flag for the btnRun loop, set by btnStop_Click.
        /// </summary>
        private bool bdebug = false;

        /// <summary>
        /// Repeats key events on a background task. It presses A (mapped to btn1p) for 100 ms and
        /// waits txbDelay milliseconds, then does the same with S (mapped to btn2p), until btnStop
        /// is clicked. The key handlers, including their label colour changes, run on that
        /// background thread.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
            bdebug = false;
            // Read once when the loop starts; later edits to txbDelay take effect only on the next
            // run.
            int ndelay = int.Parse(txbDelay.Text);
            Task.Factory.StartNew(new Action(() =>
            {
                while (!bdebug)
                {
                    Control1602_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    Thread.Sleep(100);
                    Control1602_KeyUp(new object(), new KeyEventArgs(Keys.A));
                    Thread.Sleep(ndelay);
                    Control1602_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    Thread.Sleep(100);
                    Control1602_KeyUp(new object(), new KeyEventArgs(Keys.S));
                    Thread.Sleep(ndelay);
                }
            }));
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            bdebug = true;
        }

        /// <summary>
        /// Clears focus whenever the window is activated, so no control holds it when key input
        /// resumes.
        /// </summary>
        private void frmRemoteControl1602_Activated(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        /// <summary>
        /// Sends the udpPtzSpeed value (0 to 256) as bytes 00 70 followed by two bytes taken from
        /// its formatted text. Characters 0–1 and 2–3 are each parsed as decimal numbers. The
        /// format comes from aei.anq.IT(); text shorter than four characters makes Substring throw,
        /// which the catch swallows.
        /// </summary>
        private void btnSpeed_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = null;
                if (ssock == null)
                {
                    return;
                }
                string hh = int.Parse(udpPtzSpeed.Value.ToString()).ToString(aei.anq.IT());
                byte high = Convert.ToByte(hh.Substring(0, 2));
                byte low = Convert.ToByte(hh.Substring(2, 2));
                byte[] data = new byte[] { 0x00, 0x70, high, low };
                ssock.Send(data, 0, data.Length, SocketFlags.None);
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base form release the
        /// controls.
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
        /// Shared setup for every key label: 47×47 size, grey background, bold font and centred
        /// text. The name argument is what keydown, keyhold and keyup compare against, so it
        /// decides which bytes the label sends.
        /// </summary>
        private static void InitKey(Clabel key, string name, string text, int x, int y, int marginTop, float fontSize, int tabIndex)
        {
            key.BackColor = Color.LightGray;
            key.BorderStyle = BorderStyle.FixedSingle;
            key.Font = new Font(aei.anq.fc(), fontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            key.Location = new Point(x, y);
            key.Margin = new Padding(1, marginTop, 1, 31);
            key.Name = name;
            key.Size = new Size(47, 47);
            key.TabIndex = tabIndex;
            key.Text = text;
            key.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Builds and lays out all controls. Preset and camera labels get only Click (one-shot via
        /// keydown). Focus and direction labels get MouseDown and MouseUp (hold and release). The
        /// PTZ labels, btnEnter, btnSetting and btnWiper get all three. udpPtzSpeed allows 0 to
        /// 256, and KeyPreview lets the form's key handlers see keys before any control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoteControl1602));
            panel1 = new Panel();
            btnCon_2 = new Button();
            grpList = new GroupBox();
            panel2 = new Panel();
            dataGridView1 = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            lblNotice = new Label();
            grpAux = new GroupBox();
            btnWiper = new Clabel();
            btnDefrost = new Clabel();
            btnHeater = new Clabel();
            btnLight = new Clabel();
            grpSpeed = new GroupBox();
            udpPtzSpeed = new NumericUpDown();
            btnSpeed = new Button();
            txbDelay = new TextBox();
            grpPtz = new GroupBox();
            btnPtzDown = new Clabel();
            btnPtzLeft = new Clabel();
            btnPtzUp = new Clabel();
            btnPtzRight = new Clabel();
            grpControl = new GroupBox();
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
            btnStop = new Button();
            grpPreset = new GroupBox();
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
            label5 = new Label();
            btnRun = new Button();
            btnCon = new Button();
            txbIp = new TextBox();
            grpFocus = new GroupBox();
            btnIrisMinus = new Clabel();
            btnAuto = new Clabel();
            btnFar = new Clabel();
            btnIrisPlus = new Clabel();
            btnNear = new Clabel();
            grpCamera = new GroupBox();
            btn6a = new Clabel();
            btn6b = new Clabel();
            btn6c = new Clabel();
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
            btn12a = new Clabel();
            btn4a = new Clabel();
            btn12b = new Clabel();
            btn16a = new Clabel();
            btn2 = new Clabel();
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
            panel1.SuspendLayout();
            grpList.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            grpAux.SuspendLayout();
            grpSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(udpPtzSpeed)).BeginInit();
            grpPtz.SuspendLayout();
            grpControl.SuspendLayout();
            grpPreset.SuspendLayout();
            grpFocus.SuspendLayout();
            grpCamera.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Ivory;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnCon_2);
            panel1.Controls.Add(grpList);
            panel1.Controls.Add(lblNotice);
            panel1.Controls.Add(grpAux);
            panel1.Controls.Add(grpSpeed);
            panel1.Controls.Add(txbDelay);
            panel1.Controls.Add(grpPtz);
            panel1.Controls.Add(grpControl);
            panel1.Controls.Add(btnStop);
            panel1.Controls.Add(grpPreset);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(btnRun);
            panel1.Controls.Add(btnCon);
            panel1.Controls.Add(txbIp);
            panel1.Controls.Add(grpFocus);
            panel1.Controls.Add(grpCamera);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = aei.anq.cD();
            panel1.Size = new Size(1054, 500);
            panel1.TabIndex = 62;
            // 
            // btnCon_2
            // 
            btnCon_2.Location = new Point(952, 19);
            btnCon_2.Name = aei.anq.bt();
            btnCon_2.Size = new Size(62, 24);
            btnCon_2.TabIndex = 29;
            btnCon_2.Text = aei.anq.bt();
            btnCon_2.UseVisualStyleBackColor = true;
            btnCon_2.Visible = false;
            btnCon_2.Click += new EventHandler(btnCon_2_Click);
            // 
            // grpList
            // 
            grpList.Controls.Add(panel2);
            grpList.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpList.Location = new Point(3, 54);
            grpList.Name = aei.anq.Bp();
            grpList.Size = new Size(378, 441);
            grpList.TabIndex = 42;
            grpList.TabStop = false;
            grpList.Text = aei.anq.BQ();
            // 
            // panel2
            // 
            panel2.Controls.Add(dataGridView1);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            panel2.Location = new Point(3, 19);
            panel2.Name = aei.anq.Bq();
            panel2.Size = new Size(372, 419);
            panel2.TabIndex = 42;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new Point(0, 0);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = aei.anq.BR();
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.RowHeadersWidth = 55;
            dataGridView1.RowTemplate.Height = 21;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(372, 419);
            dataGridView1.StandardTab = true;
            dataGridView1.TabIndex = 40;
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            dataGridView1.CellContentDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellContentDoubleClick);
            dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDown);
            // 
            // Column1
            // 
            Column1.Frozen = true;
            Column1.HeaderText = aei.anq.Br();
            Column1.Name = aei.anq.BS();
            Column1.ReadOnly = true;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 72;
            // 
            // Column2
            // 
            Column2.HeaderText = aei.anq.Bs();
            Column2.Name = aei.anq.BT();
            Column2.ReadOnly = true;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.Width = 64;
            // 
            // Column3
            // 
            Column3.HeaderText = aei.anq.Bt();
            Column3.Name = aei.anq.BU();
            Column3.ReadOnly = true;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 63;
            // 
            // Column4
            // 
            Column4.HeaderText = aei.anq.Bu();
            Column4.Name = aei.anq.BV();
            Column4.ReadOnly = true;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.Width = 76;
            // 
            // lblNotice
            // 
            lblNotice.AutoSize = true;
            lblNotice.Font = new Font(aei.anq.aj(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            lblNotice.ForeColor = Color.Red;
            lblNotice.Location = new Point(272, 4);
            lblNotice.Name = aei.anq.Eu();
            lblNotice.Size = new Size(409, 17);
            lblNotice.TabIndex = 40;
            lblNotice.Text = aei.anq.Iu();
            // 
            // grpAux
            // 
            grpAux.Controls.Add(btnWiper);
            grpAux.Controls.Add(btnDefrost);
            grpAux.Controls.Add(btnHeater);
            grpAux.Controls.Add(btnLight);
            grpAux.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpAux.Location = new Point(390, 413);
            grpAux.Name = aei.anq.Bf();
            grpAux.Size = new Size(207, 83);
            grpAux.TabIndex = 39;
            grpAux.TabStop = false;
            grpAux.Text = aei.anq.IV();
            // 
            // aux keys
            // 
            InitKey(btnWiper, aei.anq.IR(), aei.anq.Iv(), 8, 23, 50, 9.75F, 24);
            btnWiper.Click += new EventHandler(key_Click);
            btnWiper.MouseDown += new MouseEventHandler(key_MouseDown);
            btnWiper.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnDefrost, aei.anq.Is(), aei.anq.IW(), 152, 23, 50, 9.75F, 23);
            btnDefrost.MouseDown += new MouseEventHandler(key_MouseDown);
            btnDefrost.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnHeater, aei.anq.IS(), aei.anq.Iw(), 104, 23, 50, 9.75F, 23);
            btnHeater.MouseDown += new MouseEventHandler(key_MouseDown);
            btnHeater.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnLight, aei.anq.Ir(), aei.anq.IX(), 56, 23, 1, 9.75F, 17);
            btnLight.MouseDown += new MouseEventHandler(key_MouseDown);
            btnLight.MouseUp += new MouseEventHandler(key_MouseUp);
            // 
            // grpSpeed
            // 
            grpSpeed.Controls.Add(udpPtzSpeed);
            grpSpeed.Controls.Add(btnSpeed);
            grpSpeed.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpSpeed.Location = new Point(603, 413);
            grpSpeed.Name = aei.anq.am();
            grpSpeed.Size = new Size(160, 83);
            grpSpeed.TabIndex = 39;
            grpSpeed.TabStop = false;
            grpSpeed.Text = aei.anq.aN();
            // 
            // udpPtzSpeed
            // 
            udpPtzSpeed.Font = new Font(aei.anq.fc(), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            udpPtzSpeed.Location = new Point(9, 32);
            udpPtzSpeed.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            udpPtzSpeed.Name = aei.anq.an();
            udpPtzSpeed.Size = new Size(81, 28);
            udpPtzSpeed.TabIndex = 33;
            udpPtzSpeed.TextAlign = HorizontalAlignment.Right;
            // 
            // btnSpeed
            // 
            btnSpeed.Font = new Font(aei.anq.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btnSpeed.Location = new Point(96, 32);
            btnSpeed.Margin = new Padding(3, 4, 3, 4);
            btnSpeed.Name = aei.anq.aO();
            btnSpeed.Size = new Size(56, 28);
            btnSpeed.TabIndex = 32;
            btnSpeed.Text = aei.anq.ao();
            btnSpeed.UseVisualStyleBackColor = true;
            btnSpeed.Click += new EventHandler(btnSpeed_Click);
            // 
            // txbDelay
            // 
            txbDelay.Location = new Point(859, 15);
            txbDelay.Name = aei.anq.ep();
            txbDelay.Size = new Size(37, 23);
            txbDelay.TabIndex = 37;
            txbDelay.Text = aei.anq.Ix();
            // 
            // grpPtz
            // 
            grpPtz.Controls.Add(btnPtzDown);
            grpPtz.Controls.Add(btnPtzLeft);
            grpPtz.Controls.Add(btnPtzUp);
            grpPtz.Controls.Add(btnPtzRight);
            grpPtz.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpPtz.Location = new Point(567, 288);
            grpPtz.Name = aei.anq.aQ();
            grpPtz.Size = new Size(191, 119);
            grpPtz.TabIndex = 25;
            grpPtz.TabStop = false;
            grpPtz.Text = aei.anq.aq();
            // 
            // ptz keys
            // 
            InitKey(btnPtzDown, aei.anq.aB(), aei.anq.aS(), 72, 68, 1, 9.75F, 18);
            btnPtzDown.Click += new EventHandler(key_Click);
            btnPtzDown.MouseDown += new MouseEventHandler(key_MouseDown);
            btnPtzDown.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnPtzLeft, aei.anq.z(), aei.anq.aR(), 24, 45, 1, 9.75F, 19);
            btnPtzLeft.Click += new EventHandler(key_Click);
            btnPtzLeft.MouseDown += new MouseEventHandler(key_MouseDown);
            btnPtzLeft.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnPtzUp, aei.anq.aa(), aei.anq.ar(), 72, 20, 1, 9.75F, 16);
            btnPtzUp.Click += new EventHandler(key_Click);
            btnPtzUp.MouseDown += new MouseEventHandler(key_MouseDown);
            btnPtzUp.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnPtzRight, aei.anq.aA(), aei.anq.@as(), 120, 45, 1, 9.75F, 15);
            btnPtzRight.Click += new EventHandler(key_Click);
            btnPtzRight.MouseDown += new MouseEventHandler(key_MouseDown);
            btnPtzRight.MouseUp += new MouseEventHandler(key_MouseUp);
            // 
            // grpControl
            // 
            grpControl.Controls.Add(btnEnter);
            grpControl.Controls.Add(btnSetting);
            grpControl.Controls.Add(btnTele);
            grpControl.Controls.Add(btnRight);
            grpControl.Controls.Add(btnWide);
            grpControl.Controls.Add(btnDownRight);
            grpControl.Controls.Add(btnUpRight);
            grpControl.Controls.Add(btnUp);
            grpControl.Controls.Add(btnDown);
            grpControl.Controls.Add(btnLeft);
            grpControl.Controls.Add(btnUpLeft);
            grpControl.Controls.Add(btnDownLeft);
            grpControl.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpControl.Location = new Point(769, 288);
            grpControl.Name = aei.anq.aK();
            grpControl.Size = new Size(280, 208);
            grpControl.TabIndex = 38;
            grpControl.TabStop = false;
            grpControl.Text = aei.anq.ak();
            // 
            // control keys
            // 
            InitKey(btnEnter, aei.anq.y(), aei.anq.aM(), 169, 129, 1, 9.75F, 21);
            btnEnter.Click += new EventHandler(key_Click);
            btnEnter.MouseDown += new MouseEventHandler(key_MouseDown);
            btnEnter.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnSetting, aei.anq.Z(), aei.anq.aT(), 218, 129, 1, 9.75F, 10);
            btnSetting.Click += new EventHandler(key_Click);
            btnSetting.MouseDown += new MouseEventHandler(key_MouseDown);
            btnSetting.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnTele, aei.anq.ag(), aei.anq.IY(), 169, 33, 50, 9.75F, 22);
            btnTele.MouseDown += new MouseEventHandler(key_MouseDown);
            btnTele.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnRight, aei.anq.aE(), aei.anq.az(), 111, 81, 1, 9.75F, 15);
            btnRight.MouseDown += new MouseEventHandler(key_MouseDown);
            btnRight.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnWide, aei.anq.aH(), aei.anq.Iy(), 218, 33, 1, 9.75F, 14);
            btnWide.MouseDown += new MouseEventHandler(key_MouseDown);
            btnWide.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnDownRight, aei.anq.ac(), aei.anq.aP(), 111, 129, 1, 9.75F, 15);
            btnDownRight.MouseDown += new MouseEventHandler(key_MouseDown);
            btnDownRight.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnUpRight, aei.anq.ab(), aei.anq.av(), 111, 33, 1, 9.75F, 15);
            btnUpRight.MouseDown += new MouseEventHandler(key_MouseDown);
            btnUpRight.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnUp, aei.anq.aF(), aei.anq.ap(), 63, 33, 1, 9.75F, 16);
            btnUp.MouseDown += new MouseEventHandler(key_MouseDown);
            btnUp.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnDown, aei.anq.ae(), aei.anq.aZ(), 63, 129, 1, 9.75F, 18);
            btnDown.MouseDown += new MouseEventHandler(key_MouseDown);
            btnDown.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnLeft, aei.anq.ad(), aei.anq.ay(), 15, 81, 1, 9.75F, 19);
            btnLeft.MouseDown += new MouseEventHandler(key_MouseDown);
            btnLeft.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnUpLeft, aei.anq.aC(), aei.anq.aP(), 15, 33, 1, 9.75F, 19);
            btnUpLeft.MouseDown += new MouseEventHandler(key_MouseDown);
            btnUpLeft.MouseUp += new MouseEventHandler(key_MouseUp);
            InitKey(btnDownLeft, aei.anq.aD(), aei.anq.av(), 15, 129, 1, 9.75F, 19);
            btnDownLeft.MouseDown += new MouseEventHandler(key_MouseDown);
            btnDownLeft.MouseUp += new MouseEventHandler(key_MouseUp);
            // 
            // btnStop
            // 
            btnStop.Location = new Point(812, 15);
            btnStop.Name = aei.anq.bT();
            btnStop.Size = new Size(41, 31);
            btnStop.TabIndex = 36;
            btnStop.Text = aei.anq.IZ();
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += new EventHandler(btnStop_Click);
            // 
            // grpPreset
            // 
            grpPreset.Controls.Add(btn1p);
            grpPreset.Controls.Add(btn16p);
            grpPreset.Controls.Add(btn6p);
            grpPreset.Controls.Add(btn15p);
            grpPreset.Controls.Add(btn3p);
            grpPreset.Controls.Add(btn14p);
            grpPreset.Controls.Add(btn7p);
            grpPreset.Controls.Add(btn13p);
            grpPreset.Controls.Add(btn8p);
            grpPreset.Controls.Add(btn12p);
            grpPreset.Controls.Add(btn4p);
            grpPreset.Controls.Add(btn11p);
            grpPreset.Controls.Add(btn2p);
            grpPreset.Controls.Add(btn10p);
            grpPreset.Controls.Add(btn5p);
            grpPreset.Controls.Add(btn9p);
            grpPreset.Font = new Font(aei.anq.fc(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpPreset.Location = new Point(390, 55);
            grpPreset.Margin = new Padding(3, 4, 3, 4);
            grpPreset.Name = aei.anq.BA();
            grpPreset.Padding = new Padding(3, 4, 3, 4);
            grpPreset.Size = new Size(223, 231);
            grpPreset.TabIndex = 34;
            grpPreset.TabStop = false;
            grpPreset.Text = aei.anq.Ba();
            // 
            // preset keys
            // 
            InitKey(btn1p, aei.anq.M(), aei.anq.Iz(), 16, 18, 50, 12F, 28);
            InitKey(btn16p, aei.anq.IK(), aei.anq.iA(), 160, 174, 50, 12F, 1);
            InitKey(btn6p, aei.anq.o(), aei.anq.ia(), 64, 70, 50, 12F, 27);
            InitKey(btn15p, aei.anq.Ij(), aei.anq.iB(), 112, 174, 50, 12F, 1);
            InitKey(btn3p, aei.anq.N(), aei.anq.ib(), 112, 18, 50, 12F, 27);
            InitKey(btn14p, aei.anq.IJ(), aei.anq.iC(), 64, 174, 50, 12F, 1);
            InitKey(btn7p, aei.anq.P(), aei.anq.ic(), 112, 70, 1, 12F, 20);
            InitKey(btn13p, aei.anq.Ii(), aei.anq.iD(), 16, 174, 50, 12F, 1);
            InitKey(btn8p, aei.anq.p(), aei.anq.id(), 160, 70, 1, 12F, 12);
            InitKey(btn12p, aei.anq.II(), aei.anq.iE(), 160, 122, 50, 12F, 1);
            InitKey(btn4p, aei.anq.n(), aei.anq.ie(), 160, 18, 50, 12F, 28);
            InitKey(btn11p, aei.anq.Ih(), aei.anq.iF(), 112, 122, 50, 12F, 1);
            InitKey(btn2p, aei.anq.m(), aei.anq.@if(), 64, 18, 1, 12F, 9);
            InitKey(btn10p, aei.anq.IH(), aei.anq.iG(), 64, 122, 50, 12F, 1);
            InitKey(btn5p, aei.anq.O(), aei.anq.ig(), 16, 70, 1, 12F, 9);
            InitKey(btn9p, aei.anq.Q(), aei.anq.iH(), 16, 122, 50, 12F, 1);
            foreach (Clabel key in new Clabel[] { btn1p, btn16p, btn6p, btn15p, btn3p, btn14p, btn7p, btn13p, btn8p, btn12p, btn4p, btn11p, btn2p, btn10p, btn5p, btn9p })
                key.Click += new EventHandler(key_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font(aei.anq.aj(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label5.Location = new Point(282, 27);
            label5.Name = aei.anq.cz();
            label5.Size = new Size(53, 19);
            label5.TabIndex = 33;
            label5.Text = aei.anq.cz();
            // 
            // btnRun
            // 
            btnRun.Location = new Point(759, 11);
            btnRun.Name = aei.anq.bS();
            btnRun.Size = new Size(47, 38);
            btnRun.TabIndex = 35;
            btnRun.Text = aei.anq.ih();
            btnRun.UseVisualStyleBackColor = true;
            btnRun.Click += new EventHandler(btnRun_Click);
            // 
            // btnCon
            // 
            btnCon.Font = new Font(aei.anq.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btnCon.Location = new Point(195, 19);
            btnCon.Margin = new Padding(3, 4, 3, 4);
            btnCon.Name = aei.anq.iI();
            btnCon.Size = new Size(75, 29);
            btnCon.TabIndex = 32;
            btnCon.Text = aei.anq.ii();
            btnCon.UseVisualStyleBackColor = true;
            btnCon.Click += new EventHandler(btnCon_Click);
            // 
            // txbIp
            // 
            txbIp.Font = new Font(aei.anq.aj(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            txbIp.Location = new Point(16, 20);
            txbIp.Margin = new Padding(3, 4, 3, 4);
            txbIp.Name = aei.anq.iJ();
            txbIp.Size = new Size(171, 27);
            txbIp.TabIndex = 31;
            // 
            // grpFocus
            // 
            grpFocus.Controls.Add(btnIrisMinus);
            grpFocus.Controls.Add(btnAuto);
            grpFocus.Controls.Add(btnFar);
            grpFocus.Controls.Add(btnIrisPlus);
            grpFocus.Controls.Add(btnNear);
            grpFocus.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpFocus.Location = new Point(390, 288);
            grpFocus.Margin = new Padding(3, 4, 3, 4);
            grpFocus.Name = aei.anq.aW();
            grpFocus.Padding = new Padding(3, 4, 3, 4);
            grpFocus.Size = new Size(171, 122);
            grpFocus.TabIndex = 30;
            grpFocus.TabStop = false;
            grpFocus.Text = aei.anq.ij();
            // 
            // focus keys
            // 
            InitKey(btnIrisMinus, aei.anq.ai(), aei.anq.iK(), 64, 72, 50, 9.75F, 23);
            InitKey(btnAuto, aei.anq.ah(), aei.anq.ik(), 113, 23, 50, 9.75F, 23);
            InitKey(btnFar, aei.anq.aG(), aei.anq.iL(), 15, 23, 50, 9.75F, 24);
            InitKey(btnIrisPlus, aei.anq.aI(), aei.anq.il(), 15, 72, 1, 9.75F, 17);
            InitKey(btnNear, aei.anq.af(), aei.anq.iM(), 64, 23, 1, 9.75F, 17);
            foreach (Clabel key in new Clabel[] { btnIrisMinus, btnAuto, btnFar, btnIrisPlus, btnNear })
            {
                key.MouseDown += new MouseEventHandler(key_MouseDown);
                key.MouseUp += new MouseEventHandler(key_MouseUp);
            }
            // 
            // grpCamera
            // 
            grpCamera.Controls.Add(btn6a);
            grpCamera.Controls.Add(btn6b);
            grpCamera.Controls.Add(btn6c);
            grpCamera.Controls.Add(btn1);
            grpCamera.Controls.Add(btn16);
            grpCamera.Controls.Add(btn15);
            grpCamera.Controls.Add(btn14);
            grpCamera.Controls.Add(btn13);
            grpCamera.Controls.Add(btn12);
            grpCamera.Controls.Add(btn11);
            grpCamera.Controls.Add(btn10);
            grpCamera.Controls.Add(btn9);
            grpCamera.Controls.Add(btnAutoseq);
            grpCamera.Controls.Add(btn5);
            grpCamera.Controls.Add(btn9b);
            grpCamera.Controls.Add(btn12a);
            grpCamera.Controls.Add(btn4a);
            grpCamera.Controls.Add(btn12b);
            grpCamera.Controls.Add(btn16a);
            grpCamera.Controls.Add(btn2);
            grpCamera.Controls.Add(btn4);
            grpCamera.Controls.Add(btn9a);
            grpCamera.Controls.Add(btn8);
            grpCamera.Controls.Add(btn7);
            grpCamera.Controls.Add(btn4d);
            grpCamera.Controls.Add(btn3);
            grpCamera.Controls.Add(btn4b);
            grpCamera.Controls.Add(btn6);
            grpCamera.Controls.Add(btn4c);
            grpCamera.Font = new Font(aei.anq.fc(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            grpCamera.Location = new Point(619, 55);
            grpCamera.Margin = new Padding(3, 4, 3, 4);
            grpCamera.Name = aei.anq.BK();
            grpCamera.Padding = new Padding(3, 4, 3, 4);
            grpCamera.Size = new Size(430, 231);
            grpCamera.TabIndex = 29;
            grpCamera.TabStop = false;
            grpCamera.Text = aei.anq.im();
            // 
            // camera keys
            // 
            InitKey(btn6a, aei.anq.w(), aei.anq.iN(), 222, 69, 50, 12F, 29);
            InitKey(btn6b, aei.anq.X(), aei.anq.@in(), 270, 69, 50, 12F, 30);
            InitKey(btn6c, aei.anq.Io(), aei.anq.iO(), 318, 69, 50, 12F, 31);
            InitKey(btn1, aei.anq.q(), aei.anq.io(), 17, 18, 50, 12F, 28);
            InitKey(btn16, aei.anq.In(), aei.anq.iP(), 161, 174, 50, 12F, 1);
            InitKey(btn15, aei.anq.IN(), aei.anq.ip(), 113, 174, 50, 12F, 1);
            InitKey(btn14, aei.anq.Im(), aei.anq.iQ(), 65, 174, 50, 12F, 1);
            InitKey(btn13, aei.anq.IM(), aei.anq.iq(), 17, 174, 50, 12F, 1);
            InitKey(btn12, aei.anq.Il(), aei.anq.iR(), 161, 122, 50, 12F, 1);
            InitKey(btn11, aei.anq.IL(), aei.anq.ir(), 113, 122, 50, 12F, 1);
            InitKey(btn10, aei.anq.Ik(), aei.anq.iS(), 65, 122, 50, 12F, 1);
            InitKey(btn9, aei.anq.u(), aei.anq.@is(), 17, 122, 50, 12F, 1);
            InitKey(btnAutoseq, aei.anq.Y(), aei.anq.Bi(), 368, 174, 1, 12F, 21);
            InitKey(btn5, aei.anq.s(), aei.anq.iT(), 17, 70, 1, 12F, 9);
            InitKey(btn9b, aei.anq.IP(), aei.anq.it(), 223, 122, 50, 12F, 27);
            InitKey(btn12a, aei.anq.Ip(), aei.anq.iU(), 271, 122, 50, 12F, 27);
            InitKey(btn4a, aei.anq.V(), aei.anq.iu(), 223, 18, 50, 12F, 28);
            InitKey(btn12b, aei.anq.IQ(), aei.anq.iV(), 319, 122, 50, 12F, 27);
            InitKey(btn16a, aei.anq.Iq(), aei.anq.iv(), 368, 122, 50, 12F, 27);
            InitKey(btn2, aei.anq.R(), aei.anq.iW(), 65, 18, 1, 12F, 9);
            InitKey(btn4, aei.anq.S(), aei.anq.iw(), 161, 18, 50, 12F, 28);
            InitKey(btn9a, aei.anq.x(), aei.anq.iX(), 368, 70, 50, 12F, 27);
            InitKey(btn8, aei.anq.U(), aei.anq.ix(), 161, 70, 1, 12F, 12);
            InitKey(btn7, aei.anq.t(), aei.anq.iY(), 113, 70, 1, 12F, 20);
            InitKey(btn4d, aei.anq.IO(), aei.anq.iy(), 367, 18, 50, 12F, 28);
            InitKey(btn3, aei.anq.r(), aei.anq.iZ(), 113, 18, 50, 12F, 27);
            InitKey(btn4b, aei.anq.v(), aei.anq.iz(), 271, 18, 1, 12F, 9);
            InitKey(btn6, aei.anq.T(), aei.anq.JA(), 65, 70, 50, 12F, 27);
            InitKey(btn4c, aei.anq.W(), aei.anq.Ja(), 319, 18, 50, 12F, 27);
            foreach (Clabel key in new Clabel[] { btn6a, btn6b, btn6c, btn1, btn16, btn15, btn14, btn13, btn12, btn11, btn10, btn9, btnAutoseq, btn5, btn9b, btn12a, btn4a, btn12b, btn16a, btn2, btn4, btn9a, btn8, btn7, btn4d, btn3, btn4b, btn6, btn4c })
                key.Click += new EventHandler(key_Click);
            // 
            // frmRemoteControl1602
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1054, 500);
            Controls.Add(panel1);
            Font = new Font(aei.anq.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject(aei.anq.hy())));
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = aei.anq.JB();
            StartPosition = FormStartPosition.CenterScreen;
            Text = aei.anq.Jb();
            Activated += new EventHandler(frmRemoteControl1602_Activated);
            FormClosing += new FormClosingEventHandler(Control1602_FormClosing);
            Load += new EventHandler(frmRemoteControl1602_Load);
            KeyUp += new KeyEventHandler(Control1602_KeyUp);
            PreviewKeyDown += new PreviewKeyDownEventHandler(Control1602_PreviewKeyDown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            grpList.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            grpAux.ResumeLayout(false);
            grpSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(udpPtzSpeed)).EndInit();
            grpPtz.ResumeLayout(false);
            grpControl.ResumeLayout(false);
            grpPreset.ResumeLayout(false);
            grpFocus.ResumeLayout(false);
            grpCamera.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
