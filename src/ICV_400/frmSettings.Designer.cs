using System.ComponentModel;
using System.Windows.Forms;

namespace ICV_400
{
    public class frmSettings : Form
    {
        private WizardTabControl tabSettings;
        private TabPage youkoso;
        private GroupBox groupBox1;
        private Label label7;
        private TabPage b4;
        private GroupBox groupBox6;
        private ComboBox comboBox36;
        private ComboBox comboBox32;
        private ComboBox comboBox4;
        private ComboBox sb1_4;
        private ComboBox comboBox35;
        private ComboBox comboBox31;
        private ComboBox comboBox3;
        private ComboBox sb1_3;
        private ComboBox comboBox34;
        private ComboBox comboBox30;
        private ComboBox comboBox2;
        private ComboBox sb1_2;
        private ComboBox comboBox33;
        private ComboBox comboBox29;
        private ComboBox comboBox1;
        private ComboBox sb1_1;
        private Label label1;
        private Label label17;
        private Label label16;
        private Label label15;
        private TabPage b6;
        private GroupBox groupBox7;
        private TabPage b9;
        private GroupBox groupBox14;
        private TabPage b12;
        private GroupBox groupBox15;
        private TabPage b16;
        private GroupBox groupBox16;
        private Label label6;
        private ComboBox comboBox73;
        private ComboBox comboBox58;
        private ComboBox comboBox69;
        private ComboBox comboBox59;
        private ComboBox comboBox72;
        private ComboBox comboBox60;
        private ComboBox comboBox68;
        private ComboBox comboBox61;
        private ComboBox comboBox67;
        private ComboBox comboBox62;
        private ComboBox comboBox66;
        private ComboBox comboBox70;
        private ComboBox comboBox65;
        private ComboBox comboBox63;
        private ComboBox comboBox64;
        private ComboBox comboBox71;
        private TabPage startpage;
        private GroupBox groupBox2;
        private ComboBox iv;
        private TabPage fontsize;
        private GroupBox groupBox4;
        private ComboBox fs;
        private TabPage wide;
        private GroupBox groupBox11;
        private ComboBox wv;
        private TabPage border;
        private GroupBox groupBox3;
        private ComboBox bo;
        private TabPage douki;
        private GroupBox groupBox5;
        private ComboBox vs;
        private TabPage network;
        private GroupBox groupBox17;
        private GroupBox groupBox12;
        private ComboBox sl;
        private CheckBox chkDHCP;
        private Label lbMac;
        private Button btnIpGet;
        private Button btnIpSet;
        private TextBox ipa4;
        private TextBox ipa3;
        private TextBox ipa2;
        private TextBox ipa1;
        private Label label8;
        private Label label40;
        private Label label43;
        private Label label42;
        private Label label41;
        private TabPage clock;
        private GroupBox groupBox18;
        private Label label51;
        private Label label50;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label49;
        private Button btnSync;
        private ComboBox calSec;
        private ComboBox calMin;
        private ComboBox calHour;
        private ComboBox calDay;
        private ComboBox calMonth;
        private ComboBox calyear;
        private Label label9;
        private Button btnCalGet;
        private Button btnCalSet;
        private TextBox tn;
        private Label label37;
        private Label label39;
        private Label label38;
        private Label label36;
        private ComboBox tf;
        private ComboBox tv;
        private ComboBox ts;
        private TabPage titlepos;
        private GroupBox groupBox9;
        private Button button1;
        public Button btnSetTp;
        private Button btnLdown;
        private Button btnDown;
        private Button btnRdown;
        private Button btnRight;
        private Button btnLeft;
        private Button btnLup;
        private Button btnRup;
        private Button btnUp;
        private PictureBox picTextPos;
        private TabPage title;
        private GroupBox groupBox13;
        private Label label44;
        private Label label10;
        private Label label14;
        private Label label13;
        private ComboBox comboBox75;
        private Label label11;
        private ComboBox comboBox74;
        private Label label12;
        private ComboBox set4;
        private ComboBox set3;
        private ComboBox set2;
        private ComboBox set1;
        private IContainer components = null;
        public frmSettings()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            tabSettings = new WizardTabControl();
            youkoso = new TabPage();
            groupBox1 = new GroupBox();
            label7 = new Label();
            b4 = new TabPage();
            groupBox6 = new GroupBox();
            comboBox36 = new ComboBox();
            comboBox32 = new ComboBox();
            comboBox4 = new ComboBox();
            sb1_4 = new ComboBox();
            comboBox35 = new ComboBox();
            comboBox31 = new ComboBox();
            comboBox3 = new ComboBox();
            sb1_3 = new ComboBox();
            comboBox34 = new ComboBox();
            comboBox30 = new ComboBox();
            comboBox2 = new ComboBox();
            sb1_2 = new ComboBox();
            comboBox33 = new ComboBox();
            comboBox29 = new ComboBox();
            comboBox1 = new ComboBox();
            sb1_1 = new ComboBox();
            label1 = new Label();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            b6 = new TabPage();
            groupBox7 = new GroupBox();
            b9 = new TabPage();
            groupBox14 = new GroupBox();
            b12 = new TabPage();
            groupBox15 = new GroupBox();
            b16 = new TabPage();
            groupBox16 = new GroupBox();
            label6 = new Label();
            comboBox73 = new ComboBox();
            comboBox58 = new ComboBox();
            comboBox69 = new ComboBox();
            comboBox59 = new ComboBox();
            comboBox72 = new ComboBox();
            comboBox60 = new ComboBox();
            comboBox68 = new ComboBox();
            comboBox61 = new ComboBox();
            comboBox67 = new ComboBox();
            comboBox62 = new ComboBox();
            comboBox66 = new ComboBox();
            comboBox70 = new ComboBox();
            comboBox65 = new ComboBox();
            comboBox63 = new ComboBox();
            comboBox64 = new ComboBox();
            comboBox71 = new ComboBox();
            startpage = new TabPage();
            groupBox2 = new GroupBox();
            iv = new ComboBox();
            fontsize = new TabPage();
            groupBox4 = new GroupBox();
            fs = new ComboBox();
            wide = new TabPage();
            groupBox11 = new GroupBox();
            wv = new ComboBox();
            border = new TabPage();
            groupBox3 = new GroupBox();
            bo = new ComboBox();
            douki = new TabPage();
            groupBox5 = new GroupBox();
            vs = new ComboBox();
            network = new TabPage();
            groupBox17 = new GroupBox();
            groupBox12 = new GroupBox();
            sl = new ComboBox();
            chkDHCP = new CheckBox();
            lbMac = new Label();
            btnIpGet = new Button();
            btnIpSet = new Button();
            ipa4 = new TextBox();
            ipa3 = new TextBox();
            ipa2 = new TextBox();
            ipa1 = new TextBox();
            label8 = new Label();
            label40 = new Label();
            label43 = new Label();
            label42 = new Label();
            label41 = new Label();
            clock = new TabPage();
            groupBox18 = new GroupBox();
            label51 = new Label();
            label50 = new Label();
            label54 = new Label();
            label53 = new Label();
            label52 = new Label();
            label49 = new Label();
            btnSync = new Button();
            calSec = new ComboBox();
            calMin = new ComboBox();
            calHour = new ComboBox();
            calDay = new ComboBox();
            calMonth = new ComboBox();
            calyear = new ComboBox();
            label9 = new Label();
            btnCalGet = new Button();
            btnCalSet = new Button();
            tn = new TextBox();
            label37 = new Label();
            label39 = new Label();
            label38 = new Label();
            label36 = new Label();
            tf = new ComboBox();
            tv = new ComboBox();
            ts = new ComboBox();
            titlepos = new TabPage();
            groupBox9 = new GroupBox();
            button1 = new Button();
            btnSetTp = new Button();
            btnLdown = new Button();
            btnDown = new Button();
            btnRdown = new Button();
            btnRight = new Button();
            btnLeft = new Button();
            btnLup = new Button();
            btnRup = new Button();
            btnUp = new Button();
            picTextPos = new PictureBox();
            title = new TabPage();
            groupBox13 = new GroupBox();
            label44 = new Label();
            label10 = new Label();
            label14 = new Label();
            label13 = new Label();
            comboBox75 = new ComboBox();
            label11 = new Label();
            comboBox74 = new ComboBox();
            label12 = new Label();
            set4 = new ComboBox();
            set3 = new ComboBox();
            set2 = new ComboBox();
            set1 = new ComboBox();
            tabSettings.SuspendLayout();
            youkoso.SuspendLayout();
            groupBox1.SuspendLayout();
            b4.SuspendLayout();
            groupBox6.SuspendLayout();
            b6.SuspendLayout();
            b9.SuspendLayout();
            b12.SuspendLayout();
            b16.SuspendLayout();
            groupBox16.SuspendLayout();
            startpage.SuspendLayout();
            groupBox2.SuspendLayout();
            fontsize.SuspendLayout();
            groupBox4.SuspendLayout();
            wide.SuspendLayout();
            groupBox11.SuspendLayout();
            border.SuspendLayout();
            groupBox3.SuspendLayout();
            douki.SuspendLayout();
            groupBox5.SuspendLayout();
            network.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox12.SuspendLayout();
            clock.SuspendLayout();
            groupBox18.SuspendLayout();
            titlepos.SuspendLayout();
            groupBox9.SuspendLayout();
            ((ISupportInitialize)picTextPos).BeginInit();
            title.SuspendLayout();
            groupBox13.SuspendLayout();
            SuspendLayout();
            // 
            // tabSettings
            // 
            tabSettings.Controls.Add(youkoso);
            tabSettings.Controls.Add(b4);
            tabSettings.Controls.Add(b6);
            tabSettings.Controls.Add(b9);
            tabSettings.Controls.Add(b12);
            tabSettings.Controls.Add(b16);
            tabSettings.Controls.Add(startpage);
            tabSettings.Controls.Add(fontsize);
            tabSettings.Controls.Add(wide);
            tabSettings.Controls.Add(border);
            tabSettings.Controls.Add(douki);
            tabSettings.Controls.Add(network);
            tabSettings.Controls.Add(clock);
            tabSettings.Controls.Add(titlepos);
            tabSettings.Controls.Add(title);
            tabSettings.Dock = DockStyle.Fill;
            tabSettings.ItemSize = new System.Drawing.Size(25, 20);
            tabSettings.Location = new System.Drawing.Point(0, 0);
            tabSettings.Margin = new Padding(3, 4, 3, 4);
            tabSettings.Name = "tabSettings";
            tabSettings.SelectedIndex = 0;
            tabSettings.Size = new System.Drawing.Size(601, 413);
            tabSettings.SizeMode = TabSizeMode.Fixed;
            tabSettings.TabIndex = 513;
            // 
            // youkoso
            // 
            youkoso.Controls.Add(groupBox1);
            youkoso.Location = new System.Drawing.Point(4, 24);
            youkoso.Name = "youkoso";
            youkoso.Padding = new Padding(3);
            youkoso.Size = new System.Drawing.Size(593, 385);
            youkoso.TabIndex = 9;
            youkoso.Text = "1";
            youkoso.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label7);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(587, 379);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "画面設定";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label7.Location = new System.Drawing.Point(65, 163);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(381, 20);
            label7.TabIndex = 0;
            label7.Text = "左の画面設定から設定したい項目のボタンを押して下さい。";
            // 
            // b4
            // 
            b4.Controls.Add(groupBox6);
            b4.Location = new System.Drawing.Point(4, 24);
            b4.Name = "b4";
            b4.Padding = new Padding(3);
            b4.Size = new System.Drawing.Size(593, 385);
            b4.TabIndex = 4;
            b4.Text = "2";
            b4.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = System.Drawing.SystemColors.Window;
            groupBox6.Controls.Add(comboBox36);
            groupBox6.Controls.Add(comboBox32);
            groupBox6.Controls.Add(comboBox4);
            groupBox6.Controls.Add(sb1_4);
            groupBox6.Controls.Add(comboBox35);
            groupBox6.Controls.Add(comboBox31);
            groupBox6.Controls.Add(comboBox3);
            groupBox6.Controls.Add(sb1_3);
            groupBox6.Controls.Add(comboBox34);
            groupBox6.Controls.Add(comboBox30);
            groupBox6.Controls.Add(comboBox2);
            groupBox6.Controls.Add(sb1_2);
            groupBox6.Controls.Add(comboBox33);
            groupBox6.Controls.Add(comboBox29);
            groupBox6.Controls.Add(comboBox1);
            groupBox6.Controls.Add(sb1_1);
            groupBox6.Controls.Add(label1);
            groupBox6.Controls.Add(label17);
            groupBox6.Controls.Add(label16);
            groupBox6.Controls.Add(label15);
            groupBox6.Dock = DockStyle.Fill;
            groupBox6.Location = new System.Drawing.Point(3, 3);
            groupBox6.Margin = new Padding(3, 4, 3, 4);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(3, 4, 3, 4);
            groupBox6.Size = new System.Drawing.Size(587, 379);
            groupBox6.TabIndex = 268;
            groupBox6.TabStop = false;
            groupBox6.Text = "分割画面設定";
            // 
            // comboBox36
            // 
            comboBox36.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox36.FormattingEnabled = true;
            comboBox36.Location = new System.Drawing.Point(409, 74);
            comboBox36.Margin = new Padding(3, 4, 3, 4);
            comboBox36.Name = "comboBox36";
            comboBox36.Size = new System.Drawing.Size(47, 20);
            comboBox36.TabIndex = 3;
            // 
            // comboBox32
            // 
            comboBox32.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox32.FormattingEnabled = true;
            comboBox32.Location = new System.Drawing.Point(301, 74);
            comboBox32.Margin = new Padding(3, 4, 3, 4);
            comboBox32.Name = "comboBox32";
            comboBox32.Size = new System.Drawing.Size(47, 20);
            comboBox32.TabIndex = 3;
            // 
            // comboBox4
            // 
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Location = new System.Drawing.Point(192, 74);
            comboBox4.Margin = new Padding(3, 4, 3, 4);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(47, 20);
            comboBox4.TabIndex = 3;
            // 
            // sb1_4
            // 
            sb1_4.DropDownStyle = ComboBoxStyle.DropDownList;
            sb1_4.FormattingEnabled = true;
            sb1_4.Location = new System.Drawing.Point(83, 74);
            sb1_4.Margin = new Padding(3, 4, 3, 4);
            sb1_4.Name = "sb1_4";
            sb1_4.Size = new System.Drawing.Size(47, 20);
            sb1_4.TabIndex = 3;
            // 
            // comboBox35
            // 
            comboBox35.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox35.FormattingEnabled = true;
            comboBox35.Location = new System.Drawing.Point(357, 74);
            comboBox35.Margin = new Padding(3, 4, 3, 4);
            comboBox35.Name = "comboBox35";
            comboBox35.Size = new System.Drawing.Size(47, 20);
            comboBox35.TabIndex = 2;
            // 
            // comboBox31
            // 
            comboBox31.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox31.FormattingEnabled = true;
            comboBox31.Location = new System.Drawing.Point(249, 74);
            comboBox31.Margin = new Padding(3, 4, 3, 4);
            comboBox31.Name = "comboBox31";
            comboBox31.Size = new System.Drawing.Size(47, 20);
            comboBox31.TabIndex = 2;
            // 
            // comboBox3
            // 
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new System.Drawing.Point(140, 74);
            comboBox3.Margin = new Padding(3, 4, 3, 4);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(47, 20);
            comboBox3.TabIndex = 2;
            // 
            // sb1_3
            // 
            sb1_3.DropDownStyle = ComboBoxStyle.DropDownList;
            sb1_3.FormattingEnabled = true;
            sb1_3.Location = new System.Drawing.Point(31, 74);
            sb1_3.Margin = new Padding(3, 4, 3, 4);
            sb1_3.Name = "sb1_3";
            sb1_3.Size = new System.Drawing.Size(47, 20);
            sb1_3.TabIndex = 2;
            // 
            // comboBox34
            // 
            comboBox34.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox34.FormattingEnabled = true;
            comboBox34.Location = new System.Drawing.Point(409, 47);
            comboBox34.Margin = new Padding(3, 4, 3, 4);
            comboBox34.Name = "comboBox34";
            comboBox34.Size = new System.Drawing.Size(47, 20);
            comboBox34.TabIndex = 1;
            // 
            // comboBox30
            // 
            comboBox30.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox30.FormattingEnabled = true;
            comboBox30.Location = new System.Drawing.Point(301, 47);
            comboBox30.Margin = new Padding(3, 4, 3, 4);
            comboBox30.Name = "comboBox30";
            comboBox30.Size = new System.Drawing.Size(47, 20);
            comboBox30.TabIndex = 1;
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(192, 47);
            comboBox2.Margin = new Padding(3, 4, 3, 4);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(47, 20);
            comboBox2.TabIndex = 1;
            // 
            // sb1_2
            // 
            sb1_2.DropDownStyle = ComboBoxStyle.DropDownList;
            sb1_2.FormattingEnabled = true;
            sb1_2.Location = new System.Drawing.Point(83, 47);
            sb1_2.Margin = new Padding(3, 4, 3, 4);
            sb1_2.Name = "sb1_2";
            sb1_2.Size = new System.Drawing.Size(47, 20);
            sb1_2.TabIndex = 1;
            // 
            // comboBox33
            // 
            comboBox33.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox33.FormattingEnabled = true;
            comboBox33.Location = new System.Drawing.Point(357, 47);
            comboBox33.Margin = new Padding(3, 4, 3, 4);
            comboBox33.Name = "comboBox33";
            comboBox33.Size = new System.Drawing.Size(47, 20);
            comboBox33.TabIndex = 0;
            // 
            // comboBox29
            // 
            comboBox29.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox29.FormattingEnabled = true;
            comboBox29.Location = new System.Drawing.Point(249, 47);
            comboBox29.Margin = new Padding(3, 4, 3, 4);
            comboBox29.Name = "comboBox29";
            comboBox29.Size = new System.Drawing.Size(47, 20);
            comboBox29.TabIndex = 0;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(140, 47);
            comboBox1.Margin = new Padding(3, 4, 3, 4);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(47, 20);
            comboBox1.TabIndex = 0;
            // 
            // sb1_1
            // 
            sb1_1.DropDownStyle = ComboBoxStyle.DropDownList;
            sb1_1.FormattingEnabled = true;
            sb1_1.Location = new System.Drawing.Point(31, 47);
            sb1_1.Margin = new Padding(3, 4, 3, 4);
            sb1_1.Name = "sb1_1";
            sb1_1.Size = new System.Drawing.Size(47, 20);
            sb1_1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(355, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 12);
            label1.TabIndex = 115;
            label1.Text = "４画面D :";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(246, 28);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(51, 12);
            label17.TabIndex = 115;
            label17.Text = "４画面C :";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(138, 28);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(51, 12);
            label16.TabIndex = 115;
            label16.Text = "４画面B :";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(28, 28);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(51, 12);
            label15.TabIndex = 115;
            label15.Text = "４画面A :";
            // 
            // b6
            // 
            b6.Controls.Add(groupBox7);
            b6.Location = new System.Drawing.Point(4, 24);
            b6.Name = "b6";
            b6.Padding = new Padding(3);
            b6.Size = new System.Drawing.Size(593, 385);
            b6.TabIndex = 5;
            b6.Text = "3";
            b6.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Dock = DockStyle.Fill;
            groupBox7.Location = new System.Drawing.Point(3, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(587, 379);
            groupBox7.TabIndex = 137;
            groupBox7.TabStop = false;
            groupBox7.Text = "分割画面設定";
            // 
            // b9
            // 
            b9.Controls.Add(groupBox14);
            b9.Location = new System.Drawing.Point(4, 24);
            b9.Name = "b9";
            b9.Padding = new Padding(3);
            b9.Size = new System.Drawing.Size(593, 385);
            b9.TabIndex = 6;
            b9.Text = "4";
            b9.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            groupBox14.Dock = DockStyle.Fill;
            groupBox14.Location = new System.Drawing.Point(3, 3);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(587, 379);
            groupBox14.TabIndex = 136;
            groupBox14.TabStop = false;
            groupBox14.Text = "分割画面設定";
            // 
            // b12
            // 
            b12.Controls.Add(groupBox15);
            b12.Location = new System.Drawing.Point(4, 24);
            b12.Name = "b12";
            b12.Padding = new Padding(3);
            b12.Size = new System.Drawing.Size(593, 385);
            b12.TabIndex = 7;
            b12.Text = "5";
            b12.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            groupBox15.Dock = DockStyle.Fill;
            groupBox15.Location = new System.Drawing.Point(3, 3);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(587, 379);
            groupBox15.TabIndex = 142;
            groupBox15.TabStop = false;
            groupBox15.Text = "分割画面設定";
            // 
            // b16
            // 
            b16.Controls.Add(groupBox16);
            b16.Location = new System.Drawing.Point(4, 24);
            b16.Name = "b16";
            b16.Padding = new Padding(3);
            b16.Size = new System.Drawing.Size(593, 385);
            b16.TabIndex = 8;
            b16.Text = "6";
            b16.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(label6);
            groupBox16.Controls.Add(comboBox73);
            groupBox16.Controls.Add(comboBox58);
            groupBox16.Controls.Add(comboBox69);
            groupBox16.Controls.Add(comboBox59);
            groupBox16.Controls.Add(comboBox72);
            groupBox16.Controls.Add(comboBox60);
            groupBox16.Controls.Add(comboBox68);
            groupBox16.Controls.Add(comboBox61);
            groupBox16.Controls.Add(comboBox67);
            groupBox16.Controls.Add(comboBox62);
            groupBox16.Controls.Add(comboBox66);
            groupBox16.Controls.Add(comboBox70);
            groupBox16.Controls.Add(comboBox65);
            groupBox16.Controls.Add(comboBox63);
            groupBox16.Controls.Add(comboBox64);
            groupBox16.Controls.Add(comboBox71);
            groupBox16.Location = new System.Drawing.Point(3, 3);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(253, 199);
            groupBox16.TabIndex = 133;
            groupBox16.TabStop = false;
            groupBox16.Text = "分割画面設定";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label6.Location = new System.Drawing.Point(17, 23);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(54, 15);
            label6.TabIndex = 132;
            label6.Text = "16画面 :";
            // 
            // comboBox73
            // 
            comboBox73.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox73.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox73.FormattingEnabled = true;
            comboBox73.Location = new System.Drawing.Point(169, 135);
            comboBox73.Margin = new Padding(3, 4, 3, 4);
            comboBox73.Name = "comboBox73";
            comboBox73.Size = new System.Drawing.Size(47, 29);
            comboBox73.TabIndex = 128;
            // 
            // comboBox58
            // 
            comboBox58.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox58.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox58.FormattingEnabled = true;
            comboBox58.Location = new System.Drawing.Point(119, 42);
            comboBox58.Margin = new Padding(3, 4, 3, 4);
            comboBox58.Name = "comboBox58";
            comboBox58.Size = new System.Drawing.Size(47, 29);
            comboBox58.TabIndex = 119;
            // 
            // comboBox69
            // 
            comboBox69.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox69.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox69.FormattingEnabled = true;
            comboBox69.Location = new System.Drawing.Point(169, 104);
            comboBox69.Margin = new Padding(3, 4, 3, 4);
            comboBox69.Name = "comboBox69";
            comboBox69.Size = new System.Drawing.Size(47, 29);
            comboBox69.TabIndex = 130;
            // 
            // comboBox59
            // 
            comboBox59.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox59.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox59.FormattingEnabled = true;
            comboBox59.Location = new System.Drawing.Point(169, 42);
            comboBox59.Margin = new Padding(3, 4, 3, 4);
            comboBox59.Name = "comboBox59";
            comboBox59.Size = new System.Drawing.Size(47, 29);
            comboBox59.TabIndex = 118;
            // 
            // comboBox72
            // 
            comboBox72.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox72.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox72.FormattingEnabled = true;
            comboBox72.Location = new System.Drawing.Point(119, 135);
            comboBox72.Margin = new Padding(3, 4, 3, 4);
            comboBox72.Name = "comboBox72";
            comboBox72.Size = new System.Drawing.Size(47, 29);
            comboBox72.TabIndex = 129;
            // 
            // comboBox60
            // 
            comboBox60.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox60.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox60.FormattingEnabled = true;
            comboBox60.Location = new System.Drawing.Point(69, 42);
            comboBox60.Margin = new Padding(3, 4, 3, 4);
            comboBox60.Name = "comboBox60";
            comboBox60.Size = new System.Drawing.Size(47, 29);
            comboBox60.TabIndex = 117;
            // 
            // comboBox68
            // 
            comboBox68.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox68.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox68.FormattingEnabled = true;
            comboBox68.Location = new System.Drawing.Point(119, 104);
            comboBox68.Margin = new Padding(3, 4, 3, 4);
            comboBox68.Name = "comboBox68";
            comboBox68.Size = new System.Drawing.Size(47, 29);
            comboBox68.TabIndex = 131;
            // 
            // comboBox61
            // 
            comboBox61.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox61.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox61.FormattingEnabled = true;
            comboBox61.Location = new System.Drawing.Point(19, 42);
            comboBox61.Margin = new Padding(3, 4, 3, 4);
            comboBox61.Name = "comboBox61";
            comboBox61.Size = new System.Drawing.Size(47, 29);
            comboBox61.TabIndex = 116;
            // 
            // comboBox67
            // 
            comboBox67.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox67.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox67.FormattingEnabled = true;
            comboBox67.Location = new System.Drawing.Point(19, 73);
            comboBox67.Margin = new Padding(3, 4, 3, 4);
            comboBox67.Name = "comboBox67";
            comboBox67.Size = new System.Drawing.Size(47, 29);
            comboBox67.TabIndex = 120;
            // 
            // comboBox62
            // 
            comboBox62.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox62.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox62.FormattingEnabled = true;
            comboBox62.Location = new System.Drawing.Point(19, 104);
            comboBox62.Margin = new Padding(3, 4, 3, 4);
            comboBox62.Name = "comboBox62";
            comboBox62.Size = new System.Drawing.Size(47, 29);
            comboBox62.TabIndex = 125;
            // 
            // comboBox66
            // 
            comboBox66.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox66.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox66.FormattingEnabled = true;
            comboBox66.Location = new System.Drawing.Point(69, 73);
            comboBox66.Margin = new Padding(3, 4, 3, 4);
            comboBox66.Name = "comboBox66";
            comboBox66.Size = new System.Drawing.Size(47, 29);
            comboBox66.TabIndex = 121;
            // 
            // comboBox70
            // 
            comboBox70.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox70.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox70.FormattingEnabled = true;
            comboBox70.Location = new System.Drawing.Point(19, 135);
            comboBox70.Margin = new Padding(3, 4, 3, 4);
            comboBox70.Name = "comboBox70";
            comboBox70.Size = new System.Drawing.Size(47, 29);
            comboBox70.TabIndex = 124;
            // 
            // comboBox65
            // 
            comboBox65.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox65.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox65.FormattingEnabled = true;
            comboBox65.Location = new System.Drawing.Point(169, 73);
            comboBox65.Margin = new Padding(3, 4, 3, 4);
            comboBox65.Name = "comboBox65";
            comboBox65.Size = new System.Drawing.Size(47, 29);
            comboBox65.TabIndex = 122;
            // 
            // comboBox63
            // 
            comboBox63.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox63.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox63.FormattingEnabled = true;
            comboBox63.Location = new System.Drawing.Point(69, 104);
            comboBox63.Margin = new Padding(3, 4, 3, 4);
            comboBox63.Name = "comboBox63";
            comboBox63.Size = new System.Drawing.Size(47, 29);
            comboBox63.TabIndex = 127;
            // 
            // comboBox64
            // 
            comboBox64.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox64.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox64.FormattingEnabled = true;
            comboBox64.Location = new System.Drawing.Point(119, 73);
            comboBox64.Margin = new Padding(3, 4, 3, 4);
            comboBox64.Name = "comboBox64";
            comboBox64.Size = new System.Drawing.Size(47, 29);
            comboBox64.TabIndex = 123;
            // 
            // comboBox71
            // 
            comboBox71.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox71.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            comboBox71.FormattingEnabled = true;
            comboBox71.Location = new System.Drawing.Point(69, 135);
            comboBox71.Margin = new Padding(3, 4, 3, 4);
            comboBox71.Name = "comboBox71";
            comboBox71.Size = new System.Drawing.Size(47, 29);
            comboBox71.TabIndex = 126;
            // 
            // startpage
            // 
            startpage.Controls.Add(groupBox2);
            startpage.Location = new System.Drawing.Point(4, 24);
            startpage.Margin = new Padding(3, 4, 3, 4);
            startpage.Name = "startpage";
            startpage.Padding = new Padding(3, 4, 3, 4);
            startpage.Size = new System.Drawing.Size(593, 385);
            startpage.TabIndex = 1;
            startpage.Text = "7";
            startpage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.SystemColors.Window;
            groupBox2.Controls.Add(iv);
            groupBox2.Location = new System.Drawing.Point(3, 4);
            groupBox2.Margin = new Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(3, 4, 3, 4);
            groupBox2.Size = new System.Drawing.Size(159, 91);
            groupBox2.TabIndex = 287;
            groupBox2.TabStop = false;
            groupBox2.Text = "起動時画面";
            // 
            // iv
            // 
            iv.DropDownStyle = ComboBoxStyle.DropDownList;
            iv.FormattingEnabled = true;
            iv.Location = new System.Drawing.Point(29, 22);
            iv.Margin = new Padding(3, 4, 3, 4);
            iv.Name = "iv";
            iv.Size = new System.Drawing.Size(102, 20);
            iv.TabIndex = 0;
            // 
            // fontsize
            // 
            fontsize.Controls.Add(groupBox4);
            fontsize.Location = new System.Drawing.Point(4, 24);
            fontsize.Name = "fontsize";
            fontsize.Padding = new Padding(3);
            fontsize.Size = new System.Drawing.Size(593, 385);
            fontsize.TabIndex = 11;
            fontsize.Text = "8";
            fontsize.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.SystemColors.Window;
            groupBox4.Controls.Add(fs);
            groupBox4.Location = new System.Drawing.Point(3, 3);
            groupBox4.Margin = new Padding(3, 4, 3, 4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(3, 4, 3, 4);
            groupBox4.Size = new System.Drawing.Size(167, 68);
            groupBox4.TabIndex = 290;
            groupBox4.TabStop = false;
            groupBox4.Text = "表示フォントサイズ";
            // 
            // fs
            // 
            fs.DropDownStyle = ComboBoxStyle.DropDownList;
            fs.FormattingEnabled = true;
            fs.Location = new System.Drawing.Point(29, 22);
            fs.Margin = new Padding(3, 4, 3, 4);
            fs.Name = "fs";
            fs.Size = new System.Drawing.Size(102, 20);
            fs.TabIndex = 0;
            // 
            // wide
            // 
            wide.Controls.Add(groupBox11);
            wide.Location = new System.Drawing.Point(4, 24);
            wide.Name = "wide";
            wide.Padding = new Padding(3);
            wide.Size = new System.Drawing.Size(593, 385);
            wide.TabIndex = 12;
            wide.Text = "9";
            wide.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            groupBox11.BackColor = System.Drawing.SystemColors.Window;
            groupBox11.Controls.Add(wv);
            groupBox11.Location = new System.Drawing.Point(3, 3);
            groupBox11.Margin = new Padding(3, 4, 3, 4);
            groupBox11.Name = "groupBox11";
            groupBox11.Padding = new Padding(3, 4, 3, 4);
            groupBox11.Size = new System.Drawing.Size(167, 69);
            groupBox11.TabIndex = 292;
            groupBox11.TabStop = false;
            groupBox11.Text = "ワイド表示";
            // 
            // wv
            // 
            wv.DropDownStyle = ComboBoxStyle.DropDownList;
            wv.FormattingEnabled = true;
            wv.Location = new System.Drawing.Point(29, 22);
            wv.Margin = new Padding(3, 4, 3, 4);
            wv.Name = "wv";
            wv.Size = new System.Drawing.Size(102, 20);
            wv.TabIndex = 245;
            // 
            // border
            // 
            border.Controls.Add(groupBox3);
            border.Location = new System.Drawing.Point(4, 24);
            border.Name = "border";
            border.Padding = new Padding(3);
            border.Size = new System.Drawing.Size(593, 385);
            border.TabIndex = 13;
            border.Text = "10";
            border.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = System.Drawing.SystemColors.Window;
            groupBox3.Controls.Add(bo);
            groupBox3.Location = new System.Drawing.Point(3, 3);
            groupBox3.Margin = new Padding(3, 4, 3, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(3, 4, 3, 4);
            groupBox3.Size = new System.Drawing.Size(163, 66);
            groupBox3.TabIndex = 289;
            groupBox3.TabStop = false;
            groupBox3.Text = "カメラ枠ボーダー";
            // 
            // bo
            // 
            bo.DropDownStyle = ComboBoxStyle.DropDownList;
            bo.FormattingEnabled = true;
            bo.Location = new System.Drawing.Point(29, 22);
            bo.Margin = new Padding(3, 4, 3, 4);
            bo.Name = "bo";
            bo.Size = new System.Drawing.Size(102, 20);
            bo.TabIndex = 0;
            // 
            // douki
            // 
            douki.Controls.Add(groupBox5);
            douki.Location = new System.Drawing.Point(4, 24);
            douki.Name = "douki";
            douki.Padding = new Padding(3);
            douki.Size = new System.Drawing.Size(593, 385);
            douki.TabIndex = 14;
            douki.Text = "11";
            douki.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = System.Drawing.SystemColors.Window;
            groupBox5.Controls.Add(vs);
            groupBox5.Location = new System.Drawing.Point(3, 3);
            groupBox5.Margin = new Padding(3, 4, 3, 4);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(3, 4, 3, 4);
            groupBox5.Size = new System.Drawing.Size(170, 81);
            groupBox5.TabIndex = 291;
            groupBox5.TabStop = false;
            groupBox5.Text = "単画面垂直同期設定";
            // 
            // vs
            // 
            vs.DropDownStyle = ComboBoxStyle.DropDownList;
            vs.FormattingEnabled = true;
            vs.Location = new System.Drawing.Point(29, 22);
            vs.Margin = new Padding(3, 4, 3, 4);
            vs.Name = "vs";
            vs.Size = new System.Drawing.Size(102, 20);
            vs.TabIndex = 0;
            // 
            // network
            // 
            network.Controls.Add(groupBox17);
            network.Location = new System.Drawing.Point(4, 24);
            network.Margin = new Padding(3, 4, 3, 4);
            network.Name = "network";
            network.Padding = new Padding(3, 4, 3, 4);
            network.Size = new System.Drawing.Size(593, 385);
            network.TabIndex = 2;
            network.Text = "12";
            network.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(groupBox12);
            groupBox17.Controls.Add(chkDHCP);
            groupBox17.Controls.Add(lbMac);
            groupBox17.Controls.Add(btnIpGet);
            groupBox17.Controls.Add(btnIpSet);
            groupBox17.Controls.Add(ipa4);
            groupBox17.Controls.Add(ipa3);
            groupBox17.Controls.Add(ipa2);
            groupBox17.Controls.Add(ipa1);
            groupBox17.Controls.Add(label8);
            groupBox17.Controls.Add(label40);
            groupBox17.Controls.Add(label43);
            groupBox17.Controls.Add(label42);
            groupBox17.Controls.Add(label41);
            groupBox17.Dock = DockStyle.Fill;
            groupBox17.Location = new System.Drawing.Point(3, 4);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(587, 377);
            groupBox17.TabIndex = 311;
            groupBox17.TabStop = false;
            groupBox17.Text = "ネットワーク設定";
            // 
            // groupBox12
            // 
            groupBox12.BackColor = System.Drawing.SystemColors.Window;
            groupBox12.Controls.Add(sl);
            groupBox12.Location = new System.Drawing.Point(266, 28);
            groupBox12.Margin = new Padding(3, 4, 3, 4);
            groupBox12.Name = "groupBox12";
            groupBox12.Padding = new Padding(3, 4, 3, 4);
            groupBox12.Size = new System.Drawing.Size(160, 60);
            groupBox12.TabIndex = 310;
            groupBox12.TabStop = false;
            groupBox12.Text = "スレーブNo.";
            // 
            // sl
            // 
            sl.DropDownStyle = ComboBoxStyle.DropDownList;
            sl.FormattingEnabled = true;
            sl.Location = new System.Drawing.Point(29, 22);
            sl.Margin = new Padding(3, 4, 3, 4);
            sl.Name = "sl";
            sl.Size = new System.Drawing.Size(102, 20);
            sl.TabIndex = 245;
            // 
            // chkDHCP
            // 
            chkDHCP.AutoSize = true;
            chkDHCP.Location = new System.Drawing.Point(155, 24);
            chkDHCP.Margin = new Padding(3, 4, 3, 4);
            chkDHCP.Name = "chkDHCP";
            chkDHCP.Size = new System.Drawing.Size(55, 16);
            chkDHCP.TabIndex = 309;
            chkDHCP.Text = "DHCP";
            chkDHCP.UseVisualStyleBackColor = true;
            // 
            // lbMac
            // 
            lbMac.BorderStyle = BorderStyle.FixedSingle;
            lbMac.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lbMac.Location = new System.Drawing.Point(265, 113);
            lbMac.Name = "lbMac";
            lbMac.Size = new System.Drawing.Size(162, 27);
            lbMac.TabIndex = 308;
            lbMac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIpGet
            // 
            btnIpGet.Location = new System.Drawing.Point(250, 160);
            btnIpGet.Margin = new Padding(3, 4, 3, 4);
            btnIpGet.Name = "btnIpGet";
            btnIpGet.Size = new System.Drawing.Size(80, 26);
            btnIpGet.TabIndex = 301;
            btnIpGet.Text = "設定取得";
            btnIpGet.UseVisualStyleBackColor = true;
            // 
            // btnIpSet
            // 
            btnIpSet.Location = new System.Drawing.Point(332, 160);
            btnIpSet.Margin = new Padding(3, 4, 3, 4);
            btnIpSet.Name = "btnIpSet";
            btnIpSet.Size = new System.Drawing.Size(80, 26);
            btnIpSet.TabIndex = 302;
            btnIpSet.Text = "設定適用";
            btnIpSet.UseVisualStyleBackColor = true;
            // 
            // ipa4
            // 
            ipa4.Location = new System.Drawing.Point(55, 177);
            ipa4.Margin = new Padding(3, 4, 3, 4);
            ipa4.Name = "ipa4";
            ipa4.Size = new System.Drawing.Size(161, 19);
            ipa4.TabIndex = 300;
            // 
            // ipa3
            // 
            ipa3.Location = new System.Drawing.Point(55, 133);
            ipa3.Margin = new Padding(3, 4, 3, 4);
            ipa3.Name = "ipa3";
            ipa3.Size = new System.Drawing.Size(161, 19);
            ipa3.TabIndex = 299;
            // 
            // ipa2
            // 
            ipa2.Location = new System.Drawing.Point(55, 89);
            ipa2.Margin = new Padding(3, 4, 3, 4);
            ipa2.Name = "ipa2";
            ipa2.Size = new System.Drawing.Size(161, 19);
            ipa2.TabIndex = 298;
            // 
            // ipa1
            // 
            ipa1.Location = new System.Drawing.Point(55, 47);
            ipa1.Margin = new Padding(3, 4, 3, 4);
            ipa1.Name = "ipa1";
            ipa1.Size = new System.Drawing.Size(161, 19);
            ipa1.TabIndex = 297;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(53, 28);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(57, 12);
            label8.TabIndex = 303;
            label8.Text = "IPアドレス :";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(53, 72);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(81, 12);
            label40.TabIndex = 304;
            label40.Text = "サブネットマスク :";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(263, 97);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(72, 12);
            label43.TabIndex = 305;
            label43.Text = "MACアドレス :";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(53, 160);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(78, 12);
            label42.TabIndex = 306;
            label42.Text = "ＤＮＳサーバー :";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(53, 116);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(64, 12);
            label41.TabIndex = 307;
            label41.Text = "ゲートウェイ :";
            // 
            // clock
            // 
            clock.Controls.Add(groupBox18);
            clock.Location = new System.Drawing.Point(4, 24);
            clock.Margin = new Padding(3, 4, 3, 4);
            clock.Name = "clock";
            clock.Padding = new Padding(3, 4, 3, 4);
            clock.Size = new System.Drawing.Size(593, 385);
            clock.TabIndex = 0;
            clock.Text = "13";
            clock.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(label51);
            groupBox18.Controls.Add(label50);
            groupBox18.Controls.Add(label54);
            groupBox18.Controls.Add(label53);
            groupBox18.Controls.Add(label52);
            groupBox18.Controls.Add(label49);
            groupBox18.Controls.Add(btnSync);
            groupBox18.Controls.Add(calSec);
            groupBox18.Controls.Add(calMin);
            groupBox18.Controls.Add(calHour);
            groupBox18.Controls.Add(calDay);
            groupBox18.Controls.Add(calMonth);
            groupBox18.Controls.Add(calyear);
            groupBox18.Controls.Add(label9);
            groupBox18.Controls.Add(btnCalGet);
            groupBox18.Controls.Add(btnCalSet);
            groupBox18.Controls.Add(tn);
            groupBox18.Controls.Add(label37);
            groupBox18.Controls.Add(label39);
            groupBox18.Controls.Add(label38);
            groupBox18.Controls.Add(label36);
            groupBox18.Controls.Add(tf);
            groupBox18.Controls.Add(tv);
            groupBox18.Controls.Add(ts);
            groupBox18.Dock = DockStyle.Fill;
            groupBox18.Location = new System.Drawing.Point(3, 4);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(587, 377);
            groupBox18.TabIndex = 57;
            groupBox18.TabStop = false;
            groupBox18.Text = "時刻設定";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(467, 62);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(19, 12);
            label51.TabIndex = 56;
            label51.Text = "日:";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(395, 62);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(19, 12);
            label50.TabIndex = 55;
            label50.Text = "月:";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(467, 93);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(19, 12);
            label54.TabIndex = 54;
            label54.Text = "秒:";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(396, 93);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(19, 12);
            label53.TabIndex = 53;
            label53.Text = "分:";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(300, 93);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(19, 12);
            label52.TabIndex = 52;
            label52.Text = "時:";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(300, 62);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(19, 12);
            label49.TabIndex = 51;
            label49.Text = "年:";
            // 
            // btnSync
            // 
            btnSync.Location = new System.Drawing.Point(222, 56);
            btnSync.Margin = new Padding(3, 4, 3, 4);
            btnSync.Name = "btnSync";
            btnSync.Size = new System.Drawing.Size(73, 26);
            btnSync.TabIndex = 50;
            btnSync.Text = "同期";
            btnSync.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnSync.UseVisualStyleBackColor = true;
            // 
            // calSec
            // 
            calSec.DropDownStyle = ComboBoxStyle.DropDownList;
            calSec.FormattingEnabled = true;
            calSec.Location = new System.Drawing.Point(494, 88);
            calSec.Margin = new Padding(3, 4, 3, 4);
            calSec.Name = "calSec";
            calSec.Size = new System.Drawing.Size(42, 20);
            calSec.TabIndex = 48;
            // 
            // calMin
            // 
            calMin.DropDownStyle = ComboBoxStyle.DropDownList;
            calMin.FormattingEnabled = true;
            calMin.Location = new System.Drawing.Point(423, 88);
            calMin.Margin = new Padding(3, 4, 3, 4);
            calMin.Name = "calMin";
            calMin.Size = new System.Drawing.Size(42, 20);
            calMin.TabIndex = 47;
            // 
            // calHour
            // 
            calHour.DropDownStyle = ComboBoxStyle.DropDownList;
            calHour.FormattingEnabled = true;
            calHour.Location = new System.Drawing.Point(328, 88);
            calHour.Margin = new Padding(3, 4, 3, 4);
            calHour.Name = "calHour";
            calHour.Size = new System.Drawing.Size(63, 20);
            calHour.TabIndex = 46;
            // 
            // calDay
            // 
            calDay.DropDownStyle = ComboBoxStyle.DropDownList;
            calDay.FormattingEnabled = true;
            calDay.Location = new System.Drawing.Point(494, 56);
            calDay.Margin = new Padding(3, 4, 3, 4);
            calDay.Name = "calDay";
            calDay.Size = new System.Drawing.Size(42, 20);
            calDay.TabIndex = 49;
            // 
            // calMonth
            // 
            calMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            calMonth.FormattingEnabled = true;
            calMonth.Location = new System.Drawing.Point(423, 56);
            calMonth.Margin = new Padding(3, 4, 3, 4);
            calMonth.Name = "calMonth";
            calMonth.Size = new System.Drawing.Size(42, 20);
            calMonth.TabIndex = 45;
            // 
            // calyear
            // 
            calyear.DropDownStyle = ComboBoxStyle.DropDownList;
            calyear.FormattingEnabled = true;
            calyear.Location = new System.Drawing.Point(328, 56);
            calyear.Margin = new Padding(3, 4, 3, 4);
            calyear.Name = "calyear";
            calyear.Size = new System.Drawing.Size(63, 20);
            calyear.TabIndex = 44;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(326, 26);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(59, 12);
            label9.TabIndex = 43;
            label9.Text = "手動設定 :";
            // 
            // btnCalGet
            // 
            btnCalGet.Location = new System.Drawing.Point(397, 23);
            btnCalGet.Margin = new Padding(3, 4, 3, 4);
            btnCalGet.Name = "btnCalGet";
            btnCalGet.Size = new System.Drawing.Size(66, 25);
            btnCalGet.TabIndex = 42;
            btnCalGet.Text = "取得";
            btnCalGet.UseVisualStyleBackColor = true;
            // 
            // btnCalSet
            // 
            btnCalSet.Location = new System.Drawing.Point(469, 23);
            btnCalSet.Margin = new Padding(3, 4, 3, 4);
            btnCalSet.Name = "btnCalSet";
            btnCalSet.Size = new System.Drawing.Size(66, 25);
            btnCalSet.TabIndex = 41;
            btnCalSet.Text = "設定";
            btnCalSet.UseVisualStyleBackColor = true;
            // 
            // tn
            // 
            tn.Location = new System.Drawing.Point(95, 57);
            tn.Margin = new Padding(3, 4, 3, 4);
            tn.Name = "tn";
            tn.Size = new System.Drawing.Size(123, 19);
            tn.TabIndex = 39;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(3, 61);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(73, 12);
            label37.TabIndex = 37;
            label37.Text = "NTPサーバー :";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(17, 93);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(61, 12);
            label39.TabIndex = 36;
            label39.Text = "フォーマット :";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(177, 28);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(35, 12);
            label38.TabIndex = 35;
            label38.Text = "表示 :";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(47, 28);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(35, 12);
            label36.TabIndex = 34;
            label36.Text = "設定 :";
            // 
            // tf
            // 
            tf.FormattingEnabled = true;
            tf.Location = new System.Drawing.Point(95, 88);
            tf.Margin = new Padding(3, 4, 3, 4);
            tf.Name = "tf";
            tf.Size = new System.Drawing.Size(200, 20);
            tf.TabIndex = 40;
            // 
            // tv
            // 
            tv.DropDownStyle = ComboBoxStyle.DropDownList;
            tv.FormattingEnabled = true;
            tv.Location = new System.Drawing.Point(225, 23);
            tv.Margin = new Padding(3, 4, 3, 4);
            tv.Name = "tv";
            tv.Size = new System.Drawing.Size(70, 20);
            tv.TabIndex = 38;
            // 
            // ts
            // 
            ts.DropDownStyle = ComboBoxStyle.DropDownList;
            ts.FormattingEnabled = true;
            ts.Location = new System.Drawing.Point(95, 23);
            ts.Margin = new Padding(3, 4, 3, 4);
            ts.Name = "ts";
            ts.Size = new System.Drawing.Size(70, 20);
            ts.TabIndex = 33;
            // 
            // titlepos
            // 
            titlepos.Controls.Add(groupBox9);
            titlepos.Location = new System.Drawing.Point(4, 24);
            titlepos.Margin = new Padding(3, 4, 3, 4);
            titlepos.Name = "titlepos";
            titlepos.Padding = new Padding(3, 4, 3, 4);
            titlepos.Size = new System.Drawing.Size(593, 385);
            titlepos.TabIndex = 3;
            titlepos.Text = "14";
            titlepos.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(button1);
            groupBox9.Controls.Add(btnSetTp);
            groupBox9.Controls.Add(btnLdown);
            groupBox9.Controls.Add(btnDown);
            groupBox9.Controls.Add(btnRdown);
            groupBox9.Controls.Add(btnRight);
            groupBox9.Controls.Add(btnLeft);
            groupBox9.Controls.Add(btnLup);
            groupBox9.Controls.Add(btnRup);
            groupBox9.Controls.Add(btnUp);
            groupBox9.Controls.Add(picTextPos);
            groupBox9.Dock = DockStyle.Fill;
            groupBox9.FlatStyle = FlatStyle.Flat;
            groupBox9.Location = new System.Drawing.Point(3, 4);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(587, 377);
            groupBox9.TabIndex = 0;
            groupBox9.TabStop = false;
            groupBox9.Text = "名称位置";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(351, 19);
            button1.Margin = new Padding(3, 4, 3, 4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(117, 31);
            button1.TabIndex = 27;
            button1.Text = "POSリセット";
            button1.UseVisualStyleBackColor = true;
            // 
            // btnSetTp
            // 
            btnSetTp.Location = new System.Drawing.Point(351, 182);
            btnSetTp.Margin = new Padding(3, 4, 3, 4);
            btnSetTp.Name = "btnSetTp";
            btnSetTp.Size = new System.Drawing.Size(117, 31);
            btnSetTp.TabIndex = 26;
            btnSetTp.Text = "ＯＫ";
            btnSetTp.UseVisualStyleBackColor = true;
            // 
            // btnLdown
            // 
            btnLdown.Location = new System.Drawing.Point(351, 136);
            btnLdown.Margin = new Padding(3, 4, 3, 4);
            btnLdown.Name = "btnLdown";
            btnLdown.Size = new System.Drawing.Size(36, 36);
            btnLdown.TabIndex = 21;
            btnLdown.Text = "／";
            btnLdown.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            btnDown.Location = new System.Drawing.Point(391, 136);
            btnDown.Margin = new Padding(3, 4, 3, 4);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(36, 36);
            btnDown.TabIndex = 22;
            btnDown.Text = "↓";
            btnDown.UseVisualStyleBackColor = true;
            // 
            // btnRdown
            // 
            btnRdown.Location = new System.Drawing.Point(432, 136);
            btnRdown.Margin = new Padding(3, 4, 3, 4);
            btnRdown.Name = "btnRdown";
            btnRdown.Size = new System.Drawing.Size(36, 36);
            btnRdown.TabIndex = 23;
            btnRdown.Text = "＼";
            btnRdown.UseVisualStyleBackColor = true;
            // 
            // btnRight
            // 
            btnRight.Location = new System.Drawing.Point(432, 97);
            btnRight.Margin = new Padding(3, 4, 3, 4);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(36, 36);
            btnRight.TabIndex = 24;
            btnRight.Text = "→";
            btnRight.UseVisualStyleBackColor = true;
            // 
            // btnLeft
            // 
            btnLeft.Location = new System.Drawing.Point(351, 97);
            btnLeft.Margin = new Padding(3, 4, 3, 4);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(36, 36);
            btnLeft.TabIndex = 25;
            btnLeft.Text = "←";
            btnLeft.UseVisualStyleBackColor = true;
            // 
            // btnLup
            // 
            btnLup.Location = new System.Drawing.Point(351, 58);
            btnLup.Margin = new Padding(3, 4, 3, 4);
            btnLup.Name = "btnLup";
            btnLup.Size = new System.Drawing.Size(36, 36);
            btnLup.TabIndex = 18;
            btnLup.Text = "＼";
            btnLup.UseVisualStyleBackColor = true;
            // 
            // btnRup
            // 
            btnRup.Location = new System.Drawing.Point(432, 58);
            btnRup.Margin = new Padding(3, 4, 3, 4);
            btnRup.Name = "btnRup";
            btnRup.Size = new System.Drawing.Size(36, 36);
            btnRup.TabIndex = 19;
            btnRup.Text = "／";
            btnRup.UseVisualStyleBackColor = true;
            // 
            // btnUp
            // 
            btnUp.Location = new System.Drawing.Point(391, 58);
            btnUp.Margin = new Padding(3, 4, 3, 4);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(36, 36);
            btnUp.TabIndex = 20;
            btnUp.Text = "↑";
            btnUp.UseVisualStyleBackColor = true;
            // 
            // picTextPos
            // 
            picTextPos.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            picTextPos.Location = new System.Drawing.Point(5, 19);
            picTextPos.Margin = new Padding(3, 4, 3, 4);
            picTextPos.Name = "picTextPos";
            picTextPos.Size = new System.Drawing.Size(336, 194);
            picTextPos.TabIndex = 17;
            picTextPos.TabStop = false;
            // 
            // title
            // 
            title.Controls.Add(groupBox13);
            title.Location = new System.Drawing.Point(4, 24);
            title.Name = "title";
            title.Padding = new Padding(3);
            title.Size = new System.Drawing.Size(593, 385);
            title.TabIndex = 10;
            title.Text = "15";
            title.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            groupBox13.BackColor = System.Drawing.SystemColors.Window;
            groupBox13.Controls.Add(label44);
            groupBox13.Controls.Add(label10);
            groupBox13.Controls.Add(label14);
            groupBox13.Controls.Add(label13);
            groupBox13.Controls.Add(comboBox75);
            groupBox13.Controls.Add(label11);
            groupBox13.Controls.Add(comboBox74);
            groupBox13.Controls.Add(label12);
            groupBox13.Controls.Add(set4);
            groupBox13.Controls.Add(set3);
            groupBox13.Controls.Add(set2);
            groupBox13.Controls.Add(set1);
            groupBox13.Dock = DockStyle.Fill;
            groupBox13.Location = new System.Drawing.Point(3, 3);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(587, 379);
            groupBox13.TabIndex = 273;
            groupBox13.TabStop = false;
            groupBox13.Text = "カメラ名称表示";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(24, 176);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(47, 12);
            label44.TabIndex = 115;
            label44.Text = "16画面 :";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(24, 147);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(47, 12);
            label10.TabIndex = 115;
            label10.Text = "12画面 :";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(26, 118);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(43, 12);
            label14.TabIndex = 115;
            label14.Text = "９画面 :";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(26, 89);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(43, 12);
            label13.TabIndex = 115;
            label13.Text = "６画面 :";
            // 
            // comboBox75
            // 
            comboBox75.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox75.FormattingEnabled = true;
            comboBox75.Location = new System.Drawing.Point(81, 172);
            comboBox75.Name = "comboBox75";
            comboBox75.Size = new System.Drawing.Size(82, 20);
            comboBox75.TabIndex = 3;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(26, 60);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(43, 12);
            label11.TabIndex = 115;
            label11.Text = "４画面 :";
            // 
            // comboBox74
            // 
            comboBox74.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox74.FormattingEnabled = true;
            comboBox74.Location = new System.Drawing.Point(81, 143);
            comboBox74.Name = "comboBox74";
            comboBox74.Size = new System.Drawing.Size(82, 20);
            comboBox74.TabIndex = 3;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(26, 31);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(47, 12);
            label12.TabIndex = 115;
            label12.Text = "単画面 :";
            // 
            // set4
            // 
            set4.DropDownStyle = ComboBoxStyle.DropDownList;
            set4.FormattingEnabled = true;
            set4.Location = new System.Drawing.Point(81, 114);
            set4.Name = "set4";
            set4.Size = new System.Drawing.Size(82, 20);
            set4.TabIndex = 3;
            // 
            // set3
            // 
            set3.DropDownStyle = ComboBoxStyle.DropDownList;
            set3.FormattingEnabled = true;
            set3.Location = new System.Drawing.Point(81, 85);
            set3.Name = "set3";
            set3.Size = new System.Drawing.Size(82, 20);
            set3.TabIndex = 2;
            // 
            // set2
            // 
            set2.DropDownStyle = ComboBoxStyle.DropDownList;
            set2.FormattingEnabled = true;
            set2.Location = new System.Drawing.Point(81, 56);
            set2.Name = "set2";
            set2.Size = new System.Drawing.Size(82, 20);
            set2.TabIndex = 1;
            // 
            // set1
            // 
            set1.DropDownStyle = ComboBoxStyle.DropDownList;
            set1.FormattingEnabled = true;
            set1.Location = new System.Drawing.Point(81, 27);
            set1.Name = "set1";
            set1.Size = new System.Drawing.Size(82, 20);
            set1.TabIndex = 0;
            // 
            // frmSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(601, 413);
            Controls.Add(tabSettings);
            Name = "frmSettings";
            Text = "frmSettings";
            tabSettings.ResumeLayout(false);
            youkoso.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            b4.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            b6.ResumeLayout(false);
            b9.ResumeLayout(false);
            b12.ResumeLayout(false);
            b16.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            startpage.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            fontsize.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            wide.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            border.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            douki.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            network.ResumeLayout(false);
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            groupBox12.ResumeLayout(false);
            clock.ResumeLayout(false);
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            titlepos.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            ((ISupportInitialize)picTextPos).EndInit();
            title.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            ResumeLayout(false);
        }
    }
}
