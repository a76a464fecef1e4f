using System;
using System.Linq;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>
    /// FrmMain's jobs against the unit stand-in on 127.0.0.1 (settings port 29001): each test
    /// starts its own stand-in, presses the job's button and checks what the unit holds or what the
    /// window shows afterwards.
    /// </summary>
    public class UnitJobsTests : IDisposable
    {
        /// <summary>
        /// Created per test instance. Its Settings, Version, model, MAC and clock fields are set
        /// before Ui.Run, so the window reads the seeded values.
        /// </summary>
        readonly UnitStub unit = new UnitStub();

        public UnitJobsTests()
        {
            // Started in the constructor, so every test body finds the unit already listening.
            unit.Start();
        }

        public void Dispose()
        {
            // Runs after each test, so no test sees another test's unit, settings or requests.
            unit.Dispose();
        }

        static FrmMain Open()
        {
            var main = Ui.OpenMain();
            Ui.Field<TextBox>(main, "txbIP").Text = "127.0.0.1";
            return main;
        }

        /// <summary>Waits for the condition and for the job's progress dialog to be gone.</summary>
        void Until(Ui ui, Func<bool> done)
        {
            // Both parts must hold at the same time: a condition met while the progress dialog is
            // still open is not enough. On timeout, the message lists every message box shown and
            // the unit's last request, which tells where the job stopped.
            Assert.True(Ui.WaitFor(() => done() && !Application.OpenForms.OfType<frmProgressMain>().Any()),
                "the job did not finish; messages: " + string.Join(" | ", ui.Messages) + "; last request: " + unit.Requests.LastOrDefault());
            // Pumps another 100 ms so that handlers the job queued as it ended have run before the
            // test reads any control.
            Ui.Pump(100);
        }

        /// <summary>
        /// F is a short form of Ui.Field for the main window's controls and fields.
        /// </summary>
        static T F<T>(FrmMain main, string name) => Ui.Field<T>(main, name);

        /// <summary>
        /// Brings the tab page forward, as a user does before using its controls (a job that shows
        /// or hides the alarm tab rebuilds the tabs and brings the first one forward).
        /// </summary>
        static void Tab(FrmMain main, string page)
        {
            // The page's parent is cast to TabControl, so the page must sit directly in a tab
            // control.
            var p = F<TabPage>(main, page);
            ((TabControl)p.Parent).SelectedTab = p;
            // The pump lets the page switch and its layout finish before a control on it is used.
            Ui.Pump(100);
        }

        static void Press(FrmMain main, string page, string button)
        {
            Tab(main, page);
            Ui.Click(main, button);
        }

        /// <summary>The clock jobs have no progress dialog; they take their button back when done.</summary>
        static bool ClockIdle(FrmMain main) => F<bool>(main, "bolTimeSettings");

        /// <summary>Reads everything (icvGet) and waits until the window shows the unit's version.</summary>
        void GetAll(Ui ui, FrmMain main)
        {
            Ui.Click(main, "icvGet");
            // The version box is the signal that the get has finished. A test that runs GetAll
            // twice clears the box or changes unit.Version first, so the previous run's value
            // cannot meet the wait early.
            Until(ui, () => F<TextBox>(main, "txbVersion").Text == unit.Version);
        }

        [Fact]
        public void GetAllShowsWhatTheUnitHolds()
        {
            // camera.3 is the third camera and appears in grid row index 2. The name contains a
            // comma, so the assert below shows that it survives the read whole.
            unit.Settings["camera.3.name"] = "玄関,北";
            unit.Settings["camera.3.ipAddress"] = "127.0.0.33";
            unit.Settings["camera.3.user"] = "guard";
            // isTCP "0" is shown as UDP in column 6.
            unit.Settings["camera.3.isTCP"] = "0";
            unit.Settings["camera.3.latency"] = "1.5";
            unit.Settings["network.ipAddress"] = "127.0.0.1";
            unit.Settings["network.dnsserver"] = "127.0.0.53";
            unit.Settings["time.ntpserver"] = "127.0.0.123";
            // Read as hour 4, minute 0 and mode 2: the time picker shows "4:0" and rbtmodecb shows
            // index 2.
            unit.Settings["time.rebootschedule"] = "4,0,2";
            unit.Settings["view.border"] = "0";
            // Read in groups of three: 2,4,7,3,41,9 gives the rows 2,4,7 and 3,41,9.
            unit.Settings["view.autosequence"] = "2,4,7,3,41,9";
            unit.Settings["terminal.holdtime"] = "45";
            // camera.page.1.2 = 9 puts camera 9 in page 1's second channel, so the page-1 grid
            // lists 01, 09, 03, 04.
            unit.Settings["camera.page.1.2"] = "9";
            Ui.Run(ui =>
            {
                var main = Open();
                GetAll(ui, main);

                // Single also proves that the get shows nothing beyond its one confirmation.
                Assert.Equal("ICV-400の設定を取得します。\nよろしいですか？", ui.Messages.Single());
                var cameras = F<DataGridView>(main, "dgvCameraSettings");
                Assert.Equal("127.0.0.33", cameras[2, 2].Value);
                Assert.Equal("玄関,北", cameras[5, 2].Value);
                Assert.Equal("UDP", cameras[6, 2].Value);
                Assert.Equal("640x360(Profile_2)", cameras[8, 2].Value);
                Assert.Equal("1.5", cameras[17, 2].Value);
                Assert.Equal("guard", cameras[18, 2].Value);
                // Row index 3 has no seeded name and shows カメラ4.
                Assert.Equal("カメラ4", cameras[5, 3].Value);
                var page1 = F<DataGridView>(main, "dgvAddCamera");
                Assert.Equal(new[] { "01", "09", "03", "04" }, page1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                Assert.Equal("カメラ9", page1[5, 1].Value);
                Assert.Equal("127.0.0.53", F<TextBox>(main, "txbDNSServer").Text);
                Assert.Equal("127.0.0.123", F<TextBox>(main, "txbNTPServerName").Text);
                Tab(main, "tabPage3");
                Assert.Equal("4:0", F<DateTimePicker>(main, "dtprbttime").Text);
                Assert.Equal(2, F<ComboBox>(main, "rbtmodecb").SelectedIndex);
                Assert.Equal(0, F<ComboBox>(main, "cmbBorderLine").SelectedIndex);
                var auto = F<DataGridView>(main, "dgvAutoSequese");
                Assert.Equal(new[] { "2,4,7", "3,41,9" }, auto.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "," + r.Cells[2].Value + "," + r.Cells[3].Value));
                Assert.Equal("45", F<NumericUpDown>(main, "numHoldTime").Text);
                Assert.Equal(unit.MacAddress, F<TextBox>(main, "txbmacaddress").Text);
                Assert.Equal(unit.NtpMacAddress, F<TextBox>(main, "txbntpnwmacaddress").Text);
                Assert.Equal("ICV-400-S1", F<TextBox>(main, "txbIcvkishu").Text);
                // A get never sends an apply.
                Assert.Equal(0, unit.Applied);

                // Firmware 1.21 is the first with latency: its column stays.
                unit.Version = "1.21";
                GetAll(ui, main);
                // 22 columns includes the latency column at index 17.
                Assert.Equal(22, cameras.Columns.Count);
                Assert.Equal("1.5", cameras[17, 2].Value);
            });
        }

        [Fact]
        public void ACameraIsRegisteredIntoAnEmptySlotOfAPage()
        {
            // "0" leaves page 1's third channel empty for the add below.
            unit.Settings["camera.page.1.3"] = "0";
            Ui.Run(ui =>
            {
                var main = Open();
                GetAll(ui, main);
                var cameras = F<DataGridView>(main, "dgvCameraSettings");
                // The current cell selects row 4, camera 5, as the one the dialog adds.
                cameras.CurrentCell = cameras[1, 4];
                ui.OnDialog = f =>
                {
                    // Channel index 2 is the empty third channel, so page 1 row 2 then shows 05.
                    Ui.Field<ComboBox>(f, "cmbAddPageCh").SelectedIndex = 2;
                    Ui.Click(f, "btnAdd");
                    f.Close();
                };
                Ui.Raise(cameras, "OnCellClick", new DataGridViewCellEventArgs(1, 4));
                Assert.Equal("05", F<DataGridView>(main, "dgvAddCamera")[1, 2].Value);
                // The second-to-last column lists the pages that hold the camera, each followed by
                // a space.
                Assert.Equal("P1 P2 ", cameras[cameras.Columns.Count - 2, 4].Value);

                // A linked run ends at the last channel of the last page, and a further add stays there.
                ui.OnDialog = f =>
                {
                    Ui.Field<CheckBox>(f, "chkRendou").Checked = true;
                    // Index 3 of both combos is the last page and its last channel. After both
                    // adds, pages[3,0,3] holds 05 and channels 0 to 2 hold 13, 14 and 15.
                    Ui.Field<ComboBox>(f, "cmbAddPage").SelectedIndex = 3;
                    Ui.Field<ComboBox>(f, "cmbAddPageCh").SelectedIndex = 3;
                    Ui.Click(f, "btnAdd");
                    Ui.Click(f, "btnAdd");
                    f.Close();
                };
                Ui.Raise(cameras, "OnCellClick", new DataGridViewCellEventArgs(1, 4));
                // arrayPageSettings is read here as [page index, 0, channel index].
                var pages = F<string[,,]>(main, "arrayPageSettings");
                Assert.Equal(new[] { "13", "14", "15", "05" }, Enumerable.Range(0, 4).Select(ch => pages[3, 0, ch]));
            });
        }

        [Fact]
        public void SetAllChecksTheNetworkFieldsThenWritesAndAppliesWhatIsReadBack()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                GetAll(ui, main);
                // Comparing the request count before and after proves that a bad mask stops Set
                // before any request goes out.
                int before = unit.Requests.Count;
                F<TextBox>(main, "txbSubnetMask").Text = "255.0.255.0";
                Ui.Click(main, "icvSet");
                Ui.Pump(300);
                Assert.Equal("サブネットマスクを正しく設定して下さい。", ui.Messages.Last());
                Assert.Equal(before, unit.Requests.Count);

                F<TextBox>(main, "txbSubnetMask").Text = "255.255.0.0";
                F<DataGridView>(main, "dgvCameraSettings")[5, 1].Value = "裏口";
                // Emptying column 11 of row 2 (camera 3) sets up the camera.3.rtsp case checked
                // below.
                F<DataGridView>(main, "dgvCameraSettings")[11, 2].Value = "";
                Ui.Click(main, "icvSet");
                // Applied counts the apply requests the unit has received.
                Until(ui, () => unit.Applied == 1);

                Assert.Equal("ICV-400に設定を反映します。\nよろしいですか？", ui.Messages.Last());
                Assert.Equal("裏口", unit.Settings["camera.2.name"]);
                // An automatic camera with only its main stream sends that stream.
                Assert.Equal("1,640,360,rtsp://127.0.0.1/cam3/stream2,Profile_2", unit.Settings["camera.3.rtsp"]);
                Assert.Equal("255.255.0.0", unit.Settings["network.netmask"]);
                // Requests are comma-separated, with field 1 as the verb. The last request being
                // apply shows that every write came before the apply.
                Assert.Equal("apply", unit.Requests.Last().Split(',')[1]);

                // Clearing the name and the version box and then reading again shows the written
                // values coming back from the unit, not left in the grid.
                F<DataGridView>(main, "dgvCameraSettings")[5, 1].Value = "";
                F<TextBox>(main, "txbVersion").Text = "";
                GetAll(ui, main);
                Assert.Equal("裏口", F<DataGridView>(main, "dgvCameraSettings")[5, 1].Value);
                Assert.Equal("255.255.0.0", F<TextBox>(main, "txbSubnetMask").Text);
            });
        }

        [Fact]
        public void NetworkGetShowsTheUnitsAddressesAndSetWritesAChange()
        {
            unit.Settings["network.netmask"] = "255.255.255.0";
            unit.Settings["network.gateway"] = "127.0.0.254";
            unit.Settings["network.dnsserver"] = "127.0.0.53";
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage2", "btnIpGet");
                Until(ui, () => F<TextBox>(main, "txbDNSServer").Text == "127.0.0.53");
                Assert.Equal("127.0.0.1", F<TextBox>(main, "txbipAddress").Text);
                Assert.Equal("255.255.255.0", F<TextBox>(main, "txbSubnetMask").Text);
                Assert.Equal("127.0.0.254", F<TextBox>(main, "txbDefaultGateWay").Text);
                // cmbDHCP index 0 is what the window shows for these seeded network settings.
                Assert.Equal(0, F<ComboBox>(main, "cmbDHCP").SelectedIndex);

                F<TextBox>(main, "txbDefaultGateWay").Text = "127.0.0.2";
                Press(main, "tabPage2", "btnIpSet");
                Until(ui, () => unit.Applied == 1);
                Assert.Equal("127.0.0.2", unit.Settings["network.gateway"]);
                // The DNS server was not touched and is written back as read; only the gateway
                // changed.
                Assert.Equal("127.0.0.53", unit.Settings["network.dnsserver"]);
                // The network set asks nothing, unlike the time set below.
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void TimeSettingsGetShowsTheUnitsAndSetWritesAChange()
        {
            unit.Settings["time.ntpserver"] = "127.0.0.123";
            unit.Settings["time.ntptime"] = "4:15";
            unit.Settings["time.format"] = "1";
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage3", "btncalenderget");
                Until(ui, () => F<TextBox>(main, "txbNTPServerName").Text == "127.0.0.123");
                Assert.Equal("4:15", F<DateTimePicker>(main, "dtpNTPSyncTime").Text);
                Assert.Equal(1, F<ComboBox>(main, "cmbViewFormat").SelectedIndex);

                F<TextBox>(main, "txbNTPServerName").Text = "127.0.0.124";
                F<ComboBox>(main, "cmbTimeView").SelectedIndex = 0;
                Press(main, "tabPage3", "btnCalSet");
                Until(ui, () => unit.Applied == 1);
                Assert.Equal("127.0.0.124", unit.Settings["time.ntpserver"]);
                // cmbTimeView index 0 is written as time.isView "0".
                Assert.Equal("0", unit.Settings["time.isView"]);
                // Values read and left unchanged are written back as they were.
                Assert.Equal("4:15", unit.Settings["time.ntptime"]);
                Assert.Equal("1", unit.Settings["time.format"]);
                // The network tab still holds the factory address, not the one the unit is reached at.
                Assert.Equal(new[] { "ICV-400のIPアドレスとネットワーク設定のIPアドレスが違います。\nこのまま続けて設定を反映してよろしいですか？" }, ui.Messages);
            });
        }

        [Fact]
        public void NtpSyncNowAsksTheUnitToSynchronizeItsClock()
        {
            // The unit's clock runs ClockOffset ahead of the PC's, so -5 hours puts it five hours
            // behind. A sync brings the offset back to zero.
            unit.ClockOffset = TimeSpan.FromHours(-5);
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage3", "btnSync");
                Until(ui, () => unit.NtpSyncs == 1);
                Assert.Equal(TimeSpan.Zero, unit.ClockOffset);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void UnitClockIsReadAndSetByHand()
        {
            // The offset makes the unit's clock read the constructed moment now. June has 30 days,
            // so the day combo lists 30 items.
            unit.ClockOffset = new DateTime(2021, 6, 7, 8, 9, 10) - DateTime.Now;
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage3", "btnCalendarGet");
                Until(ui, () => ClockIdle(main));
                Assert.Equal(new[] { "2021", "06", "07", "08", "09" },
                    new[] { "calyear", "calMonth", "calDay", "calHour", "calMin" }.Select(c => F<ComboBox>(main, c).Text));
                Assert.Equal(30, F<ComboBox>(main, "calDay").Items.Count);

                F<ComboBox>(main, "calyear").Text = "2022";
                F<ComboBox>(main, "calMonth").Text = "02";
                F<ComboBox>(main, "calDay").Text = "28";
                F<ComboBox>(main, "calHour").Text = "23";
                F<ComboBox>(main, "calMin").Text = "59";
                F<ComboBox>(main, "calSec").Text = "30";
                int before = unit.Requests.Count;
                Press(main, "tabPage3", "btnSetManualTime");
                // The manual set makes exactly two requests, and bolTimeSettings turns back on
                // when it is done.
                Until(ui, () => unit.Requests.Count == before + 2 && ClockIdle(main));
                // The range allows ten seconds for the time the set takes to run.
                Assert.InRange(unit.UnitTime, new DateTime(2022, 2, 28, 23, 59, 30), new DateTime(2022, 2, 28, 23, 59, 40));
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void UnitClockIsSetToThePcsTime()
        {
            // 800 days behind; after the set the offset must be within two seconds of zero.
            unit.ClockOffset = TimeSpan.FromDays(-800);
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage3", "btnTimeSyncICV");
                // Count 2 is counted from the unit's start, since this test makes no other
                // request.
                Until(ui, () => unit.Requests.Count == 2 && ClockIdle(main));
                Assert.InRange(unit.ClockOffset, TimeSpan.FromSeconds(-2), TimeSpan.FromSeconds(2));
                // Substring(5) skips the request's first five characters; the rest must start with
                // set,time,time, followed by the PC's time.
                Assert.StartsWith("set,time,time,", unit.Requests.Last().Substring(5));
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void RebootScheduleChangedOnTheTimeTabIsWrittenBySetAll()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                GetAll(ui, main);
                Tab(main, "tabPage3");
                F<DateTimePicker>(main, "dtprbttime").Value = new DateTime(2020, 1, 1, 4, 5, 0);
                // 4:05 with mode index 9 is written as "4,5,9": hour, minute without padding, then
                // the mode index.
                F<ComboBox>(main, "rbtmodecb").SelectedIndex = 9;
                Ui.Click(main, "icvSet");
                Until(ui, () => unit.Applied == 1);
                Assert.Equal("4,5,9", unit.Settings["time.rebootschedule"]);
            });
        }

        [Fact]
        public void ViewSettingsGetShowsTheUnitsAndSetWritesAChange()
        {
            unit.Settings["view.namevisible"] = "0,1,0";
            unit.Settings["view.border"] = "0";
            unit.Settings["view.initializeview"] = "3,41";
            unit.Settings["view.fontsize"] = "2";
            unit.Settings["view.showblack"] = "0";
            unit.Settings["view.autosequence"] = "4,41,6";
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage4", "btnVsetGet");
                // Waits on the font size, which is seeded as 2.
                Until(ui, () => F<ComboBox>(main, "cmbFontSize").SelectedIndex == 2);
                // view.namevisible 0,1,0 maps in order to the single, 2-div and 4-div title
                // combos.
                Assert.Equal(new[] { 0, 1, 0 }, new[] { "cmbTitleViewSingle", "cmbTitleView2div", "cmbTitleView4div" }.Select(c => F<ComboBox>(main, c).SelectedIndex));
                Assert.Equal(0, F<ComboBox>(main, "cmbBorderLine").SelectedIndex);
                // view.initializeview 3,41 sets page 3 (combo index 2) and 41 as the second
                // combo's SelectedValue.
                Assert.Equal(2, F<ComboBox>(main, "cmbInitializeviewPage").SelectedIndex);
                Assert.Equal("41", F<ComboBox>(main, "cmbInitializeview").SelectedValue);
                Assert.Equal(0, F<ComboBox>(main, "cmbShowBlack").SelectedIndex);
                // view.autosequence 4,41,6 gives one row with 6 in column 3.
                Assert.Equal("6", F<DataGridView>(main, "dgvAutoSequese")[3, 0].Value);

                F<ComboBox>(main, "cmbBorderLine").SelectedIndex = 1;
                F<ComboBox>(main, "cmbShowBlack").SelectedIndex = 1;
                Press(main, "tabPage4", "btnViewSettings");
                Until(ui, () => unit.Applied == 1);
                Assert.Equal("1", unit.Settings["view.border"]);
                Assert.Equal("1", unit.Settings["view.showblack"]);
                // Fields left unchanged are written back as read.
                Assert.Equal("2", unit.Settings["view.fontsize"]);
                Assert.Equal("3,41", unit.Settings["view.initializeview"]);
                Assert.Equal("4,41,6", unit.Settings["view.autosequence"]);
            });
        }

        [Fact]
        public void AutoSequenceRowsAreAddedInsertedDeletedAndTimedThenWritten()
        {
            unit.Settings["view.autosequence"] = "2,41,6,3,41,7";
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "tabPage4", "btnVsetGet");
                var grid = F<DataGridView>(main, "dgvAutoSequese");
                // "2,41,6,3,41,7" gives two rows, so this wait ends when the get has filled the
                // grid.
                Until(ui, () => grid.Rows.Count == 2);
                // Formats each row as number:three values, with rows separated by spaces.
                Func<string> rows = () => string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value + "," + r.Cells[2].Value + "," + r.Cells[3].Value));

                Press(main, "tabPage4", "btnAutoSeqAdd");
                // Add appends a 1,1,5 row numbered 03.
                Assert.Equal("01:2,41,6 02:3,41,7 03:1,1,5", rows());
                grid.CurrentCell = grid[0, 1];
                Press(main, "tabPage4", "btnAutoInsert");
                // Insert at the current row (index 1) puts a 1,1,5 row there and renumbers the
                // rows after it.
                Assert.Equal("01:2,41,6 02:1,1,5 03:3,41,7 04:1,1,5", rows());
                grid.CurrentCell = grid[0, 2];
                // Deletes row index 2, the former 3,41,7 row; the row numbers stay consecutive.
                Press(main, "tabPage4", "btnAutoDelete");
                Assert.Equal("01:2,41,6 02:1,1,5 03:1,1,5", rows());
                grid.CurrentCell = grid[0, 2];
                Press(main, "tabPage4", "btnAutoDelete");
                Assert.Equal("01:2,41,6 02:1,1,5", rows());
                // Making a column-1 cell current opens its ComboBox editor, and EndEdit commits
                // the chosen value 4 to the row.
                grid.CurrentCell = grid[1, 0];
                ((ComboBox)grid.EditingControl).SelectedValue = "4";
                grid.EndEdit();
                Assert.Equal("01:4,41,6 02:1,1,5", rows());
                F<ComboBox>(main, "cmbAutoSecAll").SelectedValue = "9";
                // btnAutoSec copies cmbAutoSecAll's 9 into every row's third value.
                Press(main, "tabPage4", "btnAutoSec");
                Assert.Equal("01:4,41,9 02:1,1,9", rows());

                Press(main, "tabPage4", "btnViewSettings");
                Until(ui, () => unit.Applied == 1);
                // Rows are written in grid order, three values each.
                Assert.Equal("4,41,9,1,1,9", unit.Settings["view.autosequence"]);
            });
        }

        [Fact]
        public void OtherGetShowsTheUnitsVersionMacAddressesAndName()
        {
            unit.Version = "2.10";
            unit.MacAddress = "02:00:7f:00:00:aa";
            unit.NtpMacAddress = "02:00:7f:00:00:bb";
            unit.ModelName = "ICV-400-S1K";
            Ui.Run(ui =>
            {
                var main = Open();
                // The asserts follow the press directly, so this job's results are already in the
                // boxes when the click returns.
                Press(main, "tabPage5", "btnOtherGet");
                Assert.Equal("2.10", F<TextBox>(main, "txbVersion").Text);
                Assert.Equal("02:00:7f:00:00:aa", F<TextBox>(main, "txbmacaddress").Text);
                Assert.Equal("02:00:7f:00:00:bb", F<TextBox>(main, "txbntpnwmacaddress").Text);
                Assert.Equal("ICV-400-S1K", F<TextBox>(main, "txbIcvkishu").Text);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void TheAlarmTabIsShownWhileTheFocusIsOnTheLastTab()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                Tab(main, "tabPage5");
                F<Button>(main, "btnOtherGet").Focus();
                // Focus is on the last page's button when the get runs, so tabPage6 must be among
                // the pages afterwards.
                Ui.Click(main, "btnOtherGet");
                Assert.Contains(F<TabPage>(main, "tabPage6"), F<TabControl>(main, "wizardTabControl1").TabPages.Cast<TabPage>());
                Assert.Equal("ICV-400-S1", F<TextBox>(main, "txbIcvkishu").Text);
            });
        }

        [Fact]
        public void RebootRunsOnlyWhenConfirmed()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                // ui.Answer is the reply to the message boxes that follow. Cancel must stop the
                // reboot before any request and leave Set enabled.
                ui.Answer = DialogResult.Cancel;
                Press(main, "tabPage5", "btnReboot");
                Ui.Pump(300);
                Assert.Equal(0, unit.Rebooted);
                Assert.True(F<Button>(main, "icvSet").Enabled);

                ui.Answer = DialogResult.OK;
                Press(main, "tabPage5", "btnReboot");
                Until(ui, () => unit.Rebooted == 1);
                // Both attempts show the same confirmation.
                Assert.Equal(new[] { "再起動します。再起動後は、取得しなおしてください。実行しますか？", "再起動します。再起動後は、取得しなおしてください。実行しますか？" }, ui.Messages);
                // After a reboot, Set and Reboot stay disabled until a new get.
                Assert.False(F<Button>(main, "icvSet").Enabled);
                Assert.False(F<Button>(main, "btnReboot").Enabled);
            });
        }

        [Fact]
        public void ModelCheckRefusesAnS1MAndAnotherDevice()
        {
            unit.ModelName = "ICV-400-S1M";
            Ui.Run(ui =>
            {
                var main = Open();
                // Set first (a fresh window asks whether to write to an address other than the
                // network tab's), then get, which also leaves Set disabled.
                Ui.Click(main, "icvSet");
                Until(ui, () => ui.Messages.Count == 3);
                // The third message is the refusal for the S1M model.
                Assert.Equal("本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", ui.Messages[2]);
                Ui.Click(main, "icvGet");
                Until(ui, () => ui.Messages.Count == 5);
                Assert.Equal("本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", ui.Messages[4]);
                Assert.False(F<Button>(main, "icvSet").Enabled);

                // Any model name other than the two ICV-400 ones gets the more general message.
                unit.ModelName = "NVR-8";
                Ui.Click(main, "icvGet");
                Until(ui, () => ui.Messages.Count == 7);
                Assert.Equal("ICV-400を接続して下さい。", ui.Messages[6]);
                // Every request in this test must be a get whose field 3 is name, so the model
                // check ends each job before anything else is read or written.
                Assert.DoesNotContain(unit.Requests, r => r.Split(',')[1] != "get" || r.Split(',')[3] != "name");
                // The camera grid keeps its initial name カメラ1, so the refused gets read nothing
                // into it.
                Assert.Equal("カメラ1", F<DataGridView>(main, "dgvCameraSettings")[5, 0].Value);
            });
        }

        [Fact]
        public void AnEmptyOrMalformedUnitAddressGetsTheCodesMessage()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                var ip = F<TextBox>(main, "txbIP");
                ip.Focus();
                // 256 does not fit in an octet.
                ip.Text = "127.0.0.256";
                F<Button>(main, "icvGet").Focus(); // leaving the field runs its check
                Ui.Pump(200);
                // Exactly one message: the address check alone.
                Assert.Equal("IPアドレスを正しく設定して下さい。", ui.Messages.Single());

                // An empty address gets past the field check but cannot connect. Message index 2
                // is the connect failure after the confirmation, and the unit receives no request.
                ip.Text = "";
                Ui.Click(main, "icvGet");
                Until(ui, () => ui.Messages.Count == 3);
                Assert.Equal("ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", ui.Messages[2]);
                Assert.Empty(unit.Requests);
            });
        }

        /// <summary>
        /// Sends Win32 left-button down and up (0x201, 0x202) five pixels inside the cell's
        /// displayed rectangle, with wParam 1 for the held button on the down message. lParam packs
        /// y in the high 16 bits and x in the low 16 bits: a cell at X 40, Y 22 gives (27 &lt;&lt;
        /// 16) | 45. Column -1 is the row header.
        /// </summary>
        static void ClickCell(DataGridView grid, int column, int row)
        {
            var r = grid.GetCellDisplayRectangle(column, row, false);
            Ui.Send(grid, 0x201, 1, (r.Y + 5) << 16 | (r.X + 5));
            Ui.Send(grid, 0x202, 0, (r.Y + 5) << 16 | (r.X + 5));
        }

        /// <summary>
        /// Depth-first search for the control that has the focus; null when none has it.
        /// </summary>
        static Control Focused(Control c) => c.Focused ? c : c.Controls.Cast<Control>().Select(Focused).FirstOrDefault(f => f != null);

        /// <summary>
        /// The key-down goes to the focused control, or to the window itself when nothing has
        /// focus.
        /// </summary>
        static void Key(FrmMain main, Keys key) => Ui.Send(Focused(main) ?? main, 0x100, (int)key);

        [Fact]
        public void DeleteOnAClickedRowHeaderResetsTheRow()
        {
            // Row index 1 is camera 2. Seeding an address and a manufacturer lets the reset show.
            unit.Settings["camera.2.ipAddress"] = "10.1.2.22";
            unit.Settings["camera.2.manufacturer"] = "ACME";
            Ui.Run(ui =>
            {
                var main = Open();
                GetAll(ui, main);
                var cameras = F<DataGridView>(main, "dgvCameraSettings");
                ClickCell(cameras, -1, 1);
                Key(main, Keys.Delete);
                Assert.Equal(new object[] { "192.168.1.100", "", "", "カメラ2", "TCP", "自動" }, Enumerable.Range(2, 6).Select(c => cameras[c, 1].Value));
            });
        }

        [Fact]
        public void ARowCopiedAndPastedOnAnotherIsWrittenBySetAll()
        {
            unit.Settings["camera.2.ipAddress"] = "10.1.2.22";
            unit.Settings["camera.2.manufacturer"] = "ACME";
            unit.Settings["camera.2.model"] = "Dock22";
            Ui.Run(ui =>
            {
                var main = Open();
                GetAll(ui, main);
                var cameras = F<DataGridView>(main, "dgvCameraSettings");
                // The row-header click selects all of row index 1 for the copy.
                ClickCell(cameras, -1, 1);
                Key(main, Keys.Control | Keys.C);
                ClickCell(cameras, 2, 3);
                // Pasting at column 2 of row index 3 fills that row from the address onward, name
                // included.
                Key(main, Keys.Control | Keys.V);
                Assert.Equal(new object[] { "10.1.2.22", "ACME", "Dock22", "カメラ2" }, Enumerable.Range(2, 4).Select(c => cameras[c, 3].Value));
                Ui.Click(main, "icvSet");
                Until(ui, () => unit.Applied == 1);
                // Row index 3 is written as camera.4.
                Assert.Equal("10.1.2.22", unit.Settings["camera.4.ipAddress"]);
                Assert.Equal("Dock22", unit.Settings["camera.4.model"]);
                // Another program's two lines, put on the clipboard after the grid's own copy, land in rows 07 and 08.
                var xclip = System.Diagnostics.Process.Start("sh", "-c \"printf 'x\\ty\\t10.9.9.7\\nx\\ty\\t10.9.9.8\\n' | xclip -i -selection clipboard\"");
                Assert.True(Ui.WaitFor(() => xclip.HasExited));
                ClickCell(cameras, 2, 6);
                Key(main, Keys.Control | Keys.V);
                // The lines' third fields land in column 2 of rows 6 and 7, although the paste
                // started at column 2.
                Assert.Equal(new object[] { "10.9.9.7", "10.9.9.8" }, new[] { cameras[2, 6].Value, cameras[2, 7].Value });
            });
        }
    }
}
