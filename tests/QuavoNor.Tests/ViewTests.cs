/*
 * Tests the folder tree and file list window, and the volume rename dialog, against the scan built
 * by TwoFolders. That scan holds docs, its subfolder sub, and two files, one of them empty. Each
 * test selects combo item 1 in cmbProgressInfo before it uses the tree or the rename button.
 * Controls are reached through Ui.Get by their field names.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuavoNor.Tests
{
    public class ViewTests
    {
        static void TwoFolders()
        {
            Scan.Reset();
            Scan.Progress("2026-12-01 10:00:00", 1, 1, "/mnt/vol");
            Scan.Item(1, 1, 20, 5, "0", "docs", dirPath: @"\docs");
            Scan.Item(1, 1, 21, 20, "0", "sub", dirPath: @"\docs\sub");
            Scan.Item(1, 1, 30, 20, "1", "B.txt", size: 0);
            Scan.Item(1, 1, 31, 20, "1", "a.txt", size: 1536);
        }

        [Fact]
        public void ListViewWalksTheTreeAndListsFiles()
        {
            TwoFolders();
            Ui.Sta(() =>
            {
                var view = new frmFIleView();
                view.Show();
                var combo = Ui.Get<ToolStripComboBox>(view, "cmbProgressInfo");
                var tree = Ui.Get<TreeView>(view, "trvFolders");
                var list = Ui.Get<ListView>(view, "lsvFiles");
                combo.ComboBox.SelectedIndex = 1;

                TreeNode root = tree.Nodes[0];
                Assert.Equal(@"\", root.Text);
                TreeNode docs = root.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("docs", docs.Text);
                // Expanding, collapsing and expanding again must still leave a single sub node,
                // with no repeated child.
                docs.Expand();
                docs.Collapse();
                docs.Expand();
                Assert.Equal(new[] { "sub" }, docs.Nodes.Cast<TreeNode>().Select(n => n.Text));

                tree.SelectedNode = docs;
                // Files are ordered by name without regard to case, so a.txt comes before B.txt.
                Assert.Equal(new[] { "a.txt", "B.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // 1536 bytes is 1536 / 1024 = 1.50 KB, shown with two decimals and the grouped
                // byte count, while zero bytes reads 0 B.
                Assert.Equal("1.50 KB (1,536 バイト)", list.Items[0].SubItems[4].Text);
                Assert.Equal("0 B (0 バイト)", list.Items[1].SubItems[4].Text);

                list.Items[0].Selected = true;
                // The full copy joins the stored logical drive '/mnt/vol' with the backslash
                // folder path and the name, and a tab follows.
                Ui.Call(view, "ToolStripMenuItem_CopyFull_Click", null, null);
                Assert.StartsWith("/mnt/vol\\docs\\a.txt\t", Clipboard.GetText());
                Ui.Call(view, "ToolStripMenuItem_Copy_Click", null, null);
                Assert.StartsWith("a.txt\t", Clipboard.GetText());
            });
        }

        [Fact]
        public void ChangedVolumeNameIsStoredAndShownInTheListView()
        {
            TwoFolders();
            Ui.Sta(() =>
            {
                var view = new frmFIleView();
                view.Show();
                var combo = Ui.Get<ToolStripComboBox>(view, "cmbProgressInfo");
                var button = Ui.Get<ToolStripButton>(view, "btnChangeVolumeName");
                combo.ComboBox.SelectedIndex = 1;

                // On the first attempt a blank name draws a warning; the third answer presses OK
                // on it and then cancels the rename dialog, which is still open, so the name stays
                // Partition001.
                var texts = Ui.Run(() => button.PerformClick(),
                                   Ui.Type("txtNewName", " ", "変更"),
                                   f => { Ui.Press("OK")(f); Ui.Press("キャンセル")(Application.OpenForms.OfType<frmChangeVolumeName>().Single()); });
                Assert.Equal(Constants.MSG_WRN_EMPTY_VOLUMENAME, texts[1]);
                Assert.EndsWith("Partition001", combo.ComboBox.Text);

                // On the second attempt the rename dialog shows the current name and the
                // confirmation is answered Yes, so the new name reaches both the combo and
                // mst_custom_volume_info.
                texts = Ui.Run(() => button.PerformClick(), Ui.Type("txtNewName", "データ", "変更"), Ui.Press("Yes"));
                Assert.Contains("Partition001", texts[0]);
                Assert.Equal(Constants.MSG_QES_CHANGE_VOLUMENAME, texts[1]);
                Assert.EndsWith("Disk1, データ", combo.ComboBox.Text);
                Assert.Equal("データ", Scan.Exec("SELECT volume_name FROM mst_custom_volume_info WHERE drive_no = 1 AND volume_no = 1;"));
            });
        }
    }
}
