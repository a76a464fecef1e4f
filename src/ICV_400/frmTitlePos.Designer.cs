namespace ICV_400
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
            this.picTextPos = new System.Windows.Forms.PictureBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnSetTp = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnLup = new System.Windows.Forms.Button();
            this.btnRup = new System.Windows.Forms.Button();
            this.btnRdown = new System.Windows.Forms.Button();
            this.btnLdown = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.picTextPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picTextPos
            // 
            this.picTextPos.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.picTextPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picTextPos.Location = new System.Drawing.Point(0, 0);
            this.picTextPos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picTextPos.Name = "picTextPos";
            this.picTextPos.Size = new System.Drawing.Size(649, 353);
            this.picTextPos.TabIndex = 0;
            this.picTextPos.TabStop = false;
            this.picTextPos.Paint += new System.Windows.Forms.PaintEventHandler(this.picTextPos_Paint);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(42, 128);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 30);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(10, 160);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(30, 30);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Text = "←";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(74, 160);
            this.btnRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(30, 30);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = "→";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(42, 191);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 30);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnSetTp
            // 
            this.btnSetTp.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetTp.Location = new System.Drawing.Point(10, 229);
            this.btnSetTp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetTp.Name = "btnSetTp";
            this.btnSetTp.Size = new System.Drawing.Size(95, 29);
            this.btnSetTp.TabIndex = 5;
            this.btnSetTp.Text = "ＯＫ";
            this.btnSetTp.UseVisualStyleBackColor = true;
            this.btnSetTp.Click += new System.EventHandler(this.btnSetTp_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 87);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 29);
            this.button1.TabIndex = 6;
            this.button1.Text = "POSリセット";
            this.toolTip1.SetToolTip(this.button1, "カメラタイトルの位置を初期位置にします。");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnLup
            // 
            this.btnLup.Location = new System.Drawing.Point(10, 128);
            this.btnLup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLup.Name = "btnLup";
            this.btnLup.Size = new System.Drawing.Size(30, 30);
            this.btnLup.TabIndex = 1;
            this.btnLup.Text = "＼";
            this.btnLup.UseVisualStyleBackColor = true;
            this.btnLup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnLup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnRup
            // 
            this.btnRup.Location = new System.Drawing.Point(74, 128);
            this.btnRup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRup.Name = "btnRup";
            this.btnRup.Size = new System.Drawing.Size(30, 30);
            this.btnRup.TabIndex = 1;
            this.btnRup.Text = "／";
            this.btnRup.UseVisualStyleBackColor = true;
            this.btnRup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnRup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnRdown
            // 
            this.btnRdown.Location = new System.Drawing.Point(74, 191);
            this.btnRdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRdown.Name = "btnRdown";
            this.btnRdown.Size = new System.Drawing.Size(30, 30);
            this.btnRdown.TabIndex = 2;
            this.btnRdown.Text = "＼";
            this.btnRdown.UseVisualStyleBackColor = true;
            this.btnRdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnRdown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // btnLdown
            // 
            this.btnLdown.Location = new System.Drawing.Point(10, 191);
            this.btnLdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLdown.Name = "btnLdown";
            this.btnLdown.Size = new System.Drawing.Size(30, 30);
            this.btnLdown.TabIndex = 2;
            this.btnLdown.Text = "／";
            this.btnLdown.UseVisualStyleBackColor = true;
            this.btnLdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnLdown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.picTextPos);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.btnUp);
            this.splitContainer1.Panel2.Controls.Add(this.btnRup);
            this.splitContainer1.Panel2.Controls.Add(this.btnSetTp);
            this.splitContainer1.Panel2.Controls.Add(this.btnLup);
            this.splitContainer1.Panel2.Controls.Add(this.btnLdown);
            this.splitContainer1.Panel2.Controls.Add(this.btnLeft);
            this.splitContainer1.Panel2.Controls.Add(this.btnDown);
            this.splitContainer1.Panel2.Controls.Add(this.btnRight);
            this.splitContainer1.Panel2.Controls.Add(this.btnRdown);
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
            this.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitlePos";
            this.Text = "名称表示位置　※ICV-400で設定する場合と多少位置が異なります。";
            this.Load += new System.EventHandler(this.frmTitlePos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picTextPos)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picTextPos;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnDown;
        public System.Windows.Forms.Button btnSetTp;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnLup;
        private System.Windows.Forms.Button btnRup;
        private System.Windows.Forms.Button btnRdown;
        private System.Windows.Forms.Button btnLdown;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
