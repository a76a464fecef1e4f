namespace ICV_400
{
    partial class frmAlarmInput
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
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAlarmCam1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAlarmCam2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAlarmCam3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAlarmCam4 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(130, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "カメラ番号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "アラーム入力1 :";
            // 
            // cmbAlarmCam1
            // 
            this.cmbAlarmCam1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmCam1.FormattingEnabled = true;
            this.cmbAlarmCam1.Location = new System.Drawing.Point(130, 45);
            this.cmbAlarmCam1.Name = "cmbAlarmCam1";
            this.cmbAlarmCam1.Size = new System.Drawing.Size(80, 23);
            this.cmbAlarmCam1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "アラーム入力2 :";
            // 
            // cmbAlarmCam2
            // 
            this.cmbAlarmCam2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmCam2.FormattingEnabled = true;
            this.cmbAlarmCam2.Location = new System.Drawing.Point(130, 77);
            this.cmbAlarmCam2.Name = "cmbAlarmCam2";
            this.cmbAlarmCam2.Size = new System.Drawing.Size(80, 23);
            this.cmbAlarmCam2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "アラーム入力3 :";
            // 
            // cmbAlarmCam3
            // 
            this.cmbAlarmCam3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmCam3.FormattingEnabled = true;
            this.cmbAlarmCam3.Location = new System.Drawing.Point(130, 109);
            this.cmbAlarmCam3.Name = "cmbAlarmCam3";
            this.cmbAlarmCam3.Size = new System.Drawing.Size(80, 23);
            this.cmbAlarmCam3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "アラーム入力4 :";
            // 
            // cmbAlarmCam4
            // 
            this.cmbAlarmCam4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmCam4.FormattingEnabled = true;
            this.cmbAlarmCam4.Location = new System.Drawing.Point(130, 141);
            this.cmbAlarmCam4.Name = "cmbAlarmCam4";
            this.cmbAlarmCam4.Size = new System.Drawing.Size(80, 23);
            this.cmbAlarmCam4.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(40, 181);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(135, 181);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAlarmInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 223);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbAlarmCam1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbAlarmCam2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbAlarmCam3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbAlarmCam4);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlarmInput";
            this.Text = "アラーム入力設定";
            this.Load += new System.EventHandler(this.frmAlarmInput_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAlarmCam1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAlarmCam2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAlarmCam3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAlarmCam4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
