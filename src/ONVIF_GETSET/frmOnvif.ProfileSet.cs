/*
 * Handlers on the camera form that read and change ONVIF media profiles on a camera, plus one
 * handler that sets the aspect ratio through an HTTP CGI command. The get-settings handler reloads
 * profiles with ReadProfiles, resizes the drop-downs and enables controls based on profileConfigs
 * and the pressed button. The delete, encoder-set and multicast-update handlers rebuild the device
 * and media clients after passing the camera clock to the connector, call the media service, and
 * then call ReloadSettings. editCellsIndex and bolEditRowPending carry the chosen grid row across
 * a reload, and every error path sets bolProgressEnd and bolfp to true before showing a dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using A;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using ZENLAVEL;
using ICV_400;
using ONVIF_GETSET;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// The sender must be a Button. It is cast outside the try block, so any other sender
        /// throws before the catch can handle it. Its Name decides whether the grid selection is
        /// restored, and its reference decides which controls are enabled at the end.
        /// </summary>
        private void btnGetSettings_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            try
            {
                // The 500 ms pause blocks whichever thread runs this handler, before any settings
                // are read.
                Thread.Sleep(500);
                // bolProgressEnd stays false while settings load and ReadProfiles() runs. It turns
                // true only after the drop-down widths are refreshed.
                this.bolProgressEnd = false;
                this.SetScheduledDelay(this.eeb);
                // profileConfigs is checked after this call, so its count at that point decides
                // which controls the branch below enables.
                this.ReadProfiles();
                // Invoke runs the delegate on the UI thread and waits for it to finish, so all
                // twelve widths are updated before bolProgressEnd is set to true.
                Invoke(new Action(() =>
                {
                    this.cmbAudioEncoder.UpdateDropDownWidth();
                    this.cmbAudioSource.UpdateDropDownWidth();
                    this.cmbPTZconf.UpdateDropDownWidth();
                    this.cmbMetadata.UpdateDropDownWidth();
                    this.cmbVideoSource.UpdateDropDownWidth();
                    this.cmbChangeEncToken.UpdateDropDownWidth();
                    this.cmbEncToken.UpdateDropDownWidth();
                    this.cmbSetRes_0.UpdateDropDownWidth();
                    this.cmbEncodingChange.UpdateDropDownWidth();
                    this.cmbUseVideoSource.UpdateDropDownWidth();
                    this.cmbAudioEncoderToken.UpdateDropDownWidth();
                    this.cmbAudioSourceToken.UpdateDropDownWidth();
                }));
                this.bolProgressEnd = true;

                // After a profile is created or deleted, the grid row saved in editCellsIndex is
                // selected again. This only happens when the grid has rows.
                if (button.Name == "btnCreateProfile" || button.Name == "btnDeleteProfile")
                {
                    // The row is selected in column 0 at editCellsIndex. An index outside the row
                    // range makes the grid indexer throw, and that exception reaches the catch
                    // below. For example, with 3 rows and editCellsIndex 3, the catch shows the
                    // error dialog.
                    if (this.dgvProfileList.Rows.Count != 0)
                    {
                        if (this.editCellsIndex != 0)
                        {
                            Invoke(new Action(() => this.dgvProfileList[0, this.editCellsIndex].Selected = true));
                        }
                        else
                        {
                            Invoke(new Action(() => this.dgvProfileList[0, this.editCellsIndex].Selected = true));
                        }
                    }
                }

                // bolEditRowPending lets the next btnPfSet_Click or btnMulUpdate_Click capture the
                // current grid row into editCellsIndex once.
                this.bolEditRowPending = true;
                // Which controls get enabled depends on whether profileConfigs has entries. With
                // entries, the enabled set also depends on the button that was pressed.
                if (this.profileConfigs.Count > 0)
                {
                    // UnlockProfileControls runs first. The button-specific lines after it then
                    // override individual controls, so their settings are the ones that remain.
                    Invoke(new Action(() => this.UnlockProfileControls()));
                    // eiz and eno are compared with the sender by reference, not by name.
                    if (button == this.eiz)
                    {
                        Invoke(new Action(() =>
                        {
                            this.eis.Enabled = true;
                            this.eim.Enabled = true;
                            this.emj.Enabled = false;
                        }));
                    }
                    else if (button == this.eno)
                    {
                        Invoke(new Action(() =>
                        {
                            this.emt.Enabled = true;
                            this.enk.Enabled = false;
                        }));
                    }
                }
                else
                {
                    // With no profile configurations, UnlockProfileControls is not called and only
                    // eln and elv are turned on.
                    Invoke(new Action(() =>
                    {
                        this.eln.Enabled = true;
                        this.elv.Enabled = true;
                    }));
                }
            }
            catch (Exception ex)
            {
                // Only this exact message text takes this path. It calls ReloadSettings with the
                // same sender and arguments and returns without setting bolProgressEnd or bolfp
                // and without showing the dialog.
                if (ex.Message == "Optional Action Not Implemented")
                {
                    this.ReloadSettings(sender, e);
                    return;
                }
                // Both flags are set before the pause and the dialog. Every error path in this
                // file does the same.
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);
                // The dialog tells the operator that the ONVIF settings could not be read and to
                // check the user name and password. It adds that a re-read right after a change
                // may take longer, and suggests waiting and trying again.
                Invoke(new Action(() => CenterMessageBox.Show(this, "ONVIFの設定を取得できません。\nユーザー名/パスワードを確認して下さい。\n\n※設定変更後の再取得の場合は、\n設定の変更がカメラに反映されていないため取得に時間がかかる場合があります。\n少し時間を置いてもう一度設定を取得して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

            }
        }

        /// <summary>
        /// Deletes the profile of the grid's current row, with no confirmation prompt (joined with
        /// lines adapted from frmOnvif.ProfileAddUpdate deleteBtn_Click, which held the
        /// DeleteProfile call).
        /// </summary>
        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            // The progress display starts on the calling thread. The network calls run on the
            // worker thread below, so the click handler returns at once.
            ShowProgress("変更中…");
            new Thread(delegate ()
            {
            try
            {
                try
                {
                    // This is the same reconnect sequence as in btnPfSet_Click. The second
                    // CreateDeviceClient runs only after DeviceDateTime has been set on the
                    // connector.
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
                // When reconnecting fails, StopProgressShowError has already run, yet the method
                // goes on to the delete with the mediaClient from an earlier call.
                if (!reconnectFailed)
                {
                    mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                }
                // profilesResponse.Profiles is indexed by the grid's current row, so the grid rows
                // must be in the same order as the profile list. A profile flagged fixed in ONVIF
                // is one the device does not allow to be deleted.
                if (profilesResponse.Profiles[dgvProfileList.CurrentCell.RowIndex].@fixed)
                {
                    // This path returns without calling ReloadSettings, so the grid and
                    // editCellsIndex stay as they were.
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    Invoke(new Action(() => CenterMessageBox.Show(this, "削除できないプロファイルです。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)));
                    return;
                }
                // The profile is deleted by its token. The row index itself is not sent to the
                // camera.
                mediaClient.DeleteProfile(profilesResponse.Profiles[dgvProfileList.CurrentCell.RowIndex].token);
                // There is a pause after the delete before ReloadSettings() reads the list again.
                System.Threading.Thread.Sleep(1000);
                // When the deleted row was the last one, the selection moves up one row. For
                // example, with 5 rows and row 4 deleted, editCellsIndex becomes 3 and
                // selectedProfileIndex drops by one. Otherwise the next row slides into the same
                // index,
                // so that index is kept.
                if (dgvProfileList.CurrentCell.RowIndex == dgvProfileList.RowCount - 1)
                {
                    editCellsIndex = dgvProfileList.Rows.Count - 2;
                    selectedProfileIndex = selectedProfileIndex - 1;
                }
                else
                {
                    editCellsIndex = dgvProfileList.CurrentCell.RowIndex;
                }
                // editCellsIndex must be set before this call. btnGetSettings_Click reads it to
                // select the row again when the sender is the create or delete button.
                this.ReloadSettings(sender, e);
            }
            catch (Exception ex)
            {
                // Any failure after the reconnect block ends here, including a DeleteProfile
                // fault, and its own message is shown.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
            }).Start();
        }

        /// <summary>
        /// Writes the selected encoder configuration back to the camera, then runs the shared
        /// follow-up ReloadSettings().
        /// </summary>
        private void btnPfSet_Click(object sender, EventArgs e)
        {
            // The camera is called on a worker thread, as the other set handlers do; the body
            // reaches the controls through Invoke.
            new Thread(delegate ()
            {
            try
            {
                // The selected row is captured only on the first call after a settings load. Later
                // calls keep using the same editCellsIndex.
                if (this.bolEditRowPending == true)
                {
                    // The flag is cleared before the row is read, so later calls keep the row
                    // captured here until the next settings load sets the flag again.
                    this.bolEditRowPending = false;
                    Invoke(new Action(() => this.editCellsIndex = this.dgvProfileList.CurrentCell.RowIndex));
                }
                // Controls are locked and progress is shown only after the row is captured, so the
                // capture reads the grid before it is locked.
                this.LockAndShowProgress();


                try
                {
                    // The client is built once, the device clock is read and passed to
                    // onvifConnector, and then the client is built again. If any of these steps
                    // throws, reconnectFailed stays true, StopProgressShowError() runs, and
                    // mediaClient is not recreated, so the previous mediaClient is used.
                    this.reconnectFailed = false;
                    this.onvifConnector = new global::A.OnvifServiceFactory();
                    this.onvifBinding = onvifConnector.CreateBinding();
                    this.deviceClient = onvifConnector.CreateDeviceClient(this.deviceUrl, this.cameraUserName, this.cameraPassword, this.onvifBinding);
                    this.deviceDateTime = this.deviceClient.GetSystemDateAndTime();
                    this.onvifConnector.DeviceDateTime = this.deviceDateTime;
                    this.deviceClient = onvifConnector.CreateDeviceClient(this.deviceUrl, this.cameraUserName, this.cameraPassword, this.onvifBinding);
                }
                catch (Exception)
                {
                    this.reconnectFailed = true;
                    this.StopProgressShowError();
                }

                if (this.reconnectFailed == false)
                {
                    this.mediaClient = onvifConnector.CreateMediaChannel(this.cameraUserName, this.cameraPassword, this.onvifBinding, this.mediaXAddr);
                }

                // Profile is the drop-down index, and it is used directly as an index into
                // configResources.Item2.Configurations.
                int Profile = 0;
                // The index is read through Invoke and stays 0 if nothing sets it. A SelectedIndex
                // of -1 makes every Configurations[Profile] access below throw, and the outer
                // catch then shows the message.
                Invoke(new Action(() => Profile = this.cmbChangeEncToken.SelectedIndex));
                // H264 is the default. Only the exact text "JPEG" selects the JPEG branch, so any
                // other entry, or no selection, takes the H264 branch.
                ZENLAVEL.ServiceReference2.VideoEncoding Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.H264;
                string encode = "";
                Invoke(new Action(() => encode = (string)this.cmbEncodingChange.SelectedItem));
                if (encode == "JPEG")
                {
                    Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.JPEG;
                }

                string Resolution = "";
                Invoke(new Action(() => Resolution = (string)this.cmbSetRes_0.SelectedItem));
                // The resolution text is split at its first "x". For "1920x1080", IndexOf gives 4,
                // so Width is Substring(0, 4) = 1920 and Height is Substring(5, 9 - 5) = 1080.
                // Text with no "x" gives IndexOf -1, and Substring(0, -1) throws.
                this.configResources.Item2.Configurations[Profile].Resolution.Width = int.Parse(Resolution.Substring(0, Resolution.IndexOf("x")));
                this.configResources.Item2.Configurations[Profile].Resolution.Height = int.Parse(Resolution.Substring(Resolution.IndexOf("x") + 1, Resolution.Length - (Resolution.IndexOf("x") + 1)));
                if (Encoding == ZENLAVEL.ServiceReference2.VideoEncoding.H264)
                {
                    // A new H264Configuration replaces any existing one before GovLength and
                    // H264Profile are set on it. Fields the form does not set keep the defaults of
                    // the new object.
                    this.configResources.Item2.Configurations[Profile].H264 = new ZENLAVEL.ServiceReference2.H264Configuration();
                    this.configResources.Item2.Configurations[Profile].Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.H264;

                    // Each value is read from its control inside its own Invoke call, so every
                    // read happens on the UI thread.
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].Quality = this.slideQuality.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].RateControl.FrameRateLimit = (int)this.numericFramerate.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].RateControl.BitrateLimit = (int)this.numericBitrate.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].H264.GovLength = (int)this.numericGOV.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].RateControl.EncodingInterval = (int)this.numericEncInterval.Value));
                    // The cast needs SelectedValue to hold an H264Profile value. Anything else
                    // throws InvalidCastException, which reaches the outer catch.
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].H264.H264Profile = (ZENLAVEL.ServiceReference2.H264Profile)this.cmbH264Profile.SelectedValue));

                    if (this.chkMulticast.Checked == true)
                    {
                        this.configResources.Item2.Configurations[Profile].Multicast.Address.Type = ZENLAVEL.ServiceReference2.IPType.IPv4;
                        this.configResources.Item2.Configurations[Profile].Multicast.Address.IPv4Address = this.txbMcastIP.Text;
                        this.configResources.Item2.Configurations[Profile].Multicast.Port = int.Parse(this.numericMulticastPort.Text);
                        this.configResources.Item2.Configurations[Profile].Multicast.TTL = int.Parse(this.numericMcastTTL.Text);
                    }
                    else
                    {
                        this.configResources.Item2.Configurations[Profile].Multicast.Address.IPv4Address = "0.0.0.0";
                    }

                    // If the set call throws, the configuration token is added to profile
                    // selectedProfileIndex
                    // instead. An exception from the add call reaches the outer handler.
                    try
                    {
                        // The second argument is the ONVIF ForcePersistence flag, which asks the
                        // camera to keep the change across a reboot.
                        this.mediaClient.SetVideoEncoderConfiguration(this.configResources.Item2.Configurations[Profile], true);
                    }
                    catch (Exception)
                    {
                        this.mediaClient.AddVideoEncoderConfiguration(this.profilesResponse.Profiles[this.selectedProfileIndex].token, this.configResources.Item2.Configurations[Profile].token);
                    }
                }
                else
                {
                    // The JPEG branch sets the same rate fields as H264 but not GOV length or
                    // profile. H264 is set to null so that no H264 block is sent with the
                    // configuration.
                    this.configResources.Item2.Configurations[Profile].Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.JPEG;

                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].Quality = this.slideQuality.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].RateControl.FrameRateLimit = (int)this.numericFramerate.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].RateControl.BitrateLimit = (int)this.numericBitrate.Value));
                    Invoke(new Action(() => this.configResources.Item2.Configurations[Profile].RateControl.EncodingInterval = (int)this.numericEncInterval.Value));


                    this.configResources.Item2.Configurations[Profile].H264 = null;
                    if (this.chkMulticast.Checked == true)
                    {
                        this.configResources.Item2.Configurations[Profile].Multicast.Address.Type = ZENLAVEL.ServiceReference2.IPType.IPv4;
                        this.configResources.Item2.Configurations[Profile].Multicast.Address.IPv4Address = this.txbMcastIP.Text;
                        this.configResources.Item2.Configurations[Profile].Multicast.Port = int.Parse(this.numericMulticastPort.Text);
                        this.configResources.Item2.Configurations[Profile].Multicast.TTL = int.Parse(this.numericMcastTTL.Text);
                    }
                    else
                    {
                        this.configResources.Item2.Configurations[Profile].Multicast.Address.IPv4Address = "0.0.0.0";
                    }
                    try
                    {
                        this.mediaClient.SetVideoEncoderConfiguration(this.configResources.Item2.Configurations[Profile], true);
                    }
                    catch (Exception)
                    {
                        this.mediaClient.AddVideoEncoderConfiguration(this.profilesResponse.Profiles[this.selectedProfileIndex].token, this.configResources.Item2.Configurations[Profile].token);
                    }
                }
                // ReloadSettings runs after either branch, and after the add fallback when the set
                // call failed.
                this.ReloadSettings(sender, e);
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);
                Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
            }).Start();
        }

        /// <summary>
        /// Copies the form's multicast address, port and TTL into the encoder configuration that
        /// the grid's current profile uses, and sends it to the camera. All camera calls run on the
        /// thread that raised the click.
        /// </summary>
        private void btnMulUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.bolEditRowPending == true)
                {
                    this.bolEditRowPending = false;
                    Invoke(new Action(() => this.editCellsIndex = this.dgvProfileList.CurrentCell.RowIndex));
                }
                this.LockAndShowProgress();

                // The same clock-sync sequence as btnPfSet_Click, but without a fallback. A failure
                // here goes straight to the error message.
                this.onvifBinding = onvifConnector.CreateBinding();
                this.deviceClient = onvifConnector.CreateDeviceClient(this.deviceUrl, this.cameraUserName, this.cameraPassword, this.onvifBinding);
                this.deviceDateTime = this.deviceClient.GetSystemDateAndTime();
                this.onvifConnector.DeviceDateTime = this.deviceDateTime;

                this.deviceClient = onvifConnector.CreateDeviceClient(this.deviceUrl, this.cameraUserName, this.cameraPassword, this.onvifBinding);

                this.mediaClient = onvifConnector.CreateMediaChannel(this.cameraUserName, this.cameraPassword,this.onvifBinding , this.mediaXAddr);

                // MaxProfileNoList ends up as 0..n-1 for n configurations, so the loop below
                // visits every entry of alVideoEncoders.Configurations by index.
                List<string> Conf_Tokens = new List<string>();
                List<int> MaxProfileNoList = new List<int>();
                int ProfileNo = 0;
                foreach (ZENLAVEL.ServiceReference2.VideoEncoderConfiguration Conf in this.alVideoEncoders.Configurations)
                {
                    MaxProfileNoList.Add(ProfileNo);
                    Conf_Tokens.Add(Conf.token);
                    ProfileNo++;
                }

                // The grid row index is mapped to a key of profileTokenMap by position. This relies
                // on the
                // dictionary's key order matching the grid's row order.
                string ProToken = this.profileTokenMap.Keys.ToList()[dgvProfileList.CurrentCell.RowIndex];
                // The profile must have a VideoEncoderConfiguration. If it is null, reading its
                // token throws and the error dialog appears.
                string Conf_Token = this.mediaClient.GetProfile(ProToken).VideoEncoderConfiguration.token;
                string PROF_Token = this.mediaClient.GetProfile(ProToken).token;

                for (int j = 0; j < MaxProfileNoList.Count; j++)
                {
                    string Token = this.alVideoEncoders.Configurations[j].token;
                    ZENLAVEL.ServiceReference2.VideoEncoderConfiguration model = this.alVideoEncoders.Configurations[j];
                    // Configurations are matched by token. When no entry matches, nothing is sent,
                    // but ReloadSettings still runs.
                    if (Token == Conf_Token)
                    {
                        Invoke(new Action(() => model.Multicast.Address.Type = ZENLAVEL.ServiceReference2.IPType.IPv4));
                        Invoke(new Action(() => model.Multicast.Address.IPv4Address = this.txbMcastIP.Text));
                        // The port and TTL are parsed from the controls' Text inside Invoke.
                        // Non-numeric text throws, and the exception reaches the outer catch.
                        Invoke(new Action(() => model.Multicast.Port = int.Parse(this.numericMulticastPort.Text)));
                        Invoke(new Action(() => model.Multicast.TTL = int.Parse(this.numericMcastTTL.Text)));

                        this.mediaClient.SetVideoEncoderConfiguration(this.alVideoEncoders.Configurations[j], true);
                    }
                }                

                this.ReloadSettings(sender, e);

                // eis and eim are disabled after the reload. btnGetSettings_Click enabled them
                // when the sender was eiz.
                Invoke(new Action(() => this.eis.Enabled = false));
                Invoke(new Action(() => this.eim.Enabled = false));
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);
                Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

            }
        }

        /// <summary>
        /// Sets the aspect ratio with an HTTP CGI request through Get2400 instead of an ONVIF call,
        /// using the host in txbIP and the credentials in txbUSER and txbPASS.
        /// </summary>
        private void btnAspectRatio_Click(object sender, EventArgs e)
        {
            try
            {
                string URL = "";
                string Ratio = "";
                string[] cmd = { "set_imgmode?img_mode=1.3m&imgratio", "set_imgmode?img_mode=2m&imgratio" };
                Button button = (Button)sender;
                // The button text is compared with full-width characters. Text that matches
                // neither leaves Ratio empty, and the request then ends in "imgratio=&img_fps=30".
                if (button.Text == "４：３")
                {
                    Ratio = "4_3";
                }
                if (button.Text == "１６：９")
                {
                    Ratio = "16_9";
                }
                // The 1.3m image-mode command is tried first. The first command that succeeds runs
                // ReloadSettings() and returns without trying the other.
                try
                {
                    // For a 16:9 press this builds
                    // set_imgmode?img_mode=1.3m&imgratio=16_9&img_fps=30 under cgi-bin on the host
                    // in txbIP.
                    URL = string.Format("http://{0}/cgi-bin/{1}={2}&img_fps=30", this.txbIP.Text, cmd[0], Ratio);
                    this.Get2400(URL, (string)this.txbUSER.Text, (string)this.txbPASS.Text);
                    // A failure inside ReloadSettings is caught by the same empty handler, so it
                    // also leads to the second command being sent.
                    this.ReloadSettings(sender, e);
                    return;
                }
                catch (Exception)
                {
                }
                try
                {
                    // The 2m command is sent only after the 1.3m attempt, or the reload after it,
                    // has failed.
                    URL = string.Format("http://{0}/cgi-bin/{1}={2}&img_fps=30", this.txbIP.Text, cmd[1], Ratio);
                    this.Get2400(URL, (string)this.txbUSER.Text, (string)this.txbPASS.Text);
                    this.ReloadSettings(sender, e);
                    return;
                }
                catch (Exception ex)
                {
                    //強制的にメッセージ
                    throw new Exception(ex.Message);
                }
            }
            
            catch (Exception ex)
            {
                // The progress flags are set between two short pauses before the message is shown.
                // UnlockProfileControls() runs after the operator closes the dialog.
                Thread.Sleep(200);
                this.bolProgressEnd = true;
                this.bolfp = true;
                Thread.Sleep(300);
                Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                Invoke(new Action(() => this.UnlockProfileControls()));
                this.bolProgressEnd = true;
                this.bolfp = true;
            }

        }

        /// <summary>
        /// The ratio still comes from the sender's Text, so 4_3 is used only when the clicked
        /// button's text is "４：３".
        /// </summary>
        private void btn4_3_Click(object sender, EventArgs e)
        {
            btnAspectRatio_Click(sender, e);
        }
    }
}
