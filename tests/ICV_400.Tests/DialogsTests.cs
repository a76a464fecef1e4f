using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>The dialogs FrmMain opens, through its buttons, on the 16-camera model the program starts.</summary>
    public class DialogsTests
    {
        /// <summary>
        /// Raises the button's Click as a press does (the button's tab need not be shown: the alarm
        /// tab appears only after a get from an ICV-400-S1/S1K, and that get enables btnNTPNW).
        /// act runs on the dialog after the timer's tick, so that the message boxes it opens are
        /// answered. The dialog is disposed while FrmMain lives: Mono's finalizer of an undisposed
        /// dialog reaches its disposed owner.
        /// </summary>
        static void Press(Ui ui, FrmMain main, string button, Action<Form> act)
        {
            var dialogs = new List<Form>();
            ui.OnDialog = f => { dialogs.Add(f); f.BeginInvoke((Action)(() => act(f))); };
            Ui.Raise(Ui.Field<Button>(main, button), "OnClick", EventArgs.Empty);
            foreach (Form f in dialogs) f.Dispose();
        }

        [Fact]
        public void DivisionOkHandsTheEditedPageToFrmMainAndRefusesDuplicates()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                bool dup = false;
                Press(ui, main, "btnDivisionFrm", f =>
                {
                    Ui.Field<ComboBox>(f, "cmbpageselected4").SelectedIndex = 1;
                    Ui.Field<ComboBox>(f, "cmbDispDiv").Text = "2画面";
                    Ui.Field<ComboBox>(f, "cmb2_1").Text = "3";
                    Ui.Field<ComboBox>(f, "cmb4_1").Text = "2";
                    Ui.Click(f, "button4");
                    dup = f.Visible;
                    Ui.Field<ComboBox>(f, "cmb4_2").Text = "1";
                    Ui.Click(f, "button4");
                });

                Assert.True(dup);
                Assert.Contains("2ページの４画面\nで、チャンネルが重複しています。\n重複がないように設定して下さい。", ui.Messages);
                Assert.Equal(new[] { "3", "2" }, main.listDivision[1][0]);
                Assert.Equal(new[] { "2", "1", "3", "4" }, main.listDivision[1][1]);
                Assert.Equal(new[] { "1", "2" }, main.listDivision[0][0]);
                Assert.Equal(new[] { "41", "21", "41", "41" }, main.listViewDivisionSettings);
            });
        }

        [Fact]
        public void NtpNetworkOkWritesTheListFrmMainSendsOnlyWithValidAddresses()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                string ipAfterRefusal = null;
                Press(ui, main, "btnNTPNW", f =>
                {
                    Ui.Field<ComboBox>(f, "cmbDHCP").SelectedIndex = 1;
                    Ui.Field<TextBox>(f, "txbipAddress").Text = "127.0.0.20";
                    Ui.Field<TextBox>(f, "txbSubnetMask").Text = "255.0.255.0";
                    Ui.Click(f, "btnOK");
                    ipAfterRefusal = main.listNTPNetworkSettings[1];
                    Ui.Field<TextBox>(f, "txbSubnetMask").Text = "255.0.0.0";
                    Ui.Click(f, "btnOK");
                });

                Assert.Equal(new[] { "サブネットマスクを正しく設定して下さい。" }, ui.Messages);
                Assert.Equal("192.168.2.200", ipAfterRefusal);
                Assert.Equal(new[] { "1", "127.0.0.20", "255.0.0.0", "192.168.2.2", "192.168.2.2" }, main.listNTPNetworkSettings);
            });
        }

        [Fact]
        public void AlarmInputOkChangesTheCameraNumberAndMarksItChanged()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                Press(ui, main, "btnAlarmInputFrm", f =>
                {
                    Ui.Field<ComboBox>(f, "cmbAlarmCam3").Text = "5";
                    Ui.Click(f, "btnOK");
                });

                Assert.Equal(new[] { "5", "0", "0" }, main.listAlarmInput[2]);
                Assert.Equal(new[] { "0", "0", "5", "0" }, main.alarmCamNo);
                Assert.Equal(1, main.alarminput_change_flg);

                // FrmMain opens it again only after the change is applied and read back.
                bool opened = false;
                Press(ui, main, "btnAlarmInputFrm", f => { opened = true; f.Close(); });
                Assert.False(opened);
                Assert.Contains("アラーム入力のカメラ番号が変更されました。\nICV-400に設定を適用して取得しなおしてください。", ui.Messages);
            });
        }
    }
}
