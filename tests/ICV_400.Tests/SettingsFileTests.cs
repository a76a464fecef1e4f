/*
 * These tests check the main form's settings files and reset by driving the form as a user would:
 * they fill boxes, click buttons and raise grid cell clicks, reaching private fields through
 * reflection. Each test runs inside Ui.Run, which gives it a fresh temporary working folder and
 * records the text of every message box. Change alters many backing fields at once, and Snapshot
 * turns every displayed value and those fields into strings. Differing then compares two snapshots
 * taken before and after a save, load, overwrite, delete or reset. Files are written as
 * Settings4/<name>.config in the working folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ICV_400.Tests
{
    /// <summary>The settings files (save, load, overwrite, delete), the reset, and the unit address kept in app.config.</summary>
    public class SettingsFileTests
    {
        /// <summary>
        /// The save confirmation text; tests compare ui.Messages against it exactly, so any change
        /// in the program's wording breaks them.
        /// </summary>
        const string SaveAsk = "設定ファイルを新規保存します。\nよろしいですか？";
        /// <summary>
        /// The refusal shown when a password does not open a file; a file holding an unexpected
        /// type gets the same text.
        /// </summary>
        const string WrongPassword = "パスワードが違います。";

        /// <summary>Clicks a button of the last tab ("その他", the settings files), showing the tab first as a button clicks only when shown.</summary>
        static void Press(FrmMain main, string button)
        {
            Ui.Field<TabControl>(main, "wizardTabControl1").SelectedTab = Ui.Field<TabPage>(main, "tabPage5");
            Ui.Click(main, button);
        }

        /// <summary>
        /// Ui.Answer defaults to OK, so the save confirmation is accepted; a successful save
        /// empties the name box.
        /// </summary>
        static void Save(FrmMain main, string name, string password)
        {
            Ui.Field<TextBox>(main, "txbSettingName").Text = name;
            main.txbSettingPass.Text = password;
            Press(main, "btnSettingFileHozon");
        }

        /// <summary>Clicks a cell of the settings file list as the mouse does (through the grid's CellClick event).</summary>
        static void ClickFile(FrmMain main, int column, string name)
        {
            var grid = Ui.Field<DataGridView>(main, "dgvSettings");
            // Column 3 holds the file name. Columns 0, 1 and 2 load, overwrite and delete in these
            // tests. First throws when no row has the name, which fails the test.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[3].Value == name).Index;
            // OnCellClick is protected, so it is invoked by reflection; this raises CellClick and
            // runs the form's handlers.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>
        /// The file names in the order the grid lists them.
        /// </summary>
        static string[] Listed(FrmMain main)
        {
            return Ui.Field<DataGridView>(main, "dgvSettings").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray();
        }

        /// <summary>What the tabs' dialogs and boxes would set: a camera, a page slot, the auto sequence, each tab's list.</summary>
        static void Change(FrmMain main)
        {
            var cameras = Ui.Field<string[,]>(main, "arrayCameraSettings");
            // Row 2 of the camera table; the load test reads column 3 back from column 5 of the
            // camera grids.
            cameras[2, 0] = "192.168.1.123"; cameras[2, 3] = "入口"; cameras[2, 16] = "op";
            Ui.Field<string[,,]>(main, "arrayPageSettings")[0, 0, 1] = "03";
            Ui.Field<List<string[]>>(main, "listAutoSequence").Add(new[] { "2", "41", "10" });
            Ui.Field<List<string>>(main, "listNamePosition")[0] = "100,200";
            var net = Ui.Field<List<string>>(main, "listNetWorkSettings"); net[0] = "1"; net[1] = "10.1.2.3"; net[2] = "255.255.0.0";
            var time = Ui.Field<List<string>>(main, "listTimeSettings"); time[0] = "0"; time[3] = "4:30"; time[4] = "pool.ntp.org"; time[5] = "1";
            Ui.Field<List<string>>(main, "listNTPNetworkSettings")[1] = "192.168.3.200";
            Ui.Field<List<string>>(main, "listTitleView")[1] = "0";
            var view = Ui.Field<List<string>>(main, "listViewSettings1"); view[0] = "1"; view[1] = "2,41"; view[2] = "2";
            Ui.Field<List<string>>(main, "listViewDivisionSettings")[3] = "21";
            Ui.Field<List<List<string[]>>>(main, "listDivision")[3] = new List<string[]> { new[] { "3", "4" }, new[] { "1", "2", "3", "4" } };
            var alarm = Ui.Field<List<string>>(main, "listAlarmSettings"); alarm[0] = "1"; alarm[3] = "45";
            Ui.Field<List<string[]>>(main, "listAlarmInput")[1] = new[] { "1", "2", "0" };
            Ui.Field<List<List<string[]>>>(main, "listAlarmDispList")[0].Add(new[] { "3", "1" });
            // The field is looked up with both public and non-public flags, so the call works
            // whatever its visibility.
            typeof(FrmMain).GetField("proto_name", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(main, "ICV-400-S1");
        }

        /// <summary>
        /// Depth-first: each control is yielded before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls) { yield return k; foreach (var d in All(k)) yield return d; }
        }

        /// <summary>
        /// Strings are tested first because a string is also IEnumerable and would otherwise become
        /// a list of chars. Collections nest recursively: a list holding one array {"2","41","10"}
        /// gives "[[2,41,10]]". A 2-D or 3-D array enumerates as one flat run of elements, so its
        /// shape is lost. A null gives "" through Convert.ToString.
        /// </summary>
        static string Flat(object o)
        {
            if (o is string s) return s;
            if (o is IEnumerable e) return "[" + string.Join(",", e.Cast<object>().Select(Flat)) + "]";
            return Convert.ToString(o);
        }

        /// <summary>
        /// Every grid, box and list the settings file carries, and the tabs shown. Not in it: the
        /// file list and its name/password boxes, the reboot schedule (shown only for a unit of
        /// version 2.05 or later, which a reset forgets), and page item 10, which no screen shows.
        /// </summary>
        static Dictionary<string, string> Snapshot(FrmMain main)
        {
            var d = new Dictionary<string, string>();
            // A hidden tab page is out of the form's controls; its fields are walked as well.
            var hidden = typeof(FrmMain).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(TabPage)).Select(f => (TabPage)f.GetValue(main)).Where(p => p.Parent == null);
            // Each key is a control's Name, so two controls with one name keep only the last value
            // written.
            foreach (var c in All(main).Concat(hidden.SelectMany(All)))
            {
                if (new[] { "dgvSettings", "txbSettingPass", "txbSettingName", "rbtmodecb", "dtprbttime" }.Contains(c.Name)) continue;
                // Grid rows are joined by ';' and cells by ','. A combo box records both its index
                // and its text, so a changed selection shows even when the text is the same.
                if (c is DataGridView g) d[c.Name] = string.Join(";", g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(x => Convert.ToString(x.Value)))));
                else if (c is ComboBox cb) d[c.Name] = cb.SelectedIndex + ":" + cb.Text;
                else if (c is TextBox || c is NumericUpDown || c is DateTimePicker) d[c.Name] = c.Text;
            }
            // The tab titles in order, so a tab added or removed by a load shows up as a
            // difference.
            d["tabs"] = string.Join(",", Ui.Field<TabControl>(main, "wizardTabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
            var pages = Ui.Field<string[,,]>(main, "arrayPageSettings");
            // 4 pages × items 0–9 × 4 slots, 160 values in page, item, slot order; item 10 is left
            // out.
            d["pages"] = string.Join(",", Enumerable.Range(0, 4).SelectMany(p => Enumerable.Range(0, 10).SelectMany(i => Enumerable.Range(0, 4).Select(s => pages[p, i, s]))));
            foreach (var f in new[] { "arrayCameraSettings", "listAutoSequence", "listDivision", "listNamePosition", "listNetWorkSettings", "listTimeSettings", "listTitleView", "listViewSettings1", "listViewDivisionSettings", "listNTPNetworkSettings", "listAlarmSettings", "listAlarmInput", "listAlarmDispList", "proto_name" })
                d[f] = Flat(Ui.Field<object>(main, f));
            return d;
        }

        /// <summary>
        /// Only the keys of a are compared, and each must also be in b or the lookup throws; keys
        /// found only in b are ignored.
        /// </summary>
        static string[] Differing(Dictionary<string, string> a, Dictionary<string, string> b)
        {
            return a.Keys.Where(k => a[k] != b[k]).ToArray();
        }

        [Fact]
        public void SaveWritesAnEncryptedFileUnderTheNameTyped()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                Save(main, "site1", "pw");

                Assert.Equal(new[] { SaveAsk }, ui.Messages);
                Assert.Equal(new[] { "site1" }, Listed(main));
                // The path is relative to the temporary working folder that Ui.Run sets.
                byte[] file = File.ReadAllBytes(Path.Combine("Settings4", "site1.config"));
                Assert.True(file.Length > 32);
                // The file must not show a camera address as plain ASCII, which shows the content
                // is not written as text.
                Assert.DoesNotContain("192.168.1.100", Encoding.ASCII.GetString(file));
                Assert.Equal("", Ui.Field<TextBox>(main, "txbSettingName").Text);

                Save(main, "site1", "pw");
                // A second save under the same name is refused and writes no second file.
                Assert.Equal("同じ名前のファイルが既にあります。\n設定名称を変更して下さい。", ui.Messages.Last());
                Assert.Single(Directory.GetFiles("Settings4"));
            });
        }

        [Fact]
        public void SaveResetLoadRestoresEveryGridAndField()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                Change(main);
                Save(main, "site1", "pw");
                // Loading right after saving makes the snapshot show what a load displays, so it
                // can be compared with the later load.
                ClickFile(main, 0, "site1");
                var saved = Snapshot(main);
                Assert.Equal("入口", Ui.Field<DataGridView>(main, "dgvCameraSettings")[5, 2].Value);
                Assert.Equal("入口", Ui.Field<DataGridView>(main, "dgvAddCamera")[5, 1].Value);
                Assert.Equal("10.1.2.3", Ui.Field<TextBox>(main, "txbipAddress").Text);
                Assert.Equal("pool.ntp.org", Ui.Field<TextBox>(main, "txbNTPServerName").Text);
                Assert.Equal(6, Ui.Field<DataGridView>(main, "dgvAutoSequese").Rows.Count);
                Assert.Contains("アラーム", saved["tabs"]);

                Press(main, "btnShokika");
                // The reset must change something, or the final equality would prove nothing.
                Assert.Contains("txbipAddress", Differing(saved, Snapshot(main)));
                ClickFile(main, 0, "site1");

                Assert.Empty(Differing(saved, Snapshot(main)));
                // Only the save asked anything; neither load nor reset shows a message.
                Assert.Equal(new[] { SaveAsk }, ui.Messages);
            });
        }

        [Fact]
        public void OverwriteReplacesTheFileWithTheCurrentSettings()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                // The file first holds the start values. Only the overwrite can make the later
                // load show the changed ones.
                Save(main, "site1", "pw");
                Change(main);
                ClickFile(main, 1, "site1");
                Assert.Equal("設定ファイルを上書きします。\nよろしいですか？", ui.Messages.Last());

                // The reset clears the screen, so what follows can only come from the file.
                Press(main, "btnShokika");
                ClickFile(main, 0, "site1");
                Assert.Equal("入口", Ui.Field<DataGridView>(main, "dgvCameraSettings")[5, 2].Value);
                Assert.Equal("10.1.2.3", Ui.Field<TextBox>(main, "txbipAddress").Text);
                Assert.Equal(new[] { "site1" }, Listed(main));
            });
        }

        [Fact]
        public void DeleteRemovesTheFileAndItsRow()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                Save(main, "site1", "pw");
                Save(main, "site2", "pw");
                // The delete is confirmed with OK; both the row and the file go, and the other
                // file stays.
                ClickFile(main, 2, "site1");

                Assert.Equal("設定ファイルを削除します。\nよろしいですか？", ui.Messages.Last());
                Assert.Equal(new[] { "site2" }, Listed(main));
                Assert.Equal(new[] { "site2.config" }, Directory.GetFiles("Settings4").Select(Path.GetFileName));
            });
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndChangesNothing()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                Save(main, "site1", "pw");
                // The bytes are kept to prove the refused overwrite did not rewrite the file.
                byte[] file = File.ReadAllBytes(Path.Combine("Settings4", "site1.config"));
                Change(main);
                var before = Snapshot(main);
                main.txbSettingPass.Text = "wrong";

                ClickFile(main, 0, "site1");
                ClickFile(main, 1, "site1");
                ClickFile(main, 2, "site1");

                // Messages[0] is the save confirmation. Load asks nothing, so its refusal is [1].
                // Overwrite and delete each ask first ([2], [4]) and are then refused ([3], [5]).
                Assert.Equal(new[] { WrongPassword, WrongPassword, WrongPassword }, new[] { ui.Messages[1], ui.Messages[3], ui.Messages[5] });
                Assert.Equal(file, File.ReadAllBytes(Path.Combine("Settings4", "site1.config")));
                Assert.Equal(new[] { "site1" }, Listed(main));
                Assert.Empty(Differing(before, Snapshot(main)));
            });
        }

        /// <summary>A type a settings file written elsewhere may hold; it notes when a load builds it.</summary>
        [Serializable]
        public class OtherSettings : Settings
        {
            /// <summary>
            /// Static, and only ever set to true, so any build of this type earlier in the same
            /// process would fail the assertion.
            /// </summary>
            public static bool Built;
            /// <summary>
            /// The deserializer calls this after it builds an instance, which is how Built records
            /// it.
            /// </summary>
            [System.Runtime.Serialization.OnDeserialized]
            void OnBuilt(System.Runtime.Serialization.StreamingContext context) { Built = true; }
        }

        [Fact]
        public void AFileHoldingAnotherTypeIsNotBuiltOnLoad()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                Directory.CreateDirectory("Settings4");
                // Written with the right password, so only the stored type can be the reason the
                // load refuses it.
                main.FileEncrypt(Path.Combine("Settings4", "other.config"), "pw", new OtherSettings());
                // After this save the list holds a row for "other", which ClickFile needs; without
                // the row First throws.
                Save(main, "site1", "pw");

                ClickFile(main, 0, "other");

                Assert.False(OtherSettings.Built);
                Assert.Equal(WrongPassword, ui.Messages.Last());
            });
        }

        [Fact]
        public void ResetBringsBackWhatTheStartSets()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                var start = Snapshot(main);
                Change(main);
                Ui.Field<TextBox>(main, "txbipAddress").Text = "10.1.2.3";
                // A visible combo box is also changed, so the check covers fields that Change does
                // not reach.
                Ui.Field<ComboBox>(main, "cmbBorderLine").SelectedIndex = 0;

                Press(main, "btnShokika");

                Assert.Empty(Differing(start, Snapshot(main)));
                // The reset asks for no confirmation and reports nothing.
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void TheUnitAddressIsKeptForTheNextStart()
        {
            Ui.Run(ui =>
            {
                var main = Ui.OpenMain();
                main.txbIP.Text = "127.0.0.1";
                // Closing writes app.config in the working folder, and the next form reads the
                // unit address back from it.
                main.Close();
                Assert.True(File.Exists("app.config"));

                var next = Ui.OpenMain();
                Assert.Equal("127.0.0.1", next.txbIP.Text);
            });
        }
    }
}
