/*
 * Checks Commons helpers directly: size conversion in both directions, integer parsing in built
 * queries, the order and content of progress lists, and the path built from a file up to the root.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace QuavoNor.Tests
{
    /// <summary>The rules that the windows rest on.</summary>
    public class CommonsTests
    {
        [Fact]
        public void FileSizeUnits()
        {
            // Input sizes use decimal units: KB multiplies by 1000 and GB by 1,000,000,000. A
            // fraction or an unknown unit gives null.
            Assert.Equal(3000UL, Commons.convFileSizeByUnit("3", "KB"));
            Assert.Equal(2000000000UL, Commons.convFileSizeByUnit("2", "GB"));
            Assert.Null(Commons.convFileSizeByUnit("1.5", "KB"));
            Assert.Null(Commons.convFileSizeByUnit("3", "TB"));

            // Display divides by 1024 per step and shows two decimals, so 1536 gives 1.50 KB and
            // 2097152 gives 2.00 MB. 1000 is under 1024, so it stays in bytes as 1,000.00 B. Zero
            // prints as 0 B, and non-numeric text comes back unchanged.
            Assert.Equal("0 B", Commons.convFileSizeWithUnit("0"));
            Assert.Equal("1,000.00 B", Commons.convFileSizeWithUnit("1000"));
            Assert.Equal("1.50 KB", Commons.convFileSizeWithUnit("1536"));
            Assert.Equal("2.00 MB", Commons.convFileSizeWithUnit("2097152"));
            Assert.Equal("abc", Commons.convFileSizeWithUnit("abc"));
        }

        static string Query(string sizeMin) => Commons.editQuery_forFileInfo("1", "1", "T11.file_id", "", false, "", true, "", false, "",
                                                                             "", "", "", "", "", "", "", "", "", sizeMin, "", "", "", false);

        [Fact]
        public void QueryNumbersMustBeIntegers()
        {
            // The minimum size is trimmed and read as an integer, so " 0042 " becomes 42. "1.5"
            // must produce a warning that quotes the value, and the query must come back as an
            // empty string.
            Assert.Contains("T01.file_size >= 42", Query(" 0042 "));
            string refused = null;
            Ui.Sta(() =>
            {
                var texts = Ui.Run(() => refused = Query("1.5"), Ui.Press("OK"));
                Assert.Contains("整数として解釈できない値が指定されました。（1.5）", texts[0]);
            });
            Assert.Equal("", refused);
        }

        [Fact]
        public void ProgressItemsListDatesThenDrivesThenVolumes()
        {
            Scan.Reset();
            Scan.Progress("2026-11-01 10:00:00", 1, 1);
            Scan.Progress("2026-12-01 10:00:00", 1, 1);
            Scan.Progress("2026-12-01 10:00:00", 1, 2, volumeName: "Partition002");
            Scan.Exec("UPDATE tbl_progress_info SET progress_rate = 50 WHERE volume_no = 2;");
            Scan.Progress("2026-12-01 10:00:00", 1, 3, volumeName: "Partition003");
            var conn = Commons.openDB();
            Commons.registVolumeName(conn, "1", "3", "データ");

            var dates = Commons.getProgressInfo_Items(conn);
            Assert.Equal(new[] { "2026-12-01 10:00:00", "2026-11-01 10:00:00" },
                         dates.Rows.Cast<DataRow>().Select(r => Commons.convDateString_forSQLite(r[0].ToString())));
            // Dates come back newest first. A date then lists its drives, and a date plus a drive
            // lists its volumes. The renamed volume appears under its new name, and volume 2,
            // whose progress_rate was set to 50, is left out.
            var drives = Commons.getProgressInfo_Items(conn, dates.Rows[0][0].ToString());
            Assert.Equal("Disk1", drives.Rows.Cast<DataRow>().Single()["drive_name"]);
            var volumes = Commons.getProgressInfo_Items(conn, dates.Rows[0][0].ToString(), "1");
            Assert.Equal(new[] { "Partition001", "データ" }, volumes.Rows.Cast<DataRow>().Select(r => r["volume_name"].ToString()));
            conn.Close();
        }

        [Fact]
        public void RecursivePathRunsFromTheFileUpToTheRoot()
        {
            Scan.Reset();
            Scan.Item(1, 1, 20, 5, "0", "docs");
            Scan.Item(1, 1, 21, 20, "0", "sub");
            Scan.Item(1, 1, 30, 21, "1", "a.txt", size: 7);
            var conn = Commons.openDB();
            // Item 20's parent, 5, has no row, so the walk 30 → 21 → 20 yields a.txt\sub\docs with
            // the file's own size. An unknown id still gives one row, with DBNull in file_id.
            DataRow row = Commons.getFileInfo_Recursive(conn, "1", "1", "30").Rows[0];
            Assert.Equal(@"a.txt\sub\docs", row["file_path"]);
            Assert.Equal(7L, row["file_size"]);
            Assert.Equal(System.DBNull.Value, Commons.getFileInfo_Recursive(conn, "1", "1", "99").Rows[0]["file_id"]);
            conn.Close();
        }
    }
}
