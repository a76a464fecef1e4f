namespace ICV_400
{
    partial class frmNTPNetwork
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbipAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbSubnetMask = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbDefaultGateWay = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbDNSServer = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "IPアドレス割当 :";
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            "手動",
            "自動(DHCP)"});
            this.cmbDHCP.Location = new System.Drawing.Point(160, 15);
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.Size = new System.Drawing.Size(130, 23);
            this.cmbDHCP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "IPアドレス :";
            // 
            // txbipAddress
            // 
            this.txbipAddress.Location = new System.Drawing.Point(160, 47);
            this.txbipAddress.MaxLength = 15;
            this.txbipAddress.Name = "txbipAddress";
            this.txbipAddress.Size = new System.Drawing.Size(130, 23);
            this.txbipAddress.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "サブネットマスク :";
            // 
            // txbSubnetMask
            // 
            this.txbSubnetMask.Location = new System.Drawing.Point(160, 79);
            this.txbSubnetMask.MaxLength = 15;
            this.txbSubnetMask.Name = "txbSubnetMask";
            this.txbSubnetMask.Size = new System.Drawing.Size(130, 23);
            this.txbSubnetMask.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "デフォルトゲートウェイ :";
            // 
            // txbDefaultGateWay
            // 
            this.txbDefaultGateWay.Location = new System.Drawing.Point(160, 111);
            this.txbDefaultGateWay.MaxLength = 15;
            this.txbDefaultGateWay.Name = "txbDefaultGateWay";
            this.txbDefaultGateWay.Size = new System.Drawing.Size(130, 23);
            this.txbDefaultGateWay.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "DNSサーバー :";
            // 
            // txbDNSServer
            // 
            this.txbDNSServer.Location = new System.Drawing.Point(160, 143);
            this.txbDNSServer.MaxLength = 15;
            this.txbDNSServer.Name = "txbDNSServer";
            this.txbDNSServer.Size = new System.Drawing.Size(130, 23);
            this.txbDNSServer.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmNTPNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 226);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDHCP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbipAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txbSubnetMask);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txbDefaultGateWay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txbDNSServer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNTPNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NTP用ネットワーク設定";
            this.Load += new System.EventHandler(this.frmNTPNetwork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbipAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbSubnetMask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbDefaultGateWay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbDNSServer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
