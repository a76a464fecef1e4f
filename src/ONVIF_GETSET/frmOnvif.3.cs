#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using System.IO;
using System.Data.Odbc;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Timers;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using Timer = System.Windows.Forms.Timer;
using System.Xml.XPath;
using System.Globalization;

#endregion

// --- ONVIF設定画面 ---

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {

        #region フォームの表示切替
        private void frmOnvif_Activated(object sender, EventArgs e)
        {
            // Opacity is dropped to 0 while minimized and restored to 1 on any other state.
            if (this.WindowState == FormWindowState.Minimized)
            {
                //非表示
                this.Opacity = 0;
            }
            else
            {
                if (this.WindowState != FormWindowState.Minimized)
                    this.Refresh();
                {
                    //表示
                    this.Opacity = 1;
                }
            }
        }
        #endregion

        #region クリックした時の処理
        private void btnSetMenu_Click(object sender, EventArgs e)
        {
            // Clearing the active control makes the focused text box run its Validating handler
            // before the change starts.
            this.ActiveControl = null;

            // With no input rows there is nothing to send, so nothing is locked or started.
            if (dgvInput.Rows.Count == 0)
            {
                return;
            }

            // Controls are locked before the task starts so the values the task reads cannot be
            // edited mid-run.
            ControlLock();

            //設定反映中…と表示
            ProgressStart("変更中…");

            // Both flags are reset on the UI thread before the task is queued, so the task never
            // sees values left from an earlier run.
            bolfp = false;

            bolProgressEnd = false;

            //バックグラウンドで設定を行う
            Task.Factory.StartNew(() => SetMenuTask(sender, e));
        }

        private void btnOnvifAction_Click(object sender, EventArgs e)
        {
            // The cast throws if a non-Button control is wired to this handler.
            Button button = (Button)sender;

            //バックグラウンドで処理を行う
            Task.Factory.StartNew(() => OnvifActionTask(button, sender, e));
        }
        #endregion

        #region コントロールのロックと解除

        //コントロールのロック解除
        private void ControlUnlock()
        {
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnClose.Enabled = true;
            btnAddCamera.Enabled = true;
            // The camera-setting button is re-enabled only once a cameraConfig exists.
            if (cameraConfig != null)
            {
                btnCameraSetting.Enabled = true;
            }
            txbIPAddress.Enabled = true;
            cmbFrameRate.Enabled = true;
            cmbBitRate.Enabled = true;
            cmbQuality.Enabled = true;
            cmbGovLength.Enabled = true;
            cmbResolution.Enabled = true;
            cmbAudioEncoding.Enabled = true;
            cmbAudioBitRate.Enabled = true;
            chkCv1Multi.Enabled = true;
            chkCv1One.Enabled = true;
            btnGetDevice.Enabled = true;
            btnSetMenu.Enabled = true;
            cmbRateControl.Enabled = true;
            cmbSampleRate.Enabled = true;
            cmbStreamType.Enabled = true;
            btnRegister.Enabled = true;
            btnDelete.Enabled = true;
            chkResChange.Enabled = true;
            numPort.Enabled = true;
            numHttpPort.Enabled = true;
            cmbPriority.Enabled = true;
            chkAudio.Enabled = true;
            chkVideo.Enabled = true;
            chkAutoStart.Enabled = true;
            chkRtspAuth.Enabled = true;
            cmbTCPUDP.Enabled = true;
            //H264の時だけプロファイルを変更可能にする
            if (cmbEncoding.SelectedItem != null && cmbEncoding.Items.Count > 0 && (string)cmbEncoding.SelectedItem == "H264")
            {
                cmbH264Profile.Enabled = true;
            }
            else
            {
                cmbH264Profile.Enabled = false;
            }
            //マルチキャストアドレスが設定されている時
            if (txbMulticastAddress.Text != "0.0.0.0")
            {
                chkMulticast.Checked = true;
                txbMulticastAddress.Enabled = true;
                numMulticastPort.Enabled = true;
                numMulticastTtl.Enabled = true;
            }
            else
            {
                chkMulticast.Checked = false;
                txbMulticastAddress.Enabled = false;
                numMulticastPort.Enabled = false;
                numMulticastTtl.Enabled = false;
            }
        }

        //コントロールのロック
        private void ControlLock()
        {
            // Lock and unlock sets differ: for example, btnAddCamera and btnGetDevice stay enabled
            // while locked, and cmbPtzmlist is not re-enabled on unlock.
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            txbMulticastAddress.Enabled = false;
            btnCameraSetting.Enabled = false;
            chkResChange.Enabled = false;
            txbIPAddress.Enabled = false;
            cmbFrameRate.Enabled = false;
            cmbBitRate.Enabled = false;
            cmbQuality.Enabled = false;
            cmbGovLength.Enabled = false;
            cmbResolution.Enabled = false;
            cmbAudioEncoding.Enabled = false;
            cmbAudioBitRate.Enabled = false;
            chkCv1Multi.Enabled = false;
            chkCv1One.Enabled = false;
            cmbRateControl.Enabled = false;
            cmbSampleRate.Enabled = false;
            cmbStreamType.Enabled = false;
            numPort.Enabled = false;
            numHttpPort.Enabled = false;
            cmbPriority.Enabled = false;
            cmbH264Profile.Enabled = false;
            numMulticastPort.Enabled = false;
            numMulticastTtl.Enabled = false;
            chkAudio.Enabled = false;
            chkVideo.Enabled = false;
            chkAutoStart.Enabled = false;
            chkRtspAuth.Enabled = false;
            cmbTCPUDP.Enabled = false;
            cmbPtzmlist.Enabled = false;
            btnClose.Enabled = false;
        }

        #endregion


        #region 手動設定



        //タブページ内のコントロールの有効無効を切り替える
        public static void EnableTab(TabPage page, bool enable)
        {
            foreach (Control control in page.Controls)
            {
                control.Enabled = enable;
            }
        }

        #endregion

        #region 撮像モードの変更
        private void btnImageFormatSet_Click(object sender, EventArgs e)
        {
            DialogResult result = CenterMessageBox.Show(this, "撮像モードを現在の設定から変更するとICVの映像が切断される事があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい\n同じカメラが複数登録してある場合は4:3と16:9の同時使用はできません。\n最後に設定を変えた撮像モードになります。\n※設定を変更できない場合は各カメラのブラウザ設定から変更して下さい。", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            // Only OK continues. Cancel leaves the controls unlocked and sends nothing.
            if (result == DialogResult.OK)
            {
                ControlLock();

                //設定反映中…と表示
                ProgressStart("変更中…");

                bolfp = false;

                bolProgressEnd = false;

                // Saving runs on the UI thread before the task is queued, so the task works from
                // the saved values.
                ImageFormatSave();

                //バックグラウンドで設定を行う
                Task.Factory.StartNew(() => ImageFormatSetTask(sender, e));
            }
        }
        #endregion


        #region 入力チェック

        //IPアドレスの形式かチェックする
        public bool CheckIpString(string strIP)
        {
            if (string.IsNullOrEmpty(strIP))
            {
                return false;
            }
            if (strIP.Length < 7 || strIP.Length > 15)
            {
                return false;
            }
            Match match = Regex.Match(strIP, "^(\\d+)\\.(\\d+)\\.(\\d+)\\.(\\d+)$");
            if (match.Success)
            {
                for (int i = 1; i < 5; i++)
                {
                    // Groups 1 to 4 are the four octets captured by the pattern.
                    if (!IsByteString(match.Groups[i].Value))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        //0～255の数値かチェックする
        private static bool IsByteString(string value)
        {
            byte result;
            // byte.TryParse accepts 0 to 255 and rejects 256 or more. Leading zeros such as "010"
            // are accepted.
            return byte.TryParse(value, out result);
        }

        //IPアドレスの入力チェック
        private void IpAddress_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (this.ActiveControl != textBox)
            {
                e.Cancel = false;
                // Empty text also fails here, so the field cannot be left blank.
                if (!CheckIpString(textBox.Text))
                {
                    CenterMessageBox.Show(this, "000.000.000.000～255.255.255.255の間でIPアドレスを設定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }
        #endregion

    }
}
