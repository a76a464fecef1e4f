/*
 * Handles clicks in two camera grids by opening modal dialogs, and saves or loads a Settings
 * object as an encrypted file. A click in the settings grid opens either an add-to-page dialog or
 * an ONVIF edit dialog for that row. A click in the camera list grid opens the ONVIF dialog in
 * discovery mode, where the camera is picked inside the dialog. When either ONVIF dialog returns
 * OK, the edited values are written into arrayCameraSettings and into the matching
 * dgvCameraSettings row, and then addCameraReflesh is called for that row. The grid has either 21
 * or 22 columns, chosen by a firmware version value, so the column positions for the later fields
 * depend on that value. FileEncrypt writes a 16-byte salt, then a 16-byte IV, then the AES
 * ciphertext, and FileDecrypt reads the file back in that same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using System.IO;
using ICV_400;
using DataGridViewPlus;
using System.ServiceModel.Discovery;
using System.ServiceModel.Syndication;
using System.ServiceModel;
using ONVIF_GETSET;
using System.IO.Compression;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Column 1 opens the add-to-page dialog and column 0 opens the ONVIF dialog for the
        /// clicked row. Any other column only closes the remote-control form and records the row.
        /// Header clicks, where either index is -1, return before any state is changed.
        /// </summary>
        public void dgvCameraSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            // An open remote-control form is closed before any dialog opens. The IsDisposed check
            // keeps Close from being called on a form that has already been torn down.
            if(frmRmtCtrl != null && !frmRmtCtrl.IsDisposed) frmRmtCtrl.Close();
            // intCameraSettings is set to the clicked row even when the column tests below do
            // nothing.
            intCameraSettings = e.RowIndex;

            if (e.ColumnIndex == 1)
            {
                //Pageに追加する処理
                if (dgvCameraSettings[2, e.RowIndex].Value == null) return;
                // This point is reached only when column 2 of the row has a value. Column 2 is the
                // cell the ONVIF branch shows in txbIP.
                frmAddToPage frmPage = new frmAddToPage();
                // The preselected set number comes from the row of CurrentCell, not from
                // e.RowIndex.
                frmPage.cmbSetNo = dgvCameraSettings.CurrentCell.RowIndex;
                frmPage.StartPosition = FormStartPosition.CenterParent;
                // If dgvSelectPage has no current cell, the dialog preselects page 0. The channel
                // grid below uses the same fallback.
                if (dgvSelectPage.CurrentCell == null)
                {
                    frmPage.cmbSetNoPage = 0;
                }
                else
                {
                    frmPage.cmbSetNoPage = dgvSelectPage.CurrentCell.RowIndex;
                }
                if (dgvAddCamera.CurrentCell == null)
                {
                    frmPage.cmbSetNoCh = 0;
                }
                else
                {
                    frmPage.cmbSetNoCh = dgvAddCamera.CurrentCell.RowIndex;
                }
                // These are the limits the dialog works within: pageCameraMaxValue as the channel
                // count, pageMaxValue as the page count and addCameraMaxValue as the camera
                // maximum.
                frmPage.intCh = pageCameraMaxValue;
                frmPage.intPage = pageMaxValue;
                frmPage.intCameraMaxValue = addCameraMaxValue;
                // The clicked row is selected before the modal dialog opens.
                dgvCameraSettings.Rows[e.RowIndex].Selected = true;
                // The dialog's result is not checked, so the resize below runs whether the user
                // confirms or cancels.
                frmPage.ShowDialog(this);
                // Through Invoke on the form's own thread, dgvAddCamera's columns are fitted to
                // their contents once the dialog has closed.
                this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
            }
            else if (e.ColumnIndex == 0)
            {
                //Onvifカメラ検索処理
                frmOnvif frmOnvif = new frmOnvif();
                frmOnvif.StartPosition = FormStartPosition.CenterParent;
                // varVersionCheck starts at 1.0. If txbVersion is empty, varVersionCheckN09
                // becomes 1, and the grid's column count (21 or 22) then picks the layout instead
                // of the version number.
                double varVersionCheck = 1.0;
                int varVersionCheckN09 = 0;//ver 1.0.9.1(1.0.11.0)以前のバージョンはOnvifURLの項目がないから・・・
                // double.Parse turns text like "1.21" into 1.21. It throws on text that is not a
                // single number.
                if (txbVersion.Text.Length > 0) varVersionCheck = double.Parse(txbVersion.Text); else varVersionCheckN09 = 1;
                // For one specific proto_name, the version is forced to 2.05 whatever txbVersion
                // holds. That picks the newer column layout and the split MULTI transport entries.
                // As a double, 2.05f is about 2.0499999523, which still passes the >= 2.0f and >=
                // 2.02f tests.
                if (proto_name == "ICV-400-H1") varVersionCheck = 2.05f;//ICV-400-H1 C0.1
                frmOnvif.proto_name = proto_name;
                frmOnvif.fwversion = varVersionCheck;
                frmOnvif.icvsetenabled = icvSet.Enabled;
                // If column 2 is empty, the method returns here. The dialog has been created and
                // partly set up but is never shown.
                if (dgvCameraSettings[2, e.RowIndex].Value == null) return;
                frmOnvif.cmbSetNo = e.RowIndex;
                frmOnvif.cmbCameraNo.Enabled = true;
                // Entries in listNamePosition are comma-separated, so "120,40" gives xpos 120 and
                // ypos 40. With fewer than two parts the dialog keeps its own position values.
                // Convert.ToInt16 throws on text that is not a number or lies outside
                // -32768..32767.
                if (listNamePosition[e.RowIndex].Split(',').Count() >= 2) {
                    frmOnvif.xpos = Convert.ToInt16(listNamePosition[e.RowIndex].Split(',')[0]);
                    frmOnvif.ypos = Convert.ToInt16(listNamePosition[e.RowIndex].Split(',')[1]);
                }
                // Element 2 of listViewSettings1 is passed on as the dialog's font size.
                frmOnvif.fontSize = listViewSettings1[2];
                frmOnvif.checkbol = bolchekArray;
                frmOnvif.txbIP.Text = dgvCameraSettings[2, e.RowIndex].Value.ToString();
                // Old layout: a version below 1.21, or no version and 21 columns; the ONVIF URI is
                // in column 20. New layout: 1.21 or above, or 22 columns; latency sits at column
                // 17, which moves user and password to 18 and 19 and the URI to 21. If neither
                // case matches, the URI fields are left unset.
                if ((varVersionCheckN09 == 0 && varVersionCheck < 1.21) || (varVersionCheckN09 == 1 && dgvCameraSettings.Columns.Count == 21))
                {
                    frmOnvif.deviceUrl = Convert.ToString(dgvCameraSettings[20, e.RowIndex].Value);
                    frmOnvif.txbonvifuri.Text = Convert.ToString(dgvCameraSettings[20, e.RowIndex].Value);
                }
                else if ((varVersionCheckN09 == 0 && varVersionCheck >= 1.21) || (varVersionCheckN09 == 1 && dgvCameraSettings.Columns.Count == 22))
                {
                    frmOnvif.deviceUrl = Convert.ToString(dgvCameraSettings[21, e.RowIndex].Value);
                    frmOnvif.txbonvifuri.Text = Convert.ToString(dgvCameraSettings[21, e.RowIndex].Value);
                }
                frmOnvif.txbFact.Text = Convert.ToString(dgvCameraSettings[3, e.RowIndex].Value);
                frmOnvif.txbModel.Text = Convert.ToString(dgvCameraSettings[4, e.RowIndex].Value);
                frmOnvif.txbTitle.Text = Convert.ToString(dgvCameraSettings[5, e.RowIndex].Value);

                // Each resolution combo gets the row's stored value as an item and selects index
                // 0. The count check is true after the Add, so that stored value is what appears.
                frmOnvif.cmbSetResMulti.Items.Add(Convert.ToString(dgvCameraSettings[8, e.RowIndex].Value));
                if (frmOnvif.cmbSetResMulti.Items.Count != 0) frmOnvif.cmbSetResMulti.SelectedIndex = 0;
                frmOnvif.cmbSetResOne.Items.Add(Convert.ToString(dgvCameraSettings[9, e.RowIndex].Value));
                if (frmOnvif.cmbSetResOne.Items.Count != 0) frmOnvif.cmbSetResOne.SelectedIndex = 0;

                // The mode is read from arrayCameraSettings column 5 of the current row, not from
                // grid column 7. If it equals "自動", the codec combos are fixed to the stored
                // values and disabled. Otherwise they offer H264 and H265 and try to select the
                // stored value.
                if (arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] == "自動")
                {
                    frmOnvif.cmbSetCodecMulti.Items.Add(Convert.ToString(dgvCameraSettings[12, e.RowIndex].Value));
                    if (frmOnvif.cmbSetCodecMulti.Items.Count != 0) frmOnvif.cmbSetCodecMulti.SelectedIndex = 0;
                    frmOnvif.cmbSetCodecMulti.Enabled = false;
                    frmOnvif.cmbSetCodecOne.Items.Add(Convert.ToString(dgvCameraSettings[13, e.RowIndex].Value));
                    if (frmOnvif.cmbSetCodecOne.Items.Count != 0) frmOnvif.cmbSetCodecOne.SelectedIndex = 0;
                    frmOnvif.cmbSetCodecOne.Enabled = false;
                }
                else
                {
                    frmOnvif.cmbSetCodecMulti.Items.Add("H264");
                    frmOnvif.cmbSetCodecMulti.Items.Add("H265");
                    frmOnvif.cmbSetCodecMulti.SelectedItem = Convert.ToString(dgvCameraSettings[12, e.RowIndex].Value);
                    frmOnvif.cmbSetCodecMulti.Enabled = true;
                    frmOnvif.cmbSetCodecOne.Items.Add("H264");
                    frmOnvif.cmbSetCodecOne.Items.Add("H265");
                    frmOnvif.cmbSetCodecOne.SelectedItem = Convert.ToString(dgvCameraSettings[13, e.RowIndex].Value);
                    frmOnvif.cmbSetCodecOne.Enabled = true;
                }
                // Column 14 fills both the PTZ combo's text and ptzfactname.
                frmOnvif.cmbPtzmlist.Text = Convert.ToString(dgvCameraSettings[14, e.RowIndex].Value);
                frmOnvif.ptzfactname = Convert.ToString(dgvCameraSettings[14, e.RowIndex].Value);
                frmOnvif.numShosoku.Text = Convert.ToString(dgvCameraSettings[15, e.RowIndex].Value);
                frmOnvif.numKasokudo.Text = Convert.ToString(dgvCameraSettings[16, e.RowIndex].Value);
                if ((varVersionCheckN09 == 0 && varVersionCheck < 1.21) || (varVersionCheckN09 == 1 && dgvCameraSettings.Columns.Count == 21))
                {
                    frmOnvif.txbUSER.Text = Convert.ToString(dgvCameraSettings[17, e.RowIndex].Value);
                    frmOnvif.txbPASS.Text = Convert.ToString(dgvCameraSettings[18, e.RowIndex].Value);
                }
                else if ((varVersionCheckN09 == 0 && varVersionCheck >= 1.21) || (varVersionCheckN09 == 1 && dgvCameraSettings.Columns.Count == 22))
                {
                    frmOnvif.numLatency.Text = Convert.ToString(dgvCameraSettings[17, e.RowIndex].Value);
                    frmOnvif.txbUSER.Text = Convert.ToString(dgvCameraSettings[18, e.RowIndex].Value);
                    frmOnvif.txbPASS.Text = Convert.ToString(dgvCameraSettings[19, e.RowIndex].Value);
                }

                frmOnvif.txbMultiRtsp.Text = Convert.ToString(dgvCameraSettings[10, e.RowIndex].Value);
                frmOnvif.txbOneRtsp.Text = Convert.ToString(dgvCameraSettings[11, e.RowIndex].Value);
                // A value of "手動" in grid column 7 sets bolCheckBoxManual. Column 6 maps the
                // transport text to cmbTCPUDPNo: "UDP" gives 0, "TCP" gives 1, and the MULTI forms
                // give 2 or 3, as set in the version branch below.
                if (Convert.ToString(dgvCameraSettings[7, e.RowIndex].Value) == "手動") frmOnvif.bolCheckBoxManual = true;
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "UDP") frmOnvif.cmbTCPUDPNo = 0;
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "TCP") frmOnvif.cmbTCPUDPNo = 1;
                // Below 2.0, the transport list is meant to hold a single "MULTI" entry. From 2.0
                // on, it holds "MULTI (RTSP接続)" and "MULTI (UDP接続)" instead. The removals are
                // guarded by IndexOf, so absent entries are not touched.
                if (varVersionCheck < 2.0f)
                {
                    if (!(frmOnvif.cmbTCPUDP.Items.IndexOf("MULTI (RTSP接続)") == -1)) frmOnvif.cmbTCPUDP.Items.Remove("MULTI (RTSP接続)");
                    if (!(frmOnvif.cmbTCPUDP.Items.IndexOf("MULTI (UDP接続)") == -1)) frmOnvif.cmbTCPUDP.Items.Remove("MULTI (UDP接続)");
                    if (frmOnvif.cmbTCPUDP.Items.IndexOf("MULTI)") == -1) frmOnvif.cmbTCPUDP.Items.Add("MULTI");
                    if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "MULTI") frmOnvif.cmbTCPUDPNo = 2;
                }
                else
                {
                    if (!(frmOnvif.cmbTCPUDP.Items.IndexOf("MULTI") == -1)) frmOnvif.cmbTCPUDP.Items.Remove("MULTI");

                    if (frmOnvif.cmbTCPUDP.Items.IndexOf("MULTI (RTSP接続)") == -1) frmOnvif.cmbTCPUDP.Items.Add("MULTI (RTSP接続)");
                    if (frmOnvif.cmbTCPUDP.Items.IndexOf("MULTI (UDP接続)") == -1) frmOnvif.cmbTCPUDP.Items.Add("MULTI (UDP接続)");
                    if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "MULTI (RTSP接続)") frmOnvif.cmbTCPUDPNo = 2;
                    if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "MULTI (UDP接続)") frmOnvif.cmbTCPUDPNo = 3;

                }
                // Arrays are reference types, so the dialog gets the same settings array this form
                // uses, not a copy. The OK branch later reads columns 20 and 21 back through that
                // field.
                frmOnvif.arrayCameraSettingsMain = arrayCameraSettings;
                frmOnvif.subnetmask = Array.ConvertAll(listNetWorkSettings[2].Split('.'), int.Parse);
                // Values are written back only on OK. Any other result goes straight to the resize
                // calls.
                if (frmOnvif.ShowDialog(this) == DialogResult.OK)
                {
                    // For array indexes 0 to 14, the grid column is the array index plus 2: IP is
                    // at 0 against grid 2, and mode is at 5 against grid 7. Latency 15, user 16,
                    // password 17 and URI 19 keep that +2 offset only in the 22-column layout.
                    // Index 18 is not written. The row used is CurrentCell.RowIndex.
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 0] = frmOnvif.txbIP.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 1] = frmOnvif.txbFact.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 2] = frmOnvif.txbModel.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 3] = frmOnvif.txbTitle.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 4] = frmOnvif.cmbTCPUDP.Text;
                    if (frmOnvif.chkManual.Checked)
                    {
                        arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] = "手動";
                    }
                    else
                    {
                        arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] = "自動";
                    }
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 6] = frmOnvif.cmbSetResMulti.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 7] = frmOnvif.cmbSetResOne.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 8] = frmOnvif.txbMultiRtsp.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 9] = frmOnvif.txbOneRtsp.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 10] = frmOnvif.cmbSetCodecMulti.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 11] = frmOnvif.cmbSetCodecOne.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 12] = frmOnvif.cmbPtzmlist.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 13] = frmOnvif.numShosoku.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 14] = frmOnvif.numKasokudo.Text;
                    // Latency is stored only when the version is 1.21 or above. With an empty
                    // version field, varVersionCheck stays 1.0, so this is skipped even for a
                    // 22-column grid.
                    if (varVersionCheck >= 1.21) arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 15] = frmOnvif.numLatency.Text;//バージョンが1.21以上なら・・・
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 16] = frmOnvif.txbUSER.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 17] = frmOnvif.txbPASS.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 19] = frmOnvif.txbonvifuri.Text;
                    // When the version is exactly 1.32 or at least 2.02, columns 20 and 21 are
                    // taken from the dialog's array only if they are non-empty. An empty string
                    // leaves the stored value in place.
                    if ((varVersionCheck == 1.32 || varVersionCheck >= 2.02f))
                    {
                        if (frmOnvif.arrayCameraSettingsMain[dgvCameraSettings.CurrentCell.RowIndex, 20].Length > 0) arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 20] = frmOnvif.arrayCameraSettingsMain[dgvCameraSettings.CurrentCell.RowIndex, 20];//cmbKObantaimujunsa
                        if (frmOnvif.arrayCameraSettingsMain[dgvCameraSettings.CurrentCell.RowIndex, 21].Length > 0) arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 21] = frmOnvif.arrayCameraSettingsMain[dgvCameraSettings.CurrentCell.RowIndex, 21];
                    }

                    // The accepted values are mirrored into the grid row at the shifted columns.
                    // The mode cell gets "手動" or "自動" from the checkbox, just as the array did.
                    dgvCameraSettings[2, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbIP.Text;
                    dgvCameraSettings[3, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbFact.Text;
                    dgvCameraSettings[4, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbModel.Text;
                    dgvCameraSettings[5, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbTitle.Text;
                    dgvCameraSettings[6, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.cmbTCPUDP.Text;
                    if (frmOnvif.chkManual.Checked)
                    {
                        dgvCameraSettings[7, dgvCameraSettings.CurrentCell.RowIndex].Value = "手動";
                    }
                    else
                    {
                        dgvCameraSettings[7, dgvCameraSettings.CurrentCell.RowIndex].Value = "自動";
                    }
                    dgvCameraSettings[8, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.cmbSetResMulti.Text;
                    dgvCameraSettings[9, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.cmbSetResOne.Text;
                    dgvCameraSettings[10, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbMultiRtsp.Text;
                    dgvCameraSettings[11, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbOneRtsp.Text;
                    dgvCameraSettings[12, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.cmbSetCodecMulti.Text;
                    dgvCameraSettings[13, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.cmbSetCodecOne.Text;
                    dgvCameraSettings[14, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.cmbPtzmlist.Text;
                    dgvCameraSettings[15, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.numShosoku.Text;
                    dgvCameraSettings[16, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.numKasokudo.Text;
                    // Reading used an else-if, but this write uses a plain else. Any case that
                    // does not meet the old-layout test therefore gets the 22-column positions.
                    if ((varVersionCheckN09 == 0 && varVersionCheck < 1.21) || (varVersionCheckN09 == 1 && dgvCameraSettings.Columns.Count == 21))
                    {
                        dgvCameraSettings[17, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbUSER.Text;
                        dgvCameraSettings[18, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbPASS.Text;
                        dgvCameraSettings[20, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbonvifuri.Text;
                    }
                    else
                    {
                        dgvCameraSettings[17, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.numLatency.Text;
                        dgvCameraSettings[18, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbUSER.Text;
                        dgvCameraSettings[19, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbPASS.Text;
                        dgvCameraSettings[21, dgvCameraSettings.CurrentCell.RowIndex].Value = frmOnvif.txbonvifuri.Text;

                    }
                    // addCameraReflesh runs only after both the array and the grid row hold the
                    // new values.
                    addCameraReflesh(dgvCameraSettings.CurrentCell.RowIndex);
                }
                // Both grids are resized whether or not the dialog returned OK.
                this.Invoke(new Action(() => dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
                this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
            }

        }

        public void dgvAddCamera_Add(int intPageNo)
        {
        }

        /// <summary>
        /// A click in column 0 opens the ONVIF dialog in discovery mode, and the target camera is
        /// chosen inside the dialog, not by the clicked row. Clicks on the header row return at
        /// once. A column index of -1 simply fails the column test.
        /// </summary>
        private void dgvCameraList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //入力チェック用
            if (e.RowIndex == -1) return;

            if (e.ColumnIndex == 0)
            {
                frmOnvif frmOnvif = new frmOnvif();
                frmOnvif.StartPosition = FormStartPosition.CenterParent;
                // These flags turn on auto-get and discovery in the dialog. They also preselect
                // transport index 1, which the settings-grid handler maps to "TCP".
                frmOnvif.bolOnvifAutoGet = true;
                frmOnvif.cmbTCPUDPNo = 1;
                frmOnvif.checkbol = bolchekArray;
                frmOnvif.arrayCameraSettingsMain = arrayCameraSettings;
                frmOnvif.bolDgvOnvifDicover = true;
                // If the settings grid has no current cell, the dialog preselects set 0.
                if (dgvCameraSettings.CurrentCell == null)
                {
                    frmOnvif.cmbSetNo = 0;
                }
                else
                {
                    frmOnvif.cmbSetNo = dgvCameraSettings.CurrentCell.RowIndex;
                }

                // On OK, the settings grid's current cell and selected row move to the row at the
                // SelectedIndex of cmbCameraNo.
                if (frmOnvif.ShowDialog(this) == DialogResult.OK)
                {
                    //カレントセルを最新の選択されたカメラに戻す
                    dgvCameraSettings.CurrentCell = dgvCameraSettings[0, frmOnvif.cmbCameraNo.SelectedIndex];
                    dgvCameraSettings.Rows[frmOnvif.cmbCameraNo.SelectedIndex].Selected = true;

                    // The array row comes from the combo's text read as a 1-based number, so "3"
                    // gives row 2. The selection above uses SelectedIndex instead. int.Parse
                    // throws on text that is not a number.
                    int checkCameraNo = int.Parse(frmOnvif.cmbCameraNo.Text) - 1;

                    arrayCameraSettings[checkCameraNo, 0] = frmOnvif.txbIP.Text;
                    arrayCameraSettings[checkCameraNo, 1] = frmOnvif.txbFact.Text;
                    arrayCameraSettings[checkCameraNo, 2] = frmOnvif.txbModel.Text;
                    arrayCameraSettings[checkCameraNo, 3] = frmOnvif.txbTitle.Text;
                    arrayCameraSettings[checkCameraNo, 4] = frmOnvif.cmbTCPUDP.Text;
                    if (frmOnvif.chkManual.Checked)
                    {
                        arrayCameraSettings[checkCameraNo, 5] = "手動";
                    }
                    else
                    {
                        arrayCameraSettings[checkCameraNo, 5] = "自動";
                    }
                    arrayCameraSettings[checkCameraNo, 6] = frmOnvif.cmbSetResMulti.Text;
                    arrayCameraSettings[checkCameraNo, 7] = frmOnvif.cmbSetResOne.Text;
                    arrayCameraSettings[checkCameraNo, 8] = frmOnvif.txbMultiRtsp.Text;
                    arrayCameraSettings[checkCameraNo, 9] = frmOnvif.txbOneRtsp.Text;
                    arrayCameraSettings[checkCameraNo, 10] = frmOnvif.cmbSetCodecMulti.Text;
                    arrayCameraSettings[checkCameraNo, 11] = frmOnvif.cmbSetCodecOne.Text;
                    arrayCameraSettings[checkCameraNo, 12] = frmOnvif.cmbPtzmlist.Text;
                    arrayCameraSettings[checkCameraNo, 13] = frmOnvif.numShosoku.Text;
                    arrayCameraSettings[checkCameraNo, 14] = frmOnvif.numKasokudo.Text;
                    // Here latency is always stored. The grid below is written in the 22-column
                    // positions (user 18, password 19, URI 21), without the version checks used in
                    // the settings-grid handler.
                    arrayCameraSettings[checkCameraNo, 15] = frmOnvif.numLatency.Text;
                    arrayCameraSettings[checkCameraNo, 16] = frmOnvif.txbUSER.Text;
                    arrayCameraSettings[checkCameraNo, 17] = frmOnvif.txbPASS.Text;
                    arrayCameraSettings[checkCameraNo, 19] = frmOnvif.txbonvifuri.Text;

                    dgvCameraSettings[2, checkCameraNo].Value = frmOnvif.txbIP.Text;
                    dgvCameraSettings[3, checkCameraNo].Value = frmOnvif.txbFact.Text;
                    dgvCameraSettings[4, checkCameraNo].Value = frmOnvif.txbModel.Text;
                    dgvCameraSettings[5, checkCameraNo].Value = frmOnvif.txbTitle.Text;
                    dgvCameraSettings[6, checkCameraNo].Value = frmOnvif.cmbTCPUDP.Text;
                    if (frmOnvif.chkManual.Checked)
                    {
                        dgvCameraSettings[7, checkCameraNo].Value = "手動";
                    }
                    else
                    {
                        dgvCameraSettings[7, checkCameraNo].Value = "自動";
                    }
                    dgvCameraSettings[8, checkCameraNo].Value = frmOnvif.cmbSetResMulti.Text;
                    dgvCameraSettings[9, checkCameraNo].Value = frmOnvif.cmbSetResOne.Text;
                    dgvCameraSettings[10, checkCameraNo].Value = frmOnvif.txbMultiRtsp.Text;
                    dgvCameraSettings[11, checkCameraNo].Value = frmOnvif.txbOneRtsp.Text;
                    dgvCameraSettings[12, checkCameraNo].Value = frmOnvif.cmbSetCodecMulti.Text;
                    dgvCameraSettings[13, checkCameraNo].Value = frmOnvif.cmbSetCodecOne.Text;
                    dgvCameraSettings[14, checkCameraNo].Value = frmOnvif.cmbPtzmlist.Text;
                    dgvCameraSettings[15, checkCameraNo].Value = frmOnvif.numShosoku.Text;
                    dgvCameraSettings[16, checkCameraNo].Value = frmOnvif.numKasokudo.Text;
                    dgvCameraSettings[17, checkCameraNo].Value = frmOnvif.numLatency.Text;
                    dgvCameraSettings[18, checkCameraNo].Value = frmOnvif.txbUSER.Text;
                    dgvCameraSettings[19, checkCameraNo].Value = frmOnvif.txbPASS.Text;
                    dgvCameraSettings[21, checkCameraNo].Value = frmOnvif.txbonvifuri.Text;

                    // The dependent view is refreshed for checkCameraNo once its array row and
                    // grid row are both updated.
                    addCameraReflesh(checkCameraNo);
                }
                this.Invoke(new Action(() => dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
                this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
            }
        }

        /// <summary>
        /// Serializes sc with BinaryFormatter into FilePath, encrypted with AES at a 128-bit key
        /// and block size in CBC mode with PKCS7 padding. FileMode.Create overwrites any existing
        /// file. The same sc reference is returned unchanged.
        /// </summary>
        public Settings FileEncrypt(string FilePath, string Password, Settings sc)
        {
            using (FileStream fileSteam = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            using (AesManaged rijndaelManaged = new AesManaged())
            {
                rijndaelManaged.BlockSize = 128;
                rijndaelManaged.KeySize = 128;
                rijndaelManaged.Mode = CipherMode.CBC;
                rijndaelManaged.Padding = PaddingMode.PKCS7;

                //パスワードから共有キーと初期化ベクターを作成
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(Password, 16);
                                                                        
                // Rfc2898DeriveBytes(Password, 16) makes a random 16-byte salt, and the array
                // allocated here is replaced by it. The 16-byte key is the first PBKDF2 output,
                // using the class defaults of HMAC-SHA1 and 1000 iterations.
                byte[] salt = new byte[16];
                salt = deriveBytes.Salt;
                byte[] key = deriveBytes.GetBytes(16);

                rijndaelManaged.Key = key;
                // Each file gets its own random IV. It is stored in the clear so FileDecrypt can
                // set it before decrypting.
                rijndaelManaged.GenerateIV();

                ICryptoTransform encryptor = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);

                // The salt and IV are written straight to fileSteam, not through cryptoStream, so
                // they stay unencrypted. They must be written before anything is serialized, since
                // both streams share one file position. Disposing the CryptoStream flushes the
                // final padded block and closes the file.
                using (CryptoStream cryptoStream = new CryptoStream(fileSteam, encryptor, CryptoStreamMode.Write))
                {
                    //先頭にソルトの16バイトとIVの16バイトを付加する
                    fileSteam.Write(salt, 0, 16);
                    fileSteam.Write(rijndaelManaged.IV, 0, 16);
                    BinaryFormatter f = new BinaryFormatter();
                    f.Serialize(cryptoStream, sc);
                }
            }
            return sc;
        }

        /// <summary>
        /// Reverses FileEncrypt: it reads the 16 salt bytes and 16 IV bytes, derives the same key
        /// and deserializes a Settings. Any exception during decryption or deserialization, such as
        /// a wrong password or a padding error, returns a new default Settings, and the passed sc
        /// is dropped. Errors from opening the file are raised, because the FileStream is created
        /// outside the try.
        /// </summary>
        public Settings FileDecrypt(string FilePath, string Password, Settings sc)
        {
            using (FileStream fileSteam = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            using (AesManaged rijndaelManaged = new AesManaged())
            {
                rijndaelManaged.BlockSize = 128;
                rijndaelManaged.KeySize = 128;
                rijndaelManaged.Mode = CipherMode.CBC;
                rijndaelManaged.Padding = PaddingMode.PKCS7;

                //ソルト16バイトを読む
                byte[] salt = new byte[16];
                fileSteam.Read(salt, 0, 16);

                //初期化ベクター16バイトを読む
                byte[] IV = new byte[16];
                fileSteam.Read(IV, 0, 16);

                rijndaelManaged.IV = IV;

                //パスワードから共有キーを作成
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(Password, salt);
                // The same password and stored salt give the same 16-byte key FileEncrypt derived.
                // With a different password the key differs, and the failure is caught below.
                byte[] key = deriveBytes.GetBytes(16);
                rijndaelManaged.Key = key;

                ICryptoTransform decryptor = rijndaelManaged.CreateDecryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                try
                {
                    using (CryptoStream cryptoStream = new CryptoStream(fileSteam, decryptor, CryptoStreamMode.Read))
                    {
                        BinaryFormatter f = new BinaryFormatter();
                        // SettingsBinder, as the formatter's Binder, decides which types the names
                        // in the stream are bound to.
                        f.Binder = new SettingsBinder();
                        sc = (Settings)f.Deserialize(cryptoStream);
                    }
                }
                catch (Exception)
                {
                    // On any failure, sc is replaced by a freshly built Settings, so this method
                    // returns an object whether or not decryption succeeded.
                    sc = null;
                    sc = new Settings();
                }
            }
            return sc;
        }

    }
}   
