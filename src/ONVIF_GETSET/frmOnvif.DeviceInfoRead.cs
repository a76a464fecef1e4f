/*
 * Reads device information, media profiles and their configurations from an ONVIF camera through
 * the service proxies, caches them in the form's fields and fills the CHANGE and profile controls
 * from them, with most control updates sent through Invoke. The same partial class holds the
 * button handlers that disable the UI, show a progress caption and start the change, create and
 * delete work on background tasks, plus a snapshot fetch, a browser link, control helpers and
 * owner-drawn tab headers. DoONVIF must run first: Snapshotget reads the lstsnapUri it fills, and
 * ProChaUp checks new tokens against the profileToken list it builds. The bolfp and bolProgressEnd
 * flags are cleared by each handler before its task starts and set by DoONVIF when it reports a
 * failure.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.ServiceModel;
using ZENLAVEL.ServiceReference1;
using System.Diagnostics;
using System.Xml.Serialization;
using ZENLAVEL.ServiceReference2;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZENLAVEL.ServiceReference3;
using ZENLAVEL.ServiceReference4;
using System.Text;
using System.Reflection;
using ZENLAVEL;
using System.Drawing.Imaging;
using System.Security.Authentication;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        #region 関数(1)
        /// <summary>
        /// ONVIFカメラから機器情報を取得
        /// </summary>
        /// <param name="by"></param>
        private void DoONVIF(string by)
        {
            // Failures not caught by the inner try blocks land in the outer catch, which may retry
            // the whole method once when the failure is a ProtocolException.
            try
            {
                //通信先設定
                ariseCameraAccess();
                // Every proxy created below (device, media, imaging, PTZ) reuses this one binding.
                matchingr = onvifAccess.ariseBinding();

                try
                {
                    // bolms3 is reset on every call and becomes true only when the clock step
                    // below throws.
                    bolms3 = false;

                    // The device proxy is built twice. The first one reads the camera clock, which
                    // is handed to ariseCalenderAccess. The proxy used from here on is the one
                    // built after that step.
                    device = onvifAccess.ariseDeviceAccess(deviceUrl, user, pass, matchingr);
                    deviceDateTime = device.GetSystemDateAndTime();
                    onvifAccess.ariseCalenderAccess(deviceDateTime);
                    device = onvifAccess.ariseDeviceAccess(deviceUrl, user, pass, matchingr);
                }
                catch(Exception)
                {
                    //ms3の場合の対応
                    bolms3 = true;
                    // On failure the UDP side is closed, and bolms3 makes the later steps skip
                    // creating the media, imaging and PTZ proxies, so those calls go through the
                    // proxy objects already held in the fields.
                    UdpClose();
                }

                //機種やメーカー、ファームバージョン等の機器情報を取得
                deviceinfo = device.GetDeviceInformation(new GetDeviceInformationRequest());
                GetCapabilitiesResponse capa = device.GetCapabilities(new GetCapabilitiesRequest());


                // Each GetCapabilities call here is a separate request to the camera. The media
                // XAddr is the endpoint for all profile and stream queries below.
                mediaUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Media.XAddr;
                ZENLAVEL.ServiceReference1.ImagingCapabilities imagingCapa = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Imaging;
                // A null Imaging entry means the camera reports no imaging service. imagingUrl is
                // then left as it was, and the imaging proxy and image settings steps are skipped.
                if (imagingCapa != null)
                {
                    imagingUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Imaging.XAddr;
                }

                Invoke(new Action(sethttp));

                //取得した情報をCHANGEタブのコンボボックスに表示
                Invoke(new Action(firstpan));
                Invoke(new Action(firstguid));
                Invoke(new Action(firstchangeui));

                //ms3の場合の対応
                if (Ms3ModelList.Models.Contains(txbFact.Text))
                {
                    // The branch depends on the text in txbFact matching the model list, not on
                    // bolms3, so the two ms3 checks can disagree.
                    Invoke(new Action(ms3));
                }
                else
                {
                    Invoke(new Action(ms3para));
                }

                //media機能のデバイスアドレスを取得
                if (!bolms3)
                {
                    // Created only when the clock step succeeded. Otherwise porxyMedia keeps its
                    // current value and GetProfiles below goes through it.
                    porxyMedia = onvifAccess.ariseMediaAccess(user, pass, matchingr, mediaUrl);   //デバイス(Media)
                }


                if (imagingCapa != null && !bolms3)
                {
                    porxyImg = onvifAccess.ariseImagingAccess(user, pass, matchingr, imagingUrl);  //デバイス(Imaging) 
                }


                // profiles drives every per-profile loop below. If this call throws, the outer
                // catch handles it.
                profiles = porxyMedia.GetProfiles(new GetProfilesRequest());//プロファイル取得

                // A null PTZ capability means no PTZ service, and every PTZ step below is then
                // skipped.
                ptzCapabilities = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ;

                try
                {
                    // Each configuration list is fetched on its own. A failure sets only that
                    // field to null instead of aborting, and later steps test these fields for
                    // null before using them.
                    alVideoEncoders = porxyMedia.GetVideoEncoderConfigurations(new GetVideoEncoderConfigurationsRequest());//EncoderConfigurations設
                }
                catch (Exception)
                {
                    alVideoEncoders = null;
                }

                try
                {
                    alVideoSource = porxyMedia.GetVideoSourceConfigurations(new GetVideoSourceConfigurationsRequest());    //VideoSourceConfigurations設定取得
                }
                catch (Exception)
                {
                    alVideoSource = null;
                }

                try
                {
                    alAudioSource = porxyMedia.GetAudioSourceConfigurations(new GetAudioSourceConfigurationsRequest());    //AudioSourceConfigurations設定取得
                }
                catch (Exception)
                {
                    alAudioSource = null;
                }

                try
                {
                    alAudioEncoders = porxyMedia.GetAudioEncoderConfigurations(new GetAudioEncoderConfigurationsRequest());//EncoderConfigurations設
                }
                catch (Exception)
                {
                    alAudioEncoders = null;
                }

                try
                {

                    alMetadata = porxyMedia.GetMetadataConfigurations(new GetMetadataConfigurationsRequest());    //MetadataConfigurations設定取得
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
                        PtzUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ.XAddr;
                        if (!bolms3)
                        {
                            porxyPTZ = onvifAccess.ariseMediaPTZService(user, pass, matchingr, PtzUrl);   //デバイス(PTZ)
                        }
                        // node and PTZConfig are cleared and refilled together, so position k in
                        // node is the node of the k-th PTZ configuration.
                        ptzConfig = porxyPTZ.GetConfigurations(new ZENLAVEL.ServiceReference4.GetConfigurationsRequest());
                        node.Clear();
                        PTZConfig.Clear();
                        foreach (ZENLAVEL.ServiceReference4.PTZConfiguration ptz in ptzConfig.PTZConfiguration)
                        {
                            string[] arr = porxyPTZ.GetNode(ptz.NodeToken).AuxiliaryCommands;
                            // GetNode is called once more here for the same NodeToken, and its
                            // result is what gets stored.
                            node.Add(porxyPTZ.GetNode(ptz.NodeToken));
                            PTZConfig.Add(ptz);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure in the PTZ block nulls ptzConfig. node and PTZConfig may then
                    // hold only the entries added before the failure.
                    ptzConfig = null;
                }


                //Image 設定の取得
                if (imagingCapa != null && alVideoSource != null)
                {
                    // Keys are positions 0, 1, 2… in the video source list. Each value pairs the
                    // imaging settings with the imaging options for that configuration's
                    // SourceToken, so two configurations that share a source get two entries with
                    // the same data.
                    dimagingsetting.Clear();
                    int i = 0;
                    foreach (VideoSourceConfiguration Config in alVideoSource.Configurations)
                    {
                        // This call has no try of its own, so a failing GetImagingSettings or
                        // GetOptions jumps to the outer catch.
                        dimagingsetting.Add(i, new Tuple<ZENLAVEL.ServiceReference3.ImagingSettings20, ZENLAVEL.ServiceReference3.ImagingOptions20>(porxyImg.GetImagingSettings(Config.SourceToken), porxyImg.GetOptions(Config.SourceToken)));
                        i += 1;
                    }

                }

                // Multicast RTP over UDP. Used below to fill streamUri and streamUniUri.
                StreamSetup streamConfig = new StreamSetup();
                streamConfig.Stream = StreamType.RTPMulticast;
                streamConfig.Transport = new ZENLAVEL.ServiceReference2.Transport();
                streamConfig.Transport.Protocol = TransportProtocol.UDP;
                streamConfig.Transport.Tunnel = null;

                // Unicast RTP, used for uniUri and mlUri. The two model checks below are
                // complementary, so exactly one transport protocol is set.
                StreamSetup uniConfig = new StreamSetup();
                uniConfig.Stream = StreamType.RTPUnicast;
                uniConfig.Transport = new ZENLAVEL.ServiceReference2.Transport();
                if (deviceinfo.Model == "IPD-BX110")
                {
                    // One specific model string gets UDP. Every other model gets RTSP.
                    uniConfig.Transport.Protocol = TransportProtocol.UDP;//for IPD-BX110?
                }
                if (deviceinfo.Model != "IPD-BX110")
                {
                    uniConfig.Transport.Protocol = TransportProtocol.RTSP;//
                }
                uniConfig.Transport.Tunnel = null;

                try
                {
                    // Only profiles that have both a video source and a video encoder get a
                    // snapshot URI. lstsnapUri is not cleared in this method, and Snapshotget uses
                    // only its first entry.
                    foreach (var profile in profiles.Profiles)
                    {
                        if (profile.VideoSourceConfiguration != null && profile.VideoEncoderConfiguration != null)
                        {
                            lstsnapUri.Add(porxyMedia.GetSnapshotUri(profile.token).Uri);
                        }
                    }
                    if (lstsnapUri.Count > 0)
                    {
                        blsnapshotSupport = true;
                    }
                }
                catch
                {
                    // Any failure marks snapshots as unsupported. With no qualifying profile and
                    // no exception, blsnapshotSupport keeps its earlier value.
                    blsnapshotSupport = false;
                }

                //取得したデータを保存　PRAで使用
                motokoushin = new Tuple<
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
                // profileint is the per-profile key shared by the g and o dictionaries filled
                // below.
                int profileint = 0;
                //前回のプロファイルの設定を控える
                var previousSettings = new Dictionary<int, //プロファイルの数
               Tuple<//保持するクラス
               VideoSourceConfiguration, //ビデオソースの設定
               VideoEncoderConfiguration,//ビデオエンコードの設定
               AudioSourceConfiguration,//オーディオソースの設定
               AudioEncoderConfiguration,//オーディオエンコードの設定
               ZENLAVEL.ServiceReference2.PTZConfiguration,//PTZの設定
               MetadataConfiguration,//メタデータの設定
               VideoEncoderConfigurationOptions//ビデオエンコードのオプション設定
               >
               >(g);
                // previousSettings copies g through the dictionary copy constructor before this
                // clear, so it keeps the entries from the previous run while g is rebuilt.
                g.Clear();
                //オーディオエンコードのオプション設定
                o.Clear();


                foreach (Profile profile in profiles.Profiles)
                {
                    if (profile.AudioEncoderConfiguration == null)
                    {
                        // A profile without an audio encoder gets null options. If the options
                        // call fails, only the message is written to the console.
                        ret2 = null;
                    }
                    else
                    {
                        try
                        {
                            ret2 = porxyMedia.GetAudioEncoderConfigurationOptions(profile.AudioEncoderConfiguration.token, profile.token);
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

                        // The video encoder options call has no local try, so a failure here
                        // aborts the loop through the outer catch.
                        ret1 = porxyMedia.GetVideoEncoderConfigurationOptions(profile.VideoEncoderConfiguration.token, profile.token);

                    }


                    // For profile k, g[k] holds its six configurations (any of them may be null)
                    // plus the video encoder options ret1.
                    g.Add(profileint,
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
                    // o uses the same key as g and holds only the audio encoder options.
                    o.Add(profileint,
                       Tuple.Create
                       (
                       ret2
                       )
                    );
                    profileint += 1;
                }

                //前回起動時のVideoEncないと次回以降起動した時動かないので初期化
                streamUri.Clear();
                // These collections are rebuilt below with Add keyed by profile token. Clearing
                // them first keeps a second run from throwing on duplicate keys.
                streamUniUri.Clear();
                uniUri.Clear();
                mlUri.Clear();
                twoenc.Clear();
                vwoenc.Clear();

                //VIDEOENCODEの数
                foreach (Profile profile in profiles.Profiles)
                {
                    //for 800
                    if (profile.VideoEncoderConfiguration != null &&
                        profile.VideoSourceConfiguration != null)
                    {
                        // Only profiles with both configurations are considered. The first H264 or
                        // JPEG profile sets is4K false and stops the loop, while any other
                        // encoding sets it true until then. For encodings [H265, H264] the result
                        // is false, and for [H265] it is true. When no profile qualifies, is4K
                        // keeps its previous value.
                        if (
                          profile.VideoEncoderConfiguration.Encoding == VideoEncoding.H264 ||
                          profile.VideoEncoderConfiguration.Encoding == VideoEncoding.JPEG
                          )

                        {
                            is4K = false;//4K機種か識別
                            break;
                        }

                        is4K = true;
                    }

                }

                // profw runs once on the UI thread before the per-profile loop.
                Invoke(new Action(profw));
                //プロファイル情報を登録数分ループ
                foreach (Profile profile in profiles.Profiles)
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
                            // The area thresholds decide which lists a profile enters. 1920x1080 =
                            // 2073600 enters only the first block, 1280x720 = 921600 also only the
                            // first, and 640x480 = 307200 enters both.
                            int hight = profile.VideoEncoderConfiguration.Resolution.Height;
                            int width = profile.VideoEncoderConfiguration.Resolution.Width;

                            //縦×横≦2073600(WUXGA, 1080p, HDTV, FullHD)
                            if (hight * width <= 2073600)
                            {

                                try
                                {
                                    // A failed request still adds the token with an empty string,
                                    // so every H264 profile in this size range has a key.
                                    streamUri.Add(profile.token, porxyMedia.GetStreamUri(streamConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため
                                }
                                catch (Exception)
                                {
                                    streamUri.Add(profile.token, "");
                                }
                                try
                                {
                                    uniUri.Add(profile.token, porxyMedia.GetStreamUri(uniConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため

                                    // The label is "WidthxHeight(ProfileName)", for example
                                    // "1920x1080(Profile1)". On failure "0x0(name)" is added, so
                                    // twoenc gets exactly one entry per profile that reaches this
                                    // block.
                                    twoenc.Add(profile.VideoEncoderConfiguration.Resolution.Width + "x" + profile.VideoEncoderConfiguration.Resolution.Height + "(" + profile.Name + ")");

                                }
                                catch (Exception)
                                {
                                    uniUri.Add(profile.token, "");
                                    twoenc.Add("0x0"+"(" + profile.Name + ")");
                                }
                            }
                            //縦×横≦345600(VGA, PAL)
                            if (hight * width <= 345600)
                            {
                                try
                                {
                                    streamUniUri.Add(profile.token, porxyMedia.GetStreamUri(streamConfig, profile.token).Uri);					//プロファイルIDにたいして映像受信URLを格納  H264実装してない映像サーバがあるため
                                }
                                catch (Exception)
                                {
                                    streamUniUri.Add(profile.token, "");
                                }
                                try
                                {
                                    // Same pattern as the block above, for the smaller size range,
                                    // filling mlUri and vwoenc.
                                    mlUri.Add(profile.token, porxyMedia.GetStreamUri(uniConfig, profile.token).Uri);

                                    vwoenc.Add(profile.VideoEncoderConfiguration.Resolution.Width + "x" + profile.VideoEncoderConfiguration.Resolution.Height + "(" + profile.Name + ")");
                                }
                                catch (Exception)
                                {
                                    mlUri.Add(profile.token, "");
                                    vwoenc.Add("0x0" + "(" + profile.Name + ")");
                                }

                            }




                        }

                        // profi is invoked once for every profile with both configurations,
                        // whatever its encoding.
                        Invoke(new Action(profi));

                    }
                }


                //   change Video Encoder Configurationsが無い場合はH265カメラ
                if (((profiles.Profiles.Length == 0)) || is4K == true)
                {
                    // When there are no profiles or the camera counted as 4K, the UI switches to
                    // the 4K layout and the method returns. PTZ options, the combo helpers and the
                    // resolution layout below are then not prepared.
                    Invoke(new Action(chg4k));
                    Invoke(new Action(reflesh41));
                    Invoke(new Action(chg));
                    Invoke(new Action(refreshEx1));
                    is4K = true;
                    Invoke(new Action(remove4k));
                    return; //処理終了
                }
                else
                {
                    if (
     deviceinfo.Manufacturer == "Ikegami" ||
     deviceinfo.Model == "IPD-BX110"
     )
                    {
                        // Hides the H264 controls for one manufacturer string or one model string.
                        Invoke(new Action(hideH264));
                    }
                }
                //A set_ptzの値設定をしないとCHANGEタブが動かない(0だとズームが0倍になる)
                //PTZが設定されている場合



                if (ptzCapabilities != null && profiles.Profiles.Length != 0)
                {
                    // PTZ options come only from the first profile's PTZ configuration. ptzVector
                    // starts with empty pan/tilt and zoom vectors that later code fills in.
                    if (profiles.Profiles[0].PTZConfiguration != null)
                    {
                        PtzUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ.XAddr;
                        ptzopt = porxyPTZ.GetConfigurationOptions(profiles.Profiles[0].PTZConfiguration.token);
                        ptzVector = new ZENLAVEL.ServiceReference4.PTZSpeed();
                        ptzVector.PanTilt = new ZENLAVEL.ServiceReference4.Vector2D();
                        ptzVector.Zoom = new ZENLAVEL.ServiceReference4.Vector1D();
                    }
                }
                // A fresh list of every profile token. ProChaUp rejects a new token that already
                // appears here.
                profileToken = new List<string>();
                foreach (Profile profile in profiles.Profiles)
                {
                    profileToken.Add(profile.token);
                }

                string tmpPRed = cmbCPrSelectProfileName.Text;

                string tmpPAdd = cmbCPrExchangeProfileToken.Text;
                List<string> tmpPRAdd = new List<string>();
                if (alVideoSource != null)
                foreach (var config in alVideoSource.Configurations)
                {
                    tmpPRAdd.Add(config.token);
                }
                if (alVideoSource != null)
                {
                    // firstvs runs only when the video source configurations were read.
                    Invoke(new Action(firstvs));
                }

                if (alAudioSource != null)
                {
                    // Each CM helper gets copies of the items of its two combos, a value list with
                    // "なし" inserted at index 0, and the combos themselves, before its fill method
                    // runs on the UI thread. Cast<String> throws if a combo holds a non-string
                    // item.
                    cm1 = new CM(speechSyncContext);
                    cm1.lbln = (cmbCOAudioSourceNamemod.Items.Cast<String>().ToList());
                    cm1.lblOnvif = (cmbCOAudioSourceName.Items.Cast<String>().ToList());
                    cm1.list = (alAudioSource.Configurations.Select(configurated => configurated.SourceToken).ToList());
                    cm1.list.Insert(0, "なし");
                    cm1.cm = cmbCOAudioSourceNamemod;
                    cm1.cm1 = cmbCOAudioSourceName;
                    Invoke(new Action(cm1.du));
                }

                if (alAudioEncoders != null)
                {
                    if (alAudioEncoders.Configurations != null)
                    {
                        cm2 = new CM1(speechSyncContext);
                        cm2.lbln = (cmbCOAudioEncoderNamemod.Items.Cast<String>().ToList());
                        cm2.lblOnvif = (cmbCOAudioEncoderName.Items.Cast<String>().ToList());
                        // For audio encoders the list holds encoding names rather than tokens or
                        // names.
                        cm2.list = (alAudioEncoders.Configurations.Select(configurated => configurated.Encoding.ToString()).ToList());
                        cm2.list.Insert(0, "なし");
                        cm2.cm = cmbCOAudioEncoderNamemod;
                        cm2.cm1 = cmbCOAudioEncoderName;
                        Invoke(new Action(cm2.de));
                    }
                }

                if (alMetadata != null)
                {
                    cm3 = new CM2(speechSyncContext);
                    cm3.lbln = (cmbCOMTVNamemod.Items.Cast<String>().ToList());
                    cm3.lblOnvif = (cmbKOMTVName.Items.Cast<String>().ToList());
                    cm3.list = (alMetadata.Configurations.Select(configurated => configurated.Name).ToList());
                    // The placeholder and the fill step are applied only when at least one
                    // metadata configuration exists, so an empty list leaves the combos untouched.
                    if (cm3.list.Count > 0)
                    {
                        cm3.list.Insert(0, "なし");
                        cm3.cm = cmbCOMTVNamemod;
                        cm3.cm1 = cmbKOMTVName;
                        Invoke(new Action(cm3.df));
                    }
                }

                if (ptzConfig!=null)
                {
                    cm41 = new CM4(speechSyncContext);
                    cm41.lbln = (cmbCOPTZminimum.Items.Cast<String>().ToList());
                    cm41.lblOnvif = (cmbKOPTZ.Items.Cast<String>().ToList());
                    // PTZ configuration names follow the same pattern as metadata: nothing changes
                    // when the list is empty.
                    cm41.list = (ptzConfig.PTZConfiguration.Select(configurated => configurated.Name).ToList());
                    if (cm41.list.Count > 0)
                    {
                        cm41.list.Insert(0, "なし");
                        cm41.cm = cmbCOPTZminimum;
                        cm41.cm1 = cmbKOPTZ;
                        Invoke(new Action(cm41.dg));
                    }
                }

                List<string> list = new List<string>();
                listenc = new List<string>();
                // keyValues is keyed by "[Encoding]  Name". Dictionary.Add throws on a repeat, so
                // two H264 configurations both named "A" send control to the outer catch.
                Dictionary<string, string> keyValues = new Dictionary<string, string>();

                if (alVideoEncoders != null)
                foreach (var config in alVideoEncoders.Configurations)
                {
                    if (
                        config != null
                        )
                    {
                        // Only H264 and JPEG configurations pass. listenc and list stay aligned by
                        // index with the configurations that passed.
                        if (
                            config.Encoding.ToString() != "H264" &&
                            config.Encoding.ToString() != "JPEG"

                            //映像判定が不正常な機種の為　H264もJPEG以外表示しないように修正
                            )
                        {
                            continue;
                        }

                        keyValues.Add(
                            "[" + config.Encoding.ToString() + "]  " + config.Name,
                             config.Resolution.Width.ToString() + "x" + config.Resolution.Height.ToString()
                            );
                        listenc.Add(config.token);
                        list.Add(config.Resolution.Width.ToString() + "x" + config.Resolution.Height.ToString());
                    }

                }

                // These three UI fills run in this order after listenc has been built.
                Invoke(new Action(firstcpra));
                Invoke(new Action(firstpra));
                Invoke(new Action(fuuu));
                int i3 = 0;
                // Profiles whose encoder is null are skipped. i3 counts only the others and is
                // increased inside the delegate, which stays in order because Invoke blocks until
                // each delegate finishes.
                foreach (VideoEncoderConfiguration encoderConfig in profiles.Profiles.Select(profiled => profiled.VideoEncoderConfiguration))
                {
                    if (encoderConfig != null)
                    {
                        Invoke
                          (new Action
                            (
                            delegate
                            {
                                // The search matches controls named convertInt followed by i3,
                                // recursively. ctrl[0] and ctrl[7] are positions in that result,
                                // so the layout must yield at least eight matches in that order.
                                Control[] ctrl = flchangeProfile.Controls.Find(String.Format("{0}{1}", convertInt, i3), true);

                                // The width depends on how many resolution entries the combo
                                // holds. With 480 entries the control becomes 337 wide and ibl
                                // gets code "1". With 240 entries it becomes 170 wide with code
                                // "0". Any other count leaves the size unchanged, also with code
                                // "0".
                                if (cmbCPrResolution.Items.Count == 480)
                                {
                                    ctrl[0].MaximumSize = new Size(337, 0);
                                    ctrl[0].Size = new Size(337, 24);
                                    ctrl[0].Width = 337;
                                    ctrl[0].MinimumSize = new Size(337, 24);
                                    ibl.Add(new Tuple<int, string>(i3, "1"));
                                }

                                else if (cmbCPrResolution.Items.Count == 240)
                                {
                                    ctrl[0].MaximumSize = new Size(176, 0);
                                    ctrl[0].Size = new Size(170, 24);
                                    ctrl[0].Width = 170;
                                    ctrl[0].MinimumSize = new Size(170, 24);
                                    ibl.Add(new Tuple<int, string>(i3, "0"));
                                }
                                else
                                {
                                    ctrl[0].Size = ctrl[0].Size;

                                    ibl.Add(new Tuple<int, string>(i3, "0"));
                                }


                                int j3 = 0;
                                foreach (string enc in listenc)
                                {
                                    // The position of the matching token in listenc is used as the
                                    // combo index, so cmbCPrResolution must list its items in
                                    // listenc order. A match also records code "2" in ibl.
                                    if (encoderConfig.token == enc)
                                    {
                                        int j2 = j3;
                                        cmbCPrResolution.SelectedIndex = j2;
                                        ctrl[7].Text = encoderConfig.Resolution.Width + "x" + encoderConfig.Resolution.Height;
                                        ibl.Add(new Tuple<int, string>(i3, "2"));
                                    }
                                    j3 += 1;
                                }
                                i3 += 1;
                            }
                            ));
                    }
                }
            }
             
            catch (Exception ex)
            {
                //ms3の場合の対応
                if (ex is ProtocolException && bolms3off == 0)
                {
                    // Trace: the first ProtocolException sets the flag to 1 and retries. If the
                    // retry succeeds, this frame sees 1, resets it and shows nothing. If the retry
                    // fails, its own catch resets the flag to 0, so this frame takes the else
                    // branch and reports its original exception.
                    bolms3off = 1;
                    //ms開始
                    DoONVIF(by);
                }

                if (bolms3off == 1)
                {
                    //ms3終了
                    bolms3off = 0;
                }else
                { 
                    //ON VIF終了
                    bolProgressEnd = true;
                    // Marks progress as finished, waits half a second, stops the UDP listener,
                    // stops snapshot fetching and shows the error on the UI thread.
                    bolfp = true;
                    Thread.Sleep(500);
                    udp.Stop();
                    bolSnapshot = true;//スナップショットの取得中止

                    Invoke((Action)(()=>NotificationException(ex, "DoONVIF", false, true)));
                }
            }
        }
        #endregion

        #region 関数(2)
        /// <summary>
        /// スナップショット取得
        /// </summary>
        private void Snapshotget()
        {
            // Does nothing until DoONVIF has stored at least one snapshot URI.
            if (lstsnapUri.Count == 0)
            {
                return;
            }

            try
            {
                string url = "";
                //スナップショットイメージのリクエスト先
                Action img = delegate
                {
                    // Only the first stored URI is used, and it is read on the UI thread through
                    // Invoke.
                    url = lstsnapUri[0];
                };
                Invoke(img);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // 20-second timeout, no keep-alive, and the same user and password as the ONVIF
                // calls.
                req.Timeout = 20000;
                req.KeepAlive = false;
                req.Credentials = new NetworkCredential(user, pass);
                System.Threading.Thread.Sleep(100);

                //スナップショットイメージを取得
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();

                Stream resStream = res.GetResponseStream();    //Streamの受け取り

                // The image is decoded straight from the response stream and assigned to the
                // picture box without Invoke.
                Bitmap img1 = new Bitmap(resStream);//画像のロード

                imgSnapshot.Image = img1;//pictureboxに表示

                res.Close();
                resStream.Close();
            }
            catch (Exception)
            {
                // Any failure (timeout, refused credentials, undecodable data) ends in
                // snapshotError on the UI thread.
                Invoke(new Action(snapshotError));
            }
        }
        #endregion
        #region 関数(3)
        /// <summary>
        /// カメラ設定
        /// </summary>
        /// <param name="by"></param>
        /// <param name="cf"></param>
        void MediaConf(object by, EventArgs cf)
        {
            // Nothing to change when the settings table has no rows.
            if (onvifGvsTable.Rows.Count == 0)
            {
                return;
            }

            // Both the VideoEncoder and VideoSource address combos need a selection before
            // anything is sent.
            if (cmbCOVEAddAddress.SelectedIndex == -1 || cmbCOVSAddAddress.SelectedIndex == -1)
            {
                CenterMessageBox.Show(this, "VideoEncoderとVideoSourceを選択して下さい。。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            System.Windows.Forms.Button changeConfigButton = (System.Windows.Forms.Button)by;
            // While checkbol[2] is false, a warning with a do-not-show-again check box is shown
            // first, and only OK continues. The other path skips the dialog and starts mst instead
            // of cms.
            if (checkbol[2] == false)
            {
                centerInfo.chkOption.Checked = false;

                DialogResult res = centerInfo.Show(this, 2, "現在の設定から変更するとICVの映像が切断される事があります。\n変更後、カメラの機種によっては再表示までに５分以上かかる場合があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい。", "注意",
                                            "次回起動時まで表示しない",
                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    // Stores the check box state at the index the dialog reports, so later clicks
                    // can skip the warning.
                    checkbol[centerInfo.checkstateno] = centerInfo.checkbol;
                    ActiveControl = null;
                    if (onvifGvsTable.Rows.Count == 0) return;

                    // Disables the settings UI and shows the progress caption, then clears the
                    // progress flags before the background task starts, so the task starts from a
                    // fresh state.
                    Settingm();//設定変更中無効
                    Displayset("変更中…");//TAB値格納
                    bolfp = false;
                    bolProgressEnd = false;
                    Task.Factory.StartNew(() => cms(by, cf));
                }
            }
            else
            {

                ((FrmMain)this.Owner).bolchekArray[2] = true;
                // The row check is repeated here before the controls are disabled.
                ActiveControl = null;
                if (onvifGvsTable.Rows.Count == 0) return;
                Settingm();//設定変更中無効
                Displayset("変更中…");//TAB値格納
                bolfp = false;
                bolProgressEnd = false;
                // Runs mst on a thread-pool task. The dialog branch runs cms instead.
                Task.Factory.StartNew(() => mst(by, cf));
            }

        }
        #endregion

        #region (4)
        /// <summary>
        /// Unlike MediaConf, this handler has no row or selection check. It disables the UI, shows
        /// the updating caption and hands the sender to ygg on a background task.
        /// </summary>
        void MediaCreate(object by, EventArgs cf)
        {
            ActiveControl = null;
            Settingm();//設定変更中無効
            Button changeConfigButton = (System.Windows.Forms.Button)by;
            Displayset("更新中…");//TAB値格納
            bolfp = false;
            bolProgressEnd = false;
            string testt = "";
            // ygg receives an empty string as its third argument.
            Task.Factory.StartNew(() => ygg(by, cf, testt));
        }
        #endregion
        #region (5)
        /// <summary>
        /// Validates the entered profile name and token, then creates the profile through pre on a
        /// background task.
        /// </summary>
        void ProChaUp(object by, EventArgs cf)
        {
            ActiveControl = null;
            // Both the profile name and the token must be non-empty.
            if (cmbCPrSelectProfileName.Text == ""
                || cmbCPrExchangeProfileToken.Text == ""
                )
            {
                Invoke(new Action(() => CenterMessageBox.Show(this, "プロファイル名とプロファイルトークンが未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                return;
            }
            if (!is4K)
            {
                is4K = false;
                // The duplicate token check runs only for non-4K cameras and compares against the
                // profileToken list from DoONVIF.
                if (profileToken.Contains(cmbCPrExchangeProfileToken.Text))
                {
                    Invoke(new Action(() => CenterMessageBox.Show(this, "プロファイルトークンは既に利用されています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    return;
                }
            }

            Settingm();//設定変更中無効
            Button changeConfigButton = (System.Windows.Forms.Button)by;
            Displayset("作成中…");//TAB値格納
            bolfp = false;
            bolProgressEnd = false;
            string testt = "";
            // pre receives an empty string as its third argument.
            Task.Factory.StartNew(() => pre(by, cf, testt));
        }
        #endregion
        #region 関数(5)
        /// <summary>
        /// Deletes a profile through profiledel on a background task when the settings table has
        /// rows.
        /// </summary>
        void ProfileDel(object by, EventArgs cf)
        {
            ActiveControl = null;
            if (onvifGvsTable.Rows.Count == 0) return;
            Settingm();//設定変更中無効
            Displayset("削除中…");//TAB値格納

            bolfp = false;
            bolProgressEnd = false;
            Task.Factory.StartNew(() => profiledel(by, cf));
        }
        #endregion

        #region 関数(6)
        void DelRes(object by, EventArgs cf)
        {
            ComboBox cmbd = (ComboBox)by;
            // Copies the sender's selected index to cmbDelProfileToken and shows that combo's
            // SelectedValue in the control named delRes. Both controls must exist, and the combo
            // needs a value at that index, or Find(...)[0] or ToString throws.
            if (cmbd.SelectedIndex != -1)
            {
                ComboBox n = (ComboBox)this.Controls.Find("cmbDelProfileToken", true)[0];
                int a = cmbd.SelectedIndex;
                int b = n.SelectedIndex;
                n.SelectedIndex = cmbd.SelectedIndex;
                System.Windows.Forms.Control c = this.Controls.Find("cmbDelProfileToken", true)[0];
                this.Controls.Find("delRes", true)[0].Text = ((ComboBox)c).SelectedValue.ToString();
            }
        }
        #endregion
        #region 関数(7)
        /// <summary>
        /// 初期化
        /// </summary>
        void DatetimeMax()
        {
           
            // Each Maximum is lowered to 1 before its Value is set to 1, since a NumericUpDown
            // throws when Value is outside its Minimum to Maximum range.
            nudCOMSTHour.Maximum = 1;
            cnudCODRFrameRate.Maximum = 1;
            cnudCOVEFrameRate.Maximum = 1;
            // DataSource is cleared before Items.Clear because a ComboBox bound to a DataSource
            // rejects changes to its Items collection.
            cmbCOVEEncodeName.DataSource = null;
            cmbCOAudioSourceName.DataSource = null;
            cmbCOAudioEncoderName.DataSource = null;
            cmbCOVEEncodeName.Items.Clear();
            cmbCOAudioSourceName.Items.Clear();
            cmbCOAudioEncoderName.Items.Clear();
            cmbCOVSAddAddress.DataSource = null;
            cmbCOVSAddAddress.Items.Clear();
            cmbCOAddAddress.DataSource = null;
            cmbCOAddAddress.Items.Clear();
            cnudCODRFrameRate.Value = 1;
            cnudCOVEFrameRate.Value = 1;
            cnudCOVEGovLength.Value = 1;
            txbCOVEServerURL.Text = "0.0.0.0";
            nudCOVEDefaultGateway.Value = 0;
            nudCOVEPort.Value = 0;
            nudCOMSTHour.Value = 1;

            // Empties the profile name and token fields that ProChaUp checks.
            cmbCPrSelectProfileName.Text = "";
            cmbCPrExchangeProfileToken.Text = "";
        }
        #endregion

        #region 関数(8)
        /// <summary>
        /// アドレス表示
        /// </summary>
        /// <param name="by"></param>
        /// <param name="cf"></param>
        private void lnlHttp_LinkClicked(Object by, LinkLabelLinkClickedEventArgs cf)
        {
            // Does nothing when no IP is entered.
            if (txbIP.Text == "") 
                return;

            string url = "http://" + txbIP.Text;

            Uri uri;
            // Strings that do not form an absolute URI are ignored instead of reaching
            // Process.Start.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                return;

            // Opens the address in IExplore.exe, not in the default browser.
            Process.Start("IExplore.exe", uri.AbsoluteUri);
        }
        #endregion
       
        #region 関数(9)
        /// <summary>
        /// Depth-first walk of all nested controls. Each parent is added before its children. For a
        /// panel holding a button inside a group box, asking for Control yields panel, group box,
        /// button.
        /// </summary>
        public static List<T> GetAllControls<T>(System.Windows.Forms.Control top) where T : System.Windows.Forms.Control
        {

            List<T> ret = new List<T>();
            foreach (System.Windows.Forms.Control control in top.Controls)
            {
                if (control is T)
                    ret.Add((T)control);

                ret.AddRange(GetAllControls<T>(control));
            }

            return ret;
        }
        #endregion
        #region 関数(10)
        public static void EnableDoubleBuffering(System.Windows.Forms.Control control)
        {
            // DoubleBuffered is a protected property, so it is set through reflection with
            // NonPublic | Instance | SetProperty.
            control.GetType().InvokeMember(
            "DoubleBuffered",
            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
            null, //Binder
            control,
            new object[] { true });
        }
        #endregion

        #region 関数(11)
        /// <summary>
        /// Owner-draw handler for the main tab control: the selected tab gets the system highlight
        /// with white text, the others light gray with black text.
        /// </summary>
        private void Main_tabs_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush BackColor, FontColor;

            if (tcOnvif.SelectedIndex == e.Index)
            {
                BackColor = new SolidBrush(SystemColors.Highlight); // Windows system highlight color
                FontColor = new SolidBrush(Color.White);
            }
            else
            {
                BackColor = new SolidBrush(Color.LightGray);
                FontColor = new SolidBrush(Color.Black);
            }

            e.Graphics.FillRectangle(BackColor, e.Bounds);

            StringFormat sf = new StringFormat();
            // Padding relocates the text of tab on the desired height
            RectangleF rectTab = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height); // Padding of 4
            //ここタブのテキスの中央設定
            sf.Alignment = StringAlignment.Center;

            e.Graphics.DrawString(tcOnvif.TabPages[e.Index].Text, tcOnvif.Font, FontColor, rectTab, sf);
        }
        #endregion

        #region 関数(12)
        /// <summary>
        /// Same drawing as the main tabs, applied to profileTabs.
        /// </summary>
        private void Profile_tab_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush BackColor, FontColor;

            if (profileTabs.SelectedIndex == e.Index)
            {
                BackColor = new SolidBrush(SystemColors.Highlight); // Windows system highlight color
                FontColor = new SolidBrush(Color.White);
            }
            else
            {
                BackColor = new SolidBrush(Color.LightGray);
                FontColor = new SolidBrush(Color.Black);
            }
            e.Graphics.FillRectangle(BackColor, e.Bounds);

            StringFormat sf = new StringFormat();
            // Padding relocates the text of tab on the desired height
            RectangleF rectTab = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height); // Padding of 4
            //ここタブのテキスの中央設定
            sf.Alignment = StringAlignment.Center;

            e.Graphics.DrawString(profileTabs.TabPages[e.Index].Text, profileTabs.Font, FontColor, rectTab, sf);

        }
        #endregion

        #region 関数(13)
        /// <summary>
        /// Same drawing as the main tabs, applied to devTabs.
        /// </summary>
        private void Device_tab_DrawItem(object sender, DrawItemEventArgs e)
        {
            //デバイス設定用のタブコントロール設定

            SolidBrush BackColor, FontColor;

            if (devTabs.SelectedIndex == e.Index)
            {
                BackColor = new SolidBrush(SystemColors.Highlight); //ハイライト状態
                FontColor = new SolidBrush(Color.White);
            }
            else
            {
                BackColor = new SolidBrush(Color.LightGray);
                FontColor = new SolidBrush(Color.Black);
            }
            e.Graphics.FillRectangle(BackColor, e.Bounds);

            StringFormat sf = new StringFormat();
            // Padding relocates the text of tab on the desired height
            RectangleF rectTab = new RectangleF(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height); // Padding of 4
            //ここタブのテキスの中央設定
            sf.Alignment = StringAlignment.Center;

            e.Graphics.DrawString(devTabs.TabPages[e.Index].Text, devTabs.Font, FontColor, rectTab, sf);
        }
        #endregion
    }
}
