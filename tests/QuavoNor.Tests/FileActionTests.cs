/*
 * Runs each file command of frmFileAction against a small folder tree under the temp folder. Rows
 * builds the selection table the window expects. Execute fills the window, applies the options a
 * test chooses, presses OK, and keeps the result box text in result. Each test then checks the
 * files on disk, that text and, in one case, the log file. xUnit creates a new instance for every
 * test, so each test gets its own tree, and Dispose deletes it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace QuavoNor.Tests
{
    /// <summary>
    /// The file commands on real files, opened as the search opens them (behind its licence
    /// check) with the selected rows and the drive root.
    /// </summary>
    public class FileActionTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "qn-" + Guid.NewGuid().ToString("N"));
        readonly string root, output;
        string result = "";

        public FileActionTests()
        {
            root = Path.Combine(dir, "vol");
            output = Path.Combine(dir, "out");
            // The out and log folders are not created here, so the commands that write there must
            // create them.
            Directory.CreateDirectory(Path.Combine(root, "docs", "sub"));
            File.WriteAllText(Path.Combine(root, "docs", "a.txt"), "a");
            File.WriteAllText(Path.Combine(root, "docs", "sub", "日本語.txt"), "j");
        }

        public void Dispose() => Directory.Delete(dir, true);

        static DataTable Rows(params string[] paths)
        {
            var dt = new DataTable();
            foreach (var c in "file_id file_name created_dt modified_dt accessed_dt file_type file_type_name file_size full_path".Split(' '))
                dt.Columns.Add(c);
            int id = 100;
            foreach (var p in paths)
            {
                // A trailing backslash marks a folder row. For @"\docs\sub\" the path is
                // "\docs\sub" and cut is 5, which gives file_name "sub", full_path "\docs" and
                // type "0". Ids count up from 100.
                bool folder = p.EndsWith(@"\");
                string path = p.TrimEnd('\\');
                int cut = path.LastIndexOf('\\');
                dt.Rows.Add(id++, path.Substring(cut + 1), "", "", "", folder ? "0" : "1", folder ? "フォルダ" : "ファイル", "1", path.Substring(0, cut));
            }
            return dt;
        }

        /// <summary>Runs the chosen command on the rows; answers its confirmation and end messages.</summary>
        System.Collections.Generic.List<string> Execute(DataTable rows, Action<frmFileAction> options, bool confirm = true)
        {
            System.Collections.Generic.List<string> texts = null;
            Ui.Sta(() =>
            {
                var f = new frmFileAction { dtFiles = rows, strSourceDrive = root };
                f.Show();
                // The source drive is set both on the field and in the combo box text. The result
                // log is switched off unless a test turns it back on in options.
                Ui.Get<ComboBox>(f, "cmbSourceDrive").Text = root;
                Ui.Get<CheckBox>(f, "chkSaveResultLog").Checked = false;
                options(f);
                var ok = Ui.Get<Button>(f, "btnOK");
                // With confirm false no answers are given; this is for runs that stop before any
                // question.
                texts = confirm ? Ui.Run(() => ok.PerformClick(), Ui.Press("Yes"), Ui.Press("OK"))
                                : Ui.Run(() => ok.PerformClick());
                result = Ui.Get<TextBox>(f, "txtResult").Text;
            });
            return texts;
        }

        static void Set(frmFileAction f, string control, object value)
        {
            var c = Ui.Get<Control>(f, control);
            // CheckBox and RadioButton both derive from ButtonBase but each declares its own
            // Checked property, so the value is set through reflection. Any other control takes
            // the value as its text.
            if (c is ButtonBase) c.GetType().GetProperty("Checked").SetValue(c, value);
            else c.Text = (string)value;
        }

        [Fact]
        public void CopyKeepsTheFolderLayout()
        {
            Execute(Rows(@"\docs\a.txt", @"\docs\sub\"), f =>
            {
                Set(f, "optCopy", true); Set(f, "chkKeepFolder", true); Set(f, "txtOutputFolder", output);
            });
            Assert.True(File.Exists(Path.Combine(output, "docs", "a.txt")));
            Assert.True(File.Exists(Path.Combine(output, "docs", "sub", "日本語.txt")));
            Assert.True(File.Exists(Path.Combine(root, "docs", "a.txt")));
            // The result holds one " → OK" per selected row, and the folder row counts once
            // although a file inside it was copied. Splitting on the marker gives one more piece
            // than there are matches, hence the minus one.
            Assert.Equal(2, result.Split(new[] { " → OK" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void MoveDeletesTheEmptiedParent()
        {
            Execute(Rows(@"\docs\sub\日本語.txt"), f =>
            {
                Set(f, "optMove", true); Set(f, "chkDeleteEmptyFolder", true); Set(f, "txtOutputFolder", output);
            });
            // Without chkKeepFolder the file lands directly in the output folder. sub is removed
            // once it is empty, while docs stays because a.txt is still in it.
            Assert.True(File.Exists(Path.Combine(output, "日本語.txt")));
            Assert.False(Directory.Exists(Path.Combine(root, "docs", "sub")));
            Assert.True(Directory.Exists(Path.Combine(root, "docs")));
            Assert.EndsWith(" → OK\r\n", result);
        }

        [Fact]
        public void DeleteRemovesFilesAndFolders()
        {
            var texts = Execute(Rows(@"\docs\a.txt", @"\docs\sub\"), f => Set(f, "optDelete", true));
            Assert.Contains("削除", texts[0]);
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(root, "docs")));
        }

        [Fact]
        public void ZipStoresShiftJisNamesAndCanDeleteTheSources()
        {
            string zip = Path.Combine(output, "x.zip");
            Execute(Rows(@"\docs\a.txt", @"\docs\sub\"), f =>
            {
                Set(f, "optZip", true); Set(f, "chkKeepFolder", true); Set(f, "txtZipFileName", zip);
                Set(f, "chkDeleteZipSource", true);
            });
            // Names are read back as Shift_JIS, so the Japanese name must have been stored in that
            // encoding. Folder entries end with '/', which is trimmed before matching.
            using (var z = ZipFile.Read(zip, new ReadOptions { Encoding = Encoding.GetEncoding("shift_jis") }))
            {
                var names = z.EntryFileNames.Select(n => n.TrimEnd('/')).ToList();
                Assert.Contains("docs/a.txt", names);
                Assert.Contains("docs/sub/日本語.txt", names);
            }
            Assert.False(File.Exists(Path.Combine(root, "docs", "a.txt")));
            Assert.False(Directory.Exists(Path.Combine(root, "docs", "sub")));
        }

        [Fact]
        public void ZipWithABareNameIsWrittenInTheCurrentFolder()
        {
            string cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(output);
            // The current directory is process-wide, so it is restored in finally even if the run
            // throws.
            Environment.CurrentDirectory = output;
            try
            {
                Execute(Rows(@"\docs\a.txt"), f => { Set(f, "optZip", true); Set(f, "txtZipFileName", "bare.zip"); });
            }
            finally { Environment.CurrentDirectory = cwd; }
            Assert.True(File.Exists(Path.Combine(output, "bare.zip")));
            Assert.EndsWith(" → OK\r\n", result);
        }

        [Fact]
        public void AMissingRowStopsTheCommandBeforeAnythingChanges()
        {
            // gone.txt does not exist on disk, so the command must stop without any question or
            // end message and leave only the warning in the result box. a.txt must also survive,
            // although it was selected first.
            var texts = Execute(Rows(@"\docs\a.txt", @"\docs\gone.txt"), f => Set(f, "optDelete", true), confirm: false);
            Assert.Empty(texts);
            Assert.Equal(Constants.MSG_WRN_PATH_NOT_EXIST2, result);
            Assert.True(File.Exists(Path.Combine(root, "docs", "a.txt")));
        }

        [Fact]
        public void LogFileHoldsCommandOptionsAndResults()
        {
            string logs = Path.Combine(dir, "log");
            Execute(Rows(@"\docs\a.txt"), f =>
            {
                Set(f, "optCopy", true); Set(f, "chkOverWrite", true); Set(f, "txtOutputFolder", output);
                Set(f, "chkSaveResultLog", true); Set(f, "txtResultLogFolder", logs);
            });
            // Exactly one log file must appear. It is read as Shift_JIS, and its results section
            // must match the result box text.
            string log = File.ReadAllText(Directory.GetFiles(logs).Single(), Encoding.GetEncoding("shift_jis"));
            Assert.Contains("コマンド名　　：　コピー", log);
            Assert.Contains("　・常に上書き", log);
            Assert.Contains("格納先フォルダ：　" + output, log);
            Assert.Contains("【コマンドの実行結果】\r\n" + result, log);
            Assert.Contains(" → OK", log);
        }
    }
}
