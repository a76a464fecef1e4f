using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference2;

namespace ONVIF_GETSET
{
    /// <summary>
    /// カメラ設定取得 (btnGetOnvif_0): the camera's information, profiles, resolutions and stream URIs.
    /// The reading is adapted from frmOnvif.DeviceInfoRead.cs's DoONVIF, split as
    /// frmOnvif.CameraConnect.cs's FindCameraAndRead()/FindCameraAndRead2() call it
    /// (ConnectCamera(eeb) connects, ReadProfiles() reads the profiles), with
    /// its names adapted to the designer version's fields; what it reads is shown through the
    /// designer version's own fills (frmOnvif.CameraConnect.cs ShowManufacturer, ShowModel,
    /// ShowDeviceUrl, SelectPtzMaker, FillProfileTab, SelectSavedProfileRow, UpdateDropDownWidths).
    /// FindCameraAndRead()/FindCameraAndRead2() first look the camera up by WS-Discovery
    /// (SearchDeviceUrls()); this button reads the camera at the
    /// device_service URL the dialog holds (deviceUrl, shown in txbonvifuri), which FrmMain hands
    /// over from the camera grid.
    /// </summary>
    public partial class frmOnvif : Form
    {
        private void btnGetOnvif_0_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
            cameraUserName = txbUSER.Text;
            cameraPassword = txbPASS.Text;
            bolfp = false;
            bolProgressEnd = false;
            Task.Factory.StartNew(DoONVIF);
        }

