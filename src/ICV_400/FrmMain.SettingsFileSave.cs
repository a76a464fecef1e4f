/*
 * Saves the form's current camera, page, sequence, alarm and other settings as a new named
 * settings file, and also holds several other event handlers of the main form. The save handler
 * checks the name, creates the settings folder if needed and rejects a name already in use. It
 * then asks for confirmation and creates an empty file to test the name. Next it flattens the
 * form-level arrays and lists into nested header/value pairs and comma/newline strings, stores
 * them on the shared sc object and passes it to FileEncrypt with the password text. The other
 * handlers toggle alarm input controls, swap the 2/4 screen labels in combo boxes according to
 * listViewDivisionSettings, open dialogs and check the update file name against the device model.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DataGridViewPlus;
using System.IO.Compression;
using System.ServiceModel.PeerResolvers;
using System.Linq.Expressions;
using System.Xml.Serialization.Advanced;

namespace ICV_400
{
    public partial class FrmMain : Form
    {

        //　設定登録ボタンクリックイベント
        private void btnSettingFileHozon_Click(object sender, EventArgs e)
        {
            // Each camera becomes a list of [header text, value] pairs. StrPageSettings nests one
            // level deeper: page, then camera, then pairs.
            List<List<string[]>> StrCameraSettings = new List<List<string[]>>();
            List<List<List<string[]>>> StrPageSettings = new List<List<List<string[]>>>();

            //入力チェック
            if (this.txbSettingName.Text == "")
            {
                //入力されていなかったら、エラーメッセージを出力
                CenterMessageBox.Show(this, "設定名称を入力して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here means nothing is created on disk for an empty name.
                return;
            }

            //ディレクトリがなかったら作る
            if (!Directory.Exists(dirSetting))
            {
                // dirSetting is joined directly to the name below, so it must end with a path
                // separator for the file to be created inside this folder.
                Directory.CreateDirectory(dirSetting);
            }

            //また同じファイル名がないか
            string[] SettingFiles = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();

            fileName = dirSetting + txbSettingName.Text + @".config";
            // The comparison uses names without extension, so an existing file with the same base
            // name and any extension blocks the save. string equality here is case-sensitive.
            if (SettingFiles.Contains(Path.GetFileNameWithoutExtension(fileName)))
            {
                //同じ名前のファイルあり。設定名称の変更を促す
                DialogResult result = CenterMessageBox.Show(this, "同じ名前のファイルが既にあります。\n設定名称を変更して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clears the name so the user has to type a new one; nothing is written in this
                // branch.
                txbSettingName.Text = "";
            }
            else
            {
                string message = "設定ファイルを新規保存します。\nよろしいですか？";
                string cap = "確認";
                // Only OK continues. Cancel keeps the typed name and writes nothing.
                DialogResult result = CenterMessageBox.Show(this, message, cap, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (result == DialogResult.OK)
                {
                    // Creating the empty file also tests the name: an invalid character makes the
                    // FileStream constructor throw, and the handler returns before any data is
                    // built. The same path is then passed to FileEncrypt.
                    try
                    {
                        //新規保存ファイル作成
                        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                        { }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        CenterMessageBox.Show(this, "設定名称に無効な文字（\u3000￥／：＊？”＜＞｜）が含まれているか、\nシステムで使用できない文字が使われています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //バージョン判定
                    double version = 1d;
                    // An empty version box leaves version at 1. The H1 model overrides whatever
                    // was typed with 2.05.
                    if (txbVersion.Text.Length > 0) version = double.Parse(txbVersion.Text);
                    if (proto_name == "ICV-400-H1") version = 2.05f;

                    //カメラ設定
                    int cameraItemCount = arrayCameraSettings.GetLength(1) - 2;
                    // The per-item loop leaves out the last two array columns. The token step
                    // below reads columns 20 and 21 separately.
                    for (int cam = 0; cam < addCameraMaxValue; cam++)
                    {
                        List<string[]> cameraItems = new List<string[]>();
                        int skip = 0;
                        for (int item = 0; item < cameraItemCount; item++)
                        {
                            // With a 21-column grid, item 15 is replaced by a fixed delay entry of
                            // "0.0", and the array value at index 15 is not stored. skip then
                            // shifts later header lookups back one column, so item 16 takes the
                            // header of grid column 17 instead of 18.
                            if (dgvCameraSettings.Columns.Count == 21 && item == 15)
                            {
                                cameraItems.Add(new string[] { "遅延時間(秒)", "0.0" });
                                skip = 1;
                            }
                            else
                            {
                                // Headers come from grid column item+2, so the first two grid
                                // columns never become item names.
                                cameraItems.Add(new string[] { dgvCameraSettings.Columns[item + 2 - skip].HeaderText, arrayCameraSettings[cam, item] });
                            }
                        }
                        // These are compared with the parsed version, the lower bound as a float
                        // literal widened to double. The two tokens are read from array columns 20
                        // and 21.
                        if (version == 1.32 || version >= 2.02f)
                        {
                            cameraItems.Add(new string[] { "プロファイルトークン", arrayCameraSettings[cam, 20] });
                            cameraItems.Add(new string[] { "ソーストークン", arrayCameraSettings[cam, 21] });
                        }
                        StrCameraSettings.Add(cameraItems);
                    }

                    //ページ設定
                    int pageCount = arrayPageSettings.GetLength(0);
                    // arrayPageSettings is indexed as page, item, camera.
                    int pageItemCount = arrayPageSettings.GetLength(1);
                    int pageCamCount = arrayPageSettings.GetLength(2);
                    for (int page = 0; page < pageCount; page++)
                    {
                        List<List<string[]>> pageList = new List<List<string[]>>();
                        for (int cam = 0; cam < pageCamCount; cam++)
                        {
                            List<string[]> camItems = new List<string[]>();
                            // Item starts at 1, so dgvAddCamera column 0 is never used as a
                            // header. Grid column n pairs with array item n-1, and the last array
                            // item index is never read.
                            for (int item = 1; item < pageItemCount; item++)
                            {
                                camItems.Add(new string[] { dgvAddCamera.Columns[item].HeaderText, arrayPageSettings[page, item - 1, cam] });
                            }
                            pageList.Add(camItems);
                        }
                        StrPageSettings.Add(pageList);
                    }

                    //自動シーケンス
                    string autoSettings = "";
                    // Each row gives its first three fields joined by commas and ended by a
                    // newline, e.g. {"1","5","41"} gives "1,5,41\n". The Substring removes only
                    // the comma just appended. An empty list gives "".
                    foreach (string[] row in listAutoSequence)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            autoSettings = autoSettings + row[i].ToString() + ",";
                        }
                        if (autoSettings.Length > 0) autoSettings = autoSettings.Substring(0, autoSettings.Length - 1);
                        autoSettings += "\n";
                    }

                    //分割設定
                    string divSettings = "";
                    // Each string array inside a division becomes its own line, and lines from all
                    // divisions follow one another with no marker between divisions.
                    foreach (List<string[]> division in listDivision)
                    {
                        for (int i = 0; i < division.Count; i++)
                        {
                            for (int j = 0; j < division[i].Length; j++)
                            {
                                divSettings = divSettings + division[i][j].ToString() + ",";
                            }
                            if (divSettings.Length > 0) divSettings = divSettings.Substring(0, divSettings.Length - 1);
                            divSettings += "\n";
                        }
                    }

                    // sc is form-level state, and these list fields are assigned by reference, so
                    // sc points at the same list objects the form keeps editing.
                    sc.StrCameraSettings = StrCameraSettings;
                    sc.StrPageSettings = StrPageSettings;
                    sc.StrAutosettings = autoSettings;
                    sc.StrDivSettings = divSettings;
                    sc.ListNamePosition = listNamePosition;
                    sc.ListNetWorkSettings = listNetWorkSettings;
                    sc.ListTimeSettings = listTimeSettings;
                    sc.ListTitleView = listTitleView;
                    sc.ListViewSettings1 = listViewSettings1;
                    sc.ListViewDivisionSettings = listViewDivisionSettings;
                    sc.ListNTPNetworkSettings = listNTPNetworkSettings;
                    sc.ListAlarmSettings = listAlarmSettings;

                    //アラーム表示リスト
                    string alarmDispList = "";
                    // Unlike the division string, all arrays of one display list go on a single
                    // line. For example, {"a","b"} and {"c"} give "a,b,c\n".
                    foreach (List<string[]> dispList in listAlarmDispList)
                    {
                        for (int i = 0; i < dispList.Count; i++)
                        {
                            for (int j = 0; j < dispList[i].Length; j++)
                            {
                                alarmDispList = alarmDispList + dispList[i][j].ToString() + ",";
                            }
                        }
                        if (alarmDispList.Length > 0) alarmDispList = alarmDispList.Substring(0, alarmDispList.Length - 1);
                        alarmDispList += "\n";
                    }
                    sc.StrAlarmDispList = alarmDispList;

                    //アラーム入力
                    string alarmInput = "";
                    // Same three-field, comma-joined row format as the auto sequence.
                    foreach (string[] row in listAlarmInput)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            alarmInput = alarmInput + row[i].ToString() + ",";
                        }
                        if (alarmInput.Length > 0) alarmInput = alarmInput.Substring(0, alarmInput.Length - 1);
                        alarmInput += "\n";
                    }
                    sc.StrAlarmInput = alarmInput;
                    sc.Strprotoname = proto_name;

                    //暗号化＆ファイル保存処理
                    FileEncrypt(fileName, txbSettingPass.Text, sc);

                    //テキストボックス初期化
                    txbSettingName.Text = "";
                    // fileName is a form field. It is cleared once the save has finished.
                    fileName = "";

                    //リスト初期化
                    dgvSettings.Rows.Clear();
                    Array.Clear(SettingFiles, 0, SettingFiles.Length);
                    // This reads the folder again, so the list now includes the file just written.
                    SettingFiles = Directory.GetFiles(dirSetting).Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();

                    // Names go into column 3 of the settings grid; the other columns of the added
                    // rows are left empty.
                    for (int i = 0; i < SettingFiles.Length; i++)
                    {
                        dgvSettings.Rows.Add();
                        dgvSettings[3, i].Value = SettingFiles[i];
                    }
                    dgvSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    // Calls the page-grid click handler directly for cell (0,0), using a
                    // placeholder sender.
                    dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
                    addCameraRefleshReadSettings(addCameraMaxValue);
                    dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
            }
        }

        private void cmbAudioSet_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void TableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void CmbTimeSetting_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        // 990-00307対応 ニコイチ用NTPネットワーク単体追加機能 Start 20220202
        private void btnNTPNW_Click(object sender, EventArgs e)
        {
            // Any open frmRmtCtrl window is closed before the modal NTP dialog is shown.
            if (frmRmtCtrl != null && !frmRmtCtrl.IsDisposed) frmRmtCtrl.Close();
            frmNTPNetwork frmNWtime = new frmNTPNetwork(this);
            if (frmNWtime.ShowDialog() == DialogResult.OK)
            {
            }
        }
        // 990-00307対応 ニコイチ用NTPネットワーク単体追加機能 End 20220202

        private void alarm_TextChanged(object sender, EventArgs e)
        {
            // All controls are enabled first and then disabled by mode. Action mode 1 forces
            // polarity 0 and locks it. Input mode 1 locks every dependent control, including the
            // button.
            cmbActionMode.Enabled = true;
            cmbPolarity.Enabled = true;

            if (cmbActionMode.SelectedIndex == 1)
            {
                cmbPolarity.SelectedIndex = 0;
                cmbPolarity.Enabled = false;
            }
            numHoldTime.Enabled = true;
            cmbAlarmReturn.Enabled = true;
            cmbAlarmNotify.Enabled = true;
            btnAlarmInputFrm.Enabled = true;

            if (cmbInputMode.SelectedIndex == 1)
            {
                cmbActionMode.Enabled = false;
                cmbPolarity.Enabled = false;
                numHoldTime.Enabled = false;
                cmbAlarmReturn.Enabled = false;
                cmbAlarmNotify.Enabled = false;
                btnAlarmInputFrm.Enabled = false;
            }

            // While bolAlarmSettings is false, listAlarmSettings is left unchanged. Otherwise it
            // is false during the write and set back to true afterwards. The list needs at least
            // six entries: five combo indexes stored as strings, plus the hold time value.
            if (bolAlarmSettings)
            {
                bolAlarmSettings = false;
                listAlarmSettings[0] = Convert.ToString(cmbInputMode.SelectedIndex);
                listAlarmSettings[1] = Convert.ToString(cmbActionMode.SelectedIndex);
                listAlarmSettings[2] = Convert.ToString(cmbPolarity.SelectedIndex);
                listAlarmSettings[3] = numHoldTime.Value.ToString();
                listAlarmSettings[4] = Convert.ToString(cmbAlarmReturn.SelectedIndex);
                listAlarmSettings[5] = Convert.ToString(cmbAlarmNotify.SelectedIndex);
                bolAlarmSettings = true;
            }
        }

        private void cmbInitializeviewPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Addになっているので正常に安定しない処理追加で改善...
            if (cmbInitializeviewPage.SelectedIndex >= 0 && listViewDivisionSettings.Count() > 0)
            {
                // The division code of the selected start page decides the label. "21" replaces
                // "4画面" with "2画面"→"21", and any other code puts "4画面"→"41" back.
                if (listViewDivisionSettings[cmbInitializeviewPage.SelectedIndex] == "21")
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

                // The selected index is saved so it can be restored after rebinding. DataSource is
                // set to null first because Items cannot be cleared while the combo is data-bound.
                int idx = cmbInitializeview.SelectedIndex;
                cmbInitializeview.DataSource = null;
                cmbInitializeview.Items.Clear();

                cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
                cmbInitializeview.DisplayMember = "key";
                cmbInitializeview.ValueMember = "value";
                cmbInitializeview.SelectedIndex = idx;
            }
        }
        
        private void dgvAutoSequese_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 自動シーケンスで番号変更時に2分割の場合は該当項目のみ2分割に変更する
            int rowIdx = -1;
            int colIdx = -1;
            if (this.dgvAutoSequese.CurrentCell != null)
            {
                rowIdx = this.dgvAutoSequese.CurrentCell.RowIndex;
                colIdx = this.dgvAutoSequese.CurrentCell.ColumnIndex;
            }

            // Runs only when a tracked row exists, its column 1 has a value, the change was in
            // column 1, the current cell is not column 2, and division settings are loaded.
            if (this.dgvAutoCellIndex >= 0 &&
                this.dgvAutoSequese[1, this.dgvAutoCellIndex].Value != null &&
                e.ColumnIndex == 1 && colIdx != 2 && listViewDivisionSettings.Count() > 0)
            {
                // The screen-option list is rebuilt only for four-camera pages.
                if (pageCameraMaxValue == 4)
                {
                    int no = Convert.ToInt32(this.dgvAutoSequese[1, this.dgvAutoCellIndex].Value.ToString());
                    var cmbColum = (DataGridViewComboBoxCell)(this.dgvAutoSequese.Rows[this.dgvAutoCellIndex].Cells[2]);
                    string utsu = (string)cmbColum.Value;

                    Dictionary<string, string> cmbList = new Dictionary<string, string>();
                    cmbList.Add("1", "1");
                    cmbList.Add("2", "2");
                    cmbList.Add("3", "3");
                    cmbList.Add("4", "4");

                    // no picks page no-1 in listViewDivisionSettings. For example, no=3 with entry
                    // [2]=="21" offers "2画面"→"21". A number of 0 or less falls to "4画面"→"41".
                    if(no > 0 && listViewDivisionSettings[no - 1] == "21")
                    {
                        cmbList.Add("2画面", "21");
                    }
                    else
                    {
                        cmbList.Add("4画面", "41");
                    }

                    cmbColum.DataSource = null;
                    cmbColum.DataSource = new BindingSource(cmbList, null);
                    cmbColum.DisplayMember = "key";
                    cmbColum.ValueMember = "value";
                    // The value held before the rebind (utsu) is set again, so the row keeps its
                    // choice when it is still offered.
                    cmbColum.Value = utsu;
                }
            }
        }

        private void btnAlarmInputFrm_Click(object sender, EventArgs e)
        {
            if (frmRmtCtrl != null && !frmRmtCtrl.IsDisposed) frmRmtCtrl.Close();
            // alarmCamNo is kept at exactly four entries, one per alarm input row copied below.
            if (alarmCamNo.Length != 4) Array.Resize(ref alarmCamNo, 4);
            // The dialog opens only when no camera number change is pending and settings have been
            // fetched. In that case the first field of the first four alarm input rows is copied.
            if (alarminput_change_flg == 0 && alarminput_get_flg == 1)
            {
                for (int i = 0; i < 4; i++)
                    alarmCamNo[i] = listAlarmInput[i][0];
            }
            else
            {
                // Any other flag state shows a warning matching the flags and returns without
                // opening the dialog.
                if (alarminput_change_flg == 1)
                    CenterMessageBox.Show(this, "アラーム入力のカメラ番号が変更されました。\nICV-400に設定を適用して取得しなおしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (alarminput_get_flg == 0)
                    CenterMessageBox.Show(this, "アラーム入力のカメラ番号の変更をICV-400に適用したので、\nICV-400から設定を取得してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmAlarmInput frmAlarmInputSet = new frmAlarmInput(this);
            frmAlarmInputSet.StartPosition = FormStartPosition.CenterParent;
            if (frmAlarmInputSet.ShowDialog() == DialogResult.OK) { }

        }

        private void btnUpdater_Click(object sender, EventArgs e)
        {
            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            if (txbUpdaterPath.Text.Length == 0)
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            else
            {
                // A path already in the box is split so the dialog starts in its folder with the
                // file preselected. Meanwhile the box holds only the folder part, which ends in a
                // separator.
                update_fname = Path.GetFileName(txbUpdaterPath.Text);
                if(update_fname.Length > 0) txbUpdaterPath.Text = txbUpdaterPath.Text.Substring(0, txbUpdaterPath.Text.Length - update_fname.Length);
                ofd.InitialDirectory = txbUpdaterPath.Text;
                ofd.FileName = update_fname;
            }

            //ダイアログボックスのタイトルを指定する
            ofd.Title = "アップロードするファイルの選択";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txbUpdaterPath.Text = ofd.FileName;
            }
            else
            {
                Console.WriteLine("キャンセルされました");
                if (this.txbUpdaterPath.Text.Length > 0 &&
                    this.txbUpdaterPath.Text.Substring(
                        this.txbUpdaterPath.Text.Length - 1, 1) == "\\" && 
                        update_fname.Length > 0)
                {
                    this.txbUpdaterPath.Text = this.txbUpdaterPath.Text + update_fname;
                }
                else
                {
                    this.txbUpdaterPath.Text = "";
                }
            }
            ofd.Dispose();
            update_fname = Path.GetFileName(txbUpdaterPath.Text);

            // Update is enabled only on an exact, case-sensitive file-name match for the model:
            // icv400h1update.zip for ICV-400-H1, icv400update.zip for any other model.
            if ((txbIcvkishu.Text != "ICV-400-H1" && update_fname == "icv400update.zip") || // v2.1.0以降対応 update file name ICV-400 H1対応
                (txbIcvkishu.Text == "ICV-400-H1" && update_fname == "icv400h1update.zip"))
            {
                btnExecUpdate.Enabled = true;
            }
            else if(txbUpdaterPath.Text.Length > 0)
            {
                // An empty path gives no warning. A wrong name shows the file name the current
                // model expects.
                string message = string.Format("ファイル名は\"{0}\"にしてください。", txbIcvkishu.Text != "ICV-400-H1" ? "icv400update.zip" : "icv400h1update.zip");
                CenterMessageBox.Show(this, message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
