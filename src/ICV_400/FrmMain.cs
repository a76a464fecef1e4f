/*
 * Main configuration window: it sizes its setting tables for a chosen camera capacity, builds the
 * grids and option lists when it loads, and holds small helpers. The constructor derives the page
 * count, cameras per page and array shapes from the capacity, and does so before
 * InitializeComponent. Form1_Load then uses those values to add grid rows, pick the settings
 * folder and fill the conversion dictionaries. Connection state is shared through fields:
 * Endconnect polls bolendconnect until other code sets it or a timeout passes, and on timeout it
 * raises bolinputend and bolSwFlag. Tab headers are painted by tabControl1_DrawItem once Load
 * switches the tab control to owner drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Linq;
using System.ServiceModel.Discovery;
using System.Security.Cryptography;
using System.IO.Compression;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Page layout table indexed as [page, setting slot, camera position within the page]. The
        /// constructor sizes it, for example 16 × 11 × 9 for 144 cameras, and every element starts
        /// as null.
        /// </summary>
        private string[,,]arrayPageSettings;
        /// <summary>
        /// Per-camera table indexed as [camera index, column]. The column count depends on
        /// capacity: 22 for 16 cameras, 17 for 64 and 256, and 16 for 144 and 192.
        /// </summary>
        public string[,] arrayCameraSettings;

        /// <summary>
        /// Allocated in the constructor with exactly the same shape as arrayPageSettings.
        /// </summary>
        private string[,,] arrayPageSettingsSource;

        private string proto_name;

        public string appVersion = "1.22";

        public List<string> onvifDeviceUrl = new List<string>();
        /// <summary>
        /// Allocated in the constructor with the same shape as arrayCameraSettings. It stays null
        /// if the capacity matches no case of the switch.
        /// </summary>
        private string[,] arrayCameraSettingsSource = null;

        frmRemoteControl frmRmtCtrl;

        /// <summary>
        /// Camera capacity passed to the constructor. It decides the array shapes, the number of
        /// camera grid rows and the settings folder.
        /// </summary>
        public int addCameraMaxValue;
        /// <summary>
        /// Number of pages, which is also the number of rows in dgvSelectPage: 4 for a capacity of
        /// 16, and 16 for every other handled capacity.
        /// </summary>
        private int pageMaxValue;
        /// <summary>
        /// Cameras per page, which is also the number of rows in dgvAddCamera. Multiplied by
        /// pageMaxValue it gives the capacity, for example 16 × 12 = 192.
        /// </summary>
        private int pageCameraMaxValue;
        public frmTitlePos frmtp;

        int header = 0;
        byte[] ascii = null;
        string[] ret = null;
        string rett = null;
        GetCommandSettings getcmd;

        List<string> listNetWorkSettings = new List<string>();
        List<string> listTimeSettings = new List<string>();
        public List<string> listNTPNetworkSettings = new List<string>();
        public List<string> listNamePosition = new List<string>();
        List<string> listTitleView = new List<string>();
        List<string> listViewSettings1 = new List<string>();
        /// <summary>
        /// Maps the initial-view text shown to the user to the code returned as the combo's value.
        /// Form1_Load fills it only when a page holds four cameras.
        /// </summary>
        Dictionary<string, string> dicInitializeview = new Dictionary<string, string>();
        /// <summary>
        /// Maps the initial-page text to a zero-based page code, so "1ページ" maps to "0". It is
        /// filled under the same four-camera condition.
        /// </summary>
        Dictionary<string, string> dicInitializeviewPage = new Dictionary<string, string>();
        List<string[]> listAutoSequence = new List<string[]>();
        public List<List<string[]>> listDivision = new List<List<string[]>>();
        List<string> listOther = new List<string>();
        public List<string> listViewDivisionSettings = new List<string>();
        List<string> listAlarmSettings = new List<string>();
        public List<List<string[]>> listAlarmDispList = new List<List<string[]>>();
        public List<string[]> listAlarmInput = new List<string[]>();
        public string[] alarmCamNo = new string[0];
        public int alarminput_change_flg = 0;
        int alarminput_get_flg = 1;
        TabPageManager tabPageManager = null;
        public bool bolinputend = false;

        int intCameraSettings = 0;
        int intPageNo = 0;

        /// <summary>
        /// Win32 edit-control message that sets the grey placeholder text (cue banner) of a text
        /// box.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;

        public int pageNo = 0;
        public int rowIndex = 0;
        public int chIndex=0;
        List<string> ls = new List<string>();

        public bool[] bolchekArray = new bool[6];

        public string dirSetting = "";
        public string fileName = "";
        public string dirDownload = "";

        public Settings sc = new Settings();
        public Settings scname = new Settings();

        /// <summary>
        /// The client is created for the IPv4 address family.
        /// </summary>
        TcpClient tcp = new TcpClient(AddressFamily.InterNetwork);
        NetworkStream ns = null;
        byte[] resBytes = null;
        int resSize = 0;
        MemoryStream ms = null;

        string resMsg = "";

        bool valuchange = false;

        int dgvAutoCellIndex = -1;

        bool bolViewSettings1=false;
        bool bolTitleView=false;
        bool bolTime = false;
        public bool bolNTPNetworkSettings = false;
        bool bolNetWorkSettings=false;
        bool isProsess = true;
        bool bolTimeSettings = true;
        bool bolAlarmSettings = false;

        /// <summary>
        /// Set to 1 in Form1_Load when the program was started with /logshow on its command line.
        /// </summary>
        int logshow = 0;

        /// <summary>
        /// Restarted by Endconnect and read there to measure its timeout.
        /// </summary>
        Stopwatch sw = new Stopwatch();

        Dictionary<string, string> monday = new Dictionary<string, string>();

        int oldwizardtabidx = -1;
        int dgvSelectPageNo = 0;
        string update_fname = "";

        private System.ComponentModel.IContainer components = null;

        private ErrorProvider errorProvider1;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private Label label48;
        private Button icvGet;
        private Button icvSet;
        private BackgroundWorker backgroundWorker1;
        public TextBox txbIP;
        private System.Windows.Forms.Timer timer1;
        private CheckBox chkExcNetWorkSettings;
        private PictureBox pictureBox3;
        private GroupBox groupBox10;
        private TableLayoutPanel tableLayoutPanel10;
        public TextBox txbSettingPass;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel11;
        private TextBox txbSettingName;
        public Button btnSettingFileHozon;
        private SplitContainer splitContainer3;
        private Label label6;
        private PictureBox pictureBox10;
        private Button btnShokika;
        public DataGridView dgvSettings;
        private DataGridViewButtonColumn Column19;
        private DataGridViewButtonColumn Column20;
        private DataGridViewButtonColumn Column40;
        private DataGridViewTextBoxColumn Column18;
        private GroupBox groupBox3;
        public DataGridView dgvSelectPage;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private GroupBox groupBox2;
        public DataGridView dgvAddCamera;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column25;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column28;
        private SplitContainer splitContainer1;
        public TabControl wizardTabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        public DataGridViewPlus.DataGridViewPlus dgvCameraSettings;
        private TabPage tabPage2;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label21;
        private Label label41;
        private Label label42;
        private TextBox txbDNSServer;
        private Label label40;
        private TextBox txbDefaultGateWay;
        private TextBox txbipAddress;
        private TextBox txbSubnetMask;
        private Label label8;
        private ComboBox cmbDHCP;
        private ComboBox cmbSlaveNo;
        private Button btnIpGet;
        private Label label1;
        private Button btnIpSet;
        private TabPage tabPage3;
        private GroupBox groupBox9;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label36;
        private ComboBox cmbTimeSetting;
        private Label label37;
        private Label label38;
        private TextBox txbNTPServerName;
        private Label label39;
        private Label label9;
        private ComboBox cmbTimeView;
        private ComboBox cmbViewFormat;
        private TableLayoutPanel tableLayoutPanel3;
        private DateTimePicker dtpNTPSyncTime;
        private Button btnSync;
        private GroupBox groupBox16;
        private Button btnTimeSyncICV;
        private ComboBox calSec;
        private ComboBox calMonth;
        private Label label51;
        private ComboBox calyear;
        private ComboBox calDay;
        private Label label50;
        private ComboBox calHour;
        private ComboBox calMin;
        private Label label54;
        private Label label49;
        private Button btnSetManualTime;
        private Label label52;
        private Button btnCalendarGet;
        private Label label53;
        private Button btncalenderget;
        private Button btnCalSet;
        private TabPage tabPage4;
        private GroupBox groupBox14;
        private Button btnVsetGet;
        private Button btnViewSettings;
        private Button btnDivisionFrm;
        private GroupBox groupBox7;
        private ComboBox cmbAutoSecAll;
        private Button btnAutoSec;
        private Button btnAutoInsert;
        private Button btnAutoDelete;
        private Button btnAutoSeqAdd;
        private DataGridView dgvAutoSequese;
        private TableLayoutPanel tableLayoutPanel5;
        private ComboBox cmbAspect;
        private ComboBox cmbFontSize;
        private ComboBox cmbBorderLine;
        private Label label22;
        private Label label23;
        private Label label25;
        private Label label26;
        private TableLayoutPanel tableLayoutPanel6;
        private ComboBox cmbInitializeviewPage;
        private ComboBox cmbInitializeview;
        private GroupBox groupBox13;
        private TableLayoutPanel tableLayoutPanel4;
        private ComboBox cmbTitleViewSingle;
        private ComboBox cmbTitleView4div;
        private Label label11;
        private Label label12;
        private TabPage tabPage5;
        private GroupBox groupBox4;
        private PictureBox pictureBox4;
        private Button button1;
        private Button btnSetIP;
        private Button btnRemote;
        private Button btnReboot;
        private Button btnUpdate;
        private TableLayoutPanel tableLayoutPanel7;
        private TextBox txbVersion;
        private TextBox txbIcvkishu;
        private Label label2;
        private Label label5;
        private TextBox txbmacaddress;
        private Button btnOtherGet;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer4;
        private GroupBox groupBox5;
        private ComboBox cmbAudioSet;
        private Label label4;
        private ComboBox cmbNTPNWSetting;
        private TableLayoutPanel tableLayoutPanel8;
        private Button btnNTPNW;
        private TabPage tabPage6;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel9;
        private ComboBox cmbAlarmNotify;
        private ComboBox cmbPolarity;
        private ComboBox cmbActionMode;
        private Label label16;
        private Label label3;
        private Label label10;
        private Label label13;
        private Label label14;
        private Label label15;
        private ComboBox cmbInputMode;
        private ComboBox cmbAlarmReturn;
        private NumericUpDown numHoldTime;
        private Label label28;
        private ComboBox cmbTitleView2div;
        private Button btnAlarmInputFrm;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewComboBoxColumn Column33;
        private DataGridViewComboBoxColumn Column34;
        private DataGridViewComboBoxColumn Column35;
        private TextBox txbntpnwmacaddress;
        private Label label17;
        private Label label18;
        private Label label19;
        private GroupBox groupBox8;
        private Button btnExecUpdate;
        private TextBox txbUpdaterPath;
        private Button btnUpdater;
        private ComboBox cmbShowBlack;
        private Label label20;
        private DataGridViewButtonColumn Column7;
        private DataGridViewButtonColumn Column8;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column38;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column29;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column41;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn Column39;
        private Label label24;
        private TabPage tabPage7;
        private GroupBox groupBox11;
        private GroupBox groupBox15;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TextBox txbLogPath;
        private Button btnDownPath;
        private Label label27;
        private PictureBox pictureBox1;
        private Button btnLogGet;
        private PictureBox pictureBox2;
        private Button btnLogDisp;
        private DataGridView dgvLog;
        private Label label29;
        private DataGridViewTextBoxColumn Column42;
        private DataGridViewTextBoxColumn Column43;
        private DataGridViewTextBoxColumn Column44;
        private GroupBox groupBox17;
        private Label label30;
        private ComboBox rbtmodecb;
        private Label label33;
        private DateTimePicker dtprbttime;

        /// <summary>
        /// Fixes the table sizes for the given camera capacity before any control is created. Load
        /// later reads pageMaxValue and pageCameraMaxValue to build its grids.
        /// </summary>
        public FrmMain(int cameramaxvalue)
        {
            addCameraMaxValue = cameramaxvalue;
            // Only 16, 64, 144, 192 and 256 are handled. In each case pages × cameras per page
            // equals the capacity, so 64 gives 16 pages of 4.
            switch (addCameraMaxValue)
            {
                case 16:
                    pageMaxValue = 4;
                    pageCameraMaxValue = 4;
                    arrayPageSettings = new string[4, 11, 4];
                    arrayPageSettingsSource = new string[4, 11, 4];
                    arrayCameraSettings = new string[addCameraMaxValue, 22];
                    arrayCameraSettingsSource = new string[addCameraMaxValue, 22];
                    break;
                case 64:
                    pageMaxValue = 16;
                    pageCameraMaxValue = 4;
                    arrayPageSettings = new string[16, 11, 4];
                    arrayPageSettingsSource = new string[16, 11, 4];
                    arrayCameraSettings = new string[addCameraMaxValue, 17];
                    arrayCameraSettingsSource = new string[addCameraMaxValue, 17];
                    break;
                case 144:
                    pageMaxValue = 16;
                    pageCameraMaxValue = 9;
                    arrayPageSettings = new string[16, 11, 9];
                    arrayPageSettingsSource = new string[16, 11, 9];
                    arrayCameraSettings = new string[addCameraMaxValue, 16];
                    arrayCameraSettingsSource = new string[addCameraMaxValue, 16];
                    break;
                case 192:
                    pageMaxValue = 16;
                    pageCameraMaxValue = 12;
                    arrayPageSettings = new string[16, 11, 12];
                    arrayPageSettingsSource = new string[16, 11, 12];
                    arrayCameraSettings = new string[addCameraMaxValue, 16];
                    arrayCameraSettingsSource = new string[addCameraMaxValue, 16];
                    break;
                case 256:
                    pageMaxValue = 16;
                    pageCameraMaxValue = 16;
                    arrayPageSettings = new string[16, 11, 16];
                    arrayPageSettingsSource = new string[16, 11, 16];
                    arrayCameraSettings = new string[addCameraMaxValue, 17];
                    arrayCameraSettingsSource = new string[addCameraMaxValue, 17];
                    break;
            }

            // Runs after the switch, so the arrays and counts already exist when the
            // designer-built controls are set up.
            InitializeComponent();

            // The window title ends with appVersion.
            this.Text = "Dalsarel ICV-400 Configuration Manager" + " Ver." + appVersion;
        }

        /// <summary>
        /// Changes the wording of the scheduled action group between reload and restart, depending
        /// on firmware version.
        /// </summary>
        private void SetReloadSettingText(double fwversion)
        {
            // Threshold check on the version number: 2.13 gives the restart labels, while 2.14 or
            // higher gives the reload labels.
            bool reload = fwversion >= 2.14;
            groupBox17.Text = reload ? "●リロード設定" : "●再起動設定";
            label33.Text = reload ? "リロード時刻:" : "再起動時刻:";
            label30.Text = reload ? "リロード周期:" : "再起動周期:";
        }

        public string GetPos
        {
            get;
            set;
        }

        public string GetPosId
        {
            get;
            set;
        }

        public bool Bolcheckstate
        {
            get;
            set;
        }
        public bool bolendconnect = false;
        bool bolSwFlag=false;

        /// <summary>
        /// Collects all descendants of top that are of type T, depth-first. A parent is added
        /// before its own children. The top control itself is never included.
        /// </summary>
        public static List<T> GetAllControls<T>(Control top) where T : Control
        {
            List<T> controls = new List<T>();
            foreach (Control control in top.Controls)
            {
                if (control is T)
                    controls.Add((T)control);
                // Recurses into every child whether or not that child matched, so matching
                // controls nested inside panels or group boxes are still found.
                controls.AddRange(GetAllControls<T>(control));
            }
            return controls;
        }

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection with
        /// the NonPublic and Instance flags. Drawing off-screen first reduces flicker on redraw.
        /// </summary>
        public static void EnableDoubleBuffering(Control control)
        {
            control.GetType().InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                control, new object[] { true });
        }

        /// <summary>
        /// Paints each tab header itself, because Form1_Load sets DrawMode to OwnerDrawFixed. The
        /// selected tab uses the system highlight colour with white text. All other tabs use light
        /// grey with black text.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush itemFgBrush;
            SolidBrush itemBgBrush;

            if (wizardTabControl1.SelectedIndex == e.Index)
            {
                itemBgBrush = new SolidBrush(SystemColors.Highlight);
                itemFgBrush = new SolidBrush(Color.White);
            }
            else
            {
                itemBgBrush = new SolidBrush(Color.LightGray);
                itemFgBrush = new SolidBrush(Color.Black);
            }

            // Tab背景を塗りつぶす
            e.Graphics.FillRectangle(itemBgBrush, e.Bounds);

            // Tabタイトルを描く
            StringFormat sf = new StringFormat();
            // The text rectangle is moved 4 pixels down from the tab bounds, keeping the same
            // height. Combined with centre alignment, this places the title horizontally centred
            // in the header.
            RectangleF headerRect = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height);
            sf.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(wizardTabControl1.TabPages[e.Index].Text, wizardTabControl1.Font, itemFgBrush, headerRect, sf);
        }
        /// <summary>
        /// Builds the grids, option lists and lookup tables that depend on the capacity chosen in
        /// the constructor. It then restores the saved IP address, if one exists, and resets the
        /// selection state.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string[] cmds = Environment.GetCommandLineArgs();
            foreach (string k in cmds)
            {
                if (k == @"/logshow")
                    logshow = 1;
            }

            // Without owner drawing, tabControl1_DrawItem would not be raised and the default tab
            // look would be used.
            wizardTabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            tabPageManager = new TabPageManager(wizardTabControl1);

            btnRemote.Visible = true;

            // The aspect choices are added, and the three title-view combos enabled, only for
            // four-camera page layouts, meaning capacities 16 and 64.
            if (pageCameraMaxValue == 4)
            {
                cmbAspect.Items.Add("ノーマル");
                cmbAspect.Items.Add("フル");
                cmbAspect.Items.Add("フル(2画面のみ中央表示)");
                cmbTitleViewSingle.Enabled = true;
                cmbTitleView2div.Enabled = true;
                cmbTitleView4div.Enabled = true;
            }

            // Includes every nested control, so containers and grids all get double buffering.
            var controls = GetAllControls<Control>(this);
            foreach (var c in controls)
            {
                EnableDoubleBuffering(c);
            }
            //--------------------カメラ設定リスト作成-----------------
            txbIP.Text = "192.168.1.200";

            // Adds one row per camera, numbered with at least two digits. Row 0 shows "01", row 15
            // shows "16", and row 99 of a 144-camera grid shows "100".
            for (int i = 0; i < addCameraMaxValue; i++)
            {
                dgvCameraSettings.Rows.Add();
                dgvCameraSettings.Rows[i].HeaderCell.Value = (i + 1).ToString("00");
            }

            // Sizes the row header column to fit all the numbers, then stops users from resizing
            // it.
            dgvCameraSettings.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dgvCameraSettings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            //---------------------ページ設定リスト作成------------------
            dgvCameraSettings.Columns.RemoveAt(17);

            // One row per page, labelled with its page number starting from 1.
            for (int j = 0; j < pageMaxValue; j++)
            {
                dgvSelectPage.Rows.Add();
                dgvSelectPage.Rows[j].Cells[0].Value = "ページ" + (j + 1).ToString();
            }

            // One row per camera position within a page, numbered from 1.
            for (int k = 0; k < pageCameraMaxValue; k++)
            {
                dgvAddCamera.Rows.Add();
                dgvAddCamera.Rows[k].Cells[0].Value = (k + 1).ToString();
            }
           
            // Capacities 16 and 64 share the same folder because both use four cameras per page.
            // Each other capacity gets its own folder.
            if(addCameraMaxValue==16 || addCameraMaxValue==64)
            dirSetting = @".\Settings4\";
            if (addCameraMaxValue == 144)
            dirSetting = @".\Settings9\";
            if (addCameraMaxValue == 192)
                dirSetting = @".\Settings12\";
            if (addCameraMaxValue == 256)
                dirSetting = @".\Settings16\";

            // Creates the folder on first run so that the GetFiles call below does not fail on a
            // missing directory.
            if (!Directory.Exists(dirSetting))
            {
                Directory.CreateDirectory(dirSetting);
            }

            // Only file names without their extensions are kept. Each one becomes a row, shown in
            // column 3 of dgvSettings.
            string[] files = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();

            for (int i = 0; i < files.Length; i++)
            {
                dgvSettings.Rows.Add();
                dgvSettings[3, i].Value = files[i];
            }
            //-----------IP設定-------------
            if (File.Exists("app.config"))
            {
                // If app.config exists, it is read as an XML-serialized AppSettings object. Its
                // first entry replaces the default IP address typed into txbIP above.
                var asettings = new AppSettings();
                string filename = "app.config";
                var serializer = new XmlSerializer(typeof(AppSettings));
                using (var sr = new StreamReader(filename, new UTF8Encoding(false)))
                {
                    asettings = (AppSettings)serializer.Deserialize(sr);
                }

                txbIP.Text = asettings.AppSetting[0];
            }
            
            dirDownload = @".\Downloads4\";

            dgvCameraSettings.DefaultCellStyle.Font = new Font("メイリオ", 9);
            dgvAddCamera.DefaultCellStyle.Font = new Font("メイリオ", 9);

            dgvCameraSettings.TopLeftHeaderCell.Value = "No.";
            
            dgvCameraSettings.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvAddCamera.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCameraSettings.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Makes a cell current and then clears the current cell on each grid, so no grid
            // starts with a selected cell.
            dgvCameraSettings.CurrentCell = dgvCameraSettings[4, intCameraSettings];
            dgvSettings.CurrentCell = null;
            dgvCameraSettings.CurrentCell = null;
            dgvAddCamera.CurrentCell = null;

            dgvSettings.CurrentCell = null;
            // The single page column is widened to the full width of its grid.
            dgvSelectPage.Columns[0].Width = dgvSelectPage.Width;

            //変換テーブル
            if (pageCameraMaxValue == 4)
            {
                // Display text and its code: "2ページ" maps to "1", and "4画面" maps to "41". For other
                // page layouts the dictionaries stay empty, so the combos bound below show
                // nothing.
                dicInitializeviewPage.Add("1ページ", "0");
                dicInitializeviewPage.Add("2ページ", "1");
                dicInitializeviewPage.Add("3ページ", "2");
                dicInitializeviewPage.Add("4ページ", "3");

                dicInitializeview.Add("自動", "0");
                dicInitializeview.Add("1ch", "1");
                dicInitializeview.Add("2ch", "2");
                dicInitializeview.Add("3ch", "3");
                dicInitializeview.Add("4ch", "4");
                dicInitializeview.Add("4画面", "41");
            }

            //---------------カメラ設定初期ページと初期表示の設定----------
            cmbInitializeviewPage.DataSource = new BindingSource(dicInitializeviewPage, null);
            // The combo displays each entry's key and returns its value as SelectedValue. Setting
            // the index to -1 leaves nothing selected at first.
            cmbInitializeviewPage.DisplayMember = @"key";
            cmbInitializeviewPage.ValueMember = @"value";
            cmbInitializeviewPage.SelectedIndex = -1;

            cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
            cmbInitializeview.DisplayMember = @"key";
            cmbInitializeview.ValueMember = @"value";
            cmbInitializeview.SelectedIndex = -1;

            // Calls the same handler as the button directly, passing a throwaway sender and empty
            // event arguments.
            btnShokika_Click(new object(), new EventArgs());

            dgvSelectPage.CurrentCell = null;

            // Raised only after the initial population above has run.
            bolViewSettings1 = true;

            wizardTabControl1.SelectedIndex = 0;

            dgvCameraSettings.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            // The show-black option is hidden and disabled, together with its label.
            label20.Visible = false;
            cmbShowBlack.Enabled = false;
            cmbShowBlack.Visible = false;

            for (int i = 0; i < tableLayoutPanel5.ColumnCount; i++)
            {
                // Takes out every control in row index 4 of tableLayoutPanel5, then removes one
                // row and, if present, the row style at index 4.
                Control ctrl = tableLayoutPanel5.GetControlFromPosition(i, 4);
                if (ctrl != null)
                {
                    tableLayoutPanel5.Controls.Remove(ctrl);
                }
            }
            if (tableLayoutPanel5.RowCount > 0)
            {
                tableLayoutPanel5.RowCount--;
            }
            if (tableLayoutPanel5.RowStyles.Count > 4)
            {
                tableLayoutPanel5.RowStyles.RemoveAt(4);
            }
            // Gives each remaining row an equal 25% share. With four rows left, this fills the
            // panel.
            for (int i = 0; i < tableLayoutPanel5.RowCount; i++)
            {
                tableLayoutPanel5.RowStyles[i].SizeType = SizeType.Percent;
                tableLayoutPanel5.RowStyles[i].Height = 25F;
            }
            tableLayoutPanel5.ResumeLayout();

            // Eleven fixed choices, in this order: disabled, daily, one for each weekday from
            // Monday to Sunday, start of month, and end of month. Each choice's index is its
            // position in this list.
            rbtmodecb.Items.Clear();
            rbtmodecb.Items.Add("無効");
            rbtmodecb.Items.Add("毎日");
            rbtmodecb.Items.Add("毎週月曜日");
            rbtmodecb.Items.Add("毎週火曜日");
            rbtmodecb.Items.Add("毎週水曜日");
            rbtmodecb.Items.Add("毎週木曜日");
            rbtmodecb.Items.Add("毎週金曜日");
            rbtmodecb.Items.Add("毎週土曜日");
            rbtmodecb.Items.Add("毎週日曜日");
            rbtmodecb.Items.Add("月初");
            rbtmodecb.Items.Add("月末");
            // Default time for the scheduled reload or restart.
            dtprbttime.Text = "3:00";
        }
        //--------------コネクションをタイムアウトさせてバックグラウンドワーカーをキャンセル----------
        public void Endconnect(double duration)
        {
            // Clears both flags before waiting. Other code must set bolendconnect to true to end
            // the wait early.
            bolendconnect = false;
            bolSwFlag = false;

            // Blocks the calling thread, checking the flag every 10 ms. With a duration of 5, it
            // gives up after about 5 seconds, which is roughly 500 checks.
            sw.Restart();
            while (bolendconnect == false)
            {
                Thread.Sleep(10);
                if (sw.Elapsed > TimeSpan.FromSeconds(duration))
                {
                    // Timeout path only: bolinputend and bolSwFlag are raised so that callers can
                    // tell a timeout apart from a normal end. On a normal end, bolSwFlag stays
                    // false.
                    bolinputend = true;
                    bolSwFlag = true;
                    break;
                }
            }
        }
    }
}
