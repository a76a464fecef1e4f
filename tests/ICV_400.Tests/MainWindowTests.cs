/*
 * Starts the program through its assembly's entry point and checks the startup flow, then builds
 * the main window directly and checks its defaults. The first test answers the card-choosing
 * dialog through Ui.OnDialog and uses a timer that polls the open forms for a FrmMain, records its
 * title and closes it so the entry point's call can return. The second test constructs FrmMain for
 * 16 cameras and checks the camera grid, the page list, the address box and the Settings4 folder.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>The program's start and the main window's initial state.</summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheCardChooserThenTheMainWindow()
        {
            Ui.Run(ui =>
            {
                string chosen = null, title = null;
                ui.OnDialog = f =>
                {
                    var nic = Ui.Field<ComboBox>(f, "cmbNic");
                    nic.SelectedIndex = 0;
                    // The expected card is the first item's text up to its first space, which is
                    // later compared to tcpnic.tcpNicip.
                    chosen = ((string)nic.Items[0]).Split(' ')[0];
                    Ui.Click(f, "btnDeviceSelect");
                };
                // Each 200 ms tick returns early until a FrmMain is open; once one is, the timer
                // stops itself before closing that window, so it fires no more.
                var close = new Timer { Interval = 200 };
                close.Tick += (s, e) =>
                {
                    var main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
                    if (main == null) return;
                    close.Stop();
                    title = main.Text;
                    main.Close();
                };
                close.Start();
                // Invoke with a null argument list works only because the entry point takes no
                // parameters.
                typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null);

                Assert.Equal(chosen, tcpnic.tcpNicip);
                Assert.StartsWith("Dalsarel ICV-400", title);
            });
        }

        [Fact]
        public void MainWindowOpensWithTheDefaultsTheResetSets()
        {
            Ui.Run(ui =>
            {
                var main = new FrmMain(16);
                main.Show();
                var cameras = Ui.Field<DataGridView>(main, "dgvCameraSettings");
                Assert.Equal(16, cameras.Rows.Count);
                Assert.Equal(21, cameras.Columns.Count);
                // Column 5, row 15 is the title of the last of the 16 rows, numbered from 1, hence
                // "カメラ16".
                Assert.Equal("カメラ16", cameras[5, 15].Value);
                Assert.Equal("admin", cameras[17, 0].Value);
                Assert.Equal(new[] { "ページ1", "ページ2", "ページ3", "ページ4" },
                    Ui.Field<DataGridView>(main, "dgvSelectPage").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal("192.168.1.200", Ui.Field<TextBox>(main, "txbIP").Text);
                Assert.True(System.IO.Directory.Exists("Settings4"));
                Assert.Empty(ui.Messages);
            });
        }
    }
}
