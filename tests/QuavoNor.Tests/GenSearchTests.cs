using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuavoNor.Tests
{
    public class GenSearchTests
    {
        [Fact]
        public void GenerationSearchAddsAColumnPerEarlierScan()
        {
            Scan.Reset();
            Scan.Progress("2026-11-01 10:00:00", 1, 1);
            Scan.Progress("2026-12-01 10:00:00", 1, 1);
            Scan.Item(1, 1, 20, 5, "0", "docs", dirPath: @"\docs");
            Scan.Item(1, 1, 30, 20, "1", "a.txt", "2026-01-10 00:00:00", 1500);
            Scan.Item(1, 1, 31, 20, "1", "other.txt");
            Ui.Sta(() =>
            {
                var g = new frmGenSearch();
                g.Show();
                var grid = Ui.Get<DataGridView>(g, "dgvFileGeneration");
                Ui.Get<TextBox>(g, "txtFileName").Text = "a.txt";
                Ui.Get<Button>(g, "btnSearchBase").PerformClick();
                Assert.Equal(2, grid.ColumnCount);
                Assert.Equal("a.txt", grid.Rows[0].HeaderCell.Value);
                Assert.Equal(Constants.DGV_HEADER_RELATE_FILES, grid.Rows[1].HeaderCell.Value);
                Assert.StartsWith("【世代1】", grid.Columns[1].HeaderText);

                Ui.Get<Button>(g, "btnSearchGen").PerformClick();
                Assert.Equal(Constants.DGV_CELL_SAME_FILE, grid[0, 0].Value);
                Assert.Equal(new DateTime(2026, 1, 10).ToString(), grid[1, 0].Value);

                var texts = Ui.Run(() => Ui.Call(g, "dgvFileGeneration_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0)),
                                   Ui.Press("閉じる"));
                Assert.Contains("ファイル名： a.txt", texts[0]);
                Assert.Contains(@"場所　　　： \docs", texts[0]);
                Assert.Contains("サイズ　　： 1 KB", texts[0]);
            });
        }
    }
}
