/*
 * Creates, updates, saves and deletes media profiles on a device in response to four buttons on
 * this form. Each handler checks its input, calls progressStart, then does the device work on a
 * new thread. That thread rebuilds mediaService, reads the device date and time, calls
 * CheckCameraTime and creates the client again, then rebuilds mediaDataBinding from allProfileSet.
 * Combo box indices are read through Invoke and mapped to configResources: Item1 video sources,
 * Item2 video encoders, Item3 audio sources, Item4 audio encoders, Item5 PTZ and Item6 metadata.
 * The threads share egyPosition, egyCurPosition, egyStop, bolProgressEnd and bolfp with the rest
 * of the form and with progressEnd.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using A;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// 追加、更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>Sender:back＝追加、update＝更新 </remarks>
        #region "Back button-> Create new token name and token name"
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Both the profile name in textBox1 and the token in textBox2 must be non-empty. If
            // either is empty, only the prompt is shown: progressStart is not called and no thread
            // is started.
            if (this.textBox1.Text.Length == 0 || this.textBox2.Text.Length == 0)
            {
                this.Invoke(new Action(delegate ()
                {
                    CenterMessageBox.Show(this, "プロファイル名とトークンを入力して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }));
            }
            else
            {
                // progressStart runs before the duplicate check. The duplicate branch below
                // therefore has to end the progress itself, by setting bolProgressEnd and bolfp
                // and sleeping 500 ms, the same sequence the catch blocks use.
                progressStart(null, null);
                string textTokenName1 = textBox2.Text;
                // Each grid row's first cell is compared with the entered name and its second cell
                // with the entered token, and a match on either one rejects the request. Example:
                // a row holding name "A" and token "T1" rejects name "B" with token "T1".
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string grdTextName = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    string grdTextName1 = dataGridView1.Rows[i].Cells[1].Value.ToString();
                    if (textBox1.Text == grdTextName || textTokenName1 == grdTextName1)
                    {
                        this.Invoke(new Action(delegate ()
                        {
                            CenterMessageBox.Show(this, "同じ名前のトークンは作成できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        bolProgressEnd = true;
                        bolfp = true;
                        // The return happens before any thread is started, so nothing is sent to
                        // the device. Because this runs in the click handler, the 500 ms sleep
                        // blocks the UI thread.
                        Thread.Sleep(500);
                        return;
                    }
                }
                new Thread(delegate ()
                {
                    try
                    {
                        try
                        {
                            // egyStop is cleared first, so only a failure in the connection block
                            // below can set it for this run.
                            egyStop = false;
                            // Connection order: create a new MediaClientSample, take its init
                            // profile token, build a device client, read the device date and time,
                            // and pass that to CheckCameraTime. The client is then built a second
                            // time, after that check.
                            mediaService = new MediaClientSample();
                            deviceInitToken = mediaService.GetInitProfile();
                            deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                            deviceDateTime = deviceClient.GetSystemDateAndTime();
                            mediaService.CheckCameraTime(deviceDateTime);

                            //check time difference and update
                            deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                        }
                        catch (Exception)
                        {
                            // On a connection failure egyStop is set and StopProgressShowError is
                            // called, but the method keeps going. The mediaDataBinding assignment
                            // below is skipped while egyStop is set.
                            egyStop = true;
                            StopProgressShowError();
                        }
                        if (!egyStop)
                        {
                            // This overload takes the credentials, the init token and
                            // allProfileSet, but no device URL.
                            mediaDataBinding = mediaService.CreateMediaClient(usrname, pass, deviceInitToken, allProfileSet);
                        }

                        string textTokenName = textBox1.Text;
                        textTokenName1 = textBox2.Text;
                        // The profile is created with the name from textBox1 and the token from
                        // textBox2. That token, held in textTokenName1, is then the target of
                        // every Add and Remove call below.
                        mediaDataBinding.CreateProfile(textTokenName, textTokenName1);

                        // The indices start at 0 only so they are definitely assigned. Their real
                        // values come from the combo boxes, read on the UI thread through Invoke.
                        int cbbVidSelectIndex = 0, cbbVidEncSelectIndex = 0, cbbAudSelectIndex = 0, cbbAudEncSelectIndex = 0, cbbPTZSelectIndex = 0, cbbMetaSelectIndex = 0;
                        this.Invoke(new Action(delegate ()
                        {

                            cbbVidSelectIndex = cbbVideoSource.SelectedIndex;
                            cbbVidEncSelectIndex = cbbVideoEnc.SelectedIndex;
                            cbbAudSelectIndex = cbbAudioSource.SelectedIndex;
                            cbbAudEncSelectIndex = cbbAudioEnc.SelectedIndex;
                            cbbPTZSelectIndex = cbbPTZCfg.SelectedIndex;
                            cbbMetaSelectIndex = cbbMetaCfg.SelectedIndex;

                        }));

                        // msg gathers one line per failed step. Each step has its own catch, so
                        // one failure is recorded and the remaining steps still run.
                        string msg = "";

                        try
                        {
                            // The video source and video encoder combos have no "none" entry:
                            // index n maps straight to Configurations[n].
                            mediaDataBinding.AddVideoSourceConfiguration(textTokenName1, configResources.Item1.Configurations[cbbVidSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            mediaDataBinding.AddVideoEncoderConfiguration(textTokenName1, configResources.Item2.Configurations[cbbVidEncSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // The audio combos have a leading entry. Index 0 detaches the
                            // configuration, and index n of 1 or more attaches Configurations[n -
                            // 1], so index 3 attaches Configurations[2]. Index -1 (nothing
                            // selected) does nothing.
                            if (cbbAudSelectIndex != -1 && cbbAudSelectIndex != 0)
                            {
                                mediaDataBinding.AddAudioSourceConfiguration(textTokenName1, configResources.Item3.Configurations[cbbAudSelectIndex - 1].token);
                            }
                            else if (cbbAudSelectIndex == 0)
                            {
                                // The nested try records a failed removal on its own. The outer
                                // catch records a failed Add or an index that is out of range.
                                try
                                {
                                    mediaDataBinding.RemoveAudioSourceConfiguration(textTokenName1);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // The audio encoder uses the same mapping as the audio source: 0
                            // removes, n attaches Item4 Configurations[n - 1], and -1 does
                            // nothing.
                            if (cbbAudEncSelectIndex != -1 && cbbAudEncSelectIndex != 0)
                            {
                                mediaDataBinding.AddAudioEncoderConfiguration(textTokenName1, configResources.Item4.Configurations[cbbAudEncSelectIndex - 1].token);
                            }
                            else if (cbbAudEncSelectIndex == 0)
                            {
                                try
                                {
                                    mediaDataBinding.RemoveAudioEncoderConfiguration(textTokenName1);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // In this create path a metadata index above 0 attaches Item6
                            // Configurations[n - 1]. Index 0 or -1 leaves the new profile without
                            // a metadata change.
                            if (cbbMetaSelectIndex != -1 && cbbMetaSelectIndex != 0)
                            {
                                mediaDataBinding.AddMetadataConfiguration(textTokenName1, configResources.Item6.Configurations[cbbMetaSelectIndex - 1].token);
                            }

                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }
                        try
                        {
                            // PTZ is handled only when PTZCfgResource is non-null. Index n above 0
                            // attaches Item5.PTZConfiguration[n - 1], and index 0 does nothing
                            // here, unlike the update handler.
                            if (PTZCfgResource != null)
                            {
                                if (cbbPTZSelectIndex > 0)
                                {
                                    mediaDataBinding.AddPTZConfiguration(textTokenName1, configResources.Item5.PTZConfiguration[cbbPTZSelectIndex - 1].token);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            msg += ex.Message + "\r\n";
                        }

                        // The two text boxes are cleared through two separate Invoke calls after
                        // all device steps have run.
                        this.Invoke(new Action(delegate ()
                        {
                            this.textBox1.Text = "";
                        }));

                        this.Invoke(new Action(delegate ()
                        {
                            this.textBox2.Text = "";
                        }));

                        // The thread waits 1000 ms before it reads the grid and ends the progress.
                        System.Threading.Thread.Sleep(1000);
                        // egyCurPosition is set to the current row count, one past the last
                        // existing row. With 4 rows (0 to 3) it becomes 4.
                        egyCurPosition = dataGridView1.Rows.Count;
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            // An empty grid resets egyPosition to 0.
                            egyPosition = 0;
                        }
                        // progressEnd is given this handler's original sender and e. Any collected
                        // step errors are shown after the progress has ended, in one box.
                        progressEnd(sender, e);
                        if (msg != "")
                        {
                            this.Invoke(new Action(() =>
                            {
                                CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }));
                        }

                    }
                    catch (Exception a)
                    {

                        // Reached by exceptions outside the per-step catches, such as one from
                        // CreateProfile. The exception is copied to Eve for the lambda; the flags
                        // and the 500 ms sleep end the progress, and then its message is shown.
                        Exception Eve = a;
                        //清除弹框
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        this.Invoke(new Action(() =>
                        {
                            CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));

                    }


                }).Start();


            }
        }

        #endregion
        #region"Top button-> Update the selected token"
        /// <summary>
        /// Unlike the create handler, every device call here targets
        /// profilesResponse.Profiles[egyPosition].token. The text boxes must still be filled in,
        /// and they are cleared at the end.
        /// </summary>
        private void btnKihtml_Click(object sender, EventArgs e)
        {
            if (this.textBox1.Text.Length == 0 || this.textBox2.Text.Length == 0)
            {
                // This prompt is shown directly rather than through Invoke, because the handler is
                // already running on the UI thread.
                CenterMessageBox.Show(this, "プロファイル名とトークンを入力して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string textTokenName1;
                progressStart(null, null);

                new Thread(delegate ()
                {
                    try
                    {
                        try
                        {
                            egyStop = false;
                            mediaService = new MediaClientSample();
                            deviceInitToken = mediaService.GetInitProfile();
                            deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                            deviceDateTime = deviceClient.GetSystemDateAndTime();
                            mediaService.CheckCameraTime(deviceDateTime);

                            //check time difference and update
                            deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                        }
                        catch (Exception)
                        {
                            egyStop = true;
                            StopProgressShowError();
                        }
                        if (!egyStop)
                        {
                            mediaDataBinding = mediaService.CreateMediaClient(usrname, pass, deviceInitToken, allProfileSet);
                        }

                        string textTokenName = textBox1.Text;
                        textTokenName1 = textBox2.Text;

                        int cbbVidSelectIndex = 0, cbbVidEncSelectIndex = 0, cbbAudSelectIndex = 0, cbbAudEncSelectIndex = 0, cbbPTZSelectIndex = 0, cbbMetaSelectIndex = 0;
                        this.Invoke(new Action(delegate ()
                        {

                            cbbVidSelectIndex = cbbVideoSource.SelectedIndex;
                            cbbVidEncSelectIndex = cbbVideoEnc.SelectedIndex;
                            cbbAudSelectIndex = cbbAudioSource.SelectedIndex;
                            cbbAudEncSelectIndex = cbbAudioEnc.SelectedIndex;
                            cbbPTZSelectIndex = cbbPTZCfg.SelectedIndex;
                            cbbMetaSelectIndex = cbbMetaCfg.SelectedIndex;

                        }));

                        string msg = "";

                        try
                        {
                            // The selected configuration is added first. If Add throws,
                            // SetVideoSourceConfiguration is called with that configuration and
                            // true, and the error is still recorded. This Set call is not guarded,
                            // so an exception from it goes to the outer catch and skips all later
                            // steps.
                            mediaDataBinding.AddVideoSourceConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item1.Configurations[cbbVidSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            mediaDataBinding.SetVideoSourceConfiguration(configResources.Item1.Configurations[cbbVidSelectIndex], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            // The video encoder uses the same Add-then-Set sequence with Item2 at
                            // the combo index.
                            mediaDataBinding.AddVideoEncoderConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item2.Configurations[cbbVidEncSelectIndex].token);
                        }
                        catch (Exception ex)
                        {
                            mediaDataBinding.SetVideoEncoderConfiguration(configResources.Item2.Configurations[cbbVidEncSelectIndex], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            // The audio mapping matches the create handler, but the target is the
                            // profile at egyPosition.
                            if (cbbAudSelectIndex != -1 && cbbAudSelectIndex != 0)
                            {
                                mediaDataBinding.AddAudioSourceConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item3.Configurations[cbbAudSelectIndex - 1].token);
                            }
                            else if (cbbAudSelectIndex == 0)
                            {
                                try
                                {
                                    mediaDataBinding.RemoveAudioSourceConfiguration(profilesResponse.Profiles[egyPosition].token);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // This catch is reached only from the Add branch, where the index is
                            // at least 1, because failed removals are caught by the inner try.
                            // Index - 1 therefore stays non-negative.
                            mediaDataBinding.SetAudioSourceConfiguration(configResources.Item3.Configurations[cbbAudSelectIndex - 1], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (cbbAudEncSelectIndex != -1 && cbbAudEncSelectIndex != 0)
                            {
                                mediaDataBinding.AddAudioEncoderConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item4.Configurations[cbbAudEncSelectIndex - 1].token);
                            }
                            else if (cbbAudEncSelectIndex == 0)
                            {
                                try
                                {
                                    mediaDataBinding.RemoveAudioEncoderConfiguration(profilesResponse.Profiles[egyPosition].token);
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // As with the audio source, this Set runs only after a failed Add with
                            // an index of 1 or more.
                            mediaDataBinding.SetAudioEncoderConfiguration(configResources.Item4.Configurations[cbbAudEncSelectIndex - 1], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (cbbMetaSelectIndex != -1 && cbbMetaSelectIndex != 0)
                            {
                                mediaDataBinding.AddMetadataConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item6.Configurations[cbbMetaSelectIndex - 1].token);
                            }
                            else if (cbbMetaSelectIndex == 0)
                            {
                                try
                                {
                                    // Removal is requested only when the profile in
                                    // profilesResponse already has a MetadataConfiguration. That
                                    // state comes from profilesResponse, not from a new query to
                                    // the device.
                                    if (profilesResponse.Profiles[egyPosition].MetadataConfiguration != null)
                                    {
                                        mediaDataBinding.RemoveMetadataConfiguration(profilesResponse.Profiles[egyPosition].token);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    msg += ex.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only a failed Add reaches this Set, so the metadata index here is at
                            // least 1.
                            mediaDataBinding.SetMetadataConfiguration(configResources.Item6.Configurations[cbbMetaSelectIndex - 1], true);
                            msg += ex.Message + "\r\n";
                        }

                        try
                        {
                            if (PTZCfgResource != null)
                            {
                                // PTZ index 0 detaches the PTZ configuration; a later index attaches
                                // that configuration.
                                if (cbbPTZSelectIndex == 0)
                                {
                                    mediaDataBinding.RemovePTZConfiguration(profilesResponse.Profiles[egyPosition].token);
                                }
                                else if (cbbPTZSelectIndex > 0)
                                {
                                    mediaDataBinding.AddPTZConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item5.PTZConfiguration[cbbPTZSelectIndex - 1].token);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // PTZ failures are recorded only; there is no Set fallback for PTZ.
                            msg += ex.Message + "\r\n";
                        }

                        this.Invoke(new Action(delegate ()
                        {
                            this.textBox1.Text = "";
                        }));

                        this.Invoke(new Action(delegate ()
                        {
                            this.textBox2.Text = "";
                        }));

                        System.Threading.Thread.Sleep(1000);
                        // egyCurPosition keeps the row that was just edited instead of moving past
                        // the end.
                        egyCurPosition = egyPosition;
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            egyPosition = 0;
                        }
                        progressEnd(sender, e);
                        if (msg != "")
                        {
                            this.Invoke(new Action(() =>
                            {
                                CenterMessageBox.Show(this, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }));
                        }
                    }
                    catch (Exception a)
                    {
                        Exception Eve = a;
                        //清除弹框
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        this.Invoke(new Action(() =>
                        {
                            CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }
                }).Start();

            }
        }
        #endregion

        #region "Save changes"
        /// <summary>
        /// Save changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStore_Click(object sender, EventArgs e)
        {
            // Saving requires a selection in both iccb combos. Without both, the handler returns
            // silently, before progressStart.
            if (this.iccbVideoSource.SelectedIndex < 0 || this.iccbVideoEnc.SelectedIndex < 0)
            {
                return;
            }
            else
            {
                progressStart(null, null);
                new Thread(delegate ()
                {
                    try
                    {
                        // On the first save after bolFirstSelect is set, egyCurPosition is taken
                        // from the grid's current row on the UI thread and the flag is cleared.
                        // Later saves keep the existing egyCurPosition.
                        if (bolFirstSelect)
                        {
                            bolFirstSelect = false;
                            this.Invoke(new Action(delegate ()
                            {
                                egyCurPosition = dataGridView1.CurrentCell.RowIndex;
                            }));
                        }
                        enableCheck();
                        try
                        {
                            egyStop = false;
                            mediaService = new MediaClientSample();
                            deviceInitToken = mediaService.GetInitProfile();
                            deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                            deviceDateTime = deviceClient.GetSystemDateAndTime();
                            mediaService.CheckCameraTime(deviceDateTime);

                            //check time difference and update
                            deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                        }
                        catch (Exception)
                        {
                            egyStop = true;
                            StopProgressShowError();
                        }
                        // The two selected indices are read in separate Invoke calls. Both are
                        // read before mediaDataBinding is rebuilt.
                        int iccbVideoSourceSelectIndex = 0;
                        this.Invoke(new Action(delegate ()
                        {
                            iccbVideoSourceSelectIndex = iccbVideoSource.SelectedIndex;
                        }));
                        int iccbVideoEncSelectIndex = 0;
                        this.Invoke(new Action(delegate ()
                        {
                            iccbVideoEncSelectIndex = iccbVideoEnc.SelectedIndex;
                        }));

                        if (!egyStop)
                        {
                            mediaDataBinding = mediaService.CreateMediaClient(usrname, pass, deviceInitToken, allProfileSet);
                        }

                        try
                        {
                            // Save uses the same Add-then-Set sequence as the update handler but
                            // collects no messages. Only an exception from a Set call or from
                            // indexing reaches the outer catch and is shown.
                            mediaDataBinding.AddVideoSourceConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item1.Configurations[iccbVideoSourceSelectIndex].token);
                        }
                        catch (Exception)
                        {
                            mediaDataBinding.SetVideoSourceConfiguration(configResources.Item1.Configurations[iccbVideoSourceSelectIndex], true);
                        }

                        try
                        {
                            mediaDataBinding.AddVideoEncoderConfiguration(profilesResponse.Profiles[egyPosition].token, configResources.Item2.Configurations[iccbVideoEncSelectIndex].token);
                        }
                        catch (Exception)
                        {
                            mediaDataBinding.SetVideoEncoderConfiguration(configResources.Item2.Configurations[iccbVideoEncSelectIndex], true);
                        }

                        // On success the progress simply ends; no confirmation is shown.
                        progressEnd(sender, e);
                    }
                    catch (Exception a)
                    {
                        Exception Eve = a;
                        //清除弹框
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        this.Invoke(new Action(() =>
                        {
                            CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));


                    }
                }).Start();
            }
        }
        #endregion

        # region"Delete Profile"
        /// <summary>
        /// There is no input check here. The grid's current row index is used directly as the index
        /// into profilesResponse.Profiles.
        /// </summary>
        private void deleteBtn_Click(object sender, EventArgs e)
        {
            progressStart(null, null);
            new Thread(delegate ()
            {
                try
                {
                    try
                    {
                        egyStop = false;
                        mediaService = new MediaClientSample();
                        deviceInitToken = mediaService.GetInitProfile();
                        deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                        deviceDateTime = deviceClient.GetSystemDateAndTime();
                        mediaService.CheckCameraTime(deviceDateTime);

                        //check time difference and update
                        deviceClient = mediaService.CreateMediaClient(deviceUrl, usrname, pass, deviceInitToken);
                    }
                    catch (Exception)
                    {
                        egyStop = true;
                        StopProgressShowError();
                    }
                    if (!egyStop)
                    {
                        mediaDataBinding = mediaService.CreateMediaClient(usrname, pass, deviceInitToken, allProfileSet);
                    }
                    // A profile whose fixed flag is set is refused: the progress flags are set,
                    // the thread sleeps 500 ms, a message is shown, and DeleteProfile is never
                    // called.
                    if (profilesResponse.Profiles[dataGridView1.CurrentCell.RowIndex].@fixed)
                    {
                        bolProgressEnd = true;
                        bolfp = true;
                        Thread.Sleep(500);
                        this.Invoke(new Action(delegate ()
                        {
                            CenterMessageBox.Show(this, "このプロフィールを削除することはできません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        return;
                    }
                    // The grid's current row is read from the background thread here and in the
                    // position updates below.
                    mediaDataBinding.DeleteProfile(profilesResponse.Profiles[dataGridView1.CurrentCell.RowIndex].token);
                    System.Threading.Thread.Sleep(1000);
                    // If the deleted row was the last one, egyCurPosition moves to the row before
                    // it and egyPosition drops by one. With 5 rows and row 4 current,
                    // egyCurPosition becomes 3. Otherwise egyCurPosition keeps the same row index.
                    if (dataGridView1.CurrentCell.RowIndex == dataGridView1.RowCount - 1)
                    {
                        egyCurPosition = dataGridView1.Rows.Count - 2;
                        egyPosition = egyPosition - 1;
                    }
                    else
                    {
                        egyCurPosition = dataGridView1.CurrentCell.RowIndex;
                    }
                    // progressEnd runs only after the position fields have been updated.
                    progressEnd(sender, e);
                }
                catch (Exception a)
                {
                    // Any failure while connecting the binding or deleting ends up here. The flags
                    // end the progress, and after 500 ms the exception message is shown on the UI
                    // thread.
                    Exception Eve = a;
                    //清除弹框
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    this.Invoke(new Action(() =>
                    {
                        CenterMessageBox.Show(this, Eve.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));

                }
            }).Start();
        }
        #endregion
    }
}
