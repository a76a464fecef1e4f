using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ICV_400
{
    partial class frmRemoteControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoteControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.numPtzMove = new System.Windows.Forms.NumericUpDown();
            this.btnPtzMove = new System.Windows.Forms.Button();
            this.btnPtzDown = new ICV_400.Clabel();
            this.btnPtzLeft = new ICV_400.Clabel();
            this.btnPtzUp = new ICV_400.Clabel();
            this.btnPtzRight = new ICV_400.Clabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnEnter = new ICV_400.Clabel();
            this.btnSetting = new ICV_400.Clabel();
            this.btnTele = new ICV_400.Clabel();
            this.btnRight = new ICV_400.Clabel();
            this.btnWide = new ICV_400.Clabel();
            this.btnDownRight = new ICV_400.Clabel();
            this.btnUpRight = new ICV_400.Clabel();
            this.btnUp = new ICV_400.Clabel();
            this.btnDown = new ICV_400.Clabel();
            this.btnLeft = new ICV_400.Clabel();
            this.btnUpLeft = new ICV_400.Clabel();
            this.btnDownLeft = new ICV_400.Clabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn1p = new ICV_400.Clabel();
            this.btn16p = new ICV_400.Clabel();
            this.btn6p = new ICV_400.Clabel();
            this.btn15p = new ICV_400.Clabel();
            this.btn3p = new ICV_400.Clabel();
            this.btn14p = new ICV_400.Clabel();
            this.btn7p = new ICV_400.Clabel();
            this.btn13p = new ICV_400.Clabel();
            this.btn8p = new ICV_400.Clabel();
            this.btn12p = new ICV_400.Clabel();
            this.btn4p = new ICV_400.Clabel();
            this.btn11p = new ICV_400.Clabel();
            this.btn2p = new ICV_400.Clabel();
            this.btn10p = new ICV_400.Clabel();
            this.btn5p = new ICV_400.Clabel();
            this.btn9p = new ICV_400.Clabel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.txbIP = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnIrisMinus = new ICV_400.Clabel();
            this.btnAuto = new ICV_400.Clabel();
            this.btnFar = new ICV_400.Clabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnIrisPlus = new ICV_400.Clabel();
            this.button2 = new System.Windows.Forms.Button();
            this.btnNear = new ICV_400.Clabel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn1 = new ICV_400.Clabel();
            this.btn16 = new ICV_400.Clabel();
            this.btn15 = new ICV_400.Clabel();
            this.btn14 = new ICV_400.Clabel();
            this.btn13 = new ICV_400.Clabel();
            this.btn12 = new ICV_400.Clabel();
            this.btn11 = new ICV_400.Clabel();
            this.btn10 = new ICV_400.Clabel();
            this.btn9 = new ICV_400.Clabel();
            this.btnAutoseq = new ICV_400.Clabel();
            this.btn5 = new ICV_400.Clabel();
            this.btn9b = new ICV_400.Clabel();
            this.btn6a = new ICV_400.Clabel();
            this.btn12a = new ICV_400.Clabel();
            this.btn4a = new ICV_400.Clabel();
            this.btn12b = new ICV_400.Clabel();
            this.btn6b = new ICV_400.Clabel();
            this.btn16a = new ICV_400.Clabel();
            this.btn2 = new ICV_400.Clabel();
            this.btn6c = new ICV_400.Clabel();
            this.btn4 = new ICV_400.Clabel();
            this.btn9a = new ICV_400.Clabel();
            this.btn8 = new ICV_400.Clabel();
            this.btn7 = new ICV_400.Clabel();
            this.btn4d = new ICV_400.Clabel();
            this.btn3 = new ICV_400.Clabel();
            this.btn4b = new ICV_400.Clabel();
            this.btn6 = new ICV_400.Clabel();
            this.btn4c = new ICV_400.Clabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPtzMove)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Ivory;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnConnect);
            this.panel1.Controls.Add(this.txbIP);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 498);
            this.panel1.TabIndex = 62;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.numPtzMove);
            this.groupBox6.Controls.Add(this.btnPtzMove);
            this.groupBox6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox6.Location = new System.Drawing.Point(195, 412);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(194, 74);
            this.groupBox6.TabIndex = 39;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "PTZプリセットNo.";
            // 
            // numPtzMove
            // 
            this.numPtzMove.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numPtzMove.Location = new System.Drawing.Point(26, 32);
            this.numPtzMove.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numPtzMove.Name = "numPtzMove";
            this.numPtzMove.Size = new System.Drawing.Size(81, 34);
            this.numPtzMove.TabIndex = 33;
            this.numPtzMove.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPtzMove
            // 
            this.btnPtzMove.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzMove.Location = new System.Drawing.Point(113, 32);
            this.btnPtzMove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPtzMove.Name = "btnPtzMove";
            this.btnPtzMove.Size = new System.Drawing.Size(56, 28);
            this.btnPtzMove.TabIndex = 32;
            this.btnPtzMove.Text = "移動";
            this.btnPtzMove.UseVisualStyleBackColor = true;
            this.btnPtzMove.Click += new System.EventHandler(this.btnPtzMove_Click);
            // 
            // btnPtzDown
            // 
            this.btnPtzDown.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzDown.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzDown.Location = new System.Drawing.Point(72, 68);
            this.btnPtzDown.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzDown.Name = "btnPtzDown";
            this.btnPtzDown.Size = new System.Drawing.Size(47, 47);
            this.btnPtzDown.TabIndex = 18;
            this.btnPtzDown.Text = "↓\r\n(＼)";
            this.btnPtzDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzDown.Click += new System.EventHandler(this.Label_Click);
            this.btnPtzDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnPtzDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnPtzLeft
            // 
            this.btnPtzLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzLeft.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzLeft.Location = new System.Drawing.Point(24, 45);
            this.btnPtzLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzLeft.Name = "btnPtzLeft";
            this.btnPtzLeft.Size = new System.Drawing.Size(47, 47);
            this.btnPtzLeft.TabIndex = 19;
            this.btnPtzLeft.Text = "←\r\n(,)";
            this.btnPtzLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzLeft.Click += new System.EventHandler(this.Label_Click);
            this.btnPtzLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnPtzLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnPtzUp
            // 
            this.btnPtzUp.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzUp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzUp.Location = new System.Drawing.Point(72, 20);
            this.btnPtzUp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzUp.Name = "btnPtzUp";
            this.btnPtzUp.Size = new System.Drawing.Size(47, 47);
            this.btnPtzUp.TabIndex = 16;
            this.btnPtzUp.Text = "↑\r\n(／)";
            this.btnPtzUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzUp.Click += new System.EventHandler(this.Label_Click);
            this.btnPtzUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnPtzUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnPtzRight
            // 
            this.btnPtzRight.BackColor = System.Drawing.Color.LightGray;
            this.btnPtzRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnPtzRight.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPtzRight.Location = new System.Drawing.Point(120, 45);
            this.btnPtzRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnPtzRight.Name = "btnPtzRight";
            this.btnPtzRight.Size = new System.Drawing.Size(47, 47);
            this.btnPtzRight.TabIndex = 15;
            this.btnPtzRight.Text = "→\r\n(.)";
            this.btnPtzRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPtzRight.Click += new System.EventHandler(this.Label_Click);
            this.btnPtzRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnPtzRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnPtzDown);
            this.groupBox4.Controls.Add(this.btnPtzLeft);
            this.groupBox4.Controls.Add(this.btnPtzUp);
            this.groupBox4.Controls.Add(this.btnPtzRight);
            this.groupBox4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new System.Drawing.Point(193, 287);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(191, 119);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "PTZ操作枠選択";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnEnter);
            this.groupBox5.Controls.Add(this.btnSetting);
            this.groupBox5.Controls.Add(this.btnTele);
            this.groupBox5.Controls.Add(this.btnRight);
            this.groupBox5.Controls.Add(this.btnWide);
            this.groupBox5.Controls.Add(this.btnDownRight);
            this.groupBox5.Controls.Add(this.btnUpRight);
            this.groupBox5.Controls.Add(this.btnUp);
            this.groupBox5.Controls.Add(this.btnDown);
            this.groupBox5.Controls.Add(this.btnLeft);
            this.groupBox5.Controls.Add(this.btnUpLeft);
            this.groupBox5.Controls.Add(this.btnDownLeft);
            this.groupBox5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(395, 287);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(280, 199);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "PTZ操作／メニュー操作";
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.LightGray;
            this.btnEnter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnEnter.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnter.Location = new System.Drawing.Point(169, 129);
            this.btnEnter.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(47, 47);
            this.btnEnter.TabIndex = 21;
            this.btnEnter.Text = "決定\r\n(Enter)";
            this.btnEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnter.Click += new System.EventHandler(this.Label_Click);
            this.btnEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.LightGray;
            this.btnSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnSetting.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new System.Drawing.Point(218, 129);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(47, 47);
            this.btnSetting.TabIndex = 10;
            this.btnSetting.Text = "設定\r\n(ESC)";
            this.btnSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetting.Click += new System.EventHandler(this.Label_Click);
            this.btnSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnTele
            // 
            this.btnTele.BackColor = System.Drawing.Color.LightGray;
            this.btnTele.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnTele.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTele.Location = new System.Drawing.Point(169, 33);
            this.btnTele.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnTele.Name = "btnTele";
            this.btnTele.Size = new System.Drawing.Size(47, 47);
            this.btnTele.TabIndex = 22;
            this.btnTele.Text = "Ｔｅｌｅ\r\n(PUp)";
            this.btnTele.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTele.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnTele.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.LightGray;
            this.btnRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRight.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRight.Location = new System.Drawing.Point(111, 81);
            this.btnRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(47, 47);
            this.btnRight.TabIndex = 15;
            this.btnRight.Text = "→";
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnWide
            // 
            this.btnWide.BackColor = System.Drawing.Color.LightGray;
            this.btnWide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnWide.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWide.Location = new System.Drawing.Point(218, 33);
            this.btnWide.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnWide.Name = "btnWide";
            this.btnWide.Size = new System.Drawing.Size(47, 47);
            this.btnWide.TabIndex = 14;
            this.btnWide.Text = "Ｗｉｄｅ\r\n(PDown)";
            this.btnWide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnWide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDownRight
            // 
            this.btnDownRight.BackColor = System.Drawing.Color.LightGray;
            this.btnDownRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDownRight.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDownRight.Location = new System.Drawing.Point(111, 129);
            this.btnDownRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnDownRight.Name = "btnDownRight";
            this.btnDownRight.Size = new System.Drawing.Size(47, 47);
            this.btnDownRight.TabIndex = 15;
            this.btnDownRight.Text = "＼";
            this.btnDownRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.BackColor = System.Drawing.Color.LightGray;
            this.btnUpRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUpRight.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpRight.Location = new System.Drawing.Point(111, 33);
            this.btnUpRight.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnUpRight.Name = "btnUpRight";
            this.btnUpRight.Size = new System.Drawing.Size(47, 47);
            this.btnUpRight.TabIndex = 15;
            this.btnUpRight.Text = "／";
            this.btnUpRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.LightGray;
            this.btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUp.Location = new System.Drawing.Point(63, 33);
            this.btnUp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(47, 47);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = "↑";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.LightGray;
            this.btnDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDown.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDown.Location = new System.Drawing.Point(63, 129);
            this.btnDown.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(47, 47);
            this.btnDown.TabIndex = 18;
            this.btnDown.Text = "↓";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLeft.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLeft.Location = new System.Drawing.Point(15, 81);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(47, 47);
            this.btnLeft.TabIndex = 19;
            this.btnLeft.Text = "←";
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnUpLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUpLeft.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpLeft.Location = new System.Drawing.Point(15, 33);
            this.btnUpLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnUpLeft.Name = "btnUpLeft";
            this.btnUpLeft.Size = new System.Drawing.Size(47, 47);
            this.btnUpLeft.TabIndex = 19;
            this.btnUpLeft.Text = "＼";
            this.btnUpLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.BackColor = System.Drawing.Color.LightGray;
            this.btnDownLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDownLeft.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDownLeft.Location = new System.Drawing.Point(15, 129);
            this.btnDownLeft.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnDownLeft.Name = "btnDownLeft";
            this.btnDownLeft.Size = new System.Drawing.Size(47, 47);
            this.btnDownLeft.TabIndex = 19;
            this.btnDownLeft.Text = "／";
            this.btnDownLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn1p);
            this.groupBox3.Controls.Add(this.btn16p);
            this.groupBox3.Controls.Add(this.btn6p);
            this.groupBox3.Controls.Add(this.btn15p);
            this.groupBox3.Controls.Add(this.btn3p);
            this.groupBox3.Controls.Add(this.btn14p);
            this.groupBox3.Controls.Add(this.btn7p);
            this.groupBox3.Controls.Add(this.btn13p);
            this.groupBox3.Controls.Add(this.btn8p);
            this.groupBox3.Controls.Add(this.btn12p);
            this.groupBox3.Controls.Add(this.btn4p);
            this.groupBox3.Controls.Add(this.btn11p);
            this.groupBox3.Controls.Add(this.btn2p);
            this.groupBox3.Controls.Add(this.btn10p);
            this.groupBox3.Controls.Add(this.btn5p);
            this.groupBox3.Controls.Add(this.btn9p);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(16, 54);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(223, 231);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ページ選択";
            // 
            // btn1p
            // 
            this.btn1p.BackColor = System.Drawing.Color.LightGray;
            this.btn1p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn1p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn1p.Location = new System.Drawing.Point(16, 18);
            this.btn1p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn1p.Name = "btn1p";
            this.btn1p.Size = new System.Drawing.Size(47, 47);
            this.btn1p.TabIndex = 28;
            this.btn1p.Text = "１\r\n(A)";
            this.btn1p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn1p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn16p
            // 
            this.btn16p.BackColor = System.Drawing.Color.LightGray;
            this.btn16p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn16p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn16p.Location = new System.Drawing.Point(160, 174);
            this.btn16p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn16p.Name = "btn16p";
            this.btn16p.Size = new System.Drawing.Size(47, 47);
            this.btn16p.TabIndex = 1;
            this.btn16p.Text = "１６\r\n(M)";
            this.btn16p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn16p.Visible = false;
            this.btn16p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn6p
            // 
            this.btn6p.BackColor = System.Drawing.Color.LightGray;
            this.btn6p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6p.Location = new System.Drawing.Point(64, 70);
            this.btn6p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6p.Name = "btn6p";
            this.btn6p.Size = new System.Drawing.Size(47, 47);
            this.btn6p.TabIndex = 27;
            this.btn6p.Text = "６\r\n(H)";
            this.btn6p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6p.Visible = false;
            this.btn6p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn15p
            // 
            this.btn15p.BackColor = System.Drawing.Color.LightGray;
            this.btn15p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn15p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn15p.Location = new System.Drawing.Point(112, 174);
            this.btn15p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn15p.Name = "btn15p";
            this.btn15p.Size = new System.Drawing.Size(47, 47);
            this.btn15p.TabIndex = 1;
            this.btn15p.Text = "１５\r\n(N)";
            this.btn15p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn15p.Visible = false;
            this.btn15p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn3p
            // 
            this.btn3p.BackColor = System.Drawing.Color.LightGray;
            this.btn3p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn3p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn3p.Location = new System.Drawing.Point(112, 18);
            this.btn3p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn3p.Name = "btn3p";
            this.btn3p.Size = new System.Drawing.Size(47, 47);
            this.btn3p.TabIndex = 27;
            this.btn3p.Text = "３\r\n(D)";
            this.btn3p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn3p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn14p
            // 
            this.btn14p.BackColor = System.Drawing.Color.LightGray;
            this.btn14p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn14p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn14p.Location = new System.Drawing.Point(64, 174);
            this.btn14p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn14p.Name = "btn14p";
            this.btn14p.Size = new System.Drawing.Size(47, 47);
            this.btn14p.TabIndex = 1;
            this.btn14p.Text = "１４\r\n(B)";
            this.btn14p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn14p.Visible = false;
            this.btn14p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn7p
            // 
            this.btn7p.BackColor = System.Drawing.Color.LightGray;
            this.btn7p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn7p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn7p.Location = new System.Drawing.Point(112, 70);
            this.btn7p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn7p.Name = "btn7p";
            this.btn7p.Size = new System.Drawing.Size(47, 47);
            this.btn7p.TabIndex = 20;
            this.btn7p.Text = "７\r\n(J)";
            this.btn7p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn7p.Visible = false;
            this.btn7p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn13p
            // 
            this.btn13p.BackColor = System.Drawing.Color.LightGray;
            this.btn13p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn13p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn13p.Location = new System.Drawing.Point(16, 174);
            this.btn13p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn13p.Name = "btn13p";
            this.btn13p.Size = new System.Drawing.Size(47, 47);
            this.btn13p.TabIndex = 1;
            this.btn13p.Text = "１３\r\n(V)";
            this.btn13p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn13p.Visible = false;
            this.btn13p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn8p
            // 
            this.btn8p.BackColor = System.Drawing.Color.LightGray;
            this.btn8p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn8p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn8p.Location = new System.Drawing.Point(160, 70);
            this.btn8p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn8p.Name = "btn8p";
            this.btn8p.Size = new System.Drawing.Size(47, 47);
            this.btn8p.TabIndex = 12;
            this.btn8p.Text = "８\r\n(K)";
            this.btn8p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn8p.Visible = false;
            this.btn8p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn12p
            // 
            this.btn12p.BackColor = System.Drawing.Color.LightGray;
            this.btn12p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn12p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn12p.Location = new System.Drawing.Point(160, 122);
            this.btn12p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn12p.Name = "btn12p";
            this.btn12p.Size = new System.Drawing.Size(47, 47);
            this.btn12p.TabIndex = 1;
            this.btn12p.Text = "１２\r\n(C)";
            this.btn12p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn12p.Visible = false;
            this.btn12p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn4p
            // 
            this.btn4p.BackColor = System.Drawing.Color.LightGray;
            this.btn4p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4p.Location = new System.Drawing.Point(160, 18);
            this.btn4p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4p.Name = "btn4p";
            this.btn4p.Size = new System.Drawing.Size(47, 47);
            this.btn4p.TabIndex = 28;
            this.btn4p.Text = "４\r\n(F)";
            this.btn4p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn11p
            // 
            this.btn11p.BackColor = System.Drawing.Color.LightGray;
            this.btn11p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn11p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn11p.Location = new System.Drawing.Point(112, 122);
            this.btn11p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn11p.Name = "btn11p";
            this.btn11p.Size = new System.Drawing.Size(47, 47);
            this.btn11p.TabIndex = 1;
            this.btn11p.Text = "１１\r\n(X)";
            this.btn11p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn11p.Visible = false;
            this.btn11p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn2p
            // 
            this.btn2p.BackColor = System.Drawing.Color.LightGray;
            this.btn2p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn2p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn2p.Location = new System.Drawing.Point(64, 18);
            this.btn2p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn2p.Name = "btn2p";
            this.btn2p.Size = new System.Drawing.Size(47, 47);
            this.btn2p.TabIndex = 9;
            this.btn2p.Text = "２\r\n(S)";
            this.btn2p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn10p
            // 
            this.btn10p.BackColor = System.Drawing.Color.LightGray;
            this.btn10p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn10p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn10p.Location = new System.Drawing.Point(64, 122);
            this.btn10p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn10p.Name = "btn10p";
            this.btn10p.Size = new System.Drawing.Size(47, 47);
            this.btn10p.TabIndex = 1;
            this.btn10p.Text = "１０\r\n(Z)";
            this.btn10p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn10p.Visible = false;
            this.btn10p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn5p
            // 
            this.btn5p.BackColor = System.Drawing.Color.LightGray;
            this.btn5p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn5p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn5p.Location = new System.Drawing.Point(16, 70);
            this.btn5p.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn5p.Name = "btn5p";
            this.btn5p.Size = new System.Drawing.Size(47, 47);
            this.btn5p.TabIndex = 9;
            this.btn5p.Text = "５\r\n(G)";
            this.btn5p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn5p.Visible = false;
            this.btn5p.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn9p
            // 
            this.btn9p.BackColor = System.Drawing.Color.LightGray;
            this.btn9p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9p.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9p.Location = new System.Drawing.Point(16, 122);
            this.btn9p.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9p.Name = "btn9p";
            this.btn9p.Size = new System.Drawing.Size(47, 47);
            this.btn9p.TabIndex = 1;
            this.btn9p.Text = "９\r\n(L)";
            this.btn9p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9p.Visible = false;
            this.btn9p.Click += new System.EventHandler(this.Label_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(282, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 24);
            this.label1.TabIndex = 33;
            this.label1.Text = "label1";
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConnect.Location = new System.Drawing.Point(195, 19);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 29);
            this.btnConnect.TabIndex = 32;
            this.btnConnect.Text = "接続";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.button1_Click);
            // 
            // txbIP
            // 
            this.txbIP.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbIP.Location = new System.Drawing.Point(16, 20);
            this.txbIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbIP.Name = "txbIP";
            this.txbIP.Size = new System.Drawing.Size(171, 31);
            this.txbIP.TabIndex = 31;
            this.txbIP.Enter += new System.EventHandler(this.txbIP_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnIrisMinus);
            this.groupBox2.Controls.Add(this.btnAuto);
            this.groupBox2.Controls.Add(this.btnFar);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.btnIrisPlus);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.btnNear);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(16, 293);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(171, 194);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "フォーカス／アイリス";
            // 
            // btnIrisMinus
            // 
            this.btnIrisMinus.BackColor = System.Drawing.Color.LightGray;
            this.btnIrisMinus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnIrisMinus.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisMinus.Location = new System.Drawing.Point(64, 72);
            this.btnIrisMinus.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnIrisMinus.Name = "btnIrisMinus";
            this.btnIrisMinus.Size = new System.Drawing.Size(47, 47);
            this.btnIrisMinus.TabIndex = 23;
            this.btnIrisMinus.Text = "Ｉｒｉｓ－\r\n(BS)";
            this.btnIrisMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIrisMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnIrisMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnAuto
            // 
            this.btnAuto.BackColor = System.Drawing.Color.LightGray;
            this.btnAuto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAuto.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAuto.Location = new System.Drawing.Point(113, 23);
            this.btnAuto.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(47, 47);
            this.btnAuto.TabIndex = 23;
            this.btnAuto.Text = "Ａｕｔｏ\r\n(Home)";
            this.btnAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAuto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnAuto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnFar
            // 
            this.btnFar.BackColor = System.Drawing.Color.LightGray;
            this.btnFar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFar.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFar.Location = new System.Drawing.Point(15, 23);
            this.btnFar.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btnFar.Name = "btnFar";
            this.btnFar.Size = new System.Drawing.Size(47, 47);
            this.btnFar.TabIndex = 24;
            this.btnFar.Text = "Ｆａｒ\r\n(Ins)";
            this.btnFar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFar.Click += new System.EventHandler(this.btnFar_Click);
            this.btnFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(113, 156);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(37, 27);
            this.textBox1.TabIndex = 37;
            this.textBox1.Text = "2000";
            this.textBox1.Visible = false;
            // 
            // btnIrisPlus
            // 
            this.btnIrisPlus.BackColor = System.Drawing.Color.LightGray;
            this.btnIrisPlus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnIrisPlus.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnIrisPlus.Location = new System.Drawing.Point(15, 72);
            this.btnIrisPlus.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnIrisPlus.Name = "btnIrisPlus";
            this.btnIrisPlus.Size = new System.Drawing.Size(47, 47);
            this.btnIrisPlus.TabIndex = 17;
            this.btnIrisPlus.Text = "Ｉｒｉｓ＋\r\n(￥)";
            this.btnIrisPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIrisPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnIrisPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(68, 153);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(41, 31);
            this.button2.TabIndex = 36;
            this.button2.Text = "teisi";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnNear
            // 
            this.btnNear.BackColor = System.Drawing.Color.LightGray;
            this.btnNear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNear.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNear.Location = new System.Drawing.Point(64, 23);
            this.btnNear.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnNear.Name = "btnNear";
            this.btnNear.Size = new System.Drawing.Size(47, 47);
            this.btnNear.TabIndex = 17;
            this.btnNear.Text = "Ｎｅａｒ\r\n(Del)";
            this.btnNear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 146);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(47, 38);
            this.button1.TabIndex = 35;
            this.button1.Text = "renzoku";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn1);
            this.groupBox1.Controls.Add(this.btn16);
            this.groupBox1.Controls.Add(this.btn15);
            this.groupBox1.Controls.Add(this.btn14);
            this.groupBox1.Controls.Add(this.btn13);
            this.groupBox1.Controls.Add(this.btn12);
            this.groupBox1.Controls.Add(this.btn11);
            this.groupBox1.Controls.Add(this.btn10);
            this.groupBox1.Controls.Add(this.btn9);
            this.groupBox1.Controls.Add(this.btnAutoseq);
            this.groupBox1.Controls.Add(this.btn5);
            this.groupBox1.Controls.Add(this.btn9b);
            this.groupBox1.Controls.Add(this.btn6a);
            this.groupBox1.Controls.Add(this.btn12a);
            this.groupBox1.Controls.Add(this.btn4a);
            this.groupBox1.Controls.Add(this.btn12b);
            this.groupBox1.Controls.Add(this.btn6b);
            this.groupBox1.Controls.Add(this.btn16a);
            this.groupBox1.Controls.Add(this.btn2);
            this.groupBox1.Controls.Add(this.btn6c);
            this.groupBox1.Controls.Add(this.btn4);
            this.groupBox1.Controls.Add(this.btn9a);
            this.groupBox1.Controls.Add(this.btn8);
            this.groupBox1.Controls.Add(this.btn7);
            this.groupBox1.Controls.Add(this.btn4d);
            this.groupBox1.Controls.Add(this.btn3);
            this.groupBox1.Controls.Add(this.btn4b);
            this.groupBox1.Controls.Add(this.btn6);
            this.groupBox1.Controls.Add(this.btn4c);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(245, 54);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(430, 231);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "チャンネル選択";
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.LightGray;
            this.btn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn1.Location = new System.Drawing.Point(17, 18);
            this.btn1.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(47, 47);
            this.btn1.TabIndex = 28;
            this.btn1.Text = "１\r\n(1)";
            this.btn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn1.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn16
            // 
            this.btn16.BackColor = System.Drawing.Color.LightGray;
            this.btn16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn16.Location = new System.Drawing.Point(161, 174);
            this.btn16.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn16.Name = "btn16";
            this.btn16.Size = new System.Drawing.Size(47, 47);
            this.btn16.TabIndex = 1;
            this.btn16.Text = "１６\r\n(U)";
            this.btn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn16.Visible = false;
            this.btn16.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn15
            // 
            this.btn15.BackColor = System.Drawing.Color.LightGray;
            this.btn15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn15.Location = new System.Drawing.Point(113, 174);
            this.btn15.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn15.Name = "btn15";
            this.btn15.Size = new System.Drawing.Size(47, 47);
            this.btn15.TabIndex = 1;
            this.btn15.Text = "１５\r\n(Y)";
            this.btn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn15.Visible = false;
            this.btn15.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn14
            // 
            this.btn14.BackColor = System.Drawing.Color.LightGray;
            this.btn14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn14.Location = new System.Drawing.Point(65, 174);
            this.btn14.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(47, 47);
            this.btn14.TabIndex = 1;
            this.btn14.Text = "１４\r\n(T)";
            this.btn14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn14.Visible = false;
            this.btn14.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn13
            // 
            this.btn13.BackColor = System.Drawing.Color.LightGray;
            this.btn13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn13.Location = new System.Drawing.Point(17, 174);
            this.btn13.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn13.Name = "btn13";
            this.btn13.Size = new System.Drawing.Size(47, 47);
            this.btn13.TabIndex = 1;
            this.btn13.Text = "１３\r\n(R)";
            this.btn13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn13.Visible = false;
            this.btn13.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn12
            // 
            this.btn12.BackColor = System.Drawing.Color.LightGray;
            this.btn12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn12.Location = new System.Drawing.Point(161, 121);
            this.btn12.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(47, 47);
            this.btn12.TabIndex = 1;
            this.btn12.Text = "１２\r\n(E)";
            this.btn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn12.Visible = false;
            this.btn12.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn11
            // 
            this.btn11.BackColor = System.Drawing.Color.LightGray;
            this.btn11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn11.Location = new System.Drawing.Point(113, 122);
            this.btn11.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(47, 47);
            this.btn11.TabIndex = 1;
            this.btn11.Text = "１１\r\n(W)";
            this.btn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn11.Visible = false;
            this.btn11.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn10
            // 
            this.btn10.BackColor = System.Drawing.Color.LightGray;
            this.btn10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn10.Location = new System.Drawing.Point(65, 122);
            this.btn10.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(47, 47);
            this.btn10.TabIndex = 1;
            this.btn10.Text = "１０\r\n(Q)";
            this.btn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn10.Visible = false;
            this.btn10.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.LightGray;
            this.btn9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9.Location = new System.Drawing.Point(17, 122);
            this.btn9.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(47, 47);
            this.btn9.TabIndex = 1;
            this.btn9.Text = "９\r\n(9)";
            this.btn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9.Visible = false;
            this.btn9.Click += new System.EventHandler(this.Label_Click);
            // 
            // btnAutoseq
            // 
            this.btnAutoseq.BackColor = System.Drawing.Color.LightGray;
            this.btnAutoseq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAutoseq.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAutoseq.Location = new System.Drawing.Point(223, 174);
            this.btnAutoseq.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btnAutoseq.Name = "btnAutoseq";
            this.btnAutoseq.Size = new System.Drawing.Size(47, 47);
            this.btnAutoseq.TabIndex = 21;
            this.btnAutoseq.Text = "自動\r\n(  )";
            this.btnAutoseq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAutoseq.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.LightGray;
            this.btn5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn5.Location = new System.Drawing.Point(17, 70);
            this.btn5.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(47, 47);
            this.btn5.TabIndex = 9;
            this.btn5.Text = "５\r\n(5)";
            this.btn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn5.Visible = false;
            this.btn5.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn9b
            // 
            this.btn9b.BackColor = System.Drawing.Color.LightGray;
            this.btn9b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9b.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9b.Location = new System.Drawing.Point(223, 121);
            this.btn9b.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9b.Name = "btn9b";
            this.btn9b.Size = new System.Drawing.Size(47, 47);
            this.btn9b.TabIndex = 27;
            this.btn9b.Text = "９Ｂ\r\n(F9)";
            this.btn9b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9b.Visible = false;
            this.btn9b.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn6a
            // 
            this.btn6a.BackColor = System.Drawing.Color.LightGray;
            this.btn6a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6a.Enabled = false;
            this.btn6a.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6a.ForeColor = System.Drawing.Color.DarkGray;
            this.btn6a.Location = new System.Drawing.Point(223, 70);
            this.btn6a.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn6a.Name = "btn6a";
            this.btn6a.Size = new System.Drawing.Size(47, 47);
            this.btn6a.TabIndex = 9;
            this.btn6a.Text = "６Ａ\r\n(F5)";
            this.btn6a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6a.Visible = false;
            this.btn6a.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn12a
            // 
            this.btn12a.BackColor = System.Drawing.Color.LightGray;
            this.btn12a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn12a.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn12a.Location = new System.Drawing.Point(271, 121);
            this.btn12a.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn12a.Name = "btn12a";
            this.btn12a.Size = new System.Drawing.Size(47, 47);
            this.btn12a.TabIndex = 27;
            this.btn12a.Text = "１２Ａ\r\n(Ｉ)";
            this.btn12a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn12a.Visible = false;
            this.btn12a.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn4a
            // 
            this.btn4a.BackColor = System.Drawing.Color.LightGray;
            this.btn4a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4a.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4a.Location = new System.Drawing.Point(223, 18);
            this.btn4a.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4a.Name = "btn4a";
            this.btn4a.Size = new System.Drawing.Size(47, 47);
            this.btn4a.TabIndex = 28;
            this.btn4a.Text = "４Ａ\r\n(F1)";
            this.btn4a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4a.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn12b
            // 
            this.btn12b.BackColor = System.Drawing.Color.LightGray;
            this.btn12b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn12b.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn12b.Location = new System.Drawing.Point(319, 121);
            this.btn12b.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn12b.Name = "btn12b";
            this.btn12b.Size = new System.Drawing.Size(47, 47);
            this.btn12b.TabIndex = 27;
            this.btn12b.Text = "１２Ｂ\r\n(Ｏ)";
            this.btn12b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn12b.Visible = false;
            this.btn12b.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn6b
            // 
            this.btn6b.BackColor = System.Drawing.Color.LightGray;
            this.btn6b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6b.Enabled = false;
            this.btn6b.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6b.ForeColor = System.Drawing.Color.DarkGray;
            this.btn6b.Location = new System.Drawing.Point(271, 70);
            this.btn6b.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6b.Name = "btn6b";
            this.btn6b.Size = new System.Drawing.Size(47, 47);
            this.btn6b.TabIndex = 27;
            this.btn6b.Text = "６Ｂ\r\n(F6)";
            this.btn6b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6b.Visible = false;
            this.btn6b.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn16a
            // 
            this.btn16a.BackColor = System.Drawing.Color.LightGray;
            this.btn16a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn16a.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn16a.Location = new System.Drawing.Point(367, 121);
            this.btn16a.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn16a.Name = "btn16a";
            this.btn16a.Size = new System.Drawing.Size(47, 47);
            this.btn16a.TabIndex = 27;
            this.btn16a.Text = "１６\r\n(Ｐ)";
            this.btn16a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn16a.Visible = false;
            this.btn16a.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.LightGray;
            this.btn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn2.Location = new System.Drawing.Point(65, 18);
            this.btn2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(47, 47);
            this.btn2.TabIndex = 9;
            this.btn2.Text = "２\r\n(2)";
            this.btn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn2.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn6c
            // 
            this.btn6c.BackColor = System.Drawing.Color.LightGray;
            this.btn6c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6c.Enabled = false;
            this.btn6c.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6c.ForeColor = System.Drawing.Color.DarkGray;
            this.btn6c.Location = new System.Drawing.Point(319, 70);
            this.btn6c.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6c.Name = "btn6c";
            this.btn6c.Size = new System.Drawing.Size(47, 47);
            this.btn6c.TabIndex = 27;
            this.btn6c.Text = "６Ｃ\r\n(F7)";
            this.btn6c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6c.Visible = false;
            this.btn6c.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.LightGray;
            this.btn4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4.Location = new System.Drawing.Point(161, 18);
            this.btn4.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(47, 47);
            this.btn4.TabIndex = 28;
            this.btn4.Text = "４\r\n(4)";
            this.btn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn9a
            // 
            this.btn9a.BackColor = System.Drawing.Color.LightGray;
            this.btn9a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn9a.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn9a.Location = new System.Drawing.Point(367, 70);
            this.btn9a.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn9a.Name = "btn9a";
            this.btn9a.Size = new System.Drawing.Size(47, 47);
            this.btn9a.TabIndex = 27;
            this.btn9a.Text = "９Ａ\r\n(F8)";
            this.btn9a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn9a.Visible = false;
            this.btn9a.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.LightGray;
            this.btn8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn8.Location = new System.Drawing.Point(161, 70);
            this.btn8.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(47, 47);
            this.btn8.TabIndex = 12;
            this.btn8.Text = "８\r\n(8)";
            this.btn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn8.Visible = false;
            this.btn8.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.LightGray;
            this.btn7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn7.Location = new System.Drawing.Point(113, 70);
            this.btn7.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(47, 47);
            this.btn7.TabIndex = 20;
            this.btn7.Text = "７\r\n(7)";
            this.btn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn7.Visible = false;
            this.btn7.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn4d
            // 
            this.btn4d.BackColor = System.Drawing.Color.LightGray;
            this.btn4d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4d.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4d.Location = new System.Drawing.Point(367, 18);
            this.btn4d.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4d.Name = "btn4d";
            this.btn4d.Size = new System.Drawing.Size(47, 47);
            this.btn4d.TabIndex = 28;
            this.btn4d.Text = "４D\r\n(F4)";
            this.btn4d.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4d.Visible = false;
            this.btn4d.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.LightGray;
            this.btn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn3.Location = new System.Drawing.Point(113, 18);
            this.btn3.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(47, 47);
            this.btn3.TabIndex = 27;
            this.btn3.Text = "３\r\n(3)";
            this.btn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn3.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn4b
            // 
            this.btn4b.BackColor = System.Drawing.Color.LightGray;
            this.btn4b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4b.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4b.Location = new System.Drawing.Point(271, 18);
            this.btn4b.Margin = new System.Windows.Forms.Padding(1, 1, 1, 31);
            this.btn4b.Name = "btn4b";
            this.btn4b.Size = new System.Drawing.Size(47, 47);
            this.btn4b.TabIndex = 9;
            this.btn4b.Text = "４Ｂ\r\n(F2)";
            this.btn4b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4b.Visible = false;
            this.btn4b.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.LightGray;
            this.btn6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn6.Location = new System.Drawing.Point(65, 70);
            this.btn6.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(47, 47);
            this.btn6.TabIndex = 27;
            this.btn6.Text = "６\r\n(6)";
            this.btn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn6.Visible = false;
            this.btn6.Click += new System.EventHandler(this.Label_Click);
            // 
            // btn4c
            // 
            this.btn4c.BackColor = System.Drawing.Color.LightGray;
            this.btn4c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn4c.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn4c.Location = new System.Drawing.Point(319, 18);
            this.btn4c.Margin = new System.Windows.Forms.Padding(1, 50, 1, 31);
            this.btn4c.Name = "btn4c";
            this.btn4c.Size = new System.Drawing.Size(47, 47);
            this.btn4c.TabIndex = 27;
            this.btn4c.Text = "４Ｃ\r\n(F3)";
            this.btn4c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn4c.Visible = false;
            this.btn4c.Click += new System.EventHandler(this.Label_Click);
            // 
            // frmRemoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 498);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmRemoteControl";
            this.Text = "Dalsarel ICV-400 Remote Controller";
            this.Activated += new System.EventHandler(this.frmRemoteControl_Activated);
            this.Load += new System.EventHandler(this.controlForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.controlForm_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controlForm_PreviewKeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPtzMove)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public Panel panel1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Timer timer1;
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
        private Label label1;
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

    }
}
