namespace LORVEVEL
{
    partial class frmTitlePos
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitlePos));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnSetTp = new System.Windows.Forms.Button();
            this.btnInitPosition = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnUpLeft = new System.Windows.Forms.Button();
            this.btnUpRight = new System.Windows.Forms.Button();
            this.btnDownRight = new System.Windows.Forms.Button();
            this.btnDownLeft = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(649, 353);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawTextToImage_Paint);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(42, 128);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUp.Name = Utility.btnUp;
            this.btnUp.Size = new System.Drawing.Size(30, 30);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.frmTitlePos_Load);
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(10, 160);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLeft.Name = Utility.btnLeft;
            this.btnLeft.Size = new System.Drawing.Size(30, 30);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Text = "←";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(74, 160);
            this.btnRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRight.Name = Utility.btnRight;
            this.btnRight.Size = new System.Drawing.Size(30, 30);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = "→";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(42, 191);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDown.Name = Utility.btnDown;
            this.btnDown.Size = new System.Drawing.Size(30, 30);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnSetTp
            // 
            this.btnSetTp.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetTp.Location = new System.Drawing.Point(10, 229);
            this.btnSetTp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetTp.Name = "btnSetTp";
            this.btnSetTp.Size = new System.Drawing.Size(95, 29);
            this.btnSetTp.TabIndex = 5;
            this.btnSetTp.Text = "Set";
            this.btnSetTp.UseVisualStyleBackColor = true;
            this.btnSetTp.Click += new System.EventHandler(this.btnInsertData_Click);
            // 
            // btnInitPosition
            // 
            this.btnInitPosition.Location = new System.Drawing.Point(9, 87);
            this.btnInitPosition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInitPosition.Name = "btnInitPosition";
            this.btnInitPosition.Size = new System.Drawing.Size(95, 29);
            this.btnInitPosition.TabIndex = 6;
            this.btnInitPosition.Text = "Init Position";
            this.toolTip1.SetToolTip(this.btnInitPosition, "Move the text to its default position");
            this.btnInitPosition.UseVisualStyleBackColor = true;
            this.btnInitPosition.Click += new System.EventHandler(this.initPosition_Click);
            // 
            // btnUpLeft
            // 
            this.btnUpLeft.Location = new System.Drawing.Point(10, 128);
            this.btnUpLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpLeft.Name = Utility.btnUpLeft;
            this.btnUpLeft.Size = new System.Drawing.Size(30, 30);
            this.btnUpLeft.TabIndex = 1;
            this.btnUpLeft.Text = "\\";
            this.btnUpLeft.UseVisualStyleBackColor = true;
            this.btnUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnUpRight
            // 
            this.btnUpRight.Location = new System.Drawing.Point(74, 128);
            this.btnUpRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpRight.Name = Utility.btnUpRight;
            this.btnUpRight.Size = new System.Drawing.Size(30, 30);
            this.btnUpRight.TabIndex = 1;
            this.btnUpRight.Text = "/";
            this.btnUpRight.UseVisualStyleBackColor = true;
            this.btnUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnDownRight
            // 
            this.btnDownRight.Location = new System.Drawing.Point(74, 191);
            this.btnDownRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDownRight.Name = Utility.btnDownRight;
            this.btnDownRight.Size = new System.Drawing.Size(30, 30);
            this.btnDownRight.TabIndex = 2;
            this.btnDownRight.Text = "\\";
            this.btnDownRight.UseVisualStyleBackColor = true;
            this.btnDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // btnDownLeft
            // 
            this.btnDownLeft.Location = new System.Drawing.Point(10, 191);
            this.btnDownLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDownLeft.Name = Utility.btnDownLeft;
            this.btnDownLeft.Size = new System.Drawing.Size(30, 30);
            this.btnDownLeft.TabIndex = 2;
            this.btnDownLeft.Text = "/";
            this.btnDownLeft.UseVisualStyleBackColor = true;
            this.btnDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.btnDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnInitPosition);
            this.splitContainer1.Panel2.Controls.Add(this.btnUp);
            this.splitContainer1.Panel2.Controls.Add(this.btnUpRight);
            this.splitContainer1.Panel2.Controls.Add(this.btnSetTp);
            this.splitContainer1.Panel2.Controls.Add(this.btnUpLeft);
            this.splitContainer1.Panel2.Controls.Add(this.btnDownLeft);
            this.splitContainer1.Panel2.Controls.Add(this.btnLeft);
            this.splitContainer1.Panel2.Controls.Add(this.btnDown);
            this.splitContainer1.Panel2.Controls.Add(this.btnRight);
            this.splitContainer1.Panel2.Controls.Add(this.btnDownRight);
            this.splitContainer1.Size = new System.Drawing.Size(768, 353);
            this.splitContainer1.SplitterDistance = 649;
            this.splitContainer1.TabIndex = 8;
            this.splitContainer1.TabStop = false;
            // 
            // frmTitlePos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(768, 353);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitlePos";
            this.Text = "Title Position";
            this.Load += new System.EventHandler(this.Load_Form);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnDown;
        public System.Windows.Forms.Button btnSetTp;
        private System.Windows.Forms.Button btnInitPosition;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnUpLeft;
        private System.Windows.Forms.Button btnUpRight;
        private System.Windows.Forms.Button btnDownRight;
        private System.Windows.Forms.Button btnDownLeft;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
