namespace LORVEVEL
{
    partial class frmSimpleSettings
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimpleSettings));
            this.btnSet = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tblPanel = new System.Windows.Forms.TableLayoutPanel();
            this.txtHostName = new CustomControls.WatermarkTextbox();
            this.txtDNS = new CustomControls.WatermarkTextbox();
            this.txtDefaultGateway = new CustomControls.WatermarkTextbox();
            this.txtIPAddress = new CustomControls.WatermarkTextbox();
            this.txtTargetIP = new CustomControls.WatermarkTextbox();
            this.statusStrip.SuspendLayout();
            this.tblPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSet.Font = new System.Drawing.Font(AppParams.strButtonFontName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSet.Location = new System.Drawing.Point(233, 233);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(107, 40);
            this.btnSet.TabIndex = 7;
            this.btnSet.Text = Resource.btnSetText;
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnPrev.Font = new System.Drawing.Font(AppParams.strButtonFontName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrev.Location = new System.Drawing.Point(13, 233);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(80, 40);
            this.btnPrev.TabIndex = 5;
            this.btnPrev.Text = Resource.btnPrevText;
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnNext.Font = new System.Drawing.Font(AppParams.strButtonFontName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.Location = new System.Drawing.Point(99, 233);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 40);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = Resource.btnNextText;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(11, 51);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(329, 12);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = Resource.lblDescriptionText;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 280);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(350, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 7;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(152, 17);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.Text = "toolStripStatusLabel";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.MarqueeAnimationSpeed = 20;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(150, 16);
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // tblPanel
            // 
            this.tblPanel.BackColor = System.Drawing.Color.White;
            this.tblPanel.ColumnCount = 1;
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPanel.Controls.Add(this.txtHostName, 0, 0);
            this.tblPanel.Location = new System.Drawing.Point(13, 186);
            this.tblPanel.Name = "tblPanel";
            this.tblPanel.RowCount = 1;
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPanel.Size = new System.Drawing.Size(326, 38);
            this.tblPanel.TabIndex = 4;
            this.tblPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tblPanel_CellPaint);
            // 
            // txtHostName
            // 
            this.txtHostName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHostName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHostName.Font = new System.Drawing.Font(AppParams.strTextBoxFontName, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHostName.Location = new System.Drawing.Point(2, 9);
            this.txtHostName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtHostName.MaxLength = 20;
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(322, 19);
            this.txtHostName.TabIndex = 4;
            this.txtHostName.WatermarkText = Resource.txtHostNameWatermark;
            this.txtHostName.Validating += new System.ComponentModel.CancelEventHandler(this.NetInfoCellTextBox_Validating);
            // 
            // txtDNS
            // 
            this.txtDNS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDNS.Font = new System.Drawing.Font(AppParams.strTextBoxFontName, 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDNS.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtDNS.Location = new System.Drawing.Point(13, 108);
            this.txtDNS.Name = "txtDNS";
            this.txtDNS.Size = new System.Drawing.Size(327, 34);
            this.txtDNS.TabIndex = 2;
            this.txtDNS.WatermarkText = Resource.txtDNSWatermark;
            // 
            // txtDefaultGateway
            // 
            this.txtDefaultGateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultGateway.Font = new System.Drawing.Font(AppParams.strTextBoxFontName, 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDefaultGateway.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtDefaultGateway.Location = new System.Drawing.Point(13, 147);
            this.txtDefaultGateway.Name = "txtDefaultGateway";
            this.txtDefaultGateway.Size = new System.Drawing.Size(326, 34);
            this.txtDefaultGateway.TabIndex = 3;
            this.txtDefaultGateway.WatermarkText = Resource.txtDefaultGatewayWatermark;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIPAddress.Font = new System.Drawing.Font(AppParams.strTextBoxFontName, 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIPAddress.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtIPAddress.Location = new System.Drawing.Point(13, 69);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(327, 34);
            this.txtIPAddress.TabIndex = 1;
            this.txtIPAddress.WatermarkText = Resource.txtIPAddressWatermark;
            // 
            // txtTargetIP
            // 
            this.txtTargetIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTargetIP.Font = new System.Drawing.Font(AppParams.strTextBoxFontName, 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTargetIP.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtTargetIP.Location = new System.Drawing.Point(13, 12);
            this.txtTargetIP.Name = "txtTargetIP";
            this.txtTargetIP.Size = new System.Drawing.Size(327, 34);
            this.txtTargetIP.TabIndex = 0;
            this.txtTargetIP.WatermarkText = Resource.txtTargetIPWatermark;
            // 
            // frmSimpleSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 302);
            this.Controls.Add(this.txtDNS);
            this.Controls.Add(this.txtDefaultGateway);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.txtTargetIP);
            this.Controls.Add(this.tblPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSimpleSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Resource.frmSimpleSettingsTitle;
            this.Load += new System.EventHandler(this.frmSimpleSettings_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tblPanel.ResumeLayout(false);
            this.tblPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControls.WatermarkTextbox txtTargetIP;
        private CustomControls.WatermarkTextbox txtIPAddress;
        private CustomControls.WatermarkTextbox txtHostName;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private CustomControls.WatermarkTextbox txtDefaultGateway;
        private CustomControls.WatermarkTextbox txtDNS;
        private System.Windows.Forms.TableLayoutPanel tblPanel;
    }
}
