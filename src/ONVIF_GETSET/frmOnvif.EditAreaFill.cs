/*
 * Copies settings from the selected profile into the form's editing controls, clears those
 * controls again, and runs a few helpers for the camera list and a backlight HTTP request. Every
 * Show and Select method reads the tuple at profileConfigs[selectedProfileIndex]: Item2 feeds the
 * resolution, encoding, rate and multicast controls, Item3 the audio source combos, and Item4 the
 * audio encoder combos. Audio option lists come from audioEncoderOptions at the same index, so
 * both collections must hold an entry for selectedProfileIndex. SetBackLightOn sets bolProgressEnd
 * and bolfp on success and on failure, and reaches the UI only through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Data;
using BetterComboBox;
using System.ServiceModel;
using ZENLAVEL.ServiceReference2;
using ICV_400;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        #region メソッド
        /// <summary>
        /// ビデオエンコーダコンフィギュレーションの編集部分の設定
        /// </summary>
        private void ShowEncoderSettings()
        {
            // Rebuilds the resolution combo with a single item built from width and height, such
            // as 1920 and 1080 giving "1920x1080", and selects it, so the combo shows the current
            // value and offers no other choices.
            this.cmbSetRes_0.Items.Clear();
            this.cmbSetRes_0.Items.Add(Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item2.Resolution.Width) + "x" + Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item2.Resolution.Height));
            this.cmbSetRes_0.SelectedIndex = 0;
            this.cmbEncodingChange.Items.Clear();
            this.cmbEncodingChange.Items.Add(Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item2.Encoding));
            this.cmbEncodingChange.SelectedIndex = 0;
            this.cmbH264Profile.Items.Clear();
            // When H264 is null, an empty-string item is added so that selecting index 0 on the
            // next line still has an item to select.
            this.cmbH264Profile.Items.Add(this.profileConfigs[this.selectedProfileIndex].Item2.H264 != null ? Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item2.H264.H264Profile) : "");
            this.cmbH264Profile.SelectedIndex = 0;
            // Assigning a NumericUpDown Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, so the bitrate and frame rate limits must lie within
            // the ranges set on these controls.
            this.numericBitrate.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item2.RateControl.BitrateLimit;
            this.numericFramerate.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item2.RateControl.FrameRateLimit;
            // The GOV length is only written when H264 settings exist, so otherwise numericGOV
            // keeps its earlier value, such as the 1 set by ClearEncoderSettings or the previous
            // profile's length.
            if (this.profileConfigs[this.selectedProfileIndex].Item2.H264 != null)
                this.numericGOV.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item2.H264.GovLength;
            // Convert.ToInt32 rounds a fractional value to the nearest even integer, so 4.5
            // becomes 4 and 5.5 becomes 6, and the result must fit the trackbar's range.
            this.slideQuality.Value = Convert.ToInt32(this.profileConfigs[this.selectedProfileIndex].Item2.Quality);
            this.txbMcastIP.Text = this.profileConfigs[this.selectedProfileIndex].Item2.Multicast.Address.IPv4Address;
            if (this.txbMcastIP.Text != "0.0.0.0")
            {
                this.chkMulticast.Checked = true;
            }
            if (this.txbMcastIP.Text == "0.0.0.0")
            {
                this.chkMulticast.Checked = false;
            }
            this.numericMulticastPort.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item2.Multicast.Port;
            this.numericMcastTTL.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item2.Multicast.TTL;
        }

        /// <summary>
        /// ビデオエンコーダコンフィギュレーションの編集部分をクリア
        /// </summary>
        private void ClearEncoderSettings()
        {
            // Resets the controls to fixed placeholders: a SelectedIndex of -1 keeps each combo's
            // items but selects none, and 1 and 0 must be within the numeric controls' ranges.
            // numericEncInterval is reset here although ShowEncoderSettings never fills it.
            this.cmbEncodingChange.SelectedIndex = -1;
            this.cmbSetRes_0.SelectedIndex = -1;
            this.cmbH264Profile.SelectedIndex = -1;
            this.numericBitrate.Value = (Decimal)1;
            this.numericFramerate.Value = (Decimal)1;
            this.numericGOV.Value = (Decimal)1;
            this.numericEncInterval.Value = (Decimal)1;
            this.slideQuality.Value = 0;
            this.txbMcastIP.Text = "0.0.0.0";
            this.numericMulticastPort.Value = (Decimal)0;
            this.numericMcastTTL.Value = (Decimal)0;
        }

        /// <summary>
        /// アンドオーディオコンフィギュレーションの編集部分の設定
        /// </summary>
        private void ShowAudioEncoderSettings2()
        {
            this.cmbAudioEncoder.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item4.Name;
            this.cmbAudioEncoderToken.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item4.Name;
            // With options available, the encoding combo lists every offered encoding and the
            // bitrate and sample-rate combos are bound to the arrays of the matching option.
            // Without options, each combo shows only the profile's current value.
            if (this.audioEncoderOptions[this.selectedProfileIndex].Item1 != null)
            {
                this.cmbAudioEncoding.DataSource = (object)this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, AudioEncoding>((Func<AudioEncoderConfigurationOption, AudioEncoding>)(option => option.Encoding)).ToList<AudioEncoding>();
                // Options are matched by position: the index of the profile's encoding also picks
                // that option's BitrateList and SampleRateList on the next lines. For options
                // [G711, AAC] with the profile on AAC, index 1 selects the second option's arrays,
                // so the current encoding must appear in the options.
                this.cmbAudioEncoding.SelectedIndex = this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, AudioEncoding>((Func<AudioEncoderConfigurationOption, AudioEncoding>)(option => option.Encoding)).ToList<AudioEncoding>().IndexOf(this.profileConfigs[this.selectedProfileIndex].Item4.Encoding);
                // The int array is bound directly and no entry is chosen to match the profile's
                // bitrate or sample rate; ShowAudioEncoderSettings does that matching.
                this.cmbAudioBitRate.DataSource = (object)this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, int[]>((Func<AudioEncoderConfigurationOption, int[]>)(option => option.BitrateList.Items)).ToList<int[]>()[this.cmbAudioEncoding.SelectedIndex];
                this.cmbAudioSampleRate.DataSource = (object)this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, int[]>((Func<AudioEncoderConfigurationOption, int[]>)(option => option.SampleRateList.Items)).ToList<int[]>()[this.cmbAudioEncoding.SelectedIndex];
                this.txbAudioMultiCast.Text = this.profileConfigs[this.selectedProfileIndex].Item4.Multicast.Address.IPv4Address;
                if (this.txbAudioMultiCast.Text != "0.0.0.0")
                {
                    this.chkAudioMultiCast.Checked = true;
                }
                if (this.txbAudioMultiCast.Text == "0.0.0.0")
                {
                    this.chkAudioMultiCast.Checked = false;
                }
                this.numAudioMultiCastPort.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item4.Multicast.Port;
                this.numAudioTtlMultiCast.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item4.Multicast.TTL;
            }
            else
            {
                // DataSource is cleared first because Items cannot be changed while a combo is
                // data-bound, and Items.Clear or Add would throw otherwise.
                this.cmbAudioEncoding.DataSource = null;
                this.cmbAudioEncoding.Items.Clear();
                this.cmbAudioEncoding.Items.Add(Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item4.Encoding));
                this.cmbAudioEncoding.SelectedIndex = 0;
                this.cmbAudioBitRate.DataSource = null;
                this.cmbAudioBitRate.Items.Clear();
                this.cmbAudioBitRate.Items.Add(Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item4.Bitrate));
                this.cmbAudioBitRate.SelectedIndex = 0;
                this.cmbAudioSampleRate.DataSource = null;
                this.cmbAudioSampleRate.Items.Clear();
                this.cmbAudioSampleRate.Items.Add(Convert.ToString(this.profileConfigs[this.selectedProfileIndex].Item4.SampleRate));
                this.cmbAudioSampleRate.SelectedIndex = 0;
                if (this.cmbAudioEncoding.Items.Count == 0)
                {
                    this.cmbAudioEncoding.SelectedIndex = -1;
                }
                if (this.cmbAudioBitRate.Items.Count == 0)
                {
                    this.cmbAudioBitRate.SelectedIndex = -1;
                }
                if (this.cmbAudioSampleRate.Items.Count == 0)
                {
                    this.cmbAudioSampleRate.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// オーディオコンフィギュレーションの編集部分のソースをクリア
        /// </summary>
        private void ClearAudioEncoderToken()
        {
            // Clears only the encoder token selection and disables emt; the encoder, encoding and
            // rate combos are left as they are.
            this.cmbAudioEncoderToken.SelectedIndex = -1;
            this.emt.Enabled = false;
        }

        /// <summary>
        /// オーディオコンフィギュレーションの編集部分のエンコーダをクリア
        /// </summary>
        private void ClearAudioSourceToken()
        {
            this.cmbAudioSourceToken.SelectedIndex = -1;
            this.emt.Enabled = false;
        }

        /// <summary>
        /// アンドオーディオコンフィギュレーションの編集部分の設定
        /// </summary>
        private void SelectProfileAudioSource()
        {
            // Both the source combo and the source token combo are selected by Item3's Name, so
            // Item3 must not be null and both lists must hold name strings.
            this.cmbAudioSource.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item3.Name;
            this.cmbAudioSourceToken.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item3.Name;
        }

        /// <summary>
        /// アンドオーディオコンフィギュレーションの編集部分の設定
        /// </summary>
        private void ShowAudioEncoderSettings()
        {
            // Same flow as ShowAudioEncoderSettings2, but here the bitrate and sample rate are
            // also selected to match the profile, and the fallback branch binds arrays instead of
            // editing Items.
            this.cmbAudioEncoder.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item4.Name;
            this.cmbAudioEncoderToken.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item4.Name;
            if (this.audioEncoderOptions[this.selectedProfileIndex].Item1 != null)
            {
                this.cmbAudioEncoding.DataSource = (object)this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, AudioEncoding>((Func<AudioEncoderConfigurationOption, AudioEncoding>)(option => option.Encoding)).ToList<AudioEncoding>();
                this.cmbAudioEncoding.SelectedIndex = this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, AudioEncoding>((Func<AudioEncoderConfigurationOption, AudioEncoding>)(option => option.Encoding)).ToList<AudioEncoding>().IndexOf(this.profileConfigs[this.selectedProfileIndex].Item4.Encoding);
                // The chosen option's int array is turned into a List so IndexOf can find the
                // profile's bitrate; for a list [32, 64, 128] and a bitrate of 64 the combo
                // selects index 1, and a value not in the list gives -1, which selects nothing.
                List<int> list1 = this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, int[]>((Func<AudioEncoderConfigurationOption, int[]>)(option => option.BitrateList.Items)).ToList<int[]>()[this.cmbAudioEncoding.SelectedIndex].ToList<int>();
                this.cmbAudioBitRate.DataSource = (object)list1;
                this.cmbAudioBitRate.SelectedIndex = list1.IndexOf(this.profileConfigs[this.selectedProfileIndex].Item4.Bitrate);
                List<int> list2 = this.audioEncoderOptions[this.selectedProfileIndex].Item1.Options.Select<AudioEncoderConfigurationOption, int[]>((Func<AudioEncoderConfigurationOption, int[]>)(option => option.SampleRateList.Items)).ToList<int[]>()[this.cmbAudioEncoding.SelectedIndex].ToList<int>();
                this.cmbAudioSampleRate.DataSource = (object)list2;
                this.cmbAudioSampleRate.SelectedIndex = list2.IndexOf(this.profileConfigs[this.selectedProfileIndex].Item4.SampleRate);
                this.txbAudioMultiCast.Text = this.profileConfigs[this.selectedProfileIndex].Item4.Multicast.Address.IPv4Address;
                if (this.txbAudioMultiCast.Text != "0.0.0.0")
                {
                    this.chkAudioMultiCast.Checked = true;
                }
                if (this.txbAudioMultiCast.Text == "0.0.0.0")
                {
                    this.chkAudioMultiCast.Checked = false;
                }
                this.numAudioMultiCastPort.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item4.Multicast.Port;
                this.numAudioTtlMultiCast.Value = (Decimal)this.profileConfigs[this.selectedProfileIndex].Item4.Multicast.TTL;
            }
            else
            {
                // With no options and no audio encoder in the profile, the method returns and
                // leaves the three combos with whatever they were bound to before.
                if (this.profileConfigs[this.selectedProfileIndex].Item4 == null)
                    return;
                // Each combo is bound to a one-element string array, which replaces any earlier
                // bound list; the encoding is shown as the enum name that ToString gives.
                this.cmbAudioEncoding.DataSource = (object)new string[1]
                {
          this.profileConfigs[this.selectedProfileIndex].Item4.Encoding.ToString()
                };
                this.cmbAudioBitRate.DataSource = (object)new string[1]
                {
          this.profileConfigs[this.selectedProfileIndex].Item4.Bitrate.ToString()
                };
                this.cmbAudioSampleRate.DataSource = (object)new string[1]
                {
          this.profileConfigs[this.selectedProfileIndex].Item4.SampleRate.ToString()
                };
            }
        }

        /// <summary>
        /// オーディオコンフィギュレーションの編集部分のソースにカメラ登録されていいるプロファイル名をセットする
        /// </summary>
        private void SelectNoAudioEncoder()
        {
            // Selects "なし" in the audio source combo and the first encoder token only when audio
            // encoder configurations exist; selecting index 0 needs the token combo to hold at
            // least one item.
            if (this.configResources.Item4 != null && this.configResources.Item4.Configurations != null)
            {
                this.cmbAudioSource.SelectedItem = (object)"なし";
                this.cmbAudioEncoderToken.SelectedIndex = 0;
            }
            else
            {
                this.cmbAudioEncoderToken.SelectedIndex = -1;
            }
            this.emt.Enabled = false;
        }

        /// <summary>
        /// オーディオコンフィギュレーションの編集部分のエンコーダにカメラ登録されていいるプロファイル名をセットする
        /// </summary>
        private void SelectNoAudioSource()
        {
            // Mirrors SelectNoAudioEncoder for the source side but only checks that
            // configResources.Item3 is not null, and writes "なし" into the encoder combo.
            if (this.configResources.Item3 != null)
            {
                this.cmbAudioEncoder.SelectedItem = (object)"なし";
                this.cmbAudioSourceToken.SelectedIndex = 0;
            }
            else
            {
                this.cmbAudioSourceToken.SelectedIndex = -1;
            }
            this.emt.Enabled = false;
        }

        /// <summary>
        /// アンドオーディオコンフィギュレーションの編集部分の設定
        /// </summary>
        private void SelectProfileAudioSource2()
        {
            // Performs the same two selections as SelectProfileAudioSource.
            this.cmbAudioSource.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item3.Name;
            this.cmbAudioSourceToken.SelectedItem = (object)this.profileConfigs[this.selectedProfileIndex].Item3.Name;
        }

        /// <summary>
        /// オーディオエンコーダコンフィギュレーションの編集部分をクリア
        /// </summary>
        private void ClearAudioEncoderSelection()
        {
            // Only the selections are cleared; items or bound data sources stay in place, so a
            // later Show call can select again without rebinding.
            this.cmbAudioEncoding.SelectedIndex = -1;
            this.cmbAudioBitRate.SelectedIndex = -1;
            this.cmbAudioSampleRate.SelectedIndex = -1;
        }

        /// <summary>
        /// カメラ登録テキストボックスにOPTから取得したカメラ名を自動セットする
        /// </summary>
        private void CopyPtzMakerToFact()
        {
            // Copies the combo's displayed text, so free text typed into it is copied as well.
            this.txbFact.Text = this.cmbPtzmlist.Text;
        }

        /// <summary>
        /// 実行ボタンを押したときONVIF設定以外にWEBを実行するとき
        /// </summary>
        private void SetBackLightOn()
        {
            try
            {
                string address = "";
                try
                {
                    // The three format arguments are joined with no separator between the second
                    // and third, giving a host from txbIP followed by
                    // /cgi-bin/Set?Func=BackLight&Kind=1&Data=1, sent with the user and password
                    // text boxes as credentials.
                    address = string.Format("http://{0}/cgi-bin/{1}{2}", (object)this.txbIP.Text, (object)"Set?", (object)"Func=BackLight&Kind=1&Data=1");
                    this.Get2400(address, this.txbUSER.Text, this.txbPASS.Text);
                    Thread.Sleep(200);
                    // Both completion flags are set after a 200 ms pause on success, and the catch
                    // block sets them too, so they end true whatever the outcome.
                    this.bolProgressEnd = true;
                    this.bolfp = true;
                    return;
                }
                catch (Exception ex)
                {
                    // Rethrowing as a new Exception keeps only the message text; the outer catch
                    // uses just that message for the dialog.
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Thread.Sleep(200);
                this.bolProgressEnd = true;
                this.bolfp = true;
                Thread.Sleep(300);

                // Invoke runs the dialog on the UI thread and waits for it to return, so the
                // method must run off the UI thread or be safe to Invoke from it, and the unlock
                // below runs only after the box is dismissed.
                this.Invoke(new Action(() =>
                {
                    CenterMessageBox.Show(
                        this,
                        ex.Message,
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }));

                // The profile controls are unlocked on the UI thread only after an error; the
                // success path returns before this point.
                this.Invoke(new Action(UnlockAfterBackLightError));
                this.bolProgressEnd = true;
                this.bolfp = true;
            }
        }

        /// <summary>
        /// ONVIFカメラの設定null 以外の実行時の後の処理
        /// </summary>
        private void UnlockAfterBackLightError()
        {
            this.UnlockProfileControls();
        }

        /// <summary>
        /// IPアドレステキストボックスに検索で見つかったIPアドレスを自動セット
        /// </summary>
        private void ShowProbeReplies()
        {
            // eee is incremented and its new value appended to eed on every call, so eed holds 1,
            // 2, 3 and so on for successive calls.
            ++this.eee;
            this.eed.Add(this.eee);
            //見つけたDeviceserviceアドレスを「//」「:」「/」で分割して取得したIPアドレスONVIFのIPアドレスに登録する
            DataGridViewRowCollection rows = this.dgvCameraList.Rows;
            // Each reply is split on "//:", ":" or "/", and the first two pieces fill the second
            // and third columns after an empty first cell; a reply giving fewer than two pieces
            // makes the indexing throw.
            foreach (string[] strArray in this.probeReplies.Select<string, string[]>((Func<string, string[]>)(serviceAddress => Regex.Split(serviceAddress, "//\\:|:|/"))).ToArray<string[]>())
                rows.Add((object)"", (object)strArray[0], (object)strArray[1]);
            // Clearing CurrentCell leaves the grid with no selected cell after the rows are added.
            this.dgvCameraList.CurrentCell = (DataGridViewCell)null;
        }

        /// <summary>
        /// ONVIFカメラを検索できた後のデータグリッドビューを整える
        /// </summary>
        private void StartProbeListener()
        {
            this.Listener();
        }

        /// <summary>
        /// ONVIFカメラが見つからなかったときの通知
        /// </summary>
        private void ShowNoCameraFound()
        {
            // The notice is shown directly, and once it is dismissed the count label and column
            // widths are refreshed through Invoke, which runs synchronously when called on the UI
            // thread.
            CenterMessageBox.Show(
                this,
                "接続されいるカメラはありませんでした。\nネットワークの確認をして下さい。",
                "確認",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            this.Invoke(new Action(ShowCameraCount));
            this.Invoke(new Action(ResizeCameraColumns));
        }

        /// <summary>
        /// ONVIFカメラのグループ名に台数を表示する
        /// </summary>
        private void ShowCameraCount()
        {
            // Rows.Count counts every grid row, including the blank new-row placeholder when the
            // grid lets users add rows.
            this.groupBox7.Text = string.Format("●ONVIFカメラ（{0}）", (object)this.dgvCameraList.Rows.Count);
        }

        /// <summary>
        /// データグリッドビューの列幅を整える
        /// </summary>
        private void ResizeCameraColumns()
        {
            // AllCells sizes each column to fit its widest cell, including the header.
            this.dgvCameraList.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// ONVIFカメラのグループ名に台数を表示する
        /// </summary>
        private void ShowCameraCount2()
        {
            // Same output as ShowCameraCount.
            this.groupBox7.Text = string.Format("●ONVIFカメラ（{0}）", (object)this.dgvCameraList.Rows.Count);
        }

        /// <summary>
        /// データグリッドビューの列幅を整える
        /// </summary>
        private void ResizeCameraColumns2()
        {
            // Same resize as ResizeCameraColumns.
            this.dgvCameraList.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion
    }
}
