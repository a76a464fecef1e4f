/*
 * Runs the profiles tab of frmOnvif end to end against an OnvifCameraStub. Each test points row 0
 * of the main window's camera grid at the stub and clicks it, so the program opens frmOnvif as a
 * modal dialog. Ui.OnDialog hands that dialog to a test body, which reads the profiles, edits
 * controls found by field name, presses the tab's buttons and waits until the read after each
 * change has finished. Results are checked in the dialog's controls, in the stub's State and
 * Calls, and in the message box texts Ui collects, which are compared once the dialog has closed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ONVIF_GETSET;
using Stubs;
using Xunit;
using ZENLAVEL.ServiceReference2;

namespace ICV_400.Tests
{
    /// <summary>
    /// The profiles tab of frmOnvif, opened from the main window's camera grid (column 0) and
    /// filled by カメラ設定取得, against the ONVIF camera stand-in.
    /// </summary>
    public class OnvifProfileTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own camera, because xUnit makes a new instance of this class for
        /// every fact; the constructor starts it and Dispose stops it.
        /// </summary>
        readonly OnvifCameraStub camera = new OnvifCameraStub(0);

        public OnvifProfileTests() { camera.Start(); }

        public void Dispose() { camera.Dispose(); }

        /// <summary>
        /// Opens frmOnvif from row 0 of the camera grid, which names the stand-in, and runs act on
        /// it; the notice before a change is answered OK with "don't show again" ticked.
        /// </summary>
        void OpenCamera(Ui ui, Action<frmOnvif> act)
        {
            var main = Ui.OpenMain();
            var grid = main.dgvCameraSettings;
            // Row 0 is given the stub's address and port, a fixed string in column 18, and the
            // stub's device service URL, which are the values the dialog opened from this row
            // uses.
            grid[2, 0].Value = "127.0.0.1:" + camera.Port;
            grid[18, 0].Value = "admin123";
            grid[20, 0].Value = camera.DeviceServiceUrl;
            // act runs from a callback posted inside the dialog's modal loop, so its exception is
            // kept here and rethrown once the click below has returned.
            Exception failed = null;
            ui.OnDialog = f =>
            {
                if (f is frmOnvif onvif)
                {
                    // Close in finally ends the modal dialog even when act fails; without it the
                    // OnCellClick call below would not return.
                    try { act(onvif); }
                    catch (Exception ex) { failed = ex; }
                    finally { f.Close(); }
                }
                else if (f is CheckMessageBox notice)
                {
                    notice.chkOption.Checked = true;
                    // Setting DialogResult closes the modal notice so the change that raised it
                    // can go on.
                    notice.DialogResult = DialogResult.OK;
                }
            };
            // OnCellClick is protected, so it is invoked through reflection to raise CellClick as
            // a real click on column 0 would. The dialog it opens is modal, so Invoke returns only
            // after OnDialog has closed it.
            grid.CurrentCell = grid[0, 0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            // ExceptionDispatchInfo rethrows the failure with its original stack trace rather than
            // starting a new one.
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }

        /// <summary>
        /// Reads a public or non-public instance field of the dialog by name; the cast throws if
        /// the field is not a T.
        /// </summary>
        static T C<T>(frmOnvif f, string name) => Ui.Field<T>(f, name);

        /// <summary>
        /// These Xlib calls mean the tests need an X display, as Mono's Windows Forms has on Linux.
        /// </summary>
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>What a desktop's window manager does when the dialog is clicked: it gets the X input focus, and Mono takes it for the active form.</summary>
        static void Activate(Form f)
        {
            // A zero display name makes Xlib open the display named by the DISPLAY environment
            // variable.
            var display = XOpenDisplay(IntPtr.Zero);
            // revertTo 1 is RevertToPointerRoot and time zero is CurrentTime in Xlib. The pump
            // afterwards gives Mono time to handle the focus change.
            XSetInputFocus(display, f.Handle, 1, IntPtr.Zero);
            XCloseDisplay(display);
            Ui.Pump(100);
        }

        /// <summary>Waits until the reading after a change (or カメラ設定取得) has ended and unlocked the tab.</summary>
        static void Settled(frmOnvif f, Func<bool> camera)
        {
            // All three must hold together: the progress flag, btnPfSet being enabled again, and
            // the caller's check on the camera. Ui.WaitFor gives up after its default 15000 ms and
            // returns false, which fails the test.
            Assert.True(Ui.WaitFor(() => C<bool>(f, "bolProgressEnd") && C<Button>(f, "btnPfSet").Enabled && camera()));
            Ui.Pump(100);
        }

        static void Get(frmOnvif f)
        {
            Ui.Click(f, "btnGetOnvif_0");
            // A filled profile list is the sign that the read has reached the dialog.
            Settled(f, () => C<DataGridView>(f, "dgvProfileList").Rows.Count > 0);
        }

        /// <summary>Clicks a profile row as the mouse does.</summary>
        static void Row(frmOnvif f, int row)
        {
            var grid = C<DataGridView>(f, "dgvProfileList");
            // The row is made current, then the protected OnCellMouseDown is invoked so
            // CellMouseDown handlers run with a left-button press on cell (0, row).
            grid.CurrentCell = grid[0, row];
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }

        /// <summary>The profiles tab and its video (0) or audio (1) page.</summary>
        static void Page(frmOnvif f, int page)
        {
            // Index 1 of tabControl1 is the profiles tab; tabControl3 then picks its video or
            // audio page.
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TabControl>(f, "tabControl3").SelectedIndex = page;
        }

        [Fact]
        public void EncoderAndAudioSettingsSetOnAProfileAreWhatTheCameraReadsBack()
        {
            Ui.Run(ui =>
            {
                OpenCamera(ui, f =>
                {
                    Get(f);
                    Activate(f);
                    Page(f, 0);
                    Row(f, 0);
                    // Clicking row 0 loads that profile into the controls, so its encoder token
                    // shows in cmbChangeEncToken.
                    Assert.Equal("VideoEncoderConfig_1", C<ComboBox>(f, "cmbChangeEncToken").Text);
                    C<ComboBox>(f, "cmbSetRes_0").SelectedItem = "1280x720";
                    C<TrackBar>(f, "slideQuality").Value = 80;
                    C<NumericUpDown>(f, "numericFramerate").Value = 20;
                    C<NumericUpDown>(f, "numericBitrate").Value = 2048;
                    C<NumericUpDown>(f, "numericGOV").Value = 40;
                    C<ComboBox>(f, "cmbH264Profile").SelectedItem = H264Profile.High;
                    C<TextBox>(f, "txbMcastIP").Text = "239.1.2.3";
                    C<NumericUpDown>(f, "numericMulticastPort").Value = 40000;
                    C<NumericUpDown>(f, "numericMcastTTL").Value = 7;
                    Ui.Click(f, "btnPfSet");
                    // Waiting on the stub's width proves the set reached the camera, not only that
                    // the controls changed.
                    Settled(f, () => camera.State.VideoEncoderConfigurations[0].Width == 1280);
                    // The change's progress window goes once the reading after it has ended.
                    Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<frmProgress>().Any(), 3000), "the progress window stays");

                    // The JPEG profile is given the sub stream's encoder and the first video source.
                    Row(f, 2);
                    // Index 1 is VideoEncoderConfig_2, as the wait below confirms.
                    C<ComboBox>(f, "cmbChangeEncToken").SelectedIndex = 1;
                    Ui.Click(f, "btnSetOnvif_1");
                    Settled(f, () => camera.State.Profiles[2].VideoEncoderToken == "VideoEncoderConfig_2");

                    Page(f, 1);
                    Row(f, 0);
                    C<ComboBox>(f, "cmbAudioEncoding").SelectedItem = AudioEncoding.AAC;
                    C<ComboBox>(f, "cmbAudioBitRate").SelectedItem = 128;
                    C<ComboBox>(f, "cmbAudioSampleRate").SelectedItem = 48;
                    C<CheckBox>(f, "chkAudioMultiCast").Checked = true;
                    C<TextBox>(f, "txbAudioMultiCast").Text = "239.9.9.9";
                    C<NumericUpDown>(f, "numAudioMultiCastPort").Value = 41000;
                    Ui.Click(f, "btnpfAudioset");
                    Settled(f, () => camera.State.AudioEncoderConfigurations[0].Encoding == "AAC");

                    // The JPEG profile, which has no audio, is given the audio source and encoder.
                    Row(f, 2);
                    // Index 1 in both lists gives AudioSourceConfig_1 and AudioEncoderConfig_1,
                    // which the final asserts check.
                    C<ComboBox>(f, "cmbAudioSourceToken").SelectedIndex = 1;
                    C<ComboBox>(f, "cmbAudioEncoderToken").SelectedIndex = 1;
                    Ui.Click(f, "btnSetAudioConf");
                    Settled(f, () => camera.State.Profiles[2].AudioEncoderToken != null);

                    // A fresh read shows what the camera now holds.
                    Get(f);
                    Page(f, 0);
                    Row(f, 0);
                    // NumericUpDown.Value is a decimal, hence 20m and the other m literals, while
                    // TrackBar.Value is an int. The test never ticks chkMulticast, so true there
                    // can only come from the read.
                    Assert.Equal(new object[] { "1280x720", 80, 20m, 2048m, 40m, H264Profile.High, true, "239.1.2.3", 40000m, 7m },
                        new object[] { C<ComboBox>(f, "cmbSetRes_0").Text, C<TrackBar>(f, "slideQuality").Value, C<NumericUpDown>(f, "numericFramerate").Value,
                            C<NumericUpDown>(f, "numericBitrate").Value, C<NumericUpDown>(f, "numericGOV").Value, C<ComboBox>(f, "cmbH264Profile").SelectedItem,
                            C<CheckBox>(f, "chkMulticast").Checked, C<TextBox>(f, "txbMcastIP").Text, C<NumericUpDown>(f, "numericMulticastPort").Value,
                            C<NumericUpDown>(f, "numericMcastTTL").Value });
                    Page(f, 1);
                    Assert.Equal(new object[] { AudioEncoding.AAC, 128, 48, true, "239.9.9.9", 41000m },
                        new object[] { C<ComboBox>(f, "cmbAudioEncoding").SelectedItem, C<ComboBox>(f, "cmbAudioBitRate").SelectedItem,
                            C<ComboBox>(f, "cmbAudioSampleRate").SelectedItem, C<CheckBox>(f, "chkAudioMultiCast").Checked,
                            C<TextBox>(f, "txbAudioMultiCast").Text, C<NumericUpDown>(f, "numAudioMultiCastPort").Value });
                    Row(f, 2);
                    Assert.Equal(new[] { "VideoEncoderConfig_2", "AudioSourceConfig_1", "AudioEncoderConfig_1" },
                        new[] { C<ComboBox>(f, "cmbChangeEncToken").Text, C<ComboBox>(f, "cmbAudioSourceToken").Text, C<ComboBox>(f, "cmbAudioEncoderToken").Text });
                });

                // The whole flow, including the reads after each change, must show no message box.
                Assert.Empty(ui.Messages);
                VideoEncoderConfig main = camera.State.VideoEncoderConfigurations[0];
                // The stub keeps Quality as a float, hence 80f.
                Assert.Equal(new object[] { "H264", 1280, 720, 80f, 20, 2048, 40, "High", "239.1.2.3", 40000, 7 },
                    new object[] { main.Encoding, main.Width, main.Height, main.Quality, main.FrameRateLimit, main.BitrateLimit, main.GovLength, main.H264Profile,
                        main.Multicast.Address, main.Multicast.Port, main.Multicast.TTL });
                AudioEncoderConfig audio = camera.State.AudioEncoderConfigurations[0];
                Assert.Equal(new object[] { "AAC", 128, 48, "239.9.9.9", 41000 },
                    new object[] { audio.Encoding, audio.Bitrate, audio.SampleRate, audio.Multicast.Address, audio.Multicast.Port });
                CameraProfile jpeg = camera.State.Profiles[2];
                Assert.Equal(new[] { "VideoSourceConfig_1", "VideoEncoderConfig_2", "AudioSourceConfig_1", "AudioEncoderConfig_1" },
                    new[] { jpeg.VideoSourceToken, jpeg.VideoEncoderToken, jpeg.AudioSourceToken, jpeg.AudioEncoderToken });
            });
        }

        [Fact]
        public void CancelShowsAgainTheSettingsTheCameraHolds()
        {
            Ui.Run(ui => OpenCamera(ui, f =>
            {
                Get(f);
                Page(f, 0);
                Row(f, 0);
                // 777 is never sent. Cancel restores the video controls, button6 restores the
                // audio controls, and both return to the values the camera holds: 4096, G711 and
                // 64.
                C<NumericUpDown>(f, "numericBitrate").Value = 777;
                Ui.Click(f, "BtnCancelConf");
                Page(f, 1);
                C<ComboBox>(f, "cmbAudioEncoding").SelectedItem = AudioEncoding.AAC;
                C<ComboBox>(f, "cmbAudioBitRate").SelectedItem = 128;
                Ui.Click(f, "button6");
                Assert.Equal(new object[] { 4096m, AudioEncoding.G711, 64 }, new object[] { C<NumericUpDown>(f, "numericBitrate").Value,
                    C<ComboBox>(f, "cmbAudioEncoding").SelectedItem, C<ComboBox>(f, "cmbAudioBitRate").SelectedItem });
            }));
        }

        [Fact]
        public void AudioSetWithoutAudioEncoderSaysSoAndAFailedSetLeavesTheTabUsable()
        {
            Ui.Run(ui =>
            {
                OpenCamera(ui, f =>
                {
                    Get(f);
                    Page(f, 1);
                    Row(f, 0);
                    // Row 0 is clicked first so that moving on to row 2, the JPEG profile with no
                    // audio encoder, is a change of row.
                    Row(f, 2);
                    Ui.Click(f, "btnpfAudioset");
                    // Exactly one message is expected, and the progress must also have ended. The
                    // pump afterwards lets any late re-enabling run before btnPfSet is checked.
                    Assert.True(Ui.WaitFor(() => ui.Messages.Count == 1 && C<bool>(f, "bolProgressEnd")));
                    Ui.Pump(1000);
                    Assert.True(C<Button>(f, "btnPfSet").Enabled);

                    // A set that fails (the camera gone) also leaves the tab usable.
                    camera.Stop();
                    Row(f, 0);
                    Ui.Click(f, "btnpfAudioset");
                    Assert.True(Ui.WaitFor(() => ui.Messages.Count == 3 && C<Button>(f, "btnPfSet").Enabled));
                });
                // Only the first text is checked; it is the one shown when the chosen profile has
                // no audio encoder.
                Assert.Equal("AudioEncoderが[なし]の場合は設定できません。", ui.Messages[0]);
            });
        }

        [Fact]
        public void ProfilesAreCreatedUpdatedAndDeletedOnTheCameraAndAFixedOneIsKept()
        {
            Ui.Run(ui =>
            {
                string[] rows = null;
                OpenCamera(ui, f =>
                {
                    var list = C<DataGridView>(f, "dgvProfileList");
                    Get(f);
                    Page(f, 0);
                    C<TextBox>(f, "pfName").Text = "Extra";
                    C<TextBox>(f, "tkName").Text = "Profile_X";
                    // Worked example of the creation lists: video source 0 gives
                    // VideoSourceConfig_1, encoder 1 gives VideoEncoderConfig_2, PTZ 1 gives
                    // PTZConfig_1, and index 0 in the audio and metadata lists leaves those tokens
                    // null, as the assert below expects.
                    C<ComboBox>(f, "cmbVideoSource").SelectedIndex = 0;
                    C<ComboBox>(f, "cmbEncToken").SelectedIndex = 1;
                    C<ComboBox>(f, "cmbAudioSource").SelectedIndex = 0;
                    C<ComboBox>(f, "cmbAudioEncoder").SelectedIndex = 0;
                    C<ComboBox>(f, "cmbPTZconf").SelectedIndex = 1;
                    C<ComboBox>(f, "cmbMetadata").SelectedIndex = 0;
                    Ui.Click(f, "btnCreateProfile");
                    // Three profiles read earlier plus the new one make four rows.
                    Settled(f, () => list.Rows.Count == 4);
                    // The names are saved here and compared after the dialog has closed, so a
                    // failure there does not hide a failure in act.
                    rows = list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                    CameraProfile created = camera.State.FindProfile("Profile_X");
                    Assert.Equal(new[] { "Extra", "VideoSourceConfig_1", "VideoEncoderConfig_2", null, null, "PTZConfig_1", null },
                        new[] { created.Name, created.VideoSourceToken, created.VideoEncoderToken, created.AudioSourceToken, created.AudioEncoderToken, created.PtzToken, created.MetadataToken });

                    // Row 3 is the new profile; clicking it loads its name, token and encoder back
                    // into the creation controls.
                    Row(f, 3);
                    Assert.Equal(new[] { "Extra", "Profile_X", "VideoEncoderConfig_2" },
                        new[] { C<TextBox>(f, "pfName").Text, C<TextBox>(f, "tkName").Text, C<ComboBox>(f, "cmbEncToken").Text });
                    // Index 2 moves the profile to VideoEncoderConfig_3 and audio source index 1
                    // adds AudioSourceConfig_1.
                    C<ComboBox>(f, "cmbEncToken").SelectedIndex = 2;
                    C<ComboBox>(f, "cmbAudioSource").SelectedIndex = 1;
                    Ui.Click(f, "btnUpdateProfile");
                    // created is read again on each poll, so the wait relies on the stub updating
                    // this same CameraProfile object.
                    Settled(f, () => created.VideoEncoderToken == "VideoEncoderConfig_3");
                    Assert.Equal("AudioSourceConfig_1", created.AudioSourceToken);

                    // The main stream is fixed: the camera keeps it, and the dialog says so.
                    Row(f, 0);
                    Ui.Click(f, "btnDeleteProfile");
                    Assert.True(Ui.WaitFor(() => ui.Messages.Count == 1 && C<bool>(f, "bolProgressEnd")));
                    Ui.Pump(200);

                    Row(f, 3);
                    Ui.Click(f, "btnDeleteProfile");
                    // Deleting the new profile brings the list back to three rows.
                    Settled(f, () => list.Rows.Count == 3);
                });

                Assert.Equal(new[] { "MainStream", "SubStream", "JpegStream", "Extra" }, rows);
                Assert.Equal(new[] { "削除できないプロファイルです。" }, ui.Messages);
                // The camera ends with its three starting profiles, and Profile_X is gone.
                Assert.Equal(new[] { "Profile_1", "Profile_2", "Profile_3" }, camera.State.Profiles.Select(p => p.Token));
                Assert.Single(camera.Calls.Where(c => c == "DeleteProfile"));
            });
        }
    }
}
