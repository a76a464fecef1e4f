/*
 * Handles clicks on the settings-file grid and opens TCP connections to a device on port 29001.
 * Column 3 of the grid holds file names without extension, and columns 0, 1 and 2 load, overwrite
 * and delete the named file under dirSetting. Each file action that finds its file first decrypts
 * it through FileDecrypt with the password text box, and treats an empty camera list as a wrong
 * password. Load copies the decrypted sc fields into the shared arrays, lists and controls;
 * overwrite packs those same members back into sc and passes it to FileEncrypt. The two connect
 * methods build a bound TcpClient, wait up to five seconds for the connection, and keep the client
 * and its stream in tcp and ns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Discovery;
using System.Windows.Forms;

namespace ICV_400
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Header clicks (row -1) are ignored. Column 2 is tested in its own if, and columns 1 and
		/// 0 in an if/else chain, so at most one action runs per click. The path is dirSetting plus
		/// the cell text plus ".config", so dirSetting must end with a directory separator.
		/// </summary>
		public void dgvSettings_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				return;
			}
			DataGridView dgv = (DataGridView)sender;
			// Only the overwrite branch fills these: one list of {header, value} pairs per camera
			// row, and for each page one such list per camera.
			List<List<string[]>> listSettings = new List<List<string[]>>();
			List<List<List<string[]>>> listPagesettings = new List<List<List<string[]>>>();
			if (e.ColumnIndex == 2)
			{
				// An empty name cell means there is no file to act on, so no dialog is shown.
				if (dgvSettings[3, e.RowIndex].Value == null || dgvSettings[3, e.RowIndex].Value.ToString() == "")
				{
					return;
				}
				// Button2 makes Cancel the default, so pressing Enter does not delete.
				DialogResult res = CenterMessageBox.Show(this, "設定ファイルを削除します。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (res == DialogResult.OK)
				{
					try
					{
						fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + ".config";
					}
					catch (Exception)
					{
						return;
					}
					// If the file is gone, the grid is rebuilt from the directory listing so stale
					// names disappear. Every file in dirSetting is listed, shown without its
					// extension.
					if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
					{
						CenterMessageBox.Show(this, "ファイルがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);

						dgvSettings.Rows.Clear();
						var sttings2 = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
						for (int i = 0; i < sttings2.Length; i++)
						{
							dgvSettings.Rows.Add();
							dgvSettings[3, i].Value = sttings2[i];
						}
						return;
					}
					// Decrypting works as the password check: deletion goes ahead only if the
					// typed password yields a non-empty camera list.
					sc = FileDecrypt(fileName, txbSettingPass.Text, sc);
					if (sc.StrCameraSettings.Count == 0)
					{
						CenterMessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (!Directory.Exists(dirSetting)) Directory.CreateDirectory(dirSetting);
					string[] settings = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
					fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + ".config";
					// The file is deleted only if its name is still in the current listing.
					if (settings.Contains(Path.GetFileNameWithoutExtension(fileName)))
					{
						File.Delete(fileName);
					}
					// Rows are cleared and re-added, so the grid ends with exactly one row per
					// remaining file.
					dgvSettings.Rows.Clear();
					Array.Clear(settings, 0, settings.Length);
					settings = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
					for (int i = 0; i < settings.Length; i++)
					{
						dgvSettings.Rows.Add();
						dgvSettings[3, i].Value = settings[i];
					}
				}
			}
			if (e.ColumnIndex == 1)
			{
				if (dgvSettings[3, e.RowIndex].Value == null || dgvSettings[3, e.RowIndex].Value.ToString() == "")
				{
					return;
				}
				DialogResult res = CenterMessageBox.Show(this, "設定ファイルを上書きします。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (res == DialogResult.OK)
				{
					try
					{
						fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + ".config";
					}
					catch (Exception)
					{
						return;
					}
					if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
					{
						CenterMessageBox.Show(this, "ファイルがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);

						dgvSettings.Rows.Clear();
						var sttings2 = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
						for (int i = 0; i < sttings2.Length; i++)
						{
							dgvSettings.Rows.Add();
							dgvSettings[3, i].Value = sttings2[i];
						}
						return;
					}
					// The existing file must decrypt with the typed password before it is
					// replaced, and the same password is used to encrypt it again.
					sc = FileDecrypt(fileName, txbSettingPass.Text, sc);
					if (sc.StrCameraSettings.Count == 0)
					{
						CenterMessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// FileVer defaults to 1 and is otherwise parsed from the version text box; one
					// particular proto_name forces 2.05f. That float widened to double is slightly
					// under 2.05, but the later checks compare against float literals too, so it
					// is not counted as below 2.05f.
					double FileVer = 1;
					if (txbVersion.Text.Length > 0) FileVer = double.Parse(txbVersion.Text);
					if (proto_name == "ICV-400-H1") FileVer = 2.05f;
					// The last two array columns, 20 and 21, hold the token values, so they are
					// left out here and appended by name below.
					int cam_item_num = arrayCameraSettings.GetLength(1) - 2;
					for (int row = 0; row < addCameraMaxValue; row++)
					{
						List<string[]> listcamera = new List<string[]>();
						// With a 21-column camera grid, item 15 is written as a fixed delay entry
						// of "0.0", and c becomes 1 so later items take the header one column to
						// the left. Example: with cam_item_num 20, items 0–14 use headers 2–16,
						// item 15 is the fixed entry, and items 16–19 use headers 17–20, while
						// their values still come from array columns 16–19.
						for (int col = 0, c = 0; col < cam_item_num; col++)
						{
							if (dgvCameraSettings.Columns.Count == 21 && col == 15)
							{
								listcamera.Add(new string[] { "遅延時間(秒)", "0.0" });
								c = 1;
							}
							else
							listcamera.Add(new string[] { dgvCameraSettings.Columns[col + 2 - c].HeaderText, arrayCameraSettings[row, col] });
						}
						// Token entries are written only for version 1.32 or for 2.02 and later;
						// the load branch reads them by name under the same condition.
						if (FileVer == 1.32 || FileVer >= 2.02f)
						{
							listcamera.Add(new string[] { "プロファイルトークン", arrayCameraSettings[row, 20] });
							listcamera.Add(new string[] { "ソーストークン", arrayCameraSettings[row, 21] });
						}
						listSettings.Add(listcamera);
					}
					// arrayPageSettings is indexed [page, item, camera]. dgvAddCamera column n is
					// paired with item n-1, because grid column 0 is skipped.
					int page_cntcnt = arrayPageSettings.GetLength(0);
					int page_item_num = arrayPageSettings.GetLength(1);
					int camera_cnt = arrayPageSettings.GetLength(2);
					for (int row = 0; row < page_cntcnt; row++)
					{
						List<List<string[]>> listpages = new List<List<string[]>>();
						for (int col = 0; col < camera_cnt; col++)
						{
							List<string[]> listpagecameras = new List<string[]>();
							for (int col2 = 1; col2 < page_item_num; col2++)
							{
								listpagecameras.Add(new string[] { dgvAddCamera.Columns[col2].HeaderText, arrayPageSettings[row, col2 - 1, col] });
							}
							listpages.Add(listpagecameras);
						}
						listPagesettings.Add(listpages);
					}
					// Each auto-sequence entry becomes its first three fields joined by commas and
					// ended by a newline, e.g. {"1","A","10"} gives "1,A,10\n". The Substring
					// removes only the comma just appended. Load splits on '\n' and drops the
					// empty piece after the last newline.
					string strauto = "";
					foreach (string[] str in listAutoSequence)
					{
						for (int col = 0; col < 3; col++)
						{
							strauto += str[col].ToString() + ",";
						}
						if (strauto.Length > 0) strauto = strauto.Substring(0, strauto.Length - 1);
						strauto += "\n";
					}
					// Each string[] of each division page becomes its own line, so a page holding
					// two arrays contributes two lines. Load depends on that line count per page.
					string strdiv = "";
					foreach (List<string[]> lstr in listDivision)
					{
						for (int col = 0; col < lstr.Count; col++)
						{
							for (int row = 0; row < lstr[col].Length; row++)
							{
								strdiv += lstr[col][row].ToString() + ",";
							}
							if (strdiv.Length > 0) strdiv = strdiv.Substring(0, strdiv.Length - 1);
							strdiv += "\n";
						}
					}
					sc.StrCameraSettings = listSettings;
					sc.StrPageSettings = listPagesettings;
					sc.StrAutosettings = strauto;
					sc.StrDivSettings = strdiv;
					sc.ListNamePosition = listNamePosition;
					sc.ListNetWorkSettings = listNetWorkSettings;
					sc.ListTimeSettings = listTimeSettings;
					sc.ListTitleView = listTitleView;
					sc.ListViewSettings1 = listViewSettings1;
					sc.ListViewDivisionSettings = listViewDivisionSettings;
					sc.ListNTPNetworkSettings = listNTPNetworkSettings;
					sc.ListAlarmSettings = listAlarmSettings;
					// Unlike the division text, each alarm display page is flattened into a single
					// line of all its fields, e.g. {a,b},{c,d} gives "a,b,c,d\n". Load regroups
					// the fields two at a time.
					string srtAD = "";
					foreach (List<string[]> page in listAlarmDispList)
					{
						for (int col = 0; col < page.Count; col++)
						{
							for (int row = 0; row < page[col].Length; row++)
							{

								srtAD += page[col][row].ToString() + ",";
							}
						}
						if (srtAD.Length > 0) srtAD = srtAD.Substring(0, srtAD.Length - 1);
						srtAD += "\n";
					}
					sc.StrAlarmDispList = srtAD;
					// Alarm inputs keep only their first three fields, one line per entry.
					string srtAI = "";
					foreach (string[] page in listAlarmInput)
					{
						for (int col = 0; col < 3; col++)
						{
							srtAI += page[col].ToString() + ",";
						}
						if (srtAI.Length > 0) srtAI = srtAI.Substring(0, srtAI.Length - 1);
						srtAI += "\n";
					}
					sc.StrAlarmInput = srtAI;
					sc.Strprotoname = proto_name;
					if (!Directory.Exists(dirSetting)) Directory.CreateDirectory(dirSetting);
					string[] settings = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
					// The file is encrypted again under the same name, replacing its contents.
					fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + ".config";
					FileEncrypt(fileName, txbSettingPass.Text, sc);
					// Names are written into the existing rows rather than into new rows. The
					// listing fills rows from the top, and any extra rows stay blank.
					for (int j = 0; j < dgvSettings.Rows.Count; j++)
					{
						dgvSettings[3, j].Value = "";
					}
					Array.Clear(settings, 0, settings.Length);
					settings = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
					for (int i = 0; i < settings.Length; i++)
					{
						dgvSettings[3, i].Value = settings[i];
					}
					dgvSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
					// Runs the page grid's click handler as if cell (0,0) were clicked, with a
					// dummy sender, then addCameraRefleshReadSettings for addCameraMaxValue rows,
					// so both views follow the current state.
					dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
					addCameraRefleshReadSettings(addCameraMaxValue);
					dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
				}
			}
			else if (e.ColumnIndex == 0)
			{
				// Column 0 has no empty-name check. A null cell makes ToString throw, and the
				// catch returns quietly.
				try
				{
					fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + ".config";
				}
				catch (Exception)
				{
					return;
				}
				if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
				{
					CenterMessageBox.Show(this, "ファイルがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					dgvSettings.Rows.Clear();
					string[] settings = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
					for (int i = 0; i < settings.Length; i++)
					{
						dgvSettings.Rows.Add();
						dgvSettings[3, i].Value = settings[i];
					}
				}
				else
				{
					sc = FileDecrypt(fileName, txbSettingPass.Text, sc);
					if (sc.StrCameraSettings.Count == 0)
					{
						CenterMessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// Camera items are matched by header text, not by position, so files with a
					// different item order still load. A count of 22 means the two token entries
					// are present, and they are not counted.
					List<List<string[]>> list_Tmp = sc.StrCameraSettings;
					int cam_item_num = list_Tmp[0].Count;
					if (cam_item_num == 22) cam_item_num -= 2;
					// The loop covers whichever is wider, the grid or the file. A header index
					// past the grid's columns throws, and the catch leaves that slot null from
					// Array.Clear.
					int camera_cnt = Math.Max(dgvCameraSettings.Columns.Count, cam_item_num);
					int diff_cam = 0;
					double FileVer = 1;
					if (txbVersion.Text.Length > 0) FileVer = double.Parse(txbVersion.Text);
					if (proto_name == "ICV-400-H1") FileVer = 2.05f;
					Array.Clear(arrayCameraSettings, 0, arrayCameraSettings.Length);
					for (int equip = 0; equip < addCameraMaxValue; equip++)
					{
						diff_cam = 0;
						for (int camera_num = 0; camera_num < camera_cnt-2; camera_num++)
						{
							if (dgvCameraSettings.Columns.Count == 21 && camera_num == 15)
								diff_cam = 1;
							try
							{
							   // Contains tests every element of the pair, so an entry matches if
							   // either its name or its value equals the header.
							   int idx = list_Tmp[equip].FindIndex(x => x.Contains(dgvCameraSettings.Columns[camera_num + 2].HeaderText));
							   if (idx!=-1)
							   {
									// The communication mode is adjusted to the file version.
									// Below 2, a value starting with "MULTI" is cut to "MULTI"; at
									// 2 or above, a bare "MULTI" gains " (RTSP接続)". Example:
									// "MULTI (UDP接続)" with FileVer 1.5 becomes "MULTI".
									if (list_Tmp[equip][idx][0] == "通信方式")
									{
										if (list_Tmp[equip][idx][1].Length >= 5 && list_Tmp[equip][idx][1].Substring(0, 5) == "MULTI")
										{
											if (FileVer < 2 && list_Tmp[equip][idx][1].Length > 5)
												list_Tmp[equip][idx][1] = list_Tmp[equip][idx][1].Substring(0, 5);
											else if (FileVer >= 2 && list_Tmp[equip][idx][1].Length == 5)
												list_Tmp[equip][idx][1] = list_Tmp[equip][idx][1].Substring(0, 5) + " (RTSP接続)";
										}
									}
									else if ((list_Tmp[equip][idx][0] == "分割画面URL" || list_Tmp[equip][idx][0] == "単画面URL") //URL
										&& arrayCameraSettings[equip, 4] != "MULTI (UDP接続)"
										&& list_Tmp[equip][idx][1].Length >= 3
										&& list_Tmp[equip][idx][1].Substring(0, 3) == "udp")
									{
										// A URL starting with "udp" is blanked unless column 4 of
										// this row is "MULTI (UDP接続)". Column 4 is read as this
										// loop has filled it so far, so it holds the loaded value
										// only if its header comes earlier; otherwise it is still
										// null.
										list_Tmp[equip][idx][1] = "";//update rtsp on udp
									}
									// From grid column 15 on, diff_cam shifts targets up by one,
									// so array index 15 is skipped in a 21-column grid, matching
									// the layout the save branch uses.
									arrayCameraSettings[equip, camera_num + diff_cam] = list_Tmp[equip][idx][1];
								}
								else
								{
									arrayCameraSettings[equip, camera_num + diff_cam] = "";
								}
							}
							catch (Exception ex)
							{

							}
						}
						// Tokens go to fixed array columns 20 and 21, and are blank when absent.
						if (FileVer == 1.32 || FileVer >= 2.02f)
						{
							try
							{
								int idx = list_Tmp[equip].FindIndex(x => x.Contains("プロファイルトークン"));
								if (idx != -1)
								{
									arrayCameraSettings[equip, 20] = list_Tmp[equip][idx][1];
								}
								else
								{
									arrayCameraSettings[equip, 20] = "";
								}
							}
							catch (Exception ex)
							{

							}
							try
							{
								int idx = list_Tmp[equip].FindIndex(x => x.Contains("ソーストークン"));
								if (idx != -1)
								{
									arrayCameraSettings[equip, 21] = list_Tmp[equip][idx][1];
								}
								else
								{
									arrayCameraSettings[equip, 21] = "";
								}
							}
							catch (Exception ex)
							{

							}
						}
						// The skipped slot 15 gets the same "0.0" the save branch writes.
						if (dgvCameraSettings.Columns.Count == 21)
						{ arrayCameraSettings[equip, 15] = "0.0"; }
					}
					// The array is copied into the grid with the same skip, so with 21 columns,
					// grid column 17 shows array index 16.
					for (int equip = 0; equip < addCameraMaxValue; equip++)
					{
						diff_cam = 0;
						for (int camera_num = 0; camera_num < dgvCameraSettings.Columns.Count - 2; camera_num++)
						{
							if (dgvCameraSettings.Columns.Count == 21 && camera_num == 15)
								diff_cam = 1;
							dgvCameraSettings[camera_num + 2, equip].Value = arrayCameraSettings[equip, camera_num + diff_cam];
						}
					}
					// The item count comes from the first page's first camera, and the camera
					// count from the first page. Item positions found on camera 0 of each page are
					// reused for every camera on that page, and failures store "".
					List<List<List<string[]>>> page_list_Tmp = sc.StrPageSettings;
					int page_cntcnt = page_list_Tmp.Count;
					int page_item_num = page_list_Tmp[0][0].Count;
					int camera_cntcnt = Math.Max(dgvAddCamera.Columns.Count, page_item_num);
					int camera_idx = page_list_Tmp[0].Count;
					Array.Clear(arrayPageSettings, 0, arrayPageSettings.Length);
					for (int page = 0; page < page_cntcnt; page++)
					{
						for (int camera = 0; camera < camera_idx; camera++)
						{
							for (int col = 1; col < camera_cntcnt; col++)
							{
								try
								{
									int idx = page_list_Tmp[page][0].FindIndex(x => x.Contains(dgvAddCamera.Columns[col].HeaderText));
									if (idx != -1)
									{
										arrayPageSettings[page, col - 1, camera] = page_list_Tmp[page][camera][idx][1];
									}
									else
									{
										arrayPageSettings[page, col - 1, camera] = "";
									}
								}
								catch (Exception ex)
								{
									arrayPageSettings[page, col - 1, camera] = "";
								}
							}
						}
					}
					dgvAutoSequese.Rows.Clear();
					listAutoSequence.Clear();
					List<string> strauto = sc.StrAutosettings.Split('\n').ToList();
					// The last element is the empty text after the final newline.
					if (strauto.Count > 0) strauto.RemoveAt(strauto.Count - 1);
					foreach (string tmpstr in strauto)
					{
						string[] tmpstrauto = tmpstr.Split(',');
						listAutoSequence.Add(tmpstrauto);
					}
					listDivision.Clear();
					List<string> strdiv = sc.StrDivSettings.Split('\n').ToList();
					if (strdiv.Count > 0) strdiv.RemoveAt(strdiv.Count - 1);
					int diimcount = 1;
					if (addCameraMaxValue == 16) diimcount = 2;
					for (int i = 0; i < pageMaxValue; i++)
					{
						List<string[]> tmpdiv = new List<string[]>();
						for (int j = 0; j < diimcount; j++)
						{
							string[] tmpstrdiv = strdiv[j].Split(',');
							tmpdiv.Add(tmpstrdiv);
						}
						listDivision.Add(tmpdiv);
						strdiv.RemoveRange(0, diimcount);
					}
					//画面用タブ
					listNamePosition = sc.ListNamePosition;

					//ネットワークタブ
					listNetWorkSettings = sc.ListNetWorkSettings;
					// bolNetWorkSettings stays false while the network controls are cleared and
					// refilled from entries 0–4, and is set true only afterwards.
					bolNetWorkSettings = false;
					cmbDHCP.SelectedIndex = -1;
					txbipAddress.Text = "";
					txbSubnetMask.Text = "";
					txbDefaultGateWay.Text = "";
					txbDNSServer.Text = "";
					cmbDHCP.SelectedIndex = Convert.ToInt32(listNetWorkSettings[0]);
					txbipAddress.Text = listNetWorkSettings[1];
					txbSubnetMask.Text = listNetWorkSettings[2];
					txbDefaultGateWay.Text = listNetWorkSettings[3];
					txbDNSServer.Text = listNetWorkSettings[4];
					bolNetWorkSettings = true;
					//時刻設定タブ
					bolTime = false;
					listTimeSettings = sc.ListTimeSettings;
					cmbTimeSetting.SelectedIndex = Convert.ToInt32(listTimeSettings[0]);
					cmbTimeView.SelectedIndex = Convert.ToInt32(listTimeSettings[1]);
					cmbViewFormat.SelectedIndex = Convert.ToInt32(listTimeSettings[2]);
					dtpNTPSyncTime.Text = listTimeSettings[3];
					txbNTPServerName.Text = listTimeSettings[4];
					// Time entries 0–5 are always read. Entries 6–8 are used only for FileVer
					// 2.05f and later: 6 and 7 are joined with ":" and 8 selects the mode. "3:00"
					// and mode 0 are used when there are fewer than nine entries.
					SetReloadSettingText(FileVer);
					if (FileVer < 2.05f)
					{
						groupBox17.Visible = false;
					}
					else
					{
						groupBox17.Visible = true;
						if (listTimeSettings.Count >= 9)
						{
							dtprbttime.Text = listTimeSettings[6] + ":" + listTimeSettings[7];
							rbtmodecb.SelectedIndex = Convert.ToInt32(listTimeSettings[8]);
						}
						else
						{
							dtprbttime.Text = "3:00";
							rbtmodecb.SelectedIndex = 0;
						}
					}
					// NTP selection 0 disables the NTP network button and clears
					// bolNTPNetworkSettings; any other selection enables both.
					cmbNTPNWSetting.SelectedIndex = Convert.ToInt32(listTimeSettings[5]);
					if (cmbNTPNWSetting.SelectedIndex == 0)
					{
						btnNTPNW.Enabled = false;
						bolNTPNetworkSettings = false;
					}
					else
					{
						btnNTPNW.Enabled = true;
						bolNTPNetworkSettings = true;
					}
					listNTPNetworkSettings = sc.ListNTPNetworkSettings;
					bolTime = true;
					//現場設定タブ
					bolTitleView = false;
					listTitleView = sc.ListTitleView;
					// The title view combos are set only when pageCameraMaxValue is 4; otherwise
					// listTitleView is stored and the combos stay as they were.
					if (pageCameraMaxValue == 4)
					{
						cmbTitleViewSingle.SelectedIndex = Convert.ToInt32(listTitleView[0]);
						cmbTitleView2div.SelectedIndex = Convert.ToInt32(listTitleView[1]);
						cmbTitleView4div.SelectedIndex = Convert.ToInt32(listTitleView[2]);
					}
					bolTitleView = true;
					//画面設定タブ1
					bolViewSettings1 = false;
					listViewSettings1 = sc.ListViewSettings1;
					cmbBorderLine.SelectedIndex = Convert.ToInt32(listViewSettings1[0]);

					//画面切替の最大画面個数を超える設定値読み込み対策
					if (listViewSettings1[1].Split(',').Length != 0)
						cmbInitializeviewPage.SelectedIndex = Convert.ToInt32(listViewSettings1[1].Split(',')[0]) - 1;
					// Entry 1 holds "page,view" with a 1-based page, so "3,41" selects page index
					// 2 and view value "41". A page of 0 or less gives a negative index, which is
					// raised to 0.
					if (cmbInitializeviewPage.SelectedIndex < 0) cmbInitializeviewPage.SelectedIndex = 0;
					if (listViewSettings1[1].Split(',').Length > 1)
						cmbInitializeview.SelectedValue = Convert.ToString(listViewSettings1[1].Split(',')[1]);
					cmbFontSize.SelectedIndex = Convert.ToInt32(listViewSettings1[2]);
					cmbAspect.SelectedIndex = Convert.ToInt32(listViewSettings1[3]);
					// The fifth entry is optional, so the combo keeps its current selection when
					// it is missing.
					if (listViewSettings1.Count == 5)
						cmbShowBlack.SelectedIndex = Convert.ToInt32(listViewSettings1[4]);
					bolViewSettings1 = true;
					//画面設定タブ2
					listViewDivisionSettings = sc.ListViewDivisionSettings;
					//表示画面選択時の分割可否チェック
					if (cmbInitializeviewPage.SelectedIndex >= 0 && listViewDivisionSettings.Count() > 0)
					{
						// A page layout of "21" swaps the "4画面" choice for "2画面" with value "21";
						// any other layout swaps "2画面" back to "4画面" with value "41".
						if (listViewDivisionSettings[cmbInitializeviewPage.SelectedIndex] == "21")
						{
							//ドロップダウンリスト修正
							if (dicInitializeview.ContainsKey("4画面"))
							{
								dicInitializeview.Remove("4画面");
								dicInitializeview.Add("2画面", "21");
							}
						}
						else
						{
							if (dicInitializeview.ContainsKey("2画面"))
							{
								dicInitializeview.Remove("2画面");
								dicInitializeview.Add("4画面", "41");
							}
						}

						// The index is saved first because rebinding resets the selection. It is
						// restored by position, not by value.
						int tmp = cmbInitializeview.SelectedIndex;

						//記憶中の選択を破棄し、リストを再設定
						cmbInitializeview.DataSource = null;
						cmbInitializeview.Items.Clear();
						cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
						cmbInitializeview.DisplayMember = "key";
						cmbInitializeview.ValueMember = "value";
						cmbInitializeview.SelectedIndex = tmp;
					}

					//自動巡回リストへ追加
					for (int i = 0; i < listAutoSequence.Count; i++)
					{
						autoAdd(listAutoSequence[i]);
					}
					//アラームタブ
					bolAlarmSettings = false;
					listAlarmSettings = sc.ListAlarmSettings;
					cmbInputMode.SelectedIndex = Convert.ToInt32(listAlarmSettings[0]);
					cmbActionMode.SelectedIndex = Convert.ToInt32(listAlarmSettings[1]);
					cmbPolarity.SelectedIndex = Convert.ToInt32(listAlarmSettings[2]);
					numHoldTime.Value = Convert.ToInt32(listAlarmSettings[3]);
					cmbAlarmReturn.SelectedIndex = Convert.ToInt32(listAlarmSettings[4]);
					cmbAlarmNotify.SelectedIndex = Convert.ToInt32(listAlarmSettings[5]);
					//アラーム入力リストへ追加
					listAlarmInput.Clear();
					List<string> strAI = sc.StrAlarmInput.Split('\n').ToList();
					if (strAI.Count > 0) strAI.RemoveAt(strAI.Count - 1);
					foreach (string tmpstr in strAI)
					{
						string[] tmpstrAI = tmpstr.Split(',');
						listAlarmInput.Add(tmpstrAI);
					}
					//アラーム表示リストへ追加
					listAlarmDispList.Clear();
					List<string> strAD = sc.StrAlarmDispList.Split('\n').ToList();
					if (strAD.Count > 0) strAD.RemoveAt(strAD.Count - 1);
					// Each line is split and regrouped into two-element arrays of consecutive
					// fields. The integer division drops an odd trailing field, so "a,b,c" gives
					// only [a,b].
					int addnum = strAD.Count;
					for (int i = 0; i < addnum; i++)
					{
						List<string[]> tmpLS = new List<string[]>();
						string[] tmpstrAD = strAD[i].Split(',');
						for (int j = 0; j < tmpstrAD.Count() / 2; j++)
						{
							string[] tmpstr = new string[2];
							tmpstr[0] = tmpstrAD[2 * j];
							tmpstr[1] = tmpstrAD[2 * j + 1];
							tmpLS.Add(tmpstr);
						}
						listAlarmDispList.Add(tmpLS);
					}
					bolAlarmSettings = true;

					proto_name = sc.Strprotoname;
					// proto_name now comes from the file. Tab 4 is hidden and shown again only for
					// the two listed values, and tab 5 is hidden. Invoke runs each change on the
					// UI thread and waits for it.
					this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
					//ICV-400-S1
					if (proto_name == "ICV-400-S1" || proto_name == "ICV-400-S1K")
					{
						this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
					}
					this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(5, false)));
					this.Invoke(new Action(() => dgvLog.Rows.Clear()));

					dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
					addCameraRefleshReadSettings(addCameraMaxValue);
					dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
					// sc is replaced with a new Settings, so the next FileDecrypt call receives a
					// fresh instance.
					sc = null;
					sc = new Settings();
				}
			}
		}
		/// <summary>
		/// Connects tcp to the address in txbIP on port 29001 and stores the stream in ns. It
		/// returns false on any exception, such as an address that cannot be parsed or a connect
		/// that does not finish within 5000 ms. The timeout argument sets only the stream's read
		/// and write timeouts, not the connect wait.
		/// </summary>
		public bool tcpopen(int timeout)
		{
			try
			{
				// tcpset binds the client to the NIC address with port 0, so the system picks the
				// local port. txbIP is read through Invoke, and a loopback target swaps in a
				// client bound to 127.0.0.1.
				tcpset();

				//リモート IP
				string address = (string)this.Invoke(new Func<string>(() => txbIP.Text));
				//リモートポート
				if (IPAddress.IsLoopback(IPAddress.Parse(address))) tcpsetlocal();
				int port = 29001;
				//通信切断
				if (tcp.Connected)
				{
					if (ns != null) ns.Close(); if (tcp != null) tcp.Close();
				}

				//通信開始
				IAsyncResult result = tcp.BeginConnect(address, port, null, null);
				// BeginConnect does not block. Waiting on its handle limits the connect to five
				// seconds, and a timeout becomes an exception so the catch returns false.
				bool success = result.AsyncWaitHandle.WaitOne(5000, true);
				if (!success)
				{
					throw new ApplicationException();
				}


				// ns is replaced only after the connect succeeds.
				ns = tcp.GetStream();

				//ネットワークストリームに対して最初のタイムアウトを指定
				ns.ReadTimeout = timeout;
				ns.WriteTimeout = timeout;

				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// Creates a new TcpClient bound to tcpnic.tcpNicip; an address that cannot be parsed
		/// throws to the caller.
		/// </summary>
		private void tcpset()
		{
			//bindingしたいNICのIPを入れる
			IPAddress ipAddress = IPAddress.Parse(tcpnic.tcpNicip);
			IPEndPoint ipEp = new IPEndPoint(ipAddress, 0);
			tcp = new TcpClient(ipEp);
		}
		/// <summary>
		/// Same as tcpset, but bound to the loopback address.
		/// </summary>
		private void tcpsetlocal()
		{
			IPAddress ipAddress = IPAddress.Parse("127.0.0.1");
			IPEndPoint ipEp = new IPEndPoint(ipAddress, 0);
			tcp = new TcpClient(ipEp);
		}
		/// <summary>
		/// Follows the same steps as tcpopen, but reads txbipAddress directly rather than through
		/// Invoke, and uses fixed 5000 ms stream timeouts.
		/// </summary>
		private bool tcpopen2()
		{
			try
			{
				tcpset();

				//リモート IP
				string address = txbipAddress.Text;
				//リモートポート
				if (IPAddress.IsLoopback(IPAddress.Parse(txbipAddress.Text))) tcpsetlocal();
				int port = 29001;
				//通信切断
				if (tcp.Connected)
				{
					if (ns != null) ns.Close(); if (tcp != null) tcp.Close();
				}

				//通信開始
				IAsyncResult result = tcp.BeginConnect(address, port, null, null);
				bool success = result.AsyncWaitHandle.WaitOne(5000, true);
				if (!success)
				{
					throw new ApplicationException();
				}
				ns = tcp.GetStream();

				//ネットワークストリームに対して最初のタイムアウトを指定
				ns.ReadTimeout = 5000;
				ns.WriteTimeout = 5000;
				return true;
			}
			catch (Exception ex)
			{
				// ns may still be the stream from an earlier connection, and it is closed along
				// with the client.
				if (ns != null) ns.Close(); if (tcp != null) tcp.Close();
				return false;
			}
		}
	}
}
