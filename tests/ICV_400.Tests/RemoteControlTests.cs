/*
 * Opens the remote control window through the main window's button and checks, byte for byte, the
 * key frames a listening UnitStub receives on its key port. OpenRemote must come first in every
 * test: it opens the main window, brings the その他 page forward, clicks btnRemote and, when a unit
 * is given, blocks until the window reports itself connected. The small helpers then raise clicks,
 * mouse presses and Win32 key messages on the remote's labels or its focused control. Frames
 * collects everything received so far as hex text, so each test compares the whole ordered list.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Linq;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>The remote control window (main window, その他 tab, リモコン) and the key frames it sends to the unit's port 29000.</summary>
    public class RemoteControlTests
    {
        /// <summary>Opens the remote control from the main window with the unit at 127.0.0.1 and waits for its connect on Load
        /// and for the end of its "接続中" animation (under Mono, its Invoke on a closed window runs on the task's thread).</summary>
        static frmRemoteControl OpenRemote(UnitStub unit)
        {
            var main = new FrmMain(16);
            main.Show();
            main.txbIP.Text = "127.0.0.1";
            // btnRemote lives on this page, so the page is brought forward before the click, as a
            // user would do.
            Ui.Field<TabControl>(main, "wizardTabControl1").SelectedTab = Ui.Field<TabPage>(main, "tabPage5");
            Ui.Click(main, "btnRemote");
            // Single throws unless exactly one remote window is open, which also proves that the
            // click opened it.
            var remote = Application.OpenForms.OfType<frmRemoteControl>().Single();
            // With a null unit the wait is skipped, so a test can watch the failing connect
            // itself. Otherwise the button, the status label and the connection count are joined
            // into the failure message, so a timeout shows all three.
            if (unit != null) Assert.True(Ui.WaitFor(() => Connect(remote).Text == "切断" && unit.KeyConnections == 1 && Ui.Field<Label>(remote, "label1").Text == ""), Connect(remote).Text + "/" + Ui.Field<Label>(remote, "label1").Text + "/" + unit.KeyConnections);
            return remote;
        }

        static Button Connect(frmRemoteControl remote) => Ui.Field<Button>(remote, "btnConnect");

        /// <summary>
        /// The remote's keys are labels, so the click is raised on the label directly. Down and Up
        /// raise left-button events at point (5,5) for the keys that act while held.
        /// </summary>
        static void Click(frmRemoteControl remote, string label) => Ui.Raise(Ui.Field<Label>(remote, label), "OnClick", EventArgs.Empty);
        static void Down(frmRemoteControl remote, string label) => Ui.Raise(Ui.Field<Label>(remote, label), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        static void Up(frmRemoteControl remote, string label) => Ui.Raise(Ui.Field<Label>(remote, label), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        /// <summary>
        /// 0x100 and 0x101 are the Win32 key-down and key-up messages. They go to the active
        /// control, so tests that move the focus also check which control ends up handling them.
        /// </summary>
        static void Key(frmRemoteControl remote, int message, Keys key) => Ui.Send(remote.ActiveControl, message, (int)key);
        static void KeyDown(frmRemoteControl remote, Keys key) => Key(remote, 0x100, key);
        static void KeyUp(frmRemoteControl remote, Keys key) => Key(remote, 0x101, key);

        /// <summary>
        /// Waits up to 5000 ms for at least count frames but never fails on timeout. It returns
        /// every frame received so far, so the exact-array assert that follows catches both missing
        /// and extra frames. Each byte array becomes spaced hex pairs: bytes 2, 0x50 and 3 give "02
        /// 50 03".
        /// </summary>
        static string[] Frames(UnitStub unit, int count)
        {
            Ui.WaitFor(() => unit.KeyFrames.Count >= count, 5000);
            return unit.KeyFrames.Select(f => BitConverter.ToString(f).Replace("-", " ")).ToArray();
        }

        [Fact]
        public void APageButtonSendsThePageFrame()
        {
            using (var unit = new UnitStub())
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var remote = OpenRemote(unit);
                    Assert.Equal("127.0.0.1", Ui.Field<TextBox>(remote, "txbIP").Text);
                    Click(remote, "btn3p");
                    Click(remote, "btn4p");
                    // Two clicks must give exactly two frames, in click order.
                    Assert.Equal(new[] { "02 50 03", "02 50 04" }, Frames(unit, 2));
                });
            }
        }

        [Fact]
        public void AChannelOrLayoutKeySendsPressThenRelease()
        {
            using (var unit = new UnitStub())
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var remote = OpenRemote(unit);
                    Click(remote, "btn3");
                    Click(remote, "btn4a");
                    // One click on these keys gives a pair of frames, press then release, and each
                    // key's pair arrives before the next key's.
                    Assert.Equal(new[] { "03 4B 20 01", "03 4B 20 00", "03 4B 3A 01", "03 4B 3A 00" }, Frames(unit, 4));
                });
            }
        }

        [Fact]
        public void AHeldButtonPressesOnMouseDownAndReleasesOnMouseUp()
        {
            using (var unit = new UnitStub())
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var remote = OpenRemote(unit);
                    Down(remote, "btnUp");
                    // The press arrives on mouse down alone, before any release is sent.
                    Assert.Equal(new[] { "03 4B 52 01" }, Frames(unit, 1));
                    Up(remote, "btnUp");
                    Down(remote, "btnTele");
                    Up(remote, "btnTele");
                    Assert.Equal(new[] { "03 4B 52 01", "03 4B 52 00", "03 4B 4B 01", "03 4B 4B 00" }, Frames(unit, 4));
                });
            }
        }

        [Fact]
        public void PresetMoveSendsThePresetNumberAsTwoDecimalBytes()
        {
            using (var unit = new UnitStub())
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var remote = OpenRemote(unit);
                    Ui.Field<NumericUpDown>(remote, "numPtzMove").Value = 123;
                    Ui.Click(remote, "btnPtzMove");
                    // 123 is "0123": bytes 1 and 23.
                    Assert.Equal(new[] { "03 70 01 17" }, Frames(unit, 1));
                });
            }
        }

        [Fact]
        public void KeyboardShortcutsSendTheKeysOfTheirButtons()
        {
            using (var unit = new UnitStub())
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var remote = OpenRemote(unit);
                    // The preset button keeps the focus after its click; the keys go to the remote, not to it.
                    Ui.Field<Button>(remote, "btnPtzMove").Focus();
                    // Space's key-up does not click it either (Mono's button clicks on it).
                    KeyDown(remote, Keys.Space); KeyUp(remote, Keys.Space);
                    // A repeated key-down while S is held adds no frame. Fourteen key messages
                    // yield twelve frames in all.
                    KeyDown(remote, Keys.S); KeyDown(remote, Keys.S); KeyUp(remote, Keys.S);
                    // Pressing Up while Right is held arrives as one longer frame that carries
                    // both keys, and the two releases then come back one by one, in release order.
                    KeyDown(remote, Keys.Right); KeyDown(remote, Keys.Up);
                    KeyUp(remote, Keys.Up); KeyUp(remote, Keys.Right);
                    KeyDown(remote, Keys.ControlKey); KeyDown(remote, Keys.Left);
                    KeyUp(remote, Keys.Left); KeyUp(remote, Keys.ControlKey);
                    KeyDown(remote, Keys.Return); KeyUp(remote, Keys.Return);
                    Assert.Equal(new[] {
                        "03 4B 2C 01", "03 4B 2C 00", "02 50 02",
                        "03 4B 4F 01", "05 4B 52 01 4F 01", "03 4B 52 00", "03 4B 4F 00",
                        "03 4B 36 01", "03 4B 36 00", "03 4B 50 00",
                        "03 4B 28 01", "03 4B 28 00" }, Frames(unit, 12));
                });
            }
        }

        [Fact]
        public void DisconnectClosesTheConnectionAndConnectOpensANewOne()
        {
            using (var unit = new UnitStub())
            {
                unit.Start();
                Ui.Run(ui =>
                {
                    var remote = OpenRemote(unit);
                    Click(remote, "btn1p");
                    Ui.Click(remote, "btnConnect");
                    // After the disconnect, the button reads 接続 again and is enabled.
                    Assert.True(Ui.WaitFor(() => Connect(remote).Text == "接続" && Connect(remote).Enabled));
                    // The unit sees its connection end.
                    Assert.True(Ui.WaitFor(() => Ui.Field<List<TcpClient>>(unit, "connections").Count == 0), "the unit's connection is still open");
                    // A key clicked while disconnected must send nothing: btn2p's frame is absent
                    // from the final list.
                    Click(remote, "btn2p");

                    Ui.Click(remote, "btnConnect");
                    // KeyConnections counts every key connection the unit has accepted during its
                    // life, so the reconnect brings it to 2.
                    Assert.True(Ui.WaitFor(() => Connect(remote).Text == "切断" && unit.KeyConnections == 2 && Ui.Field<Label>(remote, "label1").Text == ""));
                    Click(remote, "btn3p");
                    Assert.Equal(new[] { "02 50 01", "02 50 03" }, Frames(unit, 2));
                });
            }
        }

        [Fact]
        public void NothingListeningShowsTheCodesMessage()
        {
            Ui.Run(ui =>
            {
                // No UnitStub is started here, so nothing listens and the connect fails.
                var remote = OpenRemote(null);
                // A key pressed while the connect is still pending sends nothing and does no harm.
                Ui.Field<Button>(remote, "btnPtzMove").Focus();
                KeyDown(remote, Keys.Right); KeyUp(remote, Keys.Right);
                var label = Ui.Field<Label>(remote, "label1");
                const string message = "接続できません。IPアドレス/ネットワークの接続を確認して下さい。";
                // Waits for the failed connect to show. On timeout, the assert message gives the
                // label's text at that moment.
                Assert.True(Ui.WaitFor(() => label.Text == message && Connect(remote).Enabled), label.Text);
                Assert.Equal("接続", Connect(remote).Text);
            });
        }
    }
}
