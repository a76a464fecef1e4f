/*
 * Handles camera selection and ONVIF media-profile display on the frmOnvif form. Choosing a camera
 * selects the matching row in the owner FrmMain grid and, when bolDgvOnvifDicover is false, loads
 * that camera's row of arrayCameraSettingsMain into the text boxes and combos. Clicking a profile
 * row or pressing Up/Down sets cmbProfNo and fills the encoder, rate, quality, multicast and name
 * controls. The values come from the cmbClass entry for that row and from the configuration list
 * in gcg.Item2; cmbEncoingservice_SelectedIndexChanged reads the same shared state. The setting
 * and retry buttons lock the form, show progress, reset two flags and hand the work to a
 * thread-pool task.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZENLAVEL;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using DataGridViewTripleBuffer;
using BetterComboBox;
using System.Security.Policy;
using ZENLAVEL.System;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// Selects the chosen camera's row in the owner's dgvCameraSettings, then copies that
        /// camera's stored settings into this form. Owner must be a FrmMain, and SelectedIndex must
        /// be a valid row index in that grid, because it is used directly as the row index.
        /// </summary>
        private void cmbCameraNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In select-only mode only the owner grid's selection moves, and the method returns
            // before any field of this form is touched.
            if (this.chkCameraSelectOnly.Checked == true)
            {
                ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, this.cmbCameraNo.SelectedIndex];
                ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbCameraNo.SelectedIndex].Selected = true;

                return;
            }

            ((FrmMain)this.Owner).dgvCameraSettings.CurrentCell = ((FrmMain)this.Owner).dgvCameraSettings[0, this.cmbCameraNo.SelectedIndex];
            ((FrmMain)this.Owner).dgvCameraSettings.Rows[cmbCameraNo.SelectedIndex].Selected = true;

            // When bolDgvOnvifDicover is true, the grid selection above still changes but the form
            // fields keep their current values.
            if (bolDgvOnvifDicover == false)
            {
                // cmbCame is the zero-based camera index, and it is the row read from
                // arrayCameraSettingsMain for the rest of this method.
                cmbCame = this.cmbCameraNo.SelectedIndex;

                // init_Physical runs before any field is written, so every value assigned below is
                // what remains on screen afterwards.
                this.init_Physical();

                // The number is shown one-based and padded to three digits; for example, index 4
                // is shown as "005".
                this.cmbCameraNo.Text = (cmbCame + 1).ToString("000");

                // The navigation, recording-view, setting and both retry buttons are enabled once
                // a camera has been loaded.
                this.btnDown.Enabled = true;
                this.btnUp.Enabled = true;
                this.btnCamRecordView.Enabled = true;
                this.btnSetteing.Enabled = true;
                this.btnRetry.Enabled = true;
                this.btnRetry2.Enabled = true;

                // Column 5 decides which button is visible. The literal 手動 shows btnOnvifdescover
                // and hides btnCamGetSettings; any other value does the reverse. Invoke runs the
                // change on the form's UI thread.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 5]) == "手動")
                {
                    this.Invoke(new Action(() => { this.btnOnvifdescover.Visible = true; this.btnCamGetSettings.Visible = false; }));
                }
                else
                {
                    this.Invoke(new Action(() => { this.btnOnvifdescover.Visible = false; this.btnCamGetSettings.Visible = true; }));
                }
                // Columns 0, 16, 1, 2 and 3 fill the IP, device URI, manufacturer, model and title
                // fields. The URI is also kept in deviceUrl for later requests.
                this.txbIP.Text = arrayCameraSettingsMain[cmbCame, 0];
                deviceUrl = arrayCameraSettingsMain[cmbCame, 16];
                this.txbonvifuri.Text = arrayCameraSettingsMain[cmbCame, 16];
                this.txbFact.Text = arrayCameraSettingsMain[cmbCame, 1];
                this.txbModel.Text = arrayCameraSettingsMain[cmbCame, 2];
                this.txbTitle.Text = arrayCameraSettingsMain[cmbCame, 3];

                // Convert.ToString on a null string returns null, and ComboBox.Items.Add rejects
                // null, so a missing value is first stored back into the array as an empty string.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 6]) == null)
                { 
                    arrayCameraSettingsMain[cmbCame, 6] = "";
                }
                // Appends the stored resolution text from column 6 and selects the first entry in
                // the list.
                this.cmbSetResMulti.Items.Add(Convert.ToString(arrayCameraSettingsMain[cmbCame, 6]));
                if (cmbSetResMulti.Items.Count != 0)
                { 
                    this.cmbSetResMulti.SelectedIndex = 0;
                }

                // Column 7 is handled the same way for the single-stream resolution combo,
                // including the null-to-empty replacement.
                if (Convert.ToString(arrayCameraSettingsMain[cmbCame, 7]) == null)
                {
                    arrayCameraSettingsMain[cmbCame, 7] = "";
                }
                this.cmbSetResOne.Items.Add(Convert.ToString(arrayCameraSettingsMain[cmbCame, 7]));
                if (cmbSetResOne.Items.Count != 0)
                {
                    this.cmbSetResOne.SelectedIndex = 0;
                }

                // Columns 11 and 12 fill numShosoku and numKasokudo, columns 13 and 14 fill the
                // user and password, and columns 8 and 9 fill the multicast and single RTSP text.
                this.numShosoku.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 11]);
                this.numKasokudo.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 12]);
                this.txbUSER.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 13]);
                this.txbPASS.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 14]);
                this.txbMultiRtsp.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 8]);
                this.txbOneRtsp.Text = Convert.ToString(arrayCameraSettingsMain[cmbCame, 9]);

                // The DataSource is cleared first because Items cannot be changed while a data
                // source is bound. The add-then-clear leaves the list empty before the column 10
                // entry is added and selected.
                this.cmbPtzmlist.DataSource = null;
                this.cmbPtzmlist.Items.Add(new object());
                this.cmbPtzmlist.Items.Clear();
                this.cmbPtzmlist.Items.Add(Convert.ToString(arrayCameraSettingsMain[cmbCame, 10]));
                this.cmbPtzmlist.SelectedIndex = 0;

                // Column 4 maps the transport text to a combo index: "UDP" is 0, "TCP" is 1 and
                // "MULTI" is 2. cmbTCPUDPNo keeps the same number. Any other text leaves both the
                // index and the combo unchanged.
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
                // The transport combo is locked after loading. cmbSetResMulti_SelectedIndexChanged
                // enables it again on its non-easy path.
                this.cmbTCPUDP.Enabled = false;

                // Marks the camera change as fully applied once every field has been loaded.
                bolCmbCameraNoChanged = false;
            }
        }
        /// <summary>
        /// Prevents switching to tabs 1, 2 and 3 while manual mode is checked or the ONVIF device
        /// URI is empty. Tab 0 can be selected at any time.
        /// </summary>
        private void tabONVIF_Selecting(Object sender, TabControlCancelEventArgs e)
        {
            if ((e.TabPageIndex == 1) || (e.TabPageIndex == 2) || (e.TabPageIndex == 3))
            {
                if ((this.txbonvifuri.Text == "") || (this.chkManual.Checked == true))
                {
                    CenterMessageBox.Show(this, "手動設定時、または、ONVIF Device Uriが空欄の場合は設定と確認はできません。\n"
                                              + "手動設定のチェックを外して、カメラの設定を取得してから行って下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Cancelling the Selecting event keeps the current tab open after the message
                    // box closes.
                    e.Cancel = true;
                }
            }
        }
        
        /// <summary>
        /// Fills the multicast RTSP text and the transport setting for the selected multicast
        /// resolution. Both saved dictionaries are read by position: the combo's SelectedIndex
        /// indexes the arrays built from their Values.
        /// </summary>
        private void cmbSetResMulti_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] dicMulti = new string[] { };
            string[] dicMultiRtsp = new string[] { };
            dicMulti = cmbSetResMultiSave.Values.ToArray();
            dicMultiRtsp = cmbSetResMultiRtspSave.Values.ToArray();

            int selectNum = cmbSetResMulti.SelectedIndex;

            // In easy-parameter mode the RTSP text comes from cmbSetResMultiRtspSave, multicast is
            // checked, and transport is fixed at index 2. Setting index 2 raises
            // cmbTCPUDP_SelectedIndexChanged, which checks both boxes as well.
            if (EasyParametera.Checked == true)
            {
                if (dicMultiRtsp.Length != 0)
                { 
                    this.txbMultiRtsp.Text = dicMultiRtsp[selectNum];
                }
                this.chkMulticast.Checked = true;
                this.cmbTCPUDP.SelectedIndex = 2;
                this.cmbTCPUDP.Enabled = false;
            }

            else
            {
                if (dicMultiRtsp.Length != 0)
                {
                    // Outside easy-parameter mode the text comes from cmbSetResMultiSave at the
                    // same position, and multicast is unchecked.
                    this.txbMultiRtsp.Text = dicMulti[selectNum];
                }
                this.chkMulticast.Checked = false;
                // Transport is switched to TCP (index 1) only when neither the manufacturer field
                // nor devInfo.Model equals the literal checked here; if either matches, the
                // current transport is kept. Selecting index 1 raises
                // cmbTCPUDP_SelectedIndexChanged, which clears EasyParametera and chkMulticast.
                if(this.txbFact.Text !="Ikegami" && devInfo.Model !="IPD-BX110")
                {
                    this.cmbTCPUDP.SelectedIndex = 1;
                }
                this.cmbTCPUDP.Enabled = true;
            }
        }

        /// <summary>
        /// Turns on the encoder editing area: groupBox6, btnEncoset, and each direct child of tab
        /// 1, tabProfile, grbBitandResoluion and grbHidoServer.
        /// </summary>
        private void initEnc()
        {
            this.groupBox6.Enabled = true;
            this.btnEncoset.Enabled = true;

            foreach (Control control in this.tabONVIF.TabPages[1].Controls)
            {
                control.Enabled = true;
            }
            foreach (Control control in this.tabProfile.Controls)
            {
                control.Enabled = true;
            }
            foreach (Control control in this.grbBitandResoluion.Controls)
            {
                control.Enabled = true;
            }
            foreach (Control control in this.grbHidoServer.Controls)
            {
                control.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the encoder selections and disables the encoder editors.
        /// </summary>
        private void clearEnc()
        {
            // Setting cmbEncoingservice to -1 raises its handler, which does nothing because the
            // index is negative.
            this.cmbEncoingservice.SelectedIndex = -1;
            this.cmbEncoder.SelectedIndex = -1;
            this.cmbResolution.SelectedIndex = -1;
            this.cmbProfile.SelectedIndex = -1;

            // On tab 1, BetterComboBox selections are reset, and only Buttons and BetterComboBoxes
            // are disabled; other tab 1 controls keep their state. grbHidoServer is not changed
            // here.
            foreach (Control control in this.tabONVIF.TabPages[1].Controls)
            {
                if (control is BetterComboBox.BetterComboBox)
                {
                    ((BetterComboBox.BetterComboBox)control).SelectedIndex = -1;
                }
                if( (control is System.Windows.Forms.Button) || (control is BetterComboBox.BetterComboBox) )
                {
                    control.Enabled = false;
                }
            }
            // In tabProfile and grbBitandResoluion, every direct child is disabled, and any
            // BetterComboBox is reset to no selection.
            foreach (Control control in this.tabProfile.Controls)
            {
                if (control is BetterComboBox.BetterComboBox)
                {
                    ((BetterComboBox.BetterComboBox)control).SelectedIndex = -1;
                }
                control.Enabled = false;
            }
            foreach (Control control in this.grbBitandResoluion.Controls)
            {
                if (control is BetterComboBox.BetterComboBox)
                {
                    ((BetterComboBox.BetterComboBox)control).SelectedIndex = -1;
                }
                control.Enabled = false;
            }
        }

        private void dgvOnvifDicover_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Starts ds on a thread-pool task and returns without waiting for it.
        /// </summary>
        private void test(object sender, EventArgs e)
        {
            Task.Factory.StartNew(ds);
        }

        /// <summary>
        /// Fills the encoder detail controls from configuration index3 of gcg.Item2, using the
        /// options in cmbClass[cmbProfNo].Item7. A negative index does nothing. A null Item7
        /// returns before any control is changed.
        /// </summary>
        private void cmbEncoingservice_SelectedIndexChanged(object sender, EventArgs e)
        {
            index3 = cmbEncoingservice.SelectedIndex;
            if (index3 >= 0)
            {
                if (cmbClass[cmbProfNo].Item7 == null)
                {
                    return;
                }
                // Builds the encoder list. If the configuration's encoding is neither H264 nor
                // JPEG, a fixed two-entry list is used. Otherwise the list holds the extension
                // elements' InnerText when Extension exists; if it does not, the previous list
                // stays bound.
                if ((gcg.Item2.Configurations[index3].Encoding != ZENLAVEL.ServiceReference2.VideoEncoding.H264)
                 && (gcg.Item2.Configurations[index3].Encoding != ZENLAVEL.ServiceReference2.VideoEncoding.JPEG))
                {
                    this.cmbEncoder.DataSource = new List<string> { "JPEG", "H264" };
                }
                else if (cmbClass[cmbProfNo].Item7.Extension != null)
                {
                    this.cmbEncoder.DataSource = new List<string>(cmbClass[cmbProfNo].Item7.Extension.Any.Select(i => i.InnerText).ToList());
                }

                // The encoder is matched by the enum name. Only the text "H264" selects the H264
                // branches below; any other selection, including none, takes the JPEG path.
                this.cmbEncoder.SelectedItem = gcg.Item2.Configurations[index3].Encoding.ToString();

                if ((string)this.cmbEncoder.SelectedItem == "H264")
                {
                    // Resolutions are shown as "WxH"; for example, width 1920 and height 1080
                    // become "1920x1080". The current size is found with IndexOf, which gives -1
                    // and no selection when the camera does not list that size.
                    this.cmbResolution.DataSource = new List<string>(cmbClass[cmbProfNo].Item7.H264.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList());
                    this.cmbResolution.SelectedIndex = cmbClass[cmbProfNo].Item7.H264.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList().IndexOf(String.Format("{0}x{1}", gcg.Item2.Configurations[index3].Resolution.Width, gcg.Item2.Configurations[index3].Resolution.Height));
                }
                else
                {
                    this.cmbResolution.DataSource = new List<string>(cmbClass[cmbProfNo].Item7.JPEG.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList());
                    this.cmbResolution.SelectedIndex = cmbClass[cmbProfNo].Item7.JPEG.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList().IndexOf(String.Format("{0}x{1}", gcg.Item2.Configurations[index3].Resolution.Width, gcg.Item2.Configurations[index3].Resolution.Height));
                }

                // SelectedItem is matched by Name on this same combo. If that name is found at a
                // different position, the index changes and this handler runs again for that
                // entry.
                this.cmbEncoingservice.SelectedItem = gcg.Item2.Configurations[index3].Name;

                // Minimum and Maximum are set before Value because NumericUpDown throws when Value
                // falls outside its range. If the configured interval is rejected, the catch falls
                // back to the range minimum.
                if ((string)this.cmbEncoder.SelectedItem == "H264")
                {
                    this.numInterval.Maximum = cmbClass[cmbProfNo].Item7.H264.EncodingIntervalRange.Max;
                    this.numInterval.Minimum = cmbClass[cmbProfNo].Item7.H264.EncodingIntervalRange.Min;
                    try
                    {
                        this.numInterval.Value = gcg.Item2.Configurations[index3].RateControl.EncodingInterval;
                    }
                    catch (Exception)
                    {
                        this.numInterval.Value = cmbClass[cmbProfNo].Item7.H264.EncodingIntervalRange.Min;
                    }

                    this.numfps.Minimum = cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Min;
                    this.numfps.Maximum = cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Max;
                    // The frame rate is capped at the capability maximum; for example, a range
                    // maximum of 30 with a configured limit of 60 shows 30.
                    if (cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Max < gcg.Item2.Configurations[index3].RateControl.FrameRateLimit)
                    {
                        this.numfps.Value = cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Max;
                    }
                    else
                    {
                        this.numfps.Value = gcg.Item2.Configurations[index3].RateControl.FrameRateLimit;
                    }
                }
                else
                {
                    this.numInterval.Maximum = cmbClass[cmbProfNo].Item7.JPEG.EncodingIntervalRange.Max;
                    this.numInterval.Minimum = cmbClass[cmbProfNo].Item7.JPEG.EncodingIntervalRange.Min;
                    try
                    {
                        this.numInterval.Value = gcg.Item2.Configurations[index3].RateControl.EncodingInterval;
                    }
                    catch (Exception)
                    {
                        this.numInterval.Value = cmbClass[cmbProfNo].Item7.JPEG.EncodingIntervalRange.Min;
                    }
                    this.numfps.Minimum = cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Min;
                    this.numfps.Maximum = cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Max;
                    if (cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Max < gcg.Item2.Configurations[index3].RateControl.FrameRateLimit)
                    {
                        this.numfps.Value = cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Max;
                    }
                    else
                    {
                        this.numfps.Value = gcg.Item2.Configurations[index3].RateControl.FrameRateLimit;
                    }
                }

                // For any encoding other than H264, GOV length is fixed at 1 and disabled. Quality
                // is bounded by Item7.QualityRange, and out-of-range values fall back to the
                // minimum. The range label reads, for example, （1-100） when Minimum is 1 and
                // Maximum is 100.
                if (gcg.Item2.Configurations[index3].Encoding != ZENLAVEL.ServiceReference2.VideoEncoding.H264) 
                {
                    this.numGovVal.Value = 1;
                    this.numGovVal.Enabled = false;
                    this.numQualityval.Minimum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    this.numQualityval.Maximum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Max);
                    try
                    {
                        this.numQualityval.Value = Convert.ToInt32(gcg.Item2.Configurations[index3].Quality);
                    }
                    catch (Exception)
                    {
                        this.numQualityval.Value = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    }
                    this.lblqyalitm.Text = String.Format("（{0}-{1}）", this.numQualityval.Minimum.ToString(), this.numQualityval.Maximum.ToString());
                    this.lblquality.Text = gcg.Item2.Configurations[index3].Quality.ToString();
                }
                else
                {
                    // GOV range and value are written only when both the configuration and the
                    // options carry H264 data; otherwise numGovVal keeps its earlier values.
                    if ((gcg.Item2.Configurations[index3].H264 != null) && (cmbClass[cmbProfNo].Item7.H264 != null))
                    {
                        this.numGovVal.Maximum = cmbClass[cmbProfNo].Item7.H264.GovLengthRange.Max;
                        this.numGovVal.Minimum = cmbClass[cmbProfNo].Item7.H264.GovLengthRange.Min;
                        this.numGovVal.Value = gcg.Item2.Configurations[index3].H264.GovLength;
                        this.cmbProfile.Enabled = true;
                    }
                    this.numQualityval.Minimum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    this.numQualityval.Maximum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Max);
                    try
                    {
                        this.numQualityval.Value = Convert.ToInt32(gcg.Item2.Configurations[index3].Quality);
                    }
                    catch (Exception)
                    {
                        this.numQualityval.Value = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    }
                    this.lblqyalitm.Text = String.Format("（{0}-{1}）", this.numQualityval.Minimum.ToString(), this.numQualityval.Maximum.ToString());
                    this.lblquality.Text = cmbClass[cmbProfNo].Item7.QualityRange.Min.ToString();
                }

                // Bitrate and the multicast address, port and TTL are copied straight from the
                // selected configuration.
                this.numBitrate.Value = gcg.Item2.Configurations[index3].RateControl.BitrateLimit;
                this.txbMulAdress.Text = gcg.Item2.Configurations[index3].Multicast.Address.IPv4Address;
                this.tmlPort.Value = gcg.Item2.Configurations[index3].Multicast.Port;
                this.numTTL.Value = gcg.Item2.Configurations[index3].Multicast.TTL;
                // The H.264 profile combo is bound to the supported list, and the current profile
                // is selected by IndexOf. Without H264 data on both sides, the combo's source is
                // cleared.
                if ((gcg.Item2.Configurations[index3].H264 != null) && (cmbClass[cmbProfNo].Item7.H264 != null))
                {
                    this.cmbProfile.DataSource = cmbClass[cmbProfNo].Item7.H264.H264ProfilesSupported;
                    this.cmbProfile.SelectedIndex = cmbClass[cmbProfNo].Item7.H264.H264ProfilesSupported.ToList().IndexOf(gcg.Item2.Configurations[index3].H264.H264Profile);
                }
                else
                {
                    this.cmbProfile.DataSource = null;
                }

            }
        }
        /// <summary>
        /// Only allows editing of the multicast address, port and TTL while chkHighSettings is
        /// checked. The profile click handler sets that box from the address, so this handler also
        /// runs during loading.
        /// </summary>
        private void chkHighSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkHighSettings.CheckState == CheckState.Checked)
            {
                this.txbMulAdress.Enabled = true;
                this.tmlPort.Enabled = true;
                this.numTTL.Enabled = true;
            }
            else
            {
                this.txbMulAdress.Enabled = false;
                this.tmlPort.Enabled = false;
                this.numTTL.Enabled = false;
            }
        }

        /// <summary>
        /// Double-clicking tabProfile disables it and leaves add and set enabled with delete
        /// disabled. DgvOnvifDicover_CellMouseClick sets the same button state.
        /// </summary>
        private void tabProfile_DoubleClick(object sender, EventArgs e)
        {
            this.tabProfile.Enabled = false;
            this.btnProfSet_Add.Enabled = true;
            this.btnProfDelete.Enabled = false;
            this.btnProfno_set.Enabled = true;
        }

        private void dataGridViewOnvif_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        /// <summary>
        /// Loads profile row e.RowIndex into the controls. Three SelectedIndexChanged handlers are
        /// detached first so the selections made here do not re-run them. The finally block
        /// reattaches them after the normal end, the early return or an exception, so each stays
        /// subscribed once.
        /// </summary>
        private void DgvOnvifDicover_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // cmbProfNo is shared with cmbEncoingservice_SelectedIndexChanged. Any exception,
                // including one from a row index with no cmbClass entry, is caught below and only
                // written to the console, which can leave the controls partly filled.
                cmbProfNo = e.RowIndex;
                this.cmbEncoingservice.SelectedIndexChanged -= new EventHandler(cmbEncoingservice_SelectedIndexChanged);
                this.cmbProfileName.SelectedIndexChanged -= new EventHandler(cmbProfileName_SelectedIndexChanged);
                this.cmbProfileNo.SelectedIndexChanged -= new EventHandler(cmbProfileNo_SelectedIndexChanged);


                // A missing profile (Item1) or encoder configuration (Item2) clears that selection
                // and disables tabProfile, but loading continues.
                if (cmbClass[cmbProfNo].Item1 == null)
                {
                    this.cmbProfNo1.SelectedIndex = -1;
                    this.tabProfile.Enabled = false;
                }
                if (cmbClass[cmbProfNo].Item2 == null)
                {
                    this.cmbEncoingservice.SelectedIndex = -1;
                    this.tabProfile.Enabled = false;
                }
                // Video and audio source names are selected only when gcg has the matching list. A
                // profile without a source shows the literal なし entry.
                if (gcg.Item5 != null)
                {
                    if (cmbClass[cmbProfNo].Item5 != null)
                    {
                        this.cmbVsName.SelectedItem = cmbClass[cmbProfNo].Item5.Name;
                    }
                    else
                    {
                        this.cmbVsName.SelectedItem = "なし";
                    }
                }
                if (gcg.Item6 != null)
                {
                    if (cmbClass[cmbProfNo].Item6 != null)
                    {

                        this.cmbAsName.SelectedItem = cmbClass[cmbProfNo].Item6.Name;
                    }
                    else
                    {
                        this.cmbAsName.SelectedItem = "なし";
                    }
                }
                // Without encoder options (Item7), only the encoder, analytics and PTZ names are
                // selected, and the method returns; the finally block still reattaches the
                // handlers.
                if (cmbClass[cmbProfNo].Item7 == null)
                {
                    if (cmbClass[cmbProfNo].Item2 != null)
                    {
                        this.Invoke(new Action(() => this.cmbEncoingservice.SelectedItem = cmbClass[cmbProfNo].Item2.Name));
                    }
                    else
                    {
                        this.Invoke(new Action(() => this.cmbEncoingservice.SelectedItem = null));
                    }
                    if (cmbClass[cmbProfNo].Item4 != null)
                    {
                        this.Invoke(new Action(() => this.cmbAnalyticsName.SelectedItem = cmbClass[cmbProfNo].Item4.Name));
                    }
                    if (cmbClass[cmbProfNo].Item4 == null)
                    {
                        this.Invoke(new Action(() => this.cmbAnalyticsName.SelectedItem = null));
                    }
                    if (cmbClass[cmbProfNo].Item3 == null)
                    {
                        this.Invoke(new Action(() => this.cmbPtzName.SelectedItem = null));
                    }
                    else
                    {
                        this.Invoke(new Action(() => this.cmbPtzName.SelectedItem = cmbClass[cmbProfNo].Item3.Name));
                    }
                    return;
                }
                // Puts the profile buttons into the same add/set state as tabProfile_DoubleClick
                // before the encoder fields are filled.
                this.tabProfile.Enabled = false;
                this.btnProfSet_Add.Enabled = true;
                this.btnProfDelete.Enabled = false;
                this.btnProfno_set.Enabled = true;

                // The encoder list is the fixed two-entry list when there is no Extension;
                // otherwise it holds the extension elements' Name values.
                if (cmbClass[cmbProfNo].Item7.Extension == null)
                {
                    this.cmbEncoder.DataSource = new List<string> { "JPEG", "H264" };
                }
                else
                {
                    this.cmbEncoder.DataSource = new List<string>(cmbClass[cmbProfNo].Item7.Extension.Any.Select(i => i.Name).ToList());
                }

                // From here on, Item2 is dereferenced directly. If it is null, the resulting
                // exception goes to the outer catch after the earlier fields have been written.
                this.cmbEncoder.SelectedItem = cmbClass[cmbProfNo].Item2.Encoding.ToString();
                if ((string)this.cmbEncoder.SelectedItem == "H264")
                {
                    this.cmbResolution.DataSource = new List<string>(cmbClass[cmbProfNo].Item7.H264.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList());
                    this.cmbResolution.SelectedIndex = cmbClass[cmbProfNo].Item7.H264.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList().IndexOf(String.Format("{0}x{1}", cmbClass[cmbProfNo].Item2.Resolution.Width, cmbClass[cmbProfNo].Item2.Resolution.Height));
                }
                else
                {
                    this.cmbResolution.DataSource = new List<string>(cmbClass[cmbProfNo].Item7.JPEG.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList());
                    this.cmbResolution.SelectedIndex = cmbClass[cmbProfNo].Item7.JPEG.ResolutionsAvailable.Select(i => String.Format("{0}x{1}", i.Width, i.Height)).ToList().IndexOf(String.Format("{0}x{1}", cmbClass[cmbProfNo].Item2.Resolution.Width, cmbClass[cmbProfNo].Item2.Resolution.Height));
                }

                // The configuration name is selected in both cmbAudProName and cmbEncoingservice.
                // The latter's handler is detached, so it does not refill the controls a second
                // time.
                this.cmbAudProName.SelectedItem = cmbClass[cmbProfNo].Item2.Name;
                this.cmbEncoingservice.SelectedItem = cmbClass[cmbProfNo].Item2.Name;

                if (cmbClass[cmbProfNo].Item1 != null)
                {
                    this.cmbProfName1.SelectedItem = cmbClass[cmbProfNo].Item1.Name;
                    this.cmbProfNo1.SelectedItem = cmbClass[cmbProfNo].Item1.Name;
                }

                // Rate values come from gcg.Item2 at cmbEncoingservice.SelectedIndex, which is the
                // position of the profile's configuration name selected just above. The interval
                // falls back to the range minimum when the read or assignment fails.
                if ((string)this.cmbEncoder.SelectedItem == "H264")
                {
                    this.numInterval.Maximum = cmbClass[cmbProfNo].Item7.H264.EncodingIntervalRange.Max;
                    this.numInterval.Minimum = cmbClass[cmbProfNo].Item7.H264.EncodingIntervalRange.Min;
                    try
                    {
                        this.numInterval.Value = gcg.Item2.Configurations[this.cmbEncoingservice.SelectedIndex].RateControl.EncodingInterval;
                    }
                    catch (Exception)
                    {
                        this.numInterval.Value = cmbClass[cmbProfNo].Item7.H264.EncodingIntervalRange.Min;
                    }
                    this.numfps.Minimum = cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Min;
                    this.numfps.Maximum = cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Max;

                    // The same frame-rate cap as in the encoding-service handler: a configured
                    // limit above the range maximum is shown as the maximum.
                    if (cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Max < gcg.Item2.Configurations[this.cmbEncoingservice.SelectedIndex].RateControl.FrameRateLimit)
                    {
                        this.numfps.Value = cmbClass[cmbProfNo].Item7.H264.FrameRateRange.Max;
                    }
                    else
                    {
                        this.numfps.Value = gcg.Item2.Configurations[this.cmbEncoingservice.SelectedIndex].RateControl.FrameRateLimit;
                    }
                }
                else
                {
                    this.numInterval.Maximum = cmbClass[cmbProfNo].Item7.JPEG.EncodingIntervalRange.Max;
                    this.numInterval.Minimum = cmbClass[cmbProfNo].Item7.JPEG.EncodingIntervalRange.Min;
                    try
                    {
                        this.numInterval.Value = gcg.Item2.Configurations[this.cmbEncoingservice.SelectedIndex].RateControl.EncodingInterval;
                    }
                    catch (Exception)
                    {
                        this.numInterval.Value = cmbClass[cmbProfNo].Item7.JPEG.EncodingIntervalRange.Min;
                    }
                    this.numfps.Minimum = cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Min;
                    this.numfps.Maximum = cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Max;

                    if (cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Max < gcg.Item2.Configurations[this.cmbEncoingservice.SelectedIndex].RateControl.FrameRateLimit)
                    {
                        this.numfps.Value = cmbClass[cmbProfNo].Item7.JPEG.FrameRateRange.Max;
                    }
                    else
                    {
                        this.numfps.Value = gcg.Item2.Configurations[this.cmbEncoingservice.SelectedIndex].RateControl.FrameRateLimit;
                    }
                }

                // Quality and GOV are taken from the profile's own configuration (Item2), not from
                // the gcg list. Non-H264 encodings fix GOV at 1 and disable it.
                if (cmbClass[cmbProfNo].Item2.Encoding != (ZENLAVEL.ServiceReference2.VideoEncoding.H264))
                {
                    this.numGovVal.Value = 1;
                    this.numGovVal.Enabled = false;
                    this.numQualityval.Minimum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    this.numQualityval.Maximum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Max);
                    try
                    {
                        this.numQualityval.Value = Convert.ToInt32(cmbClass[cmbProfNo].Item2.Quality);
                    }
                    catch (Exception)
                    {
                        this.numQualityval.Value = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    }
                    this.lblqyalitm.Text = String.Format("（{0}-{1}）", this.numQualityval.Minimum.ToString(), this.numQualityval.Maximum.ToString());
                    this.lblquality.Text = cmbClass[cmbProfNo].Item2.Quality.ToString();
                }
                else
                {
                    // For H264, the GOV range and value come from Item7.H264 and Item2.H264, and
                    // the profile combo is enabled.
                    this.numGovVal.Maximum = cmbClass[cmbProfNo].Item7.H264.GovLengthRange.Max;
                    this.numGovVal.Minimum = cmbClass[cmbProfNo].Item7.H264.GovLengthRange.Min;
                    this.numGovVal.Value = cmbClass[cmbProfNo].Item2.H264.GovLength;
                    this.cmbProfile.Enabled = true;
                    this.numQualityval.Minimum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    this.numQualityval.Maximum = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Max);
                    try
                    {
                        this.numQualityval.Value = Convert.ToInt32(cmbClass[cmbProfNo].Item2.Quality);
                    }
                    catch (Exception)
                    {
                        this.numQualityval.Value = Convert.ToInt32(cmbClass[cmbProfNo].Item7.QualityRange.Min);
                    }
                    this.lblqyalitm.Text = String.Format("（{0}-{1}）", this.numQualityval.Minimum.ToString(), this.numQualityval.Maximum.ToString());
                    this.lblquality.Text = cmbClass[cmbProfNo].Item2.Quality.ToString();
                }
                this.numBitrate.Value = cmbClass[cmbProfNo].Item2.RateControl.BitrateLimit;

                this.txbMulAdress.Text = cmbClass[cmbProfNo].Item2.Multicast.Address.IPv4Address;
                if (this.txbMulAdress.Text != "0.0.0.0")
                {
                    chkHighSettings.Checked = true;
                }
                if (this.txbMulAdress.Text == "0.0.0.0")
                {
                    chkHighSettings.Checked = false;
                }
                this.tmlPort.Value = cmbClass[cmbProfNo].Item2.Multicast.Port;
                this.numTTL.Value = cmbClass[cmbProfNo].Item2.Multicast.TTL;
                // The H.264 profile list is bound only when the profile's configuration has H264
                // settings, with the current profile found by IndexOf.
                if (cmbClass[cmbProfNo].Item2.H264 != null)
                {
                    this.cmbProfile.DataSource = cmbClass[cmbProfNo].Item7.H264.H264ProfilesSupported;
                    this.cmbProfile.SelectedIndex = cmbClass[cmbProfNo].Item7.H264.H264ProfilesSupported.ToList().IndexOf(cmbClass[cmbProfNo].Item2.H264.H264Profile);
                }
                else
                {
                    this.cmbProfile.DataSource = null;
                }
                // Analytics and PTZ names are selected the same way as on the early-return path; a
                // null entry clears the selection.
                if (cmbClass[cmbProfNo].Item4 != null)
                {
                    this.Invoke(new Action(() => this.cmbAnalyticsName.SelectedItem = cmbClass[cmbProfNo].Item4.Name));
                }
                if (cmbClass[cmbProfNo].Item4 == null)
                {
                    this.Invoke(new Action(() => this.cmbAnalyticsName.SelectedItem = null));
                }
                if (cmbClass[cmbProfNo].Item3 == null)
                {
                    this.Invoke(new Action(() => this.cmbPtzName.SelectedItem = null));
                }
                else
                {
                    this.Invoke(new Action(() => this.cmbPtzName.SelectedItem = cmbClass[cmbProfNo].Item3.Name));
                }
                // cmbPtzDeta is disabled when both cmbClassMulti[cmbProfNo].Item1 and
                // cmbClass[cmbProfNo].Item4 are null. This method does not enable it again.
                if ((cmbClassMulti[cmbProfNo].Item1 == null) && (cmbClass[cmbProfNo].Item4 == null))
                {
                    this.Invoke(new Action(() => this.cmbPtzDeta.Enabled = false));

                }
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                this.cmbEncoingservice.SelectedIndexChanged += new EventHandler(cmbEncoingservice_SelectedIndexChanged);
                this.cmbProfileName.SelectedIndexChanged += new EventHandler(cmbProfileName_SelectedIndexChanged);
                this.cmbProfileNo.SelectedIndexChanged += new EventHandler(cmbProfileNo_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Up and Down reload the neighbouring profile row through the click handler, using
        /// synthetic event arguments. CurrentCell still points at the old row when KeyDown fires,
        /// so the index is current minus or plus one. The first and last rows do not move past the
        /// ends.
        /// </summary>
        private void DgvOnvifDicover_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty grid ignores the keys.
            if (this.dgvOnvif.Rows.Count <= 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dgvOnvif.CurrentCell.RowIndex != 0)
                {
                    DgvOnvifDicover_CellMouseClick(new object(), new DataGridViewCellMouseEventArgs(0, dgvOnvif.CurrentCell.RowIndex - 1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgvOnvif.CurrentCell.RowIndex != dgvOnvif.Rows.Count - 1)
                {
                    DgvOnvifDicover_CellMouseClick(new object(), new DataGridViewCellMouseEventArgs(0, dgvOnvif.CurrentCell.RowIndex + 1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                }
            }
        }

        private void chkAnonymous_Checked(object sender, EventArgs e)
        {
        }

        private void cmbDefMul_ValueChanged(object sender, EventArgs e)
        {
        }

        private void frmOnvif_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void numBitrate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 2, the "MULTI" entry in the column 4 mapping, checks both EasyParametera and
        /// chkMulticast; any other index unchecks both.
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

        /// <summary>
        /// Locks the controls and shows progress, then clears bolfp and bolProgressEnd before the
        /// task starts, so btnSetteing_Clicks begins with both flags false. The handler neither
        /// waits for the task nor unlocks the controls.
        /// </summary>
        private void btnSetteing_Click(object sender, EventArgs e)
        {
            this.lockControls();
            this.progressShow("変更中…");
            bolfp = false;
            bolProgressEnd = false;
            Task.Factory.StartNew(() => this.btnSetteing_Clicks(sender, e));
        }

        /// <summary>
        /// Same sequence as the setting button, but the thread-pool task runs btnRetry_Clicks.
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {
            this.lockControls();
            this.progressShow("変更中…");
            bolfp = false;
            bolProgressEnd = false;
            Task.Factory.StartNew(() => this.btnRetry_Clicks(sender, e));
        }

        private void cmbPtzDeta_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
