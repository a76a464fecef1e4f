namespace ONVIF_GETSET
{
    partial class frmSetIP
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
            this.txbURI = new System.Windows.Forms.TextBox();
            this.btnSetIP = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txbVendor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txbURI
            // 
            this.txbURI.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbURI.Location = new System.Drawing.Point(91, 4);
            this.txbURI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbURI.Name = "txbURI";
            this.txbURI.Size = new System.Drawing.Size(379, 28);
            this.txbURI.TabIndex = 0;
            this.txbURI.TextChanged += new System.EventHandler(this.txbURI_TextChanged);
            // 
            // btnSetIP
            // 
            this.btnSetIP.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetIP.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetIP.Location = new System.Drawing.Point(401, 90);
            this.btnSetIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetIP.Name = "btnSetIP";
            this.btnSetIP.Size = new System.Drawing.Size(69, 30);
            this.btnSetIP.TabIndex = 3;
            this.btnSetIP.Text = "追加";
            this.btnSetIP.UseVisualStyleBackColor = true;
            this.btnSetIP.Click += new System.EventHandler(this.btnSetIP_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label1.Location = new System.Drawing.Point(88, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(363, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "入力例 : http://IPアドレス:ポート番号/onvif/device_service";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(7, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 4;
            // 
            // txbVendor
            // 
            this.txbVendor.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbVendor.Location = new System.Drawing.Point(116, 57);
            this.txbVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbVendor.Name = "txbVendor";
            this.txbVendor.Size = new System.Drawing.Size(354, 28);
            this.txbVendor.TabIndex = 1;
            this.txbVendor.TextChanged += new System.EventHandler(this.txbURI_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "メーカー／機種名 :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Device Uri :";
            // 
            // frmSetIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 126);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSetIP);
            this.Controls.Add(this.txbVendor);
            this.Controls.Add(this.txbURI);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetIP";
            this.Text = "ONVIFのデバイス情報を入力して下さい。";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetIP_FormClosing);
            this.Load += new System.EventHandler(this.frmSetIP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txbURI;
        private System.Windows.Forms.Button btnSetIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbVendor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
