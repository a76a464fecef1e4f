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
            try
            {
                ariseCameraAccess();

                try
                {
                    bolms3 = false;

                }
                catch(Exception)
                {
                    //ms3の場合の対応
                    bolms3 = true;
                    // On failure the method goes on with bolms3 set and with whatever device
                    // already holds. Later steps check bolms3 and skip creating new proxies.
                    UdpClose();
                }

                GetCapabilitiesResponse capa = device.GetCapabilities(new GetCapabilitiesRequest());


                ZENLAVEL.ServiceReference1.ImagingCapabilities imagingCapa = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Imaging;
                if (imagingCapa != null)
                {
                    imagingUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.Imaging.XAddr;
                }

                // This method runs away from the UI thread. Invoke moves each form update onto the
                // UI thread and waits, so the updates happen in the order written.
                Invoke(new Action(sethttp));

                //取得した情報をCHANGEタブのコンボボックスに表示
                Invoke(new Action(firstpan));
                Invoke(new Action(firstguid));
                Invoke(new Action(firstchangeui));

                //ms3の場合の対応
                if (Ms3ModelList.Models.Contains(txbFact.Text))
                {
                    Invoke(new Action(ms3));
                }
                else
                {
                    Invoke(new Action(ms3para));
                }

                if (!bolms3)
                {
                    // When bolms3 is set the media, imaging and PTZ proxies are not rebuilt, and
                    // the ones created by an earlier run are reused.
                }


                if (imagingCapa != null && !bolms3)
                {
                    porxyImg = onvifAccess.ariseImagingAccess(user, pass, matchingr, imagingUrl);  //デバイス(Imaging) 
                }






                try
                {
                    if (ptzCapabilities != null)
                    {
                        PtzUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ.XAddr;
                        if (!bolms3)
                        {
                        }
                        node.Clear();
                        PTZConfig.Clear();
                        foreach (ZENLAVEL.ServiceReference4.PTZConfiguration ptz in ptzConfig.PTZConfiguration)
                        {
                            string[] arr = porxyPTZ.GetNode(ptz.NodeToken).AuxiliaryCommands;
                            node.Add(porxyPTZ.GetNode(ptz.NodeToken));
                            PTZConfig.Add(ptz);
                        }
                    }
                }
                catch (Exception)
                {
                }


                //Image 設定の取得
                if (imagingCapa != null && alVideoSource != null)
                {
                    dimagingsetting.Clear();
                    int i = 0;
                    foreach (VideoSourceConfiguration Config in alVideoSource.Configurations)
                    {
                        // Imaging settings are keyed by the position of the source in
                        // alVideoSource.Configurations, starting at 0, and not by its token.
                        dimagingsetting.Add(i, new Tuple<ZENLAVEL.ServiceReference3.ImagingSettings20, ZENLAVEL.ServiceReference3.ImagingOptions20>(porxyImg.GetImagingSettings(Config.SourceToken), porxyImg.GetOptions(Config.SourceToken)));
                        i += 1;
                    }

                }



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




                //VIDEOENCODEの数
                foreach (Profile profile in profiles.Profiles)
                {
                    //for 800
                    if (profile.VideoEncoderConfiguration != null &&
                        profile.VideoSourceConfiguration != null)
                    {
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

                Invoke(new Action(profw));
                foreach (Profile profile in profiles.Profiles)
                {
                    //for 800
                    if (profile.VideoSourceConfiguration != null &&
                        profile.VideoEncoderConfiguration != null)
                    {

                        Invoke(new Action(profi));

                    }
                }


                //   change Video Encoder Configurationsが無い場合はH265カメラ
                if (((profiles.Profiles.Length == 0)) || is4K == true)
                {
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
                        Invoke(new Action(hideH264));
                    }
                }



                if (ptzCapabilities != null && profiles.Profiles.Length != 0)
                {
                    if (profiles.Profiles[0].PTZConfiguration != null)
                    {
                        PtzUrl = device.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ.XAddr;
                    }
                }
                // profileToken is rebuilt on every run. ProChaUp checks new tokens against it.
                profileToken = new List<string>();
                foreach (Profile profile in profiles.Profiles)
                {
                    profileToken.Add(profile.token);
                }

                string tmpPRed = cmbCPrSelectProfileName.Text;

                string tmpPAdd = cmbCPrExchangeProfileToken.Text;
                List<string> tmpPRAdd = new List<string>();
                foreach (var config in alVideoSource.Configurations)
                {
                    tmpPRAdd.Add(config.token);
                }
                if (alVideoSource != null)
                {
                    Invoke(new Action(firstvs));
                }

                if (alAudioSource != null)
                {
                    cm1 = new CM(speechSyncContext);
                    cm1.lbln = (cmbCOAudioSourceNamemod.Items.Cast<String>().ToList());
                    cm1.lblOnvif = (cmbCOAudioSourceName.Items.Cast<String>().ToList());
                    cm1.list = (alAudioSource.Configurations.Select(configurated => configurated.SourceToken).ToList());
                    // "なし" sits at index 0, so each item in the list is one position after its
                    // entry in Configurations. The same holds for the encoder, metadata and PTZ
                    // lists below.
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
                    // The combo boxes are filled only when the camera returned at least one
                    // metadata configuration. The PTZ block below follows the same rule.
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
                Dictionary<string, string> keyValues = new Dictionary<string, string>();

                foreach (var config in alVideoEncoders.Configurations)
                {
                    if (
                        config != null
                        )
                    {
                        // Only H264 and JPEG encoders are listed, so list, listenc and the order
                        // of keyValues stay index-aligned. The keyValues key joins encoding and
                        // name, so two encoders with the same encoding and name make Add throw.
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

                Invoke(new Action(firstcpra));
                Invoke(new Action(firstpra));
                Invoke(new Action(fuuu));
                int i3 = 0;
                foreach (VideoEncoderConfiguration encoderConfig in profiles.Profiles.Select(profiled => profiled.VideoEncoderConfiguration))
                {
                    if (encoderConfig != null)
                    {
                        // Invoke runs each delegate synchronously on the UI thread, so i3 is
                        // incremented before the next encoder is taken. i3 counts only the
                        // non-null encoder configurations, which keeps it matched to the numbered
                        // controls.
                        Invoke
                          (new Action
                            (
                            delegate
                            {
                                // The controls are looked up by the name convertInt followed by
                                // i3. ctrl[0] and ctrl[7] depend on the order in which Find
                                // returns the matches for that name.
                                Control[] ctrl = flchangeProfile.Controls.Find(String.Format("{0}{1}", convertInt, i3), true);

                                // The width chosen here follows the item count of
                                // cmbCPrResolution. At 480 items the field is 337 wide and tagged
                                // "1", at 240 items it is 170 wide, and any other count keeps the
                                // current size. Both of the latter are tagged "0".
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
                                    // j3 is the position of the token in listenc. Using it as
                                    // SelectedIndex requires cmbCPrResolution to hold its items in
                                    // the same order as listenc.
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
                    bolms3off = 1;
                    //ms開始
                    DoONVIF(by);
                }

                // After a retry, bolms3off tells the outcome. If the retry succeeded it is still
                // 1, so it is reset here and no error is shown. If the retry failed, its own catch
                // already reset it to 0, so this outer catch falls to the else branch and reports
                // the error once.
                if (bolms3off == 1)
                {
                    //ms3終了
                    bolms3off = 0;
                }else
                { 
                    //ON VIF終了
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    udp.Stop();
                    bolSnapshot = true;//スナップショットの取得中止

                    Invoke((Action)(()=>NotificationException(ex, "DoONVIF", false, true)));
                }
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
            if (onvifGvsTable.Rows.Count == 0)
            {
                return;
            }

            if (cmbCOVEAddAddress.SelectedIndex == -1 || cmbCOVSAddAddress.SelectedIndex == -1)
            {
                CenterMessageBox.Show(this, "VideoEncoderとVideoSourceを選択して下さい。。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            System.Windows.Forms.Button changeConfigButton = (System.Windows.Forms.Button)by;
            // When checkbol[2] is false the warning is shown first, and the state of its "don't
            // show again" box is stored back into checkbol. Otherwise the owner form's flag is set
            // and the change starts without a dialog. The two paths start different workers, cms
            // and mst.
            if (checkbol[2] == false)
            {
                centerInfo.chkOption.Checked = false;

                DialogResult res = centerInfo.Show(this, 2, "現在の設定から変更するとICVの映像が切断される事があります。\n変更後、カメラの機種によっては再表示までに５分以上かかる場合があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい。", "注意",
                                            "次回起動時まで表示しない",
                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    checkbol[centerInfo.checkstateno] = centerInfo.checkbol;
                    ActiveControl = null;
                    if (onvifGvsTable.Rows.Count == 0) return;

                    Settingm();//設定変更中無効
                    Displayset("変更中…");//TAB値格納
                    bolfp = false;
                    bolProgressEnd = false;
                    // The flags are reset before the worker starts, so the progress display does
                    // not see the end state left by the previous run.
                    Task.Factory.StartNew(() => cms(by, cf));
                }
            }
            else
            {

                ((FrmMain)this.Owner).bolchekArray[2] = true;
                ActiveControl = null;
                if (onvifGvsTable.Rows.Count == 0) return;
                Settingm();//設定変更中無効
                Displayset("変更中…");//TAB値格納
                bolfp = false;
                bolProgressEnd = false;
                Task.Factory.StartNew(() => mst(by, cf));
            }

        }
        #endregion

        #region (4)
        void MediaCreate(object by, EventArgs cf)
        {
            ActiveControl = null;
            Settingm();//設定変更中無効
            Button changeConfigButton = (System.Windows.Forms.Button)by;
            Displayset("更新中…");//TAB値格納
            bolfp = false;
            bolProgressEnd = false;
            string testt = "";
            Task.Factory.StartNew(() => ygg(by, cf, testt));
        }
        #endregion
        #region (5)
        void ProChaUp(object by, EventArgs cf)
        {
            ActiveControl = null;
            if (cmbCPrSelectProfileName.Text == ""
                || cmbCPrExchangeProfileToken.Text == ""
                )
            {
                Invoke(new Action(() => CenterMessageBox.Show(this, "プロファイル名とプロファイルトークンが未入力です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                return;
            }
            // Token uniqueness is checked only in non-4K mode, against the tokens read in the last
            // DoONVIF run.
            if (!is4K)
            {
                is4K = false;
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
            Task.Factory.StartNew(() => pre(by, cf, testt));
        }
        #endregion
        #region 関数(5)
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
            if (cmbd.SelectedIndex != -1)
            {
                ComboBox n = (ComboBox)this.Controls.Find("cmbDelProfileToken", true)[0];
                int a = cmbd.SelectedIndex;
                int b = n.SelectedIndex;
                // The delete-token combo box is driven by index, so both combo boxes must list
                // their profiles in the same order. Its SelectedValue is then shown in the control
                // named delRes.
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
           
            // Maximum is lowered before Value is set. A NumericUpDown Value outside
            // Minimum..Maximum throws ArgumentOutOfRangeException.
            nudCOMSTHour.Maximum = 1;
            cnudCODRFrameRate.Maximum = 1;
            cnudCOVEFrameRate.Maximum = 1;
            // DataSource must be cleared before Items.Clear, because a data-bound combo box does
            // not allow its Items to be changed.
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

            cmbCPrSelectProfileName.Text = "";
            cmbCPrExchangeProfileToken.Text = "";
        }
        #endregion

    }
}
