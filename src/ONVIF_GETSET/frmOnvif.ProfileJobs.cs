/*
 * Creates and updates camera profiles over ONVIF, applies the chosen video and audio encoder
 * settings to a profile, and shows the configurations of the profile picked in dgvProfileList.
 * Each change builds a new factory, binding and device client. It reads the camera clock into the
 * factory, builds the device client again, then opens a media client at mediaXAddr, makes its
 * calls, and runs ReloadSettings to read everything back. The jobs share profilesResponse, the
 * configResources tuple (Item1 video source, Item2 video encoder, Item3 audio source, Item4 audio
 * encoder, Item5 PTZ, Item6 metadata), selectedProfileIndex and editCellsIndex. The progress
 * window closes once bolProgressEnd and bolfp are set. A row click must set selectedProfileIndex
 * before the update and set jobs, which address the profile at that index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICV_400;
using ServiceReference2 = ZENLAVEL.ServiceReference2;

namespace ONVIF_GETSET
{
    /// <summary>
    /// The profile jobs of the dialog (profiles tab): the video encoder and audio settings of a
    /// profile, and creating, updating and deleting profiles. Bodies adapted from
    /// frmOnvif.ProfileAddUpdate and frmOnvif.StreamAudioGroups (other versions of this form, out
    /// of the build) with their names pointed at this form's, and the helpers the set handlers
    /// call, written from their callers.
    /// </summary>
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// 追加、更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>Sender:back＝追加、update＝更新 </remarks>
        #region "Back button-> Create new token name and token name"
        private void btnCreateProfile_Click(object sender, EventArgs e)
        {
            // Both the profile name and the token must be non-empty before anything is sent to the
            // camera.
            if (this.pfName.Text.Length == 0 || this.tkName.Text.Length == 0)
            {
                this.Invoke(new Action(delegate ()
                {
                    CenterMessageBox.Show(this, "プロファイル名とトークンを入力して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }));
            }
            else
            {
                // The progress window opens before the duplicate check, so the duplicate branch
                // below must set bolProgressEnd and bolfp itself to let the window close.
                ShowProgress("変更中…");
                string textTokenName1 = tkName.Text;
                // A new profile is rejected when its name matches a grid row (column 0) or its
                // token matches that row's profile token (the grid shows names only). Either
                // match alone is enough.
                for (int i = 0; i < dgvProfileList.Rows.Count; i++)
                {
                    string grdTextName = dgvProfileList.Rows[i].Cells[0].Value.ToString();
                    // Row i is paired with profilesResponse.Profiles[i], so this compares the
                    // right token only while the grid rows follow the order of the profiles last
                    // read.
                    string grdTextName1 = profilesResponse.Profiles[i].token;
                    if (pfName.Text == grdTextName || textTokenName1 == grdTextName1)
                    {
                        this.Invoke(new Action(delegate ()
                        {
                            CenterMessageBox.Show(this, "同じ名前のトークンは作成できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        // No worker thread is started on this path, so without these flags the
                        // progress window opened above would stay up.
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        return;
                    }
                }
                // The camera calls run on a worker thread, and the combo indexes are read through
                // Invoke. Results and errors go back to the form through Invoke.
                new Thread(delegate ()
                {
                    try
                    {
                        try
                        {
                            reconnectFailed = false;
                            onvifConnector = new global::A.OnvifServiceFactory();
                            // The camera clock is read and checked first. The device client is
                            // then created again, so the client used afterwards is built after
                            // the clock is handed to onvifConnector.
                            onvifBinding = onvifConnector.CreateBinding();
                            deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                            deviceDateTime = deviceClient.GetSystemDateAndTime();
                            onvifConnector.DeviceDateTime = deviceDateTime;

                            //check time difference and update
                            deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                        }
                        catch (Exception)
                        {
                            // If connecting or checking the clock fails, reconnectFailed stays true
                            // and mediaClient is not rebuilt. The later calls then use whatever
                            // binding was created earlier.
                            reconnectFailed = true;
                            StopProgressShowError();
                        }
                        if (!reconnectFailed)
                        {
                            mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                        }

                        string textTokenName = pfName.Text;
                        textTokenName1 = tkName.Text;
                        // The profile is created first, and every Add call below refers to it by
                        // the token typed in tkName. If creation throws, the outer catch ends the
                        // job, so no configuration is attached.
                        mediaClient.CreateProfile(textTokenName, textTokenName1);

                        // All six combo indexes are read in one Invoke on the UI thread and kept
                        // in locals for the calls that follow.
                        int cbbVidSelectIndex = 0, cbbVidEncSelectIndex = 0, cbbAudSelectIndex = 0, cbbAudEncSelectIndex = 0, cbbPTZSelectIndex = 0, cbbMetaSelectIndex = 0;
                        this.Invoke(new Action(delegate ()
                        {

                            cbbVidSelectIndex = cmbVideoSource.SelectedIndex;
                            cbbVidEncSelectIndex = cmbEncToken.SelectedIndex;
                            cbbAudSelectIndex = cmbAudioSource.SelectedIndex;
                            cbbAudEncSelectIndex = cmbAudioEncoder.SelectedIndex;
                            cbbPTZSelectIndex = cmbPTZconf.SelectedIndex;
                            cbbMetaSelectIndex = cmbMetadata.SelectedIndex;

                        }));

                        // msg collects the message of each attach step that fails, one per line. A
                        // failed step does not stop the next one, and all messages are shown
                        // together after the reload.
                        string msg = "";

                        try
                        {
                            // The video source and video encoder lists have no "なし" item, so their
                            // index is the configuration index itself: index 1 picks
                            // Item1.Configurations[1].
                            mediaClient.AddVideoSourceConfiguration(textTokenName1, configResources.Item1.Configurations[cbbVidSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            mediaClient.AddVideoEncoderConfiguration(textTokenName1, configResources.Item2.Configurations[cbbVidEncSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // The audio, metadata and PTZ lists start with "なし". Index n > 0 picks
                            // configuration n - 1, so index 2 is Item3.Configurations[1]. Index 0
                            // removes the audio source, and -1 (nothing chosen) leaves it alone.
                            if (cbbAudSelectIndex != -1 && cbbAudSelectIndex != 0)
                            {
                                mediaClient.AddAudioSourceConfiguration(textTokenName1, configResources.Item3.Configurations[cbbAudSelectIndex - 1].token);
                            }
                            else if (cbbAudSelectIndex == 0)
                            {
                                try
                                {
                                    mediaClient.RemoveAudioSourceConfiguration(textTokenName1);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // The audio encoder uses the same mapping: Item4.Configurations[index
                            // - 1] is attached, and index 0 removes the encoder.
                            if (cbbAudEncSelectIndex != -1 && cbbAudEncSelectIndex != 0)
                            {
                                mediaClient.AddAudioEncoderConfiguration(textTokenName1, configResources.Item4.Configurations[cbbAudEncSelectIndex - 1].token);
                            }
                            else if (cbbAudEncSelectIndex == 0)
                            {
                                try
                                {
                                    mediaClient.RemoveAudioEncoderConfiguration(textTokenName1);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // For metadata, only a chosen configuration is attached. Index 0
                            // removes nothing here.
                            if (cbbMetaSelectIndex != -1 && cbbMetaSelectIndex != 0)
                            {
                                mediaClient.AddMetadataConfiguration(textTokenName1, configResources.Item6.Configurations[cbbMetaSelectIndex - 1].token);
                            }

                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // When Item5 is null no PTZ step runs. PTZ index 0 attaches nothing.
                            if (configResources.Item5 != null)
                            {
                                if (cbbPTZSelectIndex > 0)
                                {
                                    mediaClient.AddPTZConfiguration(textTokenName1, configResources.Item5.PTZConfiguration[cbbPTZSelectIndex - 1].token);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }

                        this.Invoke(new Action(delegate ()
                        {
                            this.pfName.Text = "";
                        }));

                        this.Invoke(new Action(delegate ()
                        {
                            this.tkName.Text = "";
                        }));

                        System.Threading.Thread.Sleep(1000);
                        // editCellsIndex is set one past the current last row, the position a row
                        // added after the existing ones takes: with 3 rows it becomes 3.
                        editCellsIndex = dgvProfileList.Rows.Count;
                        if (dgvProfileList.Rows.Count <= 0)
                        {
                            // With an empty grid, selectedProfileIndex is reset to 0.
                            selectedProfileIndex = 0;
                        }
                        // btnGetSettings_Click runs on this worker thread with the create button
                        // as sender. The collected error messages are shown only after it returns.
                        this.ReloadSettings(sender, e);
                        if (msg != "")
                        {
                            this.Invoke(new Action(() =>
                            {
                                CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }));
                        }

                    }
                    catch (Exception a)
                    {

                        // A failure outside the per-step catches ends the progress and shows only
                        // its own message. The steps after it are not run.
                        Exception Eve = a;
                        //清除弹框
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        this.Invoke(new Action(() =>
                        {
                            CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));

                    }


                }).Start();


            }
        }

        #endregion
        #region"Top button-> Update the selected token"
        /// <summary>
        /// An update targets the profile at selectedProfileIndex in profilesResponse, not the token
        /// typed in tkName. Both text boxes must still be filled in.
        /// </summary>
        private void btnUpdateProfile_Click(object sender, EventArgs e)
        {
            // No duplicate check is made here, because the target is the profile already selected,
            // not a new token.
            if (this.pfName.Text.Length == 0 || this.tkName.Text.Length == 0)
            {
                CenterMessageBox.Show(this, "プロファイル名とトークンを入力して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string textTokenName1;
                ShowProgress("変更中…");

                new Thread(delegate ()
                {
                    try
                    {
                        try
                        {
                            reconnectFailed = false;
                            onvifConnector = new global::A.OnvifServiceFactory();
                            onvifBinding = onvifConnector.CreateBinding();
                            deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                            deviceDateTime = deviceClient.GetSystemDateAndTime();
                            onvifConnector.DeviceDateTime = deviceDateTime;

                            //check time difference and update
                            deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                        }
                        catch (Exception)
                        {
                            reconnectFailed = true;
                            StopProgressShowError();
                        }
                        if (!reconnectFailed)
                        {
                            mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                        }

                        string textTokenName = pfName.Text;
                        textTokenName1 = tkName.Text;

                        int cbbVidSelectIndex = 0, cbbVidEncSelectIndex = 0, cbbAudSelectIndex = 0, cbbAudEncSelectIndex = 0, cbbPTZSelectIndex = 0, cbbMetaSelectIndex = 0;
                        this.Invoke(new Action(delegate ()
                        {

                            cbbVidSelectIndex = cmbVideoSource.SelectedIndex;
                            cbbVidEncSelectIndex = cmbEncToken.SelectedIndex;
                            cbbAudSelectIndex = cmbAudioSource.SelectedIndex;
                            cbbAudEncSelectIndex = cmbAudioEncoder.SelectedIndex;
                            cbbPTZSelectIndex = cmbPTZconf.SelectedIndex;
                            cbbMetaSelectIndex = cmbMetadata.SelectedIndex;

                        }));

                        string msg = "";

                        try
                        {
                            // If the camera rejects the Add, the configuration is written back
                            // with Set, and true is the ONVIF force-persistence flag. The Add
                            // error is still kept in msg.
                            mediaClient.AddVideoSourceConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item1.Configurations[cbbVidSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            // If this fallback Set throws as well, the exception leaves through
                            // the outer catch and the steps below are skipped.
                            mediaClient.SetVideoSourceConfiguration(configResources.Item1.Configurations[cbbVidSelectIndex], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            mediaClient.AddVideoEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item2.Configurations[cbbVidEncSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            mediaClient.SetVideoEncoderConfiguration(configResources.Item2.Configurations[cbbVidEncSelectIndex], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (cbbAudSelectIndex != -1 && cbbAudSelectIndex != 0)
                            {
                                mediaClient.AddAudioSourceConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item3.Configurations[cbbAudSelectIndex - 1].token);
                            }
                            else if (cbbAudSelectIndex == 0)
                            {
                                try
                                {
                                    mediaClient.RemoveAudioSourceConfiguration(profilesResponse.Profiles[selectedProfileIndex].token);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The audio fallback uses the same index - 1 mapping as the Add above
                            // it.
                            mediaClient.SetAudioSourceConfiguration(configResources.Item3.Configurations[cbbAudSelectIndex - 1], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (cbbAudEncSelectIndex != -1 && cbbAudEncSelectIndex != 0)
                            {
                                mediaClient.AddAudioEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item4.Configurations[cbbAudEncSelectIndex - 1].token);
                            }
                            else if (cbbAudEncSelectIndex == 0)
                            {
                                try
                                {
                                    mediaClient.RemoveAudioEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            mediaClient.SetAudioEncoderConfiguration(configResources.Item4.Configurations[cbbAudEncSelectIndex - 1], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (cbbMetaSelectIndex != -1 && cbbMetaSelectIndex != 0)
                            {
                                mediaClient.AddMetadataConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item6.Configurations[cbbMetaSelectIndex - 1].token);
                            }
                            else if (cbbMetaSelectIndex == 0)
                            {
                                try
                                {
                                    // Metadata is removed only when the profile, as last read,
                                    // holds some, so index 0 on a profile without metadata does
                                    // nothing.
                                    if (profilesResponse.Profiles[selectedProfileIndex].MetadataConfiguration != null)
                                    {
                                        mediaClient.RemoveMetadataConfiguration(profilesResponse.Profiles[selectedProfileIndex].token);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            mediaClient.SetMetadataConfiguration(configResources.Item6.Configurations[cbbMetaSelectIndex - 1], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (configResources.Item5 != null)
                            {
                                // PTZ index 0 detaches the PTZ configuration; a later index
                                // attaches that configuration.
                                if (cbbPTZSelectIndex == 0)
                                {
                                    mediaClient.RemovePTZConfiguration(profilesResponse.Profiles[selectedProfileIndex].token);
                                }
                                else if (cbbPTZSelectIndex > 0)
                                {
                                    mediaClient.AddPTZConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item5.PTZConfiguration[cbbPTZSelectIndex - 1].token);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }

                        this.Invoke(new Action(delegate ()
                        {
                            this.pfName.Text = "";
                        }));

                        this.Invoke(new Action(delegate ()
                        {
                            this.tkName.Text = "";
                        }));

                        System.Threading.Thread.Sleep(1000);
                        // For an update, the row to reselect after the reload is the updated
                        // profile's own row.
                        editCellsIndex = selectedProfileIndex;
                        if (dgvProfileList.Rows.Count <= 0)
                        {
                            selectedProfileIndex = 0;
                        }
                        this.ReloadSettings(sender, e);
                        if (msg != "")
                        {
                            this.Invoke(new Action(() =>
                            {
                                CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }));
                        }
                    }
                    catch (Exception a)
                    {
                        Exception Eve = a;
                        //清除弹框
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        this.Invoke(new Action(() =>
                        {
                            CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }
                }).Start();

            }
        }
        #endregion

        /// <summary>
        /// btnSetOnvif_1_Click's work: the video source (cmbUseVideoSource) and video encoder
        /// (cmbChangeEncToken) chosen are applied to the selected profile. Adapted from
        /// frmOnvif.ProfileAddUpdate btnStore_Click.
        /// </summary>
        private void SetVideoSourceConfiguration()
        {
            try
            {
                // When an edit row is pending, the grid's current row is recorded as
                // editCellsIndex on the UI thread and the flag is cleared, so the row is recorded
                // once.
                if (bolEditRowPending)
                {
                    bolEditRowPending = false;
                    this.Invoke(new Action(delegate ()
                    {
                        editCellsIndex = dgvProfileList.CurrentCell.RowIndex;
                    }));
                }
                // The profile controls stay locked while the camera calls run.
                LockProfileControls();
                try
                {
                    reconnectFailed = false;
                    onvifConnector = new global::A.OnvifServiceFactory();
                    onvifBinding = onvifConnector.CreateBinding();
                    deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                    deviceDateTime = deviceClient.GetSystemDateAndTime();
                    onvifConnector.DeviceDateTime = deviceDateTime;

                    //check time difference and update
                    deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                }
                catch (Exception)
                {
                    reconnectFailed = true;
                    StopProgressShowError();
                }
                // Each combo index is read in its own Invoke on the UI thread before the media
                // calls.
                int iccbVideoSourceSelectIndex = 0;
                this.Invoke(new Action(delegate ()
                {
                    iccbVideoSourceSelectIndex = cmbUseVideoSource.SelectedIndex;
                }));
                int iccbVideoEncSelectIndex = 0;
                this.Invoke(new Action(delegate ()
                {
                    iccbVideoEncSelectIndex = cmbChangeEncToken.SelectedIndex;
                }));

                if (!reconnectFailed)
                {
                    mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                }

                try
                {
                    // The video source index maps directly to Item1.Configurations. A rejected Add
                    // falls back to Set, and no message is kept for it.
                    mediaClient.AddVideoSourceConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item1.Configurations[iccbVideoSourceSelectIndex].token);
                }
                catch (Exception)
                {
                    mediaClient.SetVideoSourceConfiguration(configResources.Item1.Configurations[iccbVideoSourceSelectIndex], true);
                }

                try
                {
                    mediaClient.AddVideoEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item2.Configurations[iccbVideoEncSelectIndex].token);
                }
                catch (Exception)
                {
                    mediaClient.SetVideoEncoderConfiguration(configResources.Item2.Configurations[iccbVideoEncSelectIndex], true);
                }

                // The reload gets btnSetOnvif_1 as its sender.
                this.ReloadSettings(btnSetOnvif_1, EventArgs.Empty);
            }
            catch (Exception a)
            {
                Exception Eve = a;
                //清除弹框
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() =>
                {
                    CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));


            }
        }

        /// <summary>
        /// Writes codec, bitrate, sample rate and multicast from the controls into the selected
        /// audio encoder configuration, then sends it to the camera: btnpfAudioset_Click's work.
        /// Adapted from frmOnvif.StreamAudioGroups grpAudioSourceSetting_Enter.
        /// </summary>
        private void SetAudioConfiguration()
        {
            try
            {
                // Same pending-row step as the video set: the current grid row is recorded once
                // and the flag is cleared.
                if (bolEditRowPending)
                {
                    bolEditRowPending = false;
                    this.Invoke((Action)(() => editCellsIndex = this.dgvProfileList.CurrentCell.RowIndex));
                }
                LockProfileControls();

                try
                {
                    reconnectFailed = false;
                    onvifConnector = new global::A.OnvifServiceFactory();
                    onvifBinding = onvifConnector.CreateBinding();
                    deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                    deviceDateTime = deviceClient.GetSystemDateAndTime();
                    onvifConnector.DeviceDateTime = deviceDateTime;
                    deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                }
                catch (Exception)
                {
                    reconnectFailed = true;
                    StopProgressShowError();
                }
                if (!reconnectFailed)
                {
                    // Media用通信バインディング、エンドポイント
                    mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                }


                //プロファイル番号を変換
                int iPrfNo = 0;
                // FindStringExact returns the position of "なし" in the encoder-token list, or -1
                // when the list has no such item.
                int noneIndex = (int)this.Invoke((Func<int>)(() => this.cmbAudioEncoderToken.FindStringExact("なし")));
                if (noneIndex == 0)
                {
                    this.Invoke((Action)(() => iPrfNo = this.cmbAudioEncoderToken.SelectedIndex - 1));
                }
                else
                {
                    this.Invoke((Action)(() => iPrfNo = this.cmbAudioEncoderToken.SelectedIndex));
                }
                // The index kept is the selected item less one, with item 0 being "なし": item 2
                // means Item4.Configurations[1].
                this.Invoke((Action)(() => iPrfNo = this.cmbAudioEncoderToken.SelectedIndex - 1));

                // G711 is the starting value, and any name other than the three listed leaves it
                // in place.
                ZENLAVEL.ServiceReference2.AudioEncoding enc = ZENLAVEL.ServiceReference2.AudioEncoding.G711;
                string encodingName = "";
                this.Invoke((Action)(() => encodingName = this.cmbAudioEncoding.SelectedItem.ToString()));
                switch (encodingName)
                {
                    case "G711":
                        enc = ZENLAVEL.ServiceReference2.AudioEncoding.G711;
                        break;
                    case "G726":
                        enc = ZENLAVEL.ServiceReference2.AudioEncoding.G726;
                        break;
                    case "AAC":
                        enc = ZENLAVEL.ServiceReference2.AudioEncoding.AAC;
                        break;
                }
                string bitrate = "";
                string samprate = "";
                // Bitrate and sample rate come from the lists as text and are parsed to int, so
                // "64" becomes 64. A null SelectedItem or non-numeric text throws into the catch
                // below.
                this.Invoke((Action)(() => bitrate = this.cmbAudioBitRate.SelectedItem.ToString()));
                this.Invoke((Action)(() => samprate = this.cmbAudioSampleRate.SelectedItem.ToString()));

                // The values are written into the cached configuration object in configResources
                // before it is sent, so the cache holds them even if sending fails.
                configResources.Item4.Configurations[iPrfNo].Encoding = enc;
                configResources.Item4.Configurations[iPrfNo].Bitrate = int.Parse(bitrate);
                configResources.Item4.Configurations[iPrfNo].SampleRate = int.Parse(samprate);


                if (this.chkAudioMultiCast.Checked)
                {
                    configResources.Item4.Configurations[iPrfNo].Multicast.Address.Type = ZENLAVEL.ServiceReference2.IPType.IPv4;
                    configResources.Item4.Configurations[iPrfNo].Multicast.Address.IPv4Address = this.txbAudioMultiCast.Text;
                    configResources.Item4.Configurations[iPrfNo].Multicast.Port = Int32.Parse(this.numAudioMultiCastPort.Text);
                    configResources.Item4.Configurations[iPrfNo].Multicast.TTL = Int32.Parse(this.numAudioTtlMultiCast.Text);
                }
                else
                {
                    configResources.Item4.Configurations[iPrfNo].Multicast.Address.IPv4Address = "0.0.0.0";
                }

                try
                {
                    // If the camera rejects the Set, the configuration is attached to the selected
                    // profile instead. No message is shown for the rejected Set.
                    mediaClient.SetAudioEncoderConfiguration(configResources.Item4.Configurations[iPrfNo], true);

                }
                catch (Exception)
                {
                    mediaClient.AddAudioEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item4.Configurations[iPrfNo].token);

                }
                this.ReloadSettings(btnpfAudioset, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // On failure the progress ends, the error is shown, and the profile controls are
                // unlocked again.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke((Action)(delegate
                {
                    CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }));
                UnlockProfileControls();
            }
        }

        // ---- what the profiles tab shows of the profile chosen in dgvProfileList ----

        /// <summary>
        /// A profile row chosen (also SelectSavedProfileRow()'s synthetic right click after each
        /// read): selectedProfileIndex is its profile; the lists of the create/update group are
        /// filled (FillProfileConfigLists()) and every list is set to
        /// the configurations the profile holds ("なし" for none); the encoder and audio settings
        /// follow (BtnCancelConf_Click).
        /// </summary>
        private void dgvProfileList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click (row -1), a click before any profiles are read, and a row beyond the
            // profile array are all ignored.
            if (e.RowIndex < 0 || profilesResponse == null || e.RowIndex >= profilesResponse.Profiles.Length)
            {
                return;
            }
            selectedProfileIndex = e.RowIndex;
            ServiceReference2.Profile profile = profilesResponse.Profiles[selectedProfileIndex];
            // The lists are filled before any index is set, so the indexes below point into filled
            // lists.
            FillProfileConfigLists();
            pfName.Text = profile.Name;
            tkName.Text = profile.token;
            // Each value is the position of the profile's configuration token among the
            // configurations read. It is -1 when the profile has none or the token is not in the
            // list.
            int videoSource = IndexOfToken(configResources.Item1?.Configurations?.Select(c => c.token), profile.VideoSourceConfiguration?.token);
            int videoEncoder = IndexOfToken(configResources.Item2?.Configurations?.Select(c => c.token), profile.VideoEncoderConfiguration?.token);
            int audioSource = IndexOfToken(configResources.Item3?.Configurations?.Select(c => c.token), profile.AudioSourceConfiguration?.token);
            int audioEncoder = IndexOfToken(configResources.Item4?.Configurations?.Select(c => c.token), profile.AudioEncoderConfiguration?.token);
            cmbVideoSource.SelectedIndex = videoSource;
            cmbEncToken.SelectedIndex = videoEncoder;
            // SelectWithNone shifts by one for lists headed by "なし": position -1 becomes item 0,
            // and position 1 becomes item 2.
            SelectWithNone(cmbAudioSource, audioSource);
            SelectWithNone(cmbAudioEncoder, audioEncoder);
            SelectWithNone(cmbPTZconf, IndexOfToken(configResources.Item5?.PTZConfiguration?.Select(c => c.token), profile.PTZConfiguration?.token));
            SelectWithNone(cmbMetadata, IndexOfToken(configResources.Item6?.Configurations?.Select(c => c.token), profile.MetadataConfiguration?.token));
            // The video set lists get the same index when it is in range, and no selection (-1)
            // otherwise.
            cmbUseVideoSource.SelectedIndex = videoSource < cmbUseVideoSource.Items.Count ? videoSource : -1;
            cmbChangeEncToken.SelectedIndex = videoEncoder < cmbChangeEncToken.Items.Count ? videoEncoder : -1;
            SelectWithNone(cmbAudioSourceToken, audioSource);
            SelectWithNone(cmbAudioEncoderToken, audioEncoder);
            BtnCancelConf_Click(sender, e);
        }

        /// <summary>
        /// キャンセル of the video and audio settings groups, and the end of a profile row click:
        /// the edits are dropped and the chosen profile's encoder and audio settings are shown as
        /// read (for a profile without audio encoder the encoding list is emptied, which
        /// btnpfAudioset_Click reads as "なし").
        /// </summary>
        private void BtnCancelConf_Click(object sender, EventArgs e)
        {
            // Running the encoder handler again puts the values as read back into the video
            // controls, which drops any edits.
            cmbChangeEncToken_SelectedIndexChanged(cmbChangeEncToken, EventArgs.Empty);
            // selectedProfileIndex must point into profilesResponse; a row click sets it.
            if (profilesResponse.Profiles[selectedProfileIndex].AudioEncoderConfiguration != null)
            {
                ShowAudioEncoderSettings();
            }
            else
            {
                // DataSource is cleared before Items, because Items.Clear is not allowed on a
                // ComboBox while a DataSource is bound.
                cmbAudioEncoding.DataSource = null;
                cmbAudioEncoding.Items.Clear();
            }
        }

        /// <summary>The position of the token in the list, -1 when it is not there.</summary>
        private static int IndexOfToken(IEnumerable<string> tokens, string token)
        {
            // A null list or token gives -1. Otherwise the first match counts, so a duplicated
            // token returns its first position.
            return tokens == null || token == null ? -1 : tokens.ToList().IndexOf(token);
        }

        /// <summary>For a list whose item 0 is "なし": configuration n is item n + 1, none is item 0.</summary>
        private static void SelectWithNone(ComboBox list, int index)
        {
            if (list.Items.Count > 0)
            {
                // Index -1 selects item 0. A shifted position past the end gives no selection:
                // with 3 items, index 2 gives -1.
                list.SelectedIndex = index + 1 < list.Items.Count ? index + 1 : -1;
            }
        }

        /// <summary>
        /// The encoder configuration chosen: its values, with the resolutions, encodings and
        /// quality range the profile's options offer, go into the editing controls btnPfSet_Click
        /// reads.
        /// </summary>
        private void cmbChangeEncToken_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception is swallowed without a message. Controls filled before it keep their
            // new values, and the rest keep their old ones.
            try
            {
                // Nothing is shown while no encoder is chosen, or before the selected profile's
                // encoder options (Item7 of its profileConfigs entry) are read.
                if (cmbChangeEncToken.SelectedIndex < 0 || !profileConfigs.ContainsKey(selectedProfileIndex) || profileConfigs[selectedProfileIndex].Item7 == null)
                    return;

                // The encoder list index maps directly to Item2.Configurations.
                ServiceReference2.VideoEncoderConfiguration conf = configResources.Item2.Configurations[cmbChangeEncToken.SelectedIndex];
                ServiceReference2.VideoEncoderConfigurationOptions options = profileConfigs[selectedProfileIndex].Item7;
                // A JPEG configuration takes the JPEG resolution list, and any other encoding
                // takes the H264 list. A missing list becomes an empty one.
                ServiceReference2.VideoResolution[] sizes = conf.Encoding == ServiceReference2.VideoEncoding.JPEG ? options.JPEG?.ResolutionsAvailable : options.H264?.ResolutionsAvailable;
                // Items are strings of the form width "x" height, such as "1920x1080", so the
                // current resolution is selected by matching that text.
                cmbSetRes_0.DataSource = (sizes ?? new ServiceReference2.VideoResolution[0]).Select(r => r.Width + "x" + r.Height).ToList();
                cmbSetRes_0.SelectedItem = conf.Resolution.Width + "x" + conf.Resolution.Height;

                List<string> encodings = new List<string>();
                if (options.JPEG != null) encodings.Add("JPEG");
                if (options.H264 != null) encodings.Add("H264");
                cmbEncodingChange.DataSource = encodings;
                // The encoding is selected by its enum name, "JPEG" or "H264", and only the
                // encodings the options offer are listed.
                cmbEncodingChange.SelectedItem = conf.Encoding.ToString();

                if (options.QualityRange != null)
                {
                    // The range is set before the value, so a quality within the camera's range is
                    // accepted. A value outside the slider's range throws, and the catch leaves
                    // the remaining controls as they were.
                    slideQuality.Minimum = options.QualityRange.Min;
                    slideQuality.Maximum = options.QualityRange.Max;
                }
                slideQuality.Value = Convert.ToInt32(conf.Quality);
                lblQualityValue.Text = slideQuality.Value.ToString();
                numericFramerate.Value = conf.RateControl.FrameRateLimit;
                numericEncInterval.Value = conf.RateControl.EncodingInterval;
                numericBitrate.Value = conf.RateControl.BitrateLimit;
                // GOV length is set only for configurations that carry H264 settings.
                if (conf.H264 != null)
                {
                    numericGOV.Value = conf.H264.GovLength;
                }
                // An address other than 0.0.0.0 means multicast is set.
                txbMcastIP.Text = conf.Multicast.Address.IPv4Address;
                chkMulticast.Checked = txbMcastIP.Text != "0.0.0.0";
                numericMulticastPort.Value = conf.Multicast.Port;
                numericMcastTTL.Value = conf.Multicast.TTL;
            }
            catch (Exception)
            {
            }
        }

        // ---- helpers the set handlers call, written from their callers ----

        /// <summary>
        /// The controls that act on the camera's profiles: disabled in the designer until the
        /// profiles are read, locked by LockProfileControls() while a change runs, unlocked by
        /// UnlockProfileControls().
        /// </summary>
        Control[] ProfileControls => new Control[] { groupBox1, groupBox4, slideQuality, numericBitrate, numericGOV, numericEncInterval, numericFramerate,
            btnPfSet, btnSetOnvif_1, gbAudioSetting, btnpfAudioset, btnSetAudioConf, btnCreateProfile, btnUpdateProfile, btnDeleteProfile, gpOnvifPtz };

        /// <summary>Before each change and search: locks the profile controls (from any thread).</summary>
        private void LockProfileControls()
        {
            // A call from a worker thread is re-run on the UI thread through Invoke, which waits
            // until the controls are locked.
            if (InvokeRequired)
            {
                Invoke(new Action(LockProfileControls));
                return;
            }
            // ProfileControls builds a new array on each access, so the list of controls lives
            // only in that property.
            foreach (Control control in ProfileControls)
            {
                control.Enabled = false;
            }
        }

        /// <summary>After each change and search: unlocks the profile controls.</summary>
        private void UnlockProfileControls()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(UnlockProfileControls));
                return;
            }
            foreach (Control control in ProfileControls)
            {
                control.Enabled = true;
            }
        }

        /// <summary>
        /// Start of a set that shows nothing before it (btnPfSet_Click, btnSetAudioConf_Click,
        /// btnSET_2_*): locks the controls and shows the progress, from any thread.
        /// </summary>
        private void LockAndShowProgress()
        {
            // Invoke blocks the calling thread until the controls are locked and the window is
            // shown, so camera calls made after this start only once both are done.
            Invoke(new Action(() =>
            {
                LockProfileControls();
                ShowProgress("変更中…");
            }));
        }

        /// <summary>
        /// Shows the progress window with this title. It closes itself once bolProgressEnd is set,
        /// so the flags are cleared before it starts watching them.
        /// </summary>
        private void ShowProgress(string text)
        {
            bolfp = false;
            bolProgressEnd = false;
            // Show, not ShowDialog, returns at once, so the caller's work runs while the window is
            // up.
            frmProgress progress = new frmProgress();
            progress.Text = text;
            progress.StartPosition = FormStartPosition.CenterParent;
            progress.Show(this);
        }

        /// <summary>
        /// After each set: the camera's settings are read again (btnGetSettings_Click), with the
        /// button that made the change as sender.
        /// </summary>
        private void ReloadSettings(object sender, EventArgs e)
        {
            btnGetSettings_Click(sender, e);
        }

        /// <summary>
        /// When the device client cannot be built: the progress ends and the error is shown; the
        /// caller goes on with the clients it already has.
        /// </summary>
        private void StopProgressShowError()
        {
            // Setting both flags lets the progress window close. The error is then shown through
            // Invoke, so this can be called from a worker thread.
            bolProgressEnd = true;
            bolfp = true;
            Thread.Sleep(500);
            Invoke(new Action(ShowCameraNetworkError));
        }

        /// <summary>Before a set started after the warning: restarts the stopwatch the camera operations are timed with.</summary>
        private void SetTimer()
        {
            // Restart sets the elapsed time back to zero and starts the stopwatch running.
            operationStopwatch.Restart();
        }
    }
}
