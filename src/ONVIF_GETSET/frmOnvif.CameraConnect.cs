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
        private void J()
        {
            // ポートリストの初期化
            efh.Clear();

            CenterMessageBox.Show(this, "接続されいるカメラはありませんでした。\nネットワークの確認をして下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void j()
        {
            // Counter and list grow together: every call appends the next value, so the list holds
            // 1..n in call order and never repeats a value.
            eee++;
            eed.Add(eee);
        }

        private void K()
        {
            // メモリ開放
            try
            {
                efv = null;
                egf = null;
                egg = null;
                egh = null;
                egi = null;
                egj = null;
                een = false;
                deviceDateTime = null;
                efq = null;

                efn = null;
                efo = null;
                efp = null;

                efs = null;
                efu = null;
                efv = null;

                egz = false;

                // プロファイルトークン初期化
                egy.Clear();
                edo.Clear();
                eec.Clear();
                eei.Clear();
                egy.Clear();

                // コンボボックスの解放
                cmbAudioEncoderToken.DataSource = null;
                // Adding a dummy item and then clearing leaves the list empty after DataSource is
                // cleared. The same two steps repeat for each combo box below.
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
                // Rows.Clear only works once DataSource is null, because a bound grid throws on
                // Rows.Clear, so the order of these two lines matters.
                ejo.Rows.Clear();

                // データグリッドビューの解放
                dgvProfileList.DataSource = null;

                // プレビューの解放
                picSnapshot.Image = null;

                // コンボボックスの解放
                cmbSetResOne.DataSource = null;
                cmbSetResOne.Items.Add(new object());
                cmbSetResMulti.DataSource = null;
                cmbSetResMulti.Items.Add(new object());

                // Both resolution combos get a dummy item first and are cleared afterwards, so
                // each one is in an unbound state when Items.Clear runs.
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

                numericBitrate.Value = decimal.One;
                numericFramerate.Value = decimal.One;
                numericGOV.Value = decimal.One;
                // The control is reset to its own Minimum and not to a fixed number, so a designer
                // change to the range cannot make this assignment throw
                // ArgumentOutOfRangeException.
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

                // Runs after every field and control is reset, so d sees a cleared form.
                d();
            }
            catch (Exception)
            {
                throw;
            }
        }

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

        private void L()
        {
            // ProgressBar 表示/非表示
            try
            {
                // Clearing the URI box must run on the UI thread, because this method runs off it
                // and Windows Forms controls are not thread-safe.
                Invoke(new Action(l));

                deviceUrl = "";

                if (chkManual.Checked == true)
                {
                    deviceUrl = "";
                }

                if (deviceUrl == "")
                {
                    efi = "";

                    a();

                    // Busy-waits until the discovery started by a() sets the status string to
                    // "完了". If that value is never written, this loop never exits and the worker
                    // thread spins at full CPU.
                    do
                    {
                    } while (this.efi != "完了");

                    // The HashSet drops duplicate URLs from repeated discovery replies. If several
                    // distinct URLs share the host typed in the IP box, the last one enumerated
                    // wins, and set order is not defined.
                    var diff = new HashSet<string>(efh.ToArray());
                    foreach (var curl in diff)
                    {
                        // new Uri throws UriFormatException on a malformed address. The exception
                        // ends up in the catch below and is reported as a camera or network
                        // problem.
                        var host = new Uri(curl).Host;

                        if (host == txbIP.Text)
                        {
                            deviceUrl = curl;
                        }
                    }

                    // Deviceインスタンスの作成の可否確認
                    if (deviceUrl == "")
                    {
                        // The flag is set before the short sleep so the progress display can see
                        // it and close before the "no camera" message box appears.
                        bolProgressEnd = true;
                        Thread.Sleep(300);

                        efj.Stop();
                        efl = true;

                        Invoke(new Action(M));

                        return;
                    }
                }

                // Capabilities 取得可否確認
                a(eeb);

                //GetProfiles
                C();

                // Fixed pause after loading profiles before the count is checked. Nothing here
                // waits on a signal, so this is timing only.
                Thread.Sleep(500);

                // When there is at least one profile the form is filled. When there are none, only
                // the two controls in N are enabled, so the user can still go on.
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

                efj.Stop();
                efl = true;
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);

                efj.Stop();
                efl = true;

                // When that flag is set the error becomes a friendly message box. Otherwise the
                // exception is rethrown on the UI thread through Invoke, so it reaches the form's
                // unhandled-exception path and not this worker.
                if (efk == true)
                {
                    Invoke(new Action(O));
                }
                else
                {
                    // Rethrowing with "throw ex" inside the lambda resets the stack trace to this
                    // point.
                    Invoke(new Action(() => { throw ex; }));
                }
            }
        }

        private void l()
        {
            // テキストをクリア
            txbonvifuri.Text = "";
        }

        private void M()
        {
            // 端末なし
            CenterMessageBox.Show(this, $"{txbIP.Text}のONVIFカメラがありません。");
        }

        private void m()
        {
            D();
        }

        private void N()
        {
            eln.Enabled = true;
            elv.Enabled = true;
        }

        private void n()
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

        private void O()
        {
            CenterMessageBox.Show(this, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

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

        private void P()
        {
            // ProgressBar 表示/非表示
            try
            {
                Invoke(new Action(p));

                deviceUrl = "";

                if (chkManual.Checked == true)
                {
                    deviceUrl = "";
                }

                if (deviceUrl == "")
                {
                    // The status string must be reset before discovery starts. Otherwise the "完了"
                    // left from a previous run would end the wait loop at once.
                    efi = "";

                    a();

                    // Same blocking wait as in L: it only ends when discovery writes "完了".
                    do
                    {
                    } while (this.efi != "完了");

                    var diff = new HashSet<string>(efh.ToArray());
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

                        efj.Stop();

                        // Deviceインスタンスの作成も失敗
                        efl = true;

                        Invoke(new Action(Q));

                        return;
                    }
                }

                // Capabilities 取得可否確認
                a(eeb);

                //GetProfiles
                C();

                // Same fixed half-second pause as in L before the profile count decides which UI
                // path runs.
                Thread.Sleep(500);

                if (egn.Count > 0)
                {
                    Invoke(new Action(q));
                }
                else
                {
                    Invoke(new Action(R));
                }

                Invoke(new Action(r));

                bolProgressEnd = true;

                efj.Stop();
                efl = true;
            }
            catch (Exception ex)
            {
                bolProgressEnd = true;
                bolfp = true;

                Thread.Sleep(500);

                efj.Stop();
                efl = true;

                if (efk == true)
                {
                    Invoke(new Action(S));
                }
                else
                {
                    // Unless the friendly-message flag is set, the exception is raised on the UI
                    // thread.
                    Invoke(new Action(() => { throw ex; }));
                }
            }
        }

        private void p()
        {
            // テキストをクリア
            txbonvifuri.Text = "";
        }

        private void Q()
        {
            // 端末なし
            CenterMessageBox.Show(this, $"{txbIP.Text}のONVIFカメラがありません。");
        }

        private void q()
        {
            D();
        }

        private void R()
        {
            eln.Enabled = true;
            elv.Enabled = true;
        }

        private void r()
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

        private void S()
        {
            CenterMessageBox.Show(this, "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void s()
        {
            chkdivsingle.Checked = false;
        }

        private void T()
        {
            txbModel.Text = efo.Model;
        }

        private void t()
        {
            txbFact.Text = efo.Manufacturer;
        }

        private void U()
        {
            txbonvifuri.Text = deviceUrl;
        }

        private void u()
        {
            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;
            // IndexOf gives -1 when the manufacturer is not in the list, and SelectedIndex = -1
            // leaves nothing selected and does not throw.
            cmbPtzmlist.SelectedIndex = ptz_manufacturer_list.ptzmlist.IndexOf(txbFact.Text);
        }

        private void V()
        {
            // 機器名の登録
            cmbPtzmlist.Items.Clear();
            cmbPtzmlist.Items.Add(txbFact.Text);
            cmbPtzmlist.SelectedIndex = 0;
        }

        private void v()
        {
            efj.Restart();
        }

        private void W()
        {
            efj.Restart();
        }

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

        private void X()
        {
            txbModel.Text = efo.Model;
        }

        private void x()
        {
            txbFact.Text = efo.Manufacturer;
        }

        private void Y()
        {
            // アドレス取得_IP
            txbonvifuri.Text = deviceUrl;
        }

        private void y()
        {
            // 映像解像度の登録
            if (ego.Item1 != null)
                cmbVideoSource.DataSource = ego.Item1.Configurations.Select(c => c.Name).ToList();

            // 映像圧縮の登録
            if (ego.Item2 != null)
                cmbEncToken.DataSource = ego.Item2.Configurations.Select(c => c.Name).ToList();

            // 音声入力の登録
            if (ego.Item3 != null)
            {
                var clist = ego.Item3.Configurations.Select(c => c.Name).ToList();
                // Index 0 holds "なし" so the user can pick no configuration. Configuration i from
                // the camera then sits at combo index i+1.
                clist.Insert(0, "なし");

                // The Invoke marshals only the DataSource assignment to the UI thread. The first
                // two assignments in this method touch controls directly, so the method must
                // already be on the UI thread or those lines fail.
                Invoke(new Action(() =>
                {
                    cmbAudioSource.DataSource = clist;
                }));
            }

            if (ego.Item4 != null)
            {
                if (ego.Item4.Configurations != null)
                {
                    var clist = ego.Item4.Configurations.Select(c => c.Name).ToList();
                    clist.Insert(0, "なし");

                    Invoke(new Action(() =>
                    {
                        cmbAudioEncoder.DataSource = clist;
                    }));
                }
            }

            // PTZの登録
            if (ego.Item5 != null)
            {
                var pconf = ego.Item5.PTZConfiguration.Select(c => c.Name).ToList();
                // The PTZ combo is filled only when the camera reports at least one configuration.
                // When there are none it keeps its previous contents, and no lone "なし" entry is
                // added.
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
            if (ego.Item6 != null)
            {
                // Unlike the audio-output branch above, this one does not check Configurations for
                // null. A null list makes Select throw ArgumentNullException.
                var config = ego.Item6.Configurations.Select(c => c.Name).ToList();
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

        private void Z()
        {
            // 送信モードの登録
            cmbTCPUDP.SelectedIndex = 0;
        }

        private void z()
        {
            // 映像解像度の登録
            cmbVideoSource.DataSource = ego.Item1.Configurations.Select(c => c.Name).ToList();
        }

        private void aA()
        {
            cmbEncToken.DataSource = ego.Item2.Configurations.Select(c => c.Name).ToList();
        }

        private void aa()
        {
            //Profile対応情報
            cmbSetResMulti.DataSource = new BindingSource(eel, null);
            cmbSetResOne.DataSource = new BindingSource(eem, null);

            // プロファイル
            Invoke(new Action(aB));

            // 映像圧縮
            try
            {
                // The handler is detached while the list is rebound so that setting DataSource
                // does not fire X. The finally block always puts it back, even if the rebind
                // throws.
                cmbChangeEncToken.SelectedIndexChanged -= cmbChangeEncToken_SelectedIndexChanged; // 一時的にイベントから削除
                Invoke(new Action(ab));
            }
            finally
            {
                cmbChangeEncToken.SelectedIndexChanged += cmbChangeEncToken_SelectedIndexChanged; // イベント再登録
            }

            // 映像入力
            Invoke(new Action(aC));

            // オーディオ入力
            try
            {
                // Detaches the handler while the audio encoder list is rebound. The finally
                // block reattaches it whether or not the rebind succeeds.
                cmbAudioEncoderToken.SelectedIndexChanged -= cmbAudioEncoderToken_SelectedIndexChanged; // 一時的にイベントから削除

                if (ego.Item4 != null)
                {
                    if (ego.Item4.Configurations != null)
                    {
                        var clist = ego.Item4.Configurations.Select(c => c.Name).ToList();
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
            if (ego.Item3 != null)
            {
                var clist = ego.Item3.Configurations.Select(c => c.Name).ToList();
                clist.Insert(0, "なし");

                Invoke(new Action(() =>
                {
                    cmbAudioSourceToken.DataSource = clist;
                }));
            }
        }

        private void aB()
        {
            // プロファイル一覧の表示
            var profileTable = new DataTable();
            profileTable.Columns.Add("ProfileName");

            foreach (ServiceReference2.Profile profile in efu.Profiles)
            {
                profileTable.Rows.Add(profile.Name);
            }

            dgvProfileList.DataSource = profileTable;
            // Clearing the current cell stops the first row from showing as selected before any
            // row is picked.
            dgvProfileList.CurrentCell = null;
            // Makes the single column as wide as the grid minus a few pixels, so no horizontal
            // scroll bar appears.
            dgvProfileList.Columns[0].MinimumWidth = dgvProfileList.Width - 3;
        }

        private void ab()
        {
            if (ego.Item2 != null) cmbChangeEncToken.DataSource = ego.Item2.Configurations.Select(c => c.Name).ToList();
        }

        private void aC()
        {
            if (ego.Item1 != null) cmbUseVideoSource.DataSource = ego.Item1.Configurations.Select(c => c.Name).ToList();
        }

        private void ac()
        {
            try
            {
                if (dgvProfileList.Rows.Count > 0)
                {
                    if (eeg <= 0)
                    {
                        dgvProfileList.CurrentCell = dgvProfileList[0, 0];

                        // Selects row 0 and raises the row-click handler with a synthetic right
                        // click, so the first profile's details load.
                        A(new object(), new DataGridViewCellMouseEventArgs(0, dgvProfileList.CurrentCell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                    }
                    else
                    {
                        // The saved row index is clamped to the last row, because a camera may now
                        // report fewer profiles than before.
                        if (dgvProfileList.RowCount <= eeg)
                        {
                            eeg = dgvProfileList.RowCount - 1;
                        }

                        dgvProfileList.CurrentCell = dgvProfileList[0, eeg];

                        A(new object(), new DataGridViewCellMouseEventArgs(0, eeg, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void aD()
        {
            // プレビューの解放
            picSnapshot.Image = null;
        }

        private void ad()
        {
            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged -= cmbPtzmlist_SelectedIndexChanged;

            cmbPtzmlist.DataSource = ptz_manufacturer_list.ptzmlist;

            if (txbFact.Text != "")
            {
                if (ptz_manufacturer_list.ptzmlist.Contains(txbFact.Text))
                {
                    // FindString matches by prefix, not exact text. It can pick an earlier entry
                    // that only starts with the manufacturer name.
                    var index = cmbPtzmlist.FindString(txbFact.Text);
                    cmbPtzmlist.SelectedIndex = index;
                }
            }
            else
            {
                // When the manufacturer is empty, the first list entry is selected and copied back
                // to the box, so the two never disagree.
                cmbPtzmlist.SelectedIndex = 0;
                txbFact.Text = cmbPtzmlist.Text;
            }

            // キャラによるコンボボックスの自動選択を防止
            cmbPtzmlist.SelectedIndexChanged += cmbPtzmlist_SelectedIndexChanged;
        }

        private void aE()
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

        private void ae()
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

        private void aF()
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

        private void af()
        {
            // 日付時間
            try
            {
                // ボタン二重クリック防止
                btnLocalTimeSync.Click -= btnLocalTimeSync_Click;

                efp = eef.CreateBinding();
                efn = eef.CreateDeviceClient(deviceUrl, txbUSER.Text, txbPASS.Text, efp);

                deviceDateTime = efn.GetSystemDateAndTime();
                // The camera's clock is read and handed to eef before a new client is built, so
                // that client uses the new data.
                eef.DeviceDateTime = deviceDateTime;

                efn = eef.CreateDeviceClient(deviceUrl, txbUSER.Text, txbPASS.Text, efp);

                ServiceReference1.TimeZone gmtTimeZoneSetting = new ServiceReference1.TimeZone();

                // NVRのタイムゾーンと同じタイムゾーンをセット
                if (deviceDateTime.TimeZone.TZ.ToString().Contains("JST"))
                    gmtTimeZoneSetting.TZ = "JST-9";
                else if (deviceDateTime.TimeZone.TZ.ToString().Contains("GMT"))
                    gmtTimeZoneSetting.TZ = "GMT+09:00";

                ServiceReference1.Date UTCDateSetting = new ServiceReference1.Date();
                ServiceReference1.Time UTCTimeSetting = new ServiceReference1.Time();

                // DateTime.UtcNow is read separately for each field, so a second, hour or day
                // boundary between reads can mix two instants. For example, 23:59:59 on one day
                // could be sent with the next day's date.
                UTCDateSetting.Year = DateTime.UtcNow.Year;
                UTCDateSetting.Month = DateTime.UtcNow.Month;
                UTCDateSetting.Day = DateTime.UtcNow.Day;
                UTCTimeSetting.Hour = DateTime.UtcNow.Hour;
                UTCTimeSetting.Minute = DateTime.UtcNow.Minute;
                UTCTimeSetting.Second = DateTime.UtcNow.Second;

                ServiceReference1.DateTime UTCDateTimeSetting = new ServiceReference1.DateTime();
                UTCDateTimeSetting.Date = UTCDateSetting;
                UTCDateTimeSetting.Time = UTCTimeSetting;

                // Sets the clock manually with daylight saving off, sending a UTC time together
                // with the chosen zone string.
                efn.SetSystemDateAndTime(ServiceReference1.SetDateTimeType.Manual, false, gmtTimeZoneSetting, UTCDateTimeSetting);

                Invoke(new Action(aG));
            }
            catch (Exception)
            {
                // Any failure while reading or setting the time gives the same generic error
                // message.
                Invoke(new Action(ag));
            }
            finally
            {
                // ボタン二重クリック防止
                btnLocalTimeSync.Click += btnLocalTimeSync_Click;
            }
        }

        private void aG()
        {
            CenterMessageBox.Show(this, "完了", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ag()
        {
            CenterMessageBox.Show(this, "設定できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void aH()
        {
            // The flag goes false before the UI work is queued. The A(Task) and a(Task) overloads
            // set it true again when their task completes.
            eek = false;
            Invoke(new Action(ah));
        }

        private void ah()
        {
            A(1);
        }

        private void A(Task task)
        {
            eek = true;
        }

        private void aI()
        {
            eek = false;
            Invoke(new Action(ai));
        }

        private void ai()
        {
            A(0);
        }

        private void a(Task task)
        {
            eek = true;
        }
    }
}
