/*
 * Handles several settings-tab events of the main form and resets every setting to its defaults.
 * The settings live in shared fields such as arrayCameraSettings, arrayPageSettings,
 * listTimeSettings, listTitleView and dicInitializeview, and these are mirrored in the form's
 * controls. The change handlers copy control values into those fields. They are guarded by bool
 * flags that are cleared while a handler runs, so that control changes made by code do not
 * re-enter it. btnShokika_Click overwrites the fields and controls, then calls autoAdd,
 * addCameraRefleshReadSettings and dgvSelectPage_CellClick to rebuild the views that depend on
 * them. Other handlers check the network fields when the user leaves the wizard tab, write the
 * target IP to an XML file on close, and run the update check and the device clock sync as Tasks.
 * Those tasks hand UI work back through Invoke.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace ICV_400
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class FrmMain : Form
    {
        // ============================================================
        // タイトル表示設定タブのイベント
        // ============================================================

        /// <summary>
        /// タイトル表示時の何分割かのコンボボックス選択時のイベント
        /// </summary>
        private void cmbTitleView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-entry guard. The flag is cleared for the duration of the handler so that
            // rebinding and reselecting cmbInitializeview below does not run this code again. It
            // is set back at the end of the block.
            if (bolTitleView)
            {
                bolTitleView = false;
                // Title settings are recorded only for the four-camera layout. For any other
                // pageCameraMaxValue the handler only toggles the guard flag.
                if (pageCameraMaxValue == 4)
                {
                    // Stored as the text form of the selected index, so index 1 becomes "1".
                    listTitleView[0] = Convert.ToString(cmbTitleViewSingle.SelectedIndex);
                    listTitleView[1] = Convert.ToString(cmbTitleView2div.SelectedIndex);
                    listTitleView[2] = Convert.ToString(cmbTitleView4div.SelectedIndex);

                    // The division code of the page chosen in cmbInitializeviewPage decides which
                    // entry dicInitializeview offers. "21" swaps the "4画面" entry for "2画面" mapped
                    // to "21", and any other code swaps it back to "4画面" mapped to "41". The
                    // ContainsKey checks mean a swap happens only when the opposite key is
                    // present, so repeated selections never call Dictionary.Add with a key that
                    // already exists.
                    if (listViewDivisionSettings[cmbInitializeviewPage.SelectedIndex].ToString() == "21")
                    {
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
                    // Rebinding replaces the combo's items, so the current index is saved here and
                    // selected again after the rebind.
                    int ctr = cmbInitializeview.SelectedIndex;
                    // The DataSource is released before Items.Clear, because the items of a
                    // ComboBox cannot be changed while it is data-bound.
                    cmbInitializeview.DataSource = null;
                    cmbInitializeview.Items.Clear();
                    // Binding a dictionary through a BindingSource produces KeyValuePair items.
                    // "key" is displayed, and "value" (the division code) is what SelectedValue
                    // returns.
                    cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
                    cmbInitializeview.DisplayMember = "key";
                    cmbInitializeview.ValueMember = "value";
                    cmbInitializeview.SelectedIndex = ctr;
                }
                bolTitleView = true;
            }
        }
        // ============================================================
        // 日時の設定タブのイベント
        // ============================================================

        /// <summary>
        /// 日時の設定イベント
        /// </summary>
        private void time_TextChanged(object sender, EventArgs e)
        {
            // Uses the same guard pattern as bolTitleView. Positions 0 to 5 of listTimeSettings
            // are overwritten by index, so the list must already hold at least six entries; the
            // reset fills it with nine.
            if (bolTime)
            {
                bolTime = false;
                listTimeSettings[0] = Convert.ToString(cmbTimeSetting.SelectedIndex);
                listTimeSettings[1] = Convert.ToString(cmbTimeView.SelectedIndex);
                listTimeSettings[2] = Convert.ToString(cmbViewFormat.SelectedIndex);
                // The time is kept as the picker's displayed text, in the same form as the default
                // "3:00" written by the reset.
                listTimeSettings[3] = Convert.ToString(dtpNTPSyncTime.Text);
                listTimeSettings[4] = txbNTPServerName.Text;
                listTimeSettings[5] = Convert.ToString(cmbNTPNWSetting.SelectedIndex);
                // Index 1 of the NTP network combo enables the NTP network button and sets
                // bolNTPNetworkSettings. Any other index disables both.
                if (cmbNTPNWSetting.SelectedIndex == 1)
                {
                    btnNTPNW.Enabled = true;
                    bolNTPNetworkSettings = true;
                }
                else
                {
                    btnNTPNW.Enabled = false;
                    bolNTPNetworkSettings = false;
                }
                bolTime = true;
            }
        }

        /// <summary>
        /// 「設定初期化」ボタン押下イベント(確認OK時)
        /// 現在開いている全ての設定を
        /// 保存時と同じ操作で初期化する
        /// </summary>
        private void btnShokika_Click(object sender, EventArgs e)
        {
            // The model text is captured before its box is cleared. It is used at the end to
            // choose which tabs are visible.
            string protectmodel = txbIcvkishu.Text;
            txbVersion.Text = "";
            txbIcvkishu.Text = "";
            txbmacaddress.Text = "";
            txbntpnwmacaddress.Text = "";
            //カメラ設定情報を初期化
            for (int i = 0; i < addCameraMaxValue; i++)
            {
                // Each camera has 22 string columns. For example, camera row i = 0 gets the name
                // "カメラ1" in column 3.
                arrayCameraSettings[i, 0] = "192.168.1.100";
                arrayCameraSettings[i, 1] = "";
                arrayCameraSettings[i, 2] = "";
                arrayCameraSettings[i, 3] = "カメラ" + (i + 1);
                arrayCameraSettings[i, 4] = "TCP";
                arrayCameraSettings[i, 5] = "自動";
                arrayCameraSettings[i, 6] = "";
                arrayCameraSettings[i, 7] = "";
                arrayCameraSettings[i, 8] = "";
                arrayCameraSettings[i, 9] = "";
                arrayCameraSettings[i, 10] = "H264";
                arrayCameraSettings[i, 11] = "H264";
                arrayCameraSettings[i, 12] = "";
                arrayCameraSettings[i, 13] = "30";
                arrayCameraSettings[i, 14] = "3.0";
                arrayCameraSettings[i, 15] = "0.0";
                arrayCameraSettings[i, 16] = "admin";
                arrayCameraSettings[i, 17] = "admin";
                arrayCameraSettings[i, 18] = "";
                arrayCameraSettings[i, 19] = "";
                arrayCameraSettings[i, 20] = "";
                arrayCameraSettings[i, 21] = "";
            }
            // Copies array columns 0 to 19 into grid column n + 2. When the grid has 21 columns,
            // array column 15 has no grid column, so it is skipped and dp = 1 shifts the rest left
            // by one: array 16 goes to grid 17 and array 19 to grid 20. With a wider grid, array
            // 15 goes to grid 17 and array 19 to grid 21. Array columns 20 and 21 are not written
            // to the grid.
            for (int i = 0; i < addCameraMaxValue; i++)
            {
                int dp = 0;
                for (int i_r = 0; i_r < 20; i_r++)
                {
                    if (dgvCameraSettings.Columns.Count == 21 && i_r == 15)
                    {
                        dp = 1;
                    }
                    else
                        dgvCameraSettings[i_r + 2 - dp, i].Value = arrayCameraSettings[i, i_r];
                }
            }
            //ページ設定情報を初期化
            int pageint = 0;
            // arrayPageSettings is indexed as [page, field, slot]. The field writes run on each of
            // the 10 i_r2 passes, but numbering happens only on the pass where i_r2 is 0. pageint
            // rises once per page and slot, so with four slots page 0 is numbered "01" to "04" and
            // page 1 "05" to "08". Field 8 is not touched.
            for (int i_r = 0; i_r < pageMaxValue; i_r++)
            {
                for (int i_r2 = 0; i_r2 < 10; i_r2++)
                {
                    for (int i_r3 = 0; i_r3 < pageCameraMaxValue; i_r3++)
                    {
                        if (i_r2 == 0)
                            arrayPageSettings[i_r, 0, i_r3] = (pageint + 1).ToString("00");
                        arrayPageSettings[i_r, 1, i_r3] = "192.168.1.100";
                        arrayPageSettings[i_r, 2, i_r3] = "";
                        arrayPageSettings[i_r, 3, i_r3] = "";
                        arrayPageSettings[i_r, 4, i_r3] = "";
                        arrayPageSettings[i_r, 5, i_r3] = "";
                        arrayPageSettings[i_r, 6, i_r3] = "";
                        arrayPageSettings[i_r, 7, i_r3] = "ONVIF";
                        arrayPageSettings[i_r, 9, i_r3] = "30";
                        arrayPageSettings[i_r, 10, i_r3] = "3.0";
                        if (i_r2 == 0)
                            pageint++;
                    }
                }
            }
            //自動送り設定情報を初期化
            dgvAutoSequese.Rows.Clear();
            // The grid rows and the backing list are both emptied here. The grid is refilled from
            // the list by the autoAdd loop further down.
            listAutoSequence.Clear();
            // Four-camera models get five default steps of three strings each. Other models end up
            // with no steps.
            if (pageCameraMaxValue == 4)
            {
                listAutoSequence.Add(new string[] { "1", "1", "5" });
                listAutoSequence.Add(new string[] { "1", "2", "5" });
                listAutoSequence.Add(new string[] { "1", "3", "5" });
                listAutoSequence.Add(new string[] { "1", "4", "5" });
                listAutoSequence.Add(new string[] { "1", "41", "5" });
            }
            //分割数情報を初期化
            listDivision.Clear();
            // listDivision gets one entry per page (four in total), each holding a two-camera and
            // a four-camera array. listViewDivisionSettings gets "41" per page here, and is
            // cleared and refilled again in the display-settings section.
            listViewDivisionSettings.Clear();
            List<string[]> divtemp = new List<string[]>();
            if (pageCameraMaxValue == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    divtemp = new List<string[]>();
                    divtemp.Add(new string[] { "1", "2" });
                    divtemp.Add(new string[] { "1", "2", "3", "4" });
                    listDivision.Add(divtemp);
                    listViewDivisionSettings.Add(Convert.ToString("41"));
                }
            }

            // Replays each default step into the auto-sequence grid through autoAdd.
            for (int i = 0; i < listAutoSequence.Count(); i++)
            {
                autoAdd(listAutoSequence[i]);
            }
            //カメラ名表示位置情報 
            listNamePosition.Clear();
            // Every camera gets the same default name position, "960,930".
            for (int i = 0; i < addCameraMaxValue; i++)
            {
                listNamePosition.Add("960,930");
            }
            //ネットワーク設定情報を初期化
            cmbAudioSet.SelectedIndex = 0;
            // The controls are set first, and then listNetWorkSettings is rebuilt with six entries
            // that mirror those defaults.
            cmbDHCP.SelectedIndex = 0;
            txbipAddress.Text = "192.168.1.200";
            txbSubnetMask.Text = "255.255.255.0";
            txbDefaultGateWay.Text = "192.168.1.2";
            txbDNSServer.Text = "192.168.1.2";
            listNetWorkSettings.Clear();
            listNetWorkSettings.Add("0");
            listNetWorkSettings.Add("192.168.1.200");
            listNetWorkSettings.Add("255.255.255.0");
            listNetWorkSettings.Add("192.168.1.2");
            listNetWorkSettings.Add("192.168.1.2");
            listNetWorkSettings.Add("0");
            //時間設定情報を初期化
            bolTime = false;
            // bolTime was cleared just above. If time_TextChanged fires while the time controls
            // below are set, it returns at once instead of writing by index into this list, which
            // has just been emptied.
            listTimeSettings.Clear();
            cmbTimeSetting.SelectedIndex = 1;
            cmbTimeView.SelectedIndex = 1;
            cmbViewFormat.SelectedIndex = 0;
            dtpNTPSyncTime.Text = "3:00";   //NTP同期時刻
            txbNTPServerName.Text = "ntp.nict.jp";
            cmbNTPNWSetting.SelectedIndex = 0;
            dtprbttime.Text = "3:00";
            // Setting SelectedIndex = 0 on an empty ComboBox throws, so the assignment runs only
            // when the combo has items.
            if (rbtmodecb.Items.Count > 0)
                rbtmodecb.SelectedIndex = 0;
            
            btnNTPNW.Enabled = false;
            // Nine entries are added. Positions 0 to 5 are the ones time_TextChanged writes; for
            // example, entry 3 is "3:00", which matches dtpNTPSyncTime.
            listTimeSettings.Add("1");
            listTimeSettings.Add("1");
            listTimeSettings.Add("0");
            listTimeSettings.Add("3:00");
            listTimeSettings.Add("ntp.nict.jp");
            listTimeSettings.Add("0");
            listTimeSettings.Add("3");
            listTimeSettings.Add("0");
            listTimeSettings.Add("0");
            bolNTPNetworkSettings = false;
            listNTPNetworkSettings.Clear();
            // The NTP network list is refilled with five defaults on a separate subnet from the
            // main network settings.
            listNTPNetworkSettings.Add("0");
            listNTPNetworkSettings.Add("192.168.2.200");
            listNTPNetworkSettings.Add("255.255.255.0");
            listNTPNetworkSettings.Add("192.168.2.2");
            listNTPNetworkSettings.Add("192.168.2.2");

            //タイトル表示情報を初期化
            if (pageCameraMaxValue == 4)
            {
                // The title combos are set only on four-camera models. listTimeSettings' neighbour
                // listTitleView is reset to three "1" entries regardless of model.
                cmbTitleViewSingle.SelectedIndex = 1;
                cmbTitleView2div.SelectedIndex = 1;
                cmbTitleView4div.SelectedIndex = 1;
            }
            listTitleView.Clear();
            listTitleView.Add("1");
            listTitleView.Add("1");
            listTitleView.Add("1");
            //表示設定情報を初期化
            bolViewSettings1 = false;
            // bolViewSettings1 has just been cleared before the display controls are changed.
            cmbBorderLine.SelectedIndex = 2;
            cmbInitializeviewPage.SelectedIndex = 0;
            if (pageCameraMaxValue == 4)
            {
                // Restores the "4画面" entry if the title-view handler had swapped it for "2画面".
                // Dictionary.Remove on a key that is absent returns false and does not throw.
                // After the rebind, SelectedIndex = 1 selects the second entry.
                if (!dicInitializeview.ContainsKey("4画面"))
                {
                    dicInitializeview.Remove("2画面");
                    dicInitializeview.Add("4画面", "41");
                }
                cmbInitializeview.DataSource = null;
                cmbInitializeview.Items.Clear();
                cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
                cmbInitializeview.DisplayMember = "key";
                cmbInitializeview.ValueMember = "value";
                cmbInitializeview.SelectedIndex = 1;
            }
            cmbFontSize.SelectedIndex = 1;
            cmbAspect.SelectedIndex = 1;
            cmbShowBlack.SelectedIndex = 1;
            // listViewSettings1 ends with five entries on four-camera models and four on others,
            // because "1,41" is added only for four cameras. The entries after position 0
            // therefore sit at different positions depending on the model.
            listViewSettings1.Clear();
            listViewSettings1.Add("2");
            if (pageCameraMaxValue == 4)
                listViewSettings1.Add("1,41");
            listViewSettings1.Add("1");
            listViewSettings1.Add("1");
            listViewSettings1.Add("1");
            // Overwrites the model-dependent fill made earlier, leaving four "41" entries for
            // every model.
            listViewDivisionSettings.Clear();
            listViewDivisionSettings.Add("41");
            listViewDivisionSettings.Add("41");
            listViewDivisionSettings.Add("41");
            listViewDivisionSettings.Add("41");
            //アラーム設定情報を初期化
            bolAlarmSettings = false;
            // The six list entries follow the alarm controls set above in the same order. The hold
            // time is 30 in both the control and the list.
            listAlarmSettings.Clear();
            cmbInputMode.SelectedIndex = 0;
            cmbActionMode.SelectedIndex = 0;
            cmbPolarity.SelectedIndex = 0;
            numHoldTime.Value = 30;
            cmbAlarmReturn.SelectedIndex = 0;
            cmbAlarmNotify.SelectedIndex = 0;
            listAlarmSettings.Add("0");
            listAlarmSettings.Add("0");
            listAlarmSettings.Add("0");
            listAlarmSettings.Add("30");
            listAlarmSettings.Add("0");
            listAlarmSettings.Add("0");
            listAlarmInput.Clear();
            for (int i = 0; i < 4; i++)
            {
                listAlarmInput.Add(new string[] { "0", "0", "0" });
            }
            //アラームディスプレイ
            listAlarmDispList.Clear();
            // Creates four display lists, each with one row: {"1","0"}, {"2","0"}, {"3","0"},
            // {"4","0"}. Skip(0).Take(2).ToArray turns the temporary list into a new two-element
            // array.
            listAlarmDispList.Add(new List<string[]>());
            listAlarmDispList.Add(new List<string[]>());
            listAlarmDispList.Add(new List<string[]>());
            listAlarmDispList.Add(new List<string[]>());
            for (int i = 0; i < 4; i++)
            {

                List<string> lstemp = new List<string>();
                lstemp.Add("");
                lstemp.Add("");
                lstemp[0] = Convert.ToString(i + 1);
                lstemp[1] = "0";
                listAlarmDispList[i].Add(lstemp.Skip(0).Take(2).ToArray());
            }
            
            proto_name = protectmodel;
            // Normalizes the model name. Only "ICV-400-S1", "ICV-400-S1K" and "ICV-400-H1" are
            // kept; anything else, including empty text or "ICV-400-S1M", becomes "ICV-400". The
            // length test keeps Substring(0, 7) from throwing on short strings.
            if (proto_name.Length < 7 || proto_name.Substring(0, 7) != "ICV-400")
                proto_name = "ICV-400";
            else if (proto_name != "ICV-400-S1" && proto_name != "ICV-400-S1K" && proto_name != "ICV-400-H1")
                proto_name = "ICV-400";
            // Tab 4 is hidden and then shown again only for S1 and S1K. Tab 5 is hidden for every
            // model.
            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
            if (proto_name == "ICV-400-S1" || proto_name == "ICV-400-S1K")
                this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(5, false)));
            // Rebuilds the camera views from the reset array. A click on the first cell of the
            // page selector is then simulated so that the page view reloads, and finally the
            // camera grid columns are resized.
            addCameraRefleshReadSettings(addCameraMaxValue);

            dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
            dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        

        /// <summary>
        /// アプリ説明クリックイベント
        /// </summary>
        private void linkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Network values are checked only when the selection moves away from tab index 1.
        /// oldwizardtabidx holds the previous index and is updated at the end of the handler. Each
        /// error is only reported: the tab change still happens.
        /// </summary>
        private void wizardTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ネットワーク設定の値をチェック
            if (wizardTabControl1.SelectedIndex != 1 && oldwizardtabidx == 1)
            {
                // The invalid field names are collected here. sb.Insert(sb.Length, …) acts as an
                // append, and names after the first are preceded by "、".
                StringBuilder sb = new StringBuilder();
                if (!CheckIpString(txbipAddress.Text, 0)) sb.Insert(sb.Length, "IPアドレス");
                if (!CheckIpString(txbSubnetMask.Text, 1))
                {
                    if (sb.Length > 0) sb.Insert(sb.Length, "、");
                    sb.Insert(sb.Length, "サブネットマスク");
                }
                else
                {
                    // 0xffつながりかどうか
                    // 例) ビットパターン:0xff1-0xff2-0xff3-0xff4 = 0xff-0xff-0xff-0x00以外はNG
                    string[] strsub = txbSubnetMask.Text.Split('.');
                    StringBuilder sb2 = new StringBuilder();
                    foreach (string num in strsub)
                    {
                        int numtmp = Convert.ToInt32(num);
                        StringBuilder numbin = new StringBuilder(Convert.ToString(numtmp, 2));
                        if (numbin.Length < 8)
                        {
                            // 8桁ないとき補完して8桁にする
                            numbin.Insert(0, "0", (8 - numbin.ToString().Length));
                        }
                        sb2.Append(numbin.ToString()); //全体でのnumbinのstring表現
                    }
                    string strsb2 = sb2.ToString();
                    int i = 0;
                    int b = 0;
                    for (i = 0; i < strsb2.Length; i++)
                    {
                        if (strsb2.Substring(i, 1) != "1")
                        {
                            // 初めが0でなければ良い
                            if (i == 0)
                            {
                                break;
                            }
                            else
                            {
                                b = 1;
                            }
                        }
                        else // substring[i]が既に1なら(0のあとだけ1)
                        {
                            if (b == 1)
                            {
                                break;
                            }
                        }
                    }
                    if (i < strsb2.Length)  // 0xff連なりでサブマスク値ならループは最後までまわる
                    {
                        if (sb.Length > 0) sb.Insert(sb.Length, "、");
                        sb.Insert(sb.Length, "サブネットマスク");
                    }
                }
                if (!CheckIpString(txbDefaultGateWay.Text, 2))
                {
                    if (sb.Length > 0) sb.Insert(sb.Length, "、");
                    sb.Insert(sb.Length, "デフォルトゲートウェイ");
                }
                if (!CheckIpString(txbDNSServer.Text, 0))
                {
                    if (sb.Length > 0) sb.Insert(sb.Length, "、");
                    sb.Insert(sb.Length, "DNSサーバー");
                }
                // With a bad IP and a bad DNS entry, the message reads
                // "IPアドレス、DNSサーバーを正しく設定して下さい。".
                if (sb.Length > 0)
                {
                    sb.Insert(sb.Length, "を正しく設定して下さい。");
                    CenterMessageBox.Show(this, sb.ToString(), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            oldwizardtabidx = wizardTabControl1.SelectedIndex;
        }

        /// <summary>
        /// フォーム類を閉じる
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves txbIP's text as the only element of AppSettings. It is serialized to
            // app.config in the working directory, replacing any existing file, as UTF-8 without a
            // byte-order mark. e.Cancel = false lets the form close.
            AppSettings appSettings = new AppSettings();
            List<string> appSet = new List<string> { txbIP.Text };
            appSettings.AppSetting = appSet;
            fileName = ".\\app.config";
            XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
            StreamWriter sw = new StreamWriter(
                fileName, false, new UTF8Encoding(false));
            serializer.Serialize(sw, appSettings);
            sw.Close();
            e.Cancel = false;
        }

        /// <summary>
        /// アップデートボタンクリックイベント
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // isProsess keeps checks from overlapping. The task clears it, and the continuation
            // sets it again; that continuation has no options, so it runs whether the task
            // finishes or faults.
            if (isProsess)
            {
                Task.Factory.StartNew(() =>
                {
                    isProsess = false;
                    updateInfo.UpdateInfo updateinfo = new updateInfo.UpdateInfo();
                    string ret = updateinfo.updateInfo(appVersion);
            // ネットワークの問題で確認できなかったとき
            if (ret == "ネットワーク経路に問題があります。" || ret == "ネットワーク接続に問題があります。")
                    {
                        // The two network-error texts get an OK-only dialog. Any other result is
                        // asked as Yes/No with No as the default, and Yes opens the download page
                        // in the default browser.
                        this.Invoke(new Action(() =>
                        {
                            CenterMessageBox.Show(this, ret, "確認", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }));
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            if (CenterMessageBox.Show(this, ret, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start("http://www.vendor.example/download/doc.php");
                            }
                        }));
                    }
                }).ContinueWith(_ =>
                {
                    isProsess = true;
                });
            }
        }
        // ============================================================
        // カメラ設定タブのイベント
        // ============================================================
        /// <summary>
        /// カメラ設定リスト入力値をdgvCameraSettingsから格納
        /// </summary>
        private void getDgvCameraSettings()
        {
            // Reverses the copy made by the reset: grid column n + 2 becomes array column n. Array
            // column 12 is not read back. On a 21-column grid, array column 15 has no source and
            // is set to "0.0", and grid columns 17 to 20 fill array columns 16 to 19.
            for (int i = 0; i < addCameraMaxValue; i++)
            {
                arrayCameraSettings[i, 0] = Convert.ToString(dgvCameraSettings[2, i].Value);
                arrayCameraSettings[i, 1] = Convert.ToString(dgvCameraSettings[3, i].Value);
                arrayCameraSettings[i, 2] = Convert.ToString(dgvCameraSettings[4, i].Value);
                arrayCameraSettings[i, 3] = Convert.ToString(dgvCameraSettings[5, i].Value);
                arrayCameraSettings[i, 4] = Convert.ToString(dgvCameraSettings[6, i].Value);
                arrayCameraSettings[i, 5] = Convert.ToString(dgvCameraSettings[7, i].Value);
                arrayCameraSettings[i, 6] = Convert.ToString(dgvCameraSettings[8, i].Value);
                arrayCameraSettings[i, 7] = Convert.ToString(dgvCameraSettings[9, i].Value);
                arrayCameraSettings[i, 8] = Convert.ToString(dgvCameraSettings[10, i].Value);
                arrayCameraSettings[i, 9] = Convert.ToString(dgvCameraSettings[11, i].Value);
                arrayCameraSettings[i, 10] = Convert.ToString(dgvCameraSettings[12, i].Value);
                arrayCameraSettings[i, 11] = Convert.ToString(dgvCameraSettings[13, i].Value);
                arrayCameraSettings[i, 13] = Convert.ToString(dgvCameraSettings[15, i].Value);
                arrayCameraSettings[i, 14] = Convert.ToString(dgvCameraSettings[16, i].Value);
                if (dgvCameraSettings.Columns.Count == 21)
                {
                    arrayCameraSettings[i, 15] = "0.0";
                    arrayCameraSettings[i, 16] = Convert.ToString(dgvCameraSettings[17, i].Value);
                    arrayCameraSettings[i, 17] = Convert.ToString(dgvCameraSettings[18, i].Value);
                    arrayCameraSettings[i, 18] = Convert.ToString(dgvCameraSettings[19, i].Value);
                    arrayCameraSettings[i, 19] = Convert.ToString(dgvCameraSettings[20, i].Value);
                }
                else
                {
                    arrayCameraSettings[i, 15] = Convert.ToString(dgvCameraSettings[17, i].Value);
                    arrayCameraSettings[i, 16] = Convert.ToString(dgvCameraSettings[18, i].Value);
                    arrayCameraSettings[i, 17] = Convert.ToString(dgvCameraSettings[19, i].Value);
                    arrayCameraSettings[i, 18] = Convert.ToString(dgvCameraSettings[20, i].Value);
                    arrayCameraSettings[i, 19] = Convert.ToString(dgvCameraSettings[21, i].Value);
                }
            }
        }
        
        /// <summary>
        /// カメラ設定タブのキーダウンイベント
        /// （コピペと削除のショートカット）
        /// </summary>
        private void dgvCameraSettings_KeyDown(object sender, KeyEventArgs e)
        {
            // On Ctrl+V, every camera row is refreshed through addCameraReflesh and the grid is
            // read back into arrayCameraSettings. Both grids are then resized to their contents.
            if (((e.Modifiers & Keys.Control) == Keys.Control) && e.KeyCode == Keys.V)
            {
                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    addCameraReflesh(i);
                }
                getDgvCameraSettings();
                this.Invoke(new Action(() => dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
                this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Delete or Backspace gives each selected row the same defaults as the full reset;
                // for example, row 2 gets the name "カメラ3". On a 21-column grid there is no column
                // for the "0.0" value. The row's name position is reset too, and then the same
                // refresh and read-back as the paste branch follow.
                int idx = 0;
                foreach (DataGridViewRow row in dgvCameraSettings.SelectedRows)
                {
                    idx = row.Index;
                    dgvCameraSettings[2, idx].Value = "192.168.1.100";
                    dgvCameraSettings[3, idx].Value = "";
                    dgvCameraSettings[4, idx].Value = "";
                    dgvCameraSettings[5, idx].Value = "カメラ" + (idx + 1);
                    dgvCameraSettings[6, idx].Value = "TCP";
                    dgvCameraSettings[7, idx].Value = "自動";
                    dgvCameraSettings[8, idx].Value = "";
                    dgvCameraSettings[9, idx].Value = "";
                    dgvCameraSettings[10, idx].Value = "";
                    dgvCameraSettings[11, idx].Value = "";
                    dgvCameraSettings[12, idx].Value = "H264";
                    dgvCameraSettings[13, idx].Value = "H264";
                    dgvCameraSettings[14, idx].Value = "";
                    dgvCameraSettings[15, idx].Value = "30";
                    dgvCameraSettings[16, idx].Value = "3.0";
                    if (dgvCameraSettings.Columns.Count == 21)
                    {
                        dgvCameraSettings[17, idx].Value = "admin";
                        dgvCameraSettings[18, idx].Value = "admin";
                        dgvCameraSettings[19, idx].Value = "";
                        dgvCameraSettings[20, idx].Value = "";
                    }
                    else
                    {
                        dgvCameraSettings[17, idx].Value = "0.0";
                        dgvCameraSettings[18, idx].Value = "admin";
                        dgvCameraSettings[19, idx].Value = "admin";
                        dgvCameraSettings[20, idx].Value = "";
                        dgvCameraSettings[21, idx].Value = "";
                    }
                    listNamePosition[idx] = "960,930";
                }
                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    addCameraReflesh(i);
                }
                getDgvCameraSettings();
                this.Invoke(new Action(() => dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
                this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
            }
        }
        
        /// <summary>
        /// カメラ設定タブのマウスホバーイベント
        /// </summary>
        private void dgvCameraSettings_MouseHover(object sender, EventArgs e)
        {
            Point ptCurInCell = dgvCameraSettings.PointToClient(Cursor.Position);
            var hitTestInfo = dgvCameraSettings.HitTest(ptCurInCell.X, ptCurInCell.Y);
        }
        
        /// <summary>
        /// カメラ設定タブのセルマウスエリア時のイベント
        /// カメラ設定のヘッダーセルをクリックした時
        /// ツールチップ文を表示する
        /// </summary>
        private void dgvCameraSettings_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column tooltips are set on every cell enter. The row-header tooltip is set only for
            // data rows, because the column header row has RowIndex -1 and Rows[-1] would throw.
            dgvCameraSettings.Columns[0].ToolTipText = "カメラの設定を開きます。";
            dgvCameraSettings.Columns[1].ToolTipText = "カメラのページ登録設定を開きます。";
            if (e.RowIndex != -1)
                dgvCameraSettings.Rows[e.RowIndex].HeaderCell.ToolTipText = "行(範囲)を選択してCtrl+Cでコピー\n行を選択してCtrl+Vでペーストできます。\nDeleteかBackspaceで行の値を初期値にできます。";
        }
        
        /// <summary>
        /// ICV時間設定ボタンクリックイベント
        /// </summary>
        private void btnTimeSyncICV_Click(object sender, EventArgs e)
        {
            // bolTimeSettings is a busy gate. The task also detaches this handler from the button,
            // and each return path and the fault continuation set the gate and the handler back,
            // so clicks made during a sync are ignored.
            if (!bolTimeSettings)
                return;
            bolTimeSettings = false;

            Task.Factory.StartNew(() =>
            {
                btnTimeSyncICV.Click -= new System.EventHandler(this.btnTimeSyncICV_Click);
                // If tcpopen reports failure, any open stream and client are closed. After a 500
                // ms pause, a check-connection message is shown on the UI thread.
                if (!tcpopen(30000))
                {
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    Thread.Sleep(500);
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                    btnTimeSyncICV.Click += new System.EventHandler(this.btnTimeSyncICV_Click);
                    bolTimeSettings = true;
                    return;
                }
                else
                {
                    //モデル機種を確認
                    GetCommandSettings getCmd = new GetCommandSettings();
                    // header is a sequence number sent as four digits, for example 42 → "0042". It
                    // wraps to 0 at 9999 before use and rises by one after each command.
                    if (header == 9999)
                        header = 0;
                    string cmd = getCmd.getName(header.ToString("0000"));
                    // The command is framed between the 0x02 and 0x03 control characters and sent
                    // as ASCII bytes.
                    ascii = Encoding.ASCII.GetBytes("\x02" + cmd + "\x03");
                    ns.Write(ascii, 0, ascii.Length);
                    // The reply is split on commas. The last field, minus its final character, is
                    // taken as the model name. An empty reply or an empty last field leaves rett
                    // as "", which the model check rejects.
                    ret = gettcprec().Split(',');
                    rett = "";
                    if (ret.Length != 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    header++;
                    if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        btnTimeSyncICV.Click += new System.EventHandler(this.btnTimeSyncICV_Click);
                        bolTimeSettings = true;
                        return;
                    }
                    else
                    {
                        proto_name = rett;
                        // Plain ICV-400 and H1 hide tab 4. S1M is refused and the connection is
                        // closed. Any other ICV-400 model shows tab 4.
                        if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, false)));
                        else if (proto_name == "ICV-400-S1M")
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            btnTimeSyncICV.Click += new System.EventHandler(this.btnTimeSyncICV_Click);
                            bolTimeSettings = true;
                            return;
                        }
                        else
                            this.Invoke(new Action(() => tabPageManager.ChangeTabPageVisible(4, true)));
                    }
                    SetCommandSettings setCmd = new SetCommandSettings();
                    if (header == 9999)
                        header = 0;
                    // Local time is sent without zero padding as year.month.day
                    // hour:minute:second, so 9:05:07 is sent as "9:5:7". Building the command and
                    // writing it both run on the UI thread through Invoke.
                    this.Invoke(new Action(() =>
                    {
                        string year = DateTime.Now.Year.ToString();
                        string month = DateTime.Now.Month.ToString();
                        string day = DateTime.Now.Day.ToString();
                        string hour = DateTime.Now.Hour.ToString();
                        string minute = DateTime.Now.Minute.ToString();
                        string second = DateTime.Now.Second.ToString();
                        string senddate = year + "." + month + "." + day + " " + hour + ":" + minute + ":" + second;
                        string sendcmd = setCmd.time(header.ToString("0000"), senddate);
                        ascii = Encoding.ASCII.GetBytes("\x02" + sendcmd + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                    }));
                    header++;
                    // tcprec reads the device's reply to the time command before the stream and
                    // client are closed.
                    tcprec();
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    btnTimeSyncICV.Click += new System.EventHandler(this.btnTimeSyncICV_Click);
                    bolTimeSettings = true;
                }
            }).ContinueWith(t =>
            {
                // Runs only if the task throws. It closes the connection and restores the button
                // handler and the busy gate so that the button works again.
                if (ns != null) ns.Close();
                if (tcp != null) tcp.Close();
                btnTimeSyncICV.Click += new System.EventHandler(this.btnTimeSyncICV_Click);
                bolTimeSettings = true;
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
        /// <summary>
        /// ICVリモコンを開くボタンクリックイベント
        /// </summary>
        private void btnRemote_Click(object sender, EventArgs e)
        {
            // Only one remote-control window is kept. A new one is created only when none exists
            // or the previous one has been disposed; otherwise the click does nothing. The target
            // IP is taken from txbIP when the window is created.
            if (frmRmtCtrl == null || frmRmtCtrl.IsDisposed)
            {
                frmRmtCtrl = new frmRemoteControl();
                //操作対象のIPは画面上側のIPにする
                frmRmtCtrl.SendIp = txbIP.Text;
                frmRmtCtrl.Show();
                frmRmtCtrl.TopMost = true;
            }
        }
       
    }
}
