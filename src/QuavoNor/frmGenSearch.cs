/*
 * Lets the user pick an analysis history date, a disk and a partition through three cascading
 * combo boxes, find files by name in that base volume, and then compare those files across the
 * later volume records returned with it. The result is a grid with one column per generation and
 * one row per base file. A base search fills dsFileGeneration with table "0" and keeps the
 * matching volume records in dtTargetVolumes. A generation search, possible only after that, adds
 * tables "1", "2" and so on, each aligned row by row with table "0" and each ending in one extra
 * row that collects related files. Table names, grid column indexes and dtTargetVolumes row
 * indexes all carry the same generation number, and each handler opens its own SQLite connection
 * through Commons.openDB and closes it in a finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


namespace QuavoNor
{
    /// <summary>
    /// The form's state lives in two fields. In dtTargetVolumes, row n is generation n.
    /// dsFileGeneration holds one DataTable per generation, named by that number. Only a successful
    /// base search replaces both, so the generation search and the cell double-click depend on one
    /// having run first.
    /// </summary>
    public class frmGenSearch : Form
    {
        /* 世代内ボリューム一覧情報 */
        private DataTable dtTargetVolumes;
        /* 世代解析保存データ */
        private DataSet dsFileGeneration;

        /// <summary>
        /// Designer container for components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /*------------------------------------------------*/

        // コンストラクタ
        public frmGenSearch()
        {
            // Creates the controls and wires every event handler, so it must run before any
            // handler touches a control.
            InitializeComponent();
        }


        /*------------------------------------------------*/

        private void frmGenSearch_Load(object sender, System.EventArgs e)
        {
            // Clears the inputs and result data, fills the base-date combo (which cascades into
            // the disk and volume combos), and restores the last searched name. The saved cursor
            // lets the finally block restore it on every exit from the second try.
            SQLiteConnection conn = new SQLiteConnection();
            Cursor cu = Cursor.Current;

            // DB接続
            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    // A connection that is not open ends the load here, so the combos stay empty
                    // and the base search later refuses to run for lack of a selection.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                /*
                 * 各種クリア、初期化処理
                 */
                this.txtFileName.Text = "";
                this.chkFuzzySearch.Checked = false;
                this.lblProcTime.Text = "";
                // The grid is rebuilt from scratch by makeDataGridView after each search, so it
                // starts with no columns or rows.
                this.dgvFileGeneration.Columns.Clear();
                this.dgvFileGeneration.Rows.Clear();
                // A new DataSet is needed because both search handlers call Reset or Tables.Add on
                // it.
                this.dsFileGeneration = new DataSet();

                /*
                 * 基点となる解析対象履歴リスト用コンボボックスにデータを設定する
                 */
                if (setCombo_PgInfoBaseDT(conn) <= 0)
                {
                    // No history rows (0) or a failed query (-1) leave the disk and volume combos
                    // unfilled; the user then gets the no-selection warning on search.
                    return;
                }

                /*
                 * 「検索するファイル名」テキストボックスにフォーカスを移動
                 */
                this.txtFileName.Focus();
                // The name saved by the last successful base search overwrites whatever text the
                // designer put in the box.
                this.txtFileName.Text = Properties.Settings.Default.FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                conn.Close();
                Cursor.Current = cu;
            }
        }


        /*------------------------------------------------*/

        /* 解析対象履歴リスト用コンボボックス内 選択インデックス変更発生時 */
        private void cmbPgInfo_BaseDT_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Cascade step: a new base date reloads the disk combo for that date. Binding it and
            // selecting its first row raise cmbPgInfo_Drive_SelectedIndexChanged, which then
            // reloads the volume combo.
            SQLiteConnection conn = new SQLiteConnection();

            /* 対象選択艇が存在しない場合は処理終了 */
            if ((cmbPgInfo_BaseDT.SelectedValue == null)
                 || (cmbPgInfo_BaseDT.SelectedIndex < 0))
            {
                // The event also fires while the combo is being unbound or rebound, when it has no
                // usable value; nothing is reloaded then.
                return;
            }

            // DB接続
            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // ページ0用ドライブ情報設定コンボボックスにデータを設定する
            try
            {

                // SelectedValue is the vc_created_dt column because ValueMember is set before the
                // combo is bound.
                setCombo_PgInfoDrive(conn, cmbPgInfo_BaseDT.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                conn.Close();
            }
        }


        /* ページ0用ドライブ情報設定リスト用コンボボックス内 選択インデックス変更発生時 */
        private void cmbPgInfo_Drive_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reloads the volume combo for the chosen date and disk; both combos' values are read,
            // so the base-date combo must already be bound.
            SQLiteConnection conn = new SQLiteConnection();

            /* 対象選択艇が存在しない場合は処理終了 */
            if ((cmbPgInfo_Drive.SelectedValue == null)
                 || (cmbPgInfo_Drive.SelectedIndex < 0))
            {
                return;
            }

            // DB接続
            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // パーティション情報リスト用コンボボックスにデータを設定する
            try
            {

                // The volume list is narrowed by the date and by drive_no, the disk combo's
                // ValueMember.
                setCombo_PgInfoVolume(conn, cmbPgInfo_BaseDT.SelectedValue.ToString(), cmbPgInfo_Drive.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                conn.Close();
            }
        }


        /*------------------------------------------------*/

        /*
         * 「基点（世代0）検索」ボタンクリック時
         */
        private void btnSearchBase_Click(object sender, System.EventArgs e)
        {
            // Generation 0 search. It validates the input, looks up every file whose name matches
            // in the selected volume, and builds table "0". That table becomes the first grid
            // column. The inputs are then locked so the generation search reuses the same name,
            // fuzzy flag and volume list.
            SQLiteConnection conn = new SQLiteConnection();
            Cursor cu = Cursor.Current;

            /*
             * ファイル名入力有無チェック
             */
            if (this.txtFileName.Text.Trim().Length <= 0)
            {
                this.txtFileName.Focus();

                MessageBox.Show(Constants.MSG_WRN_EMPTY_FILENAME, Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            /*
             * 解析履歴関連情報の選択有無チェック
             */
            if ((cmbPgInfo_BaseDT.SelectedValue == null) ||
                (cmbPgInfo_BaseDT.SelectedIndex < 0) ||
                (cmbPgInfo_Drive.SelectedValue == null) ||
                (cmbPgInfo_Drive.SelectedIndex < 0) ||
                (cmbPgInfo_Volume.SelectedValue == null) ||
                (cmbPgInfo_Volume.SelectedIndex < 0)
            )
            {
                this.txtFileName.Focus();

                MessageBox.Show(Constants.MSG_WRN_NOSELECT_PROGRESS, Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            /*
             * 解析情報DBと接続
             */
            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    // MessageBox表示を行っていないのは、openDB関数内で表示を行っているため
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            /*
             * Stopwatchクラスのインスタンスを作成
             */
            Stopwatch sw = new Stopwatch();
            // The timer starts only after validation and connection. The finally block stops it on
            // every path, including the early returns for no data, so the label always shows the
            // time spent.
            sw.Start();

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // 選択された解析対象履歴関連情報を取得する
                DataTable work = Commons.getProgressInfo_byName(conn, cmbPgInfo_Drive.SelectedValue.ToString(), cmbPgInfo_Volume.SelectedValue.ToString(), cmbPgInfo_BaseDT.SelectedValue.ToString());
                // No history row for this date, disk and volume leaves dtTargetVolumes,
                // dsFileGeneration and the grid as they were.
                if (work.Rows.Count <= 0)
                {
                    MessageBox.Show(Constants.MSG_WRN_EMPTY_DB_PROGRESSINFO, Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Row 0 of the history result is generation 0, so its drive and volume numbers
                // locate the base files; the generation search visits the later rows.
                string driveno = work.Rows[0]["drive_no"].ToString();
                string volumeno = work.Rows[0]["volume_no"].ToString();

                // 指定されたファイル名と名称が一致（半角・全角考慮）するファイルIDをfile_idテーブルから取得する
                string[] fileids = Commons.getFileID_byName(conn, driveno, volumeno, txtFileName.Text.Trim(), this.chkFuzzySearch.Checked);
                if (fileids.Length == 0)
                {
                    MessageBox.Show(Constants.MSG_WRN_EMPTY_DB_FILEINFO_BY_NAME, Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                /*
                 * 進捗表示用プログレスバーを表示
                 */
                pgbWait.Visible = true;
                pgbWait.Minimum = 0;
                // One step per file ID plus one: Value starts at 1 and getFileGeneration adds one
                // per ID, so with 3 IDs the bar runs from 1 to 4 and ends full.
                pgbWait.Maximum = (fileids.Length + 1);
                pgbWait.Value = 1;

                /*
                 * fileidsで指定したファイルIDのデータをfile_idテーブルから取得する
                 * ※再帰的にswitch文を用いて世代順の親ID取得を行う
                 */
                DataTable dtfilegen = this.getFileGeneration(conn, driveno, volumeno, fileids);
                // A completed getFileGeneration always ends with its related-files row, so an
                // empty table means it failed before adding any row and has already shown its
                // error.
                if (dtfilegen.Rows.Count <= 0)
                {
                    MessageBox.Show(Constants.MSG_WRN_EMPTY_DB_PROGRESSINFO_BY_FILEID, Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                /*
                 * DataSetに表示時に使用するDataTableを追加する
                 */
                dsFileGeneration.Reset();
                dsFileGeneration.Tables.Add(dtfilegen);
                // The whole history result is copied to dtTargetVolumes before makeDataGridView,
                // which takes one grid column per row of it. Only column 0 has a table at this
                // point, so the other columns stay empty.
                dsFileGeneration.AcceptChanges();

                /* 使用した解析対象履歴関連情報を一元管理用DataTableに待避する */
                this.dtTargetVolumes = work.Copy();

                /* ファイル情報表示用DataGridView作成 */
                this.makeDataGridView();

                /*
                 * 各コンポーネント活性・非活性設定
                 */
                this.cmbPgInfo_BaseDT.Enabled = false;
                // These inputs are locked because the generation search reads txtFileName and
                // chkFuzzySearch again and assumes dtTargetVolumes matches them; only the cancel
                // button unlocks them.
                this.cmbPgInfo_Drive.Enabled = false;
                this.cmbPgInfo_Volume.Enabled = false;
                this.txtFileName.Enabled = false;
                this.chkFuzzySearch.Enabled = false;
                this.btnSearchBase.Enabled = false;
                this.btnSearchGen.Enabled = true;
                this.btnSearchCancel.Enabled = true;
                this.btnSearchGen.Focus();

                /*
                 * 進捗表示用プログレスバーを非表示
                 */
                pgbWait.Value = pgbWait.Maximum;
                pgbWait.Visible = false;

                /*
                 * 入力したファイル名の保存
                 */
                Properties.Settings.Default.FileName = txtFileName.Text.Trim();
                // The name is persisted only after a successful base search; Load puts it back
                // next time the form opens.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                conn.Close();
                Cursor.Current = cu;

                /* 処理時間を表示 */
                sw.Stop();
                // Milliseconds become seconds, e.g. 1234 ms gives 1.234.
                this.lblProcTime.Text = string.Format(Constants.FORMAT_STRING_TIMER, sw.ElapsedMilliseconds / 1000.0f);
            }
        }


        /*
         * 「検索キャンセル」ボタンクリック時
         */
        private void btnSearchCancel_Click(object sender, System.EventArgs e)
        {
            /*
             * 各コンポーネント活性・非活性設定
             */
            this.cmbPgInfo_BaseDT.Enabled = true;
            // Returns to input mode without clearing the grid or dsFileGeneration; the next base
            // search resets them. The generation search stays disabled until that search succeeds.
            this.cmbPgInfo_Drive.Enabled = true;
            this.cmbPgInfo_Volume.Enabled = true;
            this.txtFileName.Enabled = true;
            this.chkFuzzySearch.Enabled = true;
            this.btnSearchBase.Enabled = true;
            this.btnSearchGen.Enabled = false;
            this.btnSearchCancel.Enabled = false;
            this.btnSearchBase.Focus();
        }


        /*
         * 「世代検索」ボタンクリック時
         */
        private void btnSearchGen_Click(object sender, System.EventArgs e)
        {
            // Builds tables "1" up to the last history row. It searches the same name in each
            // later volume and lines the hits up with generation 0, then marks unchanged cells and
            // redraws the grid. The button is disabled after one run, because adding tables "1"
            // onward again would clash with the names already present.
            SQLiteConnection conn = new SQLiteConnection();
            Cursor cu = Cursor.Current;

            /* データセットチェック */
            if ((this.dtTargetVolumes.Rows.Count <= 0) || (this.dsFileGeneration.Tables["0"].Rows.Count <= 0))
            {
                this.txtFileName.Focus();

                MessageBox.Show(Constants.MSG_WRN_INVALID_BASE_PROGRESS, Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }

            /* 対象件数チェック */
            if (this.dtTargetVolumes.Rows.Count <= 1)
            {
                // A single history row means generation 0 is all there is, so there is nothing
                // later to compare.
                this.txtFileName.Focus();

                MessageBox.Show(Constants.MSG_INF_EMPTY_DB_FILEINFO, Constants.MSG_INF_TITLE_GENERATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            /*
             * 解析情報DBと接続
             */
            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    // MessageBox表示を行っていないのは、openDB関数内で表示を行っているため
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            /*
             * Stopwatchクラスのインスタンスを作成
             */
            Stopwatch sw = new Stopwatch();
            sw.Start();

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                /*
                 * 各コンポーネント活性・非活性設定
                 */
                pgbWait0.Visible = true;
                pgbWait0.Minimum = 0;
                // The outer bar counts generations: Value starts at 1 for generation 0 and rises
                // once per later row, so with 4 history rows it reads 1, 2, 3, 4.
                pgbWait0.Maximum = this.dtTargetVolumes.Rows.Count;
                pgbWait0.Value = 1;
                pgbWait.Visible = true;
                pgbWait.Minimum = 0;

                // nLoop is both the history row and the generation number. The table built here is
                // named after it so that grid column nLoop and the double-click handler can find
                // it.
                for (int nLoop = 1; nLoop < this.dtTargetVolumes.Rows.Count; nLoop++)
                {
                    /*
                     * ドライブ番号、ボリューム番号 と ファイル名（指定ファイル名）情報を取得する
                     */
                    string driveno = dtTargetVolumes.Rows[nLoop]["drive_no"].ToString();
                    string volumeno = dtTargetVolumes.Rows[nLoop]["volume_no"].ToString();

                    // 指定されたファイル名と名称が一致（半角・全角考慮）するファイルIDをfile_idテーブルから取得する
                    string[] fileids = Commons.getFileID_byName(conn, driveno, volumeno, txtFileName.Text.Trim(), this.chkFuzzySearch.Checked);

                    /*
                     * fileidsで指定したファイルIDのデータをfile_idテーブルから取得する
                     * ※再帰的にswitch文を用いて世代順の親ID取得を行う
                     * 対象なしの場合
                     */
                    DataTable dtFileGenDB;
                    // No match in this volume: an empty copy of table "0"'s schema is passed on
                    // instead, and makeFileGenerationNext turns it into a column of placeholder
                    // rows.
                    if (fileids.Length == 0)
                    {
                        /*
                         * 進捗表示用プログレスバーを表示
                         */
                        pgbWait.Maximum = 1;
                        pgbWait.Value = 1;

                        dtFileGenDB = dsFileGeneration.Tables["0"].Clone();
                    }
                    else
                    {
                        /*
                         * 進捗表示用プログレスバーを表示
                         */
                        pgbWait.Maximum = (fileids.Length + 1);
                        pgbWait.Value = 1;

                        dtFileGenDB = this.getFileGeneration(conn, driveno, volumeno, fileids);
                    }


                    // Reorders this volume's hits to follow the rows of table "0", with unmatched
                    // hits gathered into the last row.
                    DataTable dtfilegen = this.makeFileGenerationNext(dtFileGenDB);
                    dtfilegen.TableName = nLoop.ToString();
                    dsFileGeneration.Tables.Add(dtfilegen);

                    /*
                     * 進捗表示用プログレスバーを非表示
                     */
                    pgbWait.Value = pgbWait.Maximum;

                    /*
                     * 進捗表示用プログレスバーを非表示
                     */
                    pgbWait0.Value++;
                }

                dsFileGeneration.AcceptChanges();
                // Status marking has to wait until all generation tables exist, since each table
                // is compared with the next higher number.
                this.setGenerationStatus();

                /* ファイル情報表示用DataGridView作成 */
                this.makeDataGridView();

                /*
                 * 各コンポーネント活性・非活性設定
                 */
                this.btnSearchGen.Enabled = false;
                this.btnSearchCancel.Focus();

                /*
                 * 進捗表示用プログレスバーを非表示
                 */
                pgbWait0.Value = pgbWait0.Maximum;
                pgbWait0.Visible = false;
                pgbWait.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                conn.Close();
                Cursor.Current = cu;

                /* 処理時間を表示 */
                sw.Stop();
                // Same seconds conversion as the base search, e.g. 2500 ms gives "(2.500 sec)".
                this.lblProcTime.Text = string.Format("({0:0.000} sec)", sw.ElapsedMilliseconds / 1000.0f);
            }
        }


        /*
         * DataGridViewのセルをダブルクリック時
         */
        private void dgvFileGeneration_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shows details for the file behind a grid cell in frmFileDetail. The grid row and
            // column map straight to a row index and table name in dsFileGeneration.
            int colIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;

            /* ヘッダーのダブルクリックは対象外 */
            if ((colIndex < 0) || (rowIndex < 0))
            {
                return;
            }

            // Empty cells are skipped. This covers grey placeholder cells, an empty related-files
            // row, and columns whose generation table does not exist yet after only a base search.
            if ((dgvFileGeneration.Rows[rowIndex].Cells[colIndex].Value == null)
                || (dgvFileGeneration.Rows[rowIndex].Cells[colIndex].Value.ToString().Length <= 0))
            {
                return;
            }

            DataRow row = dsFileGeneration.Tables[colIndex.ToString()].Rows[rowIndex];

            string strFilePath = "";
            string[] arrRouteSplit;
            string[] arrNoneSplit = { Constants.SEPARATOR_FILE_PATH };
            string strKey = "";

            // A file_id marks a real file. For rows without one, file_path holds either the base
            // path (placeholder) or the newline-joined list of unmatched paths (related-files
            // row).
            if (row["file_id"].ToString().Length > 0)
            {
                /* ファイルの場合 */
                strFilePath = "";
                arrRouteSplit = row["file_path"].ToString().Split(arrNoneSplit, StringSplitOptions.RemoveEmptyEntries);
                // The location is the path without its last segment: segments a, b and c.txt give
                // separator+a+separator+b.
                for (int nLoop = 0; nLoop < (arrRouteSplit.Length - 1); nLoop++)
                {
                    strFilePath += Constants.SEPARATOR_FILE_PATH;
                    strFilePath += arrRouteSplit[nLoop];
                }

                strKey += "ファイル名： ";
                strKey += row["file_name"].ToString();
                strKey += System.Environment.NewLine;
                strKey += System.Environment.NewLine;
                strKey += "場所　　　： ";
                strKey += strFilePath;
                strKey += System.Environment.NewLine;
                strKey += System.Environment.NewLine;
                strKey += "サイズ　　： ";
                strKey += row["file_size"].ToString();
                strKey += System.Environment.NewLine;
                strKey += System.Environment.NewLine;
                strKey += "作成日時　： ";
                strKey += row["created_dt"].ToString();
                strKey += System.Environment.NewLine;
                strKey += System.Environment.NewLine;
                strKey += "更新日時　： ";
                strKey += row["modified_dt"].ToString();
            }
            else
            {
                strKey += row["file_path"].ToString();
            }

            /* 親ファイル詳細情報画面を起動 */
            using (frmFileDetail frmSub = new frmFileDetail())
            {
                // The dialog is modal and is disposed when the using block ends.
                frmSub.blnModeDetail = true;
                frmSub.strFileInfo = strKey;
                frmSub.ShowDialog(this);
            }
        }


        /*------------------------------------------------*/

        /* 基点となる解析対象履歴リスト用コンボボックスにデータを設定 */
        private int setCombo_PgInfoBaseDT(SQLiteConnection conn)
        {
            // Returns the number of history rows bound, 0 when there are none, or -1 when the
            // query throws (the error is shown here). Load stops on any value at or below zero.
            int nRet = -1;

            try
            {
                // DataSource is cleared first because a bound combo box does not allow
                // Items.Clear.
                cmbPgInfo_BaseDT.DataSource = null;
                cmbPgInfo_BaseDT.Items.Clear();

                /* 対象項目データ取得 */
                DataTable dtItems = Commons.getProgressInfo_Items(conn, "", "");
                nRet = dtItems.Rows.Count;
                if (nRet <= 0)
                {
                    return nRet;
                }

                // DisplayMember and ValueMember are set before DataSource, so the
                // SelectedIndexChanged raised by binding already sees vc_created_dt as
                // SelectedValue rather than the DataRowView.
                cmbPgInfo_BaseDT.DisplayMember = "vc_created_dt";
                cmbPgInfo_BaseDT.ValueMember = "vc_created_dt";
                cmbPgInfo_BaseDT.DataSource = dtItems;
                cmbPgInfo_BaseDT.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SEL_DB_PROGRESSINFO, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return nRet;
        }


        /* ドライブ情報リスト用コンボボックスにデータを設定 */
        private int setCombo_PgInfoDrive(SQLiteConnection conn, string strVcCreateDT)
        {
            // Same pattern as the base-date combo, narrowed to the chosen date. It also widens the
            // drop-down list to its widest entry.
            int nWidth = 0;
            int nRet = -1;

            try
            {
                cmbPgInfo_Drive.DataSource = null;
                cmbPgInfo_Drive.Items.Clear();

                /* 対象項目データ取得 */
                DataTable dtItems = Commons.getProgressInfo_Items(conn, strVcCreateDT, "");
                nRet = dtItems.Rows.Count;
                if (nRet <= 0)
                {
                    return nRet;
                }

                cmbPgInfo_Drive.DisplayMember = "drive_name";
                cmbPgInfo_Drive.ValueMember = "drive_no";
                cmbPgInfo_Drive.DataSource = dtItems;

                // 配列分ループを行い、最長の項目値を取得する
                nWidth = 0;
                Graphics g = cmbPgInfo_Drive.CreateGraphics();
                foreach (DataRowView item in cmbPgInfo_Drive.Items)
                {
                    // Measures column 0 of each bound row in the combo's font, truncated to int;
                    // the largest width becomes DropDownWidth.
                    nWidth = (int)Math.Max(nWidth, g.MeasureString(item.Row[0].ToString(), cmbPgInfo_Drive.Font).Width);
                }
                // The Graphics from CreateGraphics is disposed here by hand.
                g.Dispose();
                cmbPgInfo_Drive.DropDownWidth = nWidth;

                // Row 0 ends up selected, and the resulting SelectedIndexChanged fills the volume
                // combo.
                cmbPgInfo_Drive.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SEL_DB_PROGRESSINFO, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return nRet;
        }


        /* パーティション情報リスト用コンボボックスにデータを設定 */
        private int setCombo_PgInfoVolume(SQLiteConnection conn, string strVcCreateDT, string strDriveNo)
        {
            // Fills the volume combo for a date and drive_no. This combo has no change handler;
            // its SelectedValue is read only when a search starts.
            int nWidth = 0;
            int nRet = -1;

            try
            {
                cmbPgInfo_Volume.DataSource = null;
                cmbPgInfo_Volume.Items.Clear();

                /* 対象項目データ取得 */
                DataTable dtItems = Commons.getProgressInfo_Items(conn, strVcCreateDT, strDriveNo);
                nRet = dtItems.Rows.Count;
                if (nRet <= 0)
                {
                    return nRet;
                }

                cmbPgInfo_Volume.DisplayMember = "volume_name";
                cmbPgInfo_Volume.ValueMember = "volume_no";
                cmbPgInfo_Volume.DataSource = dtItems;

                // 配列分ループを行い、最長の項目値を取得する
                nWidth = 0;
                Graphics g = cmbPgInfo_Volume.CreateGraphics();
                foreach (DataRowView item in cmbPgInfo_Volume.Items)
                {
                    // Same width rule as the disk combo: the widest column-0 text sets
                    // DropDownWidth.
                    nWidth = (int)Math.Max(nWidth, g.MeasureString(item.Row[0].ToString(), cmbPgInfo_Volume.Font).Width);
                }
                g.Dispose();
                cmbPgInfo_Volume.DropDownWidth = nWidth;

                cmbPgInfo_Volume.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SEL_DB_PROGRESSINFO, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return nRet;
        }


        /* 指定されたIDのファイル情報を取得する */
        private DataTable getFileGeneration(SQLiteConnection conn, string strDriveNo, string strVolumeNo, string[] arrFileID)
        {
            /* 既登録ファイル情報取得用 */
            DataTable dtFileInfoDB;

            /* 保持パス編集作業用 */
            string strWork;

            /* ファイルサイズ編集作業用 */
            ulong nWork;

            /* ファイル情報DB登録時キー値編集作業用 */
            DataRow rowWork;

            /* 世代表示情報保持用 */
            System.Data.DataTable dtTmp = new System.Data.DataTable("0");
            // Builds one display row per file ID in the given order, plus a final related-files
            // row whose file_name is DGV_HEADER_RELATE_FILES. Every column is a string, and the
            // table is named "0" so that it can be added to dsFileGeneration as generation 0.
            dtTmp.Columns.Add("drive_no", typeof(System.String));
            dtTmp.Columns.Add("volume_no", typeof(System.String));
            dtTmp.Columns.Add("file_id", typeof(System.String));
            dtTmp.Columns.Add("file_name", typeof(System.String));
            dtTmp.Columns.Add("file_path", typeof(System.String));
            dtTmp.Columns.Add("created_dt", typeof(System.String));
            dtTmp.Columns.Add("modified_dt", typeof(System.String));
            dtTmp.Columns.Add("file_size", typeof(System.String));
            dtTmp.Columns.Add("status", typeof(System.String));

            try
            {
                for (int nLoop = 0; nLoop < arrFileID.Length; nLoop++)
                {
                    // A row is added for every ID even when the lookup finds nothing, which keeps
                    // row indexes aligned with arrFileID; such a row stays entirely empty.
                    System.Data.DataRow row0 = dtTmp.NewRow();

                    /*
                     * 再帰的にswitch文を用いて世代順の親ID取得を行う
                     */
                    dtFileInfoDB = Commons.getFileInfo_Recursive(conn, strDriveNo, strVolumeNo, arrFileID[nLoop]);
                    if (dtFileInfoDB.Rows.Count > 0)
                    {
                        rowWork = dtFileInfoDB.Rows[0];

                        /* 保持パスの逆順化 */
                        string[] arrRouteSplit;
                        string[] arrNoneSplit = { Constants.SEPARATOR_FILE_PATH };
                        arrRouteSplit = rowWork["file_path"].ToString().Split(arrNoneSplit, StringSplitOptions.RemoveEmptyEntries);
                        // The path is reversed segment by segment and rebuilt with a leading
                        // separator: segments c.txt, b and a become
                        // separator+a+separator+b+separator+c.txt.
                        Array.Reverse(arrRouteSplit);
                        strWork = "";
                        for (int nLoop2 = 0; nLoop2 < arrRouteSplit.Length; nLoop2++)
                        {
                            strWork += Constants.SEPARATOR_FILE_PATH;
                            strWork += arrRouteSplit[nLoop2];
                        }

                        row0["file_path"] = strWork;
                        row0["file_id"] = rowWork["file_id"].ToString();
                        // After the reversal, the last segment is taken as the file name.
                        row0["file_name"] = arrRouteSplit[arrRouteSplit.Length - 1];
                        row0["created_dt"] = rowWork["created_dt"].ToString();
                        row0["modified_dt"] = rowWork["modified_dt"].ToString();
                        // status starts as the modified time; setGenerationStatus later replaces
                        // it where the next generation holds an identical file.
                        row0["status"] = rowWork["modified_dt"].ToString();
                        if (!ulong.TryParse(rowWork["file_size"].ToString(), out nWork))
                        {
                            /* ファイルサイズが数値変換できない場合 */
                            row0["file_size"] = rowWork["file_size"].ToString();
                        }
                        else
                        {
                            // Sizes above 1000 bytes are shown in KB using integer division and
                            // digit grouping: 1234567 becomes "1,234 KB", while 1000 stays "1,000
                            // B". Non-numeric sizes are copied unchanged.
                            nWork = ulong.Parse(rowWork["file_size"].ToString());
                            if (nWork > 1000)
                            {
                                row0["file_size"] = string.Format("{0:#,0} KB", nWork / 1000);
                            }
                            else
                            {
                                row0["file_size"] = string.Format("{0:#,0} B", nWork);
                            }
                        }
                    }

                    dtTmp.Rows.Add(row0);

                    // Advances the bar the caller prepared; each caller sets Maximum to the ID
                    // count plus one.
                    pgbWait.Value++;
                }

                /*
                 * 表示結果保持用テーブルに、元ファイル情報登録処理時に登録したキー情報をセットする。
                 */
                DataRow row1 = dtTmp.NewRow();
                // The related-files row is always last, and later code finds it by position
                // (Rows.Count - 1).
                dtTmp.Rows.Add(row1);
                row1["file_name"] = Constants.DGV_HEADER_RELATE_FILES;

                /* 変更をDataTableに対して確定 */
                dtTmp.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // On an exception, the rows built so far are returned; the related-files row is
            // missing if the loop failed.
            return dtTmp;
        }


        /* 次世代作成時、該当する世代ファイルを取得する */
        private System.Data.DataTable makeFileGenerationNext(System.Data.DataTable dtFileGenDB)
        {
            // Lines up one later generation with generation 0. The result has the same row count
            // and order as table "0". Each row holds either the matching file (same file_path) or
            // a placeholder copying only the base name and path. Hits that match no base row are
            // gathered into the last row.
            System.Data.DataTable dtTmp = dsFileGeneration.Tables["0"];
            int nCnt = dtTmp.Rows.Count;
            DataRow[] rows;

            string strFilePath;
            int nCnt2;

            /* 世代表示情報保持用 */
            System.Data.DataTable dtFileGen = dtTmp.Clone();

            try
            {
                // No hits in this volume: every base row becomes a placeholder and the last row
                // stays empty.
                if (dtFileGenDB.Rows.Count <= 0)
                {
                    for (int nLoop = 0; nLoop < nCnt - 1; nLoop++)
                    {
                        DataRow row0 = dtFileGen.NewRow();
                        dtFileGen.Rows.Add(row0);
                        row0["file_name"] = dtTmp.Rows[nLoop]["file_name"].ToString();
                        row0["file_path"] = dtTmp.Rows[nLoop]["file_path"].ToString();
                    }

                    DataRow row = dtFileGen.NewRow();
                    dtFileGen.Rows.Add(row);
                }
                else
                {
                    for (int nLoop = 0; nLoop < nCnt - 1; nLoop++)
                    {
                        /*
                         * 世代0と同じパスのファイルを検索する
                         */
                        rows = dtFileGenDB.Select("file_path = '" + dtTmp.Rows[nLoop]["file_path"].ToString().Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE) + "'");
                        if (rows.Length != 0)
                        {
                            dtFileGen.ImportRow(rows[0]);
                            // The matched hit is deleted and committed at once, which removes it
                            // from dtFileGenDB. It can then neither match a second base row nor be
                            // listed among the related files.
                            rows[0].Delete();
                            dtFileGenDB.AcceptChanges();
                        }
                        else
                        {
                            DataRow row0 = dtFileGen.NewRow();
                            dtFileGen.Rows.Add(row0);
                            row0["file_name"] = dtTmp.Rows[nLoop]["file_name"].ToString();
                            row0["file_path"] = dtTmp.Rows[nLoop]["file_path"].ToString();
                        }
                    }

                    // The last row of dtFileGenDB is its own related-files row, so it is left out:
                    // 4 rows with 2 matched leave 2 rows, and nCnt2 = 1.
                    nCnt2 = dtFileGenDB.Rows.Count - 1;
                    strFilePath = "";
                    for (int nLoop = 0; nLoop < nCnt2; nLoop++)
                    {
                        if (nLoop > 0)
                        {
                            strFilePath += System.Environment.NewLine;
                        }
                        strFilePath += dtFileGenDB.Rows[nLoop]["file_path"].ToString();
                    }

                    DataRow row = dtFileGen.NewRow();
                    dtFileGen.Rows.Add(row);
                    // Paths and their count are stored only when the joined text is longer than
                    // one character. makeDataGridView shows the count in parentheses, e.g. "( 2
                    // )".
                    if (strFilePath.Length > 1)
                    {
                        row["file_path"] = strFilePath;
                        row["status"] = nCnt2.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return dtFileGen;
        }


        /* 世代表示内容設定 */
        private void setGenerationStatus()
        {
            // Rewrites status for each file row. A cell shows its modified time when the file
            // differs from the next generation or is missing there, and DGV_CELL_SAME_FILE when
            // size, modified time and created time all match. Placeholder rows keep an empty
            // status and are drawn grey.
            int nCnt0 = 0;
            int nCnt = 0;

            try
            {
                int volCnt0 = this.dtTargetVolumes.Rows.Count;
                nCnt0 = this.dsFileGeneration.Tables.Count;
                nCnt = this.dsFileGeneration.Tables["0"].Rows.Count;

                // The highest generation has nothing after it, so each real file there shows its
                // modified time.
                for (int nLoop = 0; nLoop < nCnt - 1; nLoop++)
                {
                    DataRow rowResult0 = this.dsFileGeneration.Tables["0"].Rows[nLoop];
                    DataRow rowResult = this.dsFileGeneration.Tables[(nCnt0 - 1).ToString()].Rows[nLoop];
                    if (rowResult["file_id"].ToString().Length > 0)
                    {
                        rowResult["status"] = rowResult["modified_dt"];
                    }
                }

                for (int nLoop0 = 0; nLoop0 < nCnt - 1; nLoop0++)
                {
                    // Walks from the second-highest generation down to 0, comparing each with the
                    // one above it; the trailing related-files row (index nCnt - 1) is never
                    // touched.
                    for (int nLoop = nCnt0 - 2; nLoop >= 0; nLoop--)
                    {
                        DataRow rowResult1 = this.dsFileGeneration.Tables[(nLoop + 1).ToString()].Rows[nLoop0];
                        DataRow rowResult = this.dsFileGeneration.Tables[nLoop.ToString()].Rows[nLoop0];
                        if (rowResult["file_id"].ToString().Length > 0)
                        {
                            if (rowResult1["file_id"].ToString().Length <= 0)
                            {
                                rowResult["status"] = rowResult["modified_dt"];
                            }
                            else if ((rowResult1["file_size"].ToString().Trim() != rowResult["file_size"].ToString().Trim()) ||
                                      (rowResult1["modified_dt"].ToString().Trim() != rowResult["modified_dt"].ToString().Trim()) ||
                                      (rowResult1["created_dt"].ToString().Trim() != rowResult["created_dt"].ToString().Trim()))
                            {
                                rowResult["status"] = rowResult["modified_dt"];
                            }
                            else
                            {
                                // The compared values are the trimmed display strings. For
                                // example, "12 KB" with equal times in generations 1 and 2 puts
                                // DGV_CELL_SAME_FILE in generation 1, while a different modified
                                // time keeps the date.
                                rowResult["status"] = Constants.DGV_CELL_SAME_FILE;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /* ファイル情報表示用DataGridView作成 */
        private void makeDataGridView()
        {
            // Rebuilds the grid from dtTargetVolumes and dsFileGeneration: one column per history
            // row, one row per row of table "0", and cell values only for generations that have a
            // table. It runs after both the base search and the generation search.
            int nCnt0 = 0;
            int nCnt = 0;
            int nCnt2 = 0;

            try
            {
                /* 初期化 */
                this.dgvFileGeneration.Columns.Clear();
                this.dgvFileGeneration.Rows.Clear();

                /*
                 * 行列数取得
                 */
                nCnt0 = this.dtTargetVolumes.Rows.Count;
                nCnt = this.dsFileGeneration.Tables.Count;
                nCnt2 = this.dsFileGeneration.Tables["0"].Rows.Count;

                /*
                 * DataGridViewの列数を設定する
                 */
                dgvFileGeneration.ColumnCount = nCnt0;

                /*
                 * 列ヘッダーにプロパティの値を設定する
                 */
                for (int nLoop = 0; nLoop < nCnt0; nLoop++)
                {
                    // The header shows the generation number and its vc_created_dt on two lines.
                    // Sorting is off because the row order must keep matching the tables.
                    dgvFileGeneration.Columns[nLoop].HeaderText = "【世代" + nLoop.ToString() + "】" + Environment.NewLine + this.dtTargetVolumes.Rows[nLoop]["vc_created_dt"].ToString();
                    dgvFileGeneration.Columns[nLoop].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                /*
                 * DataGridViewの行数を設定し、行ヘッダーにファイル名を設定する
                 */
                for (int nLoop = 0; nLoop < nCnt2; nLoop++)
                {
                    dgvFileGeneration.Rows.Add();
                    // The last row header shows the related-files label taken from table "0".
                    dgvFileGeneration.Rows[nLoop].HeaderCell.Value = this.dsFileGeneration.Tables["0"].Rows[nLoop]["file_name"].ToString();
                }

                /*
                 * 各セルに世代ごとの状態を設定する
                 */
                for (int nLoop = 0; nLoop < nCnt; nLoop++)
                {
                    System.Data.DataTable dtTmp = this.dsFileGeneration.Tables[nLoop.ToString()];
                    for (int nLoop2 = 0; nLoop2 < nCnt2 - 1; nLoop2++)
                    {
                        DataGridViewCell celChg = dgvFileGeneration.Rows[nLoop2].Cells[nLoop];
                        celChg.Value = dtTmp.Rows[nLoop2]["status"].ToString();
                        // A non-empty status (a date or the same-file marker) is light blue; an
                        // empty one marks a placeholder and is grey.
                        if (celChg.Value.ToString().Trim().Length > 0)
                        {
                            celChg.Style.BackColor = Color.AliceBlue;
                        }
                        else
                        {
                            celChg.Style.BackColor = Color.SlateGray;
                        }
                    }

                    /* 関連ファイル行の場合、記載内容整形 */
                    string strWork = dtTmp.Rows[nCnt2 - 1]["status"].ToString();
                    if (strWork.Trim().Length > 0)
                    {
                        // The related-files row shows only the count, e.g. "( 3 )"; the full path
                        // list opens on double-click.
                        dgvFileGeneration.Rows[nCnt2 - 1].Cells[nLoop].Value = "( " + strWork + " )";
                    }

                    dgvFileGeneration.Rows[nCnt2 - 1].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                // Row headers are widened to fit the longest file name.
                dgvFileGeneration.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

                /* 検索ファイル項目列を固定化 */
                dgvFileGeneration.Columns[0].Frozen = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Releases the designer components before the base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout and event wiring. btnSearchGen and btnSearchCancel start
        /// disabled, and the volume combo gets no SelectedIndexChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFileGeneration = new System.Windows.Forms.DataGridView();
            this.lblPgInfo_BaseDT = new System.Windows.Forms.Label();
            this.btnSearchBase = new System.Windows.Forms.Button();
            this.lblPgInfo_Drive = new System.Windows.Forms.Label();
            this.lblPgInfo_Volume = new System.Windows.Forms.Label();
            this.btnSearchGen = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.chkFuzzySearch = new System.Windows.Forms.CheckBox();
            this.lblProcTime = new System.Windows.Forms.Label();
            this.btnSearchCancel = new System.Windows.Forms.Button();
            this.pgbWait = new System.Windows.Forms.ProgressBar();
            this.pgbWait0 = new System.Windows.Forms.ProgressBar();
            this.cmbPgInfo_BaseDT = new System.Windows.Forms.ComboBox();
            this.cmbPgInfo_Drive = new System.Windows.Forms.ComboBox();
            this.cmbPgInfo_Volume = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileGeneration)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFileGeneration
            // 
            this.dgvFileGeneration.AllowUserToAddRows = false;
            this.dgvFileGeneration.AllowUserToDeleteRows = false;
            this.dgvFileGeneration.AllowUserToResizeRows = false;
            this.dgvFileGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgvFileGeneration.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFileGeneration.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFileGeneration.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFileGeneration.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFileGeneration.EnableHeadersVisualStyles = false;
            this.dgvFileGeneration.Location = new System.Drawing.Point(12, 99);
            this.dgvFileGeneration.Name = "dgvFileGeneration";
            this.dgvFileGeneration.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFileGeneration.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFileGeneration.RowTemplate.Height = 21;
            this.dgvFileGeneration.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFileGeneration.Size = new System.Drawing.Size(983, 500);
            this.dgvFileGeneration.TabIndex = 15;
            this.dgvFileGeneration.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFileGeneration_CellDoubleClick);
            // 
            // lblPgInfo_BaseDT
            // 
            this.lblPgInfo_BaseDT.AutoSize = true;
            this.lblPgInfo_BaseDT.Location = new System.Drawing.Point(12, 15);
            this.lblPgInfo_BaseDT.Name = "lblPgInfo_BaseDT";
            this.lblPgInfo_BaseDT.Size = new System.Drawing.Size(113, 12);
            this.lblPgInfo_BaseDT.TabIndex = 0;
            this.lblPgInfo_BaseDT.Text = "解析履歴（基点日時）";
            // 
            // btnSearchBase
            // 
            this.btnSearchBase.Location = new System.Drawing.Point(12, 70);
            this.btnSearchBase.Name = "btnSearchBase";
            this.btnSearchBase.Size = new System.Drawing.Size(110, 23);
            this.btnSearchBase.TabIndex = 9;
            this.btnSearchBase.Text = "基点（世代0）検索";
            this.btnSearchBase.UseVisualStyleBackColor = true;
            this.btnSearchBase.Click += new System.EventHandler(this.btnSearchBase_Click);
            // 
            // lblPgInfo_Drive
            // 
            this.lblPgInfo_Drive.AutoSize = true;
            this.lblPgInfo_Drive.Location = new System.Drawing.Point(263, 15);
            this.lblPgInfo_Drive.Name = "lblPgInfo_Drive";
            this.lblPgInfo_Drive.Size = new System.Drawing.Size(51, 12);
            this.lblPgInfo_Drive.TabIndex = 2;
            this.lblPgInfo_Drive.Text = "ディスク名";
            // 
            // lblPgInfo_Volume
            // 
            this.lblPgInfo_Volume.AutoSize = true;
            this.lblPgInfo_Volume.Location = new System.Drawing.Point(577, 15);
            this.lblPgInfo_Volume.Name = "lblPgInfo_Volume";
            this.lblPgInfo_Volume.Size = new System.Drawing.Size(78, 12);
            this.lblPgInfo_Volume.TabIndex = 4;
            this.lblPgInfo_Volume.Text = "パーティション名";
            // 
            // btnSearchGen
            // 
            this.btnSearchGen.Enabled = false;
            this.btnSearchGen.Location = new System.Drawing.Point(128, 70);
            this.btnSearchGen.Name = "btnSearchGen";
            this.btnSearchGen.Size = new System.Drawing.Size(110, 23);
            this.btnSearchGen.TabIndex = 10;
            this.btnSearchGen.Text = "世代検索";
            this.btnSearchGen.UseVisualStyleBackColor = true;
            this.btnSearchGen.Click += new System.EventHandler(this.btnSearchGen_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(128, 38);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(242, 19);
            this.txtFileName.TabIndex = 7;
            this.txtFileName.Text = "あああああいいいいいううううう";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(12, 41);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(94, 12);
            this.lblFileName.TabIndex = 6;
            this.lblFileName.Text = "検索するファイル名";
            // 
            // chkFuzzySearch
            // 
            this.chkFuzzySearch.AutoSize = true;
            this.chkFuzzySearch.Location = new System.Drawing.Point(387, 40);
            this.chkFuzzySearch.Name = "chkFuzzySearch";
            this.chkFuzzySearch.Size = new System.Drawing.Size(87, 16);
            this.chkFuzzySearch.TabIndex = 8;
            this.chkFuzzySearch.Text = "あいまい検索";
            this.chkFuzzySearch.UseVisualStyleBackColor = true;
            // 
            // lblProcTime
            // 
            this.lblProcTime.Location = new System.Drawing.Point(775, 86);
            this.lblProcTime.Name = "lblProcTime";
            this.lblProcTime.Size = new System.Drawing.Size(220, 10);
            this.lblProcTime.TabIndex = 12;
            this.lblProcTime.Text = "(XXX.XXX sec)";
            this.lblProcTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearchCancel
            // 
            this.btnSearchCancel.Enabled = false;
            this.btnSearchCancel.Location = new System.Drawing.Point(244, 70);
            this.btnSearchCancel.Name = "btnSearchCancel";
            this.btnSearchCancel.Size = new System.Drawing.Size(110, 23);
            this.btnSearchCancel.TabIndex = 11;
            this.btnSearchCancel.Text = "検索キャンセル";
            this.btnSearchCancel.UseVisualStyleBackColor = true;
            this.btnSearchCancel.Click += new System.EventHandler(this.btnSearchCancel_Click);
            // 
            // pgbWait
            // 
            this.pgbWait.Location = new System.Drawing.Point(795, 86);
            this.pgbWait.Name = "pgbWait";
            this.pgbWait.Size = new System.Drawing.Size(200, 10);
            this.pgbWait.TabIndex = 14;
            this.pgbWait.Visible = false;
            // 
            // pgbWait0
            // 
            this.pgbWait0.Location = new System.Drawing.Point(795, 77);
            this.pgbWait0.Name = "pgbWait0";
            this.pgbWait0.Size = new System.Drawing.Size(200, 10);
            this.pgbWait0.TabIndex = 13;
            this.pgbWait0.Visible = false;
            // 
            // cmbPgInfo_BaseDT
            // 
            this.cmbPgInfo_BaseDT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPgInfo_BaseDT.DropDownWidth = 120;
            this.cmbPgInfo_BaseDT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPgInfo_BaseDT.FormattingEnabled = true;
            this.cmbPgInfo_BaseDT.Location = new System.Drawing.Point(128, 12);
            this.cmbPgInfo_BaseDT.Name = "cmbPgInfo_BaseDT";
            this.cmbPgInfo_BaseDT.Size = new System.Drawing.Size(120, 20);
            this.cmbPgInfo_BaseDT.TabIndex = 1;
            this.cmbPgInfo_BaseDT.SelectedIndexChanged += new System.EventHandler(this.cmbPgInfo_BaseDT_SelectedIndexChanged);
            // 
            // cmbPgInfo_Drive
            // 
            this.cmbPgInfo_Drive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPgInfo_Drive.DropDownWidth = 240;
            this.cmbPgInfo_Drive.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPgInfo_Drive.FormattingEnabled = true;
            this.cmbPgInfo_Drive.Location = new System.Drawing.Point(321, 12);
            this.cmbPgInfo_Drive.Name = "cmbPgInfo_Drive";
            this.cmbPgInfo_Drive.Size = new System.Drawing.Size(240, 20);
            this.cmbPgInfo_Drive.TabIndex = 3;
            this.cmbPgInfo_Drive.SelectedIndexChanged += new System.EventHandler(this.cmbPgInfo_Drive_SelectedIndexChanged);
            // 
            // cmbPgInfo_Volume
            // 
            this.cmbPgInfo_Volume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPgInfo_Volume.DropDownWidth = 120;
            this.cmbPgInfo_Volume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPgInfo_Volume.FormattingEnabled = true;
            this.cmbPgInfo_Volume.Location = new System.Drawing.Point(661, 12);
            this.cmbPgInfo_Volume.Name = "cmbPgInfo_Volume";
            this.cmbPgInfo_Volume.Size = new System.Drawing.Size(120, 20);
            this.cmbPgInfo_Volume.TabIndex = 5;
            // 
            // frmGenSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1008, 611);
            this.Controls.Add(this.cmbPgInfo_Volume);
            this.Controls.Add(this.cmbPgInfo_Drive);
            this.Controls.Add(this.cmbPgInfo_BaseDT);
            this.Controls.Add(this.pgbWait0);
            this.Controls.Add(this.pgbWait);
            this.Controls.Add(this.lblProcTime);
            this.Controls.Add(this.chkFuzzySearch);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnSearchCancel);
            this.Controls.Add(this.btnSearchGen);
            this.Controls.Add(this.lblPgInfo_Volume);
            this.Controls.Add(this.lblPgInfo_Drive);
            this.Controls.Add(this.btnSearchBase);
            this.Controls.Add(this.lblPgInfo_BaseDT);
            this.Controls.Add(this.dgvFileGeneration);
            this.Name = "frmGenSearch";
            this.Text = "世代検索";
            this.Load += new System.EventHandler(this.frmGenSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileGeneration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DataGridView dgvFileGeneration;
        private Label lblPgInfo_BaseDT;
        private Button btnSearchBase;
        private Label lblPgInfo_Drive;
        private Label lblPgInfo_Volume;
        private Button btnSearchGen;
        private TextBox txtFileName;
        private Label lblFileName;
        private CheckBox chkFuzzySearch;
        private Label lblProcTime;
        private Button btnSearchCancel;
        /// <summary>
        /// Per-volume bar, one step per file ID being resolved.
        /// </summary>
        private ProgressBar pgbWait;
        /// <summary>
        /// Generation bar, one step per history row during the generation search.
        /// </summary>
        private ProgressBar pgbWait0;
        private ComboBox cmbPgInfo_BaseDT;
        private ComboBox cmbPgInfo_Drive;
        private ComboBox cmbPgInfo_Volume;

        /*------------------------------------------------*/

    }
}
