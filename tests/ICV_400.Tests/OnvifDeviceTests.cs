using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using ONVIF_GETSET;
using Stubs;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>
    /// frmOnvif's camera maintenance, PTZ, camera list and direct send to the unit, opened from the
    /// main window's camera grid (column 0 of camera 1) for the ONVIF camera stand-in.
    /// </summary>
    public class OnvifDeviceTests : IDisposable
    {
        readonly OnvifCameraStub camera = new OnvifCameraStub(0);

        public OnvifDeviceTests() { camera.Start(); }

        public void Dispose() { camera.Dispose(); }

        /// <summary>
        /// Writes the stand-in into camera 1's row (address with its port, ONVIF URL, user and
        /// password), clicks the row's column 0 as FrmMain's grid does, runs act on frmOnvif after
        /// the timer's tick and closes it with Cancel.
        /// </summary>
        void OnCamera(Ui ui, FrmMain main, Action<frmOnvif> act)
        {
            // Columns used: 2 address with port, 17 user, 18 password, 20 ONVIF device service
            // URL, all in row 0 (camera 1).
            var grid = Ui.Field<DataGridView>(main, "dgvCameraSettings");
            grid[2, 0].Value = "127.0.0.1:" + camera.Port;
            grid[17, 0].Value = camera.UserName;
            grid[18, 0].Value = camera.Password;
            grid[20, 0].Value = camera.DeviceServiceUrl;
            // Column 0 of row 0 is the cell whose click opens frmOnvif.
            grid.CurrentCell = grid[0, 0];
            frmOnvif dialog = null;
            Exception failed = null;
            ui.OnDialog = f =>
            {
                dialog = (frmOnvif)f;
                // BeginInvoke defers act until the dialog's message loop runs, so act can open
                // message boxes and wait on the dialog's own work.
                f.BeginInvoke((Action)(() =>
                {
                    // An exception thrown here would stay inside the dialog's loop; it is kept
                    // instead, and Close always runs so the dialog cannot hang the test.
                    try { act(dialog); }
                    catch (Exception ex) { failed = ex; }
                    finally { f.Close(); }
                }));
            };
            // The handler is called directly with cell (0, 0), standing in for a mouse click on
            // that cell.
            main.dgvCameraSettings_CellClick(grid, new DataGridViewCellEventArgs(0, 0));
            // Disposal comes before the assertions so the dialog is released even when no check
            // passes; NotNull fails the test if no frmOnvif was shown.
            dialog?.Dispose();
            Assert.NotNull(dialog);
            // Rethrown with the original as inner exception, so the failing assertion's details
            // survive.
            if (failed != null) throw new Exception("in frmOnvif: " + failed.Message, failed);
        }

        /// <summary>Raises the button's Click as a press does (its tab page need not be shown).</summary>
        static void Press(frmOnvif f, string button) => Ui.Raise(Ui.Field<Button>(f, button), "OnClick", EventArgs.Empty);

        [Fact]
        public void PtzMovesWhileHeldAndStopsOnRelease()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                float held = 0, released = 0;
                OnCamera(ui, main, f =>
                {
                    Ui.Click(f, "btnGetOnvif_0");
                    // The Get has to finish before PTZ, since the PTZ buttons act on what it read
                    // from the camera.
                    Assert.True(Ui.WaitFor(() => Ui.Field<bool>(f, "bolProgressEnd")));
                    var right = Ui.Field<Button>(f, "btnOnvifPTZ_Right");
                    Ui.Raise(right, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // One ContinuousMove on press, then 300 ms held before release.
                    Assert.True(Ui.WaitFor(() => camera.State.Ptz.ContinuousMoveCount == 1));
                    Ui.Pump(300);
                    Ui.Raise(right, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.True(Ui.WaitFor(() => camera.State.Ptz.StopCount == 1));
                    lock (camera.SyncRoot) { camera.State.Ptz.Settle(); held = camera.State.Ptz.Pan; }
                    Ui.Pump(300);
                    lock (camera.SyncRoot) { camera.State.Ptz.Settle(); released = camera.State.Ptz.Pan; }
                });

                // A nonzero pan in 0.2 to 1 proves the camera moved while the button was held.
                Assert.InRange(held, 0.2f, 1f);
                Assert.Equal(held, released);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void MaintenanceRebootsResetsSetsTheClockAndTheGetShowsTheSnapshot()
        {
            using (var unit = new UnitStub { Address = "127.0.0.23", ClockOffset = TimeSpan.FromHours(2) })
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var main = Ui.OpenMain();
                    main.txbIP.Text = unit.Address;
                    // Yes answers the reboot and reset confirmations, whose texts still appear in
                    // ui.Messages.
                    ui.Answer = DialogResult.Yes;
                    TimeSpan afterPc = TimeSpan.MaxValue;
                    var snapshot = System.Drawing.Size.Empty;
                    OnCamera(ui, main, f =>
                    {
                        // Changed so that the later check on CAMERA-1 shows the maintenance steps
                        // put the title back.
                        camera.State.Title = "changed";
                        Press(f, "btnCamReboot");
                        // Each step waits for the message count it produces (2, then 4, then 5)
                        // before the next press, so the steps never overlap.
                        Assert.True(Ui.WaitFor(() => ui.Messages.Count == 2), string.Join("|", ui.Messages));
                        Press(f, "btnCamIni");
                        Assert.True(Ui.WaitFor(() => camera.State.FactoryDefaultCount == 1), string.Join("|", ui.Messages));
                        // The camera is set 5 hours off; syncing to the PC must bring the offset
                        // within 2 seconds of zero.
                        camera.State.ClockOffset = TimeSpan.FromHours(-5);
                        Press(f, "btnLocalTimeSync");
                        Assert.True(Ui.WaitFor(() => ui.Messages.Count == 4), string.Join("|", ui.Messages));
                        afterPc = camera.State.ClockOffset;
                        // Syncs the camera to the unit, whose ClockOffset is 2 hours, so the
                        // camera should end within 3 seconds of +2 h with time zone JST-9.
                        Press(f, "btnCameraAndICVTimeSync");
                        Assert.True(Ui.WaitFor(() => ui.Messages.Count == 5), string.Join("|", ui.Messages));
                        Ui.Click(f, "btnGetOnvif_0");
                        var picture = Ui.Field<PictureBox>(f, "picSnapshot");
                        Assert.True(Ui.WaitFor(() => Ui.Field<bool>(f, "bolProgressEnd") && picture.Image != null));
                        snapshot = picture.Image.Size;
                    });

                    Assert.Equal(new[] { "カメラを再起動しますか？\n※対応していないカメラもあります。", "Rebooting (reboot 1)",
                        "カメラの設定をネットワーク設定を除いて初期化しますか？\n※対応していないカメラもあります。", "完了", "完了" }, ui.Messages);
                    Assert.Equal(1, camera.State.RebootCount);
                    Assert.Equal("Soft", camera.State.LastFactoryDefault);
                    Assert.Equal("CAMERA-1", camera.State.Title);
                    Assert.InRange(afterPc.TotalSeconds, -2, 2);
                    Assert.InRange((camera.State.ClockOffset - TimeSpan.FromHours(2)).TotalSeconds, -3, 3);
                    Assert.Equal("JST-9", camera.State.TimeZone);
                    Assert.Equal(new System.Drawing.Size(480, 270), snapshot);
                });
            }
        }

        [Fact]
        public void DirectApplySendsTheCameraToTheUnitsCameraNumber()
        {
            using (var unit = new UnitStub { Address = "127.0.0.23" })
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var main = Ui.OpenMain();
                    main.txbIP.Text = unit.Address;
                    OnCamera(ui, main, f =>
                    {
                        f.txbTitle.Text = "入口カメラ";
                        f.txbModel.Text = camera.Model;
                        Press(f, "btnSetICV");
                        // Stops waiting on either outcome, so a refusal message fails at once and
                        // its text is shown.
                        Assert.True(Ui.WaitFor(() => unit.Applied == 1 || ui.Messages.Count > 0), string.Join("|", ui.Messages));
                    });

                    Assert.Empty(ui.Messages);
                    Assert.Equal(1, unit.Applied);
                    // The last request must be a four-digit prefix followed by ",apply".
                    Assert.Matches("^[0-9]{4},apply$", unit.Requests.Last());
                    // Every value lands under camera.1, the camera number of the grid row the
                    // dialog was opened from.
                    Assert.Equal("入口カメラ", unit.Settings["camera.1.name"]);
                    Assert.Equal("127.0.0.1:" + camera.Port, unit.Settings["camera.1.ipAddress"]);
                    Assert.Equal(camera.Model, unit.Settings["camera.1.model"]);
                    Assert.Equal(camera.DeviceServiceUrl, unit.Settings["camera.1.onvifUrl"]);
                });
            }
        }

        /// <summary>
        /// The camera list is a WS-Discovery multicast probe (239.255.255.250:3702), which must not
        /// leave this machine: where an interface other than loopback is up, the test runs again in
        /// a network namespace of its own (unshare -n, as root) that has only loopback, with
        /// multicast routed to it. The stand-in does not answer WS-Discovery.
        /// </summary>
        [Fact]
        public void CameraListSaysNoCameraWasFoundAndCanSearchAgain()
        {
            // Any interface other than loopback that is up could carry the multicast probe off
            // this machine.
            if (NetworkInterface.GetAllNetworkInterfaces().Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up))
            {
                var run = Process.Start(new ProcessStartInfo("unshare", "-n sh -c 'ip link set lo up && ip route add 224.0.0.0/4 dev lo && exec mono \"$0\" \"$1\" -parallel none -noshadow -method \"$2\"' "
                    + Environment.GetCommandLineArgs()[0] + " " + typeof(OnvifDeviceTests).Assembly.Location + " " + typeof(OnvifDeviceTests).FullName + "." + nameof(CameraListSaysNoCameraWasFoundAndCanSearchAgain))
                    { UseShellExecute = false, RedirectStandardOutput = true });
                string output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
                // Inside the namespace only loopback is up, so the rerun takes the UI path below;
                // the runner's summary line must report one test with no errors or failures.
                Assert.True(run.ExitCode == 0 && output.Contains("Total: 1, Errors: 0, Failed: 0"), output);
                return;
            }
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                string title = null;
                OnCamera(ui, main, f =>
                {
                    Press(f, "btnAutoIP");
                    // Up to 30 s for the probe's timeout message and the button re-enabling; the
                    // second search must repeat both.
                    Assert.True(Ui.WaitFor(() => ui.Messages.Count == 1 && Ui.Field<Button>(f, "btnAutoIP").Enabled, 30000));
                    title = Ui.Field<GroupBox>(f, "groupBox7").Text;
                    Press(f, "btnAutoIP");
                    Assert.True(Ui.WaitFor(() => ui.Messages.Count == 2 && Ui.Field<Button>(f, "btnAutoIP").Enabled, 30000));
                    Assert.Empty(Ui.Field<DataGridView>(f, "dgvCameraList").Rows);
                });

                // Distinct folds the two searches' messages into one, so this also proves both
                // searches showed the same text.
                Assert.Equal(new[] { "接続されいるカメラはありませんでした。\nネットワークの確認をして下さい。" }, ui.Messages.Distinct());
                Assert.Equal("●ONVIFカメラ（0）", title);
            });
        }
    }
}