        /// <summary>
        /// ONVIFカメラから機器情報を取得. Runs off the UI thread; the end and the error as in
        /// FindCameraAndRead().
        /// </summary>
        private void DoONVIF()
        {
            try
            {
                ConnectCamera(eeb);
                ReadProfiles();
                GetSnapshot();
                // As in FindCameraAndRead(): with profiles the form is unlocked (UnlockAfterGet()
                // -> UnlockProfileControls()), without them only EnableNoProfileButtons()'s two.
                if (profileConfigs.Count > 0)
                {
                    Invoke(new Action(UnlockAfterGet));
                }
                else
                {
                    Invoke(new Action(EnableNoProfileButtons));
                }
                Invoke(new Action(UpdateDropDownWidths));
                bolProgressEnd = true;
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);

                // A camera that cannot be reached or logged in to (ConnectCamera(eeb) sets
                // cameraConnectFailed) gets ShowCameraNetworkError()'s message; any other failure
                // is raised on the UI thread, as FindCameraAndRead() does.
                if (cameraConnectFailed == true)
                {
                    Invoke(new Action(ShowCameraNetworkError));
                }
                else
                {
                    Invoke(new Action(() => { throw ex; }));
                }
            }
        }

        /// <summary>
        /// Capabilities 取得可否確認: logs in to the camera at deviceUrl, reads its information and
        /// its media address, and shows maker, model, URI and PTZ maker.
        /// </summary>
        private void ConnectCamera(object eeb)
        {
            cameraConnectFailed = false;
            try
            {
                //通信先設定
                onvifBinding = onvifConnector.CreateBinding();

                // The first proxy is used only to read the camera clock. The proxy is built
                // again after that time is handed to onvifConnector, so every call from here on
                // goes through a proxy created after that step.
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                deviceDateTime = deviceClient.GetSystemDateAndTime();
                onvifConnector.DeviceDateTime = deviceDateTime;
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                //機種やメーカー、ファームバージョン等の機器情報を取得
                deviceInfo = deviceClient.GetDeviceInformation(new GetDeviceInformationRequest());

                mediaXAddr = deviceClient.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Media.XAddr;

                //media機能のデバイスアドレスを取得
                mediaClient = onvifConnector.CreateMediaChannel(cameraUserName, cameraPassword, onvifBinding, mediaXAddr);   //デバイス(Media)
            }
            catch (Exception)
            {
                cameraConnectFailed = true;
                throw;
            }

            Invoke(new Action(ShowManufacturer));
            Invoke(new Action(ShowModel));
            Invoke(new Action(ShowDeviceUrl));
            Invoke(new Action(SelectPtzMaker));
        }

        /// <summary>
        /// GetProfiles: the profiles, the configurations, the encoder options per profile, the PTZ
        /// client and options, and the RTSP URIs of the H264 profiles for the two resolution lists;
        /// then the resolution lists and the profile list are shown and the first profile chosen.
        /// </summary>
        private void ReadProfiles()
        {
            profilesResponse = mediaClient.GetProfiles(new GetProfilesRequest());//プロファイル取得

            ZENLAVEL.ServiceReference1.PTZCapabilities ptzCapabilities = deviceClient.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ;

            GetVideoSourceConfigurationsResponse alVideoSource;
            GetAudioSourceConfigurationsResponse alAudioSource;
            GetAudioEncoderConfigurationsResponse alAudioEncoders;
            GetMetadataConfigurationsResponse alMetadata;
            ZENLAVEL.ServiceReference4.GetConfigurationsResponse ptzConfig = null;

            // Each configuration list is read on its own. A failure leaves that list null, so
            // later steps must test it before use.
            try
            {
                alVideoEncoders = mediaClient.GetVideoEncoderConfigurations(new GetVideoEncoderConfigurationsRequest());//EncoderConfigurations設
            }
            catch (Exception)
            {
                alVideoEncoders = null;
            }

            try
            {
                alVideoSource = mediaClient.GetVideoSourceConfigurations(new GetVideoSourceConfigurationsRequest());    //VideoSourceConfigurations設定取得
            }
            catch (Exception)
            {
                alVideoSource = null;
            }

            try
            {
                alAudioSource = mediaClient.GetAudioSourceConfigurations(new GetAudioSourceConfigurationsRequest());    //AudioSourceConfigurations設定取得
            }
            catch (Exception)
            {
                alAudioSource = null;
            }

            try
            {
                alAudioEncoders = mediaClient.GetAudioEncoderConfigurations(new GetAudioEncoderConfigurationsRequest());//EncoderConfigurations設
            }
            catch (Exception)
            {
                alAudioEncoders = null;
            }

            try
            {

                alMetadata = mediaClient.GetMetadataConfigurations(new GetMetadataConfigurationsRequest());    //MetadataConfigurations設定取得
            }
            catch (Exception)
            {
                alMetadata = null;
            }


            //Ptz　AbsoluteMove の取得
            try
            {
                if (ptzCapabilities != null)
                {
                    ptzClient = onvifConnector.CreatePtzChannel(cameraUserName, cameraPassword, onvifBinding, ptzCapabilities.XAddr);   //デバイス(PTZ)
                    ptzConfig = ptzClient.GetConfigurations(new ZENLAVEL.ServiceReference4.GetConfigurationsRequest());
                }
            }
            catch (Exception)
            {
                ptzConfig = null;
            }

            StreamSetup streamConfig = new StreamSetup();
            streamConfig.Stream = StreamType.RTPMulticast;
            streamConfig.Transport = new ZENLAVEL.ServiceReference2.Transport();
            streamConfig.Transport.Protocol = TransportProtocol.UDP;
            streamConfig.Transport.Tunnel = null;

            StreamSetup uniConfig = new StreamSetup();
            uniConfig.Stream = StreamType.RTPUnicast;
            uniConfig.Transport = new ZENLAVEL.ServiceReference2.Transport();
            // Unicast streams use UDP for the one model named here and RTSP for every other
            // model. The two checks are mutually exclusive, so exactly one of them runs.
            if (deviceInfo.Model == "IPD-BX110")
            {
                uniConfig.Transport.Protocol = TransportProtocol.UDP;//for IPD-BX110?
            }
            if (deviceInfo.Model != "IPD-BX110")
            {
                uniConfig.Transport.Protocol = TransportProtocol.RTSP;//
            }
            uniConfig.Transport.Tunnel = null;

            //取得したデータを保存　PRAで使用
            configResources = new Tuple<
                GetVideoSourceConfigurationsResponse,
                GetVideoEncoderConfigurationsResponse,
                GetAudioSourceConfigurationsResponse,
                GetAudioEncoderConfigurationsResponse,
                ZENLAVEL.ServiceReference4.GetConfigurationsResponse,
                GetMetadataConfigurationsResponse
                >
                (
                alVideoSource,
                alVideoEncoders,
                alAudioSource,
                alAudioEncoders,
                ptzConfig,
                alMetadata
                );
            int profileint = 0;
            profileConfigs.Clear();
            //オーディオエンコードのオプション設定
            audioEncoderOptions.Clear();
            AudioEncoderConfigurationOptions ret2 = null;
            VideoEncoderConfigurationOptions ret1;


            foreach (Profile profile in profilesResponse.Profiles)
            {
                if (profile.AudioEncoderConfiguration == null)
                {
                    ret2 = null;
                }
                else
                {
                    try
                    {
                        ret2 = mediaClient.GetAudioEncoderConfigurationOptions(profile.AudioEncoderConfiguration.token, profile.token);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                }

                //取得したデータを保存　PRAで使用

                if (profile.VideoEncoderConfiguration == null)
                {
                    ret1 = null;
                }
                else
                {

                    // Unlike the audio options call, a failure here is not caught. It ends the
                    // reading through DoONVIF's catch.
                    ret1 = mediaClient.GetVideoEncoderConfigurationOptions(profile.VideoEncoderConfiguration.token, profile.token);

                }


                // profileConfigs and audioEncoderOptions share the same key, the profile's position
                // in profilesResponse.Profiles starting at 0. This lets both be read with one
                // index.
                profileConfigs.Add(profileint,
                   Tuple.Create
                   (
                   profile.VideoSourceConfiguration,
                   profile.VideoEncoderConfiguration,
                   profile.AudioSourceConfiguration,
                   profile.AudioEncoderConfiguration,
                   profile.PTZConfiguration,
                   profile.MetadataConfiguration,
                   ret1
                   )
                   );
                audioEncoderOptions.Add(profileint,
                   Tuple.Create
                   (
                   ret2
                   )
                );
                profileint += 1;
            }

            //前回起動時のVideoEncないと次回以降起動した時動かないので初期化
            resComboOneCv1.Clear();
            resComboMultiCv1.Clear();
            resComboOne.Clear();
            resComboMulti.Clear();
            resListOne.Clear();
            resListMulti.Clear();

            //プロファイル情報を登録数分ループ
            foreach (Profile profile in profilesResponse.Profiles)
            {
                //for 800
                if (profile.VideoSourceConfiguration != null &&
                    profile.VideoEncoderConfiguration != null)
                {
                    if (
                    //映像形式がH264なら
                    profile.VideoEncoderConfiguration.Encoding == VideoEncoding.H264
                    )
                    {
                        int hight = profile.VideoEncoderConfiguration.Resolution.Height;
                        int width = profile.VideoEncoderConfiguration.Resolution.Width;

                        //縦×横≦2073600(WUXGA, 1080p, HDTV, FullHD)
                        if (hight * width <= 2073600)
                        {

                            try
                            {
                                // These dictionaries are keyed by profile token.
                                // Dictionary.Add throws on a duplicate key, so two profiles
                                // sharing a token end the whole reading in DoONVIF's catch.
                                resComboOneCv1.Add(profile.token, mediaClient.GetStreamUri(streamConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため
                            }
                            catch (Exception)
                            {
                                // An empty string keeps the token present as a key, so lookups
                                // by token still find an entry when the camera refuses the
                                // stream address.
                                resComboOneCv1.Add(profile.token, "");
                            }
                            try
                            {
                                resComboOne.Add(profile.token, mediaClient.GetStreamUri(uniConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため

                                resListOne.Add(profile.VideoEncoderConfiguration.Resolution.Width + "x" + profile.VideoEncoderConfiguration.Resolution.Height + "(" + profile.Name + ")");

                            }
                            catch (Exception)
                            {
                                resComboOne.Add(profile.token, "");
                                // "0x0" marks a profile whose unicast address could not be
                                // read, while its entry still keeps the same position as the
                                // others.
                                resListOne.Add("0x0"+"(" + profile.Name + ")");
                            }
                        }
                        //縦×横≦345600(VGA, PAL)
                        if (hight * width <= 345600)
                        {
                            try
                            {
                                resComboMultiCv1.Add(profile.token, mediaClient.GetStreamUri(streamConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため
                            }
                            catch (Exception)
                            {
                                resComboMultiCv1.Add(profile.token, "");
                            }
                            try
                            {
                                resComboMulti.Add(profile.token, mediaClient.GetStreamUri(uniConfig, profile.token).Uri);

                                resListMulti.Add(profile.VideoEncoderConfiguration.Resolution.Width + "x" + profile.VideoEncoderConfiguration.Resolution.Height + "(" + profile.Name + ")");
                            }
                            catch (Exception)
                            {
                                resComboMulti.Add(profile.token, "");
                                resListMulti.Add("0x0" + "(" + profile.Name + ")");
                            }

                        }




                    }

                }
            }

            //A set_ptzの値設定をしないとCHANGEタブが動かない(0だとズームが0倍になる)
            //PTZが設定されている場合



            if (ptzCapabilities != null && profilesResponse.Profiles.Length != 0)
            {
                // The PTZ options are read from the first profile only. The speed vectors
                // start at their default values and are filled later.
                if (profilesResponse.Profiles[0].PTZConfiguration != null)
                {
                    ptzOptions = ptzClient.GetConfigurationOptions(profilesResponse.Profiles[0].PTZConfiguration.token);
                    ptzVector = new ZENLAVEL.ServiceReference4.PTZSpeed();
                    ptzVector.PanTilt = new ZENLAVEL.ServiceReference4.Vector2D();
                    ptzVector.Zoom = new ZENLAVEL.ServiceReference4.Vector1D();
                }
            }

            // The resolution combos' handlers pair the lists with their dictionaries.
            inputArray = resListMulti.ToArray();
            outputArray = resListOne.ToArray();
            Invoke(new Action(FillProfileTab));
            Invoke(new Action(SelectSavedProfileRow));
        }
    }
}
