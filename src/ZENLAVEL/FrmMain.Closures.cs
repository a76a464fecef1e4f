/*
 * Small holder classes pair a reference to FrmMain (directly or through bd's xn) with values
 * copied into public fields, and a parameterless method applies those values to the form. Most
 * methods update one control, fill a combo box, or show a centered message box owned by the form.
 * bd reads the form's op, oq, os, ot and ow data into its controls and mirrors arrayCameraSettings
 * into the camera grid. bp and bq are predicates over a header array, and bu only holds a progress
 * form, the main form and two actions.
 */
#pragma warning disable 0612, 0618, 0114, 0108
#pragma warning disable CS0169
#pragma warning disable CS0649
using System;
using System.Windows.Forms;

namespace ZENLAVEL
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		private sealed partial class bd
		{
			internal void c()
			{
				// Hand-icon error box titled "エラー", owned by the form, asking the user to connect
				// a device.
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)xn, "ICV-1600を接続して下さい。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}

			internal void D()
			{
				xn.d();
			}

			internal void d()
			{
				// Grid columns 2 through 18 mirror array columns 0 through 16, and the first two
				// grid columns are left alone. For example, arrayCameraSettings[0, 0] lands in
				// cell (2, 0). Each of the addCameraMaxValue rows must already exist in the grid.
				for (int row = 0; row < xn.addCameraMaxValue; row++)
				{
					for (int column = 0; column < 17; column++)
					{
						xn.dgvCameraSettings[(column + 2), row].Value = xn.arrayCameraSettings[row, column];
					}
				}
			}

			internal void E()
			{
				// Convert.ToInt32 on a non-numeric string throws FormatException, and a null
				// string yields 0, which selects the first item.
				xn.sk.SelectedIndex = System.Convert.ToInt32(xn.op[0]);
				xn.sh.Text = xn.op[1];
				xn.si.Text = xn.op[2];
				xn.sg.Text = xn.op[3];
				xn.se.Text = xn.op[4];
				// pz, py, px and pw are each set to true right after their group of controls has
				// been filled.
				xn.pz = true;
				xn.st.SelectedIndex = System.Convert.ToInt32(xn.oq[0]);
				xn.sz.SelectedIndex = System.Convert.ToInt32(xn.oq[1]);
				xn.ta.SelectedIndex = System.Convert.ToInt32(xn.oq[2]);
				xn.tc.Text = xn.oq[3];
				xn.sw.Text = xn.oq[4];
				xn.py = true;
				// The value of pa decides which os entries feed which combo boxes. For 9, uo takes
				// os[2], and for 12, vl takes os[3]. For 16, os[2] is not read and vl and vm take
				// os[4] and os[5]. Any other pa value leaves all these combo boxes unchanged.
				if (xn.pa == 9)
				{
					xn.ve.SelectedIndex = System.Convert.ToInt32(xn.os[0]);
					xn.vg.SelectedIndex = System.Convert.ToInt32(xn.os[1]);
					xn.uo.SelectedIndex = System.Convert.ToInt32(xn.os[2]);
					xn.vi.SelectedIndex = System.Convert.ToInt32(xn.os[3]);
				}

				if (xn.pa == 12)
				{
					xn.ve.SelectedIndex = System.Convert.ToInt32(xn.os[0]);
					xn.vg.SelectedIndex = System.Convert.ToInt32(xn.os[1]);
					xn.vi.SelectedIndex = System.Convert.ToInt32(xn.os[2]);
					xn.vl.SelectedIndex = System.Convert.ToInt32(xn.os[3]);
				}

				if (xn.pa == 16)
				{
					xn.ve.SelectedIndex = System.Convert.ToInt32(xn.os[0]);
					xn.vg.SelectedIndex = System.Convert.ToInt32(xn.os[1]);
					xn.vi.SelectedIndex = System.Convert.ToInt32(xn.os[3]);
					xn.vl.SelectedIndex = System.Convert.ToInt32(xn.os[4]);
					xn.vm.SelectedIndex = System.Convert.ToInt32(xn.os[5]);
				}

				xn.px = true;
				xn.ut.SelectedIndex = System.Convert.ToInt32(xn.ot[0]);
				// ot[1] holds a comma-separated pair: the first part is one-based, hence the minus
				// one, and the second part is assigned as a value. For example, "3,x" selects
				// index 2 in uz and sets va's SelectedValue to "x". A string with no comma makes
				// Split return one element, so index [1] throws IndexOutOfRangeException.
				xn.uz.SelectedIndex = System.Convert.ToInt32(xn.ot[1].Split(',')[0]) - 1;
				xn.va.SelectedValue = System.Convert.ToString(xn.ot[1].Split(',')[1]);
				xn.us.SelectedIndex = System.Convert.ToInt32(xn.ot[2]);
				xn.ur.SelectedIndex = System.Convert.ToInt32(xn.ot[3]);
				xn.pw = true;
				// Clearing before re-adding every ow entry means a repeated call rebuilds the rows
				// instead of appending duplicates.
				xn.ui.Rows.Clear();
				for (int i = 0; i < xn.ow.Count; i++)
				{
					xn.A(xn.ow[i]);
				}
			}

			internal void e()
			{
				// Runs the cell-click handler as if cell (0, 0) were clicked, with a fresh object
				// as the sender.
				xn.dgvSelectPage_CellClick(new object(), new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
			}

			internal void F()
			{
				xn.dgvCameraSettings.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
			}

			internal void f()
			{
				xn.A(xn.addCameraMaxValue);
			}

			internal void G()
			{
				xn.dgvAddCamera.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
			}

			internal void g()
			{
				xn.qn.Enabled = true;
			}

			internal void H()
			{
				// Error box saying the camera itself or the network path may have a problem.
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)xn, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		private sealed class be
		{
			public System.Exception yo;
			public FrmMain.bd yp;
			public be()
			{
			}

			internal void A()
			{
				// Unlike bn, bo, br, bs and bt, this box has an error caption and icon, and
				// reaches the form through bd.
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)yp.xn, yo.Message, "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		private sealed class bf
		{
			public System.Windows.Forms.Control yq;
			public bf()
			{
			}

			internal void A()
			{
				yq.Enabled = true;
			}
		}

		private sealed class bg
		{
			public int yr;
			public FrmMain ys;
			public bg()
			{
			}

			internal void A()
			{
				// The "00" format zero-pads, so 5 becomes "05" and 12 stays "12".
				ys.tk.Items.Add(yr.ToString("00"));
			}
		}

		private sealed class bh
		{
			public string yt;
			public string a;
			public string B;
			public string b;
			public string C;
			public string c;
			public FrmMain yu;
			public bh()
			{
			}

			internal void A()
			{
				// Copies the six captured strings into the Text of six controls in one step.
				yu.tj.Text = yt;
				yu.th.Text = a;
				yu.tk.Text = B;
				yu.tm.Text = b;
				yu.tn.Text = C;
				yu.tg.Text = c;
			}
		}

		private sealed class bi
		{
			public int yv;
			public FrmMain.bh yw;
			public bi()
			{
			}

			internal void A()
			{
				// Adds the raw int, not a zero-padded string like the sibling classes add.
				yw.yu.tj.Items.Add(yv);
			}
		}

		private sealed class bj
		{
			public int yx;
			public FrmMain.bh yy;
			public bj()
			{
			}

			internal void A()
			{
				yy.yu.th.Items.Add(yx.ToString("00"));
			}
		}

		private sealed class bk
		{
			public int yz;
			public FrmMain.bh za;
			public bk()
			{
			}

			internal void A()
			{
				za.yu.tm.Items.Add(yz.ToString("00"));
			}
		}

		private sealed class bl
		{
			public int zb;
			public FrmMain.bh zc;
			public bl()
			{
			}

			internal void A()
			{
				zc.yu.tn.Items.Add(zb.ToString("00"));
			}
		}

		private sealed class bm
		{
			public int zd;
			public FrmMain.bh ze;
			public bm()
			{
			}

			internal void A()
			{
				ze.yu.tg.Items.Add(zd.ToString("00"));
			}
		}

		private sealed class bn
		{
			public System.Exception zf;
			public FrmMain zg;
			public bn()
			{
			}

			internal void A()
			{
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)zg, zf.Message);
			}
		}

		private sealed class bo
		{
			public System.Exception zh;
			public FrmMain zi;
			public bo()
			{
			}

			internal void A()
			{
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)zi, zh.Message);
			}
		}

		private sealed class bp
		{
			public int zj;
			public FrmMain zk;
			public bp()
			{
			}

			internal bool A(string[] headers)
			{
				// Same plus-two column offset as bd.d, so zj indexes the settings columns, not
				// grid columns. Returns true when that column's header text appears in headers.
				return System.Linq.Enumerable.Contains(headers, zk.dgvCameraSettings.Columns[(zj + 2)].HeaderText);
			}
		}

		private sealed class bq
		{
			public int zl;
			public FrmMain zm;
			public bq()
			{
			}

			internal bool A(string[] headers)
			{
				// Unlike bp, zl is a direct grid column index with no offset.
				return System.Linq.Enumerable.Contains(headers, zm.dgvAddCamera.Columns[zl].HeaderText);
			}
		}

		private sealed class br
		{
			public System.Exception zn;
			public FrmMain zo;
			public br()
			{
			}

			internal void A()
			{
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)zo, zn.Message);
			}
		}

		private sealed class bs
		{
			public System.Exception zp;
			public FrmMain zq;
			public bs()
			{
			}

			internal void A()
			{
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)zq, zp.Message);
			}
		}

		private sealed class bt
		{
			public System.Exception zr;
			public FrmMain zs;
			public bt()
			{
			}

			internal void A()
			{
				CenterMessageBox.Show((System.Windows.Forms.IWin32Window)zs, zr.Message);
			}
		}

		private sealed partial class bu
		{
			public frmProgressMain zt;
			public FrmMain zu;
			public System.Action zv;
			public System.Action zw;
			public bu()
			{
			}
		}
	}
}
