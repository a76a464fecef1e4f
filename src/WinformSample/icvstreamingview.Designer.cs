namespace WinformSample
{
    partial class icvstreamingview
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.auxTimer = new System.Windows.Forms.Timer(this.components);
            this.videoPanel = new System.Windows.Forms.Panel();
            this.grpControl = new System.Windows.Forms.GroupBox();
            this.lblKeyA = new LORVEVEL.Clabel();
            this.lblKeyB = new LORVEVEL.Clabel();
            this.lblKeyC = new LORVEVEL.Clabel();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.numValue = new System.Windows.Forms.NumericUpDown();
            this.btnValue = new System.Windows.Forms.Button();
            this.lblKeyD = new LORVEVEL.Clabel();
            this.lblKeyE = new LORVEVEL.Clabel();
            this.grpFunction = new System.Windows.Forms.GroupBox();
            this.lblFunction1 = new LORVEVEL.Clabel();
            this.lblFunction2 = new LORVEVEL.Clabel();
            this.lblFunction3 = new LORVEVEL.Clabel();
            this.lblFunction4 = new LORVEVEL.Clabel();
            this.lblKeyF = new LORVEVEL.Clabel();
            this.grpStart = new System.Windows.Forms.GroupBox();
            this.lblStart1 = new LORVEVEL.Clabel();
            this.lblStart2 = new LORVEVEL.Clabel();
            this.lblKeyG = new LORVEVEL.Clabel();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.lblTarget1 = new LORVEVEL.Clabel();
            this.lblTarget2 = new LORVEVEL.Clabel();
            this.lblTarget3 = new LORVEVEL.Clabel();
            this.lblKeyH = new LORVEVEL.Clabel();
            this.lblKeyI = new LORVEVEL.Clabel();
            this.lblKeyJ = new LORVEVEL.Clabel();
            this.lblKeyK = new LORVEVEL.Clabel();
            this.lblKeyL = new LORVEVEL.Clabel();
            this.grpChannel = new System.Windows.Forms.GroupBox();
            this.lblChannel9 = new LORVEVEL.Clabel();
            this.lblChannel1 = new LORVEVEL.Clabel();
            this.lblChannel6 = new LORVEVEL.Clabel();
            this.lblChannel5 = new LORVEVEL.Clabel();
            this.lblChannel8 = new LORVEVEL.Clabel();
            this.lblChannel7 = new LORVEVEL.Clabel();
            this.lblChannel4 = new LORVEVEL.Clabel();
            this.lblChannel3 = new LORVEVEL.Clabel();
            this.lblChannel2 = new LORVEVEL.Clabel();
            this.grpColumnB = new System.Windows.Forms.GroupBox();
            this.lblColumnB5 = new LORVEVEL.Clabel();
            this.lblColumnB1 = new LORVEVEL.Clabel();
            this.lblColumnB2 = new LORVEVEL.Clabel();
            this.lblColumnB3 = new LORVEVEL.Clabel();
            this.lblColumnB7 = new LORVEVEL.Clabel();
            this.lblColumnB6 = new LORVEVEL.Clabel();
            this.lblColumnB4 = new LORVEVEL.Clabel();
            this.grpColumnA = new System.Windows.Forms.GroupBox();
            this.lblColumnA9 = new LORVEVEL.Clabel();
            this.lblColumnA1 = new LORVEVEL.Clabel();
            this.lblColumnA3 = new LORVEVEL.Clabel();
            this.lblColumnA7 = new LORVEVEL.Clabel();
            this.lblColumnA2 = new LORVEVEL.Clabel();
            this.lblColumnA5 = new LORVEVEL.Clabel();
            this.lblColumnA8 = new LORVEVEL.Clabel();
            this.lblColumnA6 = new LORVEVEL.Clabel();
            this.lblColumnA4 = new LORVEVEL.Clabel();
            this.grpList = new System.Windows.Forms.GroupBox();
            this.listPanel = new System.Windows.Forms.Panel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpControl.SuspendLayout();
            this.grpValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.grpFunction.SuspendLayout();
            this.grpStart.SuspendLayout();
            this.grpTarget.SuspendLayout();
            this.grpChannel.SuspendLayout();
            this.grpColumnB.SuspendLayout();
            this.grpColumnA.SuspendLayout();
            this.grpList.SuspendLayout();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 5000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // videoPanel
            // 
            this.videoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.videoPanel.BackColor = System.Drawing.Color.Black;
            this.videoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.videoPanel.Location = new System.Drawing.Point(7, 130);
            this.videoPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.videoPanel.Name = aei.anq.aJ();
            this.videoPanel.Size = new System.Drawing.Size(768, 432);
            this.videoPanel.TabIndex = 48;
            // 
            // grpControl
            // 
            this.grpControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpControl.Controls.Add(this.lblKeyA);
            this.grpControl.Controls.Add(this.lblKeyB);
            this.grpControl.Controls.Add(this.lblKeyC);
            this.grpControl.Controls.Add(this.grpValue);
            this.grpControl.Controls.Add(this.lblKeyD);
            this.grpControl.Controls.Add(this.lblKeyE);
            this.grpControl.Controls.Add(this.grpFunction);
            this.grpControl.Controls.Add(this.lblKeyF);
            this.grpControl.Controls.Add(this.grpStart);
            this.grpControl.Controls.Add(this.lblKeyG);
            this.grpControl.Controls.Add(this.grpTarget);
            this.grpControl.Controls.Add(this.lblKeyH);
            this.grpControl.Controls.Add(this.lblKeyI);
            this.grpControl.Controls.Add(this.lblKeyJ);
            this.grpControl.Controls.Add(this.lblKeyK);
            this.grpControl.Controls.Add(this.lblKeyL);
            this.grpControl.Font = new System.Drawing.Font(aei.anq.aj(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpControl.Location = new System.Drawing.Point(784, 10);
            this.grpControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpControl.Name = aei.anq.aK();
            this.grpControl.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpControl.Size = new System.Drawing.Size(379, 255);
            this.grpControl.TabIndex = 52;
            this.grpControl.TabStop = false;
            this.grpControl.Text = aei.anq.ak();
            // 
            // lblKeyA
            // 
            this.lblKeyA.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyA.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyA.Location = new System.Drawing.Point(236, 42);
            this.lblKeyA.Name = aei.anq.ag();
            this.lblKeyA.Size = new System.Drawing.Size(38, 34);
            this.lblKeyA.TabIndex = 34;
            this.lblKeyA.Text = aei.anq.aL();
            // 
            // lblKeyB
            // 
            this.lblKeyB.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyB.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyB.Location = new System.Drawing.Point(275, 42);
            this.lblKeyB.Name = aei.anq.aH();
            this.lblKeyB.Size = new System.Drawing.Size(38, 34);
            this.lblKeyB.TabIndex = 32;
            this.lblKeyB.Text = aei.anq.al();
            // 
            // lblKeyC
            // 
            this.lblKeyC.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyC.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyC.Location = new System.Drawing.Point(275, 207);
            this.lblKeyC.Name = aei.anq.y();
            this.lblKeyC.Size = new System.Drawing.Size(38, 34);
            this.lblKeyC.TabIndex = 30;
            this.lblKeyC.Text = aei.anq.aM();
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.numValue);
            this.grpValue.Controls.Add(this.btnValue);
            this.grpValue.Font = new System.Drawing.Font(aei.anq.aj(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpValue.Location = new System.Drawing.Point(7, 198);
            this.grpValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpValue.Name = aei.anq.am();
            this.grpValue.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpValue.Size = new System.Drawing.Size(155, 50);
            this.grpValue.TabIndex = 39;
            this.grpValue.TabStop = false;
            this.grpValue.Text = aei.anq.aN();
            // 
            // numValue
            // 
            this.numValue.Font = new System.Drawing.Font(aei.anq.aj(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numValue.Location = new System.Drawing.Point(6, 21);
            this.numValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numValue.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numValue.Name = aei.anq.an();
            this.numValue.Size = new System.Drawing.Size(80, 24);
            this.numValue.TabIndex = 33;
            this.numValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnValue
            // 
            this.btnValue.Font = new System.Drawing.Font(aei.anq.aj(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnValue.Location = new System.Drawing.Point(90, 20);
            this.btnValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnValue.Name = aei.anq.aO();
            this.btnValue.Size = new System.Drawing.Size(56, 26);
            this.btnValue.TabIndex = 32;
            this.btnValue.Text = aei.anq.ao();
            this.btnValue.UseVisualStyleBackColor = true;
            // 
            // lblKeyD
            // 
            this.lblKeyD.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyD.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyD.Location = new System.Drawing.Point(216, 90);
            this.lblKeyD.Name = aei.anq.aC();
            this.lblKeyD.Size = new System.Drawing.Size(38, 34);
            this.lblKeyD.TabIndex = 34;
            this.lblKeyD.Text = aei.anq.aP();
            // 
            // lblKeyE
            // 
            this.lblKeyE.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyE.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyE.Location = new System.Drawing.Point(255, 90);
            this.lblKeyE.Name = aei.anq.aF();
            this.lblKeyE.Size = new System.Drawing.Size(38, 34);
            this.lblKeyE.TabIndex = 30;
            this.lblKeyE.Text = aei.anq.ap();
            // 
            // grpFunction
            // 
            this.grpFunction.Controls.Add(this.lblFunction1);
            this.grpFunction.Controls.Add(this.lblFunction2);
            this.grpFunction.Controls.Add(this.lblFunction3);
            this.grpFunction.Controls.Add(this.lblFunction4);
            this.grpFunction.Font = new System.Drawing.Font(aei.anq.aj(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpFunction.Location = new System.Drawing.Point(7, 23);
            this.grpFunction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpFunction.Name = aei.anq.aQ();
            this.grpFunction.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpFunction.Size = new System.Drawing.Size(169, 57);
            this.grpFunction.TabIndex = 25;
            this.grpFunction.TabStop = false;
            this.grpFunction.Text = aei.anq.aq();
            // 
            // lblFunction1
            // 
            this.lblFunction1.BackColor = System.Drawing.Color.LightGray;
            this.lblFunction1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFunction1.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFunction1.Location = new System.Drawing.Point(6, 19);
            this.lblFunction1.Name = aei.anq.z();
            this.lblFunction1.Size = new System.Drawing.Size(38, 34);
            this.lblFunction1.TabIndex = 34;
            this.lblFunction1.Text = aei.anq.aR();
            // 
            // lblFunction2
            // 
            this.lblFunction2.BackColor = System.Drawing.Color.LightGray;
            this.lblFunction2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFunction2.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFunction2.Location = new System.Drawing.Point(45, 19);
            this.lblFunction2.Name = aei.anq.aa();
            this.lblFunction2.Size = new System.Drawing.Size(38, 34);
            this.lblFunction2.TabIndex = 32;
            this.lblFunction2.Text = aei.anq.ar();
            // 
            // lblFunction3
            // 
            this.lblFunction3.BackColor = System.Drawing.Color.LightGray;
            this.lblFunction3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFunction3.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFunction3.Location = new System.Drawing.Point(84, 19);
            this.lblFunction3.Name = aei.anq.aB();
            this.lblFunction3.Size = new System.Drawing.Size(38, 34);
            this.lblFunction3.TabIndex = 33;
            this.lblFunction3.Text = aei.anq.aS();
            // 
            // lblFunction4
            // 
            this.lblFunction4.BackColor = System.Drawing.Color.LightGray;
            this.lblFunction4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFunction4.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFunction4.Location = new System.Drawing.Point(123, 19);
            this.lblFunction4.Name = aei.anq.aA();
            this.lblFunction4.Size = new System.Drawing.Size(38, 34);
            this.lblFunction4.TabIndex = 31;
            this.lblFunction4.Text = aei.anq.@as();
            // 
            // lblKeyF
            // 
            this.lblKeyF.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyF.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyF.Location = new System.Drawing.Point(236, 207);
            this.lblKeyF.Name = aei.anq.Z();
            this.lblKeyF.Size = new System.Drawing.Size(38, 34);
            this.lblKeyF.TabIndex = 31;
            this.lblKeyF.Text = aei.anq.aT();
            // 
            // grpStart
            // 
            this.grpStart.Controls.Add(this.lblStart1);
            this.grpStart.Controls.Add(this.lblStart2);
            this.grpStart.Font = new System.Drawing.Font(aei.anq.aj(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpStart.Location = new System.Drawing.Point(7, 137);
            this.grpStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpStart.Name = aei.anq.at();
            this.grpStart.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpStart.Size = new System.Drawing.Size(94, 57);
            this.grpStart.TabIndex = 30;
            this.grpStart.TabStop = false;
            this.grpStart.Text = aei.anq.aU();
            // 
            // lblStart1
            // 
            this.lblStart1.BackColor = System.Drawing.Color.LightGray;
            this.lblStart1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStart1.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStart1.Location = new System.Drawing.Point(6, 18);
            this.lblStart1.Name = aei.anq.aI();
            this.lblStart1.Size = new System.Drawing.Size(38, 34);
            this.lblStart1.TabIndex = 34;
            this.lblStart1.Text = aei.anq.au();
            // 
            // lblStart2
            // 
            this.lblStart2.BackColor = System.Drawing.Color.LightGray;
            this.lblStart2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStart2.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStart2.Location = new System.Drawing.Point(45, 18);
            this.lblStart2.Name = aei.anq.ai();
            this.lblStart2.Size = new System.Drawing.Size(38, 34);
            this.lblStart2.TabIndex = 32;
            this.lblStart2.Text = aei.anq.aV();
            // 
            // lblKeyG
            // 
            this.lblKeyG.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyG.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyG.Location = new System.Drawing.Point(294, 90);
            this.lblKeyG.Name = aei.anq.ab();
            this.lblKeyG.Size = new System.Drawing.Size(38, 34);
            this.lblKeyG.TabIndex = 32;
            this.lblKeyG.Text = aei.anq.av();
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.lblTarget1);
            this.grpTarget.Controls.Add(this.lblTarget2);
            this.grpTarget.Controls.Add(this.lblTarget3);
            this.grpTarget.Font = new System.Drawing.Font(aei.anq.aj(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpTarget.Location = new System.Drawing.Point(7, 81);
            this.grpTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpTarget.Name = aei.anq.aW();
            this.grpTarget.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpTarget.Size = new System.Drawing.Size(133, 57);
            this.grpTarget.TabIndex = 30;
            this.grpTarget.TabStop = false;
            this.grpTarget.Text = aei.anq.aw();
            // 
            // lblTarget1
            // 
            this.lblTarget1.BackColor = System.Drawing.Color.LightGray;
            this.lblTarget1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTarget1.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTarget1.Location = new System.Drawing.Point(6, 18);
            this.lblTarget1.Name = aei.anq.aG();
            this.lblTarget1.Size = new System.Drawing.Size(38, 34);
            this.lblTarget1.TabIndex = 34;
            this.lblTarget1.Text = aei.anq.aX();
            // 
            // lblTarget2
            // 
            this.lblTarget2.BackColor = System.Drawing.Color.LightGray;
            this.lblTarget2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTarget2.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTarget2.Location = new System.Drawing.Point(45, 18);
            this.lblTarget2.Name = aei.anq.af();
            this.lblTarget2.Size = new System.Drawing.Size(38, 34);
            this.lblTarget2.TabIndex = 32;
            this.lblTarget2.Text = aei.anq.ax();
            // 
            // lblTarget3
            // 
            this.lblTarget3.BackColor = System.Drawing.Color.LightGray;
            this.lblTarget3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTarget3.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTarget3.Location = new System.Drawing.Point(84, 18);
            this.lblTarget3.Name = aei.anq.ah();
            this.lblTarget3.Size = new System.Drawing.Size(38, 34);
            this.lblTarget3.TabIndex = 33;
            this.lblTarget3.Text = aei.anq.aY();
            // 
            // lblKeyH
            // 
            this.lblKeyH.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyH.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyH.Location = new System.Drawing.Point(216, 160);
            this.lblKeyH.Name = aei.anq.aD();
            this.lblKeyH.Size = new System.Drawing.Size(38, 34);
            this.lblKeyH.TabIndex = 33;
            this.lblKeyH.Text = aei.anq.av();
            // 
            // lblKeyI
            // 
            this.lblKeyI.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyI.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyI.Location = new System.Drawing.Point(216, 125);
            this.lblKeyI.Name = aei.anq.ad();
            this.lblKeyI.Size = new System.Drawing.Size(38, 34);
            this.lblKeyI.TabIndex = 37;
            this.lblKeyI.Text = aei.anq.ay();
            // 
            // lblKeyJ
            // 
            this.lblKeyJ.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyJ.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyJ.Location = new System.Drawing.Point(294, 160);
            this.lblKeyJ.Name = aei.anq.ac();
            this.lblKeyJ.Size = new System.Drawing.Size(38, 34);
            this.lblKeyJ.TabIndex = 31;
            this.lblKeyJ.Text = aei.anq.aP();
            // 
            // lblKeyK
            // 
            this.lblKeyK.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyK.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyK.Location = new System.Drawing.Point(255, 160);
            this.lblKeyK.Name = aei.anq.ae();
            this.lblKeyK.Size = new System.Drawing.Size(38, 34);
            this.lblKeyK.TabIndex = 36;
            this.lblKeyK.Text = aei.anq.aZ();
            // 
            // lblKeyL
            // 
            this.lblKeyL.BackColor = System.Drawing.Color.LightGray;
            this.lblKeyL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKeyL.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeyL.Location = new System.Drawing.Point(294, 125);
            this.lblKeyL.Name = aei.anq.aE();
            this.lblKeyL.Size = new System.Drawing.Size(38, 34);
            this.lblKeyL.TabIndex = 35;
            this.lblKeyL.Text = aei.anq.az();
            // 
            // grpChannel
            // 
            this.grpChannel.Controls.Add(this.lblChannel9);
            this.grpChannel.Controls.Add(this.lblChannel1);
            this.grpChannel.Controls.Add(this.lblChannel6);
            this.grpChannel.Controls.Add(this.lblChannel5);
            this.grpChannel.Controls.Add(this.lblChannel8);
            this.grpChannel.Controls.Add(this.lblChannel7);
            this.grpChannel.Controls.Add(this.lblChannel4);
            this.grpChannel.Controls.Add(this.lblChannel3);
            this.grpChannel.Controls.Add(this.lblChannel2);
            this.grpChannel.Font = new System.Drawing.Font(aei.anq.aj(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpChannel.Location = new System.Drawing.Point(6, 10);
            this.grpChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpChannel.Name = aei.anq.BA();
            this.grpChannel.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpChannel.Size = new System.Drawing.Size(378, 55);
            this.grpChannel.TabIndex = 51;
            this.grpChannel.TabStop = false;
            this.grpChannel.Text = aei.anq.Ba();
            // 
            // lblChannel9
            // 
            this.lblChannel9.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel9.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel9.Location = new System.Drawing.Point(318, 15);
            this.lblChannel9.Name = aei.anq.Q();
            this.lblChannel9.Size = new System.Drawing.Size(38, 34);
            this.lblChannel9.TabIndex = 38;
            this.lblChannel9.Text = aei.anq.BB();
            this.lblChannel9.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel1
            // 
            this.lblChannel1.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel1.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel1.Location = new System.Drawing.Point(6, 15);
            this.lblChannel1.Name = aei.anq.M();
            this.lblChannel1.Size = new System.Drawing.Size(38, 34);
            this.lblChannel1.TabIndex = 34;
            this.lblChannel1.Text = aei.anq.Bb();
            this.lblChannel1.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel6
            // 
            this.lblChannel6.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel6.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel6.Location = new System.Drawing.Point(201, 15);
            this.lblChannel6.Name = aei.anq.o();
            this.lblChannel6.Size = new System.Drawing.Size(38, 34);
            this.lblChannel6.TabIndex = 36;
            this.lblChannel6.Text = aei.anq.BC();
            this.lblChannel6.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel5
            // 
            this.lblChannel5.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel5.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel5.Location = new System.Drawing.Point(162, 15);
            this.lblChannel5.Name = aei.anq.O();
            this.lblChannel5.Size = new System.Drawing.Size(38, 34);
            this.lblChannel5.TabIndex = 30;
            this.lblChannel5.Text = aei.anq.Bc();
            this.lblChannel5.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel8
            // 
            this.lblChannel8.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel8.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel8.Location = new System.Drawing.Point(279, 15);
            this.lblChannel8.Name = aei.anq.p();
            this.lblChannel8.Size = new System.Drawing.Size(38, 34);
            this.lblChannel8.TabIndex = 35;
            this.lblChannel8.Text = aei.anq.BD();
            this.lblChannel8.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel7
            // 
            this.lblChannel7.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel7.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel7.Location = new System.Drawing.Point(240, 15);
            this.lblChannel7.Name = aei.anq.P();
            this.lblChannel7.Size = new System.Drawing.Size(38, 34);
            this.lblChannel7.TabIndex = 37;
            this.lblChannel7.Text = aei.anq.Bd();
            this.lblChannel7.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel4
            // 
            this.lblChannel4.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel4.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel4.Location = new System.Drawing.Point(123, 15);
            this.lblChannel4.Name = aei.anq.n();
            this.lblChannel4.Size = new System.Drawing.Size(38, 34);
            this.lblChannel4.TabIndex = 31;
            this.lblChannel4.Text = aei.anq.BE();
            this.lblChannel4.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel3
            // 
            this.lblChannel3.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel3.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel3.Location = new System.Drawing.Point(84, 15);
            this.lblChannel3.Name = aei.anq.N();
            this.lblChannel3.Size = new System.Drawing.Size(38, 34);
            this.lblChannel3.TabIndex = 33;
            this.lblChannel3.Text = aei.anq.Be();
            this.lblChannel3.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblChannel2
            // 
            this.lblChannel2.BackColor = System.Drawing.Color.LightGray;
            this.lblChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChannel2.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChannel2.Location = new System.Drawing.Point(45, 15);
            this.lblChannel2.Name = aei.anq.m();
            this.lblChannel2.Size = new System.Drawing.Size(38, 34);
            this.lblChannel2.TabIndex = 32;
            this.lblChannel2.Text = aei.anq.BF();
            this.lblChannel2.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // grpColumnB
            // 
            this.grpColumnB.Controls.Add(this.lblColumnB5);
            this.grpColumnB.Controls.Add(this.lblColumnB1);
            this.grpColumnB.Controls.Add(this.lblColumnB2);
            this.grpColumnB.Controls.Add(this.lblColumnB3);
            this.grpColumnB.Controls.Add(this.lblColumnB7);
            this.grpColumnB.Controls.Add(this.lblColumnB6);
            this.grpColumnB.Controls.Add(this.lblColumnB4);
            this.grpColumnB.Font = new System.Drawing.Font(aei.anq.aj(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpColumnB.Location = new System.Drawing.Point(399, 67);
            this.grpColumnB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpColumnB.Name = aei.anq.Bf();
            this.grpColumnB.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpColumnB.Size = new System.Drawing.Size(286, 55);
            this.grpColumnB.TabIndex = 49;
            this.grpColumnB.TabStop = false;
            this.grpColumnB.Text = aei.anq.BG();
            // 
            // lblColumnB5
            // 
            this.lblColumnB5.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB5.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB5.Location = new System.Drawing.Point(162, 16);
            this.lblColumnB5.Name = aei.anq.X();
            this.lblColumnB5.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB5.TabIndex = 30;
            this.lblColumnB5.Text = aei.anq.Bg();
            this.lblColumnB5.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnB1
            // 
            this.lblColumnB1.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB1.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB1.Location = new System.Drawing.Point(6, 16);
            this.lblColumnB1.Name = aei.anq.V();
            this.lblColumnB1.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB1.TabIndex = 34;
            this.lblColumnB1.Text = aei.anq.BH();
            this.lblColumnB1.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnB2
            // 
            this.lblColumnB2.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB2.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB2.Location = new System.Drawing.Point(45, 16);
            this.lblColumnB2.Name = aei.anq.v();
            this.lblColumnB2.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB2.TabIndex = 32;
            this.lblColumnB2.Text = aei.anq.Bh();
            this.lblColumnB2.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnB3
            // 
            this.lblColumnB3.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB3.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB3.Location = new System.Drawing.Point(84, 16);
            this.lblColumnB3.Name = aei.anq.W();
            this.lblColumnB3.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB3.TabIndex = 33;
            this.lblColumnB3.Text = aei.anq.BI();
            this.lblColumnB3.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnB7
            // 
            this.lblColumnB7.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB7.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB7.Location = new System.Drawing.Point(240, 16);
            this.lblColumnB7.Name = aei.anq.Y();
            this.lblColumnB7.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB7.TabIndex = 37;
            this.lblColumnB7.Text = aei.anq.Bi();
            this.lblColumnB7.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnB6
            // 
            this.lblColumnB6.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB6.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB6.Location = new System.Drawing.Point(201, 16);
            this.lblColumnB6.Name = aei.anq.x();
            this.lblColumnB6.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB6.TabIndex = 36;
            this.lblColumnB6.Text = aei.anq.BJ();
            this.lblColumnB6.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnB4
            // 
            this.lblColumnB4.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnB4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnB4.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnB4.Location = new System.Drawing.Point(123, 16);
            this.lblColumnB4.Name = aei.anq.w();
            this.lblColumnB4.Size = new System.Drawing.Size(38, 34);
            this.lblColumnB4.TabIndex = 31;
            this.lblColumnB4.Text = aei.anq.Bj();
            this.lblColumnB4.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // grpColumnA
            // 
            this.grpColumnA.Controls.Add(this.lblColumnA9);
            this.grpColumnA.Controls.Add(this.lblColumnA1);
            this.grpColumnA.Controls.Add(this.lblColumnA3);
            this.grpColumnA.Controls.Add(this.lblColumnA7);
            this.grpColumnA.Controls.Add(this.lblColumnA2);
            this.grpColumnA.Controls.Add(this.lblColumnA5);
            this.grpColumnA.Controls.Add(this.lblColumnA8);
            this.grpColumnA.Controls.Add(this.lblColumnA6);
            this.grpColumnA.Controls.Add(this.lblColumnA4);
            this.grpColumnA.Font = new System.Drawing.Font(aei.anq.aj(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpColumnA.Location = new System.Drawing.Point(6, 67);
            this.grpColumnA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpColumnA.Name = aei.anq.BK();
            this.grpColumnA.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpColumnA.Size = new System.Drawing.Size(378, 55);
            this.grpColumnA.TabIndex = 50;
            this.grpColumnA.TabStop = false;
            this.grpColumnA.Text = aei.anq.Bk();
            // 
            // lblColumnA9
            // 
            this.lblColumnA9.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA9.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA9.Location = new System.Drawing.Point(318, 15);
            this.lblColumnA9.Name = aei.anq.u();
            this.lblColumnA9.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA9.TabIndex = 38;
            this.lblColumnA9.Text = aei.anq.BL();
            this.lblColumnA9.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA1
            // 
            this.lblColumnA1.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA1.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA1.Location = new System.Drawing.Point(6, 15);
            this.lblColumnA1.Name = aei.anq.q();
            this.lblColumnA1.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA1.TabIndex = 34;
            this.lblColumnA1.Text = aei.anq.Bl();
            this.lblColumnA1.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA3
            // 
            this.lblColumnA3.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA3.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA3.Location = new System.Drawing.Point(84, 15);
            this.lblColumnA3.Name = aei.anq.r();
            this.lblColumnA3.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA3.TabIndex = 33;
            this.lblColumnA3.Text = aei.anq.BM();
            this.lblColumnA3.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA7
            // 
            this.lblColumnA7.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA7.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA7.Location = new System.Drawing.Point(240, 15);
            this.lblColumnA7.Name = aei.anq.t();
            this.lblColumnA7.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA7.TabIndex = 37;
            this.lblColumnA7.Text = aei.anq.Bm();
            this.lblColumnA7.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA2
            // 
            this.lblColumnA2.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA2.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA2.Location = new System.Drawing.Point(45, 15);
            this.lblColumnA2.Name = aei.anq.R();
            this.lblColumnA2.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA2.TabIndex = 32;
            this.lblColumnA2.Text = aei.anq.BN();
            this.lblColumnA2.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA5
            // 
            this.lblColumnA5.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA5.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA5.Location = new System.Drawing.Point(162, 15);
            this.lblColumnA5.Name = aei.anq.s();
            this.lblColumnA5.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA5.TabIndex = 30;
            this.lblColumnA5.Text = aei.anq.Bn();
            this.lblColumnA5.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA8
            // 
            this.lblColumnA8.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA8.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA8.Location = new System.Drawing.Point(279, 15);
            this.lblColumnA8.Name = aei.anq.U();
            this.lblColumnA8.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA8.TabIndex = 35;
            this.lblColumnA8.Text = aei.anq.BO();
            this.lblColumnA8.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA6
            // 
            this.lblColumnA6.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA6.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA6.Location = new System.Drawing.Point(201, 15);
            this.lblColumnA6.Name = aei.anq.T();
            this.lblColumnA6.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA6.TabIndex = 36;
            this.lblColumnA6.Text = aei.anq.Bo();
            this.lblColumnA6.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // lblColumnA4
            // 
            this.lblColumnA4.BackColor = System.Drawing.Color.LightGray;
            this.lblColumnA4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColumnA4.Font = new System.Drawing.Font(aei.anq.aj(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblColumnA4.Location = new System.Drawing.Point(123, 15);
            this.lblColumnA4.Name = aei.anq.S();
            this.lblColumnA4.Size = new System.Drawing.Size(38, 34);
            this.lblColumnA4.TabIndex = 31;
            this.lblColumnA4.Text = aei.anq.BP();
            this.lblColumnA4.Click += new System.EventHandler(this.bthStartBtn);
            // 
            // grpList
            // 
            this.grpList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpList.Controls.Add(this.listPanel);
            this.grpList.Font = new System.Drawing.Font(aei.anq.aj(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpList.Location = new System.Drawing.Point(784, 269);
            this.grpList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpList.Name = aei.anq.Bp();
            this.grpList.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpList.Size = new System.Drawing.Size(378, 293);
            this.grpList.TabIndex = 53;
            this.grpList.TabStop = false;
            this.grpList.Text = aei.anq.BQ();
            // 
            // listPanel
            // 
            this.listPanel.Controls.Add(this.dataGridView);
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanel.Font = new System.Drawing.Font(aei.anq.aj(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listPanel.Location = new System.Drawing.Point(3, 22);
            this.listPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listPanel.Name = aei.anq.Bq();
            this.listPanel.Size = new System.Drawing.Size(372, 269);
            this.listPanel.TabIndex = 42;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column1,
            this.column2,
            this.column3,
            this.column4});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = aei.anq.BR();
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 55;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(372, 269);
            this.dataGridView.TabIndex = 40;
            // 
            // column1
            // 
            this.column1.Frozen = true;
            this.column1.HeaderText = aei.anq.Br();
            this.column1.Name = aei.anq.BS();
            this.column1.ReadOnly = true;
            this.column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column1.Width = 72;
            // 
            // column2
            // 
            this.column2.HeaderText = aei.anq.Bs();
            this.column2.Name = aei.anq.BT();
            this.column2.ReadOnly = true;
            this.column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column2.Width = 64;
            // 
            // column3
            // 
            this.column3.HeaderText = aei.anq.Bt();
            this.column3.Name = aei.anq.BU();
            this.column3.ReadOnly = true;
            this.column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column3.Width = 63;
            // 
            // column4
            // 
            this.column4.HeaderText = aei.anq.Bu();
            this.column4.Name = aei.anq.BV();
            this.column4.ReadOnly = true;
            this.column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.column4.Width = 76;
            // 
            // icvstreamingview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 565);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.grpChannel);
            this.Controls.Add(this.grpColumnB);
            this.Controls.Add(this.grpColumnA);
            this.Controls.Add(this.videoPanel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(aei.anq.aj(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = aei.anq.Bv();
            this.Text = aei.anq.BW();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.closing_async);
            this.Load += new System.EventHandler(this.Form_Load);
            this.grpControl.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.grpFunction.ResumeLayout(false);
            this.grpStart.ResumeLayout(false);
            this.grpTarget.ResumeLayout(false);
            this.grpChannel.ResumeLayout(false);
            this.grpColumnB.ResumeLayout(false);
            this.grpColumnA.ResumeLayout(false);
            this.grpList.ResumeLayout(false);
            this.listPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Timer auxTimer;
        private System.Windows.Forms.Panel videoPanel;
        private System.Windows.Forms.GroupBox grpControl;
        private LORVEVEL.Clabel lblKeyA;
        private LORVEVEL.Clabel lblKeyB;
        private LORVEVEL.Clabel lblKeyC;
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.NumericUpDown numValue;
        private System.Windows.Forms.Button btnValue;
        private LORVEVEL.Clabel lblKeyD;
        private LORVEVEL.Clabel lblKeyE;
        private System.Windows.Forms.GroupBox grpFunction;
        private LORVEVEL.Clabel lblFunction1;
        private LORVEVEL.Clabel lblFunction2;
        private LORVEVEL.Clabel lblFunction3;
        private LORVEVEL.Clabel lblFunction4;
        private LORVEVEL.Clabel lblKeyF;
        private System.Windows.Forms.GroupBox grpStart;
        private LORVEVEL.Clabel lblStart1;
        private LORVEVEL.Clabel lblStart2;
        private LORVEVEL.Clabel lblKeyG;
        private System.Windows.Forms.GroupBox grpTarget;
        private LORVEVEL.Clabel lblTarget1;
        private LORVEVEL.Clabel lblTarget2;
        private LORVEVEL.Clabel lblTarget3;
        private LORVEVEL.Clabel lblKeyH;
        private LORVEVEL.Clabel lblKeyI;
        private LORVEVEL.Clabel lblKeyJ;
        private LORVEVEL.Clabel lblKeyK;
        private LORVEVEL.Clabel lblKeyL;
        private System.Windows.Forms.GroupBox grpChannel;
        private LORVEVEL.Clabel lblChannel9;
        private LORVEVEL.Clabel lblChannel1;
        private LORVEVEL.Clabel lblChannel6;
        private LORVEVEL.Clabel lblChannel5;
        private LORVEVEL.Clabel lblChannel8;
        private LORVEVEL.Clabel lblChannel7;
        private LORVEVEL.Clabel lblChannel4;
        private LORVEVEL.Clabel lblChannel3;
        private LORVEVEL.Clabel lblChannel2;
        private System.Windows.Forms.GroupBox grpColumnB;
        private LORVEVEL.Clabel lblColumnB5;
        private LORVEVEL.Clabel lblColumnB1;
        private LORVEVEL.Clabel lblColumnB2;
        private LORVEVEL.Clabel lblColumnB3;
        private LORVEVEL.Clabel lblColumnB7;
        private LORVEVEL.Clabel lblColumnB6;
        private LORVEVEL.Clabel lblColumnB4;
        private System.Windows.Forms.GroupBox grpColumnA;
        private LORVEVEL.Clabel lblColumnA9;
        private LORVEVEL.Clabel lblColumnA1;
        private LORVEVEL.Clabel lblColumnA3;
        private LORVEVEL.Clabel lblColumnA7;
        private LORVEVEL.Clabel lblColumnA2;
        private LORVEVEL.Clabel lblColumnA5;
        private LORVEVEL.Clabel lblColumnA8;
        private LORVEVEL.Clabel lblColumnA6;
        private LORVEVEL.Clabel lblColumnA4;
        private System.Windows.Forms.GroupBox grpList;
        private System.Windows.Forms.Panel listPanel;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn column4;
    }
}
