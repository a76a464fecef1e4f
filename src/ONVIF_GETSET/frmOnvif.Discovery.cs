/*
 * Handles the buttons that push camera settings, keeps the audio encoder controls in step with the
 * selected configuration, and finds cameras by WS-Discovery. Each setting button does the same
 * steps: it asks for confirmation unless checkbol[2] is set, locks the profile controls, shows
 * progress, clears bolfp and bolProgressEnd, and then runs the setter on a background task.
 * Discovery starts in btnAutoIP_Click, which disables the list controls, unhooks its own click
 * handler and calls Discover2. The FindProgressChanged handler adds a grid row for each new
 * IP|model key, and the FindCompleted handler re-enables the controls and hooks the click handler
 * back up. A second path (Discover, HeredText, Listener) sends a hand-built Probe over raw UDP and
 * collects reply strings into probeReplies for three seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENLAVEL;
using ICV_400;
using System.IO;
using System.Net;
using System.Threading;
using System.Linq;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Net.Sockets;
using System.ServiceModel.Channels;
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference2;
using ZENLAVEL.ServiceReference3;
using ZENLAVEL.ServiceReference4;
using System.Security.Principal;
using System.Threading.Tasks;
using System.ServiceModel.Discovery;
using System.ServiceModel;
using System.IO.Pipes;
using BetterComboBox;

namespace ONVIF_GETSET {
    public partial class frmOnvif : Form {

        /// <summary>
        /// Returns at once when there are no profile rows, and otherwise needs both an audio source
        /// token and an audio encoder token selected. If the warning has not been turned off
        /// (checkbol[2] false), the user must press OK first. That path runs SetTimer before
        /// SetVideoSourceConfiguration, while the other path runs only SetVideoSourceConfiguration.
        /// </summary>
        private void btnSetOnvif_1_Click(object sender, EventArgs e) {
            if (dgvProfileList.Rows.Count == 0) {
                return;
            }

            if (cmbAudioSourceToken.SelectedIndex == -1 || cmbAudioEncoderToken.SelectedIndex == -1) {
                CenterMessageBox.Show(this, "VideoEncoderとVideoSourceを選択して下さい。。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Button btn = (Button)sender;
            if (!checkbol[2]) {
                setWarningBox.chkOption.Checked = false;
                DialogResult dr = setWarningBox.Show(this, 2, "現在の設定から変更するとICVの映像が切断される事があります。\n変更後、カメラの機種によっては再表示までに５分以上かかる場合があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい。","注意", "次回起動時まで表示しない",MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.OK) {
                    // Stores the dialog's checkbox state at the index the box reports in
                    // checkstateno. When that index is 2 and the value is true, later clicks take
                    // the else branch and skip this dialog.
                    checkbol[setWarningBox.checkstateno] = setWarningBox.checkbol;
                    ActiveControl = null;
                    // Checked again because the grid may have changed while the modal dialog was
                    // open.
                    if (dgvProfileList.Rows.Count == 0) {
                        return;
                    }
                    LockProfileControls();
                    ShowProgress("変更中…");
                    // Both flags are reset on the UI thread before the task starts, so the task
                    // does not see values left over from an earlier run.
                    bolfp = false;
                    bolProgressEnd = false;
                    // StartNew runs the setter on a thread-pool thread, which keeps the UI
                    // responsive while the camera call is in progress.
                    Task.Factory.StartNew(() => {
                        SetTimer();
                        SetVideoSourceConfiguration();
                    });
                }
            } else {
                ((FrmMain)(this.Owner)).bolchekArray[2] = true;
                ActiveControl = null;
                if (dgvProfileList.Rows.Count == 0) {
                    return;
                }
                LockProfileControls();
                ShowProgress("変更中…");
                bolfp = false;
                bolProgressEnd = false;
                Task.Factory.StartNew(() => {
                    SetVideoSourceConfiguration();
                });
            }

        }

        /// <summary>
        /// Copies the chosen configuration's encoding, multicast address, port and TTL into the
        /// audio controls. When setting cmbAudioEncoding.SelectedIndex changes the index,
        /// cmbAudioEncoding_SelectedIndexChanged fires and rebinds the bitrate and sample-rate
        /// lists before the multicast fields are filled.
        /// </summary>
        private void cmbAudioEncoderToken_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // Item n of cmbAudioEncoderToken maps to configuration n-1, so the first item has no
                // configuration of its own. Choosing it, or an encoding missing from Options, throws
                // here, and the empty catch leaves the controls as they were.
                cmbAudioEncoding.SelectedIndex = audioEncoderOptions[selectedProfileIndex].Item1.Options.Select(_ => _.Encoding).ToList().IndexOf(configResources.Item4.Configurations[cmbAudioEncoderToken.SelectedIndex - 1].Encoding);
                txbAudioMultiCast.Text = configResources.Item4.Configurations[cmbAudioEncoderToken.SelectedIndex - 1].Multicast.Address.IPv4Address;
                // NumericUpDown.Value throws when the port is outside the control's
                // Minimum..Maximum. In that case the catch below also skips the TTL assignment, so
                // the TTL field keeps its old value.
                numAudioMultiCastPort.Value = configResources.Item4.Configurations[cmbAudioEncoderToken.SelectedIndex - 1].Multicast.Port;
                numAudioTtlMultiCast.Value = configResources.Item4.Configurations[cmbAudioEncoderToken.SelectedIndex - 1].Multicast.TTL;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Runs only when an encoding is selected and options were loaded for the current profile.
        /// With index 1 selected, both lists come from the second entry of Options.
        /// </summary>
        private void cmbAudioEncoding_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbAudioEncoding.SelectedIndex != -1 && audioEncoderOptions[selectedProfileIndex].Item1 != null) {
                // The cmbAudioEncoding index must follow the order of Options. The bitrate and
                // sample-rate lists for the chosen encoding are taken at that same position.
                var Width = audioEncoderOptions[selectedProfileIndex].Item1.Options
                    .Select(_ => _.BitrateList.Items).ToList()[cmbAudioEncoding.SelectedIndex].ToList();
                // Despite its name, Width holds the bitrate items. Assigning DataSource replaces
                // the whole item list of cmbAudioBitRate.
                cmbAudioBitRate.DataSource = Width;
                // Height holds the sample-rate items for the same Options entry as the bitrates
                // above.
                var Height = audioEncoderOptions[selectedProfileIndex].Item1.Options
                    .Select(_ => _.SampleRateList.Items).ToList()[cmbAudioEncoding.SelectedIndex].ToList();
                cmbAudioSampleRate.DataSource = Height;
            }
        }

        private void lblAudio_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Same confirm, lock and background-task steps as btnSetOnvif_1_Click, but the task runs
        /// SetAudioConfiguration. SetTimer runs only on the path where the warning dialog was shown
        /// and confirmed.
        /// </summary>
        private void btnpfAudioset_Click(object sender, EventArgs e) {
            if (dgvProfileList.Rows.Count == 0) {
                return;
            }

            // An empty encoding list blocks the request with an error box before any dialog or
            // task starts.
            if (cmbAudioEncoding.Items.Count == 0) {
                CenterMessageBox.Show(this, "AudioEncoderが[なし]の場合は設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!checkbol[2]) {
                setWarningBox.chkOption.Checked = false;
                DialogResult dr = setWarningBox.Show(this, 2, "現在の設定から変更するとICVの映像が切断される事があります。\n変更後、カメラの機種によっては再表示までに５分以上かかる場合があります。\nICVに変更を反映する場合はカメラ設定を登録後、設定反映を押して下さい。", "注意", "次回起動時まで表示しない", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.OK) {
                    checkbol[setWarningBox.checkstateno] = setWarningBox.checkbol;
                    ActiveControl = null;
                    if (dgvProfileList.Rows.Count == 0) {
                        return;
                    }
                    LockProfileControls();
                    ShowProgress("設定中…");
                    bolfp = false;
                    bolProgressEnd = false;
                    Task.Factory.StartNew(() => {
                        SetTimer();
                        SetAudioConfiguration();
                    });
                }
            } else {
                ((FrmMain)(this.Owner)).bolchekArray[2] = true;
                ActiveControl = null;
                if (dgvProfileList.Rows.Count == 0) {
                    return;
                }
                LockProfileControls();
                ShowProgress("設定中…");
                bolfp = false;
                bolProgressEnd = false;
                Task.Factory.StartNew(() => {
                    SetAudioConfiguration();
                });
            }
        }

        /// <summary>
        /// Any state other than Checked, Indeterminate included, disables the three multicast
        /// fields.
        /// </summary>
        private void chkAudioMultiCast_CheckedChanged(object sender, EventArgs e) {
            if (chkAudioMultiCast.CheckState == CheckState.Checked) {
                txbAudioMultiCast.Enabled = true;
                numAudioMultiCastPort.Enabled = true;
                numAudioTtlMultiCast.Enabled = true;
            } else {
                txbAudioMultiCast.Enabled = false;
                numAudioMultiCastPort.Enabled = false;
                numAudioTtlMultiCast.Enabled = false;
            }
        }

        private void cmbAudioSourceChannel_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void cmbAudioSource_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void radButton1_CheckedChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// LockProfileControls runs on a thread-pool task here, not directly in the click handler.
        /// </summary>
        private void dgvCameraSelect_CellClick(object sender, DataGridViewCellEventArgs e) {
            Task.Factory.StartNew(() => {
                LockProfileControls();
            });
        }

        private void lblUserName_Click(object sender, EventArgs e) {

        }

        private void lblSetting_Paint(object sender, PaintEventArgs e) {

        }

        private void lblPassword_Click(object sender, EventArgs e) {

        }

        private void btnSearch_Click(object sender, EventArgs e) {
            // Invoke called from the UI thread runs CopyPtzMakerToFact at once, on the same
            // thread.
            this.Invoke(new Action(CopyPtzMakerToFact));
        }
        #region 自動IP設定

        /// <summary>
        /// Acts only when the box becomes checked. It lines cmbSetResOne up with the entry that
        /// cmbSetResMulti currently points to.
        /// </summary>
        private void chkdivsingle_CheckedChanged(object sender, EventArgs e) {
            if (chkdivsingle.Checked) {
                // Zip pairs each key with the element at the same position and stops at the
                // shorter sequence, and SelectMany flattens the pairs. For example, keys [A,B]
                // zipped with [x,y] give [A,x,B,y].
                List<string> keysOne = (edr
                        .Select(kvp => kvp.Key)).Zip(resListMulti, (o, k) => new[] { o, k })
                        .SelectMany(o => o).ToList();
                List<string> keysMulti = (eds
                        .Select(kvp => kvp.Key)).Zip(resListOne, (o, k) => new[] { o, k })
                        .SelectMany(o => o).ToList();
                List<string> valsOneKey = (edp
                        .Select(kvp => kvp.Key)).Zip(resListMulti, (o, k) => new[] { o, k })
                        .SelectMany(o => o).ToList();
                List<string> valsMultiKey = (edq
                        .Select(kvp => kvp.Key)).Zip(resListOne, (o, k) => new[] { o, k })
                        .SelectMany(o => o).ToList();
                // Both combo boxes must have a selection, because their indexes are used directly
                // as positions in the interleaved lists.
                if (cmbSetResMulti.SelectedIndex != -1 && cmbSetResOne.SelectedIndex != -1) {
                    string OneKeyIndex = keysOne[cmbSetResMulti.SelectedIndex];
                    string MultiKeyIndex = keysMulti[cmbSetResOne.SelectedIndex];
                    if (OneKeyIndex != MultiKeyIndex) {
                        // Moves cmbSetResOne to where OneKeyIndex sits in keysMulti. If it is not
                        // there, IndexOf returns -1 and the selection is cleared.
                        cmbSetResOne.SelectedIndex = keysMulti.IndexOf(OneKeyIndex);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Unlike the other setting buttons, this one shows no warning dialog and never calls
        /// SetTimer. It runs SetBackLightOn in the background.
        /// </summary>
        private void AudioPathMultiset_Click(object sender, EventArgs e) {
            LockProfileControls();
            ShowProgress("変更中…");
            bolfp = false;
            bolProgressEnd = false;
            Task.Factory.StartNew(() => {
                SetBackLightOn();
            });
        }

        /// <summary>
        /// Builds the four service proxies for the camera at deviceUrl. Each proxy uses SOAP 1.2
        /// text encoding over HTTP with digest authentication.
        /// </summary>
        private void Method() {
            // AddressingVersion.None means no WS-Addressing headers are added to the SOAP
            // envelopes.
            TextMessageEncodingBindingElement messageCoding = new TextMessageEncodingBindingElement {
                MessageVersion = MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12,System.ServiceModel.Channels.AddressingVersion.None),
            };
            // Digest is the only scheme this transport offers, so the camera must accept digest
            // authentication for calls to succeed.
            HttpTransportBindingElement httpTransport = new HttpTransportBindingElement {
                AuthenticationScheme = AuthenticationSchemes.Digest,
            };

            CustomBinding mediaBinding = new CustomBinding(messageCoding, httpTransport);
            // All four channels share one binding, one URL and the same digest credentials taken
            // from cameraUserName and cameraPassword.
            ChannelFactory<Media> cf1 = new ChannelFactory<Media>(mediaBinding, deviceUrl);

            // Sets the highest impersonation level the client permits for its digest credential.
            cf1.Credentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
            cf1.Credentials.HttpDigest.ClientCredential.UserName = cameraUserName;
            cf1.Credentials.HttpDigest.ClientCredential.Password = cameraPassword;
            this.mediaClient = cf1.CreateChannel();

            ChannelFactory<Device> cf2 = new ChannelFactory<Device>(mediaBinding, deviceUrl);
            cf2.Credentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
            cf2.Credentials.HttpDigest.ClientCredential.UserName = cameraUserName;
            cf2.Credentials.HttpDigest.ClientCredential.Password = cameraPassword;
            this.deviceClient = cf2.CreateChannel();

            ChannelFactory<ImagingPort> cf3 = new ChannelFactory<ImagingPort>(mediaBinding, deviceUrl);
            cf3.Credentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
            cf3.Credentials.HttpDigest.ClientCredential.UserName = cameraUserName;
            cf3.Credentials.HttpDigest.ClientCredential.Password = cameraPassword;
            this.imagingClient = cf3.CreateChannel();

            ChannelFactory<PTZ> cf4 = new ChannelFactory<PTZ>(mediaBinding, deviceUrl);
            cf4.Credentials.HttpDigest.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
            cf4.Credentials.HttpDigest.ClientCredential.UserName = cameraUserName;
            cf4.Credentials.HttpDigest.ClientCredential.Password = cameraPassword;
            this.ptzClient = cf4.CreateChannel();
        }

        /// <summary>
        /// Disables every control that could start another search or change selection, and empties
        /// the previous results before discovery begins. Discover2 only starts an asynchronous find
        /// and returns, so the controls stay disabled until the FindCompleted handler re-enables
        /// them.
        /// </summary>
        public void btnAutoIP_Click(object sender, EventArgs e) {
            try {
                LockProfileControls();
                ejr.Enabled = false;
                ehz.Enabled = false;
                ejl.Enabled = false;
                btnAutoIP.Enabled = false;
                dgvCameraList.Enabled = false;
                discoveredCameraKeys.Clear();
                // Delegates compare by target and method, so removing a new EventHandler for the
                // same method drops the existing subscription. Clicks do nothing until
                // FindServices adds it back.
                btnAutoIP.Click -= new EventHandler(btnAutoIP_Click);
                dgvCameraList.Rows.Clear();
                eed.Clear();
                ActiveControl = null;
                Discover2();
            } catch (Exception) {
                // On an exception, the catch undoes the disabling so the form does not stay
                // locked.
                ejr.Enabled = true;
                ehz.Enabled = true;
                ejl.Enabled = true;
                btnAutoIP.Enabled = true;
                dgvCameraList.Enabled = true;
                UnlockProfileControls();
                // Removing before adding leaves exactly one subscription, whether or not the
                // earlier removal had already run.
                btnAutoIP.Click -= new EventHandler(btnAutoIP_Click);
                btnAutoIP.Click += new EventHandler(btnAutoIP_Click);
            }
        }
        #region WS-Discovery(ONVIFバージョン1.x)
        /// <summary>
        /// Polls discoveryUdpClient every 10 ms for three seconds. Each datagram is decoded as
        /// UTF-8 and reduced to an "address|hardware" string in probeReplies. When the window ends,
        /// ShowProbeReplies runs on the UI thread. Any exception ends the loop silently, and then
        /// ShowProbeReplies does not run.
        /// </summary>
        private void Listener() {
            try {
                probeReplies.Clear();
                bool sw = true;
                // Receive overwrites localpt with the sender's endpoint, so its starting value
                // only serves as the ref argument.
                IPEndPoint localpt = new IPEndPoint(IPAddress.Parse("192.168.1.28"), 0);
                byte[] rcvBytes;             //受信用領域
                Stopwatch timeout = new Stopwatch();
                timeout.Start();

                do {
                    // Available is checked first so that Receive, which blocks, is called only
                    // when a datagram is already queued.
                    if (discoveryUdpClient.Available > 0) {
                        rcvBytes = discoveryUdpClient.Receive(ref localpt);
                        string String = Encoding.UTF8.GetString(rcvBytes);
                        Console.WriteLine(String);
                        string scopePattern = "onvif://www.onvif.org/hardware/[^(onvif)]*";
                        Regex scopeReg = new Regex(scopePattern);
                        Match scopeMat = scopeReg.Match(String);
                        string Scopes = "";
                        if (scopeMat.Success) {
                            Scopes = Path.GetFileName(scopeMat.Value.Trim());
                        }
                        // Takes the first dotted quad anywhere in the reply text, whichever
                        // element it appears in.
                        string ipPattern = @"[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}";
                        scopeReg = new Regex(ipPattern);
                        scopeMat = scopeReg.Match(String);
                        var listenURI = "";
                        if (scopeMat.Success) {
                            if (!scopeMat.Value.StartsWith("169")) {
                                listenURI = scopeMat.Value;
                            }
                        }
                        // An entry is added for every datagram, even when neither part was found,
                        // which gives a bare "|".
                        probeReplies.Add(listenURI + '|' + Scopes);
                    }
                    Thread.Sleep(10);             //10ミリ秒間待機 
                } while (timeout.Elapsed < TimeSpan.FromSeconds(3));

                this.Invoke(new Action(ShowProbeReplies));

            } catch (Exception) {
            }
        }

        /// <summary>
        /// Builds a SOAP 1.2 WS-Discovery Probe for NetworkVideoTransmitter devices and stores it
        /// in probeMessage. The MessageID is a new GUID on each call, so each probe is distinct.
        /// The empty Scopes element puts no scope restriction on responders.
        /// </summary>
        private void HeredText() {
            StringBuilder b = new StringBuilder();
            b.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            b.Append(@"<soap12:Envelope xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"" ");
            b.Append(@"xmlns:wsa=""http://schemas.xmlsoap.org/ws/2004/08/addressing"" ");
            b.Append(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" ");
            b.Append(@"xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" ");
            b.Append(@"xmlns:d=""http://schemas.xmlsoap.org/ws/2005/04/discovery"" ");
            b.Append(@"xmlns:dn=""http://www.onvif.org/ver10/network/wsdl"" ");
            b.Append(@"xmlns:tds=""http://www.onvif.org/ver10/device/wsdl"">"); ;
            b.Append(@"<soap12:Header>");
            b.Append(@"<wsa:MessageID>uuid:" + Guid.NewGuid().ToString() + @"</wsa:MessageID>");
            b.Append(@"<wsa:To>urn:schemas-xmlsoap-org:ws:2005:04:discovery</wsa:To>");
            b.Append(@"<wsa:Action>http://schemas.xmlsoap.org/ws/2005/04/discovery/Probe</wsa:Action>");
            b.Append(@"</soap12:Header>");
            b.Append(@"<soap12:Body>");
            b.Append(@"<d:Probe>");
            b.Append(@"<d:Types>dn:NetworkVideoTransmitter</d:Types>");
            b.Append(@"<d:Scopes />");
            b.Append(@"</d:Probe>");
            b.Append(@"</soap12:Body>");
            b.Append(@"</soap12:Envelope>");

            probeMessage = b.ToString();
        }

        /// <summary>
        /// Binds to an ephemeral local port on any interface, so devices send their replies back to
        /// this same socket. The probe text is built and the listener task is started before the
        /// datagram is multicast to the WS-Discovery group and port.
        /// </summary>
        private void Discover() {
            discoveryUdpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            HeredText();
            byte[] data = Encoding.UTF8.GetBytes(probeMessage);
            Task.Factory.StartNew(() => StartProbeListener());
            discoveryUdpClient.Send(data, data.Length, "239.255.255.250", 3702);
        }
        #endregion
        #region WS-Discovery( ONVIFバージョン2.0)
        /// <summary>
        /// Uses the WCF DiscoveryClient with the April 2005 discovery version over UDP multicast.
        /// Each call creates a new client, and both of its events go to the overloaded FindServices
        /// handlers. The find runs for one second.
        /// </summary>
        public void Discover2() {
            UdpDiscoveryEndpoint discoveryEndpoint = new UdpDiscoveryEndpoint(DiscoveryVersion.WSDiscoveryApril2005, @"soap.udp://239.255.255.250:3702");
            DiscoveryClient client = new DiscoveryClient(discoveryEndpoint);
            client.FindCompleted += FindServices;
            client.FindProgressChanged += FindServices;
            FindCriteria crit = new FindCriteria();
            crit.Duration = TimeSpan.FromSeconds(1);
            // The scope makes the MessageId below apply to the outgoing Probe message sent by
            // FindAsync.
            using (new OperationContextScope(client.InnerChannel)) {
                OperationContext.Current.OutgoingMessageHeaders.MessageId =
                   new UniqueId(String.Format("uuid:{0}", Guid.NewGuid()));
                client.FindAsync(crit);
            }
        }

        private void FindServices(object sender, FindCompletedEventArgs e) {
            bool flag = false;
            for (int i = 0; e.Error == null && i < e.Result.Endpoints.Count; i++) {
                if (e.Result.Endpoints[i].Scopes.Count != 0) {
                    if (Regex.IsMatch(e.Result.Endpoints[i].ListenUris[0].ToString(), "http://.*/onvif/device_service")) {
                        flag = true;
                    }
                }
            }
            if (!flag) {
                this.Invoke(new Action(ShowNoCameraFound));
            }
            ejr.Enabled = true;
            ehz.Enabled = true;
            ejl.Enabled = true;
            btnAutoIP.Enabled = true;
            dgvCameraList.Enabled = true;
            UnlockProfileControls();
            // Pairs with the removal in btnAutoIP_Click, so another search can be started.
            btnAutoIP.Click += new EventHandler(btnAutoIP_Click);
        }

        /// <summary>
        /// Called once per responding endpoint. The name scope gives modelName and the hardware
        /// scope gives hostName, and a hardware value fills in when no name scope exists. Each IPv4
        /// listen URI then gives an ip|model key, and a grid row is added only for keys not yet
        /// seen. Exceptions are swallowed, which skips the count and column updates for that
        /// endpoint.
        /// </summary>
        private void FindServices(object sender, FindProgressChangedEventArgs e) {
            try {
                string modelName = "";
                string vendorModel = "";
                string hostName = "";
                EndpointDiscoveryMetadata metadata = e.EndpointDiscoveryMetadata;
                // 検出機器からのレスポンスを処理して
                // 送られてきたスコープの数だけリストビューにアイテムを登録
                for (int loopIndex = 0; loopIndex < metadata.Scopes.Count; loopIndex++) {
                    // The delegate is empty. Invoke only blocks until the UI thread has run it.
                    this.Invoke(new Action(() => {
                    }));
                    for (int loopIndex2 = 0; loopIndex2 < metadata.Scopes.Count; loopIndex2++) {
                        // When several scopes match, the last one wins, because each match
                        // overwrites modelName.
                        if (Regex.IsMatch(metadata.Scopes[loopIndex2].OriginalString, "onvif://www.onvif.org/name/.*")) {
                            modelName = Path.GetFileName(metadata.Scopes[loopIndex2].LocalPath);
                        }
                        if (Regex.IsMatch(metadata.Scopes[loopIndex2].OriginalString, "onvif://www.onvif.org/hardware/.*")) {
                            hostName = Path.GetFileName(metadata.Scopes[loopIndex2].LocalPath);
                        }
                    }
                    if (modelName == "") {
                        for (int loopIndex2 = 0; loopIndex2 < metadata.Scopes.Count; loopIndex2++) {
                            if (Regex.IsMatch(metadata.Scopes[loopIndex2].OriginalString, "onvif://www.onvif.org/hardware/.*")) {
                                modelName = Path.GetFileName(metadata.Scopes[loopIndex2].LocalPath);
                            }
                        }
                    }


                    for (int loopIndex2 = 0; loopIndex2 < metadata.ListenUris.Count; loopIndex2++) {
                        if (metadata.ListenUris[loopIndex2].HostNameType == UriHostNameType.IPv4) {
                            string localpath = metadata.ListenUris[loopIndex2].ToString();
                            string ipAddress = "";
                            string ipPattern = @"[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}";
                            Regex reg = new Regex(ipPattern);
                            Match mat = reg.Match(localpath);
                            if (mat.Success) {
                                // For an address that starts with 169, ipAddress stays empty and
                                // vendorModel keeps whatever it held before.
                                if (!mat.Value.StartsWith("169")) {
                                    ipAddress = mat.Value;
                                    vendorModel = ipAddress + '|' + modelName;
                                }
                            }
                            if (!discoveredCameraKeys.Contains(vendorModel)) {
                                this.Invoke(new Action(() => {
                                    // The row has three values: an empty first cell, the address
                                    // and the model. Invoke puts the add on the UI thread.
                                    dgvCameraList.Rows.Add("", ipAddress, modelName);
                                }));
                            }
                            // Added even when already present, so discoveredCameraKeys can hold
                            // duplicates. The Contains check above only gates the Invoke.
                            discoveredCameraKeys.Add(vendorModel);
                        }
                    }
                }

                // These run once per endpoint, after all of its listen URIs are processed.
                this.Invoke(new Action(ShowCameraCount2));
                this.Invoke(new Action(ResizeCameraColumns2));

            } catch (Exception) {
            }
        }


        private static long IPToLong(string strIP) {
            string[] strArrayWk;
            long longIP = 0;

            strArrayWk = strIP.Split('.');
            longIP = long.Parse(strArrayWk[0]) * 1000000000 +
                        long.Parse(strArrayWk[1]) * 1000000 +
                        long.Parse(strArrayWk[2]) * 1000 +
                        long.Parse(strArrayWk[3]);
            return longIP;
        }
        private void dgvCameraList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            DataGridViewColumn oldcol = dgvCameraList.SortedColumn;
            // A click on column 1 sorts the grid by column 4, switching between descending and
            // ascending. cameraListSortOrder remembers the last direction.
            if (e.ColumnIndex == 1) {
                if (cameraListSortOrder == System.Windows.Forms.SortOrder.None || cameraListSortOrder == SortOrder.Ascending) {
                    dgvCameraList.Sort(dgvCameraList.Columns[4], System.ComponentModel.ListSortDirection.Descending);
                    // The glyph goes on the column that was sorted before the click, not on column
                    // 1. Nothing is set when the grid was never sorted.
                    if (oldcol != null) {
                        oldcol.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    cameraListSortOrder = dgvCameraList.SortOrder;
                    return;
                }
            }
            if(e.ColumnIndex == 1 && cameraListSortOrder == SortOrder.Descending) {
                dgvCameraList.Sort(dgvCameraList.Columns[4], System.ComponentModel.ListSortDirection.Ascending);
                if (oldcol != null) {
                    oldcol.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                cameraListSortOrder = dgvCameraList.SortOrder;
                return;
            }
            // Column-1 clicks always return above, because cameraListSortOrder holds None,
            // Ascending or Descending. So only clicks on other columns clear column 1's glyph
            // here.
            dgvCameraList.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        private void dgvCameraList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex == 0) {
                // This sort does not update cameraListSortOrder, so the next click on column 1
                // still picks its direction from the stored value.
                dgvCameraList.Sort(dgvCameraList.Columns[4], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        private void dataGridCameraSelect_Click(object sender, EventArgs e) {

        }

        private void dataGridCameraSelect_SelectionChanged(object sender, EventArgs e) {

        }

        private void dgvCameraList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // The header row has index -1 and is ignored.
            if (e.RowIndex == -1) {
                return;
            }
            if (e.ColumnIndex == 0) {
                // The row index and cameraRowDoubleClicked are stored before PerformClick, so the
                // ejr click handler sees them.
                doubleClickedCameraRow = e.RowIndex;
                cameraRowDoubleClicked = true;
                ejr.PerformClick();

            }
        }

        private void dataGridCameraSelect_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex == -1) {
                return;
            }
            // Forwards the row and column unchanged. Only a double-click in column 0 has any
            // effect.
            dgvCameraList_CellDoubleClick(new object(), new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
        }
        #endregion

        private void dgvSetting_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        private void dgvSetting_SelectionChanged(object sender, EventArgs e) {

        }

        private void dgvSetting_CellClick(object sender, DataGridViewCellEventArgs e) {

        }

        private void btnStartUp_Click(object sender, EventArgs e) {
            // When epb is checked, the title box is cleared. Otherwise v is called with a fresh
            // sender and empty EventArgs.
            if (epb.Checked) {
                txbTitle.Text = "";
            } else {
                v(new object(), new EventArgs());
            }
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only during explicit disposal, never from the finalizer path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // base.Dispose runs whether or not components existed, so the form's own handle and
            // controls are always released.
            base.Dispose(disposing);
        }
    }
}
