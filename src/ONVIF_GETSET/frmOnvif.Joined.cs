/*
 * Drives a per-camera settings dialog owned by ICV_400.FrmMain: choosing a camera number copies
 * that camera's row of arrayCameraSettingsMain into the fields and moves the owner's grid to the
 * same row, and the resolution combos keep the RTSP URL boxes and chkResChange in step with the
 * resComboMulti/resComboOne tables. Ticking chkManual wipes the ONVIF-derived fields and unlocks
 * the URL boxes, and unticking it restores automatic mode. The bolCheckBoxManual and
 * bolManualCancel flags let code-made changes to the box skip the normal reset. Network work goes
 * through Get2400 for authenticated HTTP, and through ConnectTcp followed by one of the
 * ReadTcpData-based receivers for a raw TCP exchange with the owner's address. The remaining
 * handlers paint tabs and buttons, move between camera numbers and start camera commands on
 * background tasks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ICV_400;

namespace ONVIF_GETSET
{
    /// <summary>
    /// Bodies adapted from the pieces of other versions of this form
    /// (frmOnvif.DeviceInfoRead/.RtspSettings/.CameraButtons/.CameraSelect), which stay out of the
    /// build, and the designer's handlers joined to the bodies that do their job.
    /// </summary>
    public partial class frmOnvif : Form
    {
        // Designer handlers pointed at the bodies that do their job.
        private void btnGetCameraTitle_Click(object sender, EventArgs e) => Task.Factory.StartNew(frmOnvif_Load);
        /// <summary>
        /// The click returns at once, because SyncCameraTimeToLocal runs on a task rather than on
        /// the UI thread.
        /// </summary>
        private void btnLocalTimeSync_Click(object sender, EventArgs e) => Task.Factory.StartNew(SyncCameraTimeToLocal);
        /// <summary>
        /// SendSettings also runs on a task, off the UI thread.
        /// </summary>
        private void btnSetICV_Click(object sender, EventArgs e) => Task.Factory.StartNew(SendSettings);
        /// <summary>
        /// Releasing the mouse on the PTZ button starts WorkForm_FormClosing on a task.
        /// </summary>
        private void btnOnvifPTZ_MouseUp(object sender, MouseEventArgs e) => Task.Factory.StartNew(WorkForm_FormClosing);
        /// <summary>
        /// This subscription is removed during load and is attached again only on the paths that
        /// enter manual mode, so PTZ list changes reach CopyPtzMakerToFact only in that mode.
        /// </summary>
        private void cmbPtzmlist_SelectedIndexChanged(object sender, EventArgs e) => CopyPtzMakerToFact();
        /// <summary>
        /// Setting DialogResult on a form shown modally closes it and returns OK to the caller.
        /// </summary>
        private void btnAddDgv_Click(object sender, EventArgs e) => DialogResult = DialogResult.OK;
        /// <summary>
        /// This runs after the form is visible, so the message box SetManualMode may show appears
        /// over a displayed form. It only runs when the form was opened with bolCheckBoxManual set.
        /// </summary>
        private void frmOnvif_Shown(object sender, EventArgs e) { if (bolCheckBoxManual) SetManualMode(); }

        // ---- adapted from frmOnvif.RtspSettings.cs (its other lines stay out of the build) ----
        #region フォーム初期化

        private void frmOnvif_Load(object sender, EventArgs e)
        {
            // Owner-draw mode hands the painting of each tab to the DrawItem handlers, which draw
            // the highlighted and gray tab styles.
            cmbkeihou.DrawMode = TabDrawMode.OwnerDrawFixed;
            cmbCamerakeihou.DrawMode = TabDrawMode.OwnerDrawFixed;
            cmbBitRatekeihou.DrawMode = TabDrawMode.OwnerDrawFixed;
            //カメラ番号を変更した時のイベントを消す
            cmbCameraNo.SelectedIndexChanged -= cmbCameraNo_SelectedIndexChanged;
            // The PTZ list handler is also removed, so the list can be filled during load without
            // running CopyPtzMakerToFact.
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;
            // The list is collected recursively, so controls nested inside panels and tab pages
            // are included.
            List<Control> allControls = GetAllControls<Control>(this);
            foreach (Control item in allControls)
            {

                // Double buffering is switched on for every control to cut flicker during the
                // frequent repaints.
                EnableDoubleBuffering(item);


            }
            //カメラの最大値分ループ
            for (int i = 0; i < ((ICV_400.FrmMain)Owner).addCameraMaxValue; i++)
            {
                //カメラ番号に設定する
                cmbCameraNo.Items.Add((i + 1).ToString("000"));
            }
            //最初に表示する設定
            cmbCameraNo.SelectedIndex = 0;
            //最後に選択していたカメラの番号を選択
            cmbCameraNo.SelectedIndex = cmbSetNo;
            //最後に選択していたUDP/TCPを選択
            cmbTCPUDP.SelectedIndex = cmbTCPUDPNo;
            //フォーカスが無いとデフォルトのフォーカスカードがユーザー名になってしまうので強制的にユーザー名にする。
            this.ActiveControl = txbUSER;
            // By this point cmbCameraNo holds zero-padded numbers (index 0 is "001", index 4 is
            // "005"). Its handler is still detached, so the two SelectedIndex assignments above
            // did not load a camera row.
            ept = new EptInfo();
            //ポートの上限を最大値にする
            numPort.Maximum = int.MaxValue;
            // When the maker box already holds text, the PTZ list is reduced to that one entry.
            // Selecting it does not reach CopyPtzMakerToFact, because that handler was detached
            // above.
            if (!string.IsNullOrEmpty(txbFact.Text))
            {
                cmbPtzmlist.Items.Clear();
                cmbPtzmlist.Items.Add(txbFact.Text);
                // Index 0 is valid here because exactly one item was just added.
                cmbPtzmlist.SelectedIndex = 0;  // 必要に応じて最初のアイテムを選択
            }
            //カメラ番号を変更した時のイベントを追加する
            cmbCameraNo.SelectedIndexChanged += cmbCameraNo_SelectedIndexChanged;
            //ONVIFで設定を読み込むフラグがtrueだったら自動で読み込ませる
            if (bolOnvifAutoGet)
            {
                // PerformClick runs the camera-info button's Click handler synchronously on the UI
                // thread. It does so only when automatic ONVIF reading is requested, and after the
                // camera-number handler has been reattached.
                btnBtnCameraInfo.PerformClick();
            }

        }
        #endregion

        #region RTSP設定

        #region ALL-IPのコンボボックスを選択した時に実行
        /// <summary>
        /// Shows the stream URL for the chosen multi-stream resolution, then ticks chkResChange
        /// when the multi and single choices resolve to the same value. Array positions are taken
        /// from the order in which the dictionaries enumerate their Values and Keys, so that order
        /// must match the order of the combo items.
        /// </summary>
        private void cmbSetResMulti_SelectedIndexChanged(object sender, EventArgs e)

        {
            // Only this handler's own combo is expected as sender; the cast throws for any other
            // control type.
            ComboBox comboBox = (ComboBox)sender;

            // An index of -1 (list cleared) or an empty resComboMulti (nothing fetched, as in
            // manual mode) leaves both the URL box and the checkbox unchanged.
            if (comboBox.SelectedIndex != -1 && resComboMulti.Count != 0)
            {
                // The plain and cv1 URL tables are both indexed with the same combo index, so
                // resComboMultiCv1 needs at least as many entries as the combo has items.
                string[] RtspMulitArray = resComboMulti.Values.ToArray();

                string[] RtspMulitCv1Array = resComboMultiCv1.Values.ToArray();

                int cmbSetResOneSelect = cmbSetResMulti.SelectedIndex;

                // chkCv1Multi decides which of the two URL sets fills the box.
                if (chkCv1Multi.Checked)
                {
                    txbMultiRtsp.Text = RtspMulitCv1Array[cmbSetResOneSelect];
                }
                else
                {
                    txbMultiRtsp.Text = RtspMulitArray[cmbSetResOneSelect];
                }

                // try/finally reattaches the checkbox handler even if one of the list lookups
                // below throws on a short list.
                try
                {
                    //推奨の命令と比較しチェックが外れていたらチェックを入れる
                    chkResChange.CheckedChanged -= chkResChange_CheckedChanged;

                    // The keys are taken in the dictionary's enumeration order, matching the
                    // Values order used above.
                    var itemRatiosMulti = (from item in resComboMulti select item.Key).ToList(); // Listを作成
                    // Zip pairs each key with the inputArray entry at the same position and stops
                    // at the shorter source; SelectMany then flattens the pairs. For keys [A,B]
                    // and inputArray [x,y] the result is [A,x,B,y], and a selected index i reads
                    // element i of this alternating list.
                    var itemMulti = itemRatiosMulti.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOne = (from item in resComboOne select item.Key).ToList(); // Listを作成
                    // This builds the same alternating list for the single stream, this time
                    // paired with outputArray.
                    var itemOne = itemRatiosOne.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosMultiCv1 = (from item in resComboMultiCv1 select item.Key).ToList(); // Listを作成
                    // This is the cv1 multi list, paired with inputArray like the plain one.
                    var itemMultiCv1 = itemRatiosMultiCv1.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOneCv1 = (from item in resComboOneCv1 select item.Key).ToList(); // Listを作成
                    // This is the cv1 single list, paired with outputArray.
                    var itemOneCv1 = itemRatiosOneCv1.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    // When the single combo has no selection (-1), the comparison is skipped and
                    // chkResChange keeps its current state.
                    int index1 = cmbSetResOne.SelectedIndex;

                    // This repeats the index already read above; it selects the multi entry in
                    // each list.
                    int cmbSetResMultiSelect = cmbSetResMulti.SelectedIndex;

                    // Only the single index is checked here; the multi index is known not to be -1
                    // from the outer test.
                    if (index1 != -1)
                    {
                        //複数をユーザーが指定した物
                        string valueMulti = itemMulti[cmbSetResMultiSelect];

                        //少数をユーザーが指定した物
                        string valueOne = itemOne[index1];

                        //複数のcvー１
                        string valueMultiCv1 = itemMultiCv1[cmbSetResMultiSelect];

                        //少数のcv1
                        string valueOneCv1 = itemOneCv1[index1];

                        // If either cv1 box is ticked, both sides are compared through the cv1
                        // lists, even when only one of them uses cv1.
                        if (chkCv1One.Checked == true || chkCv1Multi.Checked == true)
                        {

                            //cv1の設定値が同じ時にチェックを付ける
                            if (valueMultiCv1 == valueOneCv1)
                            {
                                // Because the handler is detached, this change does not run
                                // chkResChange_CheckedChanged.
                                chkResChange.Checked = true;
                            }
                            else
                                chkResChange.Checked = false;
                        }
                        else
                        {
                            //設定値が同じの時にチェックを付ける
                            if (valueMulti == valueOne)
                            {
                                // With neither cv1 box ticked, a match between the plain lists
                                // ticks the box in the same way.
                                chkResChange.Checked = true;
                            }
                            else
                                chkResChange.Checked = false;
                        }
                    }
                }
                finally
                {
                    // Reattached in finally, so user clicks on the checkbox reach its handler
                    // again whatever happened above.
                    chkResChange.CheckedChanged += new EventHandler(chkResChange_CheckedChanged);
                }
            }
        }
        #endregion

        #region Oneのコンボボックス選択時に実行
        /// <summary>
        ///  cmbSetResOneを処理
        ///  コンボボックスのインデックスに基づいてRTSP URLを変更
        /// </summary>
        private void cmbSetResOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the multi handler for the single stream: it fills txbOneRtsp from
            // resComboOne or resComboOneCv1 and recomputes chkResChange.
            ComboBox comboBox = (ComboBox)sender;

            // Both a selection and fetched resolution data are required; otherwise nothing
            // changes.
            if (comboBox.SelectedIndex != -1 && resComboOne.Count != 0)
            {
                // Positions come from the Values enumeration order, which must match the order of
                // the combo items.
                string[] RtspOneArray = resComboOne.Values.ToArray();

                // The cv1 table is indexed with the same position, so it needs at least as many
                // entries as the combo.
                string[] RtspOneCv1Array = resComboOneCv1.Values.ToArray();

                // The selected position indexes whichever URL table chkCv1One chooses.
                int index1 = cmbSetResOne.SelectedIndex;

                // chkCv1One chooses between the cv1 and the plain single-stream URL.
                if (chkCv1One.Checked)
                {
                    txbOneRtsp.Text = RtspOneCv1Array[index1];
                }
                else
                {
                    txbOneRtsp.Text = RtspOneArray[index1];
                }

                // The finally below restores the checkbox subscription even if a lookup throws.
                try
                {
                    //推奨の命令と比較しチェックが外れていたらチェックを入れる
                    chkResChange.CheckedChanged -= chkResChange_CheckedChanged;

                    // This rebuilds the same alternating key/value lists as in the multi handler,
                    // so both handlers compare identical data.
                    var itemRatiosMulti = (from item in resComboMulti select item.Key).ToList(); // Listを作成
                    // The multi list alternates resComboMulti keys with inputArray entries.
                    var itemMulti = itemRatiosMulti.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOne = (from item in resComboOne select item.Key).ToList(); // Listを作成
                    // The single list alternates resComboOne keys with outputArray entries.
                    var itemOne = itemRatiosOne.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosMultiCv1 = (from item in resComboMultiCv1 select item.Key).ToList(); // Listを作成
                    // These are the cv1 counterparts, built with the same pairing.
                    var itemMultiCv1 = itemRatiosMultiCv1.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOneCv1 = (from item in resComboOneCv1 select item.Key).ToList(); // Listを作成
                    // The single cv1 list is paired with outputArray.
                    var itemOneCv1 = itemRatiosOneCv1.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    // Index of the single-stream choice being compared.
                    int index = cmbSetResOne.SelectedIndex;

                    // The multi combo may still be unselected when this handler runs, so its index
                    // is checked as well below.
                    int cmbSetResMultiSelectst = cmbSetResMulti.SelectedIndex;

                    // Unlike the multi handler, this one requires both combos to have a selection
                    // before comparing.
                    if (index != -1 && cmbSetResMultiSelectst != -1)
                    {
                        //複数をユーザーが指定した物
                        string valueMulti = itemMulti[cmbSetResMultiSelectst];

                        //少数をユーザーが指定した物
                        string valueOne = itemOne[index];

                        //複数のcvー１
                        string valueMultiCv1 = itemMultiCv1[cmbSetResMultiSelectst];

                        //少数のcv1
                        string valueOneCv1 = itemOneCv1[index];

                        // A tick in either cv1 box switches the comparison to the cv1 lists for
                        // both sides.
                        if (chkCv1One.Checked == true || chkCv1Multi.Checked == true)
                        {

                            //cv1の設定値が同じ時にチェックを付ける
                            if (valueMultiCv1 == valueOneCv1)
                            {
                                // Changing Checked while detached does not call
                                // chkResChange_CheckedChanged.
                                chkResChange.Checked = true;
                            }
                            else
                                chkResChange.Checked = false;
                        }
                        //設定値が同じの時にチェックを付ける
                        else if (valueMulti == valueOne)
                        {
                            // A match between the plain lists ticks the box.
                            chkResChange.Checked = true;
                        }
                        else
                            chkResChange.Checked = false;
                    }
                }
                finally
                {
                    // Reattaches the handler, as the multi handler does.
                    chkResChange.CheckedChanged += new EventHandler(chkResChange_CheckedChanged);
                }
            }
        }
        #endregion

        #endregion
        #region URLをコピー
        /// <summary>
        /// Copies the multi-stream URL text to the clipboard.
        /// </summary>
        private void btnMultiRtsp_Click(object sender, EventArgs e)
        {
            // Focus is taken off the current control before the clipboard is touched.
            this.ActiveControl = null;

            // Clearing first leaves only the new text on the clipboard.
            System.Windows.Forms.Clipboard.Clear();

            //テキストボックスに入力されている文字列をクリップボードにコピー
            System.Windows.Forms.Clipboard.SetDataObject(txbMultiRtsp.Text);
        }

        /// <summary>
        /// Same as btnMultiRtsp_Click, but for the single-stream URL.
        /// </summary>
        private void btnOneRtsp_Click(object sender, EventArgs e)
        {
            // Focus is removed from the active control before copying.
            this.ActiveControl = null;
            // The clipboard is emptied before the URL is placed on it.
            System.Windows.Forms.Clipboard.Clear();

            //テキストボックスに入力されている文字列をクリップボードにコピー
            System.Windows.Forms.Clipboard.SetDataObject(txbOneRtsp.Text);
        }
        #endregion

        //手動設定に切り替える
        private void SetManualMode()
        {
            // Ticking the box raises chkManual_CheckedChanged. Because bolCheckBoxManual is true
            // on this path, that handler clears the flag and returns, so its field wipe does not
            // run.
            chkManual.Checked = true;
            // checkbol[0] records "don't show again" for this notice. When it is false, the notice
            // is shown and the UI is switched after OK; when it is true, the UI is switched
            // without asking.
            if (!checkbol[0])
            {
                // The "don't show again" option starts unticked every time the notice appears.
                checkMessageBox.chkOption.Checked = false;
                // With only an OK button, closing the box by OK is the path that switches to
                // manual mode.
                DialogResult result = checkMessageBox.Show(this, 0, "現在の設定が手動設定になっています。\n自動設定にする場合は手動設定のチェックボックスのチェックを外してから\nカメラのONVIF設定を取得して下さい。", "確認", "次回起動時まで表示しない", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    // The option the user chose is stored in the checkbol slot named by
                    // checkMessageBox.checkstateno, so it is remembered for later showings.
                    checkbol[checkMessageBox.checkstateno] = checkMessageBox.checkbol;
                    btnBtnCameraInfo.Enabled = false;
                    // DataSource is cleared before Items.Clear, because a data-bound combo's items
                    // cannot be edited.
                    cmbSetResMulti.DataSource = null;
                    cmbSetResOne.DataSource = null;
                    cmbSetResMulti.Items.Clear();
                    cmbSetResOne.Items.Clear();
                    cmbSetResMulti.Enabled = false;
                    cmbSetResOne.Enabled = false;
                    // In manual mode the URL boxes become editable while maker and model stay
                    // read-only.
                    txbMultiRtsp.ReadOnly = false;
                    txbOneRtsp.ReadOnly = false;
                    txbModel.ReadOnly = true;
                    txbFact.ReadOnly = true;
                    btnRegister.Enabled = true;
                    btnSetMenu.Enabled = true;
                    txbonvifuri.ReadOnly = false;
                    // Invoke runs ManualModeUiSet on the UI thread; called from Shown it is
                    // already there, so the call runs at once.
                    this.Invoke(new Action(ManualModeUiSet));
                    cmbPtzmlist.Enabled = true;
                    cmbPtzmlist.Enabled = true;
                }
            }
            else
            {
                ((ICV_400.FrmMain)Owner).bolchekArray[0] = true;
                // This is the silent path. It sets the same controls as the OK path, additionally
                // enables cmbTCPUDP, and finishes with the Skip variant of the UI setup.
                btnBtnCameraInfo.Enabled = false;
                cmbSetResMulti.DataSource = null;
                cmbSetResOne.DataSource = null;
                cmbSetResMulti.Items.Clear();
                cmbSetResOne.Items.Clear();
                cmbSetResMulti.Enabled = false;
                cmbSetResOne.Enabled = false;
                txbMultiRtsp.ReadOnly = false;
                txbOneRtsp.ReadOnly = false;
                txbModel.ReadOnly = true;
                txbFact.ReadOnly = true;
                btnRegister.Enabled = true;
                btnSetMenu.Enabled = true;
                cmbTCPUDP.Enabled = true;
                txbonvifuri.ReadOnly = false;
                // ManualModeUiSetSkip is used instead of ManualModeUiSet when the notice was
                // suppressed.
                this.Invoke(new Action(ManualModeUiSetSkip));
                cmbPtzmlist.Enabled = true;
                cmbPtzmlist.Enabled = true;
            }
        }

        //手動設定のチェックを変更した時の処理
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            // A true flag means the box was ticked by SetManualMode. The flag is consumed here, so
            // only that one code-made change bypasses the reset below.
            if (bolCheckBoxManual)
            {
                bolCheckBoxManual = false;
                return;
            }
            // The ticked branch enters manual mode; the else branch handles leaving it, including
            // the revert after a cancelled switch.
            if (chkManual.Checked)
            {
                // bolCheckBoxManual is false at this point, because the guard above returned
                // otherwise.
                if (!bolCheckBoxManual)
                {
                    // checkbol[1] is the "don't show again" setting for the switch-to-manual
                    // question. When it is set, the code below the block switches without asking.
                    if (!checkbol[1])
                    {
                        checkMessageBox.chkOption.Checked = false;
                        // Cancel is the default so that a suppressed notice counts as a refusal.
                        // For example, if ONVIF data was fetched and checkbol[0] is true, no box
                        // is shown, result stays Cancel and the tick is undone.
                        DialogResult result = DialogResult.Cancel;
                        // After a successful ONVIF fetch, notice 0 with OK only is used; before
                        // any fetch, question 1 offers OK or Cancel.
                        if (bolOnvifGetDone)
                        {
                            if (!checkbol[0])
                            {
                                result = checkMessageBox.Show(this, 0, "現在の設定が手動設定になっています。\n自動設定にする場合は手動設定のチェックボックスのチェックを外してから\nカメラのONVIF設定を取得して下さい。", "確認", "次回起動時まで表示しない", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            result = checkMessageBox.Show(this, 1, "手動設定から自動設定に戻す場合は再度ONVIF設定取得ボタンを押して、\nカメラのONVIF設定を取得してからでないと登録と設定反映は出来ません。", "確認", "次回起動時まで表示しない", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        }
                        // Only OK clears the fetched data and switches the UI to manual entry.
                        if (result == DialogResult.OK)
                        {
                            // ClearOnvifInfo runs before the fields are emptied and the controls
                            // are re-enabled.
                            ClearOnvifInfo();
                            // The PTZ list handler is attached here, so picking a PTZ maker in
                            // manual mode runs CopyPtzMakerToFact.
                            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
                            // The "don't show again" choice is saved under the id the dialog
                            // reports.
                            checkbol[checkMessageBox.checkstateno] = checkMessageBox.checkbol;
                            btnBtnCameraInfo.Enabled = false;
                            // Bindings are dropped before the item lists are cleared.
                            cmbSetResMulti.DataSource = null;
                            cmbSetResOne.DataSource = null;
                            cmbSetResMulti.Items.Clear();
                            cmbSetResOne.Items.Clear();
                            cmbSetResMulti.Enabled = false;
                            cmbSetResOne.Enabled = false;
                            txbMultiRtsp.ReadOnly = false;
                            txbOneRtsp.ReadOnly = false;
                            txbModel.ReadOnly = true;
                            txbFact.ReadOnly = true;
                            btnRegister.Enabled = true;
                            btnSetMenu.Enabled = true;
                            // The URL boxes are emptied so the user types new addresses rather
                            // than editing fetched ones.
                            txbMultiRtsp.Text = "";
                            txbOneRtsp.Text = "";
                            // deviceUrl is cleared together with the URI box, so no address from
                            // the earlier fetch survives.
                            deviceUrl = "";
                            txbonvifuri.Text = "";
                            txbFact.Text = "";
                            txbModel.Text = "";
                            // The flag is reset again, so the next change of the box goes through
                            // the normal path.
                            bolCheckBoxManual = false;
                            chkCv1Multi.Enabled = false;
                            chkCv1One.Enabled = false;
                            // cmbkeihou was set up as a tab control at load; index 0 returns it to
                            // its first page.
                            cmbkeihou.SelectedIndex = 0;
                            chkResChange.Enabled = false;
                            txbonvifuri.ReadOnly = false;
                            cmbTCPUDP.Enabled = true;
                            // ManualModeUiReset finishes the UI changes on the UI thread.
                            this.Invoke(new Action(ManualModeUiReset));
                            cmbPtzmlist.Enabled = true;
                            // The return keeps the cancel handling below from running after an OK.
                            return;
                        }
                        //キャンセルした時は手動設定のチェックを戻す
                        bolManualCancel = true;
                        // Unticking re-enters this handler in the else branch. There
                        // bolManualCancel restores the automatic-mode controls and keeps all data.
                        chkManual.Checked = false;
                        // Nothing more is done after the revert, because the re-entered handler
                        // has already restored the controls.
                        return;
                    }
                    ((ICV_400.FrmMain)Owner).bolchekArray[1] = true;
                    // Removing before adding keeps repeated entries into manual mode from stacking
                    // a second PTZ subscription.
                    cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;
                    cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
                    // This is the silent path: the same wipe as after OK, but with no question, no
                    // ClearOnvifInfo and no reset of cmbkeihou.
                    btnBtnCameraInfo.Enabled = false;
                    cmbSetResMulti.DataSource = null;
                    cmbSetResOne.DataSource = null;
                    cmbSetResMulti.Items.Clear();
                    cmbSetResOne.Items.Clear();
                    cmbSetResMulti.Enabled = false;
                    cmbSetResOne.Enabled = false;
                    txbMultiRtsp.ReadOnly = false;
                    txbOneRtsp.ReadOnly = false;
                    txbModel.ReadOnly = true;
                    txbFact.ReadOnly = true;
                    btnRegister.Enabled = true;
                    btnSetMenu.Enabled = true;
                    txbMultiRtsp.Text = "";
                    txbOneRtsp.Text = "";
                    // deviceUrl is cleared along with the URI text on this path too.
                    deviceUrl = "";
                    txbonvifuri.Text = "";
                    txbFact.Text = "";
                    txbModel.Text = "";
                    bolCheckBoxManual = false;
                    chkCv1Multi.Enabled = false;
                    chkCv1One.Enabled = false;
                    chkResChange.Enabled = false;
                    txbonvifuri.ReadOnly = false;
                    cmbTCPUDP.Enabled = true;
                    // The Skip variant of the UI reset is used when the question was suppressed.
                    this.Invoke(new Action(ManualModeUiResetSkip));
                    cmbPtzmlist.Enabled = true;
                    cmbPtzmlist.Enabled = true;
                }
            }
            else
            {
                // Unticked: the "don't show again" box is reset and PTZ selection changes stop
                // reaching CopyPtzMakerToFact.
                checkMessageBox.chkOption.Checked = false;
                // Automatic mode detaches the PTZ handler.
                cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;
                // bolManualCancel set means the tick was just refused. The controls return to
                // automatic-mode state, the fields keep their data, and the flag is cleared.
                if (bolManualCancel)
                {
                    // The resolution combos are re-enabled and the URL boxes made read-only again,
                    // as in automatic mode.
                    cmbSetResOne.Enabled = true;
                    cmbSetResMulti.Enabled = true;
                    txbMultiRtsp.ReadOnly = true;
                    txbOneRtsp.ReadOnly = true;
                    txbModel.ReadOnly = true;
                    txbFact.ReadOnly = true;
                    btnRegister.Enabled = true;
                    btnSetMenu.Enabled = true;
                    btnBtnCameraInfo.Enabled = true;
                    txbonvifuri.ReadOnly = true;
                    // The flag is cleared so the next untick clears data as normal.
                    bolManualCancel = false;
                    chkResChange.Enabled = true;
                    cmbTCPUDP.Enabled = true;
                    cmbPtzmlist.Enabled = false;
                    return;
                }
                // A real return to automatic mode clears the stored info, and the URI box is
                // emptied, so a new ONVIF fetch is needed before registering.
                ClearOnvifInfo();
                cmbSetResOne.Enabled = true;
                cmbSetResMulti.Enabled = true;
                txbMultiRtsp.ReadOnly = true;
                txbOneRtsp.ReadOnly = true;
                txbModel.ReadOnly = true;
                txbFact.ReadOnly = true;
                // The camera-info fetch button is enabled again, since fetching is how automatic
                // mode gets its data.
                btnBtnCameraInfo.Enabled = true;
                txbonvifuri.ReadOnly = true;
                txbonvifuri.Text = "";
                chkResChange.Enabled = true;
                cmbkeihou.SelectedIndex = 0;
                // The binding is dropped, then a placeholder is added and everything cleared,
                // leaving the PTZ list empty in every case.
                cmbPtzmlist.DataSource = null;
                cmbPtzmlist.Items.Add(new object());
                cmbPtzmlist.Items.Clear();
                txbFact.Text = "";
                cmbPtzmlist.Enabled = false;
                // The transport choice is locked again, as it is after a camera row is loaded.
                cmbTCPUDP.Enabled = false;
            }
        }

        #region HTTPで取得
        //認証付きでHTTPの応答を取得する
        private string Get2400(string url, string user, string password)
        {
            // Performs a GET with the given credentials offered for Basic and Digest, waits at
            // most 5000 ms and returns the whole body decoded as UTF-8. Timeouts, HTTP error
            // statuses and connection failures surface as exceptions from GetResponse and are not
            // caught here.
            Uri uri = new Uri(url);
            WebRequest request = WebRequest.Create(uri);
            HttpWebRequest httpRequest = (HttpWebRequest)request;
            httpRequest.Timeout = 5000;
            NetworkCredential credential = new NetworkCredential(user, password);
            CredentialCache cache = new CredentialCache();
            // One cache entry per scheme lets HttpWebRequest answer whichever scheme the camera's
            // challenge names, using the same user and password.
            cache.Add(uri, "Basic", credential);
            cache.Add(uri, "Digest", credential);
            cache.Add(uri, "None", credential);
            // PreAuthenticate lets later requests to this URI send credentials before a challenge
            // once authentication has succeeded.
            httpRequest.PreAuthenticate = true;
            httpRequest.Credentials = cache;
            // GetResponse throws WebException on a timeout or a non-success status, so the caller
            // must catch it.
            WebResponse response = request.GetResponse();
            Stream stream = response.GetResponseStream();
            // The body is read as UTF-8 whatever charset the response declares; the overload below
            // takes an explicit code page instead.
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            string text = reader.ReadToEnd();
            // The stream is closed before the response.
            stream.Close();
            response.Close();
            return text;
        }

        //認証付きでHTTPの応答を指定の文字コードで取得する
        private string Get2400(string url, string user, string password, int codePage)
        {
            // Same request as the three-argument overload; only the decoding of the body differs.
            Uri uri = new Uri(url);
            WebRequest request = WebRequest.Create(uri);
            HttpWebRequest httpRequest = (HttpWebRequest)request;
            httpRequest.Timeout = 5000;
            NetworkCredential credential = new NetworkCredential(user, password);
            CredentialCache cache = new CredentialCache();
            cache.Add(uri, "Basic", credential);
            cache.Add(uri, "Digest", credential);
            cache.Add(uri, "None", credential);
            httpRequest.PreAuthenticate = true;
            httpRequest.Credentials = cache;
            WebResponse response = request.GetResponse();
            Stream stream = response.GetResponseStream();
            // Encoding.GetEncoding throws for a code page number it does not know, before the body
            // is read.
            StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(codePage));
            string text = reader.ReadToEnd();
            stream.Close();
            response.Close();
            return text;
        }
        #endregion

        //文字数と４バイト文字のチェック
        private void txbTitle_Validating(object sender, CancelEventArgs e)
        {
            // Rejects titles that contain surrogate pairs or combining sequences, and titles
            // longer than 20 text elements. Cancel keeps focus in the box.
            TextBox textBox = (TextBox)sender;
            // The checks run only while the form's ActiveControl is some control other than this
            // text box.
            if (this.ActiveControl != textBox)
            {
                // StringInfo counts text elements (user-visible characters), so a character
                // outside the BMP is one element but two chars.
                StringInfo info = new StringInfo(textBox.Text);
                e.Cancel = false;
                // Fewer elements than chars marks a surrogate pair or combining sequence. For
                // example, four kana give 4 elements and 4 chars, which passes, while one
                // supplementary character gives 1 element and 2 chars, which fails.
                if (info.LengthInTextElements < textBox.Text.Length)
                {
                    CenterMessageBox.Show(this, "４バイト文字か結合文字が含まれている為、設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
                // Length is measured in text elements, so 20 kana pass; both messages can appear
                // one after the other for one input.
                if (info.LengthInTextElements > 20 && this.ActiveControl != textBox)
                {
                    CenterMessageBox.Show(this, "２０文字以内にして下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }

        // ---- adapted from frmOnvif.CameraSelect.cs (its other lines stay out of the build) ----
        /// <summary>
        /// Mirrors the chosen camera number into the owner's settings grid, then, unless only
        /// selection is wanted or discovery is running, fills every field from that camera's row of
        /// arrayCameraSettingsMain. The selected index is used as the row index in both the grid
        /// and the array, so the combo and the grid rows must stay in the same order.
        /// </summary>
        private void cmbCameraNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is indexed by SelectedIndex, so this handler expects a selected camera; an
            // index of -1 would make the grid indexer throw.
            if (this.chkCameraSelectOnly.Checked == true)
            {
                ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, this.cmbCameraNo.SelectedIndex];
                ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbCameraNo.SelectedIndex].Selected = true;

                // In select-only mode the owner's grid follows the camera number, but no field is
                // loaded.
                return;
            }

            ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, this.cmbCameraNo.SelectedIndex];
            ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbCameraNo.SelectedIndex].Selected = true;

            // While discovery is running the grid still follows the selection, but the fields are
            // left as they are.
            if (bolDgvOnvifDicover == false)
            {
                // cmbCame holds the zero-based row used for every arrayCameraSettingsMain lookup
                // below.
                cmbCame = this.cmbCameraNo.SelectedIndex;

                // init_Physical runs before the row is copied, so every value below is written
                // after it.
                this.init_Physical();

                // The zero-padded form is written back, so index 4 shows "005".
                this.cmbCameraNo.Text = (cmbCame + 1).ToString("000");

                // Moving between cameras and the camera action buttons are enabled once a camera
                // row is loaded.
                this.btnDown.Enabled = true;
                this.btnUp.Enabled = true;
                this.btnCamRecordView.Enabled = true;
                this.btnSetteing.Enabled = true;
                this.btnRetry.Enabled = true;
                this.btnRetry2.Enabled = true;

                // Column 5 holds the setting mode; "手動" shows the discover button instead of the
                // get-settings button.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 5]) == "手動")
                {
                    // Invoke runs the toggle on the UI thread; this handler already runs there, so
                    // it executes immediately.
                    this.Invoke(new Action(() => { this.btnOnvifdescover.Visible = true; this.btnCamGetSettings.Visible = false; }));
                }
                else
                {
                    this.Invoke(new Action(() => { this.btnOnvifdescover.Visible = false; this.btnCamGetSettings.Visible = true; }));
                }
                // The columns map as: 0 IP, 19 ONVIF device URI (stored both in deviceUrl and in
                // the box), 1 maker, 2 model, 3 title.
                this.txbIP.Text = arrayCameraSettingsMain[cmbCame, 0];
                deviceUrl = arrayCameraSettingsMain[cmbCame, 19];
                this.txbonvifuri.Text = arrayCameraSettingsMain[cmbCame, 19];
                this.txbFact.Text = arrayCameraSettingsMain[cmbCame, 1];
                this.txbModel.Text = arrayCameraSettingsMain[cmbCame, 2];
                this.txbTitle.Text = arrayCameraSettingsMain[cmbCame, 3];

                // Convert.ToString on a string returns it unchanged, so a null cell is detected
                // here. It is replaced by an empty string in the shared array itself.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 6]) == null)
                { 
                    arrayCameraSettingsMain[cmbCame, 6] = "";
                }
                // The stored multi resolution becomes a combo item; selecting index 0 raises
                // cmbSetResMulti_SelectedIndexChanged when the index changes.
                this.cmbSetResMulti.Items.Add(Convert.ToString(arrayCameraSettingsMain[cmbCame, 6]));
                if (cmbSetResMulti.Items.Count != 0)
                { 
                    this.cmbSetResMulti.SelectedIndex = 0;
                }

                // The single-stream cell in column 7 gets the same null-to-empty replacement.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 7]) == null)
                {
                    arrayCameraSettingsMain[cmbCame, 7] = "";
                }
                // The stored single resolution becomes a combo item, and selecting it can run
                // cmbSetResOne_SelectedIndexChanged.
                this.cmbSetResOne.Items.Add(Convert.ToString(arrayCameraSettingsMain[cmbCame, 7]));
                if (cmbSetResOne.Items.Count != 0)
                {
                    this.cmbSetResOne.SelectedIndex = 0;
                }

                // Columns 13 and 14 feed the two numeric boxes through Text, and columns 16 and 17
                // feed the user and password boxes.
                this.numShosoku.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 13]);
                this.numKasokudo.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 14]);
                this.txbUSER.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 16]);
                this.txbPASS.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 17]);
                // The stored URLs from columns 8 and 9 are written after the resolution combos are
                // selected, so they replace any text the selection handlers put in the URL boxes.
                this.txbMultiRtsp.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 8]);
                this.txbOneRtsp.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 9]);

                // DataSource is cleared first because Items cannot be changed while the combo is
                // data-bound; the list is then reset to the single stored value from column 12.
                this.cmbPtzmlist.DataSource = null;
                this.cmbPtzmlist.Items.Add(new object());
                this.cmbPtzmlist.Items.Clear();
                this.cmbPtzmlist.Items.Add(Convert.ToString(arrayCameraSettingsMain[cmbCame, 12]));
                // Selecting the single stored PTZ entry runs CopyPtzMakerToFact only if manual
                // mode has attached that handler.
                this.cmbPtzmlist.SelectedIndex = 0;

                // Column 4 maps to a transport index: UDP is 0, TCP is 1, MULTI is 2. Any other
                // value leaves both cmbTCPUDPNo and the combo unchanged. Choosing index 2 also
                // ticks the multicast boxes through cmbTCPUDP_SelectedIndexChanged.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 4]) == "UDP")
                {
                    cmbTCPUDPNo = 0;
                    this.cmbTCPUDP.SelectedIndex = 0;
                }
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 4]) == "TCP")
                {
                    cmbTCPUDPNo = 1;
                    this.cmbTCPUDP.SelectedIndex = 1;
                }
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 4]) == "MULTI")
                {
                    cmbTCPUDPNo = 2;
                    this.cmbTCPUDP.SelectedIndex = 2;
                }
                // The transport is locked after loading; the manual-mode paths enable it again.
                this.cmbTCPUDP.Enabled = false;

                // The changed flag is cleared only on this full-load path, not in select-only mode
                // or during discovery.
                bolCmbCameraNoChanged = false;
            }
        }
        /// <summary>
        /// Blocks the settings tabs while no device URI is known or manual mode is on.
        /// </summary>
        private void tabControl1_Selecting(Object sender, TabControlCancelEventArgs e)
        {
            // Pages 1 to 3 need fetched ONVIF data; page 0 stays reachable.
            if ((e.TabPageIndex == 1) || (e.TabPageIndex == 2) || (e.TabPageIndex == 3))
            {
                if ((this.txbonvifuri.Text == "") || (this.chkManual.Checked == true))
                {
                    CenterMessageBox.Show(this, "手動設定時、または、ONVIF Device Uriが空欄の場合は設定と確認はできません。\n"
                                              + "手動設定のチェックを外して、カメラの設定を取得してから行って下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Cancel leaves the current page selected.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The multicast address, port and TTL are editable only while the box is fully Checked;
        /// Indeterminate counts as off.
        /// </summary>
        private void chkMulticast_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMulticast.CheckState == CheckState.Checked)
            {
                this.txbMcastIP.Enabled = true;
                this.numericMulticastPort.Enabled = true;
                this.numericMcastTTL.Enabled = true;
            }
            else
            {
                this.txbMcastIP.Enabled = false;
                this.numericMulticastPort.Enabled = false;
                this.numericMcastTTL.Enabled = false;
            }
        }

        /// <summary>
        /// No work is done when the form closes.
        /// </summary>
        private void frmOnvif_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Index 2 (MULTI) ticks both boxes; any other transport unticks them, which also disables
        /// the multicast fields through chkMulticast_CheckedChanged.
        /// </summary>
        private void cmbTCPUDP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTCPUDP.SelectedIndex == 2)
            {
                this.EasyParametera.Checked = true;
                this.chkMulticast.Checked = true;
            }
            else
            {
                this.EasyParametera.Checked = false;
                this.chkMulticast.Checked = false;
            }
        }

        // ---- adapted from frmOnvif.DeviceInfoRead.cs (its other lines stay out of the build) ----
        #region 関数(8)
        /// <summary>
        /// アドレス表示
        /// </summary>
        /// <param name="by"></param>
        /// <param name="cf"></param>
        private void linkLabel1_LinkClicked(Object by, LinkLabelLinkClickedEventArgs cf)
        {
            // With no IP nothing is opened.
            if (txbIP.Text == "") 
                return;

            // Builds an http URL from the IP text; TryCreate rejects hosts that do not form an
            // absolute URI.
            string url = "http://" + txbIP.Text;

            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                return;

            // Internet Explorer is started by executable name with the normalized URI;
            // Process.Start throws if the executable cannot be found.
            Process.Start("IExplore.exe", uri.AbsoluteUri);
        }
        #endregion
       
        #region 関数(9)
        /// <summary>
        /// Walks the control tree depth-first, adding each match before its children and descending
        /// into every child whether or not it matched. For form &gt; panel &gt; textbox with T =
        /// Control the result is [panel, textbox]; top itself is not included.
        /// </summary>
        public static List<T> GetAllControls<T>(System.Windows.Forms.Control top) where T : System.Windows.Forms.Control
        {

            List<T> ret = new List<T>();
            foreach (System.Windows.Forms.Control control in top.Controls)
            {
                if (control is T)
                    ret.Add((T)control);

                // Recursion follows every child, so matches under non-matching containers are
                // still found.
                ret.AddRange(GetAllControls<T>(control));
            }

            return ret;
        }
        #endregion
        #region 関数(10)
        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection.
        /// NonPublic | Instance finds it on any control's runtime type, and SetProperty assigns
        /// true.
        /// </summary>
        public static void EnableDoubleBuffering(System.Windows.Forms.Control control)
        {
            control.GetType().InvokeMember(
            "DoubleBuffered",
            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
            null, //Binder
            control,
            new object[] { true });
        }
        #endregion

        #region 関数(11)
        /// <summary>
        /// Paints a tab: the selected tab gets the system highlight with white text, the others
        /// light gray with black text. The text is centred horizontally and drawn 4 px below the
        /// tab's top.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush BackColor, FontColor;

            // Comparing with SelectedIndex means only the current page is painted highlighted.
            if (tabControl1.SelectedIndex == e.Index)
            {
                BackColor = new SolidBrush(SystemColors.Highlight); // Windows system highlight color
                FontColor = new SolidBrush(Color.White);
            }
            else
            {
                BackColor = new SolidBrush(Color.LightGray);
                FontColor = new SolidBrush(Color.Black);
            }

            // The background is filled first so the text is drawn on top.
            e.Graphics.FillRectangle(BackColor, e.Bounds);

            StringFormat sf = new StringFormat();
            // Padding relocates the text of tab on the desired height
            RectangleF rectTab = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height); // Padding of 4
            //ここタブのテキスの中央設定
            sf.Alignment = StringAlignment.Center;

            // The tab's own text and the tab control's font are drawn into the rectangle shifted 4
            // px down.
            e.Graphics.DrawString(tabControl1.TabPages[e.Index].Text, tabControl1.Font, FontColor, rectTab, sf);
        }
        #endregion

        #region 関数(12)
        /// <summary>
        /// Same painting scheme as tabControl1_DrawItem, applied to tabControl3.
        /// </summary>
        private void tabControl3_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush BackColor, FontColor;

            if (tabControl3.SelectedIndex == e.Index)
            {
                BackColor = new SolidBrush(SystemColors.Highlight); // Windows system highlight color
                FontColor = new SolidBrush(Color.White);
            }
            else
            {
                BackColor = new SolidBrush(Color.LightGray);
                FontColor = new SolidBrush(Color.Black);
            }
            e.Graphics.FillRectangle(BackColor, e.Bounds);

            StringFormat sf = new StringFormat();
            // Padding relocates the text of tab on the desired height
            RectangleF rectTab = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height); // Padding of 4
            //ここタブのテキスの中央設定
            sf.Alignment = StringAlignment.Center;

            // Text is centred horizontally, 4 px below the top of the tab.
            e.Graphics.DrawString(tabControl3.TabPages[e.Index].Text, tabControl3.Font, FontColor, rectTab, sf);

        }
        #endregion

        #region 関数(13)
        /// <summary>
        /// Same painting scheme for tabControl2.
        /// </summary>
        private void tabControl2_DrawItem(object sender, DrawItemEventArgs e)
        {
            //デバイス設定用のタブコントロール設定

            SolidBrush BackColor, FontColor;

            if (tabControl2.SelectedIndex == e.Index)
            {
                BackColor = new SolidBrush(SystemColors.Highlight); //ハイライト状態
                FontColor = new SolidBrush(Color.White);
            }
            else
            {
                BackColor = new SolidBrush(Color.LightGray);
                FontColor = new SolidBrush(Color.Black);
            }
            e.Graphics.FillRectangle(BackColor, e.Bounds);

            StringFormat sf = new StringFormat();
            // Padding relocates the text of tab on the desired height
            RectangleF rectTab = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height); // Padding of 4
            //ここタブのテキスの中央設定
            sf.Alignment = StringAlignment.Center;

            // The tab's text is drawn with the control's font.
            e.Graphics.DrawString(tabControl2.TabPages[e.Index].Text, tabControl2.Font, FontColor, rectTab, sf);
        }
        #endregion

        // ---- adapted from frmOnvif.CameraButtons.cs (its other lines stay out of the build) ----
        /// <summary>
        /// 画質の値を表示する
        /// </summary>
        void slideQuality_Scroll(object sender, EventArgs e)
        {
            // The label shows the slider's integer position as it moves.
            lblQualityValue.Text = slideQuality.Value.ToString();
        }

        /// <summary>
        /// 本体とのTCP接続
        /// </summary>
        private bool ConnectTcp(int timeout)
        {
            // Opens an IPv4 connection to port 29001 at the address in the owner's IP box and
            // waits at most 5 s for it. The timeout argument sets read and write timeouts only. On
            // any failure the progress flags are set and ConfirmMsg is shown on the UI thread.
            try
            {
                // A new client replaces the tcpClient field on every call, so the receivers below
                // use the latest connection.
                tcpClient = new TcpClient(AddressFamily.InterNetwork);
                // The host comes from the owner form's IP box, not from this form's txbIP.
                string host = ((ICV_400.FrmMain)Owner).txbIP.Text;
                int port = 29001;

                //5秒以内に接続できなければエラー
                IAsyncResult connectResult = tcpClient.BeginConnect(host, port, null, null);
                // The wait is capped at 5000 ms whatever timeout is passed. A refused connection
                // completes quickly, so WaitOne succeeds and GetStream then throws because the
                // socket is not connected.
                if (!connectResult.AsyncWaitHandle.WaitOne(5000, true))
                    throw new ApplicationException();

                // This stream is the one ReadTcpData and the receivers read from.
                tcpStream = tcpClient.GetStream();
                tcpStream.ReadTimeout = timeout;
                tcpStream.WriteTimeout = timeout;
                return true;
            }
            catch (Exception)
            {
                // bolProgressEnd and bolfp are set before the message so other code watching them
                // can stop its progress display.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                // Invoke blocks this worker until ConfirmMsg has run on the UI thread.
                this.Invoke(new Action(ConfirmMsg));
                return false;
            }
        }

        /// <summary>
        /// 受信データを文字列にする
        /// </summary>
        private void ReadTcpData(int bufferSize)
        {
            // Reads at least once, blocking up to ReadTimeout, then keeps reading while bytes are
            // already buffered. Bytes that arrive after a pause are left for the next call. The
            // result is stored in receiveText, and timeouts surface as exceptions to the caller.
            receiveMemory = new MemoryStream();
            // The buffer size only limits each chunk; a longer reply is gathered over several loop
            // passes.
            receiveBuffer = new byte[bufferSize];
            receiveSize = 0;

            //データが無くなるまで受信する
            do
            {
                // Read returns 0 only when the peer has closed the connection.
                receiveSize = tcpStream.Read(receiveBuffer, 0, receiveBuffer.Length);
                if (receiveSize == 0)
                {
                    Console.WriteLine("サーバーが切断しました。");
                    break;
                }
                // Chunks are stored in memory first, so a multi-byte UTF-8 character split between
                // reads still decodes correctly.
                receiveMemory.Write(receiveBuffer, 0, receiveSize);
            } while (tcpStream.DataAvailable);

            // GetBuffer returns the whole underlying array, which can be longer than the data, so
            // decoding is bounded by Length.
            receiveText = Encoding.UTF8.GetString(receiveMemory.GetBuffer(), 0, (int)receiveMemory.Length);
            receiveMemory.Close();
        }

        /// <summary>
        /// 受信した文字列を返す
        /// </summary>
        public string gettcprec()
        {
            // Returns the reply read with a 256-byte buffer. On failure it closes the stream, the
            // buffer and the client, shows the error and returns an empty string. A peer that
            // closes without sending anything also yields an empty string.
            try
            {
                ReadTcpData(256);
                return receiveText;
            }
            catch (Exception ex)
            {
                Thread.Sleep(500);
                // All three objects are closed, so ConnectTcp must run again before another read.
                tcpStream.Close();
                receiveMemory.Close();
                tcpClient.Close();
                // The error text is shown on the UI thread through Invoke.
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return "";
            }
        }

        /// <summary>
        /// 受信(大きいバッファ)
        /// </summary>
        private bool ReceiveTcp()
        {
            // Same read with a 2048-byte buffer. On failure it sets the progress flags and shows
            // the error, but leaves the connection open.
            try
            {
                ReadTcpData(2048);
                return true;
            }
            catch (Exception ex)
            {
                // The flags are set before the error is shown, as in ConnectTcp.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return false;
            }
        }

        /// <summary>
        /// 受信(10秒待つ)
        /// </summary>
        private bool ReceiveTcpWait()
        {
            // Like ReceiveTcp with a 256-byte buffer, but it first raises the stream's read
            // timeout to 10 s. The new timeout stays in effect for later reads on this stream.
            try
            {
                tcpStream.ReadTimeout = 10000;
                ReadTcpData(256);
                return true;
            }
            catch (Exception ex)
            {
                // Failure handling is the same as in ReceiveTcp.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return false;
            }
        }

        /// <summary>
        /// Positionボタン
        /// </summary>
        void btnPositionSet_Click(object sender, EventArgs e)
        {
            // Without a title there is nothing to position.
            if (txbTitle.Text == "")
                return;

            // The position dialog receives the current x/y, the title text, the zero-based camera
            // id and the font size.
            ICV_400.frmTitlePos f = new ICV_400.frmTitlePos();
            f.StartPosition = FormStartPosition.CenterParent;
            f.GetTextX = xpos;
            f.GetTextY = ypos;
            //タイトルの色取得
            f.getText = txbTitle.Text;

            //選択しているカメラ番号を取得
            f.GetTextID = (int.Parse(cmbCameraNo.Text) - 1).ToString();
            // The camera id passed above is the number minus one, so "003" is sent as "2".
            f.GetFontSize = fontSize;

            // The dialog's getFontSize value picks its size for "0", "1" and "2"; any other value
            // leaves frmSize unset.
            if (f.getFontSize == "0")
                f.frmSize = new System.Drawing.Size(770, 392);
            else if (f.getFontSize == "1")
                f.frmSize = new System.Drawing.Size(764, 390);
            else if (f.getFontSize == "2")
                f.frmSize = new System.Drawing.Size(764, 385);

            // On OK the returned text is stored in the owner's listNamePosition at the zero-based
            // camera index, for example index 2 for "003".
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ((ICV_400.FrmMain)Owner).listNamePosition[int.Parse(cmbCameraNo.Text) - 1] = f.getText;
        }

        /// <summary>
        /// 画面クリアボタン
        /// </summary>
        void btnValueClear_Click(object sender, EventArgs e)
        {
            // Resets the fields to fixed defaults; the title becomes "カメラ" plus the unpadded
            // number, so "007" gives "カメラ7".
            txbIP.Text = "192.168.1.100";
            txbUSER.Text = "admin";
            txbPASS.Text = "admin";
            txbModel.Text = "";
            txbFact.Text = "";
            txbTitle.Text = "カメラ" + int.Parse(cmbCameraNo.Text).ToString();
            numShosoku.Value = 30;
            numKasokudo.Value = 3;
            // Index 1 is TCP, which also unticks the multicast boxes through
            // cmbTCPUDP_SelectedIndexChanged.
            cmbTCPUDP.SelectedIndex = 1;
            // Bindings are dropped, a placeholder is added and everything is cleared, so both
            // resolution lists end up empty.
            cmbSetResMulti.DataSource = null;
            cmbSetResOne.DataSource = null;
            cmbSetResMulti.Items.Add(new object());
            cmbSetResOne.Items.Add(new object());
            cmbSetResMulti.Items.Clear();
            cmbSetResOne.Items.Clear();
            txbMultiRtsp.Text = "";
            txbOneRtsp.Text = "";

            //H265選択のチェックを外す
            chkMultiH265.Checked = false;
            chkOneH265.Checked = false;
            chkSameRes.Checked = false;
            // If manual mode was on, unticking runs chkManual_CheckedChanged, which returns the
            // form to automatic mode.
            chkManual.Checked = false;

            // Both input panels are enabled again after the reset.
            pnlCameraInput.Enabled = true;
            pnlStreamInput.Enabled = true;
            txbonvifuri.Text = "";
            deviceUrl = "";
            // -1 clears the PTZ selection without removing its items.
            cmbPtzmlist.SelectedIndex = -1;
        }

        /// <summary>
        /// Urlコピーボタン
        /// </summary>
        void btnonvifuricopy_Click(object sender, EventArgs e)
        {
            // Focus is removed first, as in the other copy buttons.
            ActiveControl = null;

            //クリップボード
            if (txbonvifuri.Text == "")
                return;

            // An empty URI leaves the clipboard untouched; otherwise the clipboard is replaced
            // with the URI.
            Clipboard.Clear();
            Clipboard.SetDataObject(txbonvifuri.Text);
        }

        //***
        /// <summary>
        /// VLCButton
        /// </summary>
        void btnPlayVLC_Click(object sender, EventArgs e)
        {
            // Opens the multi-stream URL in VLC and passes the user and password as RTSP options.
            // Each value is quoted separately, so spaces or quotes stay inside one argument.
            Process.Start(@"C:\Program Files (x86)\VideoLAN\VLC\vlc.exe", QuoteArgument(txbMultiRtsp.Text) + " --rtsp-user=" + QuoteArgument(txbUSER.Text) + @" --rtsp-pwd=" + QuoteArgument(txbPASS.Text));
        }

        /// <summary>
        /// VLCButton2
        /// </summary>
        void btnPlayVLC2_Click(object sender, EventArgs e)
        {
            // Same launch for the single-stream URL.
            Process.Start(@"C:\Program Files (x86)\VideoLAN\VLC\vlc.exe", QuoteArgument(txbOneRtsp.Text) + " --rtsp-user=" + QuoteArgument(txbUSER.Text) + @" --rtsp-pwd=" + QuoteArgument(txbPASS.Text));
        }

        /// <summary>
        /// コマンドライン引数を引用符で囲む
        /// </summary>
        static string QuoteArgument(string value)
        {
            // Quotes a value by Windows command-line parsing rules. Backslashes before a quote are
            // doubled and the quote is escaped, so a"b becomes "a\"b" and x\"y becomes "x\\\"y".
            // Null becomes "".
            string escaped = Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote: C:\dir\
            // becomes "C:\dir\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// エンコード方式の選択が変わった場合
        /// </summary>
        void cmbEncodingChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For H264, binds the profiles supported by the selected profile configuration and
            // selects the encoder configuration's current profile; IndexOf gives -1 when that
            // profile is not listed, which clears the selection. Any exception leaves the controls
            // as far as they got.
            try
            {
                // A null selection, for example while the list is being rebound, does nothing.
                if (cmbEncodingChange.SelectedItem == null)
                    return;

                // The cast expects string items; anything else throws and is caught below.
                if ((string)cmbEncodingChange.SelectedItem == "H264")
                {
                    //H264のプロファイルを選択できるようにする
                    cmbH264Profile.DataSource = profileConfigs[selectedProfileIndex].Item7.H264.H264ProfilesSupported;
                    label21.Enabled = true;
                    cmbH264Profile.Enabled = true;
                    // The list index is looked up in the configuration chosen in
                    // cmbChangeEncToken, so both combos must have valid selections.
                    cmbH264Profile.SelectedIndex = profileConfigs[selectedProfileIndex].Item7.H264.H264ProfilesSupported.ToList()
                        .IndexOf(configResources.Item2.Configurations[cmbChangeEncToken.SelectedIndex].H264.H264Profile);
                }
                else
                {
                    // Other encodings disable the profile label and combo, and -1 clears the
                    // choice.
                    label21.Enabled = false;
                    cmbH264Profile.Enabled = false;
                    cmbH264Profile.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
            }
        }

        #region Drawing.Bitmapイベント

        /// <summary>
        /// マイナスイベント   
        /// </summary>
        void btnMovePrev_Paint(object sender, PaintEventArgs e)
        {
            //ボタンコントロールを作成
            Button b = (Button)sender;

            //文字列の表示に使用するStringFormatを作成
            //初期値を指定して、共通の書式指定機能を指定
            StringFormat sf = new StringFormat();

            //長方形(Rectangle構造体)の中央に揃える
            sf.Alignment = StringAlignment.Center;
            // With both alignments centred, the point passed to DrawString becomes the centre of
            // the text.
            sf.LineAlignment = StringAlignment.Center;

            //アクセスキーを表示する
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            //色、大きさ位置
            Brush br = new SolidBrush(b.ForeColor);
            // The minus sign is drawn one pixel right of the button's centre.
            e.Graphics.DrawString("-", b.Font, br, b.Width / 2 + 1, b.Height / 2, sf);

            // The brush and format are disposed after each paint, because this runs on every
            // repaint.
            br.Dispose();

            sf.Dispose();
        }

        /// <summary>
        /// プラスイベント        
        /// </summary>
        void btnMoveNext_Paint(object sender, PaintEventArgs e)
        {
            //ボタンコントロールを作成
            Button b = (Button)sender;

            //文字列の表示に使用するStringFormatを作成
            //初期値を指定して、共通の書式指定機能を指定
            StringFormat sf = new StringFormat();

            //長方形(Rectangle構造体)の中央に揃える
            sf.Alignment = StringAlignment.Center;
            // Same centring as the minus button.
            sf.LineAlignment = StringAlignment.Center;

            //アクセスキーを表示する
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            //色、大きさ位置
            Brush br = new SolidBrush(b.ForeColor);
            // The plus sign is drawn at the exact centre.
            e.Graphics.DrawString("+", b.Font, br, b.Width / 2, b.Height / 2, sf);

            // The brush is freed after each paint, like the format below.
            br.Dispose();

            // The StringFormat is disposed after each paint as well.
            sf.Dispose();
        }
        #endregion

        /// <summary>
        /// 最大値の加算
        /// </summary>
        void btnMoveNext_Click(object sender, EventArgs e)
        {
            //手動の設定でリストを初期化
            changeiitalizelst = true;
            // The padded text is parsed as a number, so "003" gives 3.
            selectno = int.Parse(cmbCameraNo.Text.ToString());

            // Stops at the owner's camera count; with a maximum of 8, "008" does not move.
            if (selectno == ((ICV_400.FrmMain)Owner).addCameraMaxValue)
                return;

            // Setting the text to a matching item selects it, which runs
            // cmbCameraNo_SelectedIndexChanged and loads that camera; "003" becomes "004".
            cmbCameraNo.Text = (selectno + 1).ToString("000");
            // These inputs are enabled after every move.
            num1.Enabled = true;
            num2.Enabled = true;
            cmbSetNumber.Enabled = true;
            rdoCamAdd.Enabled = true;
            lblSetResMulti.Enabled = true;
            lblSetResOne.Enabled = true;
        }

        /// <summary>
        /// 最大値の滅算
        /// </summary>
        void btnMovePrev_Click(object sender, EventArgs e)
        {
            //手動の設定でリストを初期化
            changeiitalizelst = true;

            // This uses the zero-based SelectedIndex, while btnMoveNext_Click parses the text.
            selectno = cmbCameraNo.SelectedIndex;

            // Index 0 ("001") is the first camera, so the button does nothing there.
            if (selectno == 0)
                return;

            // Index 3 ("004") becomes 2 and is written back as "003".
            selectno = cmbCameraNo.SelectedIndex - 1;
            // The text is set to the previous camera's padded number, which selects that item.
            cmbCameraNo.Text = (selectno + 1).ToString("000");

            // The same inputs are enabled as when moving forward.
            num1.Enabled = true;
            num2.Enabled = true;
            cmbSetNumber.Enabled = true;
            rdoCamAdd.Enabled = true;
            lblSetResMulti.Enabled = true;
            lblSetResOne.Enabled = true;
        }

        /// <summary>
        /// リセットボタン
        /// </summary>
        void btnAxisPtz_Click(object sender, EventArgs e)
        {
            // Only OK starts the authentication change, and SetAxisAuth then runs on a task.
            DialogResult result =
            CenterMessageBox.Show(this, "カメラのWEB設定画面を開いている場合は閉じてください。\n" +
                "AXISのPTZカメラを操作する場合は、管理者権限のHTTPアクセス用ユーザー名とパスワードを入力して下さい。\n" +
                "Allow password typeをUnencrypted Onlyに変更します。"
            , "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            // Any other answer leaves the camera untouched.
            if (result == DialogResult.OK)
            {
                // SetAxisAuth runs off the UI thread.
                Task.Factory.StartNew(SetAxisAuth);
            }
        }

        /// <summary>
        /// カメラ再起動ボタン
        /// </summary>
        void btnCamReboot_Click(object sender, EventArgs e)
        {
            // Only Yes starts HonRe on a task.
            System.Windows.Forms.DialogResult result =
                CenterMessageBox.Show(this, "カメラを再起動しますか？\n※対応していないカメラもあります。"
                , "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // A No answer does nothing.
            if (result == DialogResult.Yes)
            {
                // HonRe runs in the background.
                Task.Factory.StartNew(HonRe);
            }
        }

        /// <summary>
        /// カメラ初期化ボタン
        /// </summary>
        void btnCamIni_Click(object sender, EventArgs e)
        {
            // Only Yes starts Hdr on a task.
            System.Windows.Forms.DialogResult result =
                CenterMessageBox.Show(this, "カメラの設定をネットワーク設定を除いて初期化しますか？\n※対応していないカメラもあります。"
                , "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // A No answer does nothing.
            if (result == DialogResult.Yes)
            {
                // Hdr runs off the UI thread.
                Task.Factory.StartNew(Hdr);
            }
        }
    }
}
