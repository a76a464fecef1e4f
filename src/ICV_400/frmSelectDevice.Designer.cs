namespace ICV_400
{
    partial class frmSelectDevice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectDevice));
            this.listDeviceSelect = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeviceSelect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbNic = new BetterComboBox.BetterComboBox();
            this.SuspendLayout();
            // 
            // listDeviceSelect
            // 
            this.listDeviceSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listDeviceSelect.Enabled = false;
            this.listDeviceSelect.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listDeviceSelect.FormattingEnabled = true;
            this.listDeviceSelect.ItemHeight = 20;
            this.listDeviceSelect.Location = new System.Drawing.Point(12, 85);
            this.listDeviceSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listDeviceSelect.Name = "listDeviceSelect";
            this.listDeviceSelect.Size = new System.Drawing.Size(249, 62);
            this.listDeviceSelect.TabIndex = 0;
            this.listDeviceSelect.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(11, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "機種を選択して下さい。";
            this.label1.Visible = false;
            // 
            // btnDeviceSelect
            // 
            this.btnDeviceSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDeviceSelect.Enabled = false;
            this.btnDeviceSelect.Location = new System.Drawing.Point(181, 56);
            this.btnDeviceSelect.Name = "btnDeviceSelect";
            this.btnDeviceSelect.Size = new System.Drawing.Size(80, 25);
            this.btnDeviceSelect.TabIndex = 2;
            this.btnDeviceSelect.Text = "OK";
            this.btnDeviceSelect.UseVisualStyleBackColor = true;
            this.btnDeviceSelect.Click += new System.EventHandler(this.btnDeviceSelect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "ネットワークインタフェースを選択して下さい。";
            // 
            // cmbNic
            // 
            this.cmbNic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNic.DropDownWidth = 248;
            this.cmbNic.FormattingEnabled = true;
            this.cmbNic.Location = new System.Drawing.Point(12, 27);
            this.cmbNic.Name = "cmbNic";
            this.cmbNic.Size = new System.Drawing.Size(248, 23);
            this.cmbNic.TabIndex = 3;
            this.cmbNic.SelectedIndexChanged += new System.EventHandler(this.cmbNic_SelectedIndexChanged);
            // 
            // frmSelectDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 87);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbNic);
            this.Controls.Add(this.btnDeviceSelect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listDeviceSelect);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectDevice";
            this.Text = "ネットワークインタフェース選択";
            this.Load += new System.EventHandler(this.frmSelectDevice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelectDevice_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listDeviceSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDeviceSelect;
        private BetterComboBox.BetterComboBox cmbNic;
        private System.Windows.Forms.Label label2;
    }
}
