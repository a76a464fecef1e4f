using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORVEVEL
{
	public class frmAddToPage : Form
	{
		public frmAddToPage()
		{
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.Label1 = new global::System.Windows.Forms.Label();
			this.cmbAddPageCamera = new global::System.Windows.Forms.ComboBox();
			this.Button2 = new global::System.Windows.Forms.Button();
			this.Button3 = new global::System.Windows.Forms.Button();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.cmbAddPage = new global::System.Windows.Forms.ComboBox();
			this.cmbAddPageCh = new global::System.Windows.Forms.ComboBox();
			this.Button4 = new global::System.Windows.Forms.Button();
			this.Button5 = new global::System.Windows.Forms.Button();
			this.Button6 = new global::System.Windows.Forms.Button();
			this.Button7 = new global::System.Windows.Forms.Button();
			this.Button1 = new global::System.Windows.Forms.Button();
			this.CheckBox1 = new global::System.Windows.Forms.CheckBox();
			this.Button8 = new global::System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new global::System.Drawing.Point(37, 82);
			this.Label1.Name = aei.anq.Eu();
			this.Label1.Size = new global::System.Drawing.Size(37, 15);
			this.Label1.TabIndex = 1;
			this.Label1.Text = aei.anq.EV();
			// 
			// cmbAddPageCamera
			// 
			this.cmbAddPageCamera.FormattingEnabled = true;
			this.cmbAddPageCamera.Location = new global::System.Drawing.Point(77, 15);
			this.cmbAddPageCamera.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmbAddPageCamera.Name = aei.anq.Ev();
			this.cmbAddPageCamera.Size = new global::System.Drawing.Size(67, 23);
			this.cmbAddPageCamera.TabIndex = 1;
			this.cmbAddPageCamera.SelectedIndexChanged += new global::System.EventHandler(this.cmbAddPageCamera_SelectedIndexChanged);
			// 
			// Button2
			// 
			this.Button2.Location = new global::System.Drawing.Point(163, 14);
			this.Button2.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Button2.Name = aei.anq.EW();
			this.Button2.Size = new global::System.Drawing.Size(41, 25);
			this.Button2.TabIndex = 2;
			this.Button2.Text = aei.anq.Ew();
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Click += new global::System.EventHandler(this.Button2_Click);
			// 
			// Button3
			// 
			this.Button3.Location = new global::System.Drawing.Point(207, 14);
			this.Button3.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Button3.Name = aei.anq.EX();
			this.Button3.Size = new global::System.Drawing.Size(41, 25);
			this.Button3.TabIndex = 3;
			this.Button3.Text = aei.anq.Ex();
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.Click += new global::System.EventHandler(this.Button3_Click);
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(13, 19);
			this.Label2.Name = aei.anq.EY();
			this.Label2.Size = new global::System.Drawing.Size(61, 15);
			this.Label2.TabIndex = 4;
			this.Label2.Text = aei.anq.Ey();
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new global::System.Drawing.Point(4, 50);
			this.Label3.Name = aei.anq.cz();
			this.Label3.Size = new global::System.Drawing.Size(70, 15);
			this.Label3.TabIndex = 1;
			this.Label3.Text = aei.anq.EZ();
			// 
			// cmbAddPage
			// 
			this.cmbAddPage.FormattingEnabled = true;
			this.cmbAddPage.Location = new global::System.Drawing.Point(76, 46);
			this.cmbAddPage.Name = aei.anq.Ez();
			this.cmbAddPage.Size = new global::System.Drawing.Size(68, 23);
			this.cmbAddPage.TabIndex = 4;
			this.cmbAddPage.SelectedIndexChanged += new global::System.EventHandler(this.cmbAddPage_SelectedIndexChanged);
			// 
			// cmbAddPageCh
			// 
			this.cmbAddPageCh.FormattingEnabled = true;
			this.cmbAddPageCh.Location = new global::System.Drawing.Point(76, 78);
			this.cmbAddPageCh.Name = aei.anq.eA();
			this.cmbAddPageCh.Size = new global::System.Drawing.Size(68, 23);
			this.cmbAddPageCh.TabIndex = 7;
			this.cmbAddPageCh.SelectedIndexChanged += new global::System.EventHandler(this.cmbAddPageCh_SelectedIndexChanged);
			// 
			// Button4
			// 
			this.Button4.Location = new global::System.Drawing.Point(163, 45);
			this.Button4.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Button4.Name = aei.anq.ea();
			this.Button4.Size = new global::System.Drawing.Size(41, 25);
			this.Button4.TabIndex = 5;
			this.Button4.Text = aei.anq.Ew();
			this.Button4.UseVisualStyleBackColor = true;
			this.Button4.Click += new global::System.EventHandler(this.Button4_Click);
			// 
			// Button5
			// 
			this.Button5.Location = new global::System.Drawing.Point(207, 45);
			this.Button5.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Button5.Name = aei.anq.eB();
			this.Button5.Size = new global::System.Drawing.Size(41, 25);
			this.Button5.TabIndex = 6;
			this.Button5.Text = aei.anq.Ex();
			this.Button5.UseVisualStyleBackColor = true;
			this.Button5.Click += new global::System.EventHandler(this.Button5_Click);
			// 
			// Button6
			// 
			this.Button6.Location = new global::System.Drawing.Point(163, 77);
			this.Button6.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Button6.Name = aei.anq.eb();
			this.Button6.Size = new global::System.Drawing.Size(41, 25);
			this.Button6.TabIndex = 8;
			this.Button6.Text = aei.anq.Ew();
			this.Button6.UseVisualStyleBackColor = true;
			this.Button6.Click += new global::System.EventHandler(this.Button6_Click);
			// 
			// Button7
			// 
			this.Button7.Location = new global::System.Drawing.Point(207, 77);
			this.Button7.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Button7.Name = aei.anq.eC();
			this.Button7.Size = new global::System.Drawing.Size(41, 25);
			this.Button7.TabIndex = 9;
			this.Button7.Text = aei.anq.Ex();
			this.Button7.UseVisualStyleBackColor = true;
			this.Button7.Click += new global::System.EventHandler(this.Button7_Click);
			// 
			// Button1
			// 
			this.Button1.Location = new global::System.Drawing.Point(163, 132);
			this.Button1.Name = aei.anq.ec();
			this.Button1.Size = new global::System.Drawing.Size(84, 27);
			this.Button1.TabIndex = 11;
			this.Button1.Text = aei.anq.eD();
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Click += new global::System.EventHandler(this.Button1_Click);
			// 
			// CheckBox1
			// 
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new global::System.Drawing.Point(9, 108);
			this.CheckBox1.Name = aei.anq.ed();
			this.CheckBox1.Size = new global::System.Drawing.Size(255, 19);
			this.CheckBox1.TabIndex = 10;
			this.CheckBox1.Text = aei.anq.eE();
			this.CheckBox1.UseVisualStyleBackColor = true;
			// 
			// Button8
			// 
			this.Button8.Location = new global::System.Drawing.Point(7, 132);
			this.Button8.Name = aei.anq.ee();
			this.Button8.Size = new global::System.Drawing.Size(84, 27);
			this.Button8.TabIndex = 12;
			this.Button8.Text = aei.anq.eF();
			this.Button8.UseVisualStyleBackColor = true;
			this.Button8.Click += new global::System.EventHandler(this.Button8_Click);
			// 
			// frmAddToPage
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 15.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(262, 166);
			this.Controls.Add(this.Button8);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.cmbAddPageCh);
			this.Controls.Add(this.cmbAddPage);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.cmbAddPageCamera);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label3);
            this.Font = new global::System.Drawing.Font(aei.anq.aj(), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = aei.anq.ef();
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = aei.anq.eG();
			this.Load += new System.EventHandler(this.frmAddToPage_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Label Label1;
		private Button Button2;
		private Button Button3;
		public ComboBox cmbAddPageCamera;
		private Label Label2;
		private Label Label3;
		private Button Button4;
		private Button Button5;
		private Button Button6;
		private Button Button7;
		private Button Button1;
		private CheckBox CheckBox1;
		public ComboBox cmbAddPage;
		public ComboBox cmbAddPageCh;
		private Button Button8;

        public int cmbSetNo { get; set; }

        public int cmbSetNoPage { get; set; }

        public int cmbSetNoCh { get; set; }

        public int intCh { get; set; }

        public int intPage { get; set; }

        public int intCameraMaxValue { get; set; }
		private void Button2_Click(object sender, System.EventArgs e)
		{
			if (cmbAddPageCamera.Text != aei.anq.ET())
				cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) - 1).ToString(aei.anq.Et());
            ((FrmMain)Owner).dgvCameraSettings.CurrentCell = ((FrmMain)Owner).dgvCameraSettings[0, cmbAddPageCamera.SelectedIndex];
            ((FrmMain)Owner).dgvCameraSettings.Rows[cmbAddPageCamera.SelectedIndex].Selected = true;
		}
		private void Button3_Click(object sender, System.EventArgs e)
		{
			if (cmbAddPageCamera.Text != intCameraMaxValue.ToString())
				cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) + 1).ToString(aei.anq.Et());
            ((FrmMain)Owner).dgvCameraSettings.CurrentCell = ((FrmMain)Owner).dgvCameraSettings[0, cmbAddPageCamera.SelectedIndex];
            ((FrmMain)Owner).dgvCameraSettings.Rows[cmbAddPageCamera.SelectedIndex].Selected = true;
		}
		private void frmAddToPage_Load(object sender, System.EventArgs e)
		{
			for (int i = 0; i < intCameraMaxValue; i++)
			{
				cmbAddPageCamera.Items.Add((i + 1).ToString(aei.anq.Et()));
			}
			for (int l = 0; l < intPage; l++)
			{
				cmbAddPage.Items.Add((l + 1).ToString(aei.anq.B()));
			}
			for (int n = 0; n < intCh; n++)
			{
				cmbAddPageCh.Items.Add((n + 1).ToString(aei.anq.B()));
			}
			cmbAddPageCamera.SelectedIndex = cmbSetNo;
			cmbAddPageCh.SelectedIndex = cmbSetNoCh;
			cmbAddPage.SelectedIndex = cmbSetNoPage;
			((FrmMain)Owner).dgvAddCamera.CurrentCell = ((FrmMain)Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
		}
		private void Button4_Click(object sender, System.EventArgs e)
		{
			if (cmbAddPage.Text != aei.anq.EU())
				cmbAddPage.Text = (int.Parse(cmbAddPage.Text) - 1).ToString(aei.anq.B());
            ((FrmMain)Owner).dgvSelectPage_CellClick(new object(), new System.Windows.Forms.DataGridViewCellEventArgs(0, cmbAddPage.SelectedIndex));
            ((FrmMain)Owner).dgvSelectPage.CurrentCell = ((FrmMain)Owner).dgvSelectPage[0, cmbAddPage.SelectedIndex];
		}
		private void Button5_Click(object sender, System.EventArgs e)
		{
			if (cmbAddPage.Text != intPage.ToString())
				cmbAddPage.Text = (int.Parse(cmbAddPage.Text) + 1).ToString(aei.anq.B());
            ((FrmMain)Owner).dgvSelectPage_CellClick(new object(), new System.Windows.Forms.DataGridViewCellEventArgs(0, cmbAddPage.SelectedIndex));
            ((FrmMain)Owner).dgvSelectPage.CurrentCell = ((FrmMain)Owner).dgvSelectPage[0, cmbAddPage.SelectedIndex];
		}
		private void Button6_Click(object sender, System.EventArgs e)
		{
			if (cmbAddPageCh.Text != aei.anq.EU())
			{
				cmbAddPageCh.Text = (int.Parse(cmbAddPageCh.Text) - 1).ToString(aei.anq.B());
                ((FrmMain)Owner).dgvAddCamera.CurrentCell = ((FrmMain)Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
			}
		}
		private void Button7_Click(object sender, System.EventArgs e)
		{
			if (cmbAddPageCh.Text != intCh.ToString())
			{
				cmbAddPageCh.Text = (int.Parse(cmbAddPageCh.Text) + 1).ToString(aei.anq.B());
                ((FrmMain)Owner).dgvAddCamera.CurrentCell = ((FrmMain)Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
			}
		}
		private void Button1_Click(object sender, System.EventArgs e)
		{
			if (!CheckBox1.Checked)
			{
                ((FrmMain)Owner).pageNo = cmbAddPage.SelectedIndex;
                ((FrmMain)Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                ((FrmMain)Owner).chIndex = cmbAddPageCh.SelectedIndex;
                ((FrmMain)Owner).addCamera();
			}
			else if (cmbAddPageCamera.Text != intCameraMaxValue.ToString(aei.anq.Et()))
			{
				if (cmbAddPageCh.Text != intCh.ToString())
				{
                    ((FrmMain)Owner).pageNo = cmbAddPage.SelectedIndex;
                    ((FrmMain)Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                    ((FrmMain)Owner).chIndex = cmbAddPageCh.SelectedIndex;
                    ((FrmMain)Owner).addCamera();

                    cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) + 1).ToString(aei.anq.Et());
					cmbAddPageCh.Text = (int.Parse(cmbAddPageCh.Text) + 1).ToString(aei.anq.B());
				}
				else
				{
                    ((FrmMain)Owner).pageNo = cmbAddPage.SelectedIndex;
                    ((FrmMain)Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                    ((FrmMain)Owner).chIndex = cmbAddPageCh.SelectedIndex;
                    ((FrmMain)Owner).addCamera();
					if (cmbAddPage.SelectedIndex == 15 & cmbAddPageCh.SelectedIndex == 15)
						return;
					cmbAddPageCamera.Text = (int.Parse(cmbAddPageCamera.Text) + 1).ToString(aei.anq.Et());
					Button5.PerformClick();
					cmbAddPageCh.SelectedIndex = 0;
				}
			}
			else
			{
                ((FrmMain)Owner).pageNo = cmbAddPage.SelectedIndex;
                ((FrmMain)Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
                ((FrmMain)Owner).chIndex = cmbAddPageCh.SelectedIndex;
                ((FrmMain)Owner).addCamera();
			}
		}
		private void cmbAddPageCamera_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            ((FrmMain)Owner).dgvCameraSettings.CurrentCell = ((FrmMain)Owner).dgvCameraSettings[0, cmbAddPageCamera.SelectedIndex];
            ((FrmMain)Owner).dgvCameraSettings.Rows[cmbAddPageCamera.SelectedIndex].Selected = true;
		}
		private void cmbAddPage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            ((FrmMain)Owner).dgvSelectPage_CellClick(new object(), new System.Windows.Forms.DataGridViewCellEventArgs(0, cmbAddPage.SelectedIndex));
            ((FrmMain)Owner).dgvSelectPage.CurrentCell = ((FrmMain)Owner).dgvSelectPage[0, cmbAddPage.SelectedIndex];
		}
		private void cmbAddPageCh_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            ((FrmMain)Owner).dgvAddCamera.CurrentCell = ((FrmMain)Owner).dgvAddCamera[0, cmbAddPageCh.SelectedIndex];
		}
		private void Button8_Click(object sender, System.EventArgs e)
		{
			int i = (System.Convert.ToInt32(cmbAddPage.SelectedItem) - 1) * intCh + System.Convert.ToInt32(cmbAddPageCh.SelectedItem);
			Console.WriteLine(i);
			cmbAddPageCamera.Text = i.ToString(aei.anq.Et());
            ((FrmMain)Owner).pageNo = cmbAddPage.SelectedIndex;
            ((FrmMain)Owner).rowIndex = cmbAddPageCamera.SelectedIndex;
            ((FrmMain)Owner).chIndex = cmbAddPageCh.SelectedIndex;
            
            ((FrmMain)Owner).addCamera();
		}
	}
}
