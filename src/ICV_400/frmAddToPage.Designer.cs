namespace ICV_400
{
    partial class frmAddToPage
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAddPageCamera = new System.Windows.Forms.ComboBox();
            this.btnPreviousCam = new System.Windows.Forms.Button();
            this.btnNextCam = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAddPage = new System.Windows.Forms.ComboBox();
            this.cmbAddPageCh = new System.Windows.Forms.ComboBox();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnPreviousCh = new System.Windows.Forms.Button();
            this.btnNextCh = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkRendou = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "CH. :";
            // 
            // cmbAddPageCamera
            // 
            this.cmbAddPageCamera.FormattingEnabled = true;
            this.cmbAddPageCamera.Location = new System.Drawing.Point(77, 15);
            this.cmbAddPageCamera.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAddPageCamera.Name = "cmbAddPageCamera";
            this.cmbAddPageCamera.Size = new System.Drawing.Size(67, 23);
            this.cmbAddPageCamera.TabIndex = 1;
            this.cmbAddPageCamera.SelectedIndexChanged += new System.EventHandler(this.cmbAddPageCamera_SelectedIndexChanged);
            // 
            // btnPreviousCam
            // 
            this.btnPreviousCam.Location = new System.Drawing.Point(163, 14);
            this.btnPreviousCam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPreviousCam.Name = "btnPreviousCam";
            this.btnPreviousCam.Size = new System.Drawing.Size(41, 25);
            this.btnPreviousCam.TabIndex = 2;
            this.btnPreviousCam.Text = "前";
            this.btnPreviousCam.UseVisualStyleBackColor = true;
            this.btnPreviousCam.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNextCam
            // 
            this.btnNextCam.Location = new System.Drawing.Point(207, 14);
            this.btnNextCam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNextCam.Name = "btnNextCam";
            this.btnNextCam.Size = new System.Drawing.Size(41, 25);
            this.btnNextCam.TabIndex = 3;
            this.btnNextCam.Text = "次";
            this.btnNextCam.UseVisualStyleBackColor = true;
            this.btnNextCam.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "カメラNo. :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "登録ページ :";
            // 
            // cmbAddPage
            // 
            this.cmbAddPage.FormattingEnabled = true;
            this.cmbAddPage.Location = new System.Drawing.Point(76, 46);
            this.cmbAddPage.Name = "cmbAddPage";
            this.cmbAddPage.Size = new System.Drawing.Size(68, 23);
            this.cmbAddPage.TabIndex = 4;
            this.cmbAddPage.SelectedIndexChanged += new System.EventHandler(this.cmbAddPage_SelectedIndexChanged);
            // 
            // cmbAddPageCh
            // 
            this.cmbAddPageCh.FormattingEnabled = true;
            this.cmbAddPageCh.Location = new System.Drawing.Point(76, 78);
            this.cmbAddPageCh.Name = "cmbAddPageCh";
            this.cmbAddPageCh.Size = new System.Drawing.Size(68, 23);
            this.cmbAddPageCh.TabIndex = 7;
            this.cmbAddPageCh.SelectedIndexChanged += new System.EventHandler(this.cmbAddPageCh_SelectedIndexChanged);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Location = new System.Drawing.Point(163, 45);
            this.btnPreviousPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(41, 25);
            this.btnPreviousPage.TabIndex = 5;
            this.btnPreviousPage.Text = "前";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(207, 45);
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(41, 25);
            this.btnNextPage.TabIndex = 6;
            this.btnNextPage.Text = "次";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPreviousCh
            // 
            this.btnPreviousCh.Location = new System.Drawing.Point(163, 77);
            this.btnPreviousCh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPreviousCh.Name = "btnPreviousCh";
            this.btnPreviousCh.Size = new System.Drawing.Size(41, 25);
            this.btnPreviousCh.TabIndex = 8;
            this.btnPreviousCh.Text = "前";
            this.btnPreviousCh.UseVisualStyleBackColor = true;
            this.btnPreviousCh.Click += new System.EventHandler(this.btnPreviousCh_Click);
            // 
            // btnNextCh
            // 
            this.btnNextCh.Location = new System.Drawing.Point(207, 77);
            this.btnNextCh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNextCh.Name = "btnNextCh";
            this.btnNextCh.Size = new System.Drawing.Size(41, 25);
            this.btnNextCh.TabIndex = 9;
            this.btnNextCh.Text = "次";
            this.btnNextCh.UseVisualStyleBackColor = true;
            this.btnNextCh.Click += new System.EventHandler(this.btnNextCh_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(163, 132);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 27);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "登録";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkRendou
            // 
            this.chkRendou.AutoSize = true;
            this.chkRendou.Location = new System.Drawing.Point(9, 108);
            this.chkRendou.Name = "chkRendou";
            this.chkRendou.Size = new System.Drawing.Size(255, 19);
            this.chkRendou.TabIndex = 10;
            this.chkRendou.Text = "CH./登録ページ/カメラNo.を連動して連続登録";
            this.chkRendou.UseVisualStyleBackColor = true;
            // 
            // frmAddToPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 166);
            this.Controls.Add(this.chkRendou);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbAddPageCh);
            this.Controls.Add(this.cmbAddPage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnNextCh);
            this.Controls.Add(this.btnPreviousCh);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.btnNextCam);
            this.Controls.Add(this.btnPreviousCam);
            this.Controls.Add(this.cmbAddPageCamera);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddToPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ページ登録";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddToPage_Closing);
            this.Load += new System.EventHandler(this.frmAddToPage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPreviousCam;
        private System.Windows.Forms.Button btnNextCam;
        public System.Windows.Forms.ComboBox cmbAddPageCamera;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPreviousPage;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnPreviousCh;
        private System.Windows.Forms.Button btnNextCh;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chkRendou;
        public System.Windows.Forms.ComboBox cmbAddPage;
        public System.Windows.Forms.ComboBox cmbAddPageCh;
    }
}
