/*
 * Remote-control form that drives a device over a TCP socket on port 29000 and turns on-screen
 * labels and key presses into short byte frames. button13 toggles the connection on a background
 * task, and the load handler starts it at once with the address passed in through SendIp. After
 * that, sendCommand sends one-shot frames. sendPressCommand and sendReleaseCommand send start and
 * stop frames for held controls. The grid and the number box send frames of their own. All of
 * these share the remoteControl socket and sendBuff, and each returns quietly while the socket is
 * null. A hidden button starts a separate listener that answers one incoming pattern with a fixed
 * reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Drawing;

namespace LORVEVEL
{
    /// <summary>
    /// The Clabel fields are passed wherever a Label is expected. Each one's Name, set in
    /// InitializeComponent, is the key the send methods use to pick a frame.
    /// </summary>
    public class frmRemoteControl400 : Form
    {
        
        public FrmMain form1;
        /// <summary>
        /// Copied into textBox2 on Load, so SendIp has to be set before the form is shown.
        /// </summary>
        private String ip;
        /// <summary>
        /// Null means not connected, and every send path checks this first. button13_Click replaces
        /// it and its background task clears it, so it can change between a null check and a Send.
        /// </summary>
        private Socket remoteControl;

        #region 관리항목 선택

        /// <summary>
        /// Shared by the three send methods; each branch overwrites it with a fresh array just
        /// before the socket send.
        /// </summary>
        private byte[] sendBuff = null;

        /// <summary>
        /// Each array becomes one grid row on Load, with its elements filling the four columns in
        /// order. Fill it before the form loads, because rows added later are not shown.
        /// </summary>
        public List<string[]> frmtoRemote400 = new List<string[]>();              //전송할 관리항목 담아놓는 리스트

        /// <summary>
        /// Alternates 0 and 1 on each press in sendPressCommand. It only decides which of two
        /// equivalent highlight steps runs.
        /// </summary>
        private int clickCnt = 0;                                                 //클릭 카운트
        /// <summary>
        /// The last label lit by sendPressCommand. It is greyed again on release and when
        /// disconnecting.
        /// </summary>
        private Label clickedButton = null;

        //shift or ctrl 키 누름 확인
        List<Keys> keyList = new List<Keys>();
        /// <summary>
        /// Ends false when a key-down follows a different first key without a key-up between. That
        /// stops the second key of a combination from also firing its single-key command.
        /// </summary>
        Boolean enterFlag = false;
        /// <summary>
        /// Keys go in on key-down and come out on key-up. The combination checks in
        /// PreviewKeyDownEvent ask it about two keys at once.
        /// </summary>
        KeyManager keyManager = new KeyManager();

        /// <summary>
        /// Set once a key-down has been handled and cleared on key-up. Auto-repeated key-down
        /// events for a held key are ignored, so a held arrow sends one start frame and not a
        /// stream of them.
        /// </summary>
        bool seqFastMoveFlag = false;
        /// <summary>
        /// Polled by the button14 test loop; button15 sets it to end that loop.
        /// </summary>
        bool seqTestStop = false;
        #endregion
        #region mobile

        /// <summary>
        /// Listener-side state. Each accepted client overwrites remoteTcpClient and remoteStream,
        /// so only the most recent connection is read through these fields.
        /// </summary>
        TcpListener remoteTcpLister = null;
        TcpClient remoteTcpClient = null;
        NetworkStream remoteStream = null;

        #endregion

        /// <summary>
        /// Owns timer1 and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        public frmRemoteControl400(){
            InitializeComponent();
        }

        #region properties

        /// <summary>
        /// Write-only; the value is read only by the Load handler.
        /// </summary>
        public string SendIp {
            set { ip = value; }
        }
        /// <summary>
        /// Created and laid out in InitializeComponent. The btn… Clabel fields are the command
        /// buttons, and the Button, TextBox and GroupBox fields are connection, test and layout
        /// controls.
        /// </summary>
        public Panel panel1;
        GroupBox groupBox11;
        GroupBox groupBox12;
        System.Windows.Forms.Timer timer1;
        public Clabel btn1;
        public Clabel btn2;
        public Clabel btnSetting;
        public Clabel btnWide;
        public Clabel btnRight;
        public Clabel btnUp;
        public Clabel btnNear;
        public Clabel btnDown;
        public Clabel btnLeft;
        public Clabel btnAutoseq;
        public Clabel btnTele;
        public Clabel btnAuto;
        public Clabel btnFar;
        public Clabel btn3;
        public Clabel btn4;
        public Clabel btn4a;
        public Clabel btnEnter;
        Button button13;
        TextBox textBox2;
        Label label5;
        GroupBox groupBox16;
        public Clabel btn1p;
        public Clabel btn3p;
        public Clabel btn4p;
        public Clabel btn2p;
        Button button14;
        Button button15;
        TextBox textBox3;
        public Clabel btnDownLeft;
        public Clabel btnUpLeft;
        public Clabel btnUpRight;
        public Clabel btnDownRight;
        public Clabel btnPtzLeft;
        public Clabel btnPtzDown;
        public Clabel btnPtzUp;
        public Clabel btnPtzRight;
        GroupBox groupBox17;
        GroupBox groupBox18;
        GroupBox groupBox19;
        NumericUpDown numericUpDown1;
        Button button16;
        public Clabel btnIrisMinus;
        public Clabel btnIrisPlus;
        Button button17;
        Label label6;
        GroupBox groupBox20;
        Panel panel2;
        DataGridView dataGridView1;
        DataGridViewTextBoxColumn Column1;
        DataGridViewTextBoxColumn Column2;
        DataGridViewTextBoxColumn Column3;
        DataGridViewTextBoxColumn Column4;
        GroupBox groupBox21;
        public Clabel btnWiper;
        public Clabel btnDefrost;
        public Clabel btnHeater;
        public Clabel btnLight;
        #endregion
        #region 초기 시작

        /// <summary>
        /// Fills the grid from frmtoRemote400, then connects straight away by clicking button13 in
        /// code.
        /// </summary>
        private void frmRemoteControl400_Load(object sender, EventArgs e)
        {
            label5.Text = aei.anq.B();
            #region mobile
            // The address typed or passed in here is the one button13_Click connects to.
            textBox2.Text = ip;
            ActiveControl = button13;
            #endregion
            // Then each row gets a 1-based number in its header, formatted with aei.anq.Ig(). The
            // third list entry, i = 2, shows as 3 formatted that way.
            dataGridView1.TopLeftHeaderCell.Value = aei.anq.IG();

            for (int i = 0; i < frmtoRemote400.Count(); i++)
            {
                dataGridView1.Rows.Add(frmtoRemote400[i]);
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString(aei.anq.Ig());
            }

            //numbering row horizentally
            dataGridView1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //make row header cell unresizable 
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //make left top header cell text left align
            dataGridView1.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //make every column size fit
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

            #region mobile

            // button13 starts with the text aei.anq.ii(), so this first click always takes the
            // connect branch of button13_Click.
            button13.PerformClick();

            #endregion
        }
        #endregion
        #region 제어명령 송수신

        /// <summary>
        /// 제어명령을 전송 
        /// </summary>
        /// <param name="b1">전송할 명령이 담긴 Label</param>
        private void sendCommand(Label b1) // 마우스클릭 전송명령
        {
            // Used for one-shot commands. The label's Name picks the frame, and
            // InitializeComponent sets those names from the same aei.anq members tested here. So
            // btn1p, named aei.anq.M(), sends 02 50 01.
            try
            {
                string command = b1.Name;

                // Two groups behave like radio buttons. Before the clicked label turns Lime, every
                // label in its group is set back to LightGray. The ToArray call is what runs the
                // colour assignments, because Select on its own is lazy.
                Label[] btn0 = { btn1p, btn2p, btn3p, btn4p };
                Label[] btnArr = { btn1, btn2, btn3, btn4, btn4a, btnAutoseq };
                if (btn0.Contains(b1))
                {
                    // 아래 모든 버튼을 원래상태로 되돌림
                    btn0.Select(g => g.BackColor = Color.LightGray).ToArray();
                    b1.BackColor = Color.Lime;
                }
                else if (btnArr.Contains(b1))
                {
                    // Same reset for the second group; labels outside both groups keep their
                    // colour.
                    btnArr.Select(g => g.BackColor = Color.LightGray).ToArray();
                    b1.BackColor = Color.Lime;
                }

                // Two frame shapes follow. The 3-byte 02 50 nn frames run nn from 01 to 0F and
                // then 11. The 8-byte frames hold a 4-byte 03 4B code 01 start and the same code
                // with 00, so btn1 (aei.anq.q()) sends 03 4B 1E 01 03 4B 1E 00 as press and
                // release in one write.
                if (command == aei.anq.M())
                    sendBuff = new byte[] { 0x02, 0x50, 0x01 };
                else if (command == aei.anq.m())
                    sendBuff = new byte[] { 0x02, 0x50, 0x02 };
                else if (command == aei.anq.N())
                    sendBuff = new byte[] { 0x02, 0x50, 0x03 };
                else if (command == aei.anq.n())
                    sendBuff = new byte[] { 0x02, 0x50, 0x04 };
                else if (command == aei.anq.O())
                    sendBuff = new byte[] { 0x02, 0x50, 0x05 };
                else if (command == aei.anq.o())
                    sendBuff = new byte[] { 0x02, 0x50, 0x06 };
                else if (command == aei.anq.P())
                    sendBuff = new byte[] { 0x02, 0x50, 0x07 };
                else if (command == aei.anq.p())
                    sendBuff = new byte[] { 0x02, 0x50, 0x08 };
                else if (command == aei.anq.Q())
                    sendBuff = new byte[] { 0x02, 0x50, 0x09 };
                else if (command == aei.anq.IH())
                    sendBuff = new byte[] { 0x02, 0x50, 0x0A };
                else if (command == aei.anq.Ih())
                    sendBuff = new byte[] { 0x02, 0x50, 0x0B };
                else if (command == aei.anq.II())
                    sendBuff = new byte[] { 0x02, 0x50, 0x0C };
                else if (command == aei.anq.Ii())
                    sendBuff = new byte[] { 0x02, 0x50, 0x0D };
                else if (command == aei.anq.IJ())
                    sendBuff = new byte[] { 0x02, 0x50, 0x0E };
                else if (command == aei.anq.Ij())
                    sendBuff = new byte[] { 0x02, 0x50, 0x0F };
                else if (command == aei.anq.IK())
                    sendBuff = new byte[] { 0x02, 0x50, 0x11 };
                else if (command == aei.anq.q())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x1E, 0x01, 0x03, 0x4B, 0x1E, 0x00 };
                else if (command == aei.anq.R())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x1F, 0x01, 0x03, 0x4B, 0x1F, 0x00 };
                else if (command == aei.anq.r())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x20, 0x01, 0x03, 0x4B, 0x20, 0x00 };
                else if (command == aei.anq.S())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x21, 0x01, 0x03, 0x4B, 0x21, 0x00 };
                else if (command == aei.anq.s())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x22, 0x01, 0x03, 0x4B, 0x22, 0x00 };
                else if (command == aei.anq.T())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x23, 0x01, 0x03, 0x4B, 0x23, 0x00 };
                else if (command == aei.anq.t())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x24, 0x01, 0x03, 0x4B, 0x24, 0x00 };
                else if (command == aei.anq.U())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x25, 0x01, 0x03, 0x4B, 0x25, 0x00 };
                else if (command == aei.anq.u())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x26, 0x01, 0x03, 0x4B, 0x26, 0x00 };
                else if (command == aei.anq.Ik())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x27, 0x01, 0x03, 0x4B, 0x27, 0x00 };
                else if (command == aei.anq.IL())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x18, 0x01, 0x03, 0x4B, 0x18, 0x00 };
                else if (command == aei.anq.Il())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x0C, 0x01, 0x03, 0x4B, 0x0C, 0x00 };
                else if (command == aei.anq.IM())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x12, 0x01, 0x03, 0x4B, 0x12, 0x00 };
                else if (command == aei.anq.Im())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x13, 0x01, 0x03, 0x4B, 0x13, 0x00 };
                else if (command == aei.anq.IN())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x2F, 0x01, 0x03, 0x4B, 0x2F, 0x00 };
                else if (command == aei.anq.In())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x30, 0x01, 0x03, 0x4B, 0x30, 0x00 };
                else if (command == aei.anq.V())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x3A, 0x01, 0x03, 0x4B, 0x3A, 0x00 };
                else if (command == aei.anq.v())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x3B, 0x01, 0x03, 0x4B, 0x3B, 0x00 };
                else if (command == aei.anq.W())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x3C, 0x01, 0x03, 0x4B, 0x3C, 0x00 };
                else if (command == aei.anq.IO())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x40, 0x01, 0x03, 0x4B, 0x40, 0x00 };
                else if (command == aei.anq.w())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x3D, 0x01, 0x03, 0x4B, 0x3D, 0x00 };
                else if (command == aei.anq.X())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x3E, 0x01, 0x03, 0x4B, 0x3E, 0x00 };
                else if (command == aei.anq.x())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x3F, 0x01, 0x03, 0x4B, 0x3F, 0x00 };
                else if (command == aei.anq.IP())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x42, 0x01, 0x03, 0x4B, 0x42, 0x00 };
                else if (command == aei.anq.Ip())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x43, 0x01, 0x03, 0x4B, 0x43, 0x00 };
                else if (command == aei.anq.IQ())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x44, 0x01, 0x03, 0x4B, 0x44, 0x00 };
                else if (command == aei.anq.Iq())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x45, 0x01, 0x03, 0x4B, 0x45, 0x00 };
                else if (command == aei.anq.Y())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x2C, 0x01, 0x03, 0x4B, 0x2C, 0x00 };
                else if (command == aei.anq.y())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x28, 0x01, 0x03, 0x4B, 0x28, 0x00 };
                else if (command == aei.anq.Z())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x29, 0x01, 0x03, 0x4B, 0x29, 0x00 };
                else if (command == aei.anq.z())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x36, 0x01, 0x03, 0x4B, 0x36, 0x00 };
                else if (command == aei.anq.aA())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x37, 0x01, 0x03, 0x4B, 0x37, 0x00 };
                else if (command == aei.anq.aa())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x38, 0x01, 0x03, 0x4B, 0x38, 0x00 };
                else if (command == aei.anq.aB())
                    sendBuff = new byte[] { 0x03, 0x4B, 0x87, 0x01, 0x03, 0x4B, 0x87, 0x00 };

                // This is a blocking send on the calling thread. A failure is swallowed, and the
                // highlight above has already changed by then.
                remoteControl.Send(sendBuff, 0, sendBuff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Sends the start frame for a held button. sendReleaseCommand must have an entry for the
        /// same name, with the 0x01 flags turned to 0x00, or the device never receives the matching
        /// 0x00 frame. A failed send is caught here, so a key pressed while the link is not
        /// connected sends nothing.
        /// </summary>
        private void sendPressCommand(Label b1) // 누를때 전송명령
        {
            // Highlighting comes before the name match, so a label with no press frame still turns
            // Lime and then returns without sending.
            string command = b1.Name;
            // On the first press, the previous label is greyed and this one lit. On the next
            // press, the branch below does the same thing and resets the count.
            if (clickCnt == 0)  //처음클릭하면
            {
                if (clickedButton != null) clickedButton.BackColor = Color.LightGray;

                clickedButton = b1;
                b1.BackColor = Color.Lime;

                clickCnt = 1;
            }
            else
            {
                // No null check here: clickCnt only becomes 1 after clickedButton has been
                // assigned.
                clickedButton.BackColor = Color.LightGray;

                b1.BackColor = Color.Lime;
                clickedButton = b1;
                clickCnt = 0;
            }

            // Two shapes appear here: 4-byte 03 4B code 01, and 6-byte 05 4B a 01 b 01 carrying
            // two codes. For example, the upper-right label (aei.anq.ab()) sends 05 4B 52 01 4F
            // 01, the codes of the up (52) and right (4F) labels together.
            if (command == aei.anq.IR())
                sendBuff = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x06, 0x01 };
            else if (command == aei.anq.Ir())
                sendBuff = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x19, 0x01 };
            else if (command == aei.anq.IS())
                sendBuff = new byte[] { 0x03, 0x4B, 0x34, 0x01 };
            else if (command == aei.anq.Is())
                sendBuff = new byte[] { 0x03, 0x4B, 0x32, 0x01 };
            else if (command == aei.anq.ab())
                sendBuff = new byte[] { 0x05, 0x4B, 0x52, 0x01, 0x4F, 0x01 };
            else if (command == aei.anq.aC())
                sendBuff = new byte[] { 0x05, 0x4B, 0x52, 0x01, 0x50, 0x01 };
            else if (command == aei.anq.ac())
                sendBuff = new byte[] { 0x05, 0x4B, 0x51, 0x01, 0x4F, 0x01 };
            else if (command == aei.anq.aD())
                sendBuff = new byte[] { 0x05, 0x4B, 0x51, 0x01, 0x50, 0x01 };
            else if (command == aei.anq.ad())
                sendBuff = new byte[] { 0x03, 0x4B, 0x50, 0x01 };
            else if (command == aei.anq.aE())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4F, 0x01 };
            else if (command == aei.anq.ae())
                sendBuff = new byte[] { 0x03, 0x4B, 0x51, 0x01 };
            else if (command == aei.anq.aF())
                sendBuff = new byte[] { 0x03, 0x4B, 0x52, 0x01 };
            else if (command == aei.anq.af())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4C, 0x01 };
            else if (command == aei.anq.aG())
                sendBuff = new byte[] { 0x03, 0x4B, 0x49, 0x01 };
            else if (command == aei.anq.ag())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4B, 0x01 };
            else if (command == aei.anq.aH())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4E, 0x01 };
            else if (command == aei.anq.ah())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4A, 0x01 };
            else if (command == aei.anq.aI())
                sendBuff = new byte[] { 0x03, 0x4B, 0x89, 0x01 };
            else if (command == aei.anq.ai())
                sendBuff = new byte[] { 0x03, 0x4B, 0x2A, 0x01 };
            else
                return;

            try
            {
                remoteControl.Send(sendBuff, 0, sendBuff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MouseUp and key-up counterpart of sendPressCommand. It sends the same frames with each
        /// 01 flag changed to 00.
        /// </summary>
        private void sendReleaseCommand(Label b1) // 땔때 전송명령
        {
            string command = b1.Name;
            // Greys whichever label was last pressed, even when it is not b1.
            if (clickedButton != null) clickedButton.BackColor = Color.LightGray;

            // Every name here must match the list in sendPressCommand, byte for byte except the
            // flags, or the device keeps a started action running.
            if (command == aei.anq.IR())
                sendBuff = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x06, 0x00 };
            else if (command == aei.anq.Ir())
                sendBuff = new byte[] { 0x05, 0x6B, 0x00, 0x00, 0x19, 0x00 };
            else if (command == aei.anq.IS())
                sendBuff = new byte[] { 0x03, 0x4B, 0x34, 0x00 };
            else if (command == aei.anq.Is())
                sendBuff = new byte[] { 0x03, 0x4B, 0x32, 0x00 };
            else if (command == aei.anq.ab())
                sendBuff = new byte[] { 0x05, 0x4B, 0x52, 0x00, 0x4F, 0x00 };
            else if (command == aei.anq.aC())
                sendBuff = new byte[] { 0x05, 0x4B, 0x52, 0x00, 0x50, 0x00 };
            else if (command == aei.anq.ac())
                sendBuff = new byte[] { 0x05, 0x4B, 0x51, 0x00, 0x4F, 0x00 };
            else if (command == aei.anq.aD())
                sendBuff = new byte[] { 0x05, 0x4B, 0x51, 0x00, 0x50, 0x00 };
            else if (command == aei.anq.ad())
                sendBuff = new byte[] { 0x03, 0x4B, 0x50, 0x00 };
            else if (command == aei.anq.aE())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4F, 0x00 };
            else if (command == aei.anq.ae())
                sendBuff = new byte[] { 0x03, 0x4B, 0x51, 0x00 };
            else if (command == aei.anq.aF())
                sendBuff = new byte[] { 0x03, 0x4B, 0x52, 0x00 };
            else if (command == aei.anq.af())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4C, 0x00 };
            else if (command == aei.anq.aG())
                sendBuff = new byte[] { 0x03, 0x4B, 0x49, 0x00 };
            else if (command == aei.anq.ag())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4B, 0x00 };
            else if (command == aei.anq.aH())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4E, 0x00 };
            else if (command == aei.anq.ah())
                sendBuff = new byte[] { 0x03, 0x4B, 0x4A, 0x00 };
            else if (command == aei.anq.aI())
                sendBuff = new byte[] { 0x03, 0x4B, 0x89, 0x00 };
            else if (command == aei.anq.ai())
                sendBuff = new byte[] { 0x03, 0x4B, 0x2A, 0x00 };
            else
                return;

            try
            {
                remoteControl.Send(sendBuff, 0, sendBuff.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 왼쪽버튼 클릭, 누를때, 땔때

        /// <summary>
        /// Click handler for labels wired to Click. The label names matched by sendCommand are
        /// disjoint from the press list. So for the PTZ, Enter and setting labels, which also have
        /// MouseDown and MouseUp wired, only this Click sends a frame; MouseDown merely lights the
        /// label.
        /// </summary>
        private void zp_이벤트(object sender, EventArgs e) // 버튼 클릭이벤트
        {
            try
            {
                if (remoteControl == null)
                {
                    return;
                }
                Label g = (Label)sender;
                sendCommand(g);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MouseDown handler. It starts a held action, which zp_땔때 stops on MouseUp.
        /// </summary>
        private void zp_누를때(object sender, MouseEventArgs e)
        {
            try
            {
                if (remoteControl == null)
                {
                    return;
                }
                Label g = (Label)sender;
                sendPressCommand(g);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MouseUp handler. It sends the stop frame for the label under the released button.
        /// </summary>
        private void zp_땔때(object sender, MouseEventArgs e)
        {
            try
            {
                if (remoteControl == null)
                {
                    return;
                }
                Label g = (Label)sender;
                sendReleaseCommand(g);
            }
            catch (Exception)
            {
            }

        }

        #endregion

        #region mobile

        /// <summary>
        /// Wired to the form's PreviewKeyDown. Trace Ctrl then 1: Ctrl arrives with keyList empty,
        /// gets recorded and matches nothing. Then D1 differs from keyList[0], so the list resets,
        /// enterFlag becomes false and the repeat flag clears. keyManager then holds both keys, and
        /// the wiper pulse is sent.
        /// </summary>
        private void PreviewKeyDownEvent(object sender, PreviewKeyDownEventArgs e)
        {
            enterFlag = true;
            // A different key arriving while another is recorded starts a new sequence. The net
            // effect of the block is enterFlag false, an empty keyList and seqFastMoveFlag false.
            if (keyList.Count != 0)
            {
                if (e.KeyCode != keyList[0])
                {
                    if(keyList[0] == Keys.Left)
                        enterFlag = true;
                    if (keyList[0] == Keys.Right)
                        enterFlag = true;
                    if (keyList[0] == Keys.Up)
                        enterFlag = true;
                    if (keyList[0] == Keys.Down)
                        enterFlag = true;
                    enterFlag = false;
                    keyList.Clear();
                    seqFastMoveFlag = false;
                }
            }

            // Runs after the reset above, so key state is kept in order even while disconnected.
            if (remoteControl == null)
                return;
            // Auto-repeat of the key that was already handled stops here.
            if (seqFastMoveFlag == true)
                return;
            keyList.Add(e.KeyCode);
            keyManager.Add(e.KeyCode);
            
            // Ctrl+1 to Ctrl+4 send a start frame, wait 50 ms on the UI thread, and send the stop
            // frame. That is one momentary pulse for the wiper, light, heater or defrost label.
            // The key-up of the digit sends nothing.
            if (keyManager.Contains(Keys.ControlKey, Keys.D1) == true)
            {
                sendPressCommand(btnWiper);
                System.Threading.Thread.Sleep(50);
                sendReleaseCommand(btnWiper);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D2) == true)
            {
                sendPressCommand(btnLight);
                System.Threading.Thread.Sleep(50);
                sendReleaseCommand(btnLight);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D3) == true)
            {
                sendPressCommand(btnHeater);
                System.Threading.Thread.Sleep(50);
                sendReleaseCommand(btnHeater);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.D4) == true)
            {
                sendPressCommand(btnDefrost);
                System.Threading.Thread.Sleep(50);
                sendReleaseCommand(btnDefrost);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.Right, Keys.Up) == true)
            {
                sendPressCommand(btnUpRight);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.Left, Keys.Up) == true)
            {
                sendPressCommand(btnUpLeft);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.Right, Keys.Down) == true)
            {
                sendPressCommand(btnDownRight);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.Left, Keys.Down) == true)
            {
                sendPressCommand(btnDownLeft);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Left) == true)
            {
                sendCommand(btnPtzLeft);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Right) == true)
            {
                sendCommand(btnPtzRight);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Up) == true)
            {
                sendCommand(btnPtzUp);

                seqFastMoveFlag = true;
            }
            else if (keyManager.Contains(Keys.ControlKey, Keys.Down) == true)
            {
                sendCommand(btnPtzDown);

                seqFastMoveFlag = true;
            }
            else
            {
                //이 시간 미만에 다른 키가 입력될 경우 조합명령임!
                System.Threading.Thread.Sleep(10);

                // False only when this key interrupted a different first key, as in the second key
                // of a combination, so the single-key switch is skipped.
                if (enterFlag == false)
                    return;

            // Letters, digits, Enter, F1 and Escape map to one-shot commands. Arrows,
            // PageUp/PageDown and NumPad keys map to held commands that PreviewKeyUpEvent stops.
            switch (e.KeyCode)
            {
                case Keys.A:
                    sendCommand(btn1p);
                    break;
                case Keys.S:
                    sendCommand(btn2p);
                    break;
                case Keys.D:
                    sendCommand(btn3p);
                    break;
                case Keys.F:
                    sendCommand(btn4p);
                    break;
                case Keys.D0:
                    sendCommand(btnAutoseq);
                    break;
                case Keys.D1:
                    sendCommand(btn1);
                    break;
                case Keys.D2:
                    sendCommand(btn2);
                    break;
                case Keys.D3:
                    sendCommand(btn3);
                    break;
                case Keys.D4:
                    sendCommand(btn4);
                    break;
                case Keys.Return:
                    sendCommand(btnEnter);
                    break;
                case Keys.F1:
                    sendCommand(btn4a);
                    break;
                case Keys.Escape:
                    sendCommand(btnSetting);
                    break;


                case Keys.NumPad6:
                    sendPressCommand(btnAuto);
                    break;

                case Keys.Left:
                    sendPressCommand(btnLeft);
                    break;
                case Keys.Right:
                    sendPressCommand(btnRight);
                    break;
                case Keys.Up:
                    sendPressCommand(btnUp);
                    break;
                case Keys.Down:
                    sendPressCommand(btnDown);
                    break;


                case Keys.NumPad4:
                    sendPressCommand(btnFar);
                    break;
                case Keys.NumPad5:
                    sendPressCommand(btnNear);
                    break;
                case Keys.Prior:
                    sendPressCommand(btnTele);
                    break;
                case Keys.Next:
                    sendPressCommand(btnWide);
                    break;



                case Keys.NumPad1:
                    sendPressCommand(btnIrisPlus);
                    break;
                case Keys.NumPad2:
                    sendPressCommand(btnIrisMinus);
                    break;
            }
            // Set for unmapped keys too, so any handled key ignores its own auto-repeat until a
            // key-up.
            seqFastMoveFlag = true;
            }
            
        }

        /// <summary>
        /// Wired to the form's KeyUp. It clears the repeat guard before the null check, so a key
        /// held while disconnected does not block later presses.
        /// </summary>
        private void PreviewKeyUpEvent(object sender, KeyEventArgs e)
        {
            seqFastMoveFlag = false;
            if (remoteControl == null) { return; }

            //제어 시간 짧을 때 대비..
            keyList.Clear();
            keyManager.Remove(e.KeyCode);
            // Only held-action keys send a stop frame. End, Home and NumPad3 are accepted and do
            // nothing.
            switch (e.KeyCode)
            {
                case Keys.End:
                    break;

                case Keys.Home:
                    break;

                case Keys.NumPad3:
                    break;
                case Keys.Left:
                    sendReleaseCommand(btnLeft);
                    break;
                case Keys.Right:
                    sendReleaseCommand(btnRight);
                    break;
                case Keys.Up:
                    sendReleaseCommand(btnUp);
                    break;
                case Keys.Down:
                    sendReleaseCommand(btnDown);
                    break;


                case Keys.NumPad4:
                    sendReleaseCommand(btnFar);
                    break;
                case Keys.NumPad5:
                    sendReleaseCommand(btnNear);
                    break;
                case Keys.Prior:
                    sendReleaseCommand(btnTele);
                    break;
                case Keys.Next:
                    sendReleaseCommand(btnWide);
                    break;


                case Keys.NumPad6:
                    sendReleaseCommand(btnAuto);
                    break;

                case Keys.NumPad1:
                    sendReleaseCommand(btnIrisPlus);
                    break;
                case Keys.NumPad2:
                    sendReleaseCommand(btnIrisMinus);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Wired to btnLeft.Click; the held movement for this label goes through the MouseDown and
        /// MouseUp handlers.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 비디오 연결

        /// <summary>
        /// Toggles the connection. An existing socket is closed first and a new unconnected one
        /// made. The background task then connects it, or, if the button shows the disconnected
        /// text, closes it again.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (remoteControl != null) 
            { 
                remoteControl.Close();
                remoteControl = null;
            }

            // Takes focus off the button, so the keys that follow go to the form's key handlers
            // instead of clicking the focused button.
            ActiveControl = null;
            remoteControl = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // Shared by both tasks: the connect or disconnect path sets it to stop the status
            // animation.
            bool flag = false;
            // The button and address box stay disabled until the task finishes, so a second click
            // cannot start an overlapping attempt.
            button13.Enabled = false;
            textBox2.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Animates label5 while connecting. The text grows by aei.anq.cg() every 300
                    // ms, up to five steps, then starts over. Once flag is set it is put back to
                    // aei.anq.B(). Invoke runs each label change on the UI thread.
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            StringBuilder builder = new StringBuilder();
                            while (!flag)
                            {
                                for (Int32 aa = 0; aa < 5; aa++)
                                {
                                    if (flag) { break; }
                                    Invoke(new Action(() => label5.Text = aei.anq.aDS() + builder.Append(aei.anq.cg())?.ToString()));
                                    Thread.Sleep(300);
                                }

                                builder.Clear();
                            }
                            Invoke(new Action(() => label5.Text = aei.anq.B()));
                        }
                        catch (Exception)
                        {
                        }
                    });

                    // aei.anq.ii() is the button text while disconnected, set at design time and
                    // after a disconnect, so this branch connects.
                    if (button13.Text == aei.anq.ii())
                    {
                        // Waits at most 5000 ms for the connect. A timeout is thrown as an
                        // exception so it ends up in the shared failure handler below.
                        IAsyncResult result = remoteControl.BeginConnect(textBox2.Text, 29000, null, null);
                        bool success = result.AsyncWaitHandle.WaitOne(5000, true);
                        if (!success)
                        {
                            throw new ApplicationException();
                        }
                        // Also throws into the catch when the connection was refused or failed.
                        remoteControl.EndConnect(result);

                        flag = true;

                        // On success the button comes back with the connected text, and the
                        // address box stays disabled while connected.
                        Invoke(new Action(() => button13.Enabled = true));
                        Invoke(new Action(() => button13.Text = aei.anq.aDR()));
                        Invoke(new Action(() => textBox2.Enabled = false));
                    }
                    else
                    {
                        // Disconnect branch: it closes the socket made at the top of this handler,
                        // since the old one was already closed there.
                        flag = true;
                        if (clickedButton != null) clickedButton.BackColor = Color.LightGray;
                        remoteControl.Close();
                        remoteControl = null;
                        Invoke(new Action(() => button13.Enabled = true));
                        Invoke(new Action(() => button13.Text = aei.anq.ii()));
                        Invoke(new Action(() => textBox2.Enabled = true));
                    }
                }
                catch (Exception)
                {
                    // Failure path. The button text is left as it was, so the next click tries to
                    // connect again.
                    try
                    {
                        flag = true;

                        // The animation loop only checks flag after its 300 ms sleep and then
                        // writes aei.anq.B(). Waiting 350 ms lets that write happen first, so the
                        // failure text set next stays visible.
                        Thread.Sleep(350);

                        Invoke(new Action(() => label5.Text = aei.anq.aDr()));
                        remoteControl.Close();
                        remoteControl = null;
                        Invoke(new Action(() => button13.Enabled = true));
                        Invoke(new Action(() => textBox2.Enabled = true));

                    }
                    catch (Exception)
                    {

                    }
                }
            });
        }

        private void zp_DisConnect()
        {
           
        }

        private void btnRight_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeatedly feeds simulated A and S key-downs into PreviewKeyDownEvent on a background
        /// task, pausing textBox3 milliseconds after each, until button15 is pressed. int.Parse
        /// throws before the task starts if textBox3 is not an integer.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
            seqTestStop = false;
            Int32 give = int.Parse(textBox3.Text);
            Task.Factory.StartNew(() =>
            {
                while (!seqTestStop)
                {
                    PreviewKeyDownEvent(new object(), new PreviewKeyDownEventArgs(Keys.A));
                    Thread.Sleep(give);
                    PreviewKeyDownEvent(new object(), new PreviewKeyDownEventArgs(Keys.S));
                    Thread.Sleep(give);
                }
            });
        }

        /// <summary>
        /// The loop sees this on its next check, after at most one more pair of key events.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            seqTestStop = true;
        }
        #endregion

        #region 무한루프연결수행

        /// <summary>
        /// Accepts clients forever on the listener started by TestCallBack. Each client replaces
        /// the shared client and stream fields and gets its own LoopCallback task. An exception,
        /// for example when the listener stops, shows its message, clears the fields and ends
        /// accepting.
        /// </summary>
        private void thFunction()
        {
            try
            {
                while (true)
                {
                    remoteTcpClient = remoteTcpLister.AcceptTcpClient();
                    remoteStream = remoteTcpClient.GetStream();
                    Task.Factory.StartNew(LoopCallback);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                remoteTcpClient = null; remoteStream = null;
            }
        }

        /// <summary>
        /// Reads from the shared remoteStream up to 256 bytes at a time. It formats each read as
        /// hyphenated hex, so bytes 01 AB become "01-AB".
        /// </summary>
        private void LoopCallback()
        {
            try
            {

                Encoding code = Encoding.UTF8;
                while (true) 
                {
                    
                    Byte[] readBuffer = new Byte[256];            // 원격 클라이언트로부터 받음
                    Int32 bytes = remoteStream.Read(readBuffer, 0, readBuffer.GetLength(0));
                    // A read of zero bytes means the peer closed the connection, handled in the
                    // else branch.
                    if (bytes > 0)
                    {
                        Byte[] buffer = new Byte[bytes];
                        Array.Copy(readBuffer, buffer, bytes);

                        string tmp = BitConverter.ToString(buffer);

                        // A read whose hex text contains the pattern anywhere counts as exactly
                        // that pattern, so several matches in one read still get one reply.
                        if (tmp.Contains(aei.anq.It()))
                        {
                            tmp = aei.anq.It();
                        }

                        //원격에서 들어오는 명령값을 비교함!
                        if (tmp == aei.anq.It())
                        {
                            // The reply is a fixed 8-byte frame written back on the same stream.
                            byte[] sendFormat1 = { 0x07, 0x4C, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            remoteStream.Write(sendFormat1, 0, sendFormat1.Length);
                        }
                    }
                    else
                    {
                        remoteTcpClient.Close(); remoteStream.Close();
                        remoteTcpClient = null; remoteStream = null;
                        return;
                    }
                }

            }
            catch (Exception)
            {
                // Any read or write error ends this task and clears the fields, even if a newer
                // client has set them meanwhile.
                remoteTcpClient = null; remoteStream = null;
            }
        }
        #endregion

        #region 폼이 닫힐때 연결 끊기

        /// <summary>
        /// Closes the outgoing control socket when the form closes.
        /// </summary>
        private void closingEvent(object sender, FormClosingEventArgs e) // 폼이 닫힐때 연결 끊기
        {
            if (remoteControl != null) { remoteControl.Close(); remoteControl = null; }
        }
        #endregion

        /// <summary>
        /// The grid handlers only clear focus, so arrow keys keep reaching the form's key handlers
        /// instead of moving the grid selection.
        /// </summary>
        private void cellClickEvent(object sender, DataGridViewCellEventArgs e) //셀 선택 없애기
        {
            ActiveControl = null;
        }

        private void cellDoubleClickEvent(object sender, DataGridViewCellEventArgs e) //셀 선택 없애기
        {
            ActiveControl = null;
        }

        private void cellEnterEvent(object sender, DataGridViewCellEventArgs e) //셀 선택 없애기
        {
            ActiveControl = null;
        }

        /// <summary>
        /// Sends the 1-based number of the pressed row as big-endian high and low bytes. RowIndex
        /// 299 gives i = 300, so hi = 0x01 and lo = 0x2C, and the frame is 03 43 01 2C. A header
        /// press, RowIndex -1, sends 03 43 00 00.
        /// </summary>
        private void cellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ActiveControl = null;
                if (remoteControl == null)
                {
                    return;
                }
                int i = Convert.ToInt32(e.RowIndex + 1);
                // Convert.ToByte throws past row 65535; the catch then drops the send.
                byte hi = Convert.ToByte(i >> 8);
                byte lo = Convert.ToByte(i & 0xFF);
                byte[] sendFormat = { 0x03, 0x43, hi, lo };
                remoteControl.Send(sendFormat, 0, sendFormat.Length, SocketFlags.None);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to the hidden button17. It listens on the address from aei.anq.IU(), port 29000,
        /// and hands accepting to thFunction so the UI thread does not block.
        /// </summary>
        private void TestCallBack(object sender, EventArgs e)
        {
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(aei.anq.IU()), 29000);
            remoteTcpLister = new TcpListener(localEndPoint);
            remoteTcpLister.Start();
            Task.Factory.StartNew(thFunction);
        }

        /// <summary>
        /// Clears focus whenever the form is activated, for the same key routing as the grid
        /// handlers.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        /// <summary>
        /// Sends the number box value, 0 to 256, as 00 70 hi lo. The value is formatted with
        /// aei.anq.IT(), and characters 0–1 and 2–3 become hi and lo.
        /// </summary>
        private void sliderOff(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = null;
                if (remoteControl == null) { return; }
                string tmpStr = ((int)numericUpDown1.Value).ToString(aei.anq.IT());
                // Convert.ToByte parses each two-character piece as decimal text, so "23" becomes
                // byte 23 (0x17). If the formatted text is shorter than four characters, Substring
                // throws and the catch sends nothing.
                byte hi = Convert.ToByte(tmpStr.Substring(0, 2));
                byte lo = Convert.ToByte(tmpStr.Substring(2, 2));
                byte[] sendFormat = { 0x00, 0x70, hi, lo };
                remoteControl.Send(sendFormat, 0, sendFormat.Length, SocketFlags.None);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to btnFar.Click; focus is handled by the MouseDown and MouseUp handlers instead.
        /// </summary>
        private void btnFar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes components, which owns timer1, before the base Form cleanup.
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
        /// Builds the layout and wires events. KeyPreview with the form's PreviewKeyDown and KeyUp
        /// feeds the keyboard handlers. Each command label's Name comes from the same aei.anq
        /// member the send methods compare against, so a renamed label sends nothing. The number
        /// box allows 0 to 256. button14, button15, button17 and textBox3 are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRemoteControl400));
            this.panel1 = new Panel();
            this.groupBox20 = new GroupBox();
            this.panel2 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.label6 = new Label();
            this.groupBox21 = new GroupBox();
            this.btnWiper = new Clabel();
            this.btnDefrost = new Clabel();
            this.btnHeater = new Clabel();
            this.btnLight = new Clabel();
            this.groupBox19 = new GroupBox();
            this.numericUpDown1 = new NumericUpDown();
            this.button16 = new Button();
            this.textBox3 = new TextBox();
            this.groupBox18 = new GroupBox();
            this.btnPtzDown = new Clabel();
            this.btnPtzLeft = new Clabel();
            this.btnPtzUp = new Clabel();
            this.btnPtzRight = new Clabel();
            this.groupBox17 = new GroupBox();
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
            this.button15 = new Button();
            this.groupBox16 = new GroupBox();
            this.btn1p = new Clabel();
            this.btn3p = new Clabel();
            this.btn4p = new Clabel();
            this.btn2p = new Clabel();
            this.label5 = new Label();
            this.button14 = new Button();
            this.button13 = new Button();
            this.textBox2 = new TextBox();
            this.groupBox11 = new GroupBox();
            this.btnIrisMinus = new Clabel();
            this.btnAuto = new Clabel();
            this.btnFar = new Clabel();
            this.btnIrisPlus = new Clabel();
            this.btnNear = new Clabel();
            this.groupBox12 = new GroupBox();
            this.button17 = new Button();
            this.btn1 = new Clabel();
            this.btnAutoseq = new Clabel();
            this.btn4a = new Clabel();
            this.btn2 = new Clabel();
            this.btn4 = new Clabel();
            this.btn3 = new Clabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Ivory;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox20);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.groupBox21);
            this.panel1.Controls.Add(this.groupBox19);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.groupBox18);
            this.panel1.Controls.Add(this.groupBox17);
            this.panel1.Controls.Add(this.button15);
            this.panel1.Controls.Add(this.groupBox16);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.button14);
            this.panel1.Controls.Add(this.button13);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.groupBox11);
            this.panel1.Controls.Add(this.groupBox12);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = aei.anq.cD();
            this.panel1.Size = new Size(1054, 500);
            this.panel1.TabIndex = 62;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.panel2);
            this.groupBox20.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox20.Location = new Point(3, 54);
            this.groupBox20.Name = aei.anq.Bp();
            this.groupBox20.Size = new Size(378, 441);
            this.groupBox20.TabIndex = 42;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = aei.anq.BQ();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.panel2.Location = new Point(3, 19);
            this.panel2.Name = aei.anq.Bq();
            this.panel2.Size = new Size(372, 419);
            this.panel2.TabIndex = 42;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = aei.anq.BR();
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(aei.anq.fc(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidth = 55;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(372, 419);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 40;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.cellEnterEvent);
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.cellClickEvent);
            this.dataGridView1.CellContentDoubleClick += new DataGridViewCellEventHandler(this.cellDoubleClickEvent);
            this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.cellMouseDown);
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = aei.anq.Br();
            this.Column1.Name = aei.anq.BS();
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 72;
            // 
            // Column2
            // 
            this.Column2.HeaderText = aei.anq.Bs();
            this.Column2.Name = aei.anq.BT();
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 64;
            // 
            // Column3
            // 
            this.Column3.HeaderText = aei.anq.Bt();
            this.Column3.Name = aei.anq.BU();
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 63;
            // 
            // Column4
            // 
            this.Column4.HeaderText = aei.anq.Bu();
            this.Column4.Name = aei.anq.BV();
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 76;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font(aei.anq.aj(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(272, 4);
            this.label6.Name = aei.anq.Eu();
            this.label6.Size = new Size(409, 17);
            this.label6.TabIndex = 40;
            this.label6.Text = aei.anq.Iu();
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnWiper);
            this.groupBox21.Controls.Add(this.btnDefrost);
            this.groupBox21.Controls.Add(this.btnHeater);
            this.groupBox21.Controls.Add(this.btnLight);
            this.groupBox21.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox21.Location = new Point(390, 413);
            this.groupBox21.Name = aei.anq.Bf();
            this.groupBox21.Size = new Size(207, 83);
            this.groupBox21.TabIndex = 39;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = aei.anq.IV();
            // 
            // btnWiper
            // 
            this.btnWiper.BackColor = Color.LightGray;
            this.btnWiper.BorderStyle = BorderStyle.FixedSingle;
            this.btnWiper.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnWiper.Location = new Point(8, 23);
            this.btnWiper.Margin = new Padding(1, 50, 1, 31);
            this.btnWiper.Name = aei.anq.IR();
            this.btnWiper.Size = new Size(47, 47);
            this.btnWiper.TabIndex = 24;
            this.btnWiper.Text = aei.anq.Iv();
            this.btnWiper.TextAlign = ContentAlignment.MiddleCenter;
            this.btnWiper.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnWiper.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnDefrost
            // 
            this.btnDefrost.BackColor = Color.LightGray;
            this.btnDefrost.BorderStyle = BorderStyle.FixedSingle;
            this.btnDefrost.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDefrost.Location = new Point(152, 23);
            this.btnDefrost.Margin = new Padding(1, 50, 1, 31);
            this.btnDefrost.Name = aei.anq.Is();
            this.btnDefrost.Size = new Size(47, 47);
            this.btnDefrost.TabIndex = 23;
            this.btnDefrost.Text = aei.anq.IW();
            this.btnDefrost.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDefrost.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnDefrost.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnHeater
            // 
            this.btnHeater.BackColor = Color.LightGray;
            this.btnHeater.BorderStyle = BorderStyle.FixedSingle;
            this.btnHeater.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnHeater.Location = new Point(104, 23);
            this.btnHeater.Margin = new Padding(1, 50, 1, 31);
            this.btnHeater.Name = aei.anq.IS();
            this.btnHeater.Size = new Size(47, 47);
            this.btnHeater.TabIndex = 23;
            this.btnHeater.Text = aei.anq.Iw();
            this.btnHeater.TextAlign = ContentAlignment.MiddleCenter;
            this.btnHeater.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnHeater.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnLight
            // 
            this.btnLight.BackColor = Color.LightGray;
            this.btnLight.BorderStyle = BorderStyle.FixedSingle;
            this.btnLight.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnLight.Location = new Point(56, 23);
            this.btnLight.Margin = new Padding(1, 1, 1, 31);
            this.btnLight.Name = aei.anq.Ir();
            this.btnLight.Size = new Size(47, 47);
            this.btnLight.TabIndex = 17;
            this.btnLight.Text = aei.anq.IX();
            this.btnLight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLight.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnLight.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.numericUpDown1);
            this.groupBox19.Controls.Add(this.button16);
            this.groupBox19.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox19.Location = new Point(603, 413);
            this.groupBox19.Name = aei.anq.am();
            this.groupBox19.Size = new Size(160, 83);
            this.groupBox19.TabIndex = 39;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = aei.anq.aN();
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Font = new Font(aei.anq.fc(), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDown1.Location = new Point(9, 32);
            this.numericUpDown1.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numericUpDown1.Name = aei.anq.an();
            this.numericUpDown1.Size = new Size(81, 28);
            this.numericUpDown1.TabIndex = 33;
            this.numericUpDown1.TextAlign = HorizontalAlignment.Right;
            // 
            // button16
            // 
            this.button16.Font = new Font(aei.anq.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button16.Location = new Point(96, 32);
            this.button16.Margin = new Padding(3, 4, 3, 4);
            this.button16.Name = aei.anq.aO();
            this.button16.Size = new Size(56, 28);
            this.button16.TabIndex = 32;
            this.button16.Text = aei.anq.ao();
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new EventHandler(this.sliderOff);
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(859, 15);
            this.textBox3.Name = aei.anq.ep();
            this.textBox3.Size = new Size(37, 23);
            this.textBox3.TabIndex = 37;
            this.textBox3.Text = aei.anq.Ix();
            this.textBox3.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.btnPtzDown);
            this.groupBox18.Controls.Add(this.btnPtzLeft);
            this.groupBox18.Controls.Add(this.btnPtzUp);
            this.groupBox18.Controls.Add(this.btnPtzRight);
            this.groupBox18.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox18.Location = new Point(567, 288);
            this.groupBox18.Name = aei.anq.aQ();
            this.groupBox18.Size = new Size(191, 119);
            this.groupBox18.TabIndex = 25;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = aei.anq.aq();
            // 
            // btnPtzDown
            // 
            this.btnPtzDown.BackColor = Color.LightGray;
            this.btnPtzDown.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzDown.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzDown.Location = new Point(72, 68);
            this.btnPtzDown.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzDown.Name = aei.anq.aB();
            this.btnPtzDown.Size = new Size(47, 47);
            this.btnPtzDown.TabIndex = 18;
            this.btnPtzDown.Text = aei.anq.aS();
            this.btnPtzDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzDown.Click += new EventHandler(this.zp_이벤트);
            this.btnPtzDown.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnPtzDown.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnPtzLeft
            // 
            this.btnPtzLeft.BackColor = Color.LightGray;
            this.btnPtzLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzLeft.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzLeft.Location = new Point(24, 45);
            this.btnPtzLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzLeft.Name = aei.anq.z();
            this.btnPtzLeft.Size = new Size(47, 47);
            this.btnPtzLeft.TabIndex = 19;
            this.btnPtzLeft.Text = aei.anq.aR();
            this.btnPtzLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzLeft.Click += new EventHandler(this.zp_이벤트);
            this.btnPtzLeft.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnPtzLeft.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnPtzUp
            // 
            this.btnPtzUp.BackColor = Color.LightGray;
            this.btnPtzUp.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzUp.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzUp.Location = new Point(72, 20);
            this.btnPtzUp.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzUp.Name = aei.anq.aa();
            this.btnPtzUp.Size = new Size(47, 47);
            this.btnPtzUp.TabIndex = 16;
            this.btnPtzUp.Text = aei.anq.ar();
            this.btnPtzUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzUp.Click += new EventHandler(this.zp_이벤트);
            this.btnPtzUp.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnPtzUp.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnPtzRight
            // 
            this.btnPtzRight.BackColor = Color.LightGray;
            this.btnPtzRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnPtzRight.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzRight.Location = new Point(120, 45);
            this.btnPtzRight.Margin = new Padding(1, 1, 1, 31);
            this.btnPtzRight.Name = aei.anq.aA();
            this.btnPtzRight.Size = new Size(47, 47);
            this.btnPtzRight.TabIndex = 15;
            this.btnPtzRight.Text = aei.anq.@as();
            this.btnPtzRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPtzRight.Click += new EventHandler(this.zp_이벤트);
            this.btnPtzRight.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnPtzRight.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnEnter);
            this.groupBox17.Controls.Add(this.btnSetting);
            this.groupBox17.Controls.Add(this.btnTele);
            this.groupBox17.Controls.Add(this.btnRight);
            this.groupBox17.Controls.Add(this.btnWide);
            this.groupBox17.Controls.Add(this.btnDownRight);
            this.groupBox17.Controls.Add(this.btnUpRight);
            this.groupBox17.Controls.Add(this.btnUp);
            this.groupBox17.Controls.Add(this.btnDown);
            this.groupBox17.Controls.Add(this.btnLeft);
            this.groupBox17.Controls.Add(this.btnUpLeft);
            this.groupBox17.Controls.Add(this.btnDownLeft);
            this.groupBox17.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox17.Location = new Point(769, 288);
            this.groupBox17.Name = aei.anq.aK();
            this.groupBox17.Size = new Size(280, 208);
            this.groupBox17.TabIndex = 38;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = aei.anq.ak();
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = Color.LightGray;
            this.btnEnter.BorderStyle = BorderStyle.FixedSingle;
            this.btnEnter.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnEnter.Location = new Point(169, 129);
            this.btnEnter.Margin = new Padding(1, 1, 1, 31);
            this.btnEnter.Name = aei.anq.y();
            this.btnEnter.Size = new Size(47, 47);
            this.btnEnter.TabIndex = 21;
            this.btnEnter.Text = aei.anq.aM();
            this.btnEnter.TextAlign = ContentAlignment.MiddleCenter;
            this.btnEnter.Click += new EventHandler(this.zp_이벤트);
            this.btnEnter.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnEnter.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = Color.LightGray;
            this.btnSetting.BorderStyle = BorderStyle.FixedSingle;
            this.btnSetting.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new Point(218, 129);
            this.btnSetting.Margin = new Padding(1, 1, 1, 31);
            this.btnSetting.Name = aei.anq.Z();
            this.btnSetting.Size = new Size(47, 47);
            this.btnSetting.TabIndex = 10;
            this.btnSetting.Text = aei.anq.aT();
            this.btnSetting.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSetting.Click += new EventHandler(this.zp_이벤트);
            this.btnSetting.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnSetting.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnTele
            // 
            this.btnTele.BackColor = Color.LightGray;
            this.btnTele.BorderStyle = BorderStyle.FixedSingle;
            this.btnTele.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnTele.Location = new Point(169, 33);
            this.btnTele.Margin = new Padding(1, 50, 1, 31);
            this.btnTele.Name = aei.anq.ag();
            this.btnTele.Size = new Size(47, 47);
            this.btnTele.TabIndex = 22;
            this.btnTele.Text = aei.anq.IY();
            this.btnTele.TextAlign = ContentAlignment.MiddleCenter;
            this.btnTele.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnTele.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = Color.LightGray;
            this.btnRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnRight.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnRight.Location = new Point(111, 81);
            this.btnRight.Margin = new Padding(1, 1, 1, 31);
            this.btnRight.Name = aei.anq.aE();
            this.btnRight.Size = new Size(47, 47);
            this.btnRight.TabIndex = 15;
            this.btnRight.Text = aei.anq.az();
            this.btnRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            this.btnRight.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnRight.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnWide
            // 
            this.btnWide.BackColor = Color.LightGray;
            this.btnWide.BorderStyle = BorderStyle.FixedSingle;
            this.btnWide.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnWide.Location = new Point(218, 33);
            this.btnWide.Margin = new Padding(1, 1, 1, 31);
            this.btnWide.Name = aei.anq.aH();
            this.btnWide.Size = new Size(47, 47);
            this.btnWide.TabIndex = 14;
            this.btnWide.Text = aei.anq.Iy();
            this.btnWide.TextAlign = ContentAlignment.MiddleCenter;
            this.btnWide.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnWide.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnDownRight
            // 
            this.btnDownRight.BackColor = Color.LightGray;
            this.btnDownRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnDownRight.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDownRight.Location = new Point(111, 129);
            this.btnDownRight.Margin = new Padding(1, 1, 1, 31);
            this.btnDownRight.Name = aei.anq.ac();
            this.btnDownRight.Size = new Size(47, 47);
            this.btnDownRight.TabIndex = 15;
            this.btnDownRight.Text = aei.anq.aP();
            this.btnDownRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDownRight.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnDownRight.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnUpRight
            // 
            this.btnUpRight.BackColor = Color.LightGray;
            this.btnUpRight.BorderStyle = BorderStyle.FixedSingle;
            this.btnUpRight.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnUpRight.Location = new Point(111, 33);
            this.btnUpRight.Margin = new Padding(1, 1, 1, 31);
            this.btnUpRight.Name = aei.anq.ab();
            this.btnUpRight.Size = new Size(47, 47);
            this.btnUpRight.TabIndex = 15;
            this.btnUpRight.Text = aei.anq.av();
            this.btnUpRight.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpRight.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnUpRight.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.LightGray;
            this.btnUp.BorderStyle = BorderStyle.FixedSingle;
            this.btnUp.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnUp.Location = new Point(63, 33);
            this.btnUp.Margin = new Padding(1, 1, 1, 31);
            this.btnUp.Name = aei.anq.aF();
            this.btnUp.Size = new Size(47, 47);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = aei.anq.ap();
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnUp.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.LightGray;
            this.btnDown.BorderStyle = BorderStyle.FixedSingle;
            this.btnDown.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDown.Location = new Point(63, 129);
            this.btnDown.Margin = new Padding(1, 1, 1, 31);
            this.btnDown.Name = aei.anq.ae();
            this.btnDown.Size = new Size(47, 47);
            this.btnDown.TabIndex = 18;
            this.btnDown.Text = aei.anq.aZ();
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnDown.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = Color.LightGray;
            this.btnLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnLeft.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnLeft.Location = new Point(15, 81);
            this.btnLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnLeft.Name = aei.anq.ad();
            this.btnLeft.Size = new Size(47, 47);
            this.btnLeft.TabIndex = 19;
            this.btnLeft.Text = aei.anq.ay();
            this.btnLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnLeft.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.BackColor = Color.LightGray;
            this.btnUpLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnUpLeft.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnUpLeft.Location = new Point(15, 33);
            this.btnUpLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnUpLeft.Name = aei.anq.aC();
            this.btnUpLeft.Size = new Size(47, 47);
            this.btnUpLeft.TabIndex = 19;
            this.btnUpLeft.Text = aei.anq.aP();
            this.btnUpLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpLeft.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnUpLeft.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.BackColor = Color.LightGray;
            this.btnDownLeft.BorderStyle = BorderStyle.FixedSingle;
            this.btnDownLeft.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnDownLeft.Location = new Point(15, 129);
            this.btnDownLeft.Margin = new Padding(1, 1, 1, 31);
            this.btnDownLeft.Name = aei.anq.aD();
            this.btnDownLeft.Size = new Size(47, 47);
            this.btnDownLeft.TabIndex = 19;
            this.btnDownLeft.Text = aei.anq.av();
            this.btnDownLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDownLeft.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnDownLeft.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // button15
            // 
            this.button15.Location = new Point(812, 15);
            this.button15.Name = aei.anq.bT();
            this.button15.Size = new Size(41, 31);
            this.button15.TabIndex = 36;
            this.button15.Text = aei.anq.IZ();
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Visible = false;
            this.button15.Click += new EventHandler(this.button15_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btn1p);
            this.groupBox16.Controls.Add(this.btn3p);
            this.groupBox16.Controls.Add(this.btn4p);
            this.groupBox16.Controls.Add(this.btn2p);
            this.groupBox16.Font = new Font(aei.anq.fc(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox16.Location = new Point(390, 55);
            this.groupBox16.Margin = new Padding(3, 4, 3, 4);
            this.groupBox16.Name = aei.anq.BA();
            this.groupBox16.Padding = new Padding(3, 4, 3, 4);
            this.groupBox16.Size = new Size(223, 231);
            this.groupBox16.TabIndex = 34;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = aei.anq.Ba();
            // 
            // btn1p
            // 
            this.btn1p.BackColor = Color.LightGray;
            this.btn1p.BorderStyle = BorderStyle.FixedSingle;
            this.btn1p.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn1p.Location = new Point(16, 18);
            this.btn1p.Margin = new Padding(1, 50, 1, 31);
            this.btn1p.Name = aei.anq.M();
            this.btn1p.Size = new Size(47, 47);
            this.btn1p.TabIndex = 28;
            this.btn1p.Text = aei.anq.Iz();
            this.btn1p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn1p.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn3p
            // 
            this.btn3p.BackColor = Color.LightGray;
            this.btn3p.BorderStyle = BorderStyle.FixedSingle;
            this.btn3p.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn3p.Location = new Point(112, 18);
            this.btn3p.Margin = new Padding(1, 50, 1, 31);
            this.btn3p.Name = aei.anq.N();
            this.btn3p.Size = new Size(47, 47);
            this.btn3p.TabIndex = 27;
            this.btn3p.Text = aei.anq.ib();
            this.btn3p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn3p.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn4p
            // 
            this.btn4p.BackColor = Color.LightGray;
            this.btn4p.BorderStyle = BorderStyle.FixedSingle;
            this.btn4p.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn4p.Location = new Point(160, 18);
            this.btn4p.Margin = new Padding(1, 50, 1, 31);
            this.btn4p.Name = aei.anq.n();
            this.btn4p.Size = new Size(47, 47);
            this.btn4p.TabIndex = 28;
            this.btn4p.Text = aei.anq.ie();
            this.btn4p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4p.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn2p
            // 
            this.btn2p.BackColor = Color.LightGray;
            this.btn2p.BorderStyle = BorderStyle.FixedSingle;
            this.btn2p.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn2p.Location = new Point(64, 18);
            this.btn2p.Margin = new Padding(1, 1, 1, 31);
            this.btn2p.Name = aei.anq.m();
            this.btn2p.Size = new Size(47, 47);
            this.btn2p.TabIndex = 9;
            this.btn2p.Text = aei.anq.@if();
            this.btn2p.TextAlign = ContentAlignment.MiddleCenter;
            this.btn2p.Click += new EventHandler(this.zp_이벤트);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font(aei.anq.aj(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new Point(282, 27);
            this.label5.Name = aei.anq.cz();
            this.label5.Size = new Size(53, 19);
            this.label5.TabIndex = 33;
            this.label5.Text = aei.anq.cz();
            // 
            // button14
            // 
            this.button14.Location = new Point(759, 11);
            this.button14.Name = aei.anq.bS();
            this.button14.Size = new Size(47, 38);
            this.button14.TabIndex = 35;
            this.button14.Text = aei.anq.ih();
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Visible = false;
            this.button14.Click += new EventHandler(this.button14_Click);
            // 
            // button13
            // 
            this.button13.Font = new Font(aei.anq.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button13.Location = new Point(195, 19);
            this.button13.Margin = new Padding(3, 4, 3, 4);
            this.button13.Name = aei.anq.iI();
            this.button13.Size = new Size(75, 29);
            this.button13.TabIndex = 32;
            this.button13.Text = aei.anq.ii();
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font(aei.anq.aj(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox2.Location = new Point(16, 20);
            this.textBox2.Margin = new Padding(3, 4, 3, 4);
            this.textBox2.Name = aei.anq.iJ();
            this.textBox2.Size = new Size(171, 27);
            this.textBox2.TabIndex = 31;
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnIrisMinus);
            this.groupBox11.Controls.Add(this.btnAuto);
            this.groupBox11.Controls.Add(this.btnFar);
            this.groupBox11.Controls.Add(this.btnIrisPlus);
            this.groupBox11.Controls.Add(this.btnNear);
            this.groupBox11.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox11.Location = new Point(390, 288);
            this.groupBox11.Margin = new Padding(3, 4, 3, 4);
            this.groupBox11.Name = aei.anq.aW();
            this.groupBox11.Padding = new Padding(3, 4, 3, 4);
            this.groupBox11.Size = new Size(171, 122);
            this.groupBox11.TabIndex = 30;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = aei.anq.ij();
            // 
            // btnIrisMinus
            // 
            this.btnIrisMinus.BackColor = Color.LightGray;
            this.btnIrisMinus.BorderStyle = BorderStyle.FixedSingle;
            this.btnIrisMinus.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisMinus.Location = new Point(64, 72);
            this.btnIrisMinus.Margin = new Padding(1, 50, 1, 31);
            this.btnIrisMinus.Name = aei.anq.ai();
            this.btnIrisMinus.Size = new Size(47, 47);
            this.btnIrisMinus.TabIndex = 23;
            this.btnIrisMinus.Text = aei.anq.iK();
            this.btnIrisMinus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnIrisMinus.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnIrisMinus.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = Color.LightGray;
            this.btnAuto.BorderStyle = BorderStyle.FixedSingle;
            this.btnAuto.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnAuto.Location = new Point(113, 23);
            this.btnAuto.Margin = new Padding(1, 50, 1, 31);
            this.btnAuto.Name = aei.anq.ah();
            this.btnAuto.Size = new Size(47, 47);
            this.btnAuto.TabIndex = 23;
            this.btnAuto.Text = aei.anq.ik();
            this.btnAuto.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAuto.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnAuto.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnFar
            // 
            this.btnFar.BackColor = Color.LightGray;
            this.btnFar.BorderStyle = BorderStyle.FixedSingle;
            this.btnFar.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnFar.Location = new Point(15, 23);
            this.btnFar.Margin = new Padding(1, 50, 1, 31);
            this.btnFar.Name = aei.anq.aG();
            this.btnFar.Size = new Size(47, 47);
            this.btnFar.TabIndex = 24;
            this.btnFar.Text = aei.anq.iL();
            this.btnFar.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFar.Click += new EventHandler(this.btnFar_Click);
            this.btnFar.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnFar.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnIrisPlus
            // 
            this.btnIrisPlus.BackColor = Color.LightGray;
            this.btnIrisPlus.BorderStyle = BorderStyle.FixedSingle;
            this.btnIrisPlus.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisPlus.Location = new Point(15, 72);
            this.btnIrisPlus.Margin = new Padding(1, 1, 1, 31);
            this.btnIrisPlus.Name = aei.anq.aI();
            this.btnIrisPlus.Size = new Size(47, 47);
            this.btnIrisPlus.TabIndex = 17;
            this.btnIrisPlus.Text = aei.anq.il();
            this.btnIrisPlus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnIrisPlus.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnIrisPlus.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // btnNear
            // 
            this.btnNear.BackColor = Color.LightGray;
            this.btnNear.BorderStyle = BorderStyle.FixedSingle;
            this.btnNear.Font = new Font(aei.anq.fc(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnNear.Location = new Point(64, 23);
            this.btnNear.Margin = new Padding(1, 1, 1, 31);
            this.btnNear.Name = aei.anq.af();
            this.btnNear.Size = new Size(47, 47);
            this.btnNear.TabIndex = 17;
            this.btnNear.Text = aei.anq.iM();
            this.btnNear.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNear.MouseDown += new MouseEventHandler(this.zp_누를때);
            this.btnNear.MouseUp += new MouseEventHandler(this.zp_땔때);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button17);
            this.groupBox12.Controls.Add(this.btn1);
            this.groupBox12.Controls.Add(this.btnAutoseq);
            this.groupBox12.Controls.Add(this.btn4a);
            this.groupBox12.Controls.Add(this.btn2);
            this.groupBox12.Controls.Add(this.btn4);
            this.groupBox12.Controls.Add(this.btn3);
            this.groupBox12.Font = new Font(aei.anq.fc(), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox12.Location = new Point(619, 55);
            this.groupBox12.Margin = new Padding(3, 4, 3, 4);
            this.groupBox12.Name = aei.anq.BK();
            this.groupBox12.Padding = new Padding(3, 4, 3, 4);
            this.groupBox12.Size = new Size(430, 231);
            this.groupBox12.TabIndex = 29;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = aei.anq.im();
            // 
            // button17
            // 
            this.button17.Location = new Point(334, 184);
            this.button17.Name = aei.anq.bt();
            this.button17.Size = new Size(62, 24);
            this.button17.TabIndex = 29;
            this.button17.Text = aei.anq.bt();
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Visible = false;
            this.button17.Click += new EventHandler(this.TestCallBack);
            // 
            // btn1
            // 
            this.btn1.BackColor = Color.LightGray;
            this.btn1.BorderStyle = BorderStyle.FixedSingle;
            this.btn1.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn1.Location = new Point(17, 18);
            this.btn1.Margin = new Padding(1, 50, 1, 31);
            this.btn1.Name = aei.anq.q();
            this.btn1.Size = new Size(47, 47);
            this.btn1.TabIndex = 28;
            this.btn1.Text = aei.anq.io();
            this.btn1.TextAlign = ContentAlignment.MiddleCenter;
            this.btn1.Click += new EventHandler(this.zp_이벤트);
            // 
            // btnAutoseq
            // 
            this.btnAutoseq.BackColor = Color.LightGray;
            this.btnAutoseq.BorderStyle = BorderStyle.FixedSingle;
            this.btnAutoseq.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnAutoseq.Location = new Point(367, 122);
            this.btnAutoseq.Margin = new Padding(1, 1, 1, 31);
            this.btnAutoseq.Name = aei.anq.Y();
            this.btnAutoseq.Size = new Size(47, 47);
            this.btnAutoseq.TabIndex = 21;
            this.btnAutoseq.Text = aei.anq.Bi();
            this.btnAutoseq.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAutoseq.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn4a
            // 
            this.btn4a.BackColor = Color.LightGray;
            this.btn4a.BorderStyle = BorderStyle.FixedSingle;
            this.btn4a.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn4a.Location = new Point(223, 18);
            this.btn4a.Margin = new Padding(1, 50, 1, 31);
            this.btn4a.Name = aei.anq.V();
            this.btn4a.Size = new Size(47, 47);
            this.btn4a.TabIndex = 28;
            this.btn4a.Text = aei.anq.iu();
            this.btn4a.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4a.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn2
            // 
            this.btn2.BackColor = Color.LightGray;
            this.btn2.BorderStyle = BorderStyle.FixedSingle;
            this.btn2.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn2.Location = new Point(65, 18);
            this.btn2.Margin = new Padding(1, 1, 1, 31);
            this.btn2.Name = aei.anq.R();
            this.btn2.Size = new Size(47, 47);
            this.btn2.TabIndex = 9;
            this.btn2.Text = aei.anq.iW();
            this.btn2.TextAlign = ContentAlignment.MiddleCenter;
            this.btn2.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn4
            // 
            this.btn4.BackColor = Color.LightGray;
            this.btn4.BorderStyle = BorderStyle.FixedSingle;
            this.btn4.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn4.Location = new Point(161, 18);
            this.btn4.Margin = new Padding(1, 50, 1, 31);
            this.btn4.Name = aei.anq.S();
            this.btn4.Size = new Size(47, 47);
            this.btn4.TabIndex = 28;
            this.btn4.Text = aei.anq.iw();
            this.btn4.TextAlign = ContentAlignment.MiddleCenter;
            this.btn4.Click += new EventHandler(this.zp_이벤트);
            // 
            // btn3
            // 
            this.btn3.BackColor = Color.LightGray;
            this.btn3.BorderStyle = BorderStyle.FixedSingle;
            this.btn3.Font = new Font(aei.anq.fc(), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btn3.Location = new Point(113, 18);
            this.btn3.Margin = new Padding(1, 50, 1, 31);
            this.btn3.Name = aei.anq.r();
            this.btn3.Size = new Size(47, 47);
            this.btn3.TabIndex = 27;
            this.btn3.Text = aei.anq.iZ();
            this.btn3.TextAlign = ContentAlignment.MiddleCenter;
            this.btn3.Click += new EventHandler(this.zp_이벤트);
            // 
            // frmRemoteControl400
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1054, 500);
            this.Controls.Add(this.panel1);
            this.Font = new Font(aei.anq.aj(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(aei.anq.hy())));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = aei.anq.JC();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = aei.anq.Jb();
            this.Activated += new EventHandler(this.Form1_Activated);
            this.FormClosing += new FormClosingEventHandler(this.closingEvent);
            this.Load += new EventHandler(this.frmRemoteControl400_Load);
            this.KeyUp += new KeyEventHandler(this.PreviewKeyUpEvent);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.PreviewKeyDownEvent);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
