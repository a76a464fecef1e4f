/*
 * Reads the connected camera's clock into the date and time combo boxes and handles the two
 * register access buttons, all over one TCP session opened by tcpcon. Each network method detaches
 * its button's Click handler, connects, sends a framed request built from the four-digit counter
 * pp, and checks that the reply names the ICV-1600 model. It then continues or shows an error, and
 * reattaches the handler on each return path. UI updates go through Invoke, and the other members
 * are small message-box, column-sizing and flag helpers called from elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataGridViewPlus;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace ZENLAVEL {
	/// <summary>
	/// FrmMain
	/// </summary>
	public partial class FrmMain : Form {

		/// <summary>
		/// ボタン利用不可
		/// </summary>
		private void dobtnkarihennkou() {
			// Every Button found under the form by GetAllControls is disabled; all other control
			// types keep their state.
			List<Control> ctrls = GetAllControls<Control>(this);
			foreach (Control c in ctrls) {
				if (c is Button) {
					c.Enabled = false;
				}
			}
		}

#region
		/// <summary>
		/// 時刻取得
		/// 【概要】時刻取得ボタンクリック時のイベント
		/// </summary>
		private void getsystemdate() {
			try {
				// The handler is detached so that further clicks do nothing while the exchange
				// runs; every exit below, including the catch, adds it back.
				ts.Click -= new System.EventHandler(btnSetSystemDate_Click);

				//yearの取得
				System.Threading.Thread.Sleep(1000);
				// Invoke waits until the delegate has run, so the captured loop variable still
				// holds the current year when the item is added.
				for (int lintloop = 2015; lintloop <= 2030; lintloop++) {
					this.Invoke(new Action(() => {
						cmbYear.Items.Add(lintloop.ToString());
					}));
				}
				for (int lintloop = 1; lintloop <= 12; lintloop++) {
					this.Invoke(new Action(() => {
						cmbMonth.Items.Add(lintloop.ToString("0"));
					}));
				}
				//----------------------

				//TCP通信確立
				if (!tcpcon(5000)) {
					// If the connection fails, nothing is sent and the button is made clickable
					// again.
					ts.Click += new System.EventHandler(btnSetSystemDate_Click);
					return;
				}
				//----------------------

				//cameraNoを取得
				if (pp == 9999) {
					// pp cycles through 0 to 9998: when it reaches 9999 it restarts at 0 before it
					// is formatted.
					pp = 0;
				}
				pt = new clsEncrypt.clsEncrypt(); //暗号化クラスのインスタンス化
				if (pp == 9999) {
					pp = 0;
				}
				// The counter is padded to four digits, so pp of 7 becomes "0007" in the request
				// text.
				string ConfirmationText = pt.getTSRCameraAdd(pp.ToString("0000"));
				// The request is wrapped between the ASCII control characters 0x02 and 0x03 before
				// it is written through pk.
				pq = System.Text.Encoding.ASCII.GetBytes("\x0002" + ConfirmationText + "\x0003");
				pk.Write(pq, 0, pq.Length);
				// The reply is split on commas, and the last field minus its final character is
				// the model name: a last field of "ICV-1600" plus one trailing character gives
				// "ICV-1600".
				pr = gettcprec().Split(',');
				ps = pr[pr.Length - 1].Substring(0, pr[pr.Length - 1].Length - 1);
				// pp advances once per completed exchange, so the next request carries a new
				// number.
				pp++;
				//-----

				//接続しているカメラがICV-1600じゃなかった場合
				if (ps != "ICV-1600") {
					// For any other model, pk and pj are closed, so the next run must reconnect
					// through tcpcon.
					pk.Close();
					pj.Close();
					this.Invoke(new Action(() => {
					dispdocameranochk();
					}));
					ts.Click += new System.EventHandler(btnSetSystemDate_Click);
					return;
				}
				//-----

				//getsystemdate
				if (pp == 9999) {
					pp = 0;
				}
				ConfirmationText = pt.getNTSGetSystemDate(pp.ToString("0000"));
				pq = System.Text.Encoding.ASCII.GetBytes("\x0002" + ConfirmationText + "\x0003");
				pk.Write(pq, 0, pq.Length);
				pr = gettcprec().Split(',');
				// An empty first field means no usable reply, so the combo boxes are left unset.
				if (pr[0] == "") {
					ts.Click += new System.EventHandler(btnSetSystemDate_Click);
					return;
				}
				// The last field is split on a space, then on '/' and ':'. This expects
				// year/month/day followed by hour:minute:second, and a shorter reply throws into
				// the catch.
				ps = pr[pr.Length - 1].Substring(0, pr[pr.Length - 1].Length - 1);
				pp++;
				var dates = ps.Split(' ')[0];
				var yearday = dates.Split('/')[0];
				var monthday = dates.Split('/')[1];
				var dayday = dates.Split('/')[2];
				var times = ps.Split(' ')[1];
				var hour = times.Split(':')[0];
				var min = times.Split(':')[1];
				var sec = times.Split(':')[2];

				//月ごとの日数
				int febdays = 0;
				// February gets 29 days in a leap year of the camera's date and 28 otherwise.
				if (DateTime.IsLeapYear(int.Parse(yearday))) {
					febdays = 29;
				} else {
					febdays = 28;
				}
				// qe maps each two-digit month key to its day count as a string.
				qe.Add("01", "31");
				qe.Add("02", febdays.ToString());
				qe.Add("03", "31");
				qe.Add("04", "30");
				qe.Add("05", "31");
				qe.Add("06", "30");
				qe.Add("07", "31");
				qe.Add("08", "31");
				qe.Add("09", "30");
				qe.Add("10", "31");
				qe.Add("11", "30");
				qe.Add("12", "31");

				// The hour items are 0 to 23, and the minute and second items below are 0 to 59,
				// all without leading zeros.
				for (int i = 0; i < 24; i++) {
					this.Invoke(new Action(() => {
						cmbHour.Items.Add(i.ToString("0"));
					}));
				}
				for (int i = 0; i < 60; i++) {
					this.Invoke(new Action(() => {
						cmbMin.Items.Add(i.ToString("0"));
					}));
				}
				for (int i = 0; i < 60; i++) {
					this.Invoke(new Action(() => {
						cmbSec.Items.Add(i.ToString("0"));
					}));
				}
				this.Invoke(new Action(() => {
					cmbYear.Text = yearday;
					// Parsing and reformatting with "0" drops leading zeros, so "03" becomes "3"
					// and matches the item text added above. The year is used as received.
					cmbMonth.Text = int.Parse(monthday).ToString("0");
					cmbDay.Text = int.Parse(dayday).ToString("0");
					cmbHour.Text = int.Parse(hour).ToString("0");
					cmbMin.Text = int.Parse(min).ToString("0");
					cmbSec.Text = int.Parse(sec).ToString("0");
				}));
				//--------
				ts.Click += new System.EventHandler(btnSetSystemDate_Click);
			}
			catch (Exception e) {
				// Any failure, whether parsing, I/O or index, is reported on the UI thread, and
				// then the handler is reattached.
				this.Invoke(new Action(() => {
					dispcommonerrorevent(e);
				}));
				ts.Click += new System.EventHandler(btnSetSystemDate_Click);
			}
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl() {
			// Resizes every column of dgvAddCamera to fit all of its cells, including the header.
			dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void dispdocameranochk_dgv() {
			dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsldgv() {
			dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl7() {
			dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 接続エラー
		/// </summary>
		private void dispdocameranochktx() {
			// Information box that asks the user to check the unit's IP address, its power and its
			// cable.
			CenterMessageBox.Show(this, "本体IPアドレスが合っているか確認して下さい。\n本体の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk1() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk2() {
			// Error box that points to the camera body or the network path.
			CenterMessageBox.Show(this, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl2() {
			dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk3() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// task加入
		/// </summary>
		private void dotcon(Task task) {
			// The Task argument is not read; both flags are set to true.
			qa = true;
			bolinputend = true;
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk4() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// TCP通信判定
		/// </summary>
		private void dojudgetcptx() {
			// qa is cleared first. The check result is compared with two exact network-problem
			// texts, and either of them shows the network error; any other text shows
			// dispmessagebox.
			qa = false;
			clsEncrypt.clsTcpCheck clstCheck = new clsEncrypt.clsTcpCheck();
			string tcprec = clstCheck.task_gettcprec(appVersion);
			if (tcprec == "ネットワーク経路に問題があります。"
				|| tcprec == "ネットワーク接続に問題があります。") {
				this.Invoke(new Action(() => {
					dispdocameranochk2();
				}));
			} else {
				this.Invoke(new Action(() => {
					dispmessagebox();
				}));
			}
		}

		/// <summary>
		/// 待機フラグ設定
		/// </summary>
		private void WaitConnect(Task task) {
			// Sets qa to true and ignores the Task argument.
			qa = true;
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl3() {
			dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl4() {
			dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl5() {
			dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl6() {
			dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// レジスト1アクセスイベント
		/// 【概要】レジスト1アクセスボタンクリック時のイベント
		/// </summary>
		private void accessregist1() {
			// Same handshake as getsystemdate, but without a try/catch, so an exception here
			// leaves tf without its handler.
			tf.Click -= new System.EventHandler(btnRegist1_Click);

			//TCP通信確立
			if (!tcpcon(5000)) {
				tf.Click += new System.EventHandler(btnRegist1_Click);
				return;
			}
			//----------------------

			//cameraNoを取得
			clsEncrypt.clsEncrypt clseCameraAddress = new clsEncrypt.clsEncrypt(); //暗号化クラスのインスタンス化
			// pp is wrapped from 9999 to 0 before it is formatted into the request.
			if (pp == 9999) {
				pp = 0;
			}
			string ConfirmationText = clseCameraAddress.getTSRCameraAdd(pp.ToString("0000"));
			pq = System.Text.Encoding.ASCII.GetBytes("\x0002" + ConfirmationText + "\x0003");
			pk.Write(pq, 0, pq.Length);
			pr = gettcprec().Split(',');
			// The model name is the last comma field with its final character removed.
			ps = pr[pr.Length - 1].Substring(0, pr[pr.Length - 1].Length - 1);
			pp++;
			//-----

			//接続しているカメラがICV-1600じゃなかった場合
			if (ps != "ICV-1600") {
				// A model mismatch closes pk and pj and shows the error through Invoke.
				pk.Close();
				pj.Close();
				this.Invoke(new Action(() => {
					dispdocameranochk5();
				}));
				tf.Click += new System.EventHandler(btnRegist1_Click);
				return;
			}
			//-----
			clsEncrypt.clsRegister clsrRegister = new clsEncrypt.clsRegister();
			if (pp == 9999) {
				pp = 0;
			}
			// getregisterstate runs on the UI thread with a new register object, and pp then
			// advances once for that exchange.
			this.Invoke(new Action(() => {
				getregisterstate(clsrRegister);
			}));
			pp++;
			// After the register step, the camera clock is read again through dogetsystemdate
			// before tf gets its handler back.
			dogetsystemdate();
			tf.Click += new System.EventHandler(btnRegist1_Click);
		}

		/// <summary>
		/// レジストアクセスイベント
		/// 【概要】レジストアクセスボタンクリック時のイベント
		/// </summary>
		private void accessregist2() {
			// Identical to accessregist1, but it uses tq and dispdocameranochk6.
			tq.Click -= new System.EventHandler(btnRegist2_Click);

			//TCP通信確立
			if (!tcpcon(5000)) {
				tq.Click += new System.EventHandler(btnRegist2_Click);
				return;
			}
			//----------------------

			//cameraNoを取得
			clsEncrypt.clsEncrypt clseCameraAddress = new clsEncrypt.clsEncrypt(); //暗号化クラスのインスタンス化
			if (pp == 9999) {
				pp = 0;
			}
			// The request text comes from the four-digit pp, as in accessregist1.
			string ConfirmationText = clseCameraAddress.getTSRCameraAdd(pp.ToString("0000"));
			pq = System.Text.Encoding.ASCII.GetBytes("\x0002" + ConfirmationText + "\x0003");
			pk.Write(pq, 0, pq.Length);
			pr = gettcprec().Split(',');
			ps = pr[pr.Length - 1].Substring(0, pr[pr.Length - 1].Length - 1);
			pp++;
			//-----

			//接続しているカメラがICV-1600じゃなかった場合
			if (ps != "ICV-1600") {
				// Closes the connection when the reply names another model.
				pk.Close();
				pj.Close();
				this.Invoke(new Action(() => {
					dispdocameranochk6();
				}));
				tq.Click += new System.EventHandler(btnRegist2_Click);
				return;
			}
			//-----
			clsEncrypt.clsRegister clsrRegister = new clsEncrypt.clsRegister();
			if (pp == 9999) {
				pp = 0;
			}
			this.Invoke(new Action(() => {
				// The register state is read on the UI thread, and pp is then advanced.
				getregisterstate(clsrRegister);
			}));
			pp++;
			// Refreshes the date display after the register step, before the handler is
			// reattached.
			dogetsystemdate();
			tq.Click += new System.EventHandler(btnRegist2_Click);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk5() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk6() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk7() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// 列幅自動調整
		/// </summary>
		private void domsl3x1() {
			dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk8() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// クリック不可設定
		/// </summary>
		private void doclickevent() {
			// Only so is disabled; the other controls keep their state.
			so.Enabled = false;
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk9() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// クリック不可設定
		/// </summary>
		private void doclickfalseset() {
			// Has the same effect as doclickevent.
			so.Enabled = false;
		}

		/// <summary>
		/// カメラNOエラー
		/// </summary>
		private void dispdocameranochk10() {
			CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// クリック不可設定
		/// </summary>
		private void doclickfalseset2() {
			// Has the same effect as doclickevent and doclickfalseset.
			so.Enabled = false;
		}
#endregion
	}
}
