/*
 * Handles button clicks on the frmOnvif form that change camera settings, and each handler runs
 * its work on a new thread. The two video encoder handlers reconnect over ONVIF, find the encoder
 * configuration used by the profile selected in dgvProfileList, edit it in the cached
 * alVideoEncoders list and send it back. The audio handler adds or replaces audio source and
 * encoder configurations on the profile at selectedProfileIndex. The PTZ handler starts a
 * continuous move at the speed limits held in ptzOptions, and the two codec buttons send setdata
 * requests to the camera's CGI through Get2400. The video and audio handlers rebuild onvifBinding,
 * deviceClient and mediaClient on every click; the audio handler also creates a new
 * onvifConnector, so any later handler uses whichever clients were built last.
 */
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference2;
using ZENLAVEL.ServiceReference3;
using ZENLAVEL.ServiceReference4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICV_400;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        #region Add Encoder Setting data
        /// <summary>
        /// Applies the resolution, codec, quality and rate settings from the form to the video
        /// encoder configuration behind the selected profile, for the stream whose frame rate is
        /// held at index 0 of streamFrameRates. The click handler only starts the worker thread and
        /// returns at once, so the UI stays responsive while the ONVIF requests run.
        /// </summary>
        private void btnSET_2_0_Click(object sender, EventArgs e)
        {
            // Captured by the thread's delegate. It is read only in the H.264 branch, as the index
            // into streamFrameRates for both FrameRateLimit and GovLength.
            int streamIndex = 0;
            // The thread is created with default settings, so it is a foreground thread and keeps
            // the process alive until its requests finish. Every read or write of a WinForms
            // control below goes through this.Invoke, which runs the delegate on the UI thread and
            // waits for it to return.
            Thread th = new Thread(delegate ()
            {
                #region Function_Statement
                try
                {
                    // bolEditRowPending is checked and cleared only once, so the first run records
                    // the selected grid row in editCellsIndex and later runs leave it as it is.
                    if (this.bolEditRowPending == true)
                    {
                        this.bolEditRowPending = false;
                        this.Invoke(new Action(delegate ()
                        {
                            this.editCellsIndex = this.dgvProfileList.CurrentCell.RowIndex;
                        }));
                    }

                    // Runs on the worker thread before any network request. On the error path the
                    // progress display is ended by setting bolProgressEnd and bolfp, not by a
                    // matching call in this method.
                    this.LockAndShowProgress();

                    // A new binding is made on each click, and it is passed to every client
                    // created below, so all requests in this run share one binding.
                    this.onvifBinding = onvifConnector.CreateBinding();

                    this.deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                    // The camera clock is read first, and the device client is built again after
                    // the time is applied to onvifConnector, so later requests are made against the
                    // device's time rather than the PC's.
                    this.deviceDateTime = deviceClient.GetSystemDateAndTime();

                    this.onvifConnector.DeviceDateTime = deviceDateTime;

                    // Created again after onvifConnector.DeviceDateTime is set so that this client
                    // is built after the device time has been applied; the client above was created
                    // before it.
                    this.deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                    // The media client is built from the same connector and binding, after the
                    // device time has been applied, and is sent to the media service address in
                    // mediaXAddr.
                    this.mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                    // getVideoEncoderConfigSeq ends up holding 0 to n-1 for the n cached encoder
                    // configurations. For three configurations it holds 0, 1 and 2, and its Count
                    // bounds the search loop further down.
                    List<String> getVideoEncoderConfigToken = new List<string>();
                    List<int> getVideoEncoderConfigSeq = new List<int>();

                    int vieweco_count = 0;
                    foreach (ZENLAVEL.ServiceReference2.VideoEncoderConfiguration videoConfig in alVideoEncoders.Configurations)
                    {
                        getVideoEncoderConfigSeq.Add(vieweco_count);
                        getVideoEncoderConfigToken.Add(videoConfig.token);
                        vieweco_count++;
                    }
                    string selectvideoToken = "";
                    string mediaprofiletoken = "";
                    // The row selected in the grid picks the profile by position in
                    // profileTokenMap.Keys, so
                    // the order of the grid rows must match the order of the dictionary keys.
                    this.Invoke(new Action(delegate () { selectvideoToken = profileTokenMap.Keys.ToList()[this.dgvProfileList.CurrentCell.RowIndex]; }));
                    // GetProfile is called twice with the same token, which makes two round trips
                    // to the device. The first call yields the token of the encoder configuration
                    // attached to the profile. If the profile has no video encoder configuration,
                    // this line throws and the outer catch shows the message.
                    mediaprofiletoken = (mediaClient.GetProfile(selectvideoToken).VideoEncoderConfiguration.token);
                    // The returned profile token is passed to GetVideoEncoderConfigurationOptions
                    // below, together with the encoder token.
                    string profileToken = mediaClient.GetProfile(selectvideoToken).token;

                    // Controls.Find searches all nested controls by name because of the true
                    // argument. If no control named cmbSetRes_0 exists, indexing [0] throws
                    // IndexOutOfRangeException, which the outer catch reports.
                    ComboBox cmbSetRes = (ComboBox)this.Controls.Find("cmbSetRes_0", true)[0];

                    ZENLAVEL.ServiceReference2.GetVideoEncoderConfigurationsResponse vec = mediaClient.GetVideoEncoderConfigurations(new ZENLAVEL.ServiceReference2.GetVideoEncoderConfigurationsRequest());

                    ZENLAVEL.ServiceReference2.VideoEncoderConfigurationOptions vec_opt = mediaClient.GetVideoEncoderConfigurationOptions(mediaprofiletoken, profileToken);

                    // H264 is only an initial value, because the next line always overwrites it.
                    // If SelectedItem is not a VideoEncoding value, the cast throws and the outer
                    // catch reports it.
                    ZENLAVEL.ServiceReference2.VideoEncoding codec = ZENLAVEL.ServiceReference2.VideoEncoding.H264;
                    this.Invoke(new Action(delegate () { codec = (ZENLAVEL.ServiceReference2.VideoEncoding)cmbEncodingChange.SelectedItem; }));

                    // Searches alVideoEncoders.Configurations for the encoder configuration the
                    // selected
                    // profile uses. The loop count comes from the list built above from the same
                    // collection, so j stays in range, and break stops after the first match.
                    for (int j = 0; j < getVideoEncoderConfigSeq.Count; j++)
                    {
                        // Tokens are compared with ordinary string equality, so the match is exact
                        // and case-sensitive.
                        if (alVideoEncoders.Configurations[j].token == mediaprofiletoken)
                        {
                            // Width is the text before the first "x". For "1920x1080", IndexOf
                            // returns 4 and Substring(0, 4) gives "1920". If the text has no "x",
                            // IndexOf returns -1, Substring throws, and nothing is sent to the
                            // camera.
                            this.Invoke(new Action(delegate () { alVideoEncoders.Configurations[j].Resolution.Width = int.Parse(cmbSetRes.Text.Substring(0, cmbSetRes.Text.IndexOf("x"))); }));

                            // Height is everything after the first "x". For "1920x1080", the start
                            // is 5 and the length is 9 - 5 = 4, which gives "1080". int.Parse
                            // throws on any text that is not a number, such as a trailing space.
                            this.Invoke(new Action(delegate () { alVideoEncoders.Configurations[j].Resolution.Height = int.Parse(cmbSetRes.Text.Substring(cmbSetRes.Text.IndexOf("x") + 1, cmbSetRes.Text.Length - (cmbSetRes.Text.IndexOf("x") + 1))); }));

                            // Only H264 takes this branch. Any other selected codec, not just
                            // JPEG, falls to the else branch, which sends JPEG.
                            if (codec == ZENLAVEL.ServiceReference2.VideoEncoding.H264)
                            {
                                this.Invoke(new Action(delegate ()
                                {
                                    alVideoEncoders.Configurations[j].Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.H264;
                                }));
                                // A fresh H264Configuration replaces any H.264 settings the cached
                                // entry already held. Of its fields, only GovLength and
                                // H264Profile are filled below.
                                ZENLAVEL.ServiceReference2.H264Configuration h264Config = new ZENLAVEL.ServiceReference2.H264Configuration();
                                alVideoEncoders.Configurations[j].H264 = h264Config;

                                // The slider value is cast to float, because Quality is a
                                // floating-point field in the ONVIF configuration.
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].Quality = (float)slideQuality.Value));
                                // FrameRateLimit and GovLength both take
                                // streamFrameRates[streamIndex], so the
                                // GOP length is the same number as the frame rate. For 30 fps that
                                // gives a GOV of 30, one I-frame per second.
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.FrameRateLimit = streamFrameRates[streamIndex]));
                                // In H.264 mode the bitrate limit is always 1024; numericBitrate is
                                // used only in the JPEG branch.
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.BitrateLimit = 1024));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].H264.GovLength = streamFrameRates[streamIndex]));
                                // The profile comes from SelectedValue, not SelectedItem, so
                                // cmbH264Profile must be bound with a value member that holds
                                // H264Profile values, or the cast throws.
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].H264.H264Profile = (ZENLAVEL.ServiceReference2.H264Profile)cmbH264Profile.SelectedValue));
                                // The second argument is ONVIF's ForcePersistence flag, which asks
                                // the device to keep the change after a reboot. The cached entry
                                // is changed in place before this call. If the call fails,
                                // ReloadSettings is skipped, so the cache keeps the edited values.
                                mediaClient.SetVideoEncoderConfiguration(alVideoEncoders.Configurations[j], true);

                            }
                            else
                            {
                                // In this branch the frame rate and bitrate come from the numeric
                                // controls, not from streamFrameRates or the fixed 1024. This line
                                // sets Encoding on the worker thread, while the H.264 branch sets
                                // it inside Invoke.
                                alVideoEncoders.Configurations[j].Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.JPEG;
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].Quality = (float)slideQuality.Value));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.FrameRateLimit = (int)numericFramerate.Value));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.BitrateLimit = (int)numericBitrate.Value));
                                // Clearing H264 means the request carries no H.264 block with the
                                // JPEG encoding.
                                alVideoEncoders.Configurations[j].H264 = null;
                                mediaClient.SetVideoEncoderConfiguration(alVideoEncoders.Configurations[j], true);
                            }
                            // Only the first configuration with a matching token is changed and
                            // sent. If no token matches, nothing is sent, and the settings are
                            // still reloaded.
                            break;
                        }
                    }
                    // Reached only when every step above succeeded. It runs on the worker thread
                    // and receives the original click's sender and arguments.
                    this.ReloadSettings(sender, e);
                }
                #endregion
                #region Error_message
                catch (Exception error)
                {
                    // These two flags are the only progress teardown on the failure path. They are
                    // set on the worker thread before the 500 ms pause and the message box.
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    // Shown on the UI thread with the exception's own message, under the title エラー
                    // (Error).
                    this.Invoke(new Action(delegate () { CenterMessageBox.Show(this, error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                }
                #endregion
            });
            th.Start();
        }
        #endregion
        #region Add Encoder Setting data
        /// <summary>
        /// Does the same work as btnSET_2_0_Click, except that the H.264 frame rate and GOV length
        /// are read from streamFrameRates at index 1.
        /// </summary>
        private void btnSET_2_1_Click(object sender, EventArgs e)
        {
            // The only value that differs from the stream-0 handler. It is used only in the H.264
            // branch below.
            int streamIndex = 1;
            Thread th = new Thread(delegate ()
            {
                #region Function_Statement
                try
                {
                    if (this.bolEditRowPending == true)
                    {
                        this.bolEditRowPending = false;
                        this.Invoke(new Action(delegate ()
                        {
                            this.editCellsIndex = this.dgvProfileList.CurrentCell.RowIndex;
                        }));
                    }

                    this.LockAndShowProgress();

                    this.onvifBinding = onvifConnector.CreateBinding();

                    this.deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                    this.deviceDateTime = deviceClient.GetSystemDateAndTime();

                    this.onvifConnector.DeviceDateTime = deviceDateTime;

                    // Created again after onvifConnector.DeviceDateTime is set so that this client
                    // is built
                    // after the device time has been applied; the client above was created before
                    // it.
                    this.deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                    this.mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                    List<String> getVideoEncoderConfigToken = new List<string>();
                    List<int> getVideoEncoderConfigSeq = new List<int>();

                    int vieweco_count = 0;
                    foreach (ZENLAVEL.ServiceReference2.VideoEncoderConfiguration videoConfig in alVideoEncoders.Configurations)
                    {
                        getVideoEncoderConfigSeq.Add(vieweco_count);
                        getVideoEncoderConfigToken.Add(videoConfig.token);
                        vieweco_count++;
                    }
                    string selectvideoToken = "";
                    string mediaprofiletoken = "";
                    // The row selected in the grid picks the profile by position in
                    // profileTokenMap.Keys, so
                    // the order of the grid rows must match the order of the dictionary keys.
                    this.Invoke(new Action(delegate () { selectvideoToken = profileTokenMap.Keys.ToList()[this.dgvProfileList.CurrentCell.RowIndex]; }));
                    // The encoder token comes from the profile at the selected grid row. Because
                    // of that, which stream is changed depends on the grid selection as well as on
                    // which button was pressed.
                    mediaprofiletoken = (mediaClient.GetProfile(selectvideoToken).VideoEncoderConfiguration.token);
                    string profileToken = mediaClient.GetProfile(selectvideoToken).token;

                    // Reads the same cmbSetRes_0 control as the stream-0 handler, so both buttons
                    // apply the resolution shown there.
                    ComboBox cmbSetRes = (ComboBox)this.Controls.Find("cmbSetRes_0", true)[0];

                    ZENLAVEL.ServiceReference2.GetVideoEncoderConfigurationsResponse vec = mediaClient.GetVideoEncoderConfigurations(new ZENLAVEL.ServiceReference2.GetVideoEncoderConfigurationsRequest());

                    ZENLAVEL.ServiceReference2.VideoEncoderConfigurationOptions vec_opt = mediaClient.GetVideoEncoderConfigurationOptions(mediaprofiletoken, profileToken);

                    ZENLAVEL.ServiceReference2.VideoEncoding codec = ZENLAVEL.ServiceReference2.VideoEncoding.H264;
                    this.Invoke(new Action(delegate () { codec = (ZENLAVEL.ServiceReference2.VideoEncoding)cmbEncodingChange.SelectedItem; }));

                    // Same search as in the stream-0 handler: the first configuration whose token
                    // matches the profile's encoder token is edited and sent, and the loop then
                    // stops.
                    for (int j = 0; j < getVideoEncoderConfigSeq.Count; j++)
                    {
                        if (alVideoEncoders.Configurations[j].token == mediaprofiletoken)
                        {
                            // The resolution text must be in "WIDTHxHEIGHT" form. For "1280x720",
                            // the width is "1280" and the height is "720".
                            this.Invoke(new Action(delegate () { alVideoEncoders.Configurations[j].Resolution.Width = int.Parse(cmbSetRes.Text.Substring(0, cmbSetRes.Text.IndexOf("x"))); }));

                            this.Invoke(new Action(delegate () { alVideoEncoders.Configurations[j].Resolution.Height = int.Parse(cmbSetRes.Text.Substring(cmbSetRes.Text.IndexOf("x") + 1, cmbSetRes.Text.Length - (cmbSetRes.Text.IndexOf("x") + 1))); }));

                            if (codec == ZENLAVEL.ServiceReference2.VideoEncoding.H264)
                            {
                                this.Invoke(new Action(delegate ()
                                {
                                    alVideoEncoders.Configurations[j].Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.H264;
                                }));
                                ZENLAVEL.ServiceReference2.H264Configuration h264Config = new ZENLAVEL.ServiceReference2.H264Configuration();
                                alVideoEncoders.Configurations[j].H264 = h264Config;

                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].Quality = (float)slideQuality.Value));
                                // This stream reads its frame rate and GOV length from
                                // streamFrameRates at index 1.
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.FrameRateLimit = streamFrameRates[streamIndex]));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.BitrateLimit = 1024));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].H264.GovLength = streamFrameRates[streamIndex]));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].H264.H264Profile = (ZENLAVEL.ServiceReference2.H264Profile)cmbH264Profile.SelectedValue));
                                // Sent with ForcePersistence set to true, after the cached entry
                                // has been changed in place.
                                mediaClient.SetVideoEncoderConfiguration(alVideoEncoders.Configurations[j], true);

                            }
                            else
                            {
                                alVideoEncoders.Configurations[j].Encoding = ZENLAVEL.ServiceReference2.VideoEncoding.JPEG;
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].Quality = (float)slideQuality.Value));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.FrameRateLimit = (int)numericFramerate.Value));
                                this.Invoke(new Action(() => alVideoEncoders.Configurations[j].RateControl.BitrateLimit = (int)numericBitrate.Value));
                                // The H.264 block is cleared so that a JPEG configuration is sent
                                // without it.
                                alVideoEncoders.Configurations[j].H264 = null;
                                mediaClient.SetVideoEncoderConfiguration(alVideoEncoders.Configurations[j], true);
                            }
                            break;
                        }
                    }
                    // Runs only when no step above threw an exception.
                    this.ReloadSettings(sender, e);
                }
                #endregion
                #region Error_message
                catch (Exception error)
                {
                    // Same failure handling as the stream-0 handler: the progress flags are set,
                    // there is a 500 ms pause, and the message is shown on the UI thread.
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    this.Invoke(new Action(delegate () { CenterMessageBox.Show(this, error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                }
                #endregion
            });
            th.Start();
        }
        #endregion

        #region [PTZ Onvif]
        //PTZ制御Onvif
        private void btnOnvifPTZ_MouseDown(object sender, EventArgs e)
        {
            // Each mouse-down starts its own thread, which sends one ContinuousMove request for
            // the first profile in profilesResponse, with a 10-second timeout. The pressed button
            // is found by its Name, and its branch takes speeds from the first velocity space in
            // ptzOptions.
            Thread th = new Thread(delegate ()
            {
                #region Function_Statement
                try
                {
                    // sender is read inside the thread. This works only because the handler is
                    // wired to Button controls; any other sender makes the cast throw, and the
                    // exception is written to the console.
                    Button btn = (Button)sender;
                    // A new speed object is built on each press, so nothing carries over from the
                    // previous move. Any axis that the matching branch does not set keeps the
                    // value the new objects start with.
                    ptzVector = new ZENLAVEL.ServiceReference4.PTZSpeed();
                    ptzVector.PanTilt = new ZENLAVEL.ServiceReference4.Vector2D();
                    ptzVector.Zoom = new ZENLAVEL.ServiceReference4.Vector1D();

                    // Button names are compared exactly and case-sensitively. A name that matches
                    // none of the branches still sends a move request, carrying only the starting
                    // values.
                    if (btn.Name == "btnOnvifPTZ_Right")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.x = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].XRange.Max;
                    }
                    if (btn.Name == "btnOnvifPTZ_LEFT")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.x = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].XRange.Min;
                    }

                    if (btn.Name == "btnOnvifPTZ_UP")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.y = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].YRange.Max;
                    }

                    if (btn.Name == "btnOnvifPTZ_DOWN")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.y = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].YRange.Min;
                    }

                    // Zoom uses the first ContinuousZoomVelocitySpace. Its Max zooms in one
                    // direction, and the WIDE button uses Min for the other.
                    if (btn.Name == "btnOnvif_Zoom")
                    {
                        //「x」の値は、対象の機器に合わせて速度を設定
                        ptzVector.Zoom.x = ptzOptions.Spaces.ContinuousZoomVelocitySpace[0].XRange.Max;
                    }

                    if (btn.Name == "btnOnvif_WIDE")
                    {
                        //「x」の値は、対象の機器に合わせて速度を設定
                        ptzVector.Zoom.x = ptzOptions.Spaces.ContinuousZoomVelocitySpace[0].XRange.Min;
                    }

                    // The diagonal buttons set both pan and tilt to their range limits, so they
                    // move at full speed on both axes at once.
                    if (btn.Name == "btnOnvif_RightUp")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.x = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].XRange.Max;
                        ptzVector.PanTilt.y = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].YRange.Max;
                    }

                    if (btn.Name == "btnOnvif_LeftUp")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.x = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].XRange.Min;
                        ptzVector.PanTilt.y = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].YRange.Max;
                    }

                    if (btn.Name == "btnOnvif_RightDown")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.x = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].XRange.Max;
                        ptzVector.PanTilt.y = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].YRange.Min;
                    }

                    if (btn.Name == "btnOnvif_LeftDown")
                    {
                        //「x,y」の値は、対象の機器に合わせて速度を設定
                        ptzVector.PanTilt.x = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].XRange.Min;
                        ptzVector.PanTilt.y = ptzOptions.Spaces.ContinuousPanTiltVelocitySpace[0].YRange.Min;
                    }

                    //「P10S」は、移動時間を10秒とする設定
                    ptzClient.ContinuousMove(new ZENLAVEL.ServiceReference4.ContinuousMoveRequest(profilesResponse.Profiles[0].token, ptzVector, "PT10S"));
                }
                #endregion
                #region Error_message
                catch (TimeoutException)
                {
                    // Only a timeout produces a visible message. The message text asks the user to
                    // check the network connection.
                    this.Invoke(new Action(delegate () { CenterMessageBox.Show(this, "ネットワークの接続を確認して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                }
                catch (Exception msg)
                {
                    // Every other failure, including a missing ptzOptions space or a missing
                    // profile, is only written to the console, so the user sees nothing.
                    Console.WriteLine(msg.Message);
                }
                #endregion
            });
            th.Start();
        }
        #endregion

        #region Add Encoder Setting data
        /// <summary>
        /// Sends the setdata value ENCODE_TYPE=1 to the camera's CGI for four streams in turn,
        /// using the ENCODE_TYPE, ENCODE_TYPE_2, ENCODE_TYPE_3 and ENCODE_TYPE_4 keys. The address
        /// and credentials come straight from the txbIP, txbUSER and txbPASS text boxes. This
        /// handler does not call LockAndShowProgress.
        /// </summary>
        private void btn265_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate ()
            {
                try
                {
                    string uri_name = "";
                    string httpMaster_url = "";
                    try
                    {
                        // The URL is the host typed in txbIP, followed by
                        // /cgi-bin/setdata?ENCODE_TYPE=1. The later requests change only the key
                        // name.
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE=1");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                    }
                    catch (Exception) { }
                    try
                    {
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE_2=1");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                    }
                    catch (Exception) { }
                    try
                    {
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE_3=1");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                    }
                    catch (Exception ms) { }
                    try
                    {
                        // Only the fourth request can report an error, so a failure on the first
                        // three alone ends without any message.
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE_4=1");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                        // Settings are reloaded after all four requests have been tried.
                        this.ReloadSettings(sender, e);
                    }
                    catch (Exception msg)
                    {
                        // Settings are reloaded even on failure, and then a new Exception with
                        // only the message is thrown. The original exception type and stack trace
                        // are lost at this point, and the outer catch receives the new exception.
                        this.ReloadSettings(sender, e);
                        throw new Exception(msg.Message);
                    }

                }
                #region Error_message
                catch (Exception error)
                {
                    // The progress flags are set again after the message box and
                    // UnlockProfileControls(), so they are
                    // still set after those calls even if something cleared them in between.
                    Thread.Sleep(200);
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(300);
                    this.Invoke(new Action(delegate () { CenterMessageBox.Show(this, error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                    // UnlockProfileControls runs on the UI thread after the user closes the
                    // message box, because Invoke waits for the dialog to return.
                    this.Invoke(new Action(delegate () { UnlockProfileControls(); }));
                    bolProgressEnd = true;
                    bolfp = true;
                }
                #endregion
            });
            th.Start();
        }
        #endregion

        #region Add Encoder Setting data
        /// <summary>
        /// Does the same as btn265_Click, except that every stream is sent the value 2 instead of
        /// 1.
        /// </summary>
        private void btn264_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate ()
            {
                try
                {
                    string uri_name = "";
                    string httpMaster_url = "";
                    try
                    {
                        // Builds the same CGI path as the other codec button, with ENCODE_TYPE set
                        // to 2.
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE=2");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                    }
                    catch (Exception) { }
                    try
                    {
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE_2=2");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                    }
                    catch (Exception) { }
                    try
                    {
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE_3=2");
                        uri_name = httpMaster_url;
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                    }
                    catch (Exception ms) { }
                    try
                    {
                        httpMaster_url = String.Format(@"http://{0}/cgi-bin/{1}{2}", txbIP.Text, "setdata?", "ENCODE_TYPE_4=2");
                        uri_name = httpMaster_url;
                        // Only this fourth request can raise an error to the user, and settings
                        // are reloaded both on success and on failure.
                        Get2400(uri_name, txbUSER.Text, txbPASS.Text);
                        this.ReloadSettings(sender, e);
                    }
                    catch (Exception msg)
                    {
                        this.ReloadSettings(sender, e);
                        // The exception is rethrown with its message only, so the outer catch
                        // shows that message text.
                        throw new Exception(msg.Message);
                    }

                }
                #region Error_message
                catch (Exception error)
                {
                    // The outer catch pauses for 200 ms and then 300 ms around setting the flags.
                    // It then shows the message, unlocks the profile controls and sets the flags
                    // again, in the same order as the other codec handler.
                    Thread.Sleep(200);
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(300);
                    this.Invoke(new Action(delegate () { CenterMessageBox.Show(this, error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                    this.Invoke(new Action(delegate () { UnlockProfileControls(); }));
                    bolProgressEnd = true;
                    bolfp = true;
                }
                #endregion
            });
            th.Start();
        }
        #endregion

        #region Add Audio Encoder Setting data
        /// <summary>
        /// Attaches the audio source and audio encoder chosen in the two combo boxes to the profile
        /// at selectedProfileIndex. If attaching fails, the handler falls back to removing the
        /// configuration or updating it in place. The reconnect runs in its own try block, so a
        /// connection failure does not stop the audio steps.
        /// </summary>
        private void btnSetAudioConf_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate ()
            {
                #region Function_Statement
                try
                {
                    // The same one-time record of the selected grid row as in the video handlers.
                    if (this.bolEditRowPending == true)
                    {
                        this.bolEditRowPending = false;
                        this.Invoke(new Action(delegate ()
                        {
                            this.editCellsIndex = this.dgvProfileList.CurrentCell.RowIndex;
                        }));
                    }

                    this.LockAndShowProgress();
                    try
                    {
                        // Reset on every click, so one failed reconnect does not block rebuilding
                        // the media client on the next click.
                        this.reconnectFailed = false;
                        // A new onvifConnector is created here; if building it or talking to the
                        // device fails, reconnectFailed is set and StopProgressShowError() is
                        // called, and the audio steps below still run using the existing
                        // mediaClient.
                        this.onvifConnector = new global::A.OnvifServiceFactory();
                        this.onvifBinding = onvifConnector.CreateBinding();

                        this.deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                        // The camera clock is read before the device client is rebuilt; if any
                        // step here fails, reconnectFailed is set and the media client is not
                        // rebuilt at line
                        // 516.
                        this.deviceDateTime = deviceClient.GetSystemDateAndTime();

                        this.onvifConnector.DeviceDateTime = deviceDateTime;

                        this.deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                    }
                    catch (Exception)
                    {
                        // After this, the method continues with the mediaClient left from earlier,
                        // because the new one is created only when this flag is false.
                        this.reconnectFailed = true;
                        StopProgressShowError();
                    }

                    // SelectedIndex is read on the UI thread. Index 0 stands for "no
                    // configuration", and index k picks configuration k-1.
                    int audioSource = 0;
                    this.Invoke(new Action(delegate () { audioSource = cmbAudioSourceToken.SelectedIndex; }));
                    int audioEncoder = 0;
                    this.Invoke(new Action(delegate () { audioEncoder = cmbAudioEncoderToken.SelectedIndex; }));
                    // The media client is rebuilt only when the whole reconnect sequence
                    // succeeded.
                    if (this.reconnectFailed != true)
                    {
                        this.mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);
                    }
                    try
                    {
                        // The combo index is offset by one. SelectedIndex 2 picks
                        // Configurations[1]. SelectedIndex 0 gives index -1, which throws, so the
                        // catch below handles that case.
                        this.mediaClient.AddAudioSourceConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item3.Configurations[audioSource - 1].token);
                    }
                    #region Error_message_AudioSource
                    catch (Exception)
                    {
                        // Reached either when "no configuration" is selected or when the device
                        // refuses the add. With index 0 the source is removed from the profile;
                        // otherwise the chosen configuration is written back with ForcePersistence
                        // set to true. An exception thrown here goes to the outer catch.
                        if (audioSource == 0)
                        {
                            this.mediaClient.RemoveAudioSourceConfiguration(profilesResponse.Profiles[selectedProfileIndex].token);
                        }
                        else
                        {
                            this.mediaClient.SetAudioSourceConfiguration(configResources.Item3.Configurations[audioSource - 1], true);
                        }
                    }
                    #endregion
                    try
                    {
                        // Follows the same offset-by-one rule as the audio source: SelectedIndex 0
                        // throws here on purpose, and the catch removes the encoder from the
                        // profile.
                        this.mediaClient.AddAudioEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token, configResources.Item4.Configurations[audioEncoder - 1].token);
                    }
                    #region Error_message_AudioEncoder
                    catch (Exception)
                    {
                        // Removes the audio encoder when index 0 is selected. For any other index
                        // it updates that configuration on the device and leaves the profile's
                        // attachment unchanged.
                        if (audioEncoder == 0)
                        {
                            this.mediaClient.RemoveAudioEncoderConfiguration(profilesResponse.Profiles[selectedProfileIndex].token);
                        }
                        else
                        {
                            this.mediaClient.SetAudioEncoderConfiguration(configResources.Item4.Configurations[audioEncoder - 1], true);
                        }
                    }
                    #endregion

                    // Runs after both audio steps. It also runs when the reconnect failed and
                    // StopProgressShowError was already called.
                    this.ReloadSettings(sender, e);
                }
                #endregion
                #region Error_message
                catch (Exception error)
                {
                    // Any failure in the remove or set fallbacks, or in reading the combo boxes,
                    // ends here. The progress flags are set, there is a 500 ms pause, and the
                    // message is shown on the UI thread.
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    this.Invoke(new Action(delegate () { CenterMessageBox.Show(this, error.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                }
                #endregion
            });
            th.Start();
        }
        #endregion
    }
}
