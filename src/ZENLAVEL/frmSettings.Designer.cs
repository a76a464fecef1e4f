namespace ZENLAVEL
{
    partial class frmSettings
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WizardTabControl tabSettings;
        private System.Windows.Forms.TabPage youkoso;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage b4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox sb1_4;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox sb1_3;
        private System.Windows.Forms.ComboBox comboBox34;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox sb1_2;
        private System.Windows.Forms.ComboBox comboBox33;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox sb1_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage b6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TabPage b9;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TabPage b12;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TabPage b16;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox73;
        private System.Windows.Forms.ComboBox comboBox58;
        private System.Windows.Forms.ComboBox comboBox69;
        private System.Windows.Forms.ComboBox comboBox59;
        private System.Windows.Forms.ComboBox comboBox72;
        private System.Windows.Forms.ComboBox comboBox60;
        private System.Windows.Forms.ComboBox comboBox68;
        private System.Windows.Forms.ComboBox comboBox61;
        private System.Windows.Forms.ComboBox comboBox67;
        private System.Windows.Forms.ComboBox comboBox62;
        private System.Windows.Forms.ComboBox comboBox66;
        private System.Windows.Forms.ComboBox comboBox70;
        private System.Windows.Forms.ComboBox comboBox65;
        private System.Windows.Forms.ComboBox comboBox63;
        private System.Windows.Forms.ComboBox comboBox64;
        private System.Windows.Forms.ComboBox comboBox71;
        private System.Windows.Forms.TabPage startpage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox iv;
        private System.Windows.Forms.TabPage fontsize;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox fs;
        private System.Windows.Forms.TabPage wide;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox wv;
        private System.Windows.Forms.TabPage border;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox bo;
        private System.Windows.Forms.TabPage douki;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox vs;
        private System.Windows.Forms.TabPage network;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox sl;
        private System.Windows.Forms.CheckBox chkDHCP;
        private System.Windows.Forms.Label lbMac;
        private System.Windows.Forms.Button btnIpGet;
        private System.Windows.Forms.Button btnIpSet;
        private System.Windows.Forms.TextBox ipa4;
        private System.Windows.Forms.TextBox ipa3;
        private System.Windows.Forms.TextBox ipa2;
        private System.Windows.Forms.TextBox ipa1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage clock;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.ComboBox calSec;
        private System.Windows.Forms.ComboBox calMin;
        private System.Windows.Forms.ComboBox calHour;
        private System.Windows.Forms.ComboBox calDay;
        private System.Windows.Forms.ComboBox calMonth;
        private System.Windows.Forms.ComboBox calyear;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnCalGet;
        private System.Windows.Forms.Button btnCalSet;
        private System.Windows.Forms.TextBox tn;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox tf;
        private System.Windows.Forms.ComboBox tv;
        private System.Windows.Forms.ComboBox ts;
        private System.Windows.Forms.TabPage titlepos;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button btnSetTp;
        private System.Windows.Forms.Button btnLdown;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnRdown;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnLup;
        private System.Windows.Forms.Button btnRup;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.PictureBox picTextPos;
        private System.Windows.Forms.TabPage title;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox75;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox74;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox set4;
        private System.Windows.Forms.ComboBox set3;
        private System.Windows.Forms.ComboBox set2;
        private System.Windows.Forms.ComboBox set1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabSettings = new ZENLAVEL.WizardTabControl();
            this.youkoso = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.b4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.sb1_4 = new System.Windows.Forms.ComboBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.comboBox31 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.sb1_3 = new System.Windows.Forms.ComboBox();
            this.comboBox34 = new System.Windows.Forms.ComboBox();
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.sb1_2 = new System.Windows.Forms.ComboBox();
            this.comboBox33 = new System.Windows.Forms.ComboBox();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.sb1_1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.b6 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.b9 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.b12 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.b16 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox73 = new System.Windows.Forms.ComboBox();
            this.comboBox58 = new System.Windows.Forms.ComboBox();
            this.comboBox69 = new System.Windows.Forms.ComboBox();
            this.comboBox59 = new System.Windows.Forms.ComboBox();
            this.comboBox72 = new System.Windows.Forms.ComboBox();
            this.comboBox60 = new System.Windows.Forms.ComboBox();
            this.comboBox68 = new System.Windows.Forms.ComboBox();
            this.comboBox61 = new System.Windows.Forms.ComboBox();
            this.comboBox67 = new System.Windows.Forms.ComboBox();
            this.comboBox62 = new System.Windows.Forms.ComboBox();
            this.comboBox66 = new System.Windows.Forms.ComboBox();
            this.comboBox70 = new System.Windows.Forms.ComboBox();
            this.comboBox65 = new System.Windows.Forms.ComboBox();
            this.comboBox63 = new System.Windows.Forms.ComboBox();
            this.comboBox64 = new System.Windows.Forms.ComboBox();
            this.comboBox71 = new System.Windows.Forms.ComboBox();
            this.startpage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.iv = new System.Windows.Forms.ComboBox();
            this.fontsize = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.fs = new System.Windows.Forms.ComboBox();
            this.wide = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.wv = new System.Windows.Forms.ComboBox();
            this.border = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bo = new System.Windows.Forms.ComboBox();
            this.douki = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.vs = new System.Windows.Forms.ComboBox();
            this.network = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.sl = new System.Windows.Forms.ComboBox();
            this.chkDHCP = new System.Windows.Forms.CheckBox();
            this.lbMac = new System.Windows.Forms.Label();
            this.btnIpGet = new System.Windows.Forms.Button();
            this.btnIpSet = new System.Windows.Forms.Button();
            this.ipa4 = new System.Windows.Forms.TextBox();
            this.ipa3 = new System.Windows.Forms.TextBox();
            this.ipa2 = new System.Windows.Forms.TextBox();
            this.ipa1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.clock = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.btnSync = new System.Windows.Forms.Button();
            this.calSec = new System.Windows.Forms.ComboBox();
            this.calMin = new System.Windows.Forms.ComboBox();
            this.calHour = new System.Windows.Forms.ComboBox();
            this.calDay = new System.Windows.Forms.ComboBox();
            this.calMonth = new System.Windows.Forms.ComboBox();
            this.calyear = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCalGet = new System.Windows.Forms.Button();
            this.btnCalSet = new System.Windows.Forms.Button();
            this.tn = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tf = new System.Windows.Forms.ComboBox();
            this.tv = new System.Windows.Forms.ComboBox();
            this.ts = new System.Windows.Forms.ComboBox();
            this.titlepos = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSetTp = new System.Windows.Forms.Button();
            this.btnLdown = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnRdown = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnLup = new System.Windows.Forms.Button();
            this.btnRup = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.picTextPos = new System.Windows.Forms.PictureBox();
            this.title = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox75 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox74 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.set4 = new System.Windows.Forms.ComboBox();
            this.set3 = new System.Windows.Forms.ComboBox();
            this.set2 = new System.Windows.Forms.ComboBox();
            this.set1 = new System.Windows.Forms.ComboBox();
            this.tabSettings.SuspendLayout();
            this.youkoso.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.b4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.b6.SuspendLayout();
            this.b9.SuspendLayout();
            this.b12.SuspendLayout();
            this.b16.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.startpage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.fontsize.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.wide.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.border.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.douki.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.network.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.clock.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.titlepos.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTextPos)).BeginInit();
            this.title.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.youkoso);
            this.tabSettings.Controls.Add(this.b4);
            this.tabSettings.Controls.Add(this.b6);
            this.tabSettings.Controls.Add(this.b9);
            this.tabSettings.Controls.Add(this.b12);
            this.tabSettings.Controls.Add(this.b16);
            this.tabSettings.Controls.Add(this.startpage);
            this.tabSettings.Controls.Add(this.fontsize);
            this.tabSettings.Controls.Add(this.wide);
            this.tabSettings.Controls.Add(this.border);
            this.tabSettings.Controls.Add(this.douki);
            this.tabSettings.Controls.Add(this.network);
            this.tabSettings.Controls.Add(this.clock);
            this.tabSettings.Controls.Add(this.titlepos);
            this.tabSettings.Controls.Add(this.title);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.ItemSize = new System.Drawing.Size(25, 20);
            this.tabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(601, 413);
            this.tabSettings.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabSettings.TabIndex = 513;
            // 
            // youkoso
            // 
            this.youkoso.Controls.Add(this.groupBox1);
            this.youkoso.Location = new System.Drawing.Point(4, 24);
            this.youkoso.Name = "youkoso";
            this.youkoso.Padding = new System.Windows.Forms.Padding(3);
            this.youkoso.Size = new System.Drawing.Size(593, 385);
            this.youkoso.TabIndex = 9;
            this.youkoso.Text = "1";
            this.youkoso.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(587, 379);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画面設定";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(65, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(381, 20);
            this.label7.TabIndex = 0;
            this.label7.Text = "左の画面設定から設定したい項目のボタンを押して下さい。";
            // 
            // b4
            // 
            this.b4.Controls.Add(this.groupBox6);
            this.b4.Location = new System.Drawing.Point(4, 24);
            this.b4.Name = "b4";
            this.b4.Padding = new System.Windows.Forms.Padding(3);
            this.b4.Size = new System.Drawing.Size(593, 385);
            this.b4.TabIndex = 4;
            this.b4.Text = "2";
            this.b4.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox6.Controls.Add(this.comboBox36);
            this.groupBox6.Controls.Add(this.comboBox32);
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.sb1_4);
            this.groupBox6.Controls.Add(this.comboBox35);
            this.groupBox6.Controls.Add(this.comboBox31);
            this.groupBox6.Controls.Add(this.comboBox3);
            this.groupBox6.Controls.Add(this.sb1_3);
            this.groupBox6.Controls.Add(this.comboBox34);
            this.groupBox6.Controls.Add(this.comboBox30);
            this.groupBox6.Controls.Add(this.comboBox2);
            this.groupBox6.Controls.Add(this.sb1_2);
            this.groupBox6.Controls.Add(this.comboBox33);
            this.groupBox6.Controls.Add(this.comboBox29);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.sb1_1);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(587, 379);
            this.groupBox6.TabIndex = 268;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "分割画面設定";
            // 
            // comboBox36
            // 
            this.comboBox36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox36.FormattingEnabled = true;
            this.comboBox36.Location = new System.Drawing.Point(409, 74);
            this.comboBox36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.Size = new System.Drawing.Size(47, 20);
            this.comboBox36.TabIndex = 3;
            // 
            // comboBox32
            // 
            this.comboBox32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox32.FormattingEnabled = true;
            this.comboBox32.Location = new System.Drawing.Point(301, 74);
            this.comboBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.Size = new System.Drawing.Size(47, 20);
            this.comboBox32.TabIndex = 3;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(192, 74);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(47, 20);
            this.comboBox4.TabIndex = 3;
            // 
            // sb1_4
            // 
            this.sb1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sb1_4.FormattingEnabled = true;
            this.sb1_4.Location = new System.Drawing.Point(83, 74);
            this.sb1_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb1_4.Name = "sb1_4";
            this.sb1_4.Size = new System.Drawing.Size(47, 20);
            this.sb1_4.TabIndex = 3;
            // 
            // comboBox35
            // 
            this.comboBox35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox35.FormattingEnabled = true;
            this.comboBox35.Location = new System.Drawing.Point(357, 74);
            this.comboBox35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.Size = new System.Drawing.Size(47, 20);
            this.comboBox35.TabIndex = 2;
            // 
            // comboBox31
            // 
            this.comboBox31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox31.FormattingEnabled = true;
            this.comboBox31.Location = new System.Drawing.Point(249, 74);
            this.comboBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox31.Name = "comboBox31";
            this.comboBox31.Size = new System.Drawing.Size(47, 20);
            this.comboBox31.TabIndex = 2;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(140, 74);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(47, 20);
            this.comboBox3.TabIndex = 2;
            // 
            // sb1_3
            // 
            this.sb1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sb1_3.FormattingEnabled = true;
            this.sb1_3.Location = new System.Drawing.Point(31, 74);
            this.sb1_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb1_3.Name = "sb1_3";
            this.sb1_3.Size = new System.Drawing.Size(47, 20);
            this.sb1_3.TabIndex = 2;
            // 
            // comboBox34
            // 
            this.comboBox34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox34.FormattingEnabled = true;
            this.comboBox34.Location = new System.Drawing.Point(409, 47);
            this.comboBox34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox34.Name = "comboBox34";
            this.comboBox34.Size = new System.Drawing.Size(47, 20);
            this.comboBox34.TabIndex = 1;
            // 
            // comboBox30
            // 
            this.comboBox30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox30.FormattingEnabled = true;
            this.comboBox30.Location = new System.Drawing.Point(301, 47);
            this.comboBox30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox30.Name = "comboBox30";
            this.comboBox30.Size = new System.Drawing.Size(47, 20);
            this.comboBox30.TabIndex = 1;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(192, 47);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(47, 20);
            this.comboBox2.TabIndex = 1;
            // 
            // sb1_2
            // 
            this.sb1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sb1_2.FormattingEnabled = true;
            this.sb1_2.Location = new System.Drawing.Point(83, 47);
            this.sb1_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb1_2.Name = "sb1_2";
            this.sb1_2.Size = new System.Drawing.Size(47, 20);
            this.sb1_2.TabIndex = 1;
            // 
            // comboBox33
            // 
            this.comboBox33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox33.FormattingEnabled = true;
            this.comboBox33.Location = new System.Drawing.Point(357, 47);
            this.comboBox33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox33.Name = "comboBox33";
            this.comboBox33.Size = new System.Drawing.Size(47, 20);
            this.comboBox33.TabIndex = 0;
            // 
            // comboBox29
            // 
            this.comboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox29.FormattingEnabled = true;
            this.comboBox29.Location = new System.Drawing.Point(249, 47);
            this.comboBox29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.Size = new System.Drawing.Size(47, 20);
            this.comboBox29.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(140, 47);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(47, 20);
            this.comboBox1.TabIndex = 0;
            // 
            // sb1_1
            // 
            this.sb1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sb1_1.FormattingEnabled = true;
            this.sb1_1.Location = new System.Drawing.Point(31, 47);
            this.sb1_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb1_1.Name = "sb1_1";
            this.sb1_1.Size = new System.Drawing.Size(47, 20);
            this.sb1_1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(355, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 115;
            this.label1.Text = "４画面D :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(246, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 12);
            this.label17.TabIndex = 115;
            this.label17.Text = "４画面C :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(138, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 12);
            this.label16.TabIndex = 115;
            this.label16.Text = "４画面B :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(28, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 12);
            this.label15.TabIndex = 115;
            this.label15.Text = "４画面A :";
            // 
            // b6
            // 
            this.b6.Controls.Add(this.groupBox7);
            this.b6.Location = new System.Drawing.Point(4, 24);
            this.b6.Name = "b6";
            this.b6.Padding = new System.Windows.Forms.Padding(3);
            this.b6.Size = new System.Drawing.Size(593, 385);
            this.b6.TabIndex = 5;
            this.b6.Text = "3";
            this.b6.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(587, 379);
            this.groupBox7.TabIndex = 137;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "分割画面設定";
            // 
            // b9
            // 
            this.b9.Controls.Add(this.groupBox14);
            this.b9.Location = new System.Drawing.Point(4, 24);
            this.b9.Name = "b9";
            this.b9.Padding = new System.Windows.Forms.Padding(3);
            this.b9.Size = new System.Drawing.Size(593, 385);
            this.b9.TabIndex = 6;
            this.b9.Text = "4";
            this.b9.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(3, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(587, 379);
            this.groupBox14.TabIndex = 136;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "分割画面設定";
            // 
            // b12
            // 
            this.b12.Controls.Add(this.groupBox15);
            this.b12.Location = new System.Drawing.Point(4, 24);
            this.b12.Name = "b12";
            this.b12.Padding = new System.Windows.Forms.Padding(3);
            this.b12.Size = new System.Drawing.Size(593, 385);
            this.b12.TabIndex = 7;
            this.b12.Text = "5";
            this.b12.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Location = new System.Drawing.Point(3, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(587, 379);
            this.groupBox15.TabIndex = 142;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "分割画面設定";
            // 
            // b16
            // 
            this.b16.Controls.Add(this.groupBox16);
            this.b16.Location = new System.Drawing.Point(4, 24);
            this.b16.Name = "b16";
            this.b16.Padding = new System.Windows.Forms.Padding(3);
            this.b16.Size = new System.Drawing.Size(593, 385);
            this.b16.TabIndex = 8;
            this.b16.Text = "6";
            this.b16.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label6);
            this.groupBox16.Controls.Add(this.comboBox73);
            this.groupBox16.Controls.Add(this.comboBox58);
            this.groupBox16.Controls.Add(this.comboBox69);
            this.groupBox16.Controls.Add(this.comboBox59);
            this.groupBox16.Controls.Add(this.comboBox72);
            this.groupBox16.Controls.Add(this.comboBox60);
            this.groupBox16.Controls.Add(this.comboBox68);
            this.groupBox16.Controls.Add(this.comboBox61);
            this.groupBox16.Controls.Add(this.comboBox67);
            this.groupBox16.Controls.Add(this.comboBox62);
            this.groupBox16.Controls.Add(this.comboBox66);
            this.groupBox16.Controls.Add(this.comboBox70);
            this.groupBox16.Controls.Add(this.comboBox65);
            this.groupBox16.Controls.Add(this.comboBox63);
            this.groupBox16.Controls.Add(this.comboBox64);
            this.groupBox16.Controls.Add(this.comboBox71);
            this.groupBox16.Location = new System.Drawing.Point(3, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(253, 199);
            this.groupBox16.TabIndex = 133;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "分割画面設定";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(17, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 15);
            this.label6.TabIndex = 132;
            this.label6.Text = "16画面 :";
            // 
            // comboBox73
            // 
            this.comboBox73.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox73.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox73.FormattingEnabled = true;
            this.comboBox73.Location = new System.Drawing.Point(169, 135);
            this.comboBox73.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox73.Name = "comboBox73";
            this.comboBox73.Size = new System.Drawing.Size(47, 29);
            this.comboBox73.TabIndex = 128;
            // 
            // comboBox58
            // 
            this.comboBox58.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox58.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox58.FormattingEnabled = true;
            this.comboBox58.Location = new System.Drawing.Point(119, 42);
            this.comboBox58.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox58.Name = "comboBox58";
            this.comboBox58.Size = new System.Drawing.Size(47, 29);
            this.comboBox58.TabIndex = 119;
            // 
            // comboBox69
            // 
            this.comboBox69.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox69.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox69.FormattingEnabled = true;
            this.comboBox69.Location = new System.Drawing.Point(169, 104);
            this.comboBox69.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox69.Name = "comboBox69";
            this.comboBox69.Size = new System.Drawing.Size(47, 29);
            this.comboBox69.TabIndex = 130;
            // 
            // comboBox59
            // 
            this.comboBox59.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox59.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox59.FormattingEnabled = true;
            this.comboBox59.Location = new System.Drawing.Point(169, 42);
            this.comboBox59.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox59.Name = "comboBox59";
            this.comboBox59.Size = new System.Drawing.Size(47, 29);
            this.comboBox59.TabIndex = 118;
            // 
            // comboBox72
            // 
            this.comboBox72.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox72.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox72.FormattingEnabled = true;
            this.comboBox72.Location = new System.Drawing.Point(119, 135);
            this.comboBox72.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox72.Name = "comboBox72";
            this.comboBox72.Size = new System.Drawing.Size(47, 29);
            this.comboBox72.TabIndex = 129;
            // 
            // comboBox60
            // 
            this.comboBox60.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox60.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox60.FormattingEnabled = true;
            this.comboBox60.Location = new System.Drawing.Point(69, 42);
            this.comboBox60.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox60.Name = "comboBox60";
            this.comboBox60.Size = new System.Drawing.Size(47, 29);
            this.comboBox60.TabIndex = 117;
            // 
            // comboBox68
            // 
            this.comboBox68.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox68.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox68.FormattingEnabled = true;
            this.comboBox68.Location = new System.Drawing.Point(119, 104);
            this.comboBox68.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox68.Name = "comboBox68";
            this.comboBox68.Size = new System.Drawing.Size(47, 29);
            this.comboBox68.TabIndex = 131;
            // 
            // comboBox61
            // 
            this.comboBox61.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox61.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox61.FormattingEnabled = true;
            this.comboBox61.Location = new System.Drawing.Point(19, 42);
            this.comboBox61.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox61.Name = "comboBox61";
            this.comboBox61.Size = new System.Drawing.Size(47, 29);
            this.comboBox61.TabIndex = 116;
            // 
            // comboBox67
            // 
            this.comboBox67.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox67.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox67.FormattingEnabled = true;
            this.comboBox67.Location = new System.Drawing.Point(19, 73);
            this.comboBox67.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox67.Name = "comboBox67";
            this.comboBox67.Size = new System.Drawing.Size(47, 29);
            this.comboBox67.TabIndex = 120;
            // 
            // comboBox62
            // 
            this.comboBox62.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox62.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox62.FormattingEnabled = true;
            this.comboBox62.Location = new System.Drawing.Point(19, 104);
            this.comboBox62.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox62.Name = "comboBox62";
            this.comboBox62.Size = new System.Drawing.Size(47, 29);
            this.comboBox62.TabIndex = 125;
            // 
            // comboBox66
            // 
            this.comboBox66.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox66.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox66.FormattingEnabled = true;
            this.comboBox66.Location = new System.Drawing.Point(69, 73);
            this.comboBox66.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox66.Name = "comboBox66";
            this.comboBox66.Size = new System.Drawing.Size(47, 29);
            this.comboBox66.TabIndex = 121;
            // 
            // comboBox70
            // 
            this.comboBox70.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox70.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox70.FormattingEnabled = true;
            this.comboBox70.Location = new System.Drawing.Point(19, 135);
            this.comboBox70.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox70.Name = "comboBox70";
            this.comboBox70.Size = new System.Drawing.Size(47, 29);
            this.comboBox70.TabIndex = 124;
            // 
            // comboBox65
            // 
            this.comboBox65.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox65.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox65.FormattingEnabled = true;
            this.comboBox65.Location = new System.Drawing.Point(169, 73);
            this.comboBox65.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox65.Name = "comboBox65";
            this.comboBox65.Size = new System.Drawing.Size(47, 29);
            this.comboBox65.TabIndex = 122;
            // 
            // comboBox63
            // 
            this.comboBox63.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox63.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox63.FormattingEnabled = true;
            this.comboBox63.Location = new System.Drawing.Point(69, 104);
            this.comboBox63.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox63.Name = "comboBox63";
            this.comboBox63.Size = new System.Drawing.Size(47, 29);
            this.comboBox63.TabIndex = 127;
            // 
            // comboBox64
            // 
            this.comboBox64.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox64.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox64.FormattingEnabled = true;
            this.comboBox64.Location = new System.Drawing.Point(119, 73);
            this.comboBox64.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox64.Name = "comboBox64";
            this.comboBox64.Size = new System.Drawing.Size(47, 29);
            this.comboBox64.TabIndex = 123;
            // 
            // comboBox71
            // 
            this.comboBox71.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox71.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox71.FormattingEnabled = true;
            this.comboBox71.Location = new System.Drawing.Point(69, 135);
            this.comboBox71.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox71.Name = "comboBox71";
            this.comboBox71.Size = new System.Drawing.Size(47, 29);
            this.comboBox71.TabIndex = 126;
            // 
            // startpage
            // 
            this.startpage.Controls.Add(this.groupBox2);
            this.startpage.Location = new System.Drawing.Point(4, 24);
            this.startpage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.startpage.Name = "startpage";
            this.startpage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.startpage.Size = new System.Drawing.Size(593, 385);
            this.startpage.TabIndex = 1;
            this.startpage.Text = "7";
            this.startpage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.iv);
            this.groupBox2.Location = new System.Drawing.Point(3, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(159, 91);
            this.groupBox2.TabIndex = 287;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "起動時画面";
            // 
            // iv
            // 
            this.iv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iv.FormattingEnabled = true;
            this.iv.Location = new System.Drawing.Point(29, 22);
            this.iv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iv.Name = "iv";
            this.iv.Size = new System.Drawing.Size(102, 20);
            this.iv.TabIndex = 0;
            // 
            // fontsize
            // 
            this.fontsize.Controls.Add(this.groupBox4);
            this.fontsize.Location = new System.Drawing.Point(4, 24);
            this.fontsize.Name = "fontsize";
            this.fontsize.Padding = new System.Windows.Forms.Padding(3);
            this.fontsize.Size = new System.Drawing.Size(593, 385);
            this.fontsize.TabIndex = 11;
            this.fontsize.Text = "8";
            this.fontsize.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox4.Controls.Add(this.fs);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(167, 68);
            this.groupBox4.TabIndex = 290;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "表示フォントサイズ";
            // 
            // fs
            // 
            this.fs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fs.FormattingEnabled = true;
            this.fs.Location = new System.Drawing.Point(29, 22);
            this.fs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fs.Name = "fs";
            this.fs.Size = new System.Drawing.Size(102, 20);
            this.fs.TabIndex = 0;
            // 
            // wide
            // 
            this.wide.Controls.Add(this.groupBox11);
            this.wide.Location = new System.Drawing.Point(4, 24);
            this.wide.Name = "wide";
            this.wide.Padding = new System.Windows.Forms.Padding(3);
            this.wide.Size = new System.Drawing.Size(593, 385);
            this.wide.TabIndex = 12;
            this.wide.Text = "9";
            this.wide.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox11.Controls.Add(this.wv);
            this.groupBox11.Location = new System.Drawing.Point(3, 3);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox11.Size = new System.Drawing.Size(167, 69);
            this.groupBox11.TabIndex = 292;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "ワイド表示";
            // 
            // wv
            // 
            this.wv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wv.FormattingEnabled = true;
            this.wv.Location = new System.Drawing.Point(29, 22);
            this.wv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wv.Name = "wv";
            this.wv.Size = new System.Drawing.Size(102, 20);
            this.wv.TabIndex = 245;
            // 
            // border
            // 
            this.border.Controls.Add(this.groupBox3);
            this.border.Location = new System.Drawing.Point(4, 24);
            this.border.Name = "border";
            this.border.Padding = new System.Windows.Forms.Padding(3);
            this.border.Size = new System.Drawing.Size(593, 385);
            this.border.TabIndex = 13;
            this.border.Text = "10";
            this.border.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox3.Controls.Add(this.bo);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(163, 66);
            this.groupBox3.TabIndex = 289;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "カメラ枠ボーダー";
            // 
            // bo
            // 
            this.bo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bo.FormattingEnabled = true;
            this.bo.Location = new System.Drawing.Point(29, 22);
            this.bo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bo.Name = "bo";
            this.bo.Size = new System.Drawing.Size(102, 20);
            this.bo.TabIndex = 0;
            // 
            // douki
            // 
            this.douki.Controls.Add(this.groupBox5);
            this.douki.Location = new System.Drawing.Point(4, 24);
            this.douki.Name = "douki";
            this.douki.Padding = new System.Windows.Forms.Padding(3);
            this.douki.Size = new System.Drawing.Size(593, 385);
            this.douki.TabIndex = 14;
            this.douki.Text = "11";
            this.douki.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox5.Controls.Add(this.vs);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(170, 81);
            this.groupBox5.TabIndex = 291;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "単画面垂直同期設定";
            // 
            // vs
            // 
            this.vs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vs.FormattingEnabled = true;
            this.vs.Location = new System.Drawing.Point(29, 22);
            this.vs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vs.Name = "vs";
            this.vs.Size = new System.Drawing.Size(102, 20);
            this.vs.TabIndex = 0;
            // 
            // network
            // 
            this.network.Controls.Add(this.groupBox17);
            this.network.Location = new System.Drawing.Point(4, 24);
            this.network.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.network.Name = "network";
            this.network.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.network.Size = new System.Drawing.Size(593, 385);
            this.network.TabIndex = 2;
            this.network.Text = "12";
            this.network.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox12);
            this.groupBox17.Controls.Add(this.chkDHCP);
            this.groupBox17.Controls.Add(this.lbMac);
            this.groupBox17.Controls.Add(this.btnIpGet);
            this.groupBox17.Controls.Add(this.btnIpSet);
            this.groupBox17.Controls.Add(this.ipa4);
            this.groupBox17.Controls.Add(this.ipa3);
            this.groupBox17.Controls.Add(this.ipa2);
            this.groupBox17.Controls.Add(this.ipa1);
            this.groupBox17.Controls.Add(this.label8);
            this.groupBox17.Controls.Add(this.label40);
            this.groupBox17.Controls.Add(this.label43);
            this.groupBox17.Controls.Add(this.label42);
            this.groupBox17.Controls.Add(this.label41);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(3, 4);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(587, 377);
            this.groupBox17.TabIndex = 311;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "ネットワーク設定";
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox12.Controls.Add(this.sl);
            this.groupBox12.Location = new System.Drawing.Point(266, 28);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Size = new System.Drawing.Size(160, 60);
            this.groupBox12.TabIndex = 310;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "スレーブNo.";
            // 
            // sl
            // 
            this.sl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sl.FormattingEnabled = true;
            this.sl.Location = new System.Drawing.Point(29, 22);
            this.sl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sl.Name = "sl";
            this.sl.Size = new System.Drawing.Size(102, 20);
            this.sl.TabIndex = 245;
            // 
            // chkDHCP
            // 
            this.chkDHCP.AutoSize = true;
            this.chkDHCP.Location = new System.Drawing.Point(155, 24);
            this.chkDHCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDHCP.Name = "chkDHCP";
            this.chkDHCP.Size = new System.Drawing.Size(55, 16);
            this.chkDHCP.TabIndex = 309;
            this.chkDHCP.Text = "DHCP";
            this.chkDHCP.UseVisualStyleBackColor = true;
            // 
            // lbMac
            // 
            this.lbMac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbMac.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbMac.Location = new System.Drawing.Point(265, 113);
            this.lbMac.Name = "lbMac";
            this.lbMac.Size = new System.Drawing.Size(162, 27);
            this.lbMac.TabIndex = 308;
            this.lbMac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIpGet
            // 
            this.btnIpGet.Location = new System.Drawing.Point(250, 160);
            this.btnIpGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIpGet.Name = "btnIpGet";
            this.btnIpGet.Size = new System.Drawing.Size(80, 26);
            this.btnIpGet.TabIndex = 301;
            this.btnIpGet.Text = "設定取得";
            this.btnIpGet.UseVisualStyleBackColor = true;
            // 
            // btnIpSet
            // 
            this.btnIpSet.Location = new System.Drawing.Point(332, 160);
            this.btnIpSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIpSet.Name = "btnIpSet";
            this.btnIpSet.Size = new System.Drawing.Size(80, 26);
            this.btnIpSet.TabIndex = 302;
            this.btnIpSet.Text = "設定適用";
            this.btnIpSet.UseVisualStyleBackColor = true;
            // 
            // ipa4
            // 
            this.ipa4.Location = new System.Drawing.Point(55, 177);
            this.ipa4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipa4.Name = "ipa4";
            this.ipa4.Size = new System.Drawing.Size(161, 19);
            this.ipa4.TabIndex = 300;
            // 
            // ipa3
            // 
            this.ipa3.Location = new System.Drawing.Point(55, 133);
            this.ipa3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipa3.Name = "ipa3";
            this.ipa3.Size = new System.Drawing.Size(161, 19);
            this.ipa3.TabIndex = 299;
            // 
            // ipa2
            // 
            this.ipa2.Location = new System.Drawing.Point(55, 89);
            this.ipa2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipa2.Name = "ipa2";
            this.ipa2.Size = new System.Drawing.Size(161, 19);
            this.ipa2.TabIndex = 298;
            // 
            // ipa1
            // 
            this.ipa1.Location = new System.Drawing.Point(55, 47);
            this.ipa1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipa1.Name = "ipa1";
            this.ipa1.Size = new System.Drawing.Size(161, 19);
            this.ipa1.TabIndex = 297;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(53, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 303;
            this.label8.Text = "IPアドレス :";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(53, 72);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(81, 12);
            this.label40.TabIndex = 304;
            this.label40.Text = "サブネットマスク :";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(263, 97);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 12);
            this.label43.TabIndex = 305;
            this.label43.Text = "MACアドレス :";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(53, 160);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(78, 12);
            this.label42.TabIndex = 306;
            this.label42.Text = "ＤＮＳサーバー :";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(53, 116);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(64, 12);
            this.label41.TabIndex = 307;
            this.label41.Text = "ゲートウェイ :";
            // 
            // clock
            // 
            this.clock.Controls.Add(this.groupBox18);
            this.clock.Location = new System.Drawing.Point(4, 24);
            this.clock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clock.Name = "clock";
            this.clock.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clock.Size = new System.Drawing.Size(593, 385);
            this.clock.TabIndex = 0;
            this.clock.Text = "13";
            this.clock.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label51);
            this.groupBox18.Controls.Add(this.label50);
            this.groupBox18.Controls.Add(this.label54);
            this.groupBox18.Controls.Add(this.label53);
            this.groupBox18.Controls.Add(this.label52);
            this.groupBox18.Controls.Add(this.label49);
            this.groupBox18.Controls.Add(this.btnSync);
            this.groupBox18.Controls.Add(this.calSec);
            this.groupBox18.Controls.Add(this.calMin);
            this.groupBox18.Controls.Add(this.calHour);
            this.groupBox18.Controls.Add(this.calDay);
            this.groupBox18.Controls.Add(this.calMonth);
            this.groupBox18.Controls.Add(this.calyear);
            this.groupBox18.Controls.Add(this.label9);
            this.groupBox18.Controls.Add(this.btnCalGet);
            this.groupBox18.Controls.Add(this.btnCalSet);
            this.groupBox18.Controls.Add(this.tn);
            this.groupBox18.Controls.Add(this.label37);
            this.groupBox18.Controls.Add(this.label39);
            this.groupBox18.Controls.Add(this.label38);
            this.groupBox18.Controls.Add(this.label36);
            this.groupBox18.Controls.Add(this.tf);
            this.groupBox18.Controls.Add(this.tv);
            this.groupBox18.Controls.Add(this.ts);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Location = new System.Drawing.Point(3, 4);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(587, 377);
            this.groupBox18.TabIndex = 57;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "時刻設定";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(467, 62);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(19, 12);
            this.label51.TabIndex = 56;
            this.label51.Text = "日:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(395, 62);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(19, 12);
            this.label50.TabIndex = 55;
            this.label50.Text = "月:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(467, 93);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(19, 12);
            this.label54.TabIndex = 54;
            this.label54.Text = "秒:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(396, 93);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(19, 12);
            this.label53.TabIndex = 53;
            this.label53.Text = "分:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(300, 93);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(19, 12);
            this.label52.TabIndex = 52;
            this.label52.Text = "時:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(300, 62);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(19, 12);
            this.label49.TabIndex = 51;
            this.label49.Text = "年:";
            // 
            // btnSync
            // 
            this.btnSync.Location = new System.Drawing.Point(222, 56);
            this.btnSync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(73, 26);
            this.btnSync.TabIndex = 50;
            this.btnSync.Text = "同期";
            this.btnSync.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSync.UseVisualStyleBackColor = true;
            // 
            // calSec
            // 
            this.calSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calSec.FormattingEnabled = true;
            this.calSec.Location = new System.Drawing.Point(494, 88);
            this.calSec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calSec.Name = "calSec";
            this.calSec.Size = new System.Drawing.Size(42, 20);
            this.calSec.TabIndex = 48;
            // 
            // calMin
            // 
            this.calMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calMin.FormattingEnabled = true;
            this.calMin.Location = new System.Drawing.Point(423, 88);
            this.calMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calMin.Name = "calMin";
            this.calMin.Size = new System.Drawing.Size(42, 20);
            this.calMin.TabIndex = 47;
            // 
            // calHour
            // 
            this.calHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calHour.FormattingEnabled = true;
            this.calHour.Location = new System.Drawing.Point(328, 88);
            this.calHour.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calHour.Name = "calHour";
            this.calHour.Size = new System.Drawing.Size(63, 20);
            this.calHour.TabIndex = 46;
            // 
            // calDay
            // 
            this.calDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calDay.FormattingEnabled = true;
            this.calDay.Location = new System.Drawing.Point(494, 56);
            this.calDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calDay.Name = "calDay";
            this.calDay.Size = new System.Drawing.Size(42, 20);
            this.calDay.TabIndex = 49;
            // 
            // calMonth
            // 
            this.calMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calMonth.FormattingEnabled = true;
            this.calMonth.Location = new System.Drawing.Point(423, 56);
            this.calMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calMonth.Name = "calMonth";
            this.calMonth.Size = new System.Drawing.Size(42, 20);
            this.calMonth.TabIndex = 45;
            // 
            // calyear
            // 
            this.calyear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calyear.FormattingEnabled = true;
            this.calyear.Location = new System.Drawing.Point(328, 56);
            this.calyear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calyear.Name = "calyear";
            this.calyear.Size = new System.Drawing.Size(63, 20);
            this.calyear.TabIndex = 44;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(326, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 43;
            this.label9.Text = "手動設定 :";
            // 
            // btnCalGet
            // 
            this.btnCalGet.Location = new System.Drawing.Point(397, 23);
            this.btnCalGet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCalGet.Name = "btnCalGet";
            this.btnCalGet.Size = new System.Drawing.Size(66, 25);
            this.btnCalGet.TabIndex = 42;
            this.btnCalGet.Text = "取得";
            this.btnCalGet.UseVisualStyleBackColor = true;
            // 
            // btnCalSet
            // 
            this.btnCalSet.Location = new System.Drawing.Point(469, 23);
            this.btnCalSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCalSet.Name = "btnCalSet";
            this.btnCalSet.Size = new System.Drawing.Size(66, 25);
            this.btnCalSet.TabIndex = 41;
            this.btnCalSet.Text = "設定";
            this.btnCalSet.UseVisualStyleBackColor = true;
            // 
            // tn
            // 
            this.tn.Location = new System.Drawing.Point(95, 57);
            this.tn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tn.Name = "tn";
            this.tn.Size = new System.Drawing.Size(123, 19);
            this.tn.TabIndex = 39;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 61);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(73, 12);
            this.label37.TabIndex = 37;
            this.label37.Text = "NTPサーバー :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(17, 93);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(61, 12);
            this.label39.TabIndex = 36;
            this.label39.Text = "フォーマット :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(177, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 12);
            this.label38.TabIndex = 35;
            this.label38.Text = "表示 :";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(47, 28);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 12);
            this.label36.TabIndex = 34;
            this.label36.Text = "設定 :";
            // 
            // tf
            // 
            this.tf.FormattingEnabled = true;
            this.tf.Location = new System.Drawing.Point(95, 88);
            this.tf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tf.Name = "tf";
            this.tf.Size = new System.Drawing.Size(200, 20);
            this.tf.TabIndex = 40;
            // 
            // tv
            // 
            this.tv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tv.FormattingEnabled = true;
            this.tv.Location = new System.Drawing.Point(225, 23);
            this.tv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(70, 20);
            this.tv.TabIndex = 38;
            // 
            // ts
            // 
            this.ts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ts.FormattingEnabled = true;
            this.ts.Location = new System.Drawing.Point(95, 23);
            this.ts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(70, 20);
            this.ts.TabIndex = 33;
            // 
            // titlepos
            // 
            this.titlepos.Controls.Add(this.groupBox9);
            this.titlepos.Location = new System.Drawing.Point(4, 24);
            this.titlepos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.titlepos.Name = "titlepos";
            this.titlepos.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.titlepos.Size = new System.Drawing.Size(593, 385);
            this.titlepos.TabIndex = 3;
            this.titlepos.Text = "14";
            this.titlepos.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button1);
            this.groupBox9.Controls.Add(this.btnSetTp);
            this.groupBox9.Controls.Add(this.btnLdown);
            this.groupBox9.Controls.Add(this.btnDown);
            this.groupBox9.Controls.Add(this.btnRdown);
            this.groupBox9.Controls.Add(this.btnRight);
            this.groupBox9.Controls.Add(this.btnLeft);
            this.groupBox9.Controls.Add(this.btnLup);
            this.groupBox9.Controls.Add(this.btnRup);
            this.groupBox9.Controls.Add(this.btnUp);
            this.groupBox9.Controls.Add(this.picTextPos);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox9.Location = new System.Drawing.Point(3, 4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(587, 377);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "名称位置";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(351, 19);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 31);
            this.button1.TabIndex = 27;
            this.button1.Text = "POSリセット";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnSetTp
            // 
            this.btnSetTp.Location = new System.Drawing.Point(351, 182);
            this.btnSetTp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetTp.Name = "btnSetTp";
            this.btnSetTp.Size = new System.Drawing.Size(117, 31);
            this.btnSetTp.TabIndex = 26;
            this.btnSetTp.Text = "ＯＫ";
            this.btnSetTp.UseVisualStyleBackColor = true;
            // 
            // btnLdown
            // 
            this.btnLdown.Location = new System.Drawing.Point(351, 136);
            this.btnLdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLdown.Name = "btnLdown";
            this.btnLdown.Size = new System.Drawing.Size(36, 36);
            this.btnLdown.TabIndex = 21;
            this.btnLdown.Text = "／";
            this.btnLdown.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(391, 136);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(36, 36);
            this.btnDown.TabIndex = 22;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            // 
            // btnRdown
            // 
            this.btnRdown.Location = new System.Drawing.Point(432, 136);
            this.btnRdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRdown.Name = "btnRdown";
            this.btnRdown.Size = new System.Drawing.Size(36, 36);
            this.btnRdown.TabIndex = 23;
            this.btnRdown.Text = "＼";
            this.btnRdown.UseVisualStyleBackColor = true;
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(432, 97);
            this.btnRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(36, 36);
            this.btnRight.TabIndex = 24;
            this.btnRight.Text = "→";
            this.btnRight.UseVisualStyleBackColor = true;
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(351, 97);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(36, 36);
            this.btnLeft.TabIndex = 25;
            this.btnLeft.Text = "←";
            this.btnLeft.UseVisualStyleBackColor = true;
            // 
            // btnLup
            // 
            this.btnLup.Location = new System.Drawing.Point(351, 58);
            this.btnLup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLup.Name = "btnLup";
            this.btnLup.Size = new System.Drawing.Size(36, 36);
            this.btnLup.TabIndex = 18;
            this.btnLup.Text = "＼";
            this.btnLup.UseVisualStyleBackColor = true;
            // 
            // btnRup
            // 
            this.btnRup.Location = new System.Drawing.Point(432, 58);
            this.btnRup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRup.Name = "btnRup";
            this.btnRup.Size = new System.Drawing.Size(36, 36);
            this.btnRup.TabIndex = 19;
            this.btnRup.Text = "／";
            this.btnRup.UseVisualStyleBackColor = true;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(391, 58);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(36, 36);
            this.btnUp.TabIndex = 20;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            // 
            // picTextPos
            // 
            this.picTextPos.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.picTextPos.Location = new System.Drawing.Point(5, 19);
            this.picTextPos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picTextPos.Name = "picTextPos";
            this.picTextPos.Size = new System.Drawing.Size(336, 194);
            this.picTextPos.TabIndex = 17;
            this.picTextPos.TabStop = false;
            // 
            // title
            // 
            this.title.Controls.Add(this.groupBox13);
            this.title.Location = new System.Drawing.Point(4, 24);
            this.title.Name = "title";
            this.title.Padding = new System.Windows.Forms.Padding(3);
            this.title.Size = new System.Drawing.Size(593, 385);
            this.title.TabIndex = 10;
            this.title.Text = "15";
            this.title.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox13.Controls.Add(this.label44);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Controls.Add(this.label14);
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Controls.Add(this.comboBox75);
            this.groupBox13.Controls.Add(this.label11);
            this.groupBox13.Controls.Add(this.comboBox74);
            this.groupBox13.Controls.Add(this.label12);
            this.groupBox13.Controls.Add(this.set4);
            this.groupBox13.Controls.Add(this.set3);
            this.groupBox13.Controls.Add(this.set2);
            this.groupBox13.Controls.Add(this.set1);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(587, 379);
            this.groupBox13.TabIndex = 273;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "カメラ名称表示";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(24, 176);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(47, 12);
            this.label44.TabIndex = 115;
            this.label44.Text = "16画面 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 115;
            this.label10.Text = "12画面 :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 118);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 12);
            this.label14.TabIndex = 115;
            this.label14.Text = "９画面 :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 12);
            this.label13.TabIndex = 115;
            this.label13.Text = "６画面 :";
            // 
            // comboBox75
            // 
            this.comboBox75.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox75.FormattingEnabled = true;
            this.comboBox75.Location = new System.Drawing.Point(81, 172);
            this.comboBox75.Name = "comboBox75";
            this.comboBox75.Size = new System.Drawing.Size(82, 20);
            this.comboBox75.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 12);
            this.label11.TabIndex = 115;
            this.label11.Text = "４画面 :";
            // 
            // comboBox74
            // 
            this.comboBox74.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox74.FormattingEnabled = true;
            this.comboBox74.Location = new System.Drawing.Point(81, 143);
            this.comboBox74.Name = "comboBox74";
            this.comboBox74.Size = new System.Drawing.Size(82, 20);
            this.comboBox74.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(26, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 115;
            this.label12.Text = "単画面 :";
            // 
            // set4
            // 
            this.set4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set4.FormattingEnabled = true;
            this.set4.Location = new System.Drawing.Point(81, 114);
            this.set4.Name = "set4";
            this.set4.Size = new System.Drawing.Size(82, 20);
            this.set4.TabIndex = 3;
            // 
            // set3
            // 
            this.set3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set3.FormattingEnabled = true;
            this.set3.Location = new System.Drawing.Point(81, 85);
            this.set3.Name = "set3";
            this.set3.Size = new System.Drawing.Size(82, 20);
            this.set3.TabIndex = 2;
            // 
            // set2
            // 
            this.set2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set2.FormattingEnabled = true;
            this.set2.Location = new System.Drawing.Point(81, 56);
            this.set2.Name = "set2";
            this.set2.Size = new System.Drawing.Size(82, 20);
            this.set2.TabIndex = 1;
            // 
            // set1
            // 
            this.set1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set1.FormattingEnabled = true;
            this.set1.Location = new System.Drawing.Point(81, 27);
            this.set1.Name = "set1";
            this.set1.Size = new System.Drawing.Size(82, 20);
            this.set1.TabIndex = 0;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 413);
            this.Controls.Add(this.tabSettings);
            this.Name = "frmSettings";
            this.Text = "frmSettings";
            this.tabSettings.ResumeLayout(false);
            this.youkoso.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.b4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.b6.ResumeLayout(false);
            this.b9.ResumeLayout(false);
            this.b12.ResumeLayout(false);
            this.b16.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.startpage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.fontsize.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.wide.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.border.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.douki.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.network.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.clock.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.titlepos.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTextPos)).EndInit();
            this.title.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
