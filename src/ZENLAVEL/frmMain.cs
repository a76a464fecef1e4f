/*
 * Keeps three copies of each camera's settings in step: the rows of dgvCameraSettings, the
 * arrayCameraSettings table, and the per-page slots in ol. It also saves and loads a Settings
 * object as an AES-encrypted file. Clicking column 0 of a camera row opens frmOnvif. On OK, the
 * results go into arrayCameraSettings and the grid, and then addCameraReflesh copies the new
 * values into every ol slot that holds that channel number and rebuilds the row's page list in
 * column 17. Column 1 opens frmAddToPage, and addCamera writes one camera into the single slot
 * chosen by pageNo and chIndex. FileEncrypt writes a salt, an IV and then the encrypted
 * BinaryFormatter output, and FileDecrypt reads them back in the same order.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using ONVIF_GETSET;
using PTZcontrol;
using OpenRTSP;
using System.ServiceModel.Discovery;
using DataGridViewPlus;

namespace ZENLAVEL
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Swallows Enter and Escape so they do not reach the default key handling.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage-return (Enter) character and 27 is Escape.
            if (e.KeyChar == 13 || e.KeyChar == 27)
            {
                e.Handled = true;
            }
        }
        private void Form1_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }
        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {

        }
        private void dgvCameraSettings_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {

           
        }

        /// <summary>
        /// Hides the form while it is minimized by setting its opacity to zero, and shows it again
        /// in every other window state.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.Opacity = 0;
            else if (this.WindowState != FormWindowState.Minimized)
            {
                // Repaints before the opacity goes back to 1, so the form is redrawn before it
                // becomes visible.
                this.Refresh();
                this.Opacity = 1;
            }
        }

        public void readAddCamera(List<string[]> page)
        {
  
        }
        /// <summary>
        /// Runs addCameraReflesh for grid rows 0 to pages-1, so pages must not exceed the row count
        /// of dgvCameraSettings.
        /// </summary>
        private void addrows (int pages)
        {
            for (int i = 0; i < pages; i++)
            {
                addCameraReflesh(i);
            }
        }
        /// <summary>
        /// Pushes the current values of one camera row into every ol slot that already holds that
        /// row's channel number, then redraws the page view and rebuilds the row's page list in
        /// column 17. Null cells are read through Convert.ToString, so they become empty strings.
        /// </summary>
        public void addCameraReflesh(int rowIndex)
        {
            string cameraip = Convert.ToString(dgvCameraSettings[2, rowIndex].Value);
            // The channel number is the 1-based row index padded to three digits, so row 4 gives
            // "005". Slots in ol are matched by this text.
            string chNo = (rowIndex + 1).ToString("000");
            string cameraFactory = Convert.ToString(dgvCameraSettings[3, rowIndex].Value);
            string cameraModel = Convert.ToString(dgvCameraSettings[4, rowIndex].Value);
            string cameraTitle = Convert.ToString(dgvCameraSettings[5, rowIndex].Value);
            string resolutionMulti = Convert.ToString(dgvCameraSettings[8, rowIndex].Value);
            string resolutionOne = Convert.ToString(dgvCameraSettings[9, rowIndex].Value);
            string cameraptzname = Convert.ToString(dgvCameraSettings[12, rowIndex].Value);
            string speed = Convert.ToString(dgvCameraSettings[13, rowIndex].Value);
            string roadSpeed = Convert.ToString(dgvCameraSettings[14, rowIndex].Value);

            dgvCameraSettings[17, rowIndex].Value = "" ;//ページにセットされてないチャンネルの空白用のセルチェンジ

            // Scans every page below oz and every channel row of dgvAddCamera. A row with no IP in
            // column 2 changes nothing.
            for (int page = 0; page < oz; page++)
            {
                for (int Ch = 0; Ch < dgvAddCamera.Rows.Count; Ch++)
                {
                    if(dgvCameraSettings[2, rowIndex].Value != null)
                    {
                        // Only slots whose field 0 already equals this channel number are
                        // rewritten, so a camera that is not placed on any page stays out of ol.
                        if (ol[page, 0, Ch] == (rowIndex + 1).ToString("000"))
                        {
                            ol[page, 0, Ch] = chNo;
                            ol[page, 1, Ch] = cameraip;
                            ol[page, 2, Ch] = cameraFactory;
                            ol[page, 3, Ch] = cameraModel;
                            ol[page, 4, Ch] = cameraTitle;
                            ol[page, 5, Ch] = resolutionMulti;
                            ol[page, 6, Ch] = resolutionOne;
                            ol[page, 7, Ch] = cameraptzname;
                            ol[page, 8, Ch] = speed;
                            ol[page, 9, Ch] = roadSpeed;
                        }
                    }
                }
            }

            // Redraws the channel view for the selected page, or for page 0 when no page cell is
            // selected, so the display shows the updated ol values.
            if (dgvSelectPage.CurrentCell == null)
                dgvAddCamera_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
            else
                dgvAddCamera_CellClick(new object(), new DataGridViewCellEventArgs(0, dgvSelectPage.CurrentCell.RowIndex));

            //追加用
            HashSet<string> hs = new HashSet<string>();
            // Builds the text for column 17 from the pages on which this camera appears.
            string pageText = "";
            dgvCameraSettings[17, rowIndex].Value ="";
            for (int page = 0; page < oz; page++)
            {
                for (int Ch = 0; Ch < dgvAddCamera.Rows.Count; Ch++)
                {
                    if (dgvCameraSettings[2, rowIndex].Value != null)
                    {
                        // A slot counts only when both the channel number and the IP match. The
                        // first loop has just copied the IP into every slot it rewrote, so those
                        // slots always pass.
                        if (ol[page, 0, Ch] == (rowIndex + 1).ToString("000")&& ol[page, 1,Ch] == dgvCameraSettings[2, rowIndex].Value.ToString())
                        {
                            // The HashSet keeps each page once, so a camera placed twice on page 2
                            // and once on page 3 yields the entries "P2 " and "P3 ".
                            hs.Add("P" + (page + 1).ToString()+" ");
                        }
                    }
                }
            }
            foreach(string s in hs )
            {
                pageText += s;
            }
            // An empty string here means the camera is not placed on any page.
            dgvCameraSettings[17, rowIndex].Value = pageText;
        }
        /// <summary>
        /// Places the camera of grid row rowIndex into slot chIndex of page pageNo in ol. It
        /// refuses with an error box when that row has no IP.
        /// </summary>
        public void addCamera()
        {
            // The error text names the 3-digit channel number that has no registered camera.
            if (dgvCameraSettings[2, rowIndex].Value == null)
            {
                CenterMessageBox.Show(this, "[" + (rowIndex + 1).ToString("000") + "]にはカメラが登録されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
             
            // Columns 2, 3, 4, 13 and 14 are read with ToString, so they must hold values at this
            // point. The other columns go through Convert.ToString, which turns null into an empty
            // string.
            string cameraip = dgvCameraSettings[2, rowIndex].Value.ToString();
            string chNo = (rowIndex + 1).ToString("000");
            string cameraFactory = dgvCameraSettings[3, rowIndex].Value.ToString();
            string cameraModel = dgvCameraSettings[4, rowIndex].Value.ToString();
            string cameraTitle = Convert.ToString(dgvCameraSettings[5, rowIndex].Value);
            string resolutionMulti = Convert.ToString(dgvCameraSettings[8, rowIndex].Value);
            string resolutionOne = Convert.ToString(dgvCameraSettings[9, rowIndex].Value);
            string cameraptzname = Convert.ToString(dgvCameraSettings[12, rowIndex].Value);
            string speed = dgvCameraSettings[13, rowIndex].Value.ToString();
            string roadSpeed = dgvCameraSettings[14, rowIndex].Value.ToString();

            // Overwrites whatever the target slot held before. Field order 0 to 9 matches the
            // order used in addCameraReflesh.
            ol[this.pageNo, 0, chIndex] = chNo;
            ol[this.pageNo, 1, chIndex] = cameraip;
            ol[this.pageNo, 2, chIndex] = cameraFactory;
            ol[this.pageNo, 3, chIndex] = cameraModel;
            ol[this.pageNo, 4, chIndex] = cameraTitle;
            ol[this.pageNo, 5, chIndex] = resolutionMulti;
            ol[this.pageNo, 6, chIndex] = resolutionOne;
            ol[this.pageNo, 7, chIndex] = cameraptzname;
            ol[this.pageNo, 8, chIndex] = speed;
            ol[this.pageNo, 9, chIndex] = roadSpeed;

            // Passes pageNo as the row index, so the redrawn channel view is the page that was
            // just changed.
            dgvAddCamera_CellClick(new object(), new DataGridViewCellEventArgs(0, this.pageNo));

            //追加用
            HashSet<string> hs = new HashSet<string>();
            string pageText = "";
            dgvCameraSettings[17, rowIndex].Value = "";
            // Rebuilds column 17 the same way as addCameraReflesh, so the new page number shows up
            // in the page list.
            for (int page = 0; page < oz; page++)
            {
                for (int Ch = 0; Ch < dgvAddCamera.Rows.Count; Ch++)
                {
                    if (dgvCameraSettings[2, rowIndex].Value != null)
                    {
                        if (ol[page, 0, Ch] == (rowIndex + 1).ToString("000") && ol[page, 1, Ch] == dgvCameraSettings[2, rowIndex].Value.ToString())
                        {
                            hs.Add("P" + (page + 1).ToString() + " ");
                        }
                    }
                }
            }
            foreach (string s in hs)
            {
                pageText += s;
            }
            dgvCameraSettings[17, rowIndex].Value = pageText;

        }
        /// <summary>
        /// Handles clicks on the camera grid. Column 1 opens the add-to-page dialog and column 0
        /// opens the ONVIF settings dialog. Both are skipped for rows that have no IP in column 2.
        /// </summary>
        public void dgvCameraSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
            // Clicks on header cells report -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // The clicked row is stored in pb before any column check, so it is updated even for
            // columns with no action.
            pb = e.RowIndex;



            //追加
            if(e.ColumnIndex == 1)
            {
                if (dgvCameraSettings[2, e.RowIndex].Value == null)
                {
                    return;
                }

                // The dialog is seeded with the current camera row, the selected page and the
                // selected channel. When no cell is selected, page and channel default to 0.
                frmAddToPage f6 = new frmAddToPage();

                f6.cmbSetNo = dgvCameraSettings.CurrentCell.RowIndex;
                f6.StartPosition = FormStartPosition.CenterParent;
               
                if (dgvSelectPage.CurrentCell == null)
                        f6.cmbSetNoPage = 0;
                else
                        f6.cmbSetNoPage = dgvSelectPage.CurrentCell.RowIndex;
                               
                
                if( dgvAddCamera.CurrentCell == null)
                        f6.cmbSetNoCh = 0;
                else
                        f6.cmbSetNoCh = dgvAddCamera.CurrentCell.RowIndex;

                // The channel count pa, the page count oz and addCameraMaxValue are handed over as
                // they stand.
                f6.intCh = pa;
                f6.intPage = oz;
                f6.intCameraMaxValue = addCameraMaxValue;

               
                dgvCameraSettings.Rows[e.RowIndex].Selected = true;
                

                // Shows the dialog modally, so the font reset below runs only after it closes.
                f6.ShowDialog(this);

                // Called from the UI thread, Invoke runs the delegate synchronously.
                this.Invoke(new Action(dgvCameraSettingsFontReset));
                return;
            }
            //ONVIF値入力
            if (e.ColumnIndex == 0)
            {
                frmOnvif f2 = new frmOnvif();
                f2.StartPosition = FormStartPosition.CenterParent;

               
                // The dialog object is created first, but a row with no IP returns before it is
                // shown.
                if (dgvCameraSettings[2, e.RowIndex].Value == null)
                { 
                    return;
                }

                f2.cmbSetNo = e.RowIndex;

                f2.cmbCameraNo.Enabled = true;
               
                // listNamePosition holds "x,y" text for each row, so "120,45" gives xpos 120 and
                // ypos 45. Convert.ToInt16 throws when a part is not a number in the short range.
                f2.xpos = Convert.ToInt16(listNamePosition[e.RowIndex].Split(',')[0]);
             f2.ypos = Convert.ToInt16(listNamePosition[e.RowIndex].Split(',')[1]);
                f2.fontSize = ot[2];
                f2.checkbol = bolchekArray;
                f2.txbIP.Text = dgvCameraSettings[2, e.RowIndex].Value.ToString();
                f2.deviceUrl = Convert.ToString(dgvCameraSettings[18, e.RowIndex].Value);
                f2.txbonvifuri.Text = Convert.ToString(dgvCameraSettings[18, e.RowIndex].Value);
                f2.txbFact.Text = Convert.ToString(dgvCameraSettings[3, e.RowIndex].Value);
                f2.txbModel.Text = Convert.ToString(dgvCameraSettings[4, e.RowIndex].Value);
                f2.txbTitle.Text = Convert.ToString(dgvCameraSettings[5, e.RowIndex].Value);

                // Each resolution combo gets only the row's current value as its single item, and
                // that item is preselected.
                f2.cmbSetResMulti.Items.Add(Convert.ToString(dgvCameraSettings[8, e.RowIndex].Value));
                if (f2.cmbSetResMulti.Items.Count != 0)
                    f2.cmbSetResMulti.SelectedIndex = 0;

                f2.cmbSetResOne.Items.Add(Convert.ToString(dgvCameraSettings[9, e.RowIndex].Value));
                if (f2.cmbSetResOne.Items.Count != 0)
                    f2.cmbSetResOne.SelectedIndex = 0;

               

                
                f2.cmbPtzmlist.Text = Convert.ToString(dgvCameraSettings[12, e.RowIndex].Value);
                f2.ptzfactname = Convert.ToString(dgvCameraSettings[12, e.RowIndex].Value);

               

                f2.numShosoku.Text = Convert.ToString(dgvCameraSettings[13, e.RowIndex].Value);
                f2.numKasokudo.Text = Convert.ToString(dgvCameraSettings[14, e.RowIndex].Value);
                f2.txbUSER.Text = Convert.ToString(dgvCameraSettings[15, e.RowIndex].Value);
                f2.txbPASS.Text = Convert.ToString(dgvCameraSettings[16, e.RowIndex].Value);
                f2.txbMultiRtsp.Text = Convert.ToString(dgvCameraSettings[10, e.RowIndex].Value);
                f2.txbOneRtsp.Text = Convert.ToString(dgvCameraSettings[11, e.RowIndex].Value);


                // Only the value "手動" sets the manual flag. Any other text leaves the dialog
                // default.
                if (Convert.ToString(dgvCameraSettings[7, e.RowIndex].Value) == "手動")
                {
                    f2.bolCheckBoxManual = true;
                }
                // Maps the transport text to a combo index: "UDP" gives 0, "TCP" gives 1 and
                // "MULTI" gives 2. Any other value leaves cmbTCPUDPNo unchanged.
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "UDP")
                {
                    f2.cmbTCPUDPNo = 0;
                }
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "TCP")
                {
                    f2.cmbTCPUDPNo = 1;
                }
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == "MULTI")
                {
                    f2.cmbTCPUDPNo = 2;
                }

                // The dialog receives this form's array object, so it works on the same table.
                f2.arrayCameraSettingsMain = this.arrayCameraSettings;

                //戻り値がokの場合
                if (f2.ShowDialog(this) == DialogResult.OK)
                {
                    // The array index is the grid column minus 2 (IP at index 0 for column 2,
                    // ONVIF URI at index 16 for column 18). Index 15 is not written here, and
                    // column 17 holds the page list instead.
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 0] = f2.txbIP.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 1] = f2.txbFact.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 2] = f2.txbModel.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 3] = f2.txbTitle.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 4] = f2.cmbTCPUDP.Text;
                    // Column 7 and array index 5 store "手動" when the checkbox is ticked and "自動"
                    // otherwise.
                    if (f2.chkManual.Checked == true)
                    {
                        arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] = "手動";
                    }
                    else
                    {
                        arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] = "自動";
                    }

                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 6] = f2.cmbSetResMulti.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 7] = f2.cmbSetResOne.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 8] = f2.txbMultiRtsp.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 9] = f2.txbOneRtsp.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 10] = f2.cmbPtzmlist.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 11] = f2.numShosoku.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 12] = f2.numKasokudo.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 13] = f2.txbUSER.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 14] = f2.txbPASS.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 16] = f2.txbonvifuri.Text;

                    // Writes the same values into the visible grid so it matches
                    // arrayCameraSettings.
                    dgvCameraSettings[2, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbIP.Text;
                    dgvCameraSettings[3, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbFact.Text;
                    dgvCameraSettings[4, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbModel.Text;
                    dgvCameraSettings[5, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbTitle.Text;
                    dgvCameraSettings[6, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.cmbTCPUDP.Text;
                    if (f2.chkManual.Checked == true)
                    {
                        dgvCameraSettings[7, dgvCameraSettings.CurrentCell.RowIndex].Value = "手動";
                    }
                    else
                    {
                        dgvCameraSettings[7, dgvCameraSettings.CurrentCell.RowIndex].Value = "自動";
                    }

                    dgvCameraSettings[8, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.cmbSetResMulti.Text;
                    dgvCameraSettings[9, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.cmbSetResOne.Text;
                    dgvCameraSettings[10, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbMultiRtsp.Text;
                    dgvCameraSettings[11, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbOneRtsp.Text;
                    dgvCameraSettings[12, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.cmbPtzmlist.Text;
                    dgvCameraSettings[13, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.numShosoku.Text;
                    dgvCameraSettings[14, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.numKasokudo.Text;
                    dgvCameraSettings[15, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbUSER.Text;
                    dgvCameraSettings[16, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbPASS.Text;
                    dgvCameraSettings[18, dgvCameraSettings.CurrentCell.RowIndex].Value = f2.txbonvifuri.Text;

                    // Copies the edited values into every ol slot of this channel and refreshes
                    // the page list. Without this call the page views would keep the old IP and
                    // settings.
                    addCameraReflesh(dgvCameraSettings.CurrentCell.RowIndex);

                }

                // These run whether or not the dialog returned OK.
                this.Invoke(new Action(dgvCameraSettingsFontForceHalfLarge));
                this.Invoke(new Action(dgvCameraSettingsFontUnlock));

                return;
            }

        }

        public void dgvAddCamera_Add(int intPageNo)
        {
          
        }

        /// <summary>
        /// Opens the ONVIF dialog in discovery mode from column 0. Because the user may pick a
        /// different camera in the dialog, the results go to the row chosen there.
        /// </summary>
        private void dgvCameraSettings_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
           
            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                frmOnvif f2 = new frmOnvif();
                f2.StartPosition = FormStartPosition.CenterParent;
                // These flags put the dialog into automatic retrieval and discovery mode instead
                // of editing the fields of a known row.
                f2.bolOnvifAutoGet = true;
                // Index 1 is the position the other handler uses for "TCP".
                f2.cmbTCPUDPNo = 1;
                f2.checkbol = bolchekArray;
                f2.arrayCameraSettingsMain = this.arrayCameraSettings;
                f2.bolDgvOnvifDicover = true;

                
                // Starts the dialog at the current grid row, or at row 0 when there is no current
                // cell.
                if (dgvCameraSettings.CurrentCell == null)
                    f2.cmbSetNo = 0;
                else
                {   
                     f2.cmbSetNo = dgvCameraSettings.CurrentCell.RowIndex;
                }
               
                //戻り値がokの場合
                if (f2.ShowDialog(this) == DialogResult.OK)
                {
                    // Moves the grid's current cell and selection to the camera chosen in the
                    // dialog by its combo index.
                    dgvCameraSettings.CurrentCell = dgvCameraSettings[0, f2.cmbCameraNo.SelectedIndex];
                    dgvCameraSettings.Rows[f2.cmbCameraNo.SelectedIndex].Selected = true;

                    // The combo text is the 1-based channel number, so "007" gives row 6.
                    // int.Parse throws if the text is not numeric, and SelectedIndex and the
                    // parsed text must point at the same row.
                    int cameraNo = int.Parse(f2.cmbCameraNo.Text) - 1;
                    arrayCameraSettings[cameraNo, 0] = f2.txbIP.Text;
                    arrayCameraSettings[cameraNo, 1] = f2.txbFact.Text;
                    arrayCameraSettings[cameraNo, 2] = f2.txbModel.Text;
                    arrayCameraSettings[cameraNo, 3] = f2.txbTitle.Text;
                    arrayCameraSettings[cameraNo, 4] = f2.cmbTCPUDP.Text;
                    if (f2.chkManual.Checked == true)
                    {
                        arrayCameraSettings[cameraNo, 5] = "手動";
                    }
                    else
                    {
                        arrayCameraSettings[cameraNo, 5] = "自動";
                    }
                    arrayCameraSettings[cameraNo, 6] = f2.cmbSetResMulti.Text;
                    arrayCameraSettings[cameraNo, 7] = f2.cmbSetResOne.Text;
                    arrayCameraSettings[cameraNo, 8] = f2.txbMultiRtsp.Text;
                    arrayCameraSettings[cameraNo, 9] = f2.txbOneRtsp.Text;
                    arrayCameraSettings[cameraNo, 10] = f2.cmbPtzmlist.Text;
                    arrayCameraSettings[cameraNo, 11] = f2.numShosoku.Text;
                    arrayCameraSettings[cameraNo, 12] = f2.numKasokudo.Text;
                    arrayCameraSettings[cameraNo, 13] = f2.txbUSER.Text;
                    arrayCameraSettings[cameraNo, 14] = f2.txbPASS.Text;
                    arrayCameraSettings[cameraNo, 16] = f2.txbonvifuri.Text;

                    dgvCameraSettings[2, cameraNo].Value = f2.txbIP.Text;
                    dgvCameraSettings[3, cameraNo].Value = f2.txbFact.Text;
                    dgvCameraSettings[4, cameraNo].Value = f2.txbModel.Text;
                    dgvCameraSettings[5, cameraNo].Value = f2.txbTitle.Text;
                    dgvCameraSettings[6, cameraNo].Value = f2.cmbTCPUDP.Text;
                    if (f2.chkManual.Checked == true)
                    {
                        dgvCameraSettings[7, cameraNo].Value = "手動";
                    }
                    else
                    {
                        dgvCameraSettings[7, cameraNo].Value = "自動";
                    }

                    dgvCameraSettings[8, cameraNo].Value = f2.cmbSetResMulti.Text;
                    dgvCameraSettings[9, cameraNo].Value = f2.cmbSetResOne.Text;
                    dgvCameraSettings[10, cameraNo].Value = f2.txbMultiRtsp.Text;
                    dgvCameraSettings[11, cameraNo].Value = f2.txbOneRtsp.Text;
                    dgvCameraSettings[12, cameraNo].Value = f2.cmbPtzmlist.Text;
                    dgvCameraSettings[13, cameraNo].Value = f2.numShosoku.Text;
                    dgvCameraSettings[14, cameraNo].Value = f2.numKasokudo.Text;
                    dgvCameraSettings[15, cameraNo].Value = f2.txbUSER.Text;
                    dgvCameraSettings[16, cameraNo].Value = f2.txbPASS.Text;
                    dgvCameraSettings[18, cameraNo].Value = f2.txbonvifuri.Text;

                    // Propagates the new values into ol and rebuilds column 17 for the row that
                    // was actually written.
                    addCameraReflesh(cameraNo);

                }
                // Font adjustments run whether or not the dialog returned OK.
                this.Invoke(new Action(dgvAddCameraFontForceHalfLarge));
                this.Invoke(new Action(dgvAddCameraFontUnlock));
                return;
            }
        }

            /// <summary>
            /// Serializes sc with BinaryFormatter and writes it as AES-128-CBC with PKCS7 padding.
            /// The file layout is a 16-byte salt, then a 16-byte IV, then the ciphertext. The key
            /// comes from the password and the salt through Rfc2898DeriveBytes, and the method
            /// returns the same sc it was given.
            /// </summary>
            public Settings FileEncrypt(string FilePath, string Password, Settings sc)
        {
            
            // FileMode.Create replaces an existing file, so a failure partway through leaves a
            // truncated file.
            using (System.IO.FileStream outputFs
                = new System.IO.FileStream(FilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                // 出力するファイルのためのStreamを作成
                using (AesManaged Aes = new AesManaged())
                    {
                        // 変更を反映する
                        Aes.BlockSize = 128;
                        // A 128-bit key is 16 bytes, which matches the GetBytes(16) call below.
                        Aes.KeySize = 128;
                        // CBCモードで暗号化
                        Aes.Mode = CipherMode.CBC;
                   // ファイルの末尾を調整するためのパディング
                   // （ブロック単位で暗号化するため、手当をしないとブロック単位で余りが出る）
                   Aes.Padding = PaddingMode.PKCS7;

                        // パスワードとランダムなソルトから鍵生成器を作成
                        Rfc2898DeriveBytes genbytes = new Rfc2898DeriveBytes(Password, 16);
                        // The 16-byte array is replaced by the random salt that Rfc2898DeriveBytes
                        // made in its constructor. That salt must be stored so the same key can be
                        // derived again.
                        byte[] salt = new byte[16];
                        salt = genbytes.Salt;

                        // AESの鍵とするためのバイト列を取得
                        byte[] key = genbytes.GetBytes(16);

                        // 鍵（ひとつの文字をビット単位で(通常2進数で1と0)を敷き詰めたバイト列）を設定
                        Aes.Key = key;
                        // AESの初期化ベクトルを生成
                        Aes.GenerateIV();

                        // AESのためのICryptoTransform型を作成
                        ICryptoTransform ict = Aes.CreateEncryptor(Aes.Key, Aes.IV);

                        // 暗号化するCryptoStreamの作成
                        using (CryptoStream outputCrypto = new CryptoStream(
                            outputFs, // 暗号化されたデータを吐き出すところ
                            ict, // 使うアルゴリズム
                            CryptoStreamMode.Write)) // 暗号化するためのモード
                        {
                      
                        // パスワードを生成に利用したランダムなデータを書き込む
                        outputFs.Write(salt, 0, 16);
                            // 暗号化するファイル用のIVを別途書き込み
                                outputFs.Write(Aes.IV, 0, 16);

                            // The salt and IV were written straight to outputFs, so they sit
                            // unencrypted in the first 32 bytes. Only the serialized object passes
                            // through the CryptoStream, and disposing that stream writes the final
                            // padded block.
                            BinaryFormatter formatter = new BinaryFormatter();
                            //ファイルに保存する
                            //シリアル化して書き込む
                            formatter.Serialize(outputCrypto, sc);
                        }
                    }
            }
            // sc is returned unchanged, so a caller can chain the call.
            return sc;
        }

        /// <summary>
        /// ファイルの復号
        /// </summary>
        /// <param name="FilePath">暗号化されたファイル名</param>
        /// <param name="Password">パスワード</param>
        public Settings FileDecrypt(string FilePath, string Password, Settings sc)
        {
            // Reverses FileEncrypt. It reads the salt and IV from the first 32 bytes, derives the
            // key from the password again, and deserializes the rest. Any failure during
            // decryption or deserialization returns a new default Settings, and the incoming sc is
            // never returned.
            using (System.IO.FileStream encryptedFs
                = new System.IO.FileStream(FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // 暗号化されたファイルのStreamを作成
                using (AesManaged Aes = new AesManaged())
                    {
                        // 変更を反映する
                        Aes.BlockSize = 128;
                        // Block size, key size, mode and padding must match FileEncrypt, or
                        // decryption fails.
                        Aes.KeySize = 128;
                        // CBCモードで暗号化
                        Aes.Mode = CipherMode.CBC;
                  // ファイルの末尾を調整するためのパディング
                  // （ブロック単位で暗号化するため、手当をしないとブロック単位で余りが出る）
                  Aes.Padding = PaddingMode.PKCS7;

                        // ソルトを格納する配列
                        byte[] salt = new byte[16];
                        // The reads must follow the write order: the salt first, then the IV.
                        encryptedFs.Read(salt, 0, 16);

                        // 通常のファイルのIVを格納する配列
                        byte[] iv = new byte[16];
                        encryptedFs.Read(iv, 0, 16);

                    // The IV is set from the file rather than generated, because decryption needs
                    // the same IV that encryption used.
                    Aes.IV = iv;

                        // ソルトを利用してRfc2898DeriveBytesを作成
                        Rfc2898DeriveBytes genbytes = new Rfc2898DeriveBytes(Password, salt);
                        // The same password and the same salt give the same 16-byte key. A
                        // different password gives a different key, and then decryption or
                        // deserialization normally throws.
                        byte[] key = genbytes.GetBytes(16);

                        // 鍵（ひとつの文字をビット単位で(通常2進数で1と0)を敷き詰めたバイト列）を設定
                        Aes.Key = key;

                        // AESのためのICryptoTransform型を作成
                        ICryptoTransform ict = Aes.CreateDecryptor(Aes.Key, Aes.IV);

                        // Only stream setup and deserialization are inside the try. Errors from
                        // opening the file or reading the salt and IV still reach the caller.
                        try
                        {
                    // 元のデータにするための復号化するCryptoStreamを作成
                    using (CryptoStream decryptedFs = new CryptoStream(
                                encryptedFs,
                                ict,
                                CryptoStreamMode.Read))
                            {
                            BinaryFormatter formatter = new BinaryFormatter();
                            // Type binding during deserialization goes through SettingsBinder.
                            formatter.Binder = new SettingsBinder();

                            //設定クラスの復元
                            sc = (Settings)formatter.Deserialize(decryptedFs);
                        }
                        
                       }
                    catch(Exception)
                    {
                        // On any exception here, for example a wrong password or a damaged file,
                        // the caller gets a fresh Settings instead of an error.
                        sc = null;
                        sc = new Settings();
                    }
                 }
            }
            // Returns either the deserialized object or the fresh default.
            return sc;
        }
    }
}
