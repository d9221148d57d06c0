/*
 * Runs the file search window against a small scan built by Sample. Open waits until the search
 * button is enabled. Click presses a button, answers the dialogs it raises and waits until
 * btnClearConditions is enabled again. Names reads the file_name column of dgvResult. The tests
 * cover the name, exclusion, type, start folder, size and date filters, paging, the duplicate
 * filters, restored conditions, CSV export and the choice of logical drive. Controls are reached
 * by field name through reflection, so renaming a designer field breaks these tests only at run
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace QuavoNor.Tests
{
    public class SearchTests
    {
        /// <summary>\docs (a.txt, b.log, sub\a.txt) and \top.txt in one scan.</summary>
        static void Sample()
        {
            // Two files named a.txt sit in different folders, which the exact name, duplicate and
            // date checks rely on; '/mnt/vol' is stored as the volume's logical drive.
            Scan.Reset();
            Scan.Progress("2026-12-01 10:00:00", 1, 1, "/mnt/vol");
            Scan.Item(1, 1, 20, 5, "0", "docs", "2026-01-01 00:00:00", dirPath: @"\docs");
            Scan.Item(1, 1, 21, 20, "0", "sub", "2026-01-01 00:00:00", dirPath: @"\docs\sub");
            Scan.Item(1, 1, 30, 20, "1", "a.txt", "2026-01-10 00:00:00", 100);
            Scan.Item(1, 1, 31, 20, "1", "b.log", "2026-03-01 00:00:00", 5000);
            Scan.Item(1, 1, 32, 21, "1", "a.txt", "2026-02-01 00:00:00", 2000);
            Scan.Item(1, 1, 33, 5, "1", "top.txt", "2025-12-31 00:00:00", 10);
        }

        /// <summary>The repository's stubs/ folder, put on PATH as the README's start command does.</summary>
        static string Stubs([System.Runtime.CompilerServices.CallerFilePath] string source = "") =>
            Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "stubs"));

        /// <summary>
        /// A shorthand for reaching the form's control fields by name through reflection.
        /// </summary>
        static T C<T>(frmFileSearch f, string name) => Ui.Get<T>(f, name);

        /// <summary>Clicks a search button and waits until the search has finished.</summary>
        static List<string> Click(frmFileSearch f, string button, params Action<Form>[] answers)
        {
            // The click is passed as the act so that any message box it raises gets the next
            // answer, in order.
            var texts = Ui.Run(() => C<Button>(f, button).PerformClick(), answers);
            // If the button never becomes enabled, Pump throws a TimeoutException after its
            // default 20 seconds.
            Ui.Pump(() => C<Button>(f, "btnClearConditions").Enabled);
            return texts;
        }

        /// <summary>
        /// Every result row needs a non-null file_name, because ToString on a null value would
        /// throw here.
        /// </summary>
        static string[] Names(frmFileSearch f) =>
            C<DataGridView>(f, "dgvResult").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["file_name"].Value.ToString()).ToArray();

        static void Name(frmFileSearch f, string name, bool fuzzy = true)
        {
            C<TextBox>(f, "txtFileName").Text = name;
            C<CheckBox>(f, "chkFileNameFuzzyON").Checked = fuzzy;
        }

        static frmFileSearch Open()
        {
            var f = new frmFileSearch();
            f.Show();
            // The test sets its conditions only after the window has enabled its search button.
            Ui.Pump(() => C<Button>(f, "btnSearch").Enabled);
            return f;
        }

        [Fact]
        public void SearchConditionsNarrowTheResults()
        {
            Sample();
            Ui.Sta(() =>
            {
                var f = Open();
                // An exact name returns both a.txt rows, one from docs and one from docs\sub.
                Name(f, "a.txt", false);
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt", "a.txt" }, Names(f));

                // The fuzzy 'O' is expected to match b.log, docs and top.txt, but not a.txt or
                // sub, so case is ignored and the rows come back in name order.
                Name(f, "O");
                Click(f, "btnSearch");
                Assert.Equal(new[] { "b.log", "docs", "top.txt" }, Names(f));

                C<CheckBox>(f, "chkExcludeNameON").Checked = true;
                C<TextBox>(f, "txtExcludeName").Text = "top.txt";
                Click(f, "btnSearch");
                Assert.Equal(new[] { "b.log", "docs" }, Names(f));
                C<CheckBox>(f, "chkExcludeNameON").Checked = false;

                // Folder only leaves docs, because the other folder, sub, contains no 'o'.
                C<RadioButton>(f, "optFolderOnly").Checked = true;
                Click(f, "btnSearch");
                Assert.Equal(new[] { "docs" }, Names(f));

                C<RadioButton>(f, "optFileOnly").Checked = true;
                // '.' matches every file, and the start folder \docs includes its subfolder, so
                // the root's top.txt is the only file dropped.
                Name(f, ".");
                C<CheckBox>(f, "chkStartFolderON").Checked = true;
                C<TextBox>(f, "txtStartFolder").Text = @"\docs";
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt", "a.txt", "b.log" }, Names(f));

                // 2 KB is 2000 bytes: bounds are inclusive and folders are kept by the size rule.
                C<CheckBox>(f, "chkFileSizeMinON").Checked = true;
                // Of the three files left, the 100-byte a.txt fails this minimum, while the
                // 2000-byte a.txt and the 5000-byte b.log pass.
                C<TextBox>(f, "txtFileSizeMin").Text = "2";
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt", "b.log" }, Names(f));
                C<CheckBox>(f, "chkFileSizeMaxON").Checked = true;
                // Once a 2 KB maximum is added, only the 2000-byte a.txt lies within both bounds.
                C<TextBox>(f, "txtFileSizeMax").Text = "2";
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt" }, Names(f));
                C<CheckBox>(f, "chkFileSizeMinON").Checked = false;
                C<CheckBox>(f, "chkFileSizeMaxON").Checked = false;

                C<CheckBox>(f, "chkUpdateDTON").Checked = true;
                // With '以上', dtpUpdateDTMax is the only date used, so files modified on or after
                // 2026-02-01 remain: the a.txt dated 2026-02-01 and b.log dated 2026-03-01.
                C<ComboBox>(f, "cmbUpdateDTOperator").SelectedItem = "以上";
                C<DateTimePicker>(f, "dtpUpdateDTMax").Value = new DateTime(2026, 2, 1);
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt", "b.log" }, Names(f));
                // '範囲' uses both pickers: the span from 2026-01-05 to 2026-02-01 keeps the a.txt
                // rows dated 2026-01-10 and 2026-02-01, so the upper bound is inclusive, and it
                // drops b.log.
                C<ComboBox>(f, "cmbUpdateDTOperator").SelectedItem = "範囲";
                C<DateTimePicker>(f, "dtpUpdateDTMin").Value = new DateTime(2026, 1, 5);
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt", "a.txt" }, Names(f));
            });
        }

        [Fact]
        public void EmptyNameIsRefusedBeforeAnyQuery()
        {
            Sample();
            Ui.Sta(() =>
            {
                var f = Open();
                // A name made only of a space counts as empty, so only the warning appears, the
                // grid stays empty and the count label stays hidden.
                Name(f, " ");
                var texts = Click(f, "btnSearch", Ui.Press("OK"));
                Assert.Equal(new[] { Constants.MSG_WRN_EMPTY_FILENAME }, texts);
                Assert.Empty(Names(f));
                Assert.False(C<Label>(f, "lblResultCnt").Visible);
            });
        }

        [Fact]
        public void PagingCountAndNarrowing()
        {
            Sample();
            // These five rows bring the names containing 'txt' to eight: three from Sample, n0 to
            // n3 at the root, and a second n0.txt in docs\sub.
            for (int i = 0; i < 4; i++) Scan.Item(1, 1, 40 + i, 5, "1", "n" + i + ".txt");
            Scan.Item(1, 1, 44, 21, "1", "n0.txt");
            Ui.Sta(() =>
            {
                var f = Open();
                // A limit of 3 splits the eight matches into three pages: 1 to 3, 4 to 6, and 7 to
                // 8.
                f.g_nSearchLimit = 3;
                Name(f, "txt");
                Click(f, "btnSearchCount");
                // The count button reports the total without showing a page range.
                Assert.StartsWith("検索結果： 8 件 ", C<Label>(f, "lblResultCnt").Text);

                Click(f, "btnSearch");
                Assert.StartsWith("検索結果： 8 件中 1 ～ 3 件目", C<Label>(f, "lblResultCnt").Text);
                Assert.False(C<Button>(f, "btnSearchPrev").Enabled);
                // Two clicks on Next reach the last, short page, where Next is disabled; Prev then
                // goes back to rows 4 to 6.
                Click(f, "btnSearchNext");
                Click(f, "btnSearchNext");
                Assert.StartsWith("検索結果： 8 件中 7 ～ 8 件目", C<Label>(f, "lblResultCnt").Text);
                Assert.False(C<Button>(f, "btnSearchNext").Enabled);
                Click(f, "btnSearchPrev");
                Assert.StartsWith("検索結果： 8 件中 4 ～ 6 件目", C<Label>(f, "lblResultCnt").Text);

                f.g_nSearchLimit = 100;
                // With the duplicate filter on, only names that occur more than once are kept:
                // a.txt and n0.txt, twice each.
                C<CheckBox>(f, "chkDuplicateON").Checked = true;
                Click(f, "btnSearch");
                Assert.Equal(new[] { "a.txt", "a.txt", "n0.txt", "n0.txt" }, Names(f));
                // Checking the no-duplicate filter clears the duplicate filter, and the results
                // become the names found only once.
                C<CheckBox>(f, "chkNoDuplicateON").Checked = true;
                Assert.False(C<CheckBox>(f, "chkDuplicateON").Checked);
                Click(f, "btnSearch");
                Assert.Equal(new[] { "n1.txt", "n2.txt", "n3.txt", "top.txt" }, Names(f));
            });
        }

        [Fact]
        public void ConditionsComeBackWhenTheWindowOpensAgain()
        {
            Sample();
            Ui.Sta(() =>
            {
                var f = Open();
                // The window is closed after one search, and a new frmFileSearch is expected to
                // show the same name, maximum size and operator.
                Name(f, "b.log");
                C<TextBox>(f, "txtFileSizeMax").Text = "9";
                C<ComboBox>(f, "cmbUpdateDTOperator").SelectedItem = "未満";
                Click(f, "btnSearch");
                f.Close();

                var g = Open();
                Assert.Equal("b.log", C<TextBox>(g, "txtFileName").Text);
                Assert.Equal("9", C<TextBox>(g, "txtFileSizeMax").Text);
                Assert.Equal("未満", C<ComboBox>(g, "cmbUpdateDTOperator").SelectedItem);
            });
        }

        [Fact]
        public void ExportWritesTheMatchesAsShiftJisCsv()
        {
            Sample();
            // The export runs from the assembly's folder with the stubs folder first on PATH; the
            // entries are joined with ':', the Unix separator.
            string here = Path.GetDirectoryName(typeof(Commons).Assembly.Location);
            Environment.SetEnvironmentVariable("PATH", Stubs() + ":" + Environment.GetEnvironmentVariable("PATH"));
            Directory.SetCurrentDirectory(here);
            // A unique temporary name keeps separate runs apart, and the file is deleted once it
            // has been read.
            string csv = Path.Combine(Path.GetTempPath(), "qn-export-" + Guid.NewGuid().ToString("N") + ".csv");
            Ui.Sta(() =>
            {
                var f = Open();
                Name(f, "o");
                // What btnExport_Click does once the licence check has passed.
                Assert.True((bool)Ui.Call(f, "checkAndSetting_beforeSearchFileInfo"));
                // Two dialogs appear in turn: the save dialog, answered with the temporary path,
                // and a completion box, whose text is texts[1].
                var texts = Ui.Run(() => Ui.Call(f, "exportFileInfo"), Ui.SaveAs(csv), Ui.Press("OK"));
                Assert.Equal(Constants.MSG_INF_EXIT_EXPORT, texts[1]);
            });
            string[] lines = File.ReadAllText(csv, Encoding.GetEncoding("shift_jis")).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            File.Delete(csv);
            Assert.Equal(Constants.CSV_HEADER_LINE, lines[0]);
            // A lowercase 'o' matches b.log, docs and top.txt, so the file holds the header and
            // three rows, with b.log first.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("31,b.log,\"2026-03-01 00:00:00\",", lines[1]);
            // A file row ends with its quoted type, its size in bytes and its folder path.
            Assert.EndsWith(",\"ファイル\",5000,\\docs", lines[1]);
            Assert.StartsWith("20,docs,", lines[2]);
            // A folder row ends with an empty quoted size and an empty quoted path.
            Assert.EndsWith(",\"フォルダ\",\"\",\"\"", lines[2]);
            // These relative names resolve against the assembly folder set as the current
            // directory above.
            Assert.False(File.Exists("ExportTemp.csv") || File.Exists("ExportQuery.sql"));
        }

        [Fact]
        public void ChosenLogicalDriveIsKeptAndHeadsTheMenus()
        {
            Sample();
            Ui.Sta(() =>
            {
                var f = Open();
                Name(f, "b.log");
                Click(f, "btnSearch");
                // The scan's drive is not mounted here, so every drive is offered to choose from.
                var explorer = C<ToolStripMenuItem>(f, "ToolStripMenuItem2_Explorer");
                Assert.Equal("", C<Label>(f, "lblLogicalDriveName").Text);
                // The Explorer menu lists the drives in the order Directory.GetLogicalDrives
                // returns them.
                Assert.Equal(System.IO.Directory.GetLogicalDrives(), explorer.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                // What the re-select handler does once the drive has opened, behind the licence check.
                string drive = System.IO.Directory.GetLogicalDrives()[0];
                // The chosen drive is expected to be stored for drive 1 and volume 1, shown in the
                // label, and become the only drive entry, ahead of the re-select item.
                Ui.Call(f, "changeLogicalDriveName", drive);
                var conn = Commons.openDB();
                // getLogicalDriveName takes the drive and volume numbers as strings.
                Assert.Equal(drive, Commons.getLogicalDriveName(conn, "1", "1"));
                conn.Close();
                Assert.Equal(drive, C<Label>(f, "lblLogicalDriveName").Text);
                Assert.Equal(new[] { drive, "論理ドライブを選択し直す" }, explorer.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            });
        }
    }
}
