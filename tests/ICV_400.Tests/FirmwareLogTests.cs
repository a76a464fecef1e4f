using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>
    /// Firmware update, log display and log save over the unit's FTP server (the stand-in on
    /// 127.0.0.1: settings port 29001, FTP port 21), and the update check, through FrmMain's buttons.
    /// </summary>
    public class FirmwareLogTests
    {
        static UnitStub StartUnit()
        {
            var unit = new UnitStub { UpdateStepMilliseconds = 200 };
            try
            {
                unit.Start();
                unit.StartFtp(21);
            }
            catch
            {
                unit.Dispose();
                throw;
            }
            return unit;
        }

        static FrmMain Open()
        {
            var main = Ui.OpenMain();
            Ui.Field<TextBox>(main, "txbIP").Text = "127.0.0.1";
            return main;
        }

        /// <summary>
        /// Raises the button's Click as a press does; its tab need not be shown (the update box and
        /// the log tab appear after a get from the unit, the log tab only with /logshow).
        /// </summary>
        static void Press(FrmMain main, string button)
        {
            Ui.Raise(Ui.Field<Button>(main, button), "OnClick", System.EventArgs.Empty);
        }

        /// <summary>The CommonDialog (file or folder dialog) whose form Mono shows, else null.</summary>
        static CommonDialog DialogOf(Form f)
        {
            var owner = f.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return owner == null ? null : owner.GetValue(f) as CommonDialog;
        }

        /// <summary>A field of Mono's dialog class (FileDialog declares those of OpenFileDialog).</summary>
        static T Part<T>(CommonDialog dialog, string name)
        {
            for (var t = dialog.GetType(); ; t = t.BaseType)
            {
                var field = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(dialog);
            }
        }

        /// <summary>Types the path into Mono's open-file dialog and presses its Open button.</summary>
        static void ChooseFile(Form f, string path)
        {
            var dialog = DialogOf(f);
            Part<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Part<Button>(dialog, "openSaveButton").PerformClick();
        }

        static string Updater(string folder, string name, string version)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (var w = new StreamWriter(zip.CreateEntry("version").Open()))
                w.Write(version);
            return path;
        }

        [Fact]
        public void UpdateUploadsTheChosenFileAndRunsItOnTheUnit()
        {
            using (var unit = StartUnit())
                Ui.Run(ui =>
                {
                    var main = Open();
                    string file = Updater(Path.GetFullPath("fw"), "icv400update.zip", "2.20");
                    var progress = new List<string>();
                    ui.OnDialog = f =>
                    {
                        if (f is frmProgressMain p) p.label2.TextChanged += (s, e) => progress.Add(p.label2.Text);
                        else ChooseFile(f, file);
                    };
                    Press(main, "btnUpdater");
                    Assert.Equal(file, Ui.Field<TextBox>(main, "txbUpdaterPath").Text);
                    Assert.True(Ui.Field<Button>(main, "btnExecUpdate").Enabled);

                    Press(main, "btnExecUpdate");
                    Assert.True(Ui.WaitFor(() => !Ui.Field<Button>(main, "btnExecUpdate").Enabled, 30000));

                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(unit.UpdateFile));
                    Assert.Equal(new[] { "アップデータが見つかりました。実行しますか？\n現バージョン:     新バージョン: 2.20" }, ui.Messages);
                    Assert.Equal(new[] { "0%", "50%", "100%", "アップデートが完了しました。自動的に再起動しますので、接続しなおしてください。" }, progress.Skip(progress.IndexOf("0%")));
                    Assert.Equal("2.20", unit.Version);
                    Assert.Equal(1, unit.Rebooted);
                });
        }

        [Fact]
        public void UpdaterRefusesAWronglyNamedFile()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                string file = Updater(Path.GetFullPath("fw"), "firmware.zip", "2.20");
                ui.OnDialog = f => ChooseFile(f, file);
                Press(main, "btnUpdater");

                Assert.Equal(new[] { "ファイル名は\"icv400update.zip\"にしてください。" }, ui.Messages);
                Assert.False(Ui.Field<Button>(main, "btnExecUpdate").Enabled);
            });
        }

        [Fact]
        public void LogDisplayDownloadsUnzipsAndListsTheSystemLines()
        {
            using (var unit = StartUnit())
                Ui.Run(ui =>
                {
                    unit.LogLinesPerFile = 1;
                    var main = Open();
                    var grid = Ui.Field<DataGridView>(main, "dgvLog");
                    Press(main, "btnLogDisp");
                    Assert.True(Ui.WaitFor(() => grid.Rows.Count > 0 && Ui.Field<Button>(main, "icvSet").Enabled));

                    string line = unit.LogLines.Single(l => l.Contains("SYSTEM"));
                    string[] f = line.Split(' ');
                    Assert.Equal(new[] { "1", f[0] + " " + f[1], "viewer started, ICV-400-S1 firmware 2.14" },
                        grid.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    Assert.Empty(ui.Messages);
                });
        }

        /// <summary>
        /// btnLogGet takes only a folder like "C:\logs" that exists and whose "C:\" is one of
        /// Directory.GetLogicalDrives(); on Linux the chosen folder has no drive letter (and the
        /// only logical drive is "/"), so the save stops at the code's path message.
        /// </summary>
        [Fact]
        public void LogSaveRefusesTheChosenFolderWithoutADriveLetter()
        {
            using (var unit = StartUnit())
                Ui.Run(ui =>
                {
                    var main = Open();
                    string folder = Directory.CreateDirectory("logs").FullName;
                    ui.OnDialog = f =>
                    {
                        ((FolderBrowserDialog)DialogOf(f)).SelectedPath = folder;
                        Part<Button>(DialogOf(f), "okButton").PerformClick();
                    };
                    Press(main, "btnDownPath");
                    Assert.Equal(folder, Ui.Field<TextBox>(main, "txbLogPath").Text);

                    Press(main, "btnLogGet");
                    Assert.Equal(new[] { "ログを保存するパスを指定してください。" }, ui.Messages);
                    Assert.Empty(Directory.GetFiles(folder));
                    Assert.Empty(unit.Requests);
                });
        }

        [Fact]
        public void UpdateCheckWithoutInternetShowsTheNetworkMessage()
        {
            Ui.Run(ui =>
            {
                var main = Open();
                Press(main, "btnUpdate");
                Assert.True(Ui.WaitFor(() => ui.Messages.Count > 0, 30000));
                Assert.Contains(ui.Messages.Single(), new[] { "ネットワーク接続に問題があります。", "ネットワーク経路に問題があります。" });
            });
        }
    }
}
