/*
 * Checks how the main window starts and how the database reset behaves while no licence is
 * registered. Each test resets QuavoNor.db through Scan and builds its forms on the Ui STA thread.
 * It answers each modal guide or message box by its button text and then asserts on the texts
 * those dialogs showed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuavoNor.Tests
{
    public class MainTests
    {
        [Fact]
        public void MainWindowStartsUnlicensedAndShowsTheGuide()
        {
            Scan.Reset();
            Ui.Sta(() =>
            {
                var main = new frmMain();
                // Show opens the guide dialog modally, so it runs inside Ui.Run with an answer; a
                // dialog without an answer makes the timer throw.
                var texts = Ui.Run(() => main.Show(), Ui.Press("閉じる"));
                Assert.Contains("ライセンスが登録されていません", texts[0]);
                Assert.Equal("", main.g_strLicenseKey);
                Assert.True(main.Controls["btnLicense"].Visible);
                Assert.True(main.Visible);

                // The licence button opens the guide again, this time without the exit button.
                bool exitEnabled = true;
                // The answer reads the exit button's Enabled state while the guide is still open,
                // and only then presses 閉じる.
                Ui.Run(() => ((Button)main.Controls["btnLicense"]).PerformClick(),
                       f => { exitEnabled = Ui.All(f).First(c => c.Text == "アプリケーション終了").Enabled; Ui.Press("閉じる")(f); });
                Assert.False(exitEnabled);
            });
        }

        [Fact]
        public void GuideExitEndsTheProgram()
        {
            Scan.Reset();
            Ui.Sta(() =>
            {
                var main = new frmMain();
                // Pressing アプリケーション終了 in the start-up guide is expected to dispose the main
                // window.
                Ui.Run(() => main.Show(), Ui.Press("アプリケーション終了"));
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void ResetCreatesTheTablesUnlessAListWindowIsOpen()
        {
            Scan.Reset();
            // With tbl_file_info dropped, the test can see whether a reset creates it again.
            Scan.Exec("DROP TABLE tbl_file_info;");
            Ui.Sta(() =>
            {
                var main = new frmMain();
                Ui.Run(() => main.Show(), Ui.Press("閉じる"));
                var reset = (Button)main.Controls["btnResetDB"];

                // An open search window owned by main is the condition under which the reset is
                // expected to refuse.
                var search = new frmFileSearch { myOwner = main };
                Ui.Run(() => search.Show(), Ui.Press("OK"));   // no scan data yet
                var refused = Ui.Run(() => reset.PerformClick(), Ui.Press("OK"));
                Assert.Contains("他のウィンドウを全て閉じてから", refused[0]);
                // Exec returns null when the query finds no row, so this shows the table is still
                // missing after the refusal.
                Assert.Null(Scan.Exec("SELECT name FROM sqlite_master WHERE name = 'tbl_file_info';"));
                search.Close();

                // Once the search window is closed, the reset asks a question, which is answered
                // Yes, and then reports that it has finished.
                var texts = Ui.Run(() => reset.PerformClick(), Ui.Press("Yes"), Ui.Press("OK"));
                Assert.Equal(new[] { Constants.MSG_QES_RESET_DB, Constants.MSG_INF_EXIT_INITIALIZE }, texts);
                Assert.Equal("tbl_file_info", Scan.Exec("SELECT name FROM sqlite_master WHERE name = 'tbl_file_info';"));
            });
        }

        [Fact]
        public void LicenseRegistRefusesAWrongKey()
        {
            Scan.Reset();
            Ui.Sta(() =>
            {
                var dlg = new frmLicenseRegist();
                dlg.Show();
                // Type queues its typing and click through BeginInvoke, so the warning box raised
                // by the 登録 click is answered by the following Press.
                var texts = Ui.Run(() => Ui.Type("txtLicenseKey", "NOT-A-KEY", "登録")(dlg), Ui.Press("OK"));
                Assert.Equal(new[] { Constants.MSG_WRN_INVALID_LICENSE_KEY }, texts);
                Assert.Equal("", dlg.strLicenseKey);
                // A refused key leaves tbl_rlk_info uncreated.
                Assert.Null(Scan.Exec("SELECT name FROM sqlite_master WHERE name = 'tbl_rlk_info';"));
            });
        }
    }
}
