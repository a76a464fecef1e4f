/*
 * Tests frmOnvif opened from FrmMain's camera grid against an OnvifCameraStub. xUnit creates a new
 * instance for each test, so each test gets its own camera, started in the constructor and
 * disposed afterwards. OpenCamera sets Ui.OnDialog so the test's actions are queued with
 * BeginInvoke and run on each dialog once it processes messages. It then raises the grid's click
 * through reflection and disposes the dialogs after the click handler returns. The tests then
 * check what the dialog read from the grid or the camera, and what it wrote back into FrmMain's
 * grid and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ONVIF_GETSET;
using Stubs;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>frmOnvif as FrmMain opens it from the camera grid, against the ONVIF camera stand-in.</summary>
    public class OnvifDialogTests : IDisposable
    {
        readonly OnvifCameraStub camera = new OnvifCameraStub(0);

        public OnvifDialogTests() { camera.Start(); }

        public void Dispose() { camera.Dispose(); }

        /// <summary>
        /// Clicks column 0 of the camera grid's row as a mouse click does (current cell, then
        /// CellClick); act runs on the frmOnvif FrmMain opens, after the timer's tick, and closes it;
        /// other runs on each dialog frmOnvif opens.
        /// </summary>
        static void OpenCamera(Ui ui, FrmMain main, int row, Action<frmOnvif> act, Action<Form> other = null)
        {
            var grid = main.dgvCameraSettings;
            var dialogs = new List<Form>();
            // A dialog that is not frmOnvif goes to other, which frmTitlePos uses to answer the
            // position dialog.
            ui.OnDialog = f => { dialogs.Add(f); f.BeginInvoke((Action)(() => { if (f is frmOnvif onvif) act(onvif); else other(f); })); };
            // The same cell, column 0 of the row, is used for CurrentCell and for the event
            // arguments, so the handler sees one cell whichever it reads.
            grid.CurrentCell = grid[0, row];
            // OnCellClick is protected, so it can only be called through reflection.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            foreach (Form f in dialogs) f.Dispose();
        }

        [Fact]
        public void CameraGridOpensTheDialogWithTheRowAndOkHandsItBack()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                var grid = main.dgvCameraSettings;
                // Column 2 holds the address with its port and column 20 the ONVIF URL. Row 2 is
                // the third camera, which is why the dialog shows "カメラ3" and "003".
                grid[2, 2].Value = "127.0.0.1:8080";
                grid[20, 2].Value = "http://127.0.0.1:8080/onvif/device_service";
                string ip = null, uri = null, user = null, title = null, camNo = null;
                OpenCamera(ui, main, 2, f =>
                {
                    ip = f.txbIP.Text;
                    uri = f.txbonvifuri.Text;
                    user = f.txbUSER.Text;
                    title = f.txbTitle.Text;
                    camNo = f.cmbCameraNo.Text;
                    f.txbTitle.Text = "入口";
                    f.txbModel.Text = "M-1";
                    Ui.Click(f, "btnAddDgv");
                });

                Assert.Equal(new[] { "127.0.0.1:8080", "http://127.0.0.1:8080/onvif/device_service", "admin", "カメラ3", "003" }, new[] { ip, uri, user, title, camNo });
                Assert.Equal("入口", grid[5, 2].Value);
                Assert.Equal("M-1", grid[4, 2].Value);
                // The array's second index is not the grid column: the title is grid column 5 but
                // array index 3.
                Assert.Equal("入口", main.arrayCameraSettings[2, 3]);
                // Row 3 is unchanged, which shows that only the opened row was written back.
                Assert.Equal("カメラ4", grid[5, 3].Value);
                Assert.Empty(ui.Messages);
            });
        }

        /// <summary>The camera grid's row 0 names the stand-in: its address with the port, its user and password, its device_service URL.</summary>
        FrmMain OpenWithCamera(string password)
        {
            var main = Ui.OpenMain();
            var grid = main.dgvCameraSettings;
            // Column 2 takes the address with the port, 17 the user, 18 the password and 20 the
            // device_service URL.
            grid[2, 0].Value = "127.0.0.1:" + camera.Port;
            grid[17, 0].Value = "admin";
            grid[18, 0].Value = password;
            grid[20, 0].Value = camera.DeviceServiceUrl;
            return main;
        }

        /// <summary>Waits for the get to end (assertions follow once the dialog is closed).</summary>
        static void Got(frmOnvif f) => Ui.WaitFor(() => Ui.Field<bool>(f, "bolProgressEnd"));

        [Fact]
        public void GetFillsMakerModelResolutionsAndRtspAndRegisterPutsThemInTheGrid()
        {
            Ui.Run(ui =>
            {
                var main = OpenWithCamera("admin123");
                string[] multi = null, one = null;
                string multiRtsp = null, oneRtsp = null;
                int profileRows = 0;
                OpenCamera(ui, main, 0, f =>
                {
                    // The get runs without blocking the dialog, so Got polls bolProgressEnd. Got
                    // ignores the result of WaitFor, so a timeout is caught only by the assertions
                    // that follow.
                    Ui.Click(f, "btnGetOnvif_0");
                    Got(f);
                    multi = f.cmbSetResMulti.Items.Cast<string>().ToArray();
                    one = f.cmbSetResOne.Items.Cast<string>().ToArray();
                    multiRtsp = f.txbMultiRtsp.Text;
                    oneRtsp = f.txbOneRtsp.Text;
                    profileRows = Ui.Field<DataGridView>(f, "dgvProfileList").Rows.Count;
                    // Index 1 of cmbSetResOne is "640x360(SubStream)". With it chosen, grid
                    // columns 8 and 9 and RTSP columns 10 and 11 all get the Profile_2 stream,
                    // although txbOneRtsp first showed Profile_1.
                    f.cmbSetResOne.SelectedIndex = 1;
                    Ui.Click(f, "btnAddDgv");
                });

                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "640x360(SubStream)" }, multi);
                Assert.Equal(new[] { "1920x1080(MainStream)", "640x360(SubStream)" }, one);
                Assert.Equal("rtsp://127.0.0.1:554/Profile_2/unicast", multiRtsp);
                Assert.Equal("rtsp://127.0.0.1:554/Profile_1/unicast", oneRtsp);
                Assert.Equal(3, profileRows);
                Assert.Contains("GetProfiles", camera.Calls);
                var grid = main.dgvCameraSettings;
                // Columns pair with values in order: 3 maker, 4 model, 7 "自動", 8–9 resolutions,
                // 10–11 RTSP URLs, 12–13 codecs, 14 "ONVIF", 20 URL.
                Assert.Equal(new object[] { "StubVendor", "STUB-CAM-100", "自動", "640x360(SubStream)", "640x360(SubStream)",
                    "rtsp://127.0.0.1:554/Profile_2/unicast", "rtsp://127.0.0.1:554/Profile_2/unicast", "H264", "H264", "ONVIF", camera.DeviceServiceUrl },
                    new[] { 3, 4, 7, 8, 9, 10, 11, 12, 13, 14, 20 }.Select(c => grid[c, 0].Value));
            });
        }

        [Fact]
        public void CopyButtonsPutTheRtspAndOnvifUrisOnTheClipboard()
        {
            Ui.Run(ui =>
            {
                var main = OpenWithCamera("admin123");
                var copied = new List<string>();
                OpenCamera(ui, main, 0, f =>
                {
                    Ui.Click(f, "btnGetOnvif_0");
                    Got(f);
                    foreach (var button in new[] { "btnMultiRtsp", "btnOneRtsp", "btnonvifuricopy" })
                    {
                        Ui.Click(f, button);
                        // The clipboard is read right after each click, so each entry reflects
                        // only the button just pressed, in the array's order.
                        copied.Add(Clipboard.GetText());
                    }
                    // The dialog is closed without btnAddDgv, so nothing is handed back to the
                    // grid.
                    f.Close();
                });

                Assert.Equal(new[] { "rtsp://127.0.0.1:554/Profile_2/unicast", "rtsp://127.0.0.1:554/Profile_1/unicast", camera.DeviceServiceUrl }, copied);
            });
        }

        [Fact]
        public void TitleComesFromTheCameraAndItsPositionGoesToFrmMain()
        {
            Ui.Run(ui =>
            {
                // The camera's title is set before the dialog opens, so btnGetCameraTitle reads
                // "玄関".
                camera.State.Title = "玄関";
                var main = OpenWithCamera("admin123");
                // The position is an "x,y" string. After btnSetTp it reads "900,585": x stays the
                // same and y drops by 15.
                main.listNamePosition[0] = "900,600";
                string shown = null;
                OpenCamera(ui, main, 0, f =>
                {
                    Ui.Click(f, "btnGetCameraTitle");
                    Ui.WaitFor(() => f.txbTitle.Text == "玄関");
                    Ui.Click(f, "btnPositionSet");
                    Ui.Click(f, "btnAddDgv");
                }, pos =>
                {
                    // Pumping messages first lets frmTitlePos finish loading before its getText is
                    // read.
                    Ui.Pump(300);
                    shown = ((frmTitlePos)pos).getText;
                    Ui.Click(pos, "btnSetTp");
                });

                Assert.Equal("玄関", shown);
                Assert.Equal("玄関", main.dgvCameraSettings[5, 0].Value);
                Assert.Equal("900,585", main.listNamePosition[0]);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void WrongPasswordShowsTheCodesMessageAndFillsNothing()
        {
            Ui.Run(ui =>
            {
                var main = OpenWithCamera("wrong");
                string maker = null;
                int rows = -1;
                OpenCamera(ui, main, 0, f =>
                {
                    Ui.Click(f, "btnGetOnvif_0");
                    // The test waits for the message box instead of calling Got, because the get
                    // is expected to stop at the error.
                    Ui.WaitFor(() => ui.Messages.Count > 0);
                    maker = f.txbFact.Text;
                    rows = Ui.Field<DataGridView>(f, "dgvProfileList").Rows.Count;
                    f.Close();
                });

                Assert.Equal(new[] { "カメラ本体もしくは、\nネットワーク経路に問題がある可能性があります。" }, ui.Messages);
                Assert.Equal(1, camera.AuthFailures);
                // Only two calls reach the camera: the get stops at the rejected
                // GetDeviceInformation, and GetProfiles is never sent.
                Assert.Equal(new[] { "GetSystemDateAndTime", "GetDeviceInformation" }, camera.Calls);
                Assert.Equal("", maker);
                Assert.Equal(0, rows);
            });
        }

        [Fact]
        public void ClearPutsBackTheDefaultsAndEmptiesWhatTheCameraGave()
        {
            Ui.Run(ui =>
            {
                var main = OpenWithCamera("admin123");
                OpenCamera(ui, main, 0, f =>
                {
                    Ui.Click(f, "btnGetOnvif_0");
                    Got(f);
                    // Clear runs after a full get, then btnAddDgv writes the cleared values into
                    // row 0.
                    Ui.Click(f, "btnValueClear");
                    Ui.Click(f, "btnAddDgv");
                });

                var grid = main.dgvCameraSettings;
                Assert.Equal(new object[] { "192.168.1.100", "", "", "カメラ1", "TCP", "", "", "", "", "admin", "admin", "" },
                    new[] { 2, 3, 4, 5, 6, 8, 9, 10, 11, 17, 18, 20 }.Select(c => grid[c, 0].Value));
            });
        }
    }
}
