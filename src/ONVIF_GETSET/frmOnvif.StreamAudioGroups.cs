/*
 * Pushes audio source and encoder choices, or a PTZ preset move, from the form's controls to an
 * ONVIF camera. Each handler runs its network work inside Task.Run and reaches controls through
 * Invoke. It then rebuilds the shared connector state: a binding, a device client that reads the
 * camera clock and is created again after SetCameraDateTime, and a media or PTZ client. Both audio
 * handlers work on the cached configurations in getConfigCaptions for the profile at iProfName and
 * call Finish on success. On failure they set bolProgressEnd and bolfp, which frmProgress polls
 * through its owner before it closes.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ONVIF_GETSET;
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference2;
using ZENLAVEL.ServiceReference2_1;
using ZENLAVEL.ServiceReference3;
using ZENLAVEL.ServiceReference4;
using ZENLAVEL.ServiceReference5;
using ZENLAVEL.ServiceReference10_Imaging;
using ZENLAVEL.ServiceReference20;
using ZENLAVEL.ServiceReference21;
using ZENLAVEL.ServiceReference30;
using ZENLAVEL.ServiceReference31;
using System.Xml.Serialization;



namespace ONVIF_GETSET


{
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// Entering the group reveals the bitrate and multicast controls. Then, on a worker thread,
        /// it attaches the audio source and encoder chosen in the combo boxes to the current
        /// profile, or detaches them when the first item is chosen.
        /// </summary>
        private async void grpStreamSetting_Enter(object sender, EventArgs e)
        {
            this.btnBitrateSet.Visible = true;
            this.grpBitrate.Visible = true;
            this.btnMultiCastSet.Visible = true;
            this.grpMulticast.Visible = true;

            // ONVIFクライアント用通信バインディング、エンドポイント
            await Task.Run(() =>
            {
                try
                {
                    // A pending row edit is handled once: the flag is cleared, and the grid's
                    // current row index is read on the UI thread and kept in editCellsIndex.
                    if (bolEditRowPending)
                    {
                        bolEditRowPending = false;
                        this.Invoke((Action)(() => editCellsIndex = this.dgwList.CurrentCell.RowIndex));
                    }
                    PrepareConnection();

                    try
                    {
                        bolBreakFlag = false;
                        onvifConnector = new OnvifConnector();
                        onvifBinding = onvifConnector.CreateBinding();
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                        // The camera's own clock is read and handed to SetCameraDateTime before
                        // the device client is built a second time, so the client kept afterwards
                        // is created after the connector holds that time.
                        deviceDateTime = deviceClient.GetSystemDateAndTime();
                        onvifConnector.SetCameraDateTime(deviceDateTime);
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                    }
                    catch (Exception)
                    {
                        // bolBreakFlag stops the media client from being recreated below.
                        bolBreakFlag = true;
                        ErrorMessage();
                    }

                    int audioSrcIndex = 0;
                    // Controls belong to the UI thread, so the selected indices are copied out
                    // through Invoke.
                    this.Invoke((Action)(() => audioSrcIndex = this.cmbAudioSrcConfigName.SelectedIndex));
                    int audioEncIndex = 0;
                    this.Invoke((Action)(() => audioEncIndex = this.cmbAudioEncoderConfigName.SelectedIndex));

                    // Media用通信バインディング、エンドポイント
                    if (!bolBreakFlag)
                    {
                        mediaClient = onvifConnector.CreateMediaClient(strUserName, strPassword, onvifBinding, mediaXAddr);
                    }

                    try
                    {
                        // Combo item N maps to Configurations[N - 1], so item 0 has no
                        // configuration of its own. Index -1 throws and the catch takes the remove
                        // path. For example, index 2 adds Configurations[1] to the profile.
                        mediaClient.AddAudioSourceConfiguration(getProfilesResponse.Profiles[iProfName].token, getConfigCaptions.Item3.Configurations[audioSrcIndex - 1].token);
                    }
                    catch (Exception)
                    {
                        // When the add fails, item 0 removes the source configuration from the
                        // profile. Any other item overwrites the existing configuration with
                        // persistence requested.
                        if (audioSrcIndex == 0)
                        {
                            mediaClient.RemoveAudioSourceConfiguration(getProfilesResponse.Profiles[iProfName].token);
                        }
                        else
                        {
                            mediaClient.SetAudioSourceConfiguration(getConfigCaptions.Item3.Configurations[audioSrcIndex - 1], true);
                        }
                    }

                    try
                    {
                        // Uses the same mapping as the source: encoder item N adds
                        // Configurations[N - 1], and item 0 falls through to removal.
                        mediaClient.AddAudioEncoderConfiguration(getProfilesResponse.Profiles[iProfName].token, getConfigCaptions.Item4.Configurations[audioEncIndex - 1].token);
                    }
                    catch (Exception)
                    {
                        if (audioEncIndex == 0)
                        {
                            mediaClient.RemoveAudioEncoderConfiguration(getProfilesResponse.Profiles[iProfName].token);
                        }
                        else
                        {
                            mediaClient.SetAudioEncoderConfiguration(getConfigCaptions.Item4.Configurations[audioEncIndex - 1], true);


                        }
                    }


                    // Finish is reached only when each step above either succeeded or was handled
                    // by its own inner catch.
                    Finish(sender, e);
                }
                catch (Exception ex)
                {
                    // frmProgress polls bolProgressEnd and closes itself once it turns true. The
                    // half-second pause gives it time to do so before the error box appears.
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    this.Invoke((Action)(delegate
                    {
                        CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }));

                }
            });
        }

        /// <summary>
        /// Entering the group shows the audio source controls. Then, on a worker thread, it writes
        /// the encoding, bitrate, sample rate and multicast fields from the form into the selected
        /// cached encoder configuration and sends it to the camera.
        /// </summary>
        private async void grpAudioSourceSetting_Enter(object sender, EventArgs e)
        {
            this.btnAudioSourceSet.Visible = true;
            this.grpAudioSourceConfig.Visible = true;

            await Task.Run(() =>
            {
                try
                {
                    if (bolEditRowPending)
                    {
                        bolEditRowPending = false;
                        this.Invoke((Action)(() => editCellsIndex = this.dgwList.CurrentCell.RowIndex));
                    }
                    PrepareConnection();

                    try
                    {
                        bolBreakFlag = false;
                        onvifConnector = new OnvifConnector();
                        onvifBinding = onvifConnector.CreateBinding();
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                        deviceDateTime = deviceClient.GetSystemDateAndTime();
                        onvifConnector.SetCameraDateTime(deviceDateTime);
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                    }
                    catch (Exception)
                    {
                        bolBreakFlag = true;
                        ErrorMessage();
                    }
                    if (!bolBreakFlag)
                    {
                        // Media用通信バインディング、エンドポイント
                        mediaClient = onvifConnector.CreateMediaClient(strUserName, strPassword, onvifBinding, mediaXAddr);
                    }


                    //プロファイル番号を変換
                    int iPrfNo = 0;
                    // FindStringExact returns -1 when no item reads exactly なし, so only a list
                    // that starts with that item takes the minus-one branch.
                    int noneIndex = (int)this.Invoke((Func<int>)(() => this.cmbAudioEncoderConfigName.FindStringExact("なし")));
                    if (noneIndex == 0)
                    {
                        this.Invoke((Action)(() => iPrfNo = this.cmbAudioEncoderConfigName.SelectedIndex - 1));
                    }
                    else
                    {
                        this.Invoke((Action)(() => iPrfNo = this.cmbAudioEncoderConfigName.SelectedIndex));
                    }
                    // The value used from here on is SelectedIndex - 1, whatever the branch above
                    // chose. For example, selected item 3 edits Configurations[2].
                    this.Invoke((Action)(() => iPrfNo = this.cmbAudioEncoderConfigName.SelectedIndex - 1));

                    ZENLAVEL.ServiceReference2.AudioEncoding enc = ZENLAVEL.ServiceReference2.AudioEncoding.G711;
                    string encodingName = "";
                    this.Invoke((Action)(() => encodingName = this.cmbAudioEncoding.SelectedItem.ToString()));
                    // Any text other than the three listed leaves the G711 default in place.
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
                    this.Invoke((Action)(() => bitrate = this.cmbAudioBitrate.SelectedItem.ToString()));
                    this.Invoke((Action)(() => samprate = this.cmbAudioSampleRate.SelectedItem.ToString()));

                    // The cached configuration object is changed in place, so these values stay in
                    // getConfigCaptions even if the send below fails.
                    getConfigCaptions.Item4.Configurations[iPrfNo].Encoding = enc;
                    // int.Parse throws on non-numeric text; the outer catch then reports it and
                    // nothing is sent.
                    getConfigCaptions.Item4.Configurations[iPrfNo].Bitrate = int.Parse(bitrate);
                    getConfigCaptions.Item4.Configurations[iPrfNo].SampleRate = int.Parse(samprate);


                    if (this.chkFixedIp.Checked)
                    {
                        getConfigCaptions.Item4.Configurations[iPrfNo].Multicast.Address.Type = ZENLAVEL.ServiceReference2.IPType.IPv4;
                        getConfigCaptions.Item4.Configurations[iPrfNo].Multicast.Address.IPv4Address = this.txbMultiCastIPAddress.Text;
                        getConfigCaptions.Item4.Configurations[iPrfNo].Multicast.Port = Int32.Parse(this.txbMultiCastPort.Text);
                        getConfigCaptions.Item4.Configurations[iPrfNo].Multicast.TTL = Int32.Parse(this.txbTimeToLive.Text);
                    }
                    else
                    {
                        getConfigCaptions.Item4.Configurations[iPrfNo].Multicast.Address.IPv4Address = "0.0.0.0";
                    }

                    try
                    {
                        // The edited configuration is saved with persistence requested. If the
                        // camera refuses, the code instead tries adding that configuration's token
                        // to the current profile.
                        mediaClient.SetAudioEncoderConfiguration(getConfigCaptions.Item4.Configurations[iPrfNo], true);

                    }
                    catch (Exception)
                    {
                        mediaClient.AddAudioEncoderConfiguration(getProfilesResponse.Profiles[iProfName].token, getConfigCaptions.Item4.Configurations[iPrfNo].token);

                    }
                    Finish(sender, e);
                }
                catch (Exception ex)
                {
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    this.Invoke((Action)(delegate
                    {
                        CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }));
                }
            });
        }

        private void dgwList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Moves the camera to the preset in the clicked row of dgvPreset. It reuses the existing
        /// onvifConnector but builds a fresh binding, device client and PTZ client.
        /// </summary>
        private async void btnMove_Click(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    try
                    {
                        onvifBinding = onvifConnector.CreateBinding();
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                        deviceDateTime = deviceClient.GetSystemDateAndTime();
                        onvifConnector.SetCameraDateTime(deviceDateTime);
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);

                        ptzClient = onvifConnector.CreatePtzClient(strUserName, strPassword, onvifBinding, ptzXAddr);

                        // Column 1 holds the preset token. A header click gives RowIndex -1, so
                        // the lookup throws and the empty catch below drops it.
                        string preset = dgvPreset[1, e.RowIndex].Value.ToString();
                        ptzClient.GotoPreset(getProfilesResponse.Profiles[iProfName].token, preset, new ZENLAVEL.ServiceReference4.PTZSpeed());
                    }
                    catch (Exception)
                    {
                    }
                });
            }
            catch (Exception ex)
            {
                // Exceptions from the ONVIF calls never reach here, because the inner catch
                // swallows them.
                this.Invoke((Action)(delegate
                {
                    CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }));
            }
        }

    }
}
