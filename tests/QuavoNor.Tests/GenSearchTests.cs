/*
 * Builds two scans of one partition, under drives 1 and 2, and then works the generation search
 * window through Ui on its STA thread. A fuzzy name search fills the row headers, and the
 * generation search fills one column per scan. A double click then opens a detail dialog whose
 * text is read back. All Scan rows are written before the window is created.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuavoNor.Tests
{
    public class GenSearchTests
    {
        [Fact]
        public void GenerationSearchComparesTheEarlierScanOfTheSameDiskAndPartitionByName()
        {
            Scan.Reset();
            // Two runs of one partition, each under its own drive number and the same names.
            Scan.Progress("2026-11-01 10:00:00", 1, 1);
            // Drive 2 is the later run and drive 1 becomes generation 1, so the column 1 header is
            // expected to end with the earlier run's date.
            Scan.Progress("2026-12-01 10:00:00", 2, 1);
            foreach (int drive in new[] { 1, 2 })
            {
                Scan.Item(drive, 1, 20, 5, "0", "docs", dirPath: @"\docs");
                // a.txt differs between the runs only in its date, while same.txt keeps the
                // default date in both runs and is shown as Constants.DGV_CELL_SAME_FILE instead
                // of a date.
                Scan.Item(drive, 1, 30, 20, "1", "a.txt", drive == 1 ? "2026-01-10 00:00:00" : "2026-11-20 00:00:00", 1500);
                Scan.Item(drive, 1, 31, 20, "1", "same.txt");
            }
            // new.txt exists only in the later run, so its generation 1 cell is expected to be
            // empty.
            Scan.Item(2, 1, 32, 20, "1", "new.txt", "2026-11-25 00:00:00");
            Ui.Sta(() =>
            {
                var g = new frmGenSearch();
                g.Show();
                var grid = Ui.Get<DataGridView>(g, "dgvFileGeneration");
                Ui.Get<TextBox>(g, "txtFileName").Text = ".txt";
                Ui.Get<CheckBox>(g, "chkFuzzySearch").Checked = true;
                Ui.Get<Button>(g, "btnSearchBase").PerformClick();
                // One column holds the current scan and one holds the single earlier generation.
                Assert.Equal(2, grid.ColumnCount);
                Assert.Equal(new[] { "a.txt", "same.txt", "new.txt", Constants.DGV_HEADER_RELATE_FILES },
                             grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
                Assert.StartsWith("【世代1】", grid.Columns[1].HeaderText);
                Assert.EndsWith(new DateTime(2026, 11, 1, 10, 0, 0).ToString(), grid.Columns[1].HeaderText);

                Ui.Get<Button>(g, "btnSearchGen").PerformClick();
                Assert.Equal(new DateTime(2026, 11, 20).ToString(), grid[0, 0].Value);
                Assert.Equal(new DateTime(2026, 1, 10).ToString(), grid[1, 0].Value);
                Assert.Equal(Constants.DGV_CELL_SAME_FILE, grid[0, 1].Value);
                Assert.Equal(new DateTime(2026, 11, 25).ToString(), grid[0, 2].Value);
                Assert.Equal("", grid[1, 2].Value);

                // Column 1, row 0 is a.txt from the earlier run, and its 1500 bytes are expected
                // to read as 1 KB in the detail dialog.
                var texts = Ui.Run(() => Ui.Call(g, "dgvFileGeneration_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0)),
                                   Ui.Press("閉じる"));
                Assert.Contains("ファイル名： a.txt", texts[0]);
                Assert.Contains(@"場所　　　： \docs", texts[0]);
                Assert.Contains("サイズ　　： 1 KB", texts[0]);
            });
        }
    }
}
