/*
 * Runs the ONVIF settings form: it loads the form for a chosen camera number, switches between
 * ONVIF-fetched and hand-typed RTSP settings, fills the stream URL boxes from the resolution combo
 * boxes, copies URLs to the clipboard and validates typed text and IP addresses. Long operations
 * such as applying settings or changing the imaging mode first disable the inputs with
 * ControlLock, reset the progress flags and then run on a thread-pool task; ControlUnlock
 * re-enables the inputs afterwards. Several handlers detach an event before changing a control
 * from code and reattach it afterwards, so the programmatic change does not run the user-facing
 * handler. The shared flags checkbol, bolCheckBoxManual and bolManualCancel carry state between
 * SetManualMode and the manual checkbox handler across re-entrant CheckedChanged events.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using System.IO;
using System.Data.Odbc;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Timers;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using Timer = System.Windows.Forms.Timer;
using System.Xml.XPath;
using System.Globalization;

#endregion

// --- ONVIF設定画面 ---

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        #region フォーム初期化

        /// <summary>
        /// Needs Owner to be a ZENLAVEL.FrmMain, because it reads addCameraMaxValue from it. The
        /// camera-number and PTZ handlers are detached first, so filling and selecting items here
        /// does not run their change logic.
        /// </summary>
        private void frmOnvif_Load(object sender, EventArgs e)
        {
            // These three controls are set to owner-drawn fixed-size items, so their appearance
            // comes from their draw handlers.
            cmbkeihou.DrawMode = TabDrawMode.OwnerDrawFixed;
            cmbCamerakeihou.DrawMode = TabDrawMode.OwnerDrawFixed;
            cmbBitRatekeihou.DrawMode = TabDrawMode.OwnerDrawFixed;
            //カメラ番号を変更した時のイベントを消す
            cmbCameraNo.SelectedIndexChanged -= cmbCameraNo_SelectedIndexChanged;
            // This handler is not reattached in Load; only the manual-mode branches of
            // chkManual_CheckedChanged subscribe it again.
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;
            // Double buffering is applied to every control returned by GetAllControls to reduce
            // flicker when the form repaints.
            List<Control> allControls = GetAllControls<Control>(this);
            foreach (Control item in allControls)
            {

                // For example, with addCameraMaxValue = 3 the loop below adds "001", "002" and
                // "003", so index 0 stands for camera 1.
                EnableDoubleBuffering(item);


            }
            //カメラの最大値分ループ
            for (int i = 0; i < ((ZENLAVEL.FrmMain)Owner).addCameraMaxValue; i++)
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
            // A fresh EptInfo is created each time the form loads, so nothing from an earlier load
            // is carried over in this field.
            ept = new EptInfo();
            //ポートの上限を最大値にする
            numPort.Maximum = int.MaxValue;
            // When a manufacturer name is already present, it becomes the only entry of the PTZ
            // list and is selected. The PTZ handler is still detached at this point, so this
            // selection runs no PTZ logic.
            if (!string.IsNullOrEmpty(txbFact.Text))
            {
                cmbPtzmlist.Items.Clear();
                cmbPtzmlist.Items.Add(txbFact.Text);
                cmbPtzmlist.SelectedIndex = 0;  // 必要に応じて最初のアイテムを選択
            }
            //カメラ番号を変更した時のイベントを追加する
            cmbCameraNo.SelectedIndexChanged += cmbCameraNo_SelectedIndexChanged;
            //ONVIFで設定を読み込むフラグがtrueだったら自動で読み込ませる
            if (bolOnvifAutoGet)
            {
                // The automatic ONVIF fetch is triggered only after the camera-number handler is
                // attached again, so the fetch runs with the form fully wired.
                btnBtnCameraInfo.PerformClick();
            }

        }
        #endregion

        #region フォームの表示切替
        /// <summary>
        /// Hides the form by setting opacity to 0 while it is minimized, and repaints it and
        /// restores full opacity otherwise.
        /// </summary>
        private void frmOnvif_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                //非表示
                this.Opacity = 0;
            }
            else
            {
                // The Refresh call is the only statement controlled by this if. The braced block
                // below runs on every non-minimized activation.
                if (this.WindowState != FormWindowState.Minimized)
                    this.Refresh();
                {
                    //表示
                    this.Opacity = 1;
                }
            }
        }
        #endregion

        #region クリックした時の処理
        /// <summary>
        /// Clearing the active control takes focus off any input box before the settings are read.
        /// With an empty dgvInput the method returns before anything is locked.
        /// </summary>
        private void btnSetMenu_Click(object sender, EventArgs e)
        {
            this.ActiveControl = null;

            if (dgvInput.Rows.Count == 0)
            {
                return;
            }

            // The controls stay disabled while SetMenuTask runs; ControlUnlock is the counterpart
            // that re-enables them.
            ControlLock();

            //設定反映中…と表示
            ProgressStart("変更中…");

            // bolfp and bolProgressEnd are reset before the task starts, so a flag left over from
            // an earlier run is not read by this one.
            bolfp = false;

            bolProgressEnd = false;

            //バックグラウンドで設定を行う
            Task.Factory.StartNew(() => SetMenuTask(sender, e));
        }

        /// <summary>
        /// The handler casts sender to Button, so it may only be attached to Button controls. The
        /// same button object is passed to OnvifActionTask, which runs on a thread-pool thread.
        /// </summary>
        private void btnOnvifAction_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            //バックグラウンドで処理を行う
            Task.Factory.StartNew(() => OnvifActionTask(button, sender, e));
        }
        #endregion

        #region コントロールのロックと解除

        //コントロールのロック解除
        private void ControlUnlock()
        {
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnClose.Enabled = true;
            btnAddCamera.Enabled = true;
            // The camera settings button is enabled only when cameraConfig has been loaded; every
            // other input below is enabled unconditionally.
            if (cameraConfig != null)
            {
                btnCameraSetting.Enabled = true;
            }
            txbIPAddress.Enabled = true;
            cmbFrameRate.Enabled = true;
            cmbBitRate.Enabled = true;
            cmbQuality.Enabled = true;
            cmbGovLength.Enabled = true;
            cmbResolution.Enabled = true;
            cmbAudioEncoding.Enabled = true;
            cmbAudioBitRate.Enabled = true;
            chkCv1Multi.Enabled = true;
            chkCv1One.Enabled = true;
            btnGetDevice.Enabled = true;
            btnSetMenu.Enabled = true;
            cmbRateControl.Enabled = true;
            cmbSampleRate.Enabled = true;
            cmbStreamType.Enabled = true;
            btnRegister.Enabled = true;
            btnDelete.Enabled = true;
            chkResChange.Enabled = true;
            numPort.Enabled = true;
            numHttpPort.Enabled = true;
            cmbPriority.Enabled = true;
            chkAudio.Enabled = true;
            chkVideo.Enabled = true;
            chkAutoStart.Enabled = true;
            chkRtspAuth.Enabled = true;
            // ControlLock also disables cmbPtzmlist, but this method does not enable it again, so
            // the PTZ list stays disabled until manual-mode code enables it.
            cmbTCPUDP.Enabled = true;
            //H264の時だけプロファイルを変更可能にする
            if (cmbEncoding.SelectedItem != null && cmbEncoding.Items.Count > 0 && (string)cmbEncoding.SelectedItem == "H264")
            {
                // The (string) cast requires the encoding items to be strings. Any value other
                // than "H264", including no selection, leaves the profile list disabled.
                cmbH264Profile.Enabled = true;
            }
            else
            {
                cmbH264Profile.Enabled = false;
            }
            //マルチキャストアドレスが設定されている時
            if (txbMulticastAddress.Text != "0.0.0.0")
            {
                chkMulticast.Checked = true;
                txbMulticastAddress.Enabled = true;
                numMulticastPort.Enabled = true;
                numMulticastTtl.Enabled = true;
            }
            else
            {
                chkMulticast.Checked = false;
                txbMulticastAddress.Enabled = false;
                numMulticastPort.Enabled = false;
                numMulticastTtl.Enabled = false;
            }
        }

        //コントロールのロック
        private void ControlLock()
        {
            // Unlike ControlUnlock, this does not touch btnAddCamera, btnGetDevice, btnSetMenu,
            // btnRegister or btnDelete. Those buttons keep whatever state they had.
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            txbMulticastAddress.Enabled = false;
            btnCameraSetting.Enabled = false;
            chkResChange.Enabled = false;
            txbIPAddress.Enabled = false;
            cmbFrameRate.Enabled = false;
            cmbBitRate.Enabled = false;
            cmbQuality.Enabled = false;
            cmbGovLength.Enabled = false;
            cmbResolution.Enabled = false;
            cmbAudioEncoding.Enabled = false;
            cmbAudioBitRate.Enabled = false;
            chkCv1Multi.Enabled = false;
            chkCv1One.Enabled = false;
            cmbRateControl.Enabled = false;
            cmbSampleRate.Enabled = false;
            cmbStreamType.Enabled = false;
            numPort.Enabled = false;
            numHttpPort.Enabled = false;
            cmbPriority.Enabled = false;
            cmbH264Profile.Enabled = false;
            numMulticastPort.Enabled = false;
            numMulticastTtl.Enabled = false;
            chkAudio.Enabled = false;
            chkVideo.Enabled = false;
            chkAutoStart.Enabled = false;
            chkRtspAuth.Enabled = false;
            cmbTCPUDP.Enabled = false;
            cmbPtzmlist.Enabled = false;
            btnClose.Enabled = false;
        }

        #endregion

        #region RTSP設定

        #region ALL-IPのコンボボックスを選択した時に実行
        /// <summary>
        /// Shows the RTSP URL for the selected multi-stream entry, choosing the CV-1 variant when
        /// chkCv1Multi is ticked. It then sets chkResChange by comparing the multi and single
        /// selections. The lookup relies on the combo index lining up with the position in
        /// resComboMulti.Values.
        /// </summary>
        private void cmbSetResMulti_SelectedIndexChanged(object sender, EventArgs e)

        {
            ComboBox comboBox = (ComboBox)sender;

            if (comboBox.SelectedIndex != -1 && resComboMulti.Count != 0)
            {
                // The URL arrays are indexed by the combo index, so the combo items and the
                // dictionary values must be in the same order and have the same count.
                string[] RtspMulitArray = resComboMulti.Values.ToArray();

                string[] RtspMulitCv1Array = resComboMultiCv1.Values.ToArray();

                int cmbSetResOneSelect = cmbSetResMulti.SelectedIndex;

                if (chkCv1Multi.Checked)
                {
                    txbMultiRtsp.Text = RtspMulitCv1Array[cmbSetResOneSelect];
                }
                else
                {
                    txbMultiRtsp.Text = RtspMulitArray[cmbSetResOneSelect];
                }

                // The finally block reattaches chkResChange_CheckedChanged even if an index below
                // is out of range, so the handler is never left detached.
                try
                {
                    //推奨の命令と比較しチェックが外れていたらチェックを入れる
                    chkResChange.CheckedChanged -= chkResChange_CheckedChanged;

                    var itemRatiosMulti = (from item in resComboMulti select item.Key).ToList(); // Listを作成
                    // Zip pairs each key with the inputArray element at the same position, and
                    // SelectMany flattens the pairs into key0, input0, key1, input1 and so on. The
                    // list has twice as many items as the shorter of the two sources.
                    var itemMulti = itemRatiosMulti.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOne = (from item in resComboOne select item.Key).ToList(); // Listを作成
                    var itemOne = itemRatiosOne.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosMultiCv1 = (from item in resComboMultiCv1 select item.Key).ToList(); // Listを作成
                    var itemMultiCv1 = itemRatiosMultiCv1.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOneCv1 = (from item in resComboOneCv1 select item.Key).ToList(); // Listを作成
                    var itemOneCv1 = itemRatiosOneCv1.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    int index1 = cmbSetResOne.SelectedIndex;

                    int cmbSetResMultiSelect = cmbSetResMulti.SelectedIndex;

                    // The flattened lists are indexed directly with the combo indices. Index 0
                    // reads key0, index 1 reads input0 and index 2 reads key1.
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

                        // If either CV-1 box is ticked, the CV-1 lists are compared. Otherwise the
                        // standard lists are compared.
                        if (chkCv1One.Checked == true || chkCv1Multi.Checked == true)
                        {

                            //cv1の設定値が同じ時にチェックを付ける
                            if (valueMultiCv1 == valueOneCv1)
                            {
                                // Assigning Checked here does not raise the user handler, because
                                // it was detached above.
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
                                chkResChange.Checked = true;
                            }
                            else
                                chkResChange.Checked = false;
                        }
                    }
                }
                finally
                {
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
            // This mirrors the multi-stream handler for the single-stream combo box, showing the
            // selected URL in txbOneRtsp and updating chkResChange.
            ComboBox comboBox = (ComboBox)sender;

            // Nothing happens while no item is selected or while resComboOne is empty, for example
            // after manual mode clears the lists.
            if (comboBox.SelectedIndex != -1 && resComboOne.Count != 0)
            {
                string[] RtspOneArray = resComboOne.Values.ToArray();

                string[] RtspOneCv1Array = resComboOneCv1.Values.ToArray();

                int index1 = cmbSetResOne.SelectedIndex;

                if (chkCv1One.Checked)
                {
                    txbOneRtsp.Text = RtspOneCv1Array[index1];
                }
                else
                {
                    txbOneRtsp.Text = RtspOneArray[index1];
                }

                // The handler is detached before chkResChange is changed and reattached in
                // finally, so the programmatic check does not run chkResChange_CheckedChanged.
                try
                {
                    //推奨の命令と比較しチェックが外れていたらチェックを入れる
                    chkResChange.CheckedChanged -= chkResChange_CheckedChanged;

                    var itemRatiosMulti = (from item in resComboMulti select item.Key).ToList(); // Listを作成
                    var itemMulti = itemRatiosMulti.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOne = (from item in resComboOne select item.Key).ToList(); // Listを作成
                    var itemOne = itemRatiosOne.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosMultiCv1 = (from item in resComboMultiCv1 select item.Key).ToList(); // Listを作成
                    var itemMultiCv1 = itemRatiosMultiCv1.Zip(inputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    var itemRatiosOneCv1 = (from item in resComboOneCv1 select item.Key).ToList(); // Listを作成
                    var itemOneCv1 = itemRatiosOneCv1.Zip(outputArray, (x, y) => new[] { x, y }).SelectMany(x => x).ToList(); // ZipとSelectManyを使いListにする

                    int index = cmbSetResOne.SelectedIndex;

                    int cmbSetResMultiSelectst = cmbSetResMulti.SelectedIndex;

                    // Unlike the multi handler, this one also requires the multi combo to have a
                    // selection, because its index is used for the lookup.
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

                        // As in the multi handler, ticking either CV-1 box switches the comparison
                        // to the CV-1 lists.
                        if (chkCv1One.Checked == true || chkCv1Multi.Checked == true)
                        {

                            //cv1の設定値が同じ時にチェックを付ける
                            if (valueMultiCv1 == valueOneCv1)
                            {
                                chkResChange.Checked = true;
                            }
                            else
                                chkResChange.Checked = false;
                        }
                        //設定値が同じの時にチェックを付ける
                        else if (valueMulti == valueOne)
                        {
                            chkResChange.Checked = true;
                        }
                        else
                            chkResChange.Checked = false;
                    }
                }
                finally
                {
                    // The handler is reattached here even if one of the list lookups above throws.
                    chkResChange.CheckedChanged += new EventHandler(chkResChange_CheckedChanged);
                }
            }
        }
        #endregion

        #endregion
        #region URLをコピー
        /// <summary>
        /// Clears the clipboard and then puts the multi-stream URL text on it; the same steps copy
        /// the single-stream URL below.
        /// </summary>
        private void btnCopyMultiRtsp_Click(object sender, EventArgs e)
        {
            this.ActiveControl = null;

            System.Windows.Forms.Clipboard.Clear();

            //テキストボックスに入力されている文字列をクリップボードにコピー
            System.Windows.Forms.Clipboard.SetDataObject(txbMultiRtsp.Text);
        }

        private void btnCopyOneRtsp_Click(object sender, EventArgs e)
        {
            this.ActiveControl = null;
            System.Windows.Forms.Clipboard.Clear();

            //テキストボックスに入力されている文字列をクリップボードにコピー
            System.Windows.Forms.Clipboard.SetDataObject(txbOneRtsp.Text);
        }
        #endregion

        #region 手動設定

        //手動設定に切り替える
        private void SetManualMode()
        {
            // Setting Checked raises chkManual_CheckedChanged whenever the value actually changes,
            // so that handler runs before the code below.
            chkManual.Checked = true;
            // checkbol[0] records the "don't show again" choice for message 0. While it is false
            // the notice is shown, and the mode switch below happens only if the dialog returns
            // OK.
            if (!checkbol[0])
            {
                checkMessageBox.chkOption.Checked = false;
                DialogResult result = checkMessageBox.Show(this, 0, "現在の設定が手動設定になっています。\n自動設定にする場合は手動設定のチェックボックスのチェックを外してから\nカメラのONVIF設定を取得して下さい。", "確認", "次回起動時まで表示しない", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    // The dialog's checkbox state is saved into checkbol at the slot the dialog
                    // reports, so the notice can be skipped for the rest of the session.
                    checkbol[checkMessageBox.checkstateno] = checkMessageBox.checkbol;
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
                    txbonvifuri.ReadOnly = false;
                    // If this runs on the UI thread, Invoke runs ManualModeUiSet synchronously
                    // before the next line.
                    this.Invoke(new Action(ManualModeUiSet));
                    cmbPtzmlist.Enabled = true;
                    cmbPtzmlist.Enabled = true;
                }
            }
            else
            {
                ((ZENLAVEL.FrmMain)Owner).bolchekArray[0] = true;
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
                this.Invoke(new Action(ManualModeUiSetSkip));
                cmbPtzmlist.Enabled = true;
                cmbPtzmlist.Enabled = true;
            }
        }

        //手動設定のチェックを変更した時の処理
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            // bolCheckBoxManual makes this handler ignore exactly one CheckedChanged event. The
            // flag is cleared and the handler returns.
            if (bolCheckBoxManual)
            {
                bolCheckBoxManual = false;
                return;
            }
            if (chkManual.Checked)
            {
                // This test is always true, because the method has already returned whenever
                // bolCheckBoxManual was set.
                if (!bolCheckBoxManual)
                {
                    // checkbol[1] false means the confirmation for entering manual mode may still
                    // need showing.
                    if (!checkbol[1])
                    {
                        checkMessageBox.chkOption.Checked = false;
                        DialogResult result = DialogResult.Cancel;
                        // After a completed fetch with checkbol[0] already set, no dialog is shown
                        // and the change is accepted as if OK had been chosen.
                        if (bolOnvifGetDone)
                        {
                            // After an ONVIF fetch has finished, the switch is accepted with OK.
                            // Message 0 is shown only when checkbol[0] is still false, and that
                            // message has only an OK button.
                            result = DialogResult.OK;
                            if (!checkbol[0])
                            {
                                result = checkMessageBox.Show(this, 0, "現在の設定が手動設定になっています。\n自動設定にする場合は手動設定のチェックボックスのチェックを外してから\nカメラのONVIF設定を取得して下さい。", "確認", "次回起動時まで表示しない", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            // Without a finished fetch, the user is warned that a new ONVIF fetch
                            // is needed before registering or applying settings, and may cancel.
                            result = checkMessageBox.Show(this, 1, "手動設定から自動設定に戻す場合は再度ONVIF設定取得ボタンを押して、\nカメラのONVIF設定を取得してからでないと登録と設定反映は出来ません。", "確認", "次回起動時まで表示しない", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        }
                        if (result == DialogResult.OK)
                        {
                            // Accepting clears the fetched ONVIF data and empties the URL, device,
                            // manufacturer and model fields, so registering then uses only
                            // hand-typed values.
                            ClearOnvifInfo();
                            // The PTZ list is wired up again only when entering manual mode;
                            // unchecking manual mode detaches it.
                            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
                            checkbol[checkMessageBox.checkstateno] = checkMessageBox.checkbol;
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
                            deviceUrl = "";
                            txbonvifuri.Text = "";
                            txbFact.Text = "";
                            txbModel.Text = "";
                            bolCheckBoxManual = false;
                            chkCv1Multi.Enabled = false;
                            chkCv1One.Enabled = false;
                            cmbkeihou.SelectedIndex = 0;
                            chkResChange.Enabled = false;
                            txbonvifuri.ReadOnly = false;
                            cmbTCPUDP.Enabled = true;
                            this.Invoke(new Action(ManualModeUiReset));
                            cmbPtzmlist.Enabled = true;
                            return;
                        }
                        //キャンセルした時は手動設定のチェックを戻す
                        bolManualCancel = true;
                        // Unchecking here re-enters this handler in the else branch.
                        // bolManualCancel makes that branch restore the automatic-mode controls
                        // without clearing the fetched data.
                        chkManual.Checked = false;
                        return;
                    }
                    ((ZENLAVEL.FrmMain)Owner).bolchekArray[1] = true;
                    // Removing before adding leaves one subscription if one already existed, so
                    // the handler does not run twice per selection.
                    cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;
                    cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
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
                    this.Invoke(new Action(ManualModeUiResetSkip));
                    cmbPtzmlist.Enabled = true;
                    cmbPtzmlist.Enabled = true;
                }
            }
            else
            {
                // Leaving manual mode detaches the PTZ handler, so later changes to the PTZ list
                // in automatic mode run no PTZ logic.
                checkMessageBox.chkOption.Checked = false;
                cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;
                // This branch runs only for the uncheck caused by a cancelled confirmation. It
                // restores the read-only URL boxes and the ONVIF fetch button, keeps the fetched
                // data and clears the flag.
                if (bolManualCancel)
                {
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
                    bolManualCancel = false;
                    chkResChange.Enabled = true;
                    cmbTCPUDP.Enabled = true;
                    cmbPtzmlist.Enabled = false;
                    return;
                }
                // A deliberate return to automatic mode throws away the manual values. The user
                // must fetch ONVIF settings again before the resolution combos have content.
                ClearOnvifInfo();
                cmbSetResOne.Enabled = true;
                cmbSetResMulti.Enabled = true;
                txbMultiRtsp.ReadOnly = true;
                txbOneRtsp.ReadOnly = true;
                txbModel.ReadOnly = true;
                txbFact.ReadOnly = true;
                btnBtnCameraInfo.Enabled = true;
                txbonvifuri.ReadOnly = true;
                txbonvifuri.Text = "";
                chkResChange.Enabled = true;
                cmbkeihou.SelectedIndex = 0;
                cmbPtzmlist.DataSource = null;
                // The PTZ list ends up with no items and no data source.
                cmbPtzmlist.Items.Add(new object());
                cmbPtzmlist.Items.Clear();
                txbFact.Text = "";
                cmbPtzmlist.Enabled = false;
                // Transport selection is disabled in automatic mode, while the manual branches
                // above enable it.
                cmbTCPUDP.Enabled = false;
            }
        }

        //タブページ内のコントロールの有効無効を切り替える
        public static void EnableTab(TabPage page, bool enable)
        {
            // Only the page's direct children are toggled. A control nested in a panel follows its
            // container's Enabled state.
            foreach (Control control in page.Controls)
            {
                control.Enabled = enable;
            }
        }

        #endregion

        #region 撮像モードの変更
        /// <summary>
        /// Nothing changes unless the user confirms the warning with OK. ImageFormatSave runs on
        /// the UI thread before the background task starts, so its result is in place when
        /// ImageFormatSetTask begins.
        /// </summary>
        private void btnImageFormatSet_Click(object sender, EventArgs e)
        {
            DialogResult result = CenterMessageBox.Show(this, "撮像モードを現在の設定から変更するとICVの映像が切断される事があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい\n同じカメラが複数登録してある場合は4:3と16:9の同時使用はできません。\n最後に設定を変えた撮像モードになります。\n※設定を変更できない場合は各カメラのブラウザ設定から変更して下さい。", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                ControlLock();

                //設定反映中…と表示
                ProgressStart("変更中…");

                bolfp = false;

                bolProgressEnd = false;

                ImageFormatSave();

                //バックグラウンドで設定を行う
                Task.Factory.StartNew(() => ImageFormatSetTask(sender, e));
            }
        }
        #endregion

        #region HTTPで取得
        //認証付きでHTTPの応答を取得する
        private string GetHttpResponse(string url, string user, string password)
        {
            // Waits up to 5000 ms. A timeout, an HTTP error status or a connection failure
            // surfaces as an exception from GetResponse, which this method does not catch.
            Uri uri = new Uri(url);
            WebRequest request = WebRequest.Create(uri);
            HttpWebRequest httpRequest = (HttpWebRequest)request;
            httpRequest.Timeout = 5000;
            NetworkCredential credential = new NetworkCredential(user, password);
            CredentialCache cache = new CredentialCache();
            // The same credentials are registered under several authentication schemes, so
            // whichever scheme the camera asks for can be answered.
            cache.Add(uri, "Basic", credential);
            cache.Add(uri, "Digest", credential);
            cache.Add(uri, "None", credential);
            // With PreAuthenticate, once authentication has succeeded the Authorization header is
            // sent on later requests to the same URI without waiting for a new challenge.
            httpRequest.PreAuthenticate = true;
            httpRequest.Credentials = cache;
            WebResponse response = request.GetResponse();
            Stream stream = response.GetResponseStream();
            // The body is always decoded as UTF-8, whatever charset the response declares. The
            // overload below takes an explicit code page for cameras that answer in another
            // encoding.
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            string text = reader.ReadToEnd();
            stream.Close();
            response.Close();
            return text;
        }

        //認証付きでHTTPの応答を指定の文字コードで取得する
        private string GetHttpResponse(string url, string user, string password, int codePage)
        {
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
            // Encoding.GetEncoding throws for a code page the runtime does not know, before any
            // text is read.
            StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(codePage));
            string text = reader.ReadToEnd();
            stream.Close();
            response.Close();
            return text;
        }
        #endregion

        #region 入力チェック
        //文字数と４バイト文字のチェック
        private void TextLength_Validating(object sender, CancelEventArgs e)
        {
            // Validation runs only when focus has left this box. While the box is still the active
            // control, the method changes nothing.
            TextBox textBox = (TextBox)sender;
            if (this.ActiveControl != textBox)
            {
                StringInfo info = new StringInfo(textBox.Text);
                e.Cancel = false;
                // A surrogate pair counts as two chars but one text element, so for example a
                // 3-char string holding one surrogate pair has 2 elements and is rejected.
                // Combining characters shrink the element count in the same way.
                if (info.LengthInTextElements < textBox.Text.Length)
                {
                    CenterMessageBox.Show(this, "４バイト文字か結合文字が含まれている為、設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
                // The 20 limit counts text elements, not chars. Both messages can appear for one
                // value, and either one keeps focus in the box.
                if (info.LengthInTextElements > 20 && this.ActiveControl != textBox)
                {
                    CenterMessageBox.Show(this, "２０文字以内にして下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }

        //IPアドレスの形式かチェックする
        public bool CheckIpString(string strIP)
        {
            if (string.IsNullOrEmpty(strIP))
            {
                return false;
            }
            if (strIP.Length < 7 || strIP.Length > 15)
            {
                return false;
            }
            Match match = Regex.Match(strIP, "^(\\d+)\\.(\\d+)\\.(\\d+)\\.(\\d+)$");
            if (match.Success)
            {
                for (int i = 1; i < 5; i++)
                {
                    if (!IsByteString(match.Groups[i].Value))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        //0～255の数値かチェックする
        private static bool IsByteString(string value)
        {
            byte result;
            // byte.TryParse accepts 0 to 255 and leading zeros, so "001" passes and "256" fails.
            return byte.TryParse(value, out result);
        }

        //IPアドレスの入力チェック
        private void IpAddress_Validating(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel keeps focus in the box until a valid dotted IPv4 address is
            // entered.
            TextBox textBox = (TextBox)sender;
            if (this.ActiveControl != textBox)
            {
                e.Cancel = false;
                if (!CheckIpString(textBox.Text))
                {
                    CenterMessageBox.Show(this, "000.000.000.000～255.255.255.255の間でIPアドレスを設定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }
        #endregion

    }
}
