/*
 * Loads any registered licence key when the window loads and, once it is shown, offers
 * registration if no key was found. Its buttons open the list, file-search and generation-search
 * windows without blocking, start licence registration, or rebuild the database. The rebuild runs
 * only when no list or file-search window is open and the user agrees.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace QuavoNor
{
    /// <summary>
    /// メインウィンドウ：ライセンス状態を読み込み、一覧表示・ファイル検索・世代検索の各ウィンドウを開き、
    /// 環境リセットを行う。
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Empty while no licence is registered; Commons.controlLicense fills it after a
        /// registration.
        /// </summary>
        public string g_strLicenseKey = "";

        private Button btnLicense;
        private Button btnFileView;
        private Button btnFileSearch;
        private Button btnGenSearch;
        private Button btnResetDB;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウロード時の処理（登録済みのライセンスキーを読み込む）
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // getLicenseKey closes the connection itself.
            g_strLicenseKey = Commons.getLicenseKey(Commons.openDB("QuavoNor.db"));
            btnLicense.Visible = (g_strLicenseKey.Length <= 0);
        }

        /// <summary>
        /// ウィンドウ表示時の処理（ライセンス未登録の場合は案内を表示する）
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // This runs after the window first appears, so the guide opens over it. Only this
            // start-up path passes true. A true result closes the main window, and that ends
            // Application.Run.
            if (g_strLicenseKey.Length <= 0 && Commons.controlLicense(this, true))
            {
                this.Close();
            }
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            // The result is ignored here, so this path never closes the main window itself.
            Commons.controlLicense(this, false);
        }

        private void btnFileView_Click(object sender, EventArgs e)
        {
            new frmFIleView().Show();
        }

        private void btnFileSearch_Click(object sender, EventArgs e)
        {
            frmFileSearch f = new frmFileSearch();
            f.myOwner = this;
            f.Show();
        }

        private void btnGenSearch_Click(object sender, EventArgs e)
        {
            new frmGenSearch().Show();
        }

        /// <summary>
        /// 【環境リセット】ボタンクリック時の処理（全テーブルを作り直す）
        /// </summary>
        private void btnResetDB_Click(object sender, EventArgs e)
        {
            // Any open list or file-search window stops the reset before the question is asked.
            // The warning names the reset button by its text.
            foreach (Form f in Application.OpenForms)
            {
                if (f is frmFIleView || f is frmFileSearch)
                {
                    MessageBox.Show(string.Format(Constants.MSG_WRN_REMAINS_ANOTHER_WINDOW, btnResetDB.Text),
                                    Constants.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Button2 makes No the default, so pressing Enter does not start the reset.
            if (MessageBox.Show(Constants.MSG_QES_RESET_DB, Constants.APP_TITLE, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            SQLiteConnection conn = Commons.openDB(Constants.MAIN_DB_FILE);
            try
            {
                if (conn.State != ConnectionState.Open) { return; }
                // On a negative initDB result the method returns without the completion message,
                // and finally still closes the connection.
                if (Commons.initDB(conn) < 0) { return; }
            }
            finally
            {
                conn.Close();
            }

            MessageBox.Show(Constants.MSG_INF_EXIT_INITIALIZE, Constants.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Places each button at x 20 with a size of 240 by 36. The tops step by 46, which leaves
        /// 10 pixels between buttons, so the fifth button (top 204) ends at 240, inside the
        /// 260-pixel-high client area.
        /// </summary>
        private Button addButton(string strName, string strText, int nTop, EventHandler handler)
        {
            Button btn = new Button();
            btn.Name = strName;
            btn.Text = strText;
            btn.Location = new System.Drawing.Point(20, nTop);
            btn.Size = new System.Drawing.Size(240, 36);
            btn.Click += handler;
            this.Controls.Add(btn);
            return btn;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnFileView = addButton("btnFileView", "一覧表示", 20, this.btnFileView_Click);
            this.btnFileSearch = addButton("btnFileSearch", "ファイル検索", 66, this.btnFileSearch_Click);
            this.btnGenSearch = addButton("btnGenSearch", "世代検索", 112, this.btnGenSearch_Click);
            this.btnResetDB = addButton("btnResetDB", "環境リセット", 158, this.btnResetDB_Click);
            this.btnLicense = addButton("btnLicense", "ライセンス登録", 204, this.btnLicense_Click);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(280, 260);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Constants.APP_TITLE;
            this.Load += new EventHandler(this.frmMain_Load);
            this.Shown += new EventHandler(this.frmMain_Shown);
            this.ResumeLayout(false);
        }
    }
}
