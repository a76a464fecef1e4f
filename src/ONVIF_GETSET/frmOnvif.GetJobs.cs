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
    /// frmOnvif.CameraConnect.cs's L()/P() call it (a(eeb) connects, C() reads the profiles), with
    /// its names adapted to the designer version's fields; what it reads is shown through the
    /// designer version's own fills (frmOnvif.CameraConnect.cs t, T, U, ad, aa, ac, n). L()/P()
    /// first look the camera up by WS-Discovery (a()); this button reads the camera at the
    /// device_service URL the dialog holds (deviceUrl, shown in txbonvifuri), which FrmMain hands
    /// over from the camera grid.
    /// </summary>
    public partial class frmOnvif : Form
    {
        private void btnGetOnvif_0_Click(object sender, EventArgs e)
        {
            ActiveControl = null;
            edv = txbUSER.Text;
            edw = txbPASS.Text;
            bolfp = false;
            bolProgressEnd = false;
            Task.Factory.StartNew(DoONVIF);
        }

        /// <summary>
        /// ONVIFカメラから機器情報を取得. Runs off the UI thread; the end and the error as in L().
        /// </summary>
        private void DoONVIF()
        {
            try
            {
                a(eeb);
                C();
                GetSnapshot();
                // As in L(): with profiles the form is unlocked (m() -> D()), without them only N()'s two.
                if (egn.Count > 0)
                {
                    Invoke(new Action(m));
                }
                else
                {
                    Invoke(new Action(N));
                }
                Invoke(new Action(n));
                bolProgressEnd = true;
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);

                // A camera that cannot be reached or logged in to (a(eeb) sets efk) gets O()'s
                // message; any other failure is raised on the UI thread, as L() does.
                if (efk == true)
                {
                    Invoke(new Action(O));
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
        private void a(object eeb)
        {
            efk = false;
            try
            {
                //通信先設定
                efp = eef.CreateBinding();

                // The first proxy is used only to read the camera clock. The proxy is built
                // again after that time is handed to eef, so every call from here on
                // goes through a proxy created after that step.
                efn = eef.CreateDeviceClient(deviceUrl, edv, edw, efp);
                deviceDateTime = efn.GetSystemDateAndTime();
                eef.DeviceDateTime = deviceDateTime;
                efn = eef.CreateDeviceClient(deviceUrl, edv, edw, efp);

                //機種やメーカー、ファームバージョン等の機器情報を取得
                efo = efn.GetDeviceInformation(new GetDeviceInformationRequest());

                efq = efn.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Media.XAddr;

                //media機能のデバイスアドレスを取得
                efs = eef.CreateMediaChannel(edv, edw, efp, efq);   //デバイス(Media)
            }
            catch (Exception)
            {
                efk = true;
                throw;
            }

            Invoke(new Action(t));
            Invoke(new Action(T));
            Invoke(new Action(U));
            Invoke(new Action(ad));
        }

        /// <summary>
        /// GetProfiles: the profiles, the configurations, the encoder options per profile, the PTZ
        /// client and options, and the RTSP URIs of the H264 profiles for the two resolution lists;
        /// then the resolution lists and the profile list are shown and the first profile chosen.
        /// </summary>
        private void C()
        {
            efu = efs.GetProfiles(new GetProfilesRequest());//プロファイル取得

            ZENLAVEL.ServiceReference1.PTZCapabilities ptzCapabilities = efn.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ;

            GetVideoSourceConfigurationsResponse alVideoSource;
            GetAudioSourceConfigurationsResponse alAudioSource;
            GetAudioEncoderConfigurationsResponse alAudioEncoders;
            GetMetadataConfigurationsResponse alMetadata;
            ZENLAVEL.ServiceReference4.GetConfigurationsResponse ptzConfig = null;

            // Each configuration list is read on its own. A failure leaves that list null, so
            // later steps must test it before use.
            try
            {
                efv = efs.GetVideoEncoderConfigurations(new GetVideoEncoderConfigurationsRequest());//EncoderConfigurations設
            }
            catch (Exception)
            {
                efv = null;
            }

            try
            {
                alVideoSource = efs.GetVideoSourceConfigurations(new GetVideoSourceConfigurationsRequest());    //VideoSourceConfigurations設定取得
            }
            catch (Exception)
            {
                alVideoSource = null;
            }

            try
            {
                alAudioSource = efs.GetAudioSourceConfigurations(new GetAudioSourceConfigurationsRequest());    //AudioSourceConfigurations設定取得
            }
            catch (Exception)
            {
                alAudioSource = null;
            }

            try
            {
                alAudioEncoders = efs.GetAudioEncoderConfigurations(new GetAudioEncoderConfigurationsRequest());//EncoderConfigurations設
            }
            catch (Exception)
            {
                alAudioEncoders = null;
            }

            try
            {

                alMetadata = efs.GetMetadataConfigurations(new GetMetadataConfigurationsRequest());    //MetadataConfigurations設定取得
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
                    efw = eef.CreatePtzChannel(edv, edw, efp, ptzCapabilities.XAddr);   //デバイス(PTZ)
                    ptzConfig = efw.GetConfigurations(new ZENLAVEL.ServiceReference4.GetConfigurationsRequest());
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
            if (efo.Model == "IPD-BX110")
            {
                uniConfig.Transport.Protocol = TransportProtocol.UDP;//for IPD-BX110?
            }
            if (efo.Model != "IPD-BX110")
            {
                uniConfig.Transport.Protocol = TransportProtocol.RTSP;//
            }
            uniConfig.Transport.Tunnel = null;

            //取得したデータを保存　PRAで使用
            ego = new Tuple<
                GetVideoSourceConfigurationsResponse,
                GetVideoEncoderConfigurationsResponse,
                GetAudioSourceConfigurationsResponse,
                GetAudioEncoderConfigurationsResponse,
                ZENLAVEL.ServiceReference4.GetConfigurationsResponse,
                GetMetadataConfigurationsResponse
                >
                (
                alVideoSource,
                efv,
                alAudioSource,
                alAudioEncoders,
                ptzConfig,
                alMetadata
                );
            int profileint = 0;
            egn.Clear();
            //オーディオエンコードのオプション設定
            egm.Clear();
            AudioEncoderConfigurationOptions ret2 = null;
            VideoEncoderConfigurationOptions ret1;


            foreach (Profile profile in efu.Profiles)
            {
                if (profile.AudioEncoderConfiguration == null)
                {
                    ret2 = null;
                }
                else
                {
                    try
                    {
                        ret2 = efs.GetAudioEncoderConfigurationOptions(profile.AudioEncoderConfiguration.token, profile.token);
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
                    ret1 = efs.GetVideoEncoderConfigurationOptions(profile.VideoEncoderConfiguration.token, profile.token);

                }


                // egn and egm share the same key, the profile's position in efu.Profiles
                // starting at 0. This lets both be read with one index.
                egn.Add(profileint,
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
                egm.Add(profileint,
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
            eem.Clear();
            eel.Clear();

            //プロファイル情報を登録数分ループ
            foreach (Profile profile in efu.Profiles)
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
                                resComboOneCv1.Add(profile.token, efs.GetStreamUri(streamConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため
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
                                resComboOne.Add(profile.token, efs.GetStreamUri(uniConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため

                                eem.Add(profile.VideoEncoderConfiguration.Resolution.Width + "x" + profile.VideoEncoderConfiguration.Resolution.Height + "(" + profile.Name + ")");

                            }
                            catch (Exception)
                            {
                                resComboOne.Add(profile.token, "");
                                // "0x0" marks a profile whose unicast address could not be
                                // read, while its entry still keeps the same position as the
                                // others.
                                eem.Add("0x0"+"(" + profile.Name + ")");
                            }
                        }
                        //縦×横≦345600(VGA, PAL)
                        if (hight * width <= 345600)
                        {
                            try
                            {
                                resComboMultiCv1.Add(profile.token, efs.GetStreamUri(streamConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため
                            }
                            catch (Exception)
                            {
                                resComboMultiCv1.Add(profile.token, "");
                            }
                            try
                            {
                                resComboMulti.Add(profile.token, efs.GetStreamUri(uniConfig, profile.token).Uri);

                                eel.Add(profile.VideoEncoderConfiguration.Resolution.Width + "x" + profile.VideoEncoderConfiguration.Resolution.Height + "(" + profile.Name + ")");
                            }
                            catch (Exception)
                            {
                                resComboMulti.Add(profile.token, "");
                                eel.Add("0x0" + "(" + profile.Name + ")");
                            }

                        }




                    }

                }
            }

            //A set_ptzの値設定をしないとCHANGEタブが動かない(0だとズームが0倍になる)
            //PTZが設定されている場合



            if (ptzCapabilities != null && efu.Profiles.Length != 0)
            {
                // The PTZ options are read from the first profile only. The speed vectors
                // start at their default values and are filled later.
                if (efu.Profiles[0].PTZConfiguration != null)
                {
                    egd = efw.GetConfigurationOptions(efu.Profiles[0].PTZConfiguration.token);
                    egc = new ZENLAVEL.ServiceReference4.PTZSpeed();
                    egc.PanTilt = new ZENLAVEL.ServiceReference4.Vector2D();
                    egc.Zoom = new ZENLAVEL.ServiceReference4.Vector1D();
                }
            }

            // The resolution combos' handlers pair the lists with their dictionaries.
            inputArray = eel.ToArray();
            outputArray = eem.ToArray();
            Invoke(new Action(aa));
            Invoke(new Action(ac));
        }
    }
}
