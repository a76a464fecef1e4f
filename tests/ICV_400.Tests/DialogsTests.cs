using System.Windows.Forms;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>The dialogs FrmMain opens, through its buttons, on the 16-camera model the program starts.</summary>
    public class DialogsTests
    {
        static FrmMain Open()
        {
            var main = new FrmMain(16);
            main.Show();
            Ui.Pump(200);
            return main;
        }

        /// <summary>
        /// Raises the button's Click as a press does; the button's tab need not be shown (the alarm
        /// tab appears only after a get from an ICV-400-S1/S1K, and btnNTPNW is enabled by it).
        /// </summary>
        static void Press(FrmMain main, string button)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Ui.Field<Button>(main, button), new object[] { System.EventArgs.Empty });
        }

        [Fact]
        public void DivisionOkHandsTheEditedPageToFrmMainAndRefusesDuplicates()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                bool dup = true;
                ui.OnDialog = f =>
                {
                    Ui.Field<ComboBox>(f, "cmbpageselected4").SelectedIndex = 1;
                    Ui.Field<ComboBox>(f, "cmbDispDiv").Text = "2画面";
                    Ui.Field<ComboBox>(f, "cmb2_1").Text = "3";
                    Ui.Field<ComboBox>(f, "cmb4_1").Text = "2";
                    Ui.Click(f, "button4");
                    dup = f.Visible;
                    Ui.Field<ComboBox>(f, "cmb4_2").Text = "1";
                    Ui.Click(f, "button4");
                };
                Press(main, "btnDivisionFrm");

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
                var main = Open();
                ui.OnDialog = f =>
                {
                    Ui.Field<ComboBox>(f, "cmbDHCP").SelectedIndex = 1;
                    Ui.Field<TextBox>(f, "txbipAddress").Text = "127.0.0.20";
                    Ui.Field<TextBox>(f, "txbSubnetMask").Text = "255.0.255.0";
                    Ui.Click(f, "btnOK");
                    Assert.Equal("192.168.2.200", main.listNTPNetworkSettings[1]);
                    Ui.Field<TextBox>(f, "txbSubnetMask").Text = "255.0.0.0";
                    Ui.Click(f, "btnOK");
                };
                Press(main, "btnNTPNW");

                Assert.Equal(new[] { "サブネットマスクを正しく設定して下さい。" }, ui.Messages);
                Assert.Equal(new[] { "1", "127.0.0.20", "255.0.0.0", "192.168.2.2", "192.168.2.2" }, main.listNTPNetworkSettings);
            });
        }

        [Fact]
        public void AlarmInputOkChangesTheCameraNumberAndMarksItChanged()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                ui.OnDialog = f =>
                {
                    Ui.Field<ComboBox>(f, "cmbAlarmCam3").Text = "5";
                    Ui.Click(f, "btnOK");
                };
                Press(main, "btnAlarmInputFrm");

                Assert.Equal(new[] { "5", "0", "0" }, main.listAlarmInput[2]);
                Assert.Equal(new[] { "0", "0", "5", "0" }, main.alarmCamNo);
                Assert.Equal(1, main.alarminput_change_flg);

                // FrmMain opens it again only after the change is applied and read back.
                ui.OnDialog = f => f.Close();
                Press(main, "btnAlarmInputFrm");
                Assert.Contains("アラーム入力のカメラ番号が変更されました。\nICV-400に設定を適用して取得しなおしてください。", ui.Messages);
            });
        }
    }
}
