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
        /// Shows the bitrate and multicast controls, then applies the chosen audio source and
        /// encoder to the selected profile on a worker thread. Controls are read through Invoke
        /// because the work runs off the UI thread.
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
                    // The row index is captured only once per pending edit, and the flag is
                    // cleared first so a later entry does not overwrite it.
                    if (bolEditRowPending)
                    {
                        bolEditRowPending = false;
                        this.Invoke((Action)(() => editCellsIndex = this.dgwList.CurrentCell.RowIndex));
                    }
                    PrepareConnection();

                    try
                    {
                        // The flag is reset before each attempt, so a failure from an earlier run
                        // does not block this one.
                        bolBreakFlag = false;
                        onvifConnector = new OnvifConnector();
                        onvifBinding = onvifConnector.CreateBinding();
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                        // The camera clock is read before the client is rebuilt. The second client
                        // is created after SetCameraDateTime, so it is built with that time
                        // applied.
                        deviceDateTime = deviceClient.GetSystemDateAndTime();
                        onvifConnector.SetCameraDateTime(deviceDateTime);
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, strUserName, strPassword, onvifBinding);
                    }
                    catch (Exception)
                    {
                        // A connection failure shows the error but does not return. The steps
                        // below still run and use whatever mediaClient already exists.
                        bolBreakFlag = true;
                        ErrorMessage();
                    }

                    // Index 0 is the first combo entry. Configuration lists are addressed with
                    // index - 1, so entry 1 maps to Configurations[0].
                    int audioSrcIndex = 0;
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
                        // Add is tried first. If it throws, the profile may already have an audio
                        // source, or the index may be 0, which makes index -1 throw before any
                        // call is sent.
                        mediaClient.AddAudioSourceConfiguration(getProfilesResponse.Profiles[iProfName].token, getConfigCaptions.Item3.Configurations[audioSrcIndex - 1].token);
                    }
                    catch (Exception)
                    {
                        // Index 0 means no source is selected, so the source is removed from the
                        // profile. Any other index rewrites the chosen configuration instead.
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
                        // This follows the same pattern as the audio source: try Add first, then
                        // fall back to remove on index 0 or overwrite otherwise.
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


                    // Finish runs only if neither fallback threw. An exception from a fallback
                    // goes to the outer handler.
                    Finish(sender, e);
                }
                catch (Exception ex)
                {
                    // Setting bolProgressEnd lets the progress dialog close. The 500 ms pause
                    // gives it time to close before the message box opens.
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

        private async void grpAudioSourceSetting_Enter(object sender, EventArgs e)
        {
            this.btnAudioSourceSet.Visible = true;
            this.grpAudioSourceConfig.Visible = true;

            await Task.Run(() =>
            {
            });
        }

        private void dgwList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }


    }
}
