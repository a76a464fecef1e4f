/*
 * Event handlers for the ONVIF camera form. They cover Enter-key navigation, the Multi and One
 * resolution and encoding combo boxes, buttons that start background tasks (camera search,
 * storage, streaming apply, reboot, format, PTZ), and a raw TCP exchange with the main unit on
 * port 29001. Long work runs through Task.Factory.StartNew and comes back to the UI thread through
 * Invoke. Before such a task, the handlers in this file set bolfp and bolProgressEnd to false; the
 * worker paths set both to true when they finish or fail. Camera settings entered here are written
 * into both the owner FrmMain's arrayCameraSettings and its dgvCameraSettings grid for the same
 * row. The TCP helpers depend on order: ConnectTcp creates tcpClient and tcpStream, and
 * ReadTcpData and its wrappers then read from that stream.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Linq.Expressions;
using System.ServiceModel;
using ZENLAVEL.Settei;
using System.ServiceModel.Discovery;
using System.Drawing.Drawing2D;
using static Define.SameDef;
using static Common_GETSET.SameFunction;
using static Common_GETSET.HttpFunction;
using System.Xml.Serialization;
using System.Threading;
using static Common_GETSET.NativeWIFI;
using static Common_GETSET.SetIkegami;
using Common_GETSET;
using static ZENLAVEL.Debugprint;
using static Common_GETSET.SameFunction2;
using static ONVIF_GETSET.frmAxisOnvifPTZ;
using System.Diagnostics;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        //===========================
        //---フォームイベント
        //===========================

        /// <summary>
        /// 画面のエンターキーの操作を指定する
        /// </summary>
        void FrmOnvif_KeyDown(object sender, KeyEventArgs e)
        {
            // エンターキーを「Tabキー」に置き換える
            if (e.KeyCode == Keys.Return && e.Control == false)
            {
                //※備考：SelectNextControlというwindow　formの「エンター」を打つと、次の入力バーが開く処理です。Trueで次に進むを意味する。
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        //***
        /// <summary>
        /// 押しているキーをFormPreviewKeyDownイベントハンドラが受け取れるようにする
        /// </summary>
        private void FrmOnvif_KeyPress(object sender, KeyPressEventArgs e)
        {
            // エンターキー、ESCキー
            if (e.KeyChar == '\r' || e.KeyChar == (char)27)
            {
                // Marking Enter and Esc as handled keeps the character from reaching the focused
                // control; Enter has already been turned into a focus move by FrmOnvif_KeyDown.
                e.Handled = true;
            }
        }

        /// <summary>
        /// フォームクローズ時の設定
        /// </summary>
        void FrmOnvif_FormClosed(object sender, EventArgs e)
        {
        }

        //***
        /// <summary>
        /// 起動時に、ONVIF対応の端末の検査します。
        /// </summary>
        void Backgroundthread(Object sender, EventArgs e)
        {
            //カメラ探索を別スレッドで実施する。
            Task.Factory.StartNew(FindExecute);
        }

        /// <summary>
        /// Reconnects to the camera at deviceUrl and acts on the profile of the selected
        /// dgvSetNumber row: no == 0 stops multicast streaming, no == 1 starts it, and any other
        /// value only connects. Any failure shows one connection-error message and sets ErrorFg.
        /// </summary>
        private void progressthread(int no)
        {
            try
            {
                //接続用のバインディングを生成する
                _binding = HttpFunction.CreateBinding();
                // This first device client is needed only to read the camera clock. The client is
                // built again after ResetSystemDateAndTime so that it uses the camera's time.
                deviceClient = HttpFunction.ConnectDevice(deviceUrl, CameraUserName, CameraPassWord, _binding);

                //サーバーの時刻情報を共有するのにGetSystemDateAndTime―コマンド
                deviceDateTime = deviceClient.GetSystemDateAndTime();

                //ユーザー名トークンの各種ハッシュを生成し、継承した
                HttpFunction.ResetSystemDateAndTime(deviceDateTime);

                //サーバーの時刻情報を共有して、デバイスオブジェクトを生成する。
                deviceClient = HttpFunction.ConnectDevice(deviceUrl, CameraUserName, CameraPassWord, _binding);
                // The media client shares the same binding and credentials and is created with
                // localIP.
                mediaClient = HttpFunction.ConnectMedia(CameraUserName, CameraPassWord, _binding, localIP);

                //ICVで写す数に合わせる
                ZENLAVEL.ServiceReference2.StreamSetup streamSetup = new ZENLAVEL.ServiceReference2.StreamSetup(); ;
                streamSetup.Stream = ZENLAVEL.ServiceReference2.StreamType.RTPMulticast;
                streamSetup.Transport = new ZENLAVEL.ServiceReference2.Transport();
                streamSetup.Transport.Protocol = ZENLAVEL.ServiceReference2.TransportProtocol.UDP;
                streamSetup.Transport.Tunnel = null;

                // The profile is looked up by the current row of dgvSetNumber. A missing current
                // cell or missing entry ends in the catch below as a connection error.
                ZENLAVEL.ServiceReference2.Profile SelectProfile = dicOnvifProfileSet[dgvSetNumber.CurrentCell.RowIndex];

                if (SelectProfile.VideoEncoderConfiguration.H264 != null &&
                    SelectProfile.VideoEncoderConfiguration.Multicast.Address.IPv4Address != "0.0.0.0")
                {
                    //強制的にストップさせて、起動させる
                    if (no == 0)
                        mediaClient.StopMulticastStreaming(SelectProfile.token);

                    // The two checks are independent, so one call performs at most one of stop or
                    // start.
                    if (no == 1)
                        mediaClient.StartMulticastStreaming(SelectProfile.token);
                }
            }
            catch (Exception ex)
            {
                // This method runs off the UI thread, so the message box is marshalled to the form
                // through Invoke.
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show("IPアドレス・ユーザ名・パスワードが違う場合があります。もう一度御確認ください。\n" + deviceUrl
                    , "Onvifカメラ接続エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));

                // ErrorFg is the flag that both progress-test buttons check before starting their
                // tasks.
                ErrorFg = true;
            }
        }

        /// <summary>
        /// テスト用ProgressBarチェンジ
        /// </summary>
        void BtnProgressChange(object sender, EventArgs e)
        {
            // The task runs only while ErrorFg is true. ContinueWith runs AFteractionReport after
            // AsyncActionOfVoid ends, whether it completed or threw.
            if (ErrorFg)
            {
                Task.Factory.StartNew(AsyncActionOfVoid).ContinueWith(AFteractionReport);
            }
        }

        void BtnProgeesing2_Click(object sender, EventArgs e)
        {
            if (ErrorFg)
            {
                // Same pattern as the first progress button, using the second action and report
                // pair.
                Task.Factory.StartNew(AsyncActionOfVoid2).ContinueWith(AFteractionReport2);                
            }
        }

        //***
        /// <summary>
        /// Multivisionの設定を、設置の設定へ反映
        /// </summary>
        void CmbSetResMulti_selectedindexchanged(object sender, EventArgs e)
        {
            //解像度の設置
            string[] resarray = dicOnvifTrackMulti.Values.ToArray();
            // SelectedIndex is used as a position in these Values arrays, so the combo items must
            // be in the same order as the dictionaries enumerate.
            string[] rtsparry = dicOnvifRtspMulti.Values.ToArray();
            // Index -1 (nothing selected, or the list was just cleared) returns before any array
            // access.
            int resnum = cmbSetResMulti.SelectedIndex;

            //解像度
            if (resnum == -1)
                return;

            // With H.265 on for Multi, the One stream is set to H.265 as well. The transport combo
            // is fixed at index 2 and locked.
            if (chkMultiH265.Checked)
            {
                //RTSP
                if (rtsparry.Length != 0)
                    txbMultiRtsp.Text = rtsparry[resnum];

                chkOneH265.Checked = true;
                cmbTCPUDP.SelectedIndex = 2;
                cmbTCPUDP.Enabled = false;
            }
            else
            {
                if (rtsparry.Length != 0)
                    txbMultiRtsp.Text = resarray[resnum];

                // Turning H.265 off for Multi also turns it off for One.
                chkOneH265.Checked = false;

                // With no deviceProfile loaded, the transport selection is left as it is.
                if (deviceProfile != null)
                {
                    // For any maker other than Ikegami with a model other than IPD-BX110, a
                    // non-zero index becomes 1 (for example 2 becomes 1) and 0 is kept. Ikegami or
                    // IPD-BX110 always gets index 0.
                    if (txbFact.Text != "Ikegami" && deviceProfile.Model != "IPD-BX110")
                    {
                        if (cmbTCPUDP.SelectedIndex != 0)
                            cmbTCPUDP.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbTCPUDP.SelectedIndex = 0;
                    }
                }
                // The transport combo is enabled again here because the H.265 branch disables it.
                cmbTCPUDP.Enabled = true;
            }
        }

        //***
        /// <summary>
        /// Oneの設定を、設置の設定へ反映
        /// </summary>
        void CmbSetResOne_selectedindexchanged(object sender, EventArgs e)
        {
            //解像度の設置
            string[] resarrayh265 = dicOnvifTrackOne.Values.ToArray();
            // Mirrors the Multi handler with Multi and One swapped.
            string[] rtsparray = dicOnvifRtspOne.Values.ToArray();
            int resnum = cmbSetResOne.SelectedIndex;

            //解像度
            if (resnum == -1)
                return;

            // With H.265 on for One, Multi is set to H.265 too, and transport is locked at index
            // 2.
            if (chkOneH265.Checked)
            {
                //RTSP
                if (rtsparray.Length != 0)
                    txbOneRtsp.Text = rtsparray[resnum];

                chkMultiH265.Checked = true;
                cmbTCPUDP.SelectedIndex = 2;
                cmbTCPUDP.Enabled = false;
            }
            else
            {
                if (rtsparray.Length != 0)
                    txbOneRtsp.Text = resarrayh265[resnum];

                chkMultiH265.Checked = false;
                if (deviceProfile != null)
                {
                    // Same transport rule as the Multi handler: a non-zero index becomes 1 except
                    // for Ikegami or IPD-BX110, which get 0.
                    if (txbFact.Text != "Ikegami" && deviceProfile.Model != "IPD-BX110")
                    {
                        if (cmbTCPUDP.SelectedIndex != 0)
                            cmbTCPUDP.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbTCPUDP.SelectedIndex = 0;
                    }
                }
                // The transport combo is enabled again after the H.265 branch may have disabled
                // it.
                cmbTCPUDP.Enabled = true;
            }

        }

        /// <summary>
        /// ストレージ探索ボタン
        /// </summary>
        void BtnFindStrage_Click(object sender, EventArgs e)
        {
            // The storage search runs as a background task so the form stays responsive.
            Task.Factory.StartNew(AsyncActionOfFindStrage);
        }

        /// <summary>
        /// ストレージ設定反映ボタン
        /// </summary>
        void BtnSetStrage_Click(object sender, EventArgs e)
        {
            // The storage session settings are applied in a background task.
            Task.Factory.StartNew(AsyncSetSession);
        }

        /// <summary>
        /// ストレージを初期化ボタン
        /// </summary>
        void BtnStrageFormat_Click(object sender, EventArgs e)
        {
            // The user must confirm the warning first; Cancel does nothing.
            System.Windows.Forms.DialogResult result =
                CenterMessageBox.Show(this, "カメラのWEB設定画面を開いている場合は閉じてください。\n" +
                "AXISカメラからONVIF設定を取得できない場合は、管理者権限のHTTPアクセス用ユーザー名とパスワードを入力して下さい。\n"+ "" +
                "WebService.UsernameToken.ReplayAttackProtectionを無効にします。\n" +
                "設定できましたら、ONVIFアクセス用のユーザー名とパスワードを入力してから設定取得ボタンを押して、設定を取得して下さい。"
                , "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            
            if (result == DialogResult.OK)
            {
                // The format work starts only after OK.
                Task.Factory.StartNew(AsyncActionOfformat);
            }
        }

        /// <summary>
        /// 画質の値を表示する
        /// </summary>
        void TrbQuality_ValueChanged(object sender, EventArgs e)
        {
            // The label follows the trackbar value, for example 85 shows "85".
            lblQuality.Text = trbQuality.Value.ToString();
        }

        /// <summary>
        /// 設定反映ボタン
        /// </summary>
        void BtnSetStreaming_Click(object sender, EventArgs e)
        {
            //カメラが選択しているかどうか
            if (dgvSetNumber.Rows.Count == 0)
                return;

            //Baselineプロファイルの確認
            string profile = cmbH264Profile.SelectedItem?.ToString() ?? "";
            // The comparison ignores case. With no selection the text is empty and no warning
            // appears. The notice only informs and does not stop the apply.
            if (profile.ToLower() == "baseline")
                CenterMessageBox.Show(this, "BaselineプロファイルはICV-1600では再生出来ません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);

            //表示
            if (!checkbol[2])
            {
                // The option box is cleared before every showing. After OK, checkstateno and
                // checkbol give the slot and the "do not show again" choice.
                frmOnvifMessage.chkOption.Checked = false;
                System.Windows.Forms.DialogResult result =
                frmOnvifMessage.Show(this, 2, "現在の設定から変更するとICVの映像が切断される事があります。\n変更後、カメラの機種によっては再表示までに５分以上かかる場合があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい。"
                , "注意", "次回起動時まで表示しない", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // Cancel returns without applying. OK stores the suppression choice in checkbol
                // before continuing.
                if (result == DialogResult.OK)
                {
                    //選択しているボックスのチェック
                    checkbol[frmOnvifMessage.checkstateno] = frmOnvifMessage.checkbol;
                }
                else
                    return;
            }
            else
            {
                ((ZENLAVEL.FrmMain)this.Owner).bolchekArray[2] = true;
            }

            //ドロップダウンメニューの選択を、検証表示欄にフォーカスさわないようにする
            ActiveControl = null;

            if (dgvSetNumber.Rows.Count == 0)
                return;

            // TCPUDPCheck runs before the progress display and the task start.
            TCPUDPCheck();
            
            //設定中表示
            Progeesing("設定中…");

            // Both flags are cleared before the task starts; the worker paths in this file set
            // them back to true when they finish or fail.
            bolfp = false;
            bolProgressEnd = false;

            //マネージャー接続をタスクを行う。
            Task.Factory.StartNew(AsyncActionOfStreaming);
        }

        /// <summary>
        /// 追加カメラボタン
        /// </summary>
        void BtCamAdd_Click(object sender, EventArgs e)
        {
            // The IP text must pass CheckIpString before anything else happens.
            if(CheckIpString(txbIP.Text) == false)
            {
                CenterMessageBox.Show(this, "IPアドレスを正しく入力して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //タスクを行う。
            Progeesing("設定中…");
            bolfp = false;
            bolProgressEnd = false;
            // Flags are cleared and the progress display shown before the add-camera task starts.
            Task.Factory.StartNew(AsyncActionOfCameraAdd);
        }

        /// <summary>
        /// 本体とのTCP接続
        /// </summary>
        private bool ConnectTcp(int timeout)
        {
            try
            {
                // The host is the IP typed on the owner FrmMain, at fixed port 29001. The timeout
                // argument sets only the stream read and write timeouts; the connect wait is
                // always 5000 ms.
                tcpClient = new TcpClient(AddressFamily.InterNetwork);
                string host = ((ZENLAVEL.FrmMain)Owner).txbIP.Text;
                int port = 29001;

                //5秒以内に接続できなければエラー
                IAsyncResult connectResult = tcpClient.BeginConnect(host, port, null, null);
                // If WaitOne returns false after 5 seconds, the method throws into the catch,
                // which sets both flags, waits 500 ms, reports TcpConnectError through Invoke and
                // returns false.
                if (!connectResult.AsyncWaitHandle.WaitOne(5000, true))
                    throw new ApplicationException();

                // If the asynchronous connect completed but failed, GetStream throws because the
                // socket is not connected, and the same catch handles it.
                tcpStream = tcpClient.GetStream();
                tcpStream.ReadTimeout = timeout;
                tcpStream.WriteTimeout = timeout;
                return true;
            }
            catch (Exception)
            {
                // Both flags are set to true before the error is reported, so the progress wait
                // ends even when the connection never opened.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke(new Action(TcpConnectError));
                return false;
            }
        }

        /// <summary>
        /// 受信データを文字列にする
        /// </summary>
        private void ReadTcpData(int bufferSize)
        {
            // Each call replaces receiveMemory, receiveBuffer and receiveText. Callers must take
            // receiveText before the next read.
            receiveMemory = new MemoryStream();
            receiveBuffer = new byte[bufferSize];
            receiveSize = 0;

            //データが無くなるまで受信する
            do
            {
                // Read blocks until at least one byte arrives or ReadTimeout expires. A timeout
                // throws out of this method into the calling wrapper's catch.
                receiveSize = tcpStream.Read(receiveBuffer, 0, receiveBuffer.Length);
                // Zero bytes means the peer closed the connection. The loop stops, and whatever
                // was gathered so far is still decoded.
                if (receiveSize == 0)
                {
                    Console.WriteLine("サーバーが切断しました。");
                    break;
                }
                // The loop continues only while bytes are already waiting in the socket. Example:
                // with bufferSize 2048 and 3000 bytes buffered, the reads return 2048, then 952,
                // then the loop stops.
                receiveMemory.Write(receiveBuffer, 0, receiveSize);
            } while (tcpStream.DataAvailable);

            // GetBuffer returns the whole backing array, which can be longer than the data, so
            // decoding is limited to receiveMemory.Length. Joining the chunks before decoding
            // keeps a UTF-8 character that was split across reads intact.
            receiveText = Encoding.UTF8.GetString(receiveMemory.GetBuffer(), 0, (int)receiveMemory.Length);
            receiveMemory.Close();
        }

        /// <summary>
        /// 受信した文字列を返す
        /// </summary>
        public string gettcprec()
        {
            // Reads with a 256-byte buffer. An empty string comes back both when the read fails
            // and when the peer closes before sending anything.
            try
            {
                ReadTcpData(256);
                return receiveText;
            }
            catch (Exception ex)
            {
                Thread.Sleep(500);
                // After a failure this method closes the stream and client, so ConnectTcp must run
                // again before the next read.
                tcpStream.Close();
                receiveMemory.Close();
                tcpClient.Close();
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return "";
            }
        }

        /// <summary>
        /// 受信(大きいバッファ)
        /// </summary>
        private bool ReceiveTcp()
        {
            try
            {
                // Uses a 2048-byte buffer so larger replies take fewer reads.
                ReadTcpData(2048);
                return true;
            }
            catch (Exception ex)
            {
                // Unlike gettcprec, the connection stays open here. The flags end the progress
                // wait, and false tells the caller to stop.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return false;
            }
        }

        /// <summary>
        /// 受信(10秒待つ)
        /// </summary>
        private bool ReceiveTcpWait()
        {
            try
            {
                // ReadTimeout is raised to 10 seconds and nothing here resets it, so later reads
                // on the same stream keep the 10-second limit.
                tcpStream.ReadTimeout = 10000;
                ReadTcpData(256);
                return true;
            }
            catch (Exception ex)
            {
                // The failure handling matches ReceiveTcp: flags set, a 500 ms pause, the message
                // shown through Invoke, and false returned.
                bolProgressEnd = true;
                bolfp = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return false;
            }
        }

        /// <summary>
        /// Positionボタン
        /// </summary>
        void BtnPosition_Click(object sender, EventArgs e)
        {
            // Does nothing while the title is empty.
            if (txbTitle.Text == "")
                return;

            // The position form is given the stored x and y positions, the title text, the
            // zero-based camera index as a string and the font size.
            ZENLAVEL.frmTitlePos f = new ZENLAVEL.frmTitlePos();
            f.StartPosition = FormStartPosition.CenterParent;
            f.GetTextX = xpos;
            f.GetTextY = ypos;
            //タイトルの色取得
            f.getText = txbTitle.Text;

            //選択しているカメラ番号を取得
            f.GetTextID = (int.Parse(cmbCameraNo.Text) - 1).ToString();
            f.GetFontSize = fontSize;

            // The dialog size depends on f.getFontSize: "0" gives 770×390-range 770×392, "1" gives
            // 764×390, "2" gives 764×385, and any other value leaves frmSize unchanged.
            if (f.getFontSize == "0")
                f.frmSize = new System.Drawing.Size(770, 392);
            else if (f.getFontSize == "1")
                f.frmSize = new System.Drawing.Size(764, 390);
            else if (f.getFontSize == "2")
                f.frmSize = new System.Drawing.Size(764, 385);

            // On OK the returned text goes into the owner's listNamePosition at the zero-based
            // camera index; for example camera "003" writes slot 2. cmbCameraNo.Text must parse as
            // an integer, or int.Parse throws.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ((ZENLAVEL.FrmMain)Owner).listNamePosition[int.Parse(cmbCameraNo.Text) - 1] = f.getText;
        }

        /// <summary>
        /// カメラ設定->ICVボタン
        /// </summary>
        void BtnAddCamera_Click(object sender, EventArgs e)
        {
            //カメラの接続条件を調べる
            string addip, addnamepath, addBrand, addtcpudp, Multiurl, Oneurl, addPlctMList, addUser, addPass,
                addResolutionMulti, addResolutionOne, addtrackms, addtrackos, addonvifuri;

            // When both RTSP fields are empty, deviceUrl is cleared.
            if (txbMultiRtsp.Text == "" && txbOneRtsp.Text == "")
                deviceUrl = "";

            //受け渡す値を取得
            var arrayCameraSettings = ((ZENLAVEL.FrmMain)Owner).arrayCameraSettings;
            var dgvCameraSettings = ((ZENLAVEL.FrmMain)Owner).dgvCameraSettings;

            //現在選択しているカメラ番号を取得
            int number = 0;

            // The target row is the camera-number combo index when rdoCameNum is checked;
            // otherwise it is the current row of the owner's grid, which must have a current cell.
            if (rdoCameNum.Checked)
                number = cmbCameraNo.SelectedIndex;
            else
                number = dgvCameraSettings.CurrentCell.RowIndex;


            //カメラ設定を、カメラ設定颯(左側)へ反映
            arrayCameraSettings[number, 0] = addip = txbIP.Text;
            // Array columns 0 to 14 and 16 are written; column 15 is not touched by this handler.
            arrayCameraSettings[number, 1] = txbFact.Text;
            arrayCameraSettings[number, 2] = txbModel.Text;
            arrayCameraSettings[number, 3] = addnamepath = txbTitle.Text;
            arrayCameraSettings[number, 4] = addtcpudp = cmbTCPUDP.Text;

            // The manual flag is stored as the text 手動 or 自動, not as a bool. The grid gets the
            // same text.
            if (chkManual.Checked)
                arrayCameraSettings[number, 5] = "手動";
            else
                arrayCameraSettings[number, 5] = "自動";

            arrayCameraSettings[number, 6] = addResolutionMulti = cmbSetResMulti.Text;
            arrayCameraSettings[number, 7] = addResolutionOne = cmbSetResOne.Text;
            arrayCameraSettings[number, 8] = Multiurl = txbMultiRtsp.Text;
            arrayCameraSettings[number, 9] = Oneurl = txbOneRtsp.Text;
            arrayCameraSettings[number, 10] = addPlctMList = cmbPtzmlist.Text;
            arrayCameraSettings[number, 11] = addtrackms = numShosoku.Text;
            arrayCameraSettings[number, 12] = addtrackos = numKasokudo.Text;
            arrayCameraSettings[number, 13] = addUser = txbUSER.Text;
            arrayCameraSettings[number, 14] = addPass = txbPASS.Text;
            arrayCameraSettings[number, 16] = addonvifuri = txbonvifuri.Text;

            //受け渡したデータグリッドも手動で変更する
            //データグリッドを変更
            dgvCameraSettings[2, number].Value = txbIP.Text;
            dgvCameraSettings[3, number].Value = txbFact.Text;
            dgvCameraSettings[4, number].Value = txbModel.Text;
            dgvCameraSettings[5, number].Value = txbTitle.Text;
            dgvCameraSettings[6, number].Value = cmbTCPUDP.Text;

            if (chkManual.Checked)
                dgvCameraSettings[7, number].Value = "手動";
            else
                dgvCameraSettings[7, number].Value = "自動";

            dgvCameraSettings[8, number].Value = cmbSetResMulti.Text;
            dgvCameraSettings[9, number].Value = cmbSetResOne.Text;
            dgvCameraSettings[10, number].Value = txbMultiRtsp.Text;
            dgvCameraSettings[11, number].Value = txbOneRtsp.Text;
            dgvCameraSettings[12, number].Value = cmbPtzmlist.Text;
            dgvCameraSettings[13, number].Value = numShosoku.Text;
            dgvCameraSettings[14, number].Value = numKasokudo.Text;
            dgvCameraSettings[15, number].Value = txbUSER.Text;
            dgvCameraSettings[16, number].Value = txbPASS.Text;
            dgvCameraSettings[18, number].Value = txbonvifuri.Text;

            //FrmMain →　Cameranumのリスト、ポインターを上げる
            ((ZENLAVEL.FrmMain)Owner).addCameraReflesh(number);
        }

        /// <summary>
        /// 同じ解像度を選択するのチェックが変わった場合
        /// </summary>
        void ChkSameResCheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the box becomes checked; unchecking leaves both selections as they
            // are.
            if (chkSameRes.Checked)
            {
                //解像度とトラックの組み合わせを作る
                List<string> multiList = dicOnvifTrackMulti.Select(x => x.Value)
                    .Zip(listTrackMulti, (res, track) => new[] { res + track })
                    .SelectMany(x => x).ToList();
                // Zip pairs each resolution with the track at the same position and stops at the
                // shorter sequence. Each pair becomes one string through a one-element array
                // flattened by SelectMany; for example "A" and "B" give "AB".
                List<string> oneList = dicOnvifTrackOne.Select(x => x.Value)
                    .Zip(listTrackOne, (res, track) => new[] { res + track })
                    .SelectMany(x => x).ToList();

                //Oneの解像度をMultiに合わせる
                if (cmbSetResMulti.Items.Count != 0)
                {
                    // Both combos need a valid selection here, because an index of -1 throws.
                    string multiRes = multiList[cmbSetResMulti.SelectedIndex];
                    string oneRes = oneList[cmbSetResOne.SelectedIndex];
                    // If the Multi combination does not appear in the One list, IndexOf returns -1
                    // and the One selection is cleared.
                    if (multiRes != oneRes)
                        cmbSetResOne.SelectedIndex = oneList.IndexOf(multiRes);
                }
            }
        }

        /// <summary>
        /// Manualのコンボボックスにチェック入った場合
        /// </summary>
        void ChkManualCheckedChanged(object sender, EventArgs e)
        {
            // WitePorts runs only while bolCheckBoxManual is true. Called from the UI thread,
            // Invoke runs it synchronously.
            if (bolCheckBoxManual)
                this.Invoke(new Action(WitePorts));
        }

        /// <summary>
        /// 画面クリアボタン
        /// </summary>
        void Button4_Click(object sender, EventArgs e)
        {
            // Restores fixed defaults. The title becomes カメラ followed by the camera number without
            // leading zeros; for example "007" gives カメラ7.
            txbIP.Text = "192.168.1.100";
            txbUSER.Text = "admin";
            txbPASS.Text = "admin";
            txbModel.Text = "";
            txbFact.Text = "";
            txbTitle.Text = "カメラ" + int.Parse(cmbCameraNo.Text).ToString();
            numShosoku.Value = 30;
            numKasokudo.Value = 3;
            cmbTCPUDP.SelectedIndex = 1;
            // The data sources are detached first because Items cannot be changed while a source
            // is bound; both combos end up empty.
            cmbSetResMulti.DataSource = null;
            cmbSetResOne.DataSource = null;
            cmbSetResMulti.Items.Add(new object());
            cmbSetResOne.Items.Add(new object());
            cmbSetResMulti.Items.Clear();
            cmbSetResOne.Items.Clear();
            txbMultiRtsp.Text = "";
            txbOneRtsp.Text = "";

            //H265選択のチェックを外す
            chkMultiH265.Checked = false;
            chkOneH265.Checked = false;
            chkSameRes.Checked = false;
            chkManual.Checked = false;

            // Both input panels are enabled again, and the ONVIF URI, deviceUrl and PTZ selection
            // are cleared.
            pnlCameraInput.Enabled = true;
            pnlStreamInput.Enabled = true;
            txbonvifuri.Text = "";
            deviceUrl = "";
            cmbPtzmlist.SelectedIndex = -1;
        }

        /// <summary>
        /// リセットボタン
        /// </summary>
        void btnUpdateCamara_Click(object sender, EventArgs e)
        {
            DialogResult result =
            CenterMessageBox.Show(this, "カメラのWEB設定画面を開いている場合は閉じてください。\n" +
                "AXISのPTZカメラを操作する場合は、管理者権限のHTTPアクセス用ユーザー名とパスワードを入力して下さい。\n" +
                "Allow password typeをUnencrypted Onlyに変更します。"
            , "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.OK)
            {
                // The update task starts only after the user confirms with OK.
                Task.Factory.StartNew(AsyncActionOfUpdate);
            }
        }

        /// <summary>
        /// カメラ再起動ボタン
        /// </summary>
        void BtnCameraReboot_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result =
                CenterMessageBox.Show(this, "カメラを再起動しますか？\n※対応していないカメラもあります。"
                , "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // Reboot runs only after Yes, in a background task.
                Task.Factory.StartNew(AsyncActionOfReboot);
            }
        }

        /// <summary>
        /// カメラ初期化ボタン
        /// </summary>
        void BtnCameraFormat_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result =
                CenterMessageBox.Show(this, "カメラの設定をネットワーク設定を除いて初期化しますか？\n※対応していないカメラもあります。"
                , "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // Factory reset runs only after Yes, in a background task.
                Task.Factory.StartNew(AsyncFormat);
            }
        }

        /// <summary>
        /// Urlコピーボタン
        /// </summary>
        void BtnRtspclip_Click(object sender, EventArgs e)
        {
            // Focus is cleared first. Nothing is copied when the ONVIF URI box is empty.
            ActiveControl = null;

            //クリップボード
            if (txbonvifuri.Text == "")
                return;

            Clipboard.Clear();
            // Clipboard calls need the UI thread, which this click handler runs on.
            Clipboard.SetDataObject(txbonvifuri.Text);
        }

        //***
        /// <summary>
        /// VLCButton
        /// </summary>
        void BtnMulti_Click(object sender, EventArgs e)
        {
            // Starts VLC from its fixed install path with the Multi RTSP URL, user and password,
            // each passed through QuoteArgument so that spaces or quotes stay inside one argument.
            // Process.Start throws if the file is not there.
            Process.Start(@"C:\Program Files (x86)\VideoLAN\VLC\vlc.exe", QuoteArgument(txbMultiRtsp.Text) + " --rtsp-user=" + QuoteArgument(txbUSER.Text) + @" --rtsp-pwd=" + QuoteArgument(txbPASS.Text));
        }

        /// <summary>
        /// VLCButton2
        /// </summary>
        void BtnOne_Click(object sender, EventArgs e)
        {
            // Same as the Multi button, but using the One RTSP URL.
            Process.Start(@"C:\Program Files (x86)\VideoLAN\VLC\vlc.exe", QuoteArgument(txbOneRtsp.Text) + " --rtsp-user=" + QuoteArgument(txbUSER.Text) + @" --rtsp-pwd=" + QuoteArgument(txbPASS.Text));
        }

        /// <summary>
        /// コマンドライン引数を引用符で囲む
        /// </summary>
        static string QuoteArgument(string value)
        {
            // Follows the Windows argument convention. A quote gets a backslash in front, and any
            // backslashes already before it are doubled: a"b becomes a\"b, and a\"b becomes
            // a\\\"b. Null becomes an empty argument.
            string escaped = Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they cannot escape the closing quote; for
            // example C:\dir\ becomes "C:\dir\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        //***
        /// <summary>
        /// カメラエンコーダー設定ボタン
        /// </summary>
        void BtnCameraEncorder_Click(object sender, EventArgs e)
        {
            if (dgvSetNumber.Rows.Count == 0)
                return;

            // Shows the same warning as the streaming apply unless slot 2 is suppressed. Both
            // branches then run the same connect-and-refresh task for the selected row.
            if (!checkbol[2])
            {
                frmOnvifMessage.chkOption.Checked = false;
                System.Windows.Forms.DialogResult result =
                frmOnvifMessage.Show(this, 2, "現在の設定から変更するとICVの映像が切断される事があります。\n変更後、カメラの機種によっては再表示までに５分以上かかる場合があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい。"
                , "注意", "次回起動時まで表示しない", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    // The selected row is captured on the UI thread before the task starts, so the
                    // task uses that row even if the selection changes.
                    int no;

                    //選択しているボックスのチェック
                    checkbol[frmOnvifMessage.checkstateno] = frmOnvifMessage.checkbol;

                    //ドロップダウンメニューの選択を、検証表示欄にフォーカスさせないようにする
                    ActiveControl = null;

                    if (dgvSetNumber.Rows.Count == 0)
                        return;

                    TCPUDPCheck();

                    //設定中表示
                    Progeesing("設定中…");

                    bolfp = false;
                    bolProgressEnd = false;


                    //選択しているボックスの記録
                    no = dgvSetNumber.CurrentCell.RowIndex;

                    //マネージャー接続をタスクを行う。
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            //カメラのNAME等を表示
                            deviceUrl = dgvSetNumber.CurrentRow.Cells[1].Value.ToString();

                            // An empty URL in column 1 of the current row ends the task without
                            // setting the flags or re-enabling the camera-number controls.
                            if (deviceUrl == "")
                                return;

                            //接続
                            deviceClient = ConnectDevice(deviceUrl, CameraUserName, CameraPassWord, _binding);
                            // Connects with the cached _binding, reads the profiles through
                            // wcfMainTask.SettingCurrentCell, then rebuilds the device client
                            // after ResetSystemDateAndTime. Row index no selects both the stored
                            // slot and the profile from the returned array, so a row beyond that
                            // array throws into the catch.
                            mediaClient = HttpFunction.ConnectMedia(CameraUserName, CameraPassWord, _binding, localIP);

                            //選択しているカメラ番号で活動
                            ZENLAVEL.ServiceReference2.Profile[] media_profiles = wcfMainTask.SettingCurrentCell(mediaClient, deviceUrl, CameraUserName, CameraPassWord);

                            //ユーザー名トークンの各種ハッシュを生成し、継承した
                            ResetSystemDateAndTime(deviceDateTime);

                            //デバイスオブジェクトを生成する。
                            deviceClient = ConnectDevice(deviceUrl, CameraUserName, CameraPassWord, _binding);

                            //データグリットに反映させる
                            dicOnvifProfileSet[no] = media_profiles[no];

                            //データ取得
                            GetEncorderAndActivityCurrentCell(media_profiles[no], no);

                            //選択したトークンのストリーム情報を取得。
                            var task = RunDelayAsync(1000, 1);
                            // The stop or start call is attached with OnCompleted and runs about
                            // 1000 ms later. Meanwhile this task goes on to set the flags and
                            // re-enable the controls, and errors in the continuation reach only
                            // Debug output.
                            task.GetAwaiter().OnCompleted(() =>
                            {
                                // Row 0 stops and row 1 starts multicast on its profile token;
                                // other rows do nothing here.
                                try
                                {
                                    //カメラソフトを開いている場合がある為、一旦カメラソフトを止める
                                    if (no == 0)
                                        mediaClient.StopMulticastStreaming(media_profiles[no].token);

                                    if (no == 1)
                                        mediaClient.StartMulticastStreaming(media_profiles[no].token);
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                }
                            });

                            // The flags are set before the controls are re-enabled, so the
                            // progress wait can end as soon as the refresh calls return.
                            bolProgressEnd = true;
                            bolfp = true;

                            // Camera-number selection, add and change controls are enabled again
                            // on the UI thread.
                            this.Invoke(new Action(() =>
                            {
                                //新規追加が出来る
                                cmbCameraNo.Enabled = true;
                                rdoCamAdd.Enabled = true;

                                //変更が出来る
                                rdoCameNum.Enabled = true;
                                cmbSetNumber.Enabled = true;
                            }));

                            // On failure the catch below ends the progress display and shows the
                            // error, and the camera-number controls stay as they were.
                            Thread.Sleep(500);
                        }
                        catch (Exception ex)
                        {
                            // On any failure the flags still end the progress wait, and the
                            // message is shown on the UI thread.
                            bolProgressEnd = true;
                            bolfp = true;
                            this.Invoke(new Action(() =>
                            {
                                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }));
                        }
                    });
                }
            }
            else
            {
                ((ZENLAVEL.FrmMain)Owner).bolchekArray[2] = true;

                //ドロップダウンメニューの選択を、検証表示欄にフォーカスさせないようにする
                ActiveControl = null;

                if (dgvSetNumber.Rows.Count == 0)
                    return;

                TCPUDPCheck();

                //設定中表示
                Progeesing("設定中…");

                bolfp = false;
                bolProgressEnd = false;

                // This branch repeats the OK path's task without the dialog, because the warning
                // in slot 2 is already suppressed.
                int no = dgvSetNumber.CurrentCell.RowIndex;

                //マネージャー接続をタスクを行う。
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        //カメラのNAME等を表示
                        deviceUrl = dgvSetNumber.CurrentRow.Cells[1].Value.ToString();

                        if (deviceUrl == "")
                            return;

                        //接続
                        deviceClient = ConnectDevice(deviceUrl, CameraUserName, CameraPassWord, _binding);
                        mediaClient = HttpFunction.ConnectMedia(CameraUserName, CameraPassWord, _binding, localIP);

                        //選択しているカメラ番号で活動
                        ZENLAVEL.ServiceReference2.Profile[] media_profiles = wcfMainTask.SettingCurrentCell(mediaClient, deviceUrl, CameraUserName, CameraPassWord);

                        //ユーザー名トークンの各種ハッシュを生成し、継承した
                        ResetSystemDateAndTime(deviceDateTime);

                        //デバイスオブジェクトを生成する。
                        deviceClient = ConnectDevice(deviceUrl, CameraUserName, CameraPassWord, _binding);

                        //データグリットに反映させる
                        dicOnvifProfileSet[no] = media_profiles[no];

                        //データ取得
                        GetEncorderAndActivityCurrentCell(media_profiles[no], no);

                        //選択したトークンのストリーム情報を取得。
                        var task = RunDelayAsync(1000, 1);
                        // The delayed stop or start works exactly as in the dialog branch; its
                        // errors only go to Debug output.
                        task.GetAwaiter().OnCompleted(() =>
                        {
                            try
                            {
                                //カメラソフトを開いている場合がある為、一旦カメラソフトを止める
                                if (no == 0)
                                    mediaClient.StopMulticastStreaming(media_profiles[no].token);

                                if (no == 1)
                                    mediaClient.StartMulticastStreaming(media_profiles[no].token);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                            }
                        });

                        bolProgressEnd = true;
                        bolfp = true;

                        this.Invoke(new Action(() =>
                        {
                            //新規追加が出来る
                            cmbCameraNo.Enabled = true;
                            rdoCamAdd.Enabled = true;

                            //変更が出来る
                            rdoCameNum.Enabled = true;
                            cmbSetNumber.Enabled = true;
                        }));

                        Thread.Sleep(500);
                    }
                    catch (Exception ex)
                    {
                        bolProgressEnd = true;
                        bolfp = true;
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }
                });
            }
        }

        /// <summary>
        /// エンコード方式の選択が変わった場合
        /// </summary>
        void CmbEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection returns before any lookup.
                if (cmbEncoding.SelectedItem == null)
                    return;

                // For H264, the profile combo is filled from the profiles supported by encoder
                // option selectEncoderNo. Its selection is set to the position of the profile in
                // the chosen encoder configuration; if that profile is not in the list, IndexOf
                // gives -1 and the selection is cleared.
                if ((string)cmbEncoding.SelectedItem == "H264")
                {
                    //H264のプロファイルを選択できるようにする
                    cmbH264Profile.DataSource = listEncoderOptions[selectEncoderNo].Item7.H264.H264ProfilesSupported;
                    lblH264Profile.Enabled = true;
                    cmbH264Profile.Enabled = true;
                    cmbH264Profile.SelectedIndex = listEncoderOptions[selectEncoderNo].Item7.H264.H264ProfilesSupported.ToList()
                        .IndexOf(encoderConfigs.Item2.Configurations[cmbEncoderConfig.SelectedIndex].H264.H264Profile);
                }
                else
                {
                    // Any other encoding disables the H.264 profile controls and clears their
                    // selection.
                    lblH264Profile.Enabled = false;
                    cmbH264Profile.Enabled = false;
                    cmbH264Profile.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// PTZボタンを押した場合
        /// </summary>
        void BtnPtz_MouseDown(object sender, MouseEventArgs e)
        {
            // PtzMove receives the pressed button. The continuation reads task.Exception, which
            // marks a fault as observed, and does nothing else with it.
            Task.Factory.StartNew(() => PtzMove(sender)).ContinueWith(task =>
            {
                //例外を確認する
                var error = task.Exception;
            });
        }

        /// <summary>
        /// PTZボタンを離した場合
        /// </summary>
        void BtnPtz_MouseUp(object sender, MouseEventArgs e)
        {
            // Stopping is issued as its own task, separate from the move task.
            Task.Factory.StartNew(PtzStop);
        }

        #region Drawing.Bitmapイベント

        /// <summary>
        /// マイナスイベント   
        /// </summary>
        void BtnMinus_Paint(object sender, PaintEventArgs e)
        {
            //ボタンコントロールを作成
            Button b = (Button)sender;

            //文字列の表示に使用するStringFormatを作成
            //初期値を指定して、共通の書式指定機能を指定
            StringFormat sf = new StringFormat();

            //長方形(Rectangle構造体)の中央に揃える
            sf.Alignment = StringAlignment.Center;
            // Both alignments are centered, so the point given to DrawString is the center of the
            // glyph.
            sf.LineAlignment = StringAlignment.Center;

            //アクセスキーを表示する
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            //色、大きさ位置
            Brush br = new SolidBrush(b.ForeColor);
            // The minus sign is drawn one pixel right of the button center; the plus sign uses the
            // exact center.
            e.Graphics.DrawString("-", b.Font, br, b.Width / 2 + 1, b.Height / 2, sf);

            // The brush and StringFormat hold GDI+ resources, so they are disposed at the end of
            // each paint.
            br.Dispose();

            sf.Dispose();
        }

        /// <summary>
        /// プラスイベント        
        /// </summary>
        void BtnPuls_Paint(object sender, PaintEventArgs e)
        {
            //ボタンコントロールを作成
            Button b = (Button)sender;

            //文字列の表示に使用するStringFormatを作成
            //初期値を指定して、共通の書式指定機能を指定
            StringFormat sf = new StringFormat();

            //長方形(Rectangle構造体)の中央に揃える
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            //アクセスキーを表示する
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            //色、大きさ位置
            Brush br = new SolidBrush(b.ForeColor);
            // The plus sign is drawn at the exact center of the button.
            e.Graphics.DrawString("+", b.Font, br, b.Width / 2, b.Height / 2, sf);

            br.Dispose();

            sf.Dispose();
        }
        #endregion

        /// <summary>
        /// 最大値の加算
        /// </summary>
        void NumberUpBtn_Click(object sender, EventArgs e)
        {
            //手動の設定でリストを初期化
            changeiitalizelst = true;
            // The number comes from the combo text; for example "005" gives 5. At the owner's
            // addCameraMaxValue the click does nothing.
            selectno = int.Parse(cmbCameraNo.Text.ToString());

            if (selectno == ((ZENLAVEL.FrmMain)Owner).addCameraMaxValue)
                return;

            // Moves to the next number, written with three digits; for example 5 gives "006".
            cmbCameraNo.Text = (selectno + 1).ToString("000");
            // After a move, the resolution labels, number inputs and add controls are enabled
            // again.
            num1.Enabled = true;
            num2.Enabled = true;
            cmbSetNumber.Enabled = true;
            rdoCamAdd.Enabled = true;
            lblSetResMulti.Enabled = true;
            lblSetResOne.Enabled = true;
        }

        /// <summary>
        /// 最大値の滅算
        /// </summary>
        void NumberDownBtn_Click(object sender, EventArgs e)
        {
            //手動の設定でリストを初期化
            changeiitalizelst = true;

            // Unlike the up button, this uses the combo's zero-based SelectedIndex, and index 0 is
            // the lowest.
            selectno = cmbCameraNo.SelectedIndex;

            if (selectno == 0)
                return;

            selectno = cmbCameraNo.SelectedIndex - 1;
            // The text becomes the previous one-based number; for example index 4 (showing "005")
            // gives "004".
            cmbCameraNo.Text = (selectno + 1).ToString("000");

            // The same controls as in the up handler are enabled again after the move.
            num1.Enabled = true;
            num2.Enabled = true;
            cmbSetNumber.Enabled = true;
            rdoCamAdd.Enabled = true;
            lblSetResMulti.Enabled = true;
            lblSetResOne.Enabled = true;
        }
    }
}
