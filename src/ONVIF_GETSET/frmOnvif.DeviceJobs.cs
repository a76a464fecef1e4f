using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using ICV_400;
using ZENLAVEL.ServiceReference1;

namespace ONVIF_GETSET
{
    /// <summary>
    /// The camera's maintenance and PTZ: the members frmOnvif.UnitSettings's reboot and factory
    /// default (HonRe, Hdr) call, written from those callers; the snapshot (its addresses are read
    /// with the get, as frmOnvif.DeviceInfoRead.cs's DoONVIF read them; Snapshotget adapted from
    /// there) and the PTZ preset row's click (adapted from frmOnvif.StreamAudioGroups.cs's
    /// btnMove_Click).
    /// </summary>
    public partial class frmOnvif : Form
    {
        List<string> lstsnapUri = new List<string>();
        bool blsnapshotSupport;

        /// <summary>
        /// HonRe() and Hdr() build their device client from deviceUrl, cameraUserName and
        /// cameraPassword right after this call: it takes the camera's user name and password from
        /// the form (through Invoke, as SendSettings reads them, because both run on a worker
        /// thread).
        /// </summary>
        private void ChangeNetPara()
        {
            cameraUserName = (string)this.Invoke(new Func<string>(GetUser));
            cameraPassword = (string)this.Invoke(new Func<string>(GetPass));
        }

        /// <summary>
        /// HonRe() hands over the camera's SystemReboot reply (its message) on the UI thread.
        /// </summary>
        private void Rebootcom(string rec)
        {
            CenterMessageBox.Show(this, rec, "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs after the get's ReadProfiles() on its worker thread (DoONVIF): the snapshot
        /// addresses of the profiles, then the snapshot, shown as a click on the picture shows it.
        /// </summary>
        private void GetSnapshot()
        {
            try
            {
                foreach (var profile in profilesResponse.Profiles)
                {
                    if (profile.VideoSourceConfiguration != null && profile.VideoEncoderConfiguration != null)
                    {
                        // Only profiles with both a video source and a video encoder are asked
                        // for a snapshot address. If any request throws, support is marked
                        // false, but the addresses already collected stay in the list.
                        lstsnapUri.Add(mediaClient.GetSnapshotUri(profile.token).Uri);
                    }
                }
                if (lstsnapUri.Count > 0)
                {
                    blsnapshotSupport = true;
                }
            }
            catch
            {
                blsnapshotSupport = false;
            }

            Invoke(new EventHandler(pictureBox1_Click), picSnapshot, EventArgs.Empty);
        }

        /// <summary>
        /// pictureBox1_Click (a click on the snapshot) shows the camera's picture now.
        /// </summary>
        private void cameraImmidiate()
        {
            Snapshotget();
        }

        #region 関数(2)
        /// <summary>
        /// スナップショット取得
        /// </summary>
        private void Snapshotget()
        {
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
                    // The address is read on the UI thread. Only the first collected snapshot
                    // address is ever fetched.
                    url = lstsnapUri[0];
                };
                Invoke(img);

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // The timeout is in milliseconds, so this is 20 seconds. The credentials answer
                // the camera's HTTP authentication challenge.
                req.Timeout = 20000;
                req.KeepAlive = false;
                req.Credentials = new NetworkCredential(cameraUserName, cameraPassword);
                System.Threading.Thread.Sleep(100);

                //スナップショットイメージを取得
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();

                Stream resStream = res.GetResponseStream();    //Streamの受け取り

                Bitmap img1 = new Bitmap(resStream);//画像のロード

                picSnapshot.Image = img1;//pictureboxに表示

                res.Close();
                resStream.Close();
            }
            catch (Exception)
            {
                Invoke(new Action(snapshotError));
            }
        }
        #endregion

        /// <summary>
        /// Snapshotget's failure: the same notice as the other reads that fail.
        /// </summary>
        private void snapshotError()
        {
            Error();
        }

        /// <summary>
        /// Moves the camera to the preset named in column 1 of the clicked row. It reuses
        /// onvifConnector, the user and password and the profiles the get read, so the get must
        /// already have run.
        /// </summary>
        private async void dgvPtzPreset_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    try
                    {
                        onvifBinding = onvifConnector.CreateBinding();
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                        deviceDateTime = deviceClient.GetSystemDateAndTime();
                        // The clock is synced before the client is rebuilt, following the same
                        // order as the other handlers.
                        onvifConnector.DeviceDateTime = deviceDateTime;
                        deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                        ptzClient = onvifConnector.CreatePtzChannel(cameraUserName, cameraPassword, onvifBinding, deviceClient.GetCapabilities(new GetCapabilitiesRequest()).Capabilities.PTZ.XAddr);

                        string preset = dgvPtzPreset[1, e.RowIndex].Value.ToString();
                        // A default PTZSpeed is passed with no values set. Errors in this block
                        // are discarded, so a failed move shows nothing.
                        ptzClient.GotoPreset(profilesResponse.Profiles[selectedProfileIndex].token, preset, new ZENLAVEL.ServiceReference4.PTZSpeed());
                    }
                    catch (Exception)
                    {
                    }
                });
            }
            catch (Exception ex)
            {
                this.Invoke((Action)(delegate
                {
                    CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }));
            }
        }
    }
}
