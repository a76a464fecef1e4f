/*
 * Holds the state of the main configuration window as fields of a partial WinForms Form: camera
 * settings held in three-dimensional string arrays for a setting CSV and for F61_Config.csv,
 * camera counts, an ICV address and path, a camera password kept as bytes, and flags that track
 * frame updates and changes to the add-camera grid. Most of the remaining fields are controls. The
 * same cluster of combo boxes (aspect, font size, border line, initial view and title views)
 * recurs for each numeric suffix, such as 901, 1600, 2000, 400, 1602 and 902. So does an
 * auto-sequence grid with add, insert and delete buttons. Fields marked public, including many of
 * these controls and grids, can be read and written directly by other classes, so their state is
 * shared rather than passed through method calls.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LORVEVEL

{
    public partial class FrmMain : Form
    {

        /// <summary>
        /// Starts at 16. As a public, non-readonly instance field, any code holding the form can
        /// change it, and each FrmMain instance carries its own copy.
        /// </summary>
        public int addCameraMaxValue = 16;

        #region データ変数

        /// <summary>
        /// FrmMain.csで読み込まれる設定ファイル名（拡張子込み）
        /// </summary>
        private static string settingFileName = "";
        /// <summary>
        /// 設定ファイルcsv内のカメラ総数
        /// </summary>
        private int cameraCount;
        /// <summary>
        /// F61_Config.csv内のカメラ総数
        /// </summary>
        private int f61CameraCount;
        /// <summary>
        /// カメラ設定情報配列
        /// </summary>
        private string[,,] cameraSettingArray;
        /// <summary>
        /// F61_Config.csvの設定内容
        /// </summary>
        private string[,,] f61ConfigArray;
        /// <summary>
        /// 配置画面表示
        /// </summary>
        public frmTitlePos frmtp;
        /// <summary>
        /// ICVのIPアドレス
        /// </summary>
        private string icvIpAddress;
        /// <summary>
        /// ICVのパス
        /// </summary>
        private string icvPath;
        /// <summary>
        /// フレーム更新フラグ
        /// </summary>
        private bool frameUpdateFlag;
        /// <summary>
        /// addCameraStart（ダイアログ表示時）時点でのdgvAddCamera（ユーザーが追加する機器を表示する列）の行番号
        /// </summary>
        private int addCameraStartRow;
        /// <summary>
        /// カメラパスワード
        /// </summary>
        private byte[] cameraPassword;
        /// <summary>
        /// デバイス表示名(分類のもとになる[dgvSelectPage]の行内容)配列
        /// </summary>
        private string[] deviceDisplayNames;
        /// <summary>
        /// F61_Config.csvの場所
        /// </summary>
        private string f61ConfigPath;

        /// <summary>
        /// ICVMaster.csv文字列
        /// </summary>
        private A.F icvMasterCsv;
        /// <summary>
        /// dgvAddCamera（ユーザーが追加する機器を表示する列）の行数が更新されたかのフラグ
        /// </summary>
        private bool addCameraRowCountUpdated;
        /// <summary>
        /// dgvAddCamera（ユーザーが追加する機器を表示する列）の背景色更新用の一次処理変数
        /// </summary>
        private bool addCameraBackColorUpdated;

        /// <summary>
        /// A private const is substituted at compile time wherever it is used in this class, so it
        /// is the same for every instance and cannot be altered at run time.
        /// </summary>
        private const int SettingCode = 5377;

        #endregion

        /// <summary>
        /// Allocated at construction as 32 × 16 × 3 = 1,536 string slots, and every one is null
        /// until written. Readers therefore meet null for an unset entry, not an empty string.
        /// Valid indexes run 0–31, 0–15 and 0–2, and anything outside them throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[,,] autoSequenceArray = new string[32, 16, 3]; //自動巡回画面
        /// <summary>
        /// Unlike its neighbours, this array is not allocated at its declaration, so it stays null
        /// until assigned. Being public, it can also be replaced wholesale by other classes, so its
        /// bounds are best read with GetLength(0) and GetLength(1) rather than assumed.
        /// </summary>
        public string[,] arrayCameraSettings; //カメラの設定画面
        /// <summary>
        /// Sized 9 × 2 = 18 entries, all null at start. The second dimension has only indexes 0 and
        /// 1.
        /// </summary>
        private string[,] windowSpotNames = new string[9, 2]; //配置画面用のWindspot名称

        /// <summary>
        /// Its type comes from the WinformSample namespace, and the field is null until assigned.
        /// </summary>
        private WinformSample.VideoOverlay videoOverlay;
        /// <summary>
        /// An ErrorProvider draws its icon beside each control that SetError was given a non-empty
        /// message for. Calling SetError with an empty string removes that control's icon.
        /// </summary>
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Static, so one value is shared by every FrmMain instance and outlives any single form.
        /// The same holds for the static settingFileName above, so a change made through one window
        /// is seen by all the others.
        /// </summary>
        private static bool sharedFlag;
        private ImageList imageList1;
        /// <summary>
        /// One ToolTip component serves many controls, and each control's text is registered
        /// through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        private Button button20;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so controls must not be touched there. When the
        /// worker is started from the UI thread, ProgressChanged and RunWorkerCompleted are raised
        /// back on it. An exception thrown in DoWork is not rethrown; it surfaces as the Error
        /// property of RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so a handler may update controls
        /// directly, but the window stops responding while that handler runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private CheckBox checkBox1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Public control fields like this one let other classes reach the control directly. Any
        /// such access must happen on the thread that created the form; otherwise WinForms throws a
        /// cross-thread InvalidOperationException when that check is enabled.
        /// </summary>
        public Button btnSettingFileHozon;
        private Button button21;
        /// <summary>
        /// Three button columns are declared ahead of one text column. A button column's click
        /// arrives through the grid's cell-click events, and those handlers see RowIndex -1 for a
        /// header click, so they must test for that before indexing rows.
        /// </summary>
        public DataGridView dgvSettings;
        private DataGridViewButtonColumn colButton1;
        private DataGridViewButtonColumn colButton2;
        private DataGridViewButtonColumn colButton3;
        private DataGridViewTextBoxColumn colText1;
        private GroupBox groupBox2;
        public DataGridView dgvSelectPage;
        private DataGridViewButtonColumn colButton4;
        private GroupBox groupBox3;
        /// <summary>
        /// A row index of this grid, such as the one saved in addCameraStartRow, stays valid only
        /// while no rows above it are inserted or removed. Deleting an earlier row shifts every
        /// later index down by one, so the saved number would then point at a different row.
        /// </summary>
        public DataGridView dgvAddCamera;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Page order in TabPages decides the SelectedIndex values, so reordering pages changes
        /// which page any index-based code refers to.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox4;
        /// <summary>
        /// Public and typed from the DataGridViewPlus namespace, so other classes may fill or read
        /// it directly.
        /// </summary>
        public DataGridViewPlus.DataGridViewPlus dgvCameraSettings;
        private TabPage tabPage2;
        private GroupBox groupBox9;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox1;
        private Label label4;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label5;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private Button button22;
        private Label label6;
        private Button button23;
        private TabPage tabPage3;
        private GroupBox groupBox10;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label8;
        private ComboBox comboBox3;
        private Label label9;
        private Label label15;
        private TextBox textBox5;
        private Label label21;
        private Label label22;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// A DateTimePicker's Value must lie between MinDate and MaxDate; assigning a value outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private Button button24;
        private GroupBox groupBox12;
        private Button button25;
        private ComboBox comboBox6;
        private ComboBox comboBox7;
        private Label label23;
        private ComboBox comboBox8;
        private ComboBox comboBox9;
        private Label label25;
        private ComboBox comboBox10;
        private ComboBox comboBox11;
        private Label label26;
        private Label label28;
        private Button button26;
        private Label label36;
        private Button button27;
        private Label label37;
        private Button button28;
        private Button button29;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private GroupBox groupBox16;
        private Button button30;
        private TableLayoutPanel tableLayoutPanel7;
        private TextBox textBox6;
        private TextBox textBox7;
        private Label label38;
        private Label label39;
        private Label label40;
        private TextBox textBox8;
        private SplitContainer splitContainer2;
        private ContextMenuStrip contextMenuStrip1;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private GroupBox groupBox29;
        private TableLayoutPanel tableLayoutPanel8;
        private Button button31;
        /// <summary>
        /// Public, so other classes can read the entered text straight from the control. Nothing at
        /// this declaration checks its format.
        /// </summary>
        public CustomControls.WatermarkTextbox txbIP;
        public CustomControls.WatermarkTextbox txbIPbikou;
        private CustomControls.WatermarkTextbox watermarkTextbox1;
        private TabPage tabPage6;
        private Button button32;
        private Button button33;
        private Button button34;
        private Label label41;
        private TextBox textBox9;
        private Label label42;
        private Label label43;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Setting it in code
        /// outside that range throws ArgumentOutOfRangeException, while typed input is clamped when
        /// the control validates.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private CheckBox checkBox2;
        private Button button35;
        private Button button36;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown4;
        private Button button37;
        private Button button38;
        /// <summary>
        /// Declared together with four button columns and two text columns. As with the other
        /// grids, cell-click handlers must check for RowIndex -1 before reading a row.
        /// </summary>
        public DataGridView dgvICVIPaddress;
        private DataGridViewButtonColumn colButton5;
        private DataGridViewButtonColumn colButton6;
        private DataGridViewButtonColumn colButton7;
        private DataGridViewButtonColumn colButton8;
        private DataGridViewTextBoxColumn colText2;
        private DataGridViewTextBoxColumn colText3;
        private Button button39;
        private Button button40;
        private Button button41;
        private Button button42;
        private Button button43;
        private Button button44;
        private Button button45;
        private CheckBox checkBox3;
        private TabPage tabPage7;
        /// <summary>
        /// These public columns come in six groups, each one text column followed by three combo
        /// columns. A combo cell whose value is not in its column's Items makes the grid raise
        /// DataError, which shows a default error dialog when no handler is attached. Any value
        /// written into these cells must therefore match an item exactly.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        public DataGridViewComboBoxColumn Column35;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn4;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn6;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn7;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn8;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn9;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn10;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn11;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn12;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn13;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn14;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn15;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn16;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn17;
        public GroupBox groupBox14;
        /// <summary>
        /// The 901 controls begin here. The 1600, 2000, 400, 1602 and 902 sections below repeat a
        /// similar pattern with their own suffix, but each keeps its own fields, so a change made
        /// to one section is not carried over to the others.
        /// </summary>
        public Button btnDivisionFrm901;
        public GroupBox groupBox7;
        public ComboBox cmbAutoSecAll;
        public Button btnAutoSec;
        public Button btnAutoInsert;
        public Button btnAutoDelete;
        public Button btnAutoSeqAdd;
        public GroupBox groupBox13;
        public TableLayoutPanel tableLayoutPanel5;
        public ComboBox cmbTitleViewSingle901;
        public Label label10;
        public ComboBox cmbTitleView4div901;
        public Label label14;
        public ComboBox cmbTitleView6div901;
        public Label label11;
        public Label label12;
        public ComboBox cmbTitleView9div901;
        public TableLayoutPanel tableLayoutPanel6;
        public ComboBox comboBox6Div901;
        private Label label49;
        public ComboBox cmbAspect901;
        public ComboBox cmbFontSize901;
        public ComboBox cmbBorderLine901;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private TableLayoutPanel tableLayoutPanel10;
        public ComboBox cmbInitializeviewPage901;
        public ComboBox cmbInitializeview901;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn18;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn19;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn20;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn21;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn22;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn23;
        public GroupBox groupBox5;
        public ComboBox cmbAutoSecAll901;
        public Button btnAutoSec901;
        public Button btnAutoInsert901;
        public Button btnAutoDelete901;
        /// <summary>
        /// Inserting or deleting a row in a DataGridView renumbers every row after it. Any row
        /// index held elsewhere for this grid must be refreshed after such an operation.
        /// </summary>
        public DataGridView dgvAutoSequese901;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn24;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn25;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn26;
        public Button btnAutoSeqAdd901;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn27;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn28;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn29;
        public GroupBox groupBox6;
        /// <summary>
        /// The 1600 section starts here. Its title-view combos cover single, 4, 9, 12 and 16
        /// divisions, whereas the 901 set covers single, 4, 6 and 9.
        /// </summary>
        public Button btnDivisionFrm1600;
        public GroupBox groupBox8;
        public ComboBox cmbAutoSecAll1600;
        public Button btnAutoSec1600;
        public Button btnAutoInsert1600;
        public Button btnAutoDelete1600;
        public Button btnAutoSeqAdd1600;
        public DataGridView dgvAutoSequese1600;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn30;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn31;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn32;
        public TableLayoutPanel tableLayoutPanel9;
        public ComboBox cmbAspect1600;
        public ComboBox cmbFontSize1600;
        public ComboBox cmbBorderLine1600;
        public Label label7;
        public Label label13;
        public Label label16;
        public Label label17;
        public TableLayoutPanel tableLayoutPanel11;
        public ComboBox cmbInitializeviewPage1600;
        public ComboBox cmbInitializeview1600;
        public GroupBox groupBox11;
        public TableLayoutPanel tableLayoutPanel12;
        public Label label44;
        public ComboBox cmbTitleViewSingle1600;
        public Label label18;
        public ComboBox cmbTitleView4div1600;
        public Label label19;
        public ComboBox cmbTitleView9div1600;
        public Label label20;
        public Label label24;
        public ComboBox cmbTitleView12div1600;
        public ComboBox cmbTitleView16div1600;
        private Button button46;
        private Button button47;
        private TabControl tabControl2;
        private TabPage tabPage8;
        private TabPage tabPage9;
        /// <summary>
        /// A DataGridView column object can belong to only one grid at a time. Adding the same
        /// column instance to a second grid throws InvalidOperationException, which is why every
        /// grid here has its own column fields.
        /// </summary>
        public DataGridView dgvIPAuto;
        private Button button48;
        private DataGridViewButtonColumn colButton9;
        private DataGridViewButtonColumn colButton10;
        private DataGridViewButtonColumn colButton11;
        private DataGridViewButtonColumn colButton12;
        private DataGridViewTextBoxColumn colText4;
        private DataGridViewTextBoxColumn colText5;
        private DataGridViewTextBoxColumn colText6;
        private DataGridViewTextBoxColumn colText7;
        private DataGridViewTextBoxColumn colText8;
        private DataGridViewTextBoxColumn colText9;
        private DataGridViewTextBoxColumn colText10;
        private DataGridViewTextBoxColumn colText11;
        private DataGridViewTextBoxColumn colText12;
        private DataGridViewTextBoxColumn colText13;
        private DataGridViewTextBoxColumn colText14;
        private DataGridViewTextBoxColumn colText15;
        private DataGridViewTextBoxColumn colText16;
        private DataGridViewTextBoxColumn colText17;
        public Label label27;
        /// <summary>
        /// A change-view-mode combo exists for the 1600, 901, 400, 1602 and 902 sections, but not
        /// for the 2000 section.
        /// </summary>
        public ComboBox cmbChangeViewMode1600;
        private Label label54;
        public ComboBox cmbChangeViewMode901;
        private DataGridViewButtonColumn colButton13;
        private DataGridViewButtonColumn colButton14;
        private DataGridViewTextBoxColumn colText18;
        private DataGridViewTextBoxColumn colText19;
        private DataGridViewTextBoxColumn colText20;
        private DataGridViewTextBoxColumn colText21;
        private DataGridViewTextBoxColumn colText22;
        private DataGridViewTextBoxColumn colText23;
        private DataGridViewTextBoxColumn colText24;
        private DataGridViewTextBoxColumn colText25;
        private DataGridViewTextBoxColumn colText26;
        private DataGridViewTextBoxColumn colText27;
        private DataGridViewTextBoxColumn colText28;
        private DataGridViewTextBoxColumn colText29;
        private DataGridViewTextBoxColumn colText30;
        private DataGridViewTextBoxColumn colText31;
        private DataGridViewTextBoxColumn colText32;
        private DataGridViewTextBoxColumn colText33;
        private DataGridViewTextBoxColumn colText34;
        private DataGridViewTextBoxColumn colText35;
        private TabPage tabPage10;
        public GroupBox groupBox15;
        public GroupBox groupBox17;
        /// <summary>
        /// The 2000 section is split into two halves, suffixed 1_ and 2_. Each half has its own
        /// auto-sequence grid, buttons, and aspect, view and title combos, instead of title combos
        /// per division count.
        /// </summary>
        public ComboBox cmbAutoSecAll1_2000;
        public Button btnAutoSec1_2000;
        public Button btnAutoInsert1_2000;
        public Button btnAutoDelete1_2000;
        public Button btnAutoSeqAdd1_2000;
        /// <summary>
        /// Declared next to one text column and two combo columns, one combo fewer than the groups
        /// in the other sections. The same shape repeats for the second 2000 grid.
        /// </summary>
        public DataGridView dgvAutoSequese1_2000;
        private DataGridViewTextBoxColumn colText36;
        private DataGridViewComboBoxColumn colCombo1;
        private DataGridViewComboBoxColumn colCombo2;
        public TableLayoutPanel tableLayoutPanel13;
        public ComboBox cmbFontSize2000;
        /// <summary>
        /// Font size and vsync are single combos for the whole 2000 section rather than being split
        /// into 1_ and 2_ halves.
        /// </summary>
        public ComboBox cmbVsync2000;
        public Label label30;
        public Label label31;
        public Label label32;
        public Label label33;
        public TableLayoutPanel tableLayoutPanel14;
        public ComboBox cmbView1_2000;
        public ComboBox cmbView2_2000;
        public TableLayoutPanel tableLayoutPanel16;
        public ComboBox cmbAspect2_2000;
        public ComboBox cmbAspect1_2000;
        public GroupBox groupBox18;
        public TableLayoutPanel tableLayoutPanel15;
        public ComboBox cmbTitleView1_2000;
        public ComboBox cmbTitleView2_2000;
        public Label label46;
        public Label label47;
        public GroupBox groupBox19;
        public ComboBox cmbAutoSecAll2_2000;
        public Button btnAutoSec2_2000;
        public Button btnAutoInsert2_2000;
        public Button btnAutoDelete2_2000;
        public Button btnAutoSeqAdd2_2000;
        public DataGridView dgvAutoSequese2_2000;
        private DataGridViewTextBoxColumn colText37;
        private DataGridViewComboBoxColumn colCombo3;
        private DataGridViewComboBoxColumn colCombo4;
        private TabPage tabPage11;
        public GroupBox groupBox20;
        /// <summary>
        /// The 400 section starts here. Its title combos cover single, 2 and 4 divisions, and it
        /// adds division mode and page combos.
        /// </summary>
        public Button btnDivisionFrm400;
        public GroupBox groupBox21;
        public ComboBox cmbAutoSecAll400;
        public Button btnAutoSec400;
        public Button btnAutoInsert400;
        public Button btnAutoDelete400;
        public Button btnAutoSeqAdd400;
        public DataGridView dgvAutoSequese400;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn37;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn38;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn39;
        public TableLayoutPanel tableLayoutPanel17;
        public Label label29;
        public ComboBox cmbAspect400;
        public ComboBox cmbFontSize400;
        public ComboBox cmbBorderLine400;
        public Label label34;
        public Label label35;
        public Label label45;
        public Label label48;
        public TableLayoutPanel tableLayoutPanel18;
        public ComboBox cmbInitializeviewPage400;
        public ComboBox cmbInitializeview400;
        public ComboBox cmbChangeViewMode400;
        public GroupBox groupBox22;
        public TableLayoutPanel tableLayoutPanel19;
        public ComboBox cmbTitleView2div400;
        public Label label57;
        public ComboBox cmbTitleView4div400;
        public Label label58;
        public Label label59;
        public ComboBox cmbTitleViewSingle400;
        public Label label55;
        private TableLayoutPanel tableLayoutPanel20;
        /// <summary>
        /// Public even though its layout panel is private, so other classes can reach this combo
        /// without going through the panel.
        /// </summary>
        public ComboBox cmbDivMode400;
        public ComboBox cmbDivPage400;
        private Button button49;
        private Button button50;
        private TabPage tabPage12;
        public GroupBox groupBox23;
        /// <summary>
        /// The 1602 section starts here. Its title-view combos cover single, 4, 6, 9, 12 and 16
        /// divisions, the widest set among the sections.
        /// </summary>
        public Button button7;
        public GroupBox groupBox24;
        public ComboBox cmbAutoSecAll1602;
        public Button btnAutoSec1602;
        public Button btnAutoInsert1602;
        public Button btnAutoDelete1602;
        public Button btnAutoSeqAdd1602;
        public DataGridView dgvAutoSequese1602;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn40;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn41;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn42;
        public TableLayoutPanel tableLayoutPanel21;
        public Label label56;
        public ComboBox cmbAspect1602;
        public ComboBox cmbFontSize1602;
        public ComboBox cmbBorderLine1602;
        public Label label60;
        public Label label61;
        public Label label62;
        public Label label63;
        public TableLayoutPanel tableLayoutPanel22;
        public ComboBox cmbInitializeviewPage1602;
        public ComboBox cmbInitializeview1602;
        public ComboBox cmbChangeViewMode1602;
        public GroupBox groupBox25;
        public TableLayoutPanel tableLayoutPanel23;
        public ComboBox cmbTitleView16div1602;
        public Label label64;
        public ComboBox cmbTitleViewSingle1602;
        public Label label65;
        public ComboBox cmbTitleView4div1602;
        public Label label66;
        public ComboBox cmbTitleView9div1602;
        public Label label67;
        public Label label68;
        public ComboBox cmbTitleView12div1602;
        public Label label69;
        public ComboBox cmbTitleView6div1602;
        private TabPage tabPage13;
        public GroupBox groupBox26;
        /// <summary>
        /// The 902 section starts here and parallels 901: it has single, 4, 6 and 9 division title
        /// combos, plus its own 6-division combo and view-mode combo.
        /// </summary>
        public Button button16;
        public GroupBox groupBox27;
        public ComboBox cmbAutoSecAll902;
        public Button btnAutoSec902;
        public Button button18;
        public Button btnAutoDelete902;
        public Button btnAutoSeqAdd902;
        public DataGridView dgvAutoSequese902;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn43;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn44;
        public DataGridViewComboBoxColumn dataGridViewComboBoxColumn45;
        public TableLayoutPanel tableLayoutPanel24;
        public ComboBox cmbAspect902;
        public ComboBox cmbFontSize902;
        public ComboBox cmbBorderLine902;
        public Label label71;
        public Label label72;
        public Label label73;
        public Label label74;
        public TableLayoutPanel tableLayoutPanel25;
        public ComboBox cmbInitializeviewPage902;
        public ComboBox cmbInitializeview902;
        public GroupBox groupBox28;
        public TableLayoutPanel tableLayoutPanel26;
        public ComboBox cmbTitleViewSingle902;
        public ComboBox cmbTitleView4div902;
        public Label label75;
        public Label label76;
        public Label label79;
        public ComboBox cmbTitleView9div902;
        public Label label80;
        public ComboBox cmbTitleView6div902;
        public Label label70;
        public ComboBox cmbChangeViewMode902;
        /// <summary>
        /// Counterpart of comboBox6Div901 in the 901 section. The two sections name their
        /// 6-division combo differently, so code that touches both must use each name as it stands.
        /// </summary>
        public ComboBox cmbdiv6_902;
        public Label label77;
    }
}
