/*
 * Connects to an ONVIF camera found by discovery, fills the form with what the camera reports, and
 * resets the form to empty again. FindCameraAndRead and FindCameraAndRead2 run off the UI thread:
 * they clear the URI box and wait until discoveryStatus reads 完了, then pick the discovered URL
 * whose host equals txbIP. Next they call ConnectCamera and ReadProfiles and hand each screen
 * change to small helpers run through Invoke. They report completion through bolProgressEnd,
 * getEnded and operationStopwatch, and report failure through bolfp and a dialog chosen by
 * cameraConnectFailed. The Fill methods bind combo boxes and the profile grid from configResources
 * and profilesResponse, detaching SelectedIndexChanged handlers while they rebind. ClearOnvifInfo
 * drops cached clients and empties those controls, and SyncCameraTimeToLocal writes the PC's UTC
 * clock to the camera.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ServiceReference1 = ZENLAVEL.ServiceReference1;
using ServiceReference2 = ZENLAVEL.ServiceReference2;
using ICV_400;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// Empties discoveredDeviceUrls before telling the user that no camera answered, so URLs
        /// from this search are not matched by a later lookup.
        /// </summary>
        private void ClearUrlsShowNoCamera()
        {
            // ポートリストの初期化
            discoveredDeviceUrls.Clear();

            CenterMessageBox.Show(this, "接続されいるカメラはありませんでした。\nネットワークの確認をして下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Increments eee and appends the new value to eed, so eed collects each value in turn;
        /// with eee at 4, one call leaves eee at 5 and adds 5 to eed.
        /// </summary>
        private void j()
        {
            eee++;
            eed.Add(eee);
        }

        /// <summary>
        /// Nulls the cached clients, bindings and responses, clears the token and rate collections,
        /// and returns each listed control to an empty or default state before relocking the
        /// profile controls. An exception is rethrown unchanged, so a failure part-way leaves the
        /// later controls untouched.
        /// </summary>
        private void ClearOnvifInfo()
        {
            // メモリ開放
            try
            {
                alVideoEncoders = null;
                egf = null;
                egg = null;
                egh = null;
                egi = null;
                egj = null;
                een = false;
                deviceDateTime = null;
                mediaXAddr = null;

                deviceClient = null;
                deviceInfo = null;
                onvifBinding = null;

                mediaClient = null;
                profilesResponse = null;
                alVideoEncoders = null;

                egz = false;

                // プロファイルトークン初期化
                egy.Clear();
                profileTokenMap.Clear();
                streamFrameRates.Clear();
                eei.Clear();
                egy.Clear();

                // コンボボックスの解放
                cmbAudioEncoderToken.DataSource = null;
                // Items can only be edited once DataSource is null, so each combo box is unbound
                // first. Adding one placeholder object and clearing straight away leaves the box
                // unbound and empty.
                cmbAudioEncoderToken.Items.Add(new object());
                cmbAudioEncoderToken.Items.Clear();

                // コンボボックスの解放
                cmbAudioSourceToken.DataSource = null;
                cmbAudioSourceToken.Items.Add(new object());
                cmbAudioSourceToken.Items.Clear();

                // コンボボックスの解放
                cmbAudioEncoding.DataSource = null;
                cmbAudioEncoding.Items.Add(new object());
                cmbAudioEncoding.Items.Clear();

                // コンボボックスの解放
                cmbAudioBitRate.DataSource = null;
                cmbAudioBitRate.Items.Add(new object());
                cmbAudioBitRate.Items.Clear();

                // コンボボックスの解放
                cmbAudioSampleRate.DataSource = null;
                cmbAudioSampleRate.Items.Add(new object());
                cmbAudioSampleRate.Items.Clear();

                // コンボボックスの解放
                cmbPtzmlist.DataSource = null;
                cmbPtzmlist.Items.Add(new object());
                cmbPtzmlist.Items.Clear();

                // コンボボックスの解放
                cmbAudioSource.DataSource = null;
                cmbAudioSource.Items.Add(new object());
                cmbAudioSource.Items.Clear();

                // コンボボックスの解放
                cmbAudioEncoder.DataSource = null;
                cmbAudioEncoder.Items.Add(new object());
                cmbAudioEncoder.Items.Clear();

                // コンボボックスの解放
                cmbPTZconf.DataSource = null;
                cmbPTZconf.Items.Add(new object());
                cmbPTZconf.Items.Clear();

                // コンボボックスの解放
                cmbMetadata.DataSource = null;
                cmbMetadata.Items.Add(new object());
                cmbMetadata.Items.Clear();

                // コンボボックスの解放
                cmbUseVideoSource.DataSource = null;
                cmbUseVideoSource.Items.Add(new object());
                cmbUseVideoSource.Items.Clear();

                // データグリッドビューの解放
                ejo.DataSource = null;
                // Rows.Clear comes after DataSource is set to null, because Windows Forms refuses
                // Rows.Clear on a bound grid.
                ejo.Rows.Clear();

                // データグリッドビューの解放
                dgvProfileList.DataSource = null;

                // プレビューの解放
                picSnapshot.Image = null;

                // コンボボックスの解放
                cmbSetResOne.DataSource = null;
                // Both resolution boxes are unbound and given a placeholder before either is
                // cleared, which gives the same end state as the other boxes.
                cmbSetResOne.Items.Add(new object());
                cmbSetResMulti.DataSource = null;
                cmbSetResMulti.Items.Add(new object());

                cmbSetResMulti.Items.Clear();
                cmbSetResOne.Items.Clear();

                // その他の設定
                txbMultiRtsp.Text = "";
                txbOneRtsp.Text = "";

                // コンボボックスの解放
                cmbSetRes_0.DataSource = null;
                cmbSetRes_0.Items.Add(new object());
                cmbSetRes_0.Items.Clear();

                // コンボボックスの解放
                cmbChangeEncToken.DataSource = null;
                cmbChangeEncToken.Items.Add(new object());
                cmbChangeEncToken.Items.Clear();

                // Bitrate, frame rate and GOV go back to 1, while the encode interval goes to its
                // own Minimum.
                numericBitrate.Value = decimal.One;
                numericFramerate.Value = decimal.One;
                numericGOV.Value = decimal.One;
                numericEncInterval.Value = numericEncInterval.Minimum;

                // コンボボックスの解放
                cmbH264Profile.DataSource = null;
                cmbH264Profile.Items.Add(new object());
                cmbH264Profile.Items.Clear();

                // コンボボックスの解放
                cmbVideoSource.DataSource = null;
                cmbVideoSource.Items.Add(new object());
                cmbVideoSource.Items.Clear();

                // コンボボックスの解放
                cmbEncToken.DataSource = null;
                cmbEncToken.Items.Add(new object());
                cmbEncToken.Items.Clear();

                txbMcastIP.Text = "0.0.0.0";
                numericMulticastPort.Value = decimal.Zero;
                numericMcastTTL.Value = decimal.Zero;
                txbAudioMultiCast.Text = "0.0.0.0";
                numAudioMultiCastPort.Value = decimal.Zero;
                numAudioTtlMultiCast.Value = decimal.Zero;

                // コンボボックスの解放
                cmbEncodingChange.DataSource = null;
                cmbEncodingChange.Items.Add(new object());
                cmbEncodingChange.Items.Clear();

                // Relocking runs last, after all data behind the controls has been dropped.
                LockProfileControls();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls b and rethrows any exception with its original stack trace.
        /// </summary>
        private void k()
        {
            try
            {
                b();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on a worker thread, since every screen change goes through Invoke. It finds the
        /// discovered device URL whose host equals txbIP, connects with eeb and reads profiles. It
        /// then unlocks the profile controls, or enables only eln and elv when no profile came
        /// back. Every exit sets bolProgressEnd and getEnded and stops operationStopwatch,
        /// including the early return for a missing camera.
        /// </summary>
        private void FindCameraAndRead()
        {
            // ProgressBar 表示/非表示
            try
            {
                Invoke(new Action(ClearOnvifUri));

                // deviceUrl is empty here, and the chkManual branch sets it empty again, so the
                // discovery branch below runs in every case.
                deviceUrl = "";

                if (chkManual.Checked == true)
                {
                    deviceUrl = "";
                }

                if (deviceUrl == "")
                {
                    // discoveryStatus is cleared before the search starts, so the wait below
                    // cannot end on a 完了 left over from an earlier search.
                    discoveryStatus = "";

                    SearchDeviceUrls();

                    // Busy-waits until the discovery started by SearchDeviceUrls() sets the status
                    // string to "完了". If that value is never written, this loop never exits and the
                    // worker thread spins at full CPU.
                    do
                    {
                    } while (this.discoveryStatus != "完了");

                    var diff = new HashSet<string>(discoveredDeviceUrls.ToArray());
                    foreach (var curl in diff)
                    {
                        var host = new Uri(curl).Host;

                        if (host == txbIP.Text)
                        {
                            deviceUrl = curl;
                        }
                    }

                    // Deviceインスタンスの作成の可否確認
                    if (deviceUrl == "")
                    {
                        // When no URL matched, progress end is signalled first, then there is a
                        // 300 ms pause, then the stopwatch stops, and getEnded is set last before
                        // the message box.
                        bolProgressEnd = true;
                        Thread.Sleep(300);

                        operationStopwatch.Stop();
                        getEnded = true;

                        Invoke(new Action(ShowNoOnvifCamera));

                        return;
                    }
                }

                // Capabilities 取得可否確認
                ConnectCamera(eeb);

                //GetProfiles
                ReadProfiles();

                Thread.Sleep(500);

                // profileConfigs, filled by the reads above, decides which controls open: any
                // entry unlocks the full profile controls, and none enables only eln and elv.
                if (profileConfigs.Count > 0)
                {
                    Invoke(new Action(UnlockAfterGet));
                }
                else
                {
                    Invoke(new Action(EnableNoProfileButtons));
                }

                // Drop-down widths are refreshed in both cases, after the lists have been filled.
                Invoke(new Action(UpdateDropDownWidths));

                bolProgressEnd = true;

                operationStopwatch.Stop();
                getEnded = true;
            }
            catch (Exception ex)
            {
                // bolfp is set only on this failure path; the other signals follow the same order
                // as on success.
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);

                operationStopwatch.Stop();
                getEnded = true;

                // cameraConnectFailed picks the outcome. When it is set, a network error dialog is
                // shown. Otherwise the caught exception is thrown inside an Invoke delegate, and
                // Control.Invoke passes an exception from its delegate back to the calling thread.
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

        private void ClearOnvifUri()
        {
            // テキストをクリア
            txbonvifuri.Text = "";
        }

        private void ShowNoOnvifCamera()
        {
            // 端末なし
            CenterMessageBox.Show(this, $"{txbIP.Text}のONVIFカメラがありません。");
        }

        private void UnlockAfterGet()
        {
            UnlockProfileControls();
        }

        /// <summary>
        /// Used when the camera reports no profiles, so only eln and elv become usable.
        /// </summary>
        private void EnableNoProfileButtons()
        {
            eln.Enabled = true;
            elv.Enabled = true;
        }

        /// <summary>
        /// Resizes each combo box's drop-down to fit its current items, then enables ehz and ejl.
        /// This runs after the lists are filled, whether or not profiles were found.
        /// </summary>
        private void UpdateDropDownWidths()
        {
            cmbAudioEncoder.UpdateDropDownWidth();
            cmbAudioSource.UpdateDropDownWidth();
            cmbPTZconf.UpdateDropDownWidth();
            cmbMetadata.UpdateDropDownWidth();
            cmbVideoSource.UpdateDropDownWidth();
            cmbChangeEncToken.UpdateDropDownWidth();
            cmbEncToken.UpdateDropDownWidth();
            cmbSetRes_0.UpdateDropDownWidth();
            cmbSetResMulti.UpdateDropDownWidth();
            cmbSetResOne.UpdateDropDownWidth();
            cmbEncodingChange.UpdateDropDownWidth();
            cmbUseVideoSource.UpdateDropDownWidth();
            ehz.Enabled = true;
            ejl.Enabled = true;
        }

        /// <summary>
        /// Shown when cameraConnectFailed is set at the time of a caught exception.
        /// </summary>
        private void ShowCameraNetworkError()
        {
            CenterMessageBox.Show(this, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Calls b and rethrows any exception with its original stack trace.
        /// </summary>
        private void o()
        {
            try
            {
                b();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same steps and flag order as FindCameraAndRead, but routes its UI updates
        /// through the helpers with the 2 suffix.
        /// </summary>
        private void FindCameraAndRead2()
        {
            // ProgressBar 表示/非表示
            try
            {
                Invoke(new Action(ClearOnvifUri2));

                deviceUrl = "";

                if (chkManual.Checked == true)
                {
                    deviceUrl = "";
                }

                if (deviceUrl == "")
                {
                    discoveryStatus = "";

                    SearchDeviceUrls();

                    // Spins until discoveryStatus reads 完了, the same wait as in FindCameraAndRead.
                    do
                    {
                    } while (this.discoveryStatus != "完了");

                    // Takes a snapshot without duplicates and keeps the last URL whose host equals
                    // txbIP; a malformed URL throws into the catch block.
                    var diff = new HashSet<string>(discoveredDeviceUrls.ToArray());
                    foreach (var curl in diff)
                    {
                        var host = new Uri(curl).Host;

                        if (host == txbIP.Text)
                        {
                            deviceUrl = curl;
                        }
                    }

                    // Deviceインスタンスの作成の可否確認
                    if (deviceUrl == "")
                    {
                        bolProgressEnd = true;
                        Thread.Sleep(300);

                        operationStopwatch.Stop();

                        // Deviceインスタンスの作成も失敗
                        getEnded = true;

                        Invoke(new Action(ShowNoOnvifCamera2));

                        return;
                    }
                }

                // Capabilities 取得可否確認
                ConnectCamera(eeb);

                //GetProfiles
                ReadProfiles();

                Thread.Sleep(500);

                if (profileConfigs.Count > 0)
                {
                    Invoke(new Action(UnlockAfterGet2));
                }
                else
                {
                    Invoke(new Action(EnableNoProfileButtons2));
                }

                Invoke(new Action(UpdateDropDownWidths2));

                bolProgressEnd = true;

                operationStopwatch.Stop();
                getEnded = true;
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);

                operationStopwatch.Stop();
                getEnded = true;

                // As in FindCameraAndRead, the flag chooses between the network dialog and raising
                // the caught exception through Invoke.
                if (cameraConnectFailed == true)
                {
                    Invoke(new Action(ShowCameraNetworkError2));
                }
                else
                {
                    Invoke(new Action(() => { throw ex; }));
                }
            }
        }

        private void ClearOnvifUri2()
        {
            // テキストをクリア
            txbonvifuri.Text = "";
        }

        private void ShowNoOnvifCamera2()
        {
            // 端末なし
            CenterMessageBox.Show(this, $"{txbIP.Text}のONVIFカメラがありません。");
        }

        private void UnlockAfterGet2()
        {
            UnlockProfileControls();
        }

        private void EnableNoProfileButtons2()
        {
            eln.Enabled = true;
            elv.Enabled = true;
        }

        /// <summary>
        /// Same resizing as UpdateDropDownWidths, and it also enables ehz and ejl.
        /// </summary>
        private void UpdateDropDownWidths2()
        {
            cmbAudioEncoder.UpdateDropDownWidth();
            cmbAudioSource.UpdateDropDownWidth();
            cmbPTZconf.UpdateDropDownWidth();
            cmbMetadata.UpdateDropDownWidth();
            cmbVideoSource.UpdateDropDownWidth();
            cmbChangeEncToken.UpdateDropDownWidth();
            cmbEncToken.UpdateDropDownWidth();
            cmbSetRes_0.UpdateDropDownWidth();
            cmbSetResMulti.UpdateDropDownWidth();
            cmbSetResOne.UpdateDropDownWidth();
            cmbEncodingChange.UpdateDropDownWidth();
            cmbUseVideoSource.UpdateDropDownWidth();
            ehz.Enabled = true;
            ejl.Enabled = true;
        }

        private void ShowCameraNetworkError2()
        {
            CenterMessageBox.Show(this, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void UncheckDivSingle()
        {
            chkdivsingle.Checked = false;
        }

        /// <summary>
        /// Reads deviceInfo, so the device information must already be fetched; a null deviceInfo
        /// throws here.
        /// </summary>
        private void ShowModel()
        {
            txbModel.Text = deviceInfo.Model;
        }

        private void ShowManufacturer()
        {
            txbFact.Text = deviceInfo.Manufacturer;
        }

        private void ShowDeviceUrl()
        {
            txbonvifuri.Text = deviceUrl;
        }

        /// <summary>
        /// Binds the maker list and selects txbFact's exact entry. IndexOf returns -1 when the name
        /// is absent, and SelectedIndex -1 leaves nothing selected.
        /// </summary>
        private void SelectPtzMakerByFact()
        {
            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;
            cmbPtzmlist.SelectedIndex = ptz_manufacturer_list.ptzmlist.IndexOf(txbFact.Text);
        }

        /// <summary>
        /// Replaces the choices with the single manufacturer text and selects it at index 0.
        /// </summary>
        private void SetPtzMakerToFact()
        {
            // 機器名の登録
            cmbPtzmlist.Items.Clear();
            cmbPtzmlist.Items.Add(txbFact.Text);
            cmbPtzmlist.SelectedIndex = 0;
        }

        /// <summary>
        /// Restarts from zero; the Find paths stop this same stopwatch when they finish, so the
        /// elapsed time covers one operation.
        /// </summary>
        private void RestartStopwatch()
        {
            operationStopwatch.Restart();
        }

        private void RestartStopwatch2()
        {
            operationStopwatch.Restart();
        }

        /// <summary>
        /// Calls c and rethrows any exception with its original stack trace.
        /// </summary>
        private void w()
        {
            try
            {
                c();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as ShowModel; deviceInfo must be set before this runs.
        /// </summary>
        private void ShowModel2()
        {
            txbModel.Text = deviceInfo.Model;
        }

        private void ShowManufacturer2()
        {
            txbFact.Text = deviceInfo.Manufacturer;
        }

        private void ShowDeviceUrl2()
        {
            // アドレス取得_IP
            txbonvifuri.Text = deviceUrl;
        }

        /// <summary>
        /// Binds combo boxes to configuration names from configResources and skips any item that is
        /// null. The video source and encoder lists are assigned on the calling thread, while the
        /// audio, PTZ and metadata lists are assigned through Invoke.
        /// </summary>
        private void FillProfileConfigLists()
        {
            // 映像解像度の登録
            if (configResources.Item1 != null)
                cmbVideoSource.DataSource = configResources.Item1.Configurations.Select(c => c.Name).ToList();

            // 映像圧縮の登録
            if (configResources.Item2 != null)
                cmbEncToken.DataSource = configResources.Item2.Configurations.Select(c => c.Name).ToList();

            // 音声入力の登録
            if (configResources.Item3 != null)
            {
                // Index 0 becomes なし so that no source can be chosen: names [A, B] become [なし, A,
                // B], and index 1 then means A. The list is bound even when the camera lists no
                // audio sources, and then holds only なし.
                var clist = configResources.Item3.Configurations.Select(c => c.Name).ToList();
                clist.Insert(0, "なし");

                Invoke(new Action(() =>
                {
                    cmbAudioSource.DataSource = clist;
                }));
            }

            if (configResources.Item4 != null)
            {
                if (configResources.Item4.Configurations != null)
                {
                    var clist = configResources.Item4.Configurations.Select(c => c.Name).ToList();
                    clist.Insert(0, "なし");

                    Invoke(new Action(() =>
                    {
                        cmbAudioEncoder.DataSource = clist;
                    }));
                }
            }

            // PTZの登録
            if (configResources.Item5 != null)
            {
                // PTZ and metadata boxes are bound only when at least one name exists; with none,
                // the box keeps whatever it held before.
                var pconf = configResources.Item5.PTZConfiguration.Select(c => c.Name).ToList();
                if (pconf.Count != 0)
                {
                    pconf.Insert(0, "なし");

                    Invoke(new Action(() =>
                    {
                        cmbPTZconf.DataSource = pconf;
                    }));
                }
            }

            // メタデータの登録
            if (configResources.Item6 != null)
            {
                var config = configResources.Item6.Configurations.Select(c => c.Name).ToList();
                if (config.Count != 0)
                {
                    config.Insert(0, "なし");

                    Invoke(new Action(() =>
                    {
                        cmbMetadata.DataSource = config;
                    }));
                }
            }
        }

        private void ResetTransportMode()
        {
            // 送信モードの登録
            cmbTCPUDP.SelectedIndex = 0;
        }

        /// <summary>
        /// No null check is made here, so configResources.Item1 must be set before calling.
        /// </summary>
        private void FillVideoSourceList()
        {
            // 映像解像度の登録
            cmbVideoSource.DataSource = configResources.Item1.Configurations.Select(c => c.Name).ToList();
        }

        /// <summary>
        /// No null check is made here, so configResources.Item2 must be set before calling.
        /// </summary>
        private void FillEncTokenList()
        {
            cmbEncToken.DataSource = configResources.Item2.Configurations.Select(c => c.Name).ToList();
        }

        /// <summary>
        /// Wraps resListMulti and resListOne in BindingSource objects, then fills the profile grid
        /// and the encoder, video source and audio lists. The SelectedIndexChanged handlers of
        /// cmbChangeEncToken and cmbAudioEncoderToken are detached during binding, because
        /// assigning DataSource moves the selection and would run them. Each finally block
        /// reattaches its handler once, even if binding throws.
        /// </summary>
        private void FillProfileTab()
        {
            //Profile対応情報
            cmbSetResMulti.DataSource = new BindingSource(resListMulti, null);
            cmbSetResOne.DataSource = new BindingSource(resListOne, null);

            // プロファイル
            Invoke(new Action(FillProfileGrid));

            // 映像圧縮
            try
            {
                cmbChangeEncToken.SelectedIndexChanged -= cmbChangeEncToken_SelectedIndexChanged; // 一時的にイベントから削除
                Invoke(new Action(FillChangeEncTokenList));
            }
            finally
            {
                cmbChangeEncToken.SelectedIndexChanged += cmbChangeEncToken_SelectedIndexChanged; // イベント再登録
            }

            // 映像入力
            Invoke(new Action(FillUseVideoSourceList));

            // オーディオ入力
            try
            {
                // Detaches the handler while the audio encoder list is rebound. The finally
                // block reattaches it whether or not the rebind succeeds.
                cmbAudioEncoderToken.SelectedIndexChanged -= cmbAudioEncoderToken_SelectedIndexChanged; // 一時的にイベントから削除

                if (configResources.Item4 != null)
                {
                    if (configResources.Item4.Configurations != null)
                    {
                        var clist = configResources.Item4.Configurations.Select(c => c.Name).ToList();
                        clist.Insert(0, "なし");

                        Invoke(new Action(() =>
                        {
                            cmbAudioEncoderToken.DataSource = clist;
                        }));
                    }
                }
            }
            finally
            {
                cmbAudioEncoderToken.SelectedIndexChanged += cmbAudioEncoderToken_SelectedIndexChanged; // イベント再登録
            }

            // 音声入力
            if (configResources.Item3 != null)
            {
                var clist = configResources.Item3.Configurations.Select(c => c.Name).ToList();
                clist.Insert(0, "なし");

                Invoke(new Action(() =>
                {
                    cmbAudioSourceToken.DataSource = clist;
                }));
            }
        }

        /// <summary>
        /// Builds a one-column table of profile names in the order profilesResponse lists them, and
        /// binds it to the grid. Clearing CurrentCell leaves no row selected. MinimumWidth is the
        /// grid width less 3, so a 300-pixel grid gets a 297-pixel column that fills it.
        /// profilesResponse must be set before this runs.
        /// </summary>
        private void FillProfileGrid()
        {
            // プロファイル一覧の表示
            var profileTable = new DataTable();
            profileTable.Columns.Add("ProfileName");

            foreach (ServiceReference2.Profile profile in profilesResponse.Profiles)
            {
                profileTable.Rows.Add(profile.Name);
            }

            dgvProfileList.DataSource = profileTable;
            dgvProfileList.CurrentCell = null;
            dgvProfileList.Columns[0].MinimumWidth = dgvProfileList.Width - 3;
        }

        /// <summary>
        /// Null-checked version of FillEncTokenList, run through Invoke from FillProfileTab.
        /// </summary>
        private void FillChangeEncTokenList()
        {
            if (configResources.Item2 != null) cmbChangeEncToken.DataSource = configResources.Item2.Configurations.Select(c => c.Name).ToList();
        }

        /// <summary>
        /// Null-checked version of FillVideoSourceList, run through Invoke from FillProfileTab.
        /// </summary>
        private void FillUseVideoSourceList()
        {
            if (configResources.Item1 != null) cmbUseVideoSource.DataSource = configResources.Item1.Configurations.Select(c => c.Name).ToList();
        }

        /// <summary>
        /// Selects the row at editCellsIndex, or the first row when the index is zero or less. It
        /// then calls dgvProfileList_CellMouseDown directly with a built single right-click event
        /// for column 0 of that row. Any exception is swallowed, leaving the grid as it was at that
        /// point.
        /// </summary>
        private void SelectSavedProfileRow()
        {
            try
            {
                if (dgvProfileList.Rows.Count > 0)
                {
                    if (editCellsIndex <= 0)
                    {
                        dgvProfileList.CurrentCell = dgvProfileList[0, 0];

                        dgvProfileList_CellMouseDown(new object(), new DataGridViewCellMouseEventArgs(0, dgvProfileList.CurrentCell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                    }
                    else
                    {
                        // An index past the end is pulled back to the last row and stored back:
                        // with 3 rows and editCellsIndex 5, it becomes 2.
                        if (dgvProfileList.RowCount <= editCellsIndex)
                        {
                            editCellsIndex = dgvProfileList.RowCount - 1;
                        }

                        dgvProfileList.CurrentCell = dgvProfileList[0, editCellsIndex];

                        dgvProfileList_CellMouseDown(new object(), new DataGridViewCellMouseEventArgs(0, editCellsIndex, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ClearSnapshot()
        {
            // プレビューの解放
            picSnapshot.Image = null;
        }

        /// <summary>
        /// The handler is detached so that binding and selecting do not run
        /// cmbPtzmlist_SelectedIndexChanged. A listed manufacturer is chosen with FindString, which
        /// returns the first item beginning with the text and ignores case, so if ABC is listed
        /// before AB, the text AB selects ABC. An unlisted name leaves the selection that binding
        /// gave. An empty name selects the first entry and writes it back to txbFact.
        /// </summary>
        private void SelectPtzMaker()
        {
            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;

            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;

            if (txbFact.Text != "")
            {
                if (ptz_manufacturer_list.ptzmlist.Contains(txbFact.Text))
                {
                    var index = cmbPtzmlist.FindString(txbFact.Text);
                    cmbPtzmlist.SelectedIndex = index;
                }
            }
            else
            {
                cmbPtzmlist.SelectedIndex = 0;
                txbFact.Text = cmbPtzmlist.Text;
            }

            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
        }

        /// <summary>
        /// Same steps as SelectPtzMaker: the handler stays detached while binding and selecting,
        /// and txbFact is filled from the first entry when empty.
        /// </summary>
        private void SelectPtzMaker2()
        {
            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;

            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;

            if (txbFact.Text != "")
            {
                if (ptz_manufacturer_list.ptzmlist.Contains(txbFact.Text))
                {
                    var index = cmbPtzmlist.FindString(txbFact.Text);
                    cmbPtzmlist.SelectedIndex = index;
                }
            }
            else
            {
                cmbPtzmlist.SelectedIndex = 0;
                txbFact.Text = cmbPtzmlist.Text;
            }

            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
        }

        /// <summary>
        /// Same steps as SelectPtzMaker, including the FindString prefix match and the write-back
        /// when txbFact is empty.
        /// </summary>
        private void SelectPtzMaker3()
        {
            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;

            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;

            if (txbFact.Text != "")
            {
                if (ptz_manufacturer_list.ptzmlist.Contains(txbFact.Text))
                {
                    var index = cmbPtzmlist.FindString(txbFact.Text);
                    cmbPtzmlist.SelectedIndex = index;
                }
            }
            else
            {
                cmbPtzmlist.SelectedIndex = 0;
                txbFact.Text = cmbPtzmlist.Text;
            }

            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
        }

        /// <summary>
        /// Same steps as SelectPtzMaker; the handler is reattached at the end on the normal path.
        /// </summary>
        private void SelectPtzMaker4()
        {
            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;

            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;

            if (txbFact.Text != "")
            {
                if (ptz_manufacturer_list.ptzmlist.Contains(txbFact.Text))
                {
                    var index = cmbPtzmlist.FindString(txbFact.Text);
                    cmbPtzmlist.SelectedIndex = index;
                }
            }
            else
            {
                cmbPtzmlist.SelectedIndex = 0;
                txbFact.Text = cmbPtzmlist.Text;
            }

            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
        }

        /// <summary>
        /// Writes the PC's current UTC date and time to the camera as a manual setting with
        /// daylight saving off, then reports the result in a dialog. An exception at any step,
        /// including a camera that does not answer, shows the error dialog instead of propagating.
        /// The finally block reattaches the Click handler exactly once, so it is never doubled.
        /// </summary>
        private void SyncCameraTimeToLocal()
        {
            // 日付時間
            try
            {
                // ボタン二重クリック防止
                btnLocalTimeSync.Click -= btnLocalTimeSync_Click;

                // A fresh binding and client are built from the current deviceUrl and the
                // credentials typed in the form, replacing any cached ones.
                onvifBinding = onvifConnector.CreateBinding();
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, txbUSER.Text, txbPASS.Text, onvifBinding);

                deviceDateTime = deviceClient.GetSystemDateAndTime();
                // The camera's clock is read and handed to onvifConnector before a new client is
                // built, so that client uses the new data.
                onvifConnector.DeviceDateTime = deviceDateTime;

                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, txbUSER.Text, txbPASS.Text, onvifBinding);

                // The time zone text follows the camera's current one. A TZ containing JST becomes
                // the POSIX form JST-9, where the sign is inverted, so it means UTC+9; one
                // containing GMT becomes GMT+09:00. Any other value leaves TZ unset, and a null
                // TimeZone or TZ throws into the error dialog.
                ServiceReference1.TimeZone gmtTimeZoneSetting = new ServiceReference1.TimeZone();

                // NVRのタイムゾーンと同じタイムゾーンをセット
                if (deviceDateTime.TimeZone.TZ.ToString().Contains("JST"))
                    gmtTimeZoneSetting.TZ = "JST-9";
                else if (deviceDateTime.TimeZone.TZ.ToString().Contains("GMT"))
                    gmtTimeZoneSetting.TZ = "GMT+09:00";

                ServiceReference1.Date UTCDateSetting = new ServiceReference1.Date();
                ServiceReference1.Time UTCTimeSetting = new ServiceReference1.Time();

                // Every field comes from DateTime.UtcNow, so the camera receives UTC, not local
                // time; the time zone above sets its local offset.
                UTCDateSetting.Year = DateTime.UtcNow.Year;
                UTCDateSetting.Month = DateTime.UtcNow.Month;
                UTCDateSetting.Day = DateTime.UtcNow.Day;
                UTCTimeSetting.Hour = DateTime.UtcNow.Hour;
                UTCTimeSetting.Minute = DateTime.UtcNow.Minute;
                UTCTimeSetting.Second = DateTime.UtcNow.Second;

                ServiceReference1.DateTime UTCDateTimeSetting = new ServiceReference1.DateTime();
                UTCDateTimeSetting.Date = UTCDateSetting;
                UTCDateTimeSetting.Time = UTCTimeSetting;

                // Manual makes the camera take the given time instead of NTP, and false is the
                // daylight-saving flag.
                deviceClient.SetSystemDateAndTime(ServiceReference1.SetDateTimeType.Manual, false, gmtTimeZoneSetting, UTCDateTimeSetting);

                Invoke(new Action(ShowTimeSyncDone));
            }
            catch (Exception)
            {
                Invoke(new Action(ShowTimeSyncError));
            }
            finally
            {
                // ボタン二重クリック防止
                btnLocalTimeSync.Click += btnLocalTimeSync_Click;
            }
        }

        private void ShowTimeSyncDone()
        {
            CenterMessageBox.Show(this, "完了", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ShowTimeSyncError()
        {
            CenterMessageBox.Show(this, "設定できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Clears eek, then runs ah on the UI thread through Invoke.
        /// </summary>
        private void aH()
        {
            eek = false;
            Invoke(new Action(ah));
        }

        private void ah()
        {
            A(1);
        }

        /// <summary>
        /// The task argument is not used; the only effect is setting eek to true, the opposite of
        /// the value aH and aI set before their Invoke.
        /// </summary>
        private void A(Task task)
        {
            eek = true;
        }

        /// <summary>
        /// Clears eek, then runs ai on the UI thread through Invoke.
        /// </summary>
        private void aI()
        {
            eek = false;
            Invoke(new Action(ai));
        }

        private void ai()
        {
            A(0);
        }

        /// <summary>
        /// The task argument is not used; the only effect is setting eek to true.
        /// </summary>
        private void a(Task task)
        {
            eek = true;
        }
    }
}
