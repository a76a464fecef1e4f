/*
 * Startup for the main settings form, covering model-specific setup, the first load of the grids
 * and combo boxes, and a few helpers used by other parts of the form. The load handler
 * ICV_400_Load first removes every model tab page. It then runs the Initialize method whose model
 * string equals strModelName, which sets the camera and page counts, sizes the shared arrays, sets
 * dirSetting and fills the view dictionary. Only after that does the handler build grid rows from
 * those counts, list saved settings files, load stored board entries and bind view to the model's
 * initial-view combo box, so the Initialize call must come first. The remaining methods are
 * polling waits on the bolcc flag with timeouts, background refreshes started on the thread pool,
 * and retDateTime, a two-command TCP exchange that checks the connected device's model.
 */
using A;
using aei;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace LORVEVEL
{
    public partial class FrmMain:Form
    {//ソフトウェアバージョン
        /// <summary>
        /// Shown after anq.MX() in the constructor's title and again in the title that ICV_400_Load
        /// builds.
        /// </summary>
        public string appVersion = anq.Mw();
        public List<string> onvifDeviceUrl = new List<string>();
        private List<string> onvifDeviceAddress = new List<string>();
        private List<string> onvifDeviceKind = new List<string>();
        public List<string> listNamePosition = new List<string>();
        private List<string> onvifDeviceSoftVersion = new List<string>();
        private List<string> onvifDeviceNumberOfInput = new List<string>();
        /// <summary>
        /// Pairs of display text and value, added by Initialize400, 901, 902, 1600 and 1602 and
        /// then bound to that model's initial-view combo box in ICV_400_Load. Dictionary.Add throws
        /// on a repeated key, so each Initialize method can run only once per form instance.
        /// </summary>
        private Dictionary<string, string> view = new Dictionary<string, string>();
        private Dictionary<string, string> viewBuffer = new Dictionary<string, string>();

        private List<string[]> camera = new List<string[]>();
        private List<string[]> newCamera = new List<string[]>();
        private List<string[]> allCamera = new List<string[]>();
        public List<List<string[]>> listDivision = new List<List<string[]>>();
        public List<List<string[]>> listDivisionbuf = new List<List<string[]>>();
        private List<string> listGetCategory = new List<string>();
        private bool bolFlag = false;
        public bool bolinputend = false;//複数カメラ情報設定終了フラグ
        private int cameraRowIndex = 0;
        private int tmtt = 0;
        public int pageNo = 0;
        public int rowIndex = 0;
        public int chIndex = 0;

        private List<string> getCameraInfoToManulization = new List<string>();
        private List<int> getCheckedIndex = new List<int>();
        private int ipiplen = 0;
        /// <summary>
        /// Holds four flags, indexed 0 to 3.
        /// </summary>
        public bool[] bolchekArray = new bool[4];
        public string dirSetting = anq.B();
        public string fileName = anq.B();
        public ZENLAVEL.Settings sc = new ZENLAVEL.Settings();
        public ZENLAVEL.Settings scname = new ZENLAVEL.Settings();
        /// <summary>
        /// Created as an IPv4 client when the form is constructed; retDateTime closes it when the
        /// model reply does not match.
        /// </summary>
        private TcpClient client = new TcpClient(AddressFamily.InterNetwork);
        private NetworkStream stream = null;
        private byte[] buffer = null;
        private int buffsize = 0;
        private MemoryStream ms = null;
        private string data = anq.B();
        private bool bolState = false;
        /// <summary>
        /// -1 means no index has been chosen yet.
        /// </summary>
        private int selectedIndex = -1;
        private bool bolform = false;
        private bool changed = false;
        private bool bolEdit = false;
        private bool bolCh = true;
        private bool bolCh1 = true;
        private string Category = anq.B();
        private DataGridView currentGrid = null;
        private Stopwatch _cmdWatch = new Stopwatch();
        private string strReceive = anq.B();
        /// <summary>
        /// Maps the text of comboBox1 to a maximum connection count kept as a string.
        /// cmbCategory_SelectedIndexChanged parses the value, and Updateview clears the map.
        /// </summary>
        private Dictionary<string, string> cmbStreamMap = new Dictionary<string, string>();
        private object mmmmm = null;
        private int cmb1Indek = 0;
        private int cmb2Indek = 0;
        public List<string[]> frmMainTitleAllAarray = new List<string[]>();
        private List<string[]> boardPassword = new List<string[]>();
        private string editcolname = anq.B();
        private List<byte> btarry = new List<byte>();
        private UdpClient listener = null;
        private UdpClient sender = null;
        private List<string> listmac = new List<string>();
        private TcpListener ls = null;
        private IContainer components = null;

        /// <summary>
        /// strModelName is stored before InitializeComponent runs, and the later Initialize calls
        /// compare against it. The title set here is replaced in ICV_400_Load, and tabPageSpare
        /// stays removed for the life of the form.
        /// </summary>
        public FrmMain(string strModelNameto)
        {
            strModelName = strModelNameto;
            InitializeComponent();
            Text = anq.MX() + appVersion;
            tabControlMain.TabPages.Remove(tabPageSpare);
        }
        public string GetPos { get; set; }
        public string GetPosId { get; set; }
        public bool Bolcheckstate { get; set; }

        /// <summary>
        /// Walks the control tree depth-first and returns every descendant of top that is a T,
        /// adding each parent ahead of its own children. top itself is never included. With Control
        /// as T, the result is every nested control.
        /// </summary>
        public static List<T> GetAllControls<T>(Control top) where T : Control
        {
            List<T> myControls = new List<T>();
            foreach (Control ctrl in top.Controls)
            {
                if (ctrl is T)
                    myControls.Add((T)ctrl);
                myControls.AddRange(GetAllControls<T>(ctrl));
            }
            return myControls;
        }
        /// <summary>
        /// 描画を2倍する
        /// </summary>
        public static void EnableDoubleBuffering(Control control)
        {
            // Uses reflection to set a non-public instance property, named by anq.e(), to true on
            // the control's runtime type. If that type has no such property, InvokeMember throws
            // MissingMethodException.
            control.GetType().InvokeMember(
        anq.e(), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
                null, (object)control, new object[] { true });
        }

        /// <summary>
        /// Paints one header of tabControlMain when the tab control is owner-drawn, which
        /// ICV_400_Load sets up. The selected tab gets the system highlight colour with white text,
        /// and every other tab gets light gray with black text.
        /// </summary>
        private void cbl_DrawItem(object sender, DrawItemEventArgs ee)
        {
            SolidBrush brush;
            SolidBrush forecolor;
            if (tabControlMain.SelectedIndex == ee.Index)
            {
                brush = new SolidBrush(SystemColors.Highlight);
                forecolor = new SolidBrush(Color.White);
            }
            else
            {
                brush = new SolidBrush(Color.LightGray);
                forecolor = new SolidBrush(Color.Black);
            }
            ee.Graphics.FillRectangle(brush, ee.Bounds);
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            // The text box is moved 4 pixels down from the tab bounds and the text is centred
            // across the full width.
            System.Drawing.RectangleF rf = new System.Drawing.RectangleF(ee.Bounds.X, ee.Bounds.Y + 4, ee.Bounds.Width, ee.Bounds.Height);
            sf.Alignment = StringAlignment.Center;
            ee.Graphics.DrawString(tabControlMain.TabPages[ee.Index].Text, tabControlMain.Font, forecolor, rf, sf);
        }

        /// <summary>
        /// Sets up the 16-camera layout as 4 pages of 4, so the page count times the cameras per
        /// page equals addCameraMaxValue (4 × 4 = 16). Each camera gets an 18-column row in both
        /// camera arrays.
        /// </summary>
        private void Initialize400()
        {
            //ICV-400 Initialize

            tabControlMain.TabPages.Insert(3, tabPage400);
            // addCameraMaxValue sets how many numbered rows ICV_400_Load adds to
            // dgvCameraSettings.
            this.addCameraMaxValue = 16;
            // The two division counts set how many rows dgvSelectPage and dgvAddCamera receive
            // during load.
            dgvCameraSettingsDivCount = 4;
            dgvAddCameraDivCount = 4;
            dgvCameraSettingsData = new string[4, 11, 4];
            dgvdata2 = new string[4, 11, 4];
            arrayCameraSettings = new string[16, 18];
            arrayAddCameraSettings = new string[16, 18];

            //ディスプレイ画面構成
            cmbAspect400.Items.Add(anq.Mx());
            cmbAspect400.Items.Add(anq.MY());
            cmbAspect400.Items.Add(anq.My());
            //ディスプレイ表示切り替え通知
            cmbChangeViewMode400.Items.Add(anq.MZ());
            cmbChangeViewMode400.Items.Add(anq.Mz());
            //タイトル表示分割数
            cmbTitleViewSingle400.Enabled = true;
            cmbTitleView2div400.Enabled = true;
            cmbTitleView4div400.Enabled = true;
            // dirSetting is the folder that ICV_400_Load creates if it is missing and whose file
            // names it lists in dgvSettings.
            dirSetting = anq.mA();
            //初期画面設定
            view.Add(anq.Dp(), anq.eI());
            view.Add(anq.ma(), anq.EU());
            view.Add(anq.mB(), anq.FG());
            view.Add(anq.mb(), anq.Fg());
            view.Add(anq.mC(), anq.FH());
            view.Add(anq.mc(), anq.mD());
        }
        /// <summary>
        /// Sets up 256 cameras with both division counts at zero. As a result dgvSelectPage and
        /// dgvAddCamera get no rows during load, and the per-page arrays are empty. This model adds
        /// nothing to view and has no initial-view binding in ICV_400_Load.
        /// </summary>
        private void Initialize2000()
        {
            //ICV-2000 Initialize
            tabControlMain.TabPages.Insert(3, tabPage2000);
            this.addCameraMaxValue = 256;
            dgvCameraSettingsDivCount = 0;
            dgvAddCameraDivCount = 0;
            dgvCameraSettingsData = new string[0, 0, 0];
            dgvdata2 = new string[0, 0, 0];
            arrayCameraSettings = new string[256, 18];
            arrayAddCameraSettings = new string[256, 18];
            //映像送信のカテゴリ選択項目
            cmbTitleView1_2000.Items.AddRange(new string[] { anq.md(), anq.mE() });
            cmbTitleView2_2000.Items.AddRange(new string[] { anq.md(), anq.mE() });
            //カメラ映像のカテゴリ選択項目
            Dictionary<String, String> source = new Dictionary<string, string>();
            // The loop runs from 0 to addCameraMaxValue inclusive, so it makes 257 entries. Entry
            // 0 uses anq.me() as its display key, and entries 1 to 256 use the number formatted
            // with anq.Et(). Every value is the plain number string.
            for (int i = 0; i < addCameraMaxValue + 1; i++)
            {
                if(i == 0)
                {
                    source.Add(anq.me(), i.ToString());
                }
                else
                {
                    source.Add(i.ToString(anq.Et()), i.ToString());
                }
            }
            // Each combo box gets its own BindingSource over the same dictionary, so the two
            // selections stay independent. Setting SelectedIndex to -1 leaves the box empty until
            // the user picks an entry.
            cmbView1_2000.DataSource = new BindingSource(source, null);
            cmbView1_2000.DisplayMember = anq.mF();
            cmbView1_2000.ValueMember = anq.mf();
            cmbView1_2000.SelectedIndex = -1;
            int dItemsCount = cmbView1_2000.Items.Count;

            cmbView2_2000.DataSource = new BindingSource(source, null);
            cmbView2_2000.DisplayMember = anq.mF();
            cmbView2_2000.ValueMember = anq.mf();
            cmbView2_2000.SelectedIndex = -1;
            int dItemsCount2 = cmbView2_2000.Items.Count;

            cmbVsync2000.Items.AddRange(new string[] { anq.mG(), anq.mg() });
            cmbFontSize2000.Items.AddRange(new string[] { anq.mH(), anq.mh(), anq.mI() });
            cmbAspect1_2000.Items.AddRange(new string[] { anq.MY(), anq.Mx(), anq.mi() });
            cmbAspect2_2000.Items.AddRange(new string[] { anq.MY(), anq.Mx(), anq.mi() });

            dirSetting = anq.mJ();       
        }
        /// <summary>
        /// Sets up 81 cameras as 9 pages of 9 (9 × 9 = 81). It also adds two extra layout choices
        /// to comboBox6Div901 and sixteen initial-view entries.
        /// </summary>
        private void Initialize901()
        {
            //ICV-901 Initialize
            tabControlMain.TabPages.Insert(3, tabPage901);
            this.addCameraMaxValue = 81;
            dgvCameraSettingsDivCount = 9;
            dgvAddCameraDivCount = 9;
            dgvCameraSettingsData = new string[9, 11, 9];
            dgvdata2 = new string[9, 11, 9];
            arrayCameraSettings = new string[81, 18];
            arrayAddCameraSettings = new string[81, 18];

            //ディスプレイ画面構成
            comboBox6Div901.Items.Add(anq.mj());
            comboBox6Div901.Items.Add(anq.mK());
            cmbAspect901.Items.Add(anq.MY());
            cmbAspect901.Items.Add(anq.Mx());
            //ディスプレイ表示切り替え通知
            cmbChangeViewMode901.Items.Add(anq.MZ());
            cmbChangeViewMode901.Items.Add(anq.Mz());
            //タイトル表示分割数
            cmbTitleViewSingle901.Enabled = true;
            cmbTitleView4div901.Enabled = true;
            cmbTitleView6div901.Enabled = true;
            cmbTitleView9div901.Enabled = true;
            dirSetting = anq.mk();

            //初期画面設定
            view.Add(anq.Dp(), anq.eI());
            view.Add(anq.ma(), anq.EU());
            view.Add(anq.mB(), anq.FG());
            view.Add(anq.mb(), anq.Fg());
            view.Add(anq.mC(), anq.FH());
            view.Add(anq.mL(), anq.Fi());
            view.Add(anq.ml(), anq.FJ());
            view.Add(anq.mM(), anq.h());
            view.Add(anq.mm(), anq.Fj());
            view.Add(anq.mN(), anq.FK());
            view.Add(anq.mc(), anq.mD());
            view.Add(anq.mn(), anq.mO());
            view.Add(anq.mo(), anq.mP());
            view.Add(anq.mp(), anq.mQ());
            view.Add(anq.mq(), anq.mR());
            view.Add(anq.mr(), anq.mS());
        }
        /// <summary>
        /// Sets up 256 cameras as 16 pages of 16 (16 × 16 = 256) and enables five title-division
        /// combo boxes. Its view list is the longest of the models, with twenty-six entries.
        /// </summary>
        private void Initialize1600()
        {
            //ICV-1600 Initialize

            tabControlMain.TabPages.Insert(3, tabPage1600);
            this.addCameraMaxValue = 256;
            dgvCameraSettingsDivCount = 16;
            dgvAddCameraDivCount = 16;
            dgvCameraSettingsData = new string[16, 11, 16];
            dgvdata2 = new string[16, 11, 16];
            arrayCameraSettings = new string[256, 18];
            arrayAddCameraSettings = new string[256, 18];

            //ディスプレイ画面構成
            cmbAspect1600.Items.Add(anq.MY());
            cmbAspect1600.Items.Add(anq.Mx());
            //ディスプレイ表示切り替え通知
            cmbChangeViewMode1600.Items.Add(anq.MZ());
            cmbChangeViewMode1600.Items.Add(anq.Mz());
            //タイトル表示分割数
            cmbTitleViewSingle1600.Enabled = true;
            cmbTitleView4div1600.Enabled = true;
            cmbTitleView9div1600.Enabled = true;
            cmbTitleView12div1600.Enabled = true;
            cmbTitleView16div1600.Enabled = true;
            dirSetting = anq.ms();

            //初期画面設定
            view.Add(anq.Dp(), anq.eI());
            view.Add(anq.ma(), anq.EU());
            view.Add(anq.mB(), anq.FG());
            view.Add(anq.mb(), anq.Fg());
            view.Add(anq.mC(), anq.FH());
            view.Add(anq.mL(), anq.Fi());
            view.Add(anq.ml(), anq.FJ());
            view.Add(anq.mM(), anq.h());
            view.Add(anq.mm(), anq.Fj());
            view.Add(anq.mN(), anq.FK());
            view.Add(anq.mT(), anq.FL());
            view.Add(anq.mt(), anq.Fl());
            view.Add(anq.mU(), anq.FM());
            view.Add(anq.mu(), anq.Fm());
            view.Add(anq.mV(), anq.FN());
            view.Add(anq.mv(), anq.Fn());
            view.Add(anq.mW(), anq.FO());
            view.Add(anq.mc(), anq.mD());
            view.Add(anq.mn(), anq.mO());
            view.Add(anq.mo(), anq.mP());

            view.Add(anq.mw(), anq.mX());
            view.Add(anq.mr(), anq.mS());
            view.Add(anq.mx(), anq.mY());
            view.Add(anq.my(), anq.mZ());
            view.Add(anq.mz(), anq.NA());
            view.Add(anq.Na(), anq.NB());
        }
        /// <summary>
        /// Uses the same counts, array sizes and view entries as Initialize1600, but enables a
        /// sixth title-division combo box and uses its own tab page and settings folder.
        /// </summary>
        private void Initialize1602()
        {
            //ICV-1602 Initialize

            tabControlMain.TabPages.Insert(3, tabPage1602);
            this.addCameraMaxValue = 256;
            dgvCameraSettingsDivCount = 16;
            dgvAddCameraDivCount = 16;
            dgvCameraSettingsData = new string[16, 11, 16];
            dgvdata2 = new string[16, 11, 16];
            arrayCameraSettings = new string[256, 18];
            arrayAddCameraSettings = new string[256, 18];

            //ディスプレイ画面構成
            cmbAspect1602.Items.Add(anq.MY());
            cmbAspect1602.Items.Add(anq.Mx());
            //ディスプレイ表示切り替え通知
            cmbChangeViewMode1602.Items.Add(anq.MZ());
            cmbChangeViewMode1602.Items.Add(anq.Mz());
            //タイトル表示分割数
            cmbTitleViewSingle1602.Enabled = true;
            cmbTitleView4div1602.Enabled = true;
            cmbTitleView6div1602.Enabled = true;
            cmbTitleView9div1602.Enabled = true;
            cmbTitleView12div1602.Enabled = true;
            cmbTitleView16div1602.Enabled = true;
            dirSetting = anq.Nb();

            //初期画面設定
            view.Add(anq.Dp(), anq.eI());
            view.Add(anq.ma(), anq.EU());
            view.Add(anq.mB(), anq.FG());
            view.Add(anq.mb(), anq.Fg());
            view.Add(anq.mC(), anq.FH());
            view.Add(anq.mL(), anq.Fi());
            view.Add(anq.ml(), anq.FJ());
            view.Add(anq.mM(), anq.h());
            view.Add(anq.mm(), anq.Fj());
            view.Add(anq.mN(), anq.FK());
            view.Add(anq.mT(), anq.FL());
            view.Add(anq.mt(), anq.Fl());
            view.Add(anq.mU(), anq.FM());
            view.Add(anq.mu(), anq.Fm());
            view.Add(anq.mV(), anq.FN());
            view.Add(anq.mv(), anq.Fn());
            view.Add(anq.mW(), anq.FO());
            view.Add(anq.mc(), anq.mD());
            view.Add(anq.mn(), anq.mO());
            view.Add(anq.mo(), anq.mP());

            view.Add(anq.mw(), anq.mX());
            view.Add(anq.mr(), anq.mS());
            view.Add(anq.mx(), anq.mY());
            view.Add(anq.my(), anq.mZ());
            view.Add(anq.mz(), anq.NA());
            view.Add(anq.Na(), anq.NB());
        }
        /// <summary>
        /// Uses the same counts, array sizes and view entries as Initialize901, but with the 902
        /// controls, tab page and settings folder.
        /// </summary>
        private void Initialize902()
        {
            //ICV-902 Initialize
            tabControlMain.TabPages.Insert(3, tabPage902);
            this.addCameraMaxValue = 81;
            dgvCameraSettingsDivCount = 9;
            dgvAddCameraDivCount = 9;
            dgvCameraSettingsData = new string[9, 11, 9];
            dgvdata2 = new string[9, 11, 9];
            arrayCameraSettings = new string[81, 18];
            arrayAddCameraSettings = new string[81, 18];

            //ディスプレイ画面構成
            cmbdiv6_902.Items.Add(anq.mj());
            cmbdiv6_902.Items.Add(anq.mK());
            cmbAspect902.Items.Add(anq.MY());
            cmbAspect902.Items.Add(anq.Mx());
            //ディスプレイ表示切り替え通知
            cmbChangeViewMode902.Items.Add(anq.MZ());
            cmbChangeViewMode902.Items.Add(anq.Mz());
            //タイトル表示分割数
            cmbTitleViewSingle902.Enabled = true;
            cmbTitleView4div902.Enabled = true;
            cmbTitleView6div902.Enabled = true;
            cmbTitleView9div902.Enabled = true;
            dirSetting = anq.NC();

            //初期画面設定
            view.Add(anq.Dp(), anq.eI());
            view.Add(anq.ma(), anq.EU());
            view.Add(anq.mB(), anq.FG());
            view.Add(anq.mb(), anq.Fg());
            view.Add(anq.mC(), anq.FH());
            view.Add(anq.mL(), anq.Fi());
            view.Add(anq.ml(), anq.FJ());
            view.Add(anq.mM(), anq.h());
            view.Add(anq.mm(), anq.Fj());
            view.Add(anq.mN(), anq.FK());
            view.Add(anq.mc(), anq.mD());
            view.Add(anq.mn(), anq.mO());
            view.Add(anq.mo(), anq.mP());
            view.Add(anq.mp(), anq.mQ());
            view.Add(anq.mq(), anq.mR());
            view.Add(anq.mr(), anq.mS());
        }
        /// <summary>
        /// Load-time setup for every model. The order matters: model tabs are removed, one
        /// Initialize method runs, and then grids are sized from the counts it set. Saved data is
        /// loaded next, and finally the save and page-select handlers are called directly to bring
        /// the screen into its first state.
        /// </summary>
        private void ICV_400_Load(object sender, EventArgs e)
        {

            A.h helper = new A.h();
            Text = anq.Nc() + appVersion + anq.ND() + strModelName;
            lblModelName.Text = strModelName + anq.Nd();
            // All six model pages are removed first, so the Initialize method that runs next can
            // re-insert only its own page at index 3.
            tabControlMain.TabPages.Remove(tabPage901);
            tabControlMain.TabPages.Remove(tabPage1600);
            tabControlMain.TabPages.Remove(tabPage2000);
            tabControlMain.TabPages.Remove(tabPage400);
            tabControlMain.TabPages.Remove(tabPage1602);
            tabControlMain.TabPages.Remove(tabPage902);

            tabControlCamera.TabPages.Remove(tabPageAddCamera);

            // Each test is separate. A model string that matches none of them leaves the counts,
            // arrays and view as they already are.
            if (strModelName == anq.JH()) Initialize1600();
            if (strModelName == anq.JI()) Initialize1602();
            if (strModelName == anq.JG()) Initialize901();
            if (strModelName == anq.Ji()) Initialize902();
            if (strModelName == anq.Jh()) Initialize2000();
            if (strModelName == anq.Jf()) Initialize400();
            panelSettings.Visible = true;
            tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            // Double buffering is turned on for every nested control of the form, not only the
            // grids.
            List<Control> control_list = FrmMain.GetAllControls<Control>(this);

            foreach (Control ctrl in control_list)
            {
                EnableDoubleBuffering(ctrl);
            }

            // Adds one row per camera, with a 1-based header formatted by anq.Et(). For example,
            // addCameraMaxValue 81 gives rows 0 to 80 with headers built from 1 to 81.
            for (int i = 0; i < addCameraMaxValue; i++)
            {
                dgvCameraSettings.Rows.Add();
                dgvCameraSettings.Rows[i].HeaderCell.Value = (i + 1).ToString(anq.Et());

            }
            dgvCameraSettings.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dgvCameraSettings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // One row per page, labelled anq.NE() followed by the page number. This loop adds
            // nothing when the division count is zero, as it is for Initialize2000.
            for (int i = 0; i < dgvCameraSettingsDivCount; i++)
            {
                dgvSelectPage.Rows.Add();
                dgvSelectPage.Rows[i].Cells[0].Value = anq.NE() + (i + 1).ToString();               
            }

            for (int i = 0; i < dgvAddCameraDivCount; i++)
            {
                dgvAddCamera.Rows.Add();
                dgvAddCamera.Rows[i].Cells[0].Value = (i + 1).ToString();                
            }

            // The folder is created first so that GetFiles below cannot fail because it is
            // missing.
            if (!Directory.Exists(dirSetting)) Directory.CreateDirectory(dirSetting);

            // Only file names without their extension are shown, in column 3, one row per file in
            // the order GetFiles returns them.
            string[] settings = Directory.GetFiles(dirSetting).Select(a => Path.GetFileNameWithoutExtension(a)).ToArray();
            for (int i = 0; i < settings.Length; i++)
            {
                dgvSettings.Rows.Add();
                dgvSettings[3, i].Value = settings[i];

            }
                // The stored file name is anq.Ne() followed by the model name. The loop reads
                // boardPassword after FileDecrypt, and each entry must have at least two elements,
                // which fill columns 4 and 5.
                string fn = anq.Ne() + strModelName;
                if (File.Exists(fn))
                {
                    FileDecrypt(fn, anq.NF());
                    for (int i = 0; i < boardPassword.Count(); i++)
                    {
                        dgvICVIPaddress.Rows.Add();
                        dgvICVIPaddress[4, i].Value = boardPassword[i][0];
                        dgvICVIPaddress[5, i].Value = boardPassword[i][1];
                    }

                }

            dgvCameraSettings.DefaultCellStyle.Font = new Font(anq.Nf(), 9);
            dgvAddCamera.DefaultCellStyle.Font = new Font(anq.Nf(), 9);

            dgvCameraSettings.TopLeftHeaderCell.Value = anq.IG();
            dgvCameraSettings.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvAddCamera.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCameraSettings.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Setting the current cell needs dgvCameraSettings to have a row at cameraRowIndex. It
            // is then cleared together with the other grids so that no cell starts out selected.
            dgvCameraSettings.CurrentCell = dgvCameraSettings[4, cameraRowIndex];
            dgvSettings.CurrentCell = null;
            dgvCameraSettings.CurrentCell = null;

            dgvAddCamera.CurrentCell = null;

            dgvSelectPage.Columns[0].Width = dgvSelectPage.Width;
            // Only one of these blocks matches for a given model, and it binds view to that
            // model's initial-view combo box with nothing selected.
            if (strModelName == anq.Jf())
            {
                //初期画面
                cmbInitializeview400.DataSource = new BindingSource(view, null);
                cmbInitializeview400.DisplayMember = anq.mF();
                cmbInitializeview400.ValueMember = anq.mf();
                cmbInitializeview400.SelectedIndex = -1;
                int dItemsCount = cmbInitializeview400.Items.Count;
            }
            if (strModelName == anq.JG())
            {
                cmbInitializeview901.DataSource = new BindingSource(view, null);
                cmbInitializeview901.DisplayMember = anq.mF();
                cmbInitializeview901.ValueMember = anq.mf();
                cmbInitializeview901.SelectedIndex = -1;
                int dItemsCount = cmbInitializeview901.Items.Count;
            }
            if (strModelName == anq.JH())
            {
                cmbInitializeview1600.DataSource = new BindingSource(view, null);
                cmbInitializeview1600.DisplayMember = anq.mF();
                cmbInitializeview1600.ValueMember = anq.mf();
                cmbInitializeview1600.SelectedIndex = -1;
                int dItemsCount = cmbInitializeview1600.Items.Count;
            }
            if (strModelName == anq.JI())
            {
                cmbInitializeview1602.DataSource = new BindingSource(view, null);
                cmbInitializeview1602.DisplayMember = anq.mF();
                cmbInitializeview1602.ValueMember = anq.mf();
                cmbInitializeview1602.SelectedIndex = -1;
                int dItemsCount = cmbInitializeview1602.Items.Count;
            }
            if (strModelName == anq.Ji())
            {
                cmbInitializeview902.DataSource = new BindingSource(view, null);
                cmbInitializeview902.DisplayMember = anq.mF();
                cmbInitializeview902.ValueMember = anq.mf();
                cmbInitializeview902.SelectedIndex = -1;
                int dItemsCount = cmbInitializeview902.Items.Count;
            }

            // btnSave_Click is called with a dummy sender while bolform is still false, and
            // bolform becomes true only afterwards.
            btnSave_Click(new object(), new EventArgs());
            bolform = true;
            tabControlMain.SelectedIndex = 0;

            dgvCameraSettings.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dgvICVIPaddress.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Simulates a click on row 0, column 0 of dgvSelectPage so that the first page is
            // shown at startup.
            dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
            EditGridViewCameraSettingsTitle(addCameraMaxValue);
            dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }


        /// <summary>
        /// Blocks the calling thread, checking every 10 ms until bolcc becomes true. bolcc and tmt
        /// are cleared first, so a true value left over from an earlier wait cannot end this one.
        /// After 60 seconds without bolcc it sets both bolinputend and tmt to true and returns.
        /// Callers tell a timeout from success by reading tmt.
        /// </summary>
        private void c_LlingStart()
        {
            bolcc = false;
            tmt = false;
            _cmdWatch.Restart();
            while (!bolcc)
            {
                Thread.Sleep(10);
                if (_cmdWatch.Elapsed > TimeSpan.FromSeconds(60))
                {
                    //Recieve timeout
                    bolinputend = true;
                    tmt = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Works the same as c_LlingStart, but gives up after 20 seconds instead of 60.
        /// </summary>
        private void LlingStart2()
        {
            bolcc = false;
            tmt = false;
            _cmdWatch.Restart();
            while (!bolcc)
            {
                Thread.Sleep(10);
                if (_cmdWatch.Elapsed > TimeSpan.FromSeconds(20))
                {
                    //Recieve timeout
                    bolinputend = true;
                    tmt = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears both add-camera arrays, setting every element to null, and fills a new
        /// FrmMain.ahg instance with this form, nulls, anq.B() values and empty lists. It sets
        /// bolinputend to false before starting tcpip.A on the thread pool. The method returns at
        /// once, without waiting for A to finish.
        /// </summary>
        private void ManualUpdate()
        {
            FrmMain.ahg tcpip = new FrmMain.ahg();
            tcpip.cmc = this;
            Array.Clear(arrayAddCameraSettings, 0, arrayAddCameraSettings.Length);
            Array.Clear(dgvdata2, 0, dgvdata2.Length);
            tcpip.cmd = null;
            tcpip.cme = null;
            tcpip.cmf = anq.B();
            tcpip.cmg = anq.B();

            tcpip.cmj = new List<string>();
            tcpip.cmh = new List<string>();
            tcpip.cmi = new List<string>();
            tcpip.cml = new List<string>();
            tcpip.cmk = new List<string>();

            tcpip.cmm = new List<string[]>();
            tcpip.cmn = new List<string[]>();
            tcpip.cmo = new List<string[]>();

            tcpip.cmp = new List<List<string[]>>();
            bolinputend = false;
            tcpip.cmb = new frmProgressMain();
            Task.Factory.StartNew(() => tcpip.A());
        }

        /// <summary>
        /// Reads the maximum count for the text in comboBox1 from cmbStreamMap. A missing key
        /// throws KeyNotFoundException, and a value that is not a number makes int.Parse throw.
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

            //選択されたら最大同時接続数の追加をする

            int intMaxCansyuNumber = int.Parse(cmbStreamMap[comboBox1.Text]);

            comboBox4.Items.Clear();



            FrmMain.ahi header = new FrmMain.ahi();
            header.cnf = this;
            header.cne = 1;
            // Runs header.A on the UI thread once for each value of cne from 1 up to the maximum.
            // For example, a maximum of 3 runs A with cne set to 1, 2 and 3. A maximum below 1
            // runs it not at all.
            while (header.cne <= intMaxCansyuNumber)
            {
                Invoke(new Action(header.A));
                header.cne++;
            }
            comboBox4.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears six combo boxes and cmbStreamMap on the calling thread, then starts
        /// FreeSizeUpdata on the thread pool and returns without waiting.
        /// </summary>
        private void Updateview(object sender, EventArgs e)
        {
            comboBox5.Items.Clear();
            comboBox1.Items.Clear();
            comboBox4.Items.Clear();
            comboBox6.Items.Clear();
            comboBox7.Items.Clear();
            comboBox8.Items.Clear();


            cmbStreamMap.Clear();
            Task.Factory.StartNew(() => FreeSizeUpdata());
        }

        /// <summary>
        /// Sends two commands over the TCP stream and returns the second reply's last field. It
        /// returns null if SendTcp(5000) fails, if the second reply's first field equals anq.B(),
        /// or if any step throws. It returns strModelName plus anq.Lh() when the device's model
        /// reply does not match. dgvNo goes up by one after each reply, so the two commands carry
        /// consecutive numbers.
        /// </summary>
        public string retDateTime()
        {
            try
            {
                if (!SendTcp(5000)) return null;
                if (dgvNo == 9999) dgvNo = 0;
                commandBuilder = new A.F();
                if (dgvNo == 9999) dgvNo = 0;
                string cameB1 = commandBuilder.m(dgvNo.ToString(anq.IT()));

                // Each command is the builder's output wrapped between anq.LF() and anq.Lf(), then
                // ASCII-encoded and written in a single call.
                sendBuffer = System.Text.Encoding.ASCII.GetBytes(anq.LF() + cameB1 + anq.Lf());
                stream.Write(sendBuffer, 0, sendBuffer.Length);
                recievedataary = gettcprec().Split(new char[] { ',' });
                // The reply is split on commas and the last field loses its final character. For
                // example, a last field of five characters keeps its first four. An empty last
                // field makes Substring throw, and that is caught below.
                recievedata = recievedataary[recievedataary.Length - 1].Substring(0, recievedataary[recievedataary.Length - 1].Length - 1);

                dgvNo++;
                // If the trimmed reply differs from strModelName, the stream and client are closed
                // before returning, so no second command is sent.
                if (recievedata != strModelName)
                {
                    stream.Close();
                    client.Close();
                    return strModelName + anq.Lh();
                }


                cameB1 = commandBuilder.byd(dgvNo.ToString(anq.IT()));

                sendBuffer = System.Text.Encoding.ASCII.GetBytes(anq.LF() + cameB1 + anq.Lf());
                stream.Write(sendBuffer, 0, sendBuffer.Length);
                recievedataary = gettcprec().Split(new char[] { ',' });
                if (recievedataary[0] == anq.B())
                {
                    return null;
                }
                recievedata = recievedataary[recievedataary.Length - 1].Substring(0, recievedataary[recievedataary.Length - 1].Length - 1);
                dgvNo++;

                return recievedata;


            }
            catch (Exception exx)
            {
                // Exceptions are not rethrown. The exception and this form are handed to a
                // FrmMain.ahq instance, its A runs on the UI thread through Invoke, and the method
                // returns null.
                FrmMain.ahq header = new FrmMain.ahq();
                header.cnv = this;
                Exception ee = exx;
                header.cnu = ee;
                Invoke(new Action(header.A));
                return null;
            }
        }

    }
}
