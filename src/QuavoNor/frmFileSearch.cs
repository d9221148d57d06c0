/*
 * Searches a SQLite database of file and folder records made by an earlier disk analysis, shows
 * the matches in a paged grid, exports them to CSV and runs shell actions on the chosen rows. On
 * load the analysis-date, disk and partition combos fill in a cascade, and each selection change
 * reads the next list through Commons. A search first passes blnCheckSearchConditions, then
 * checkAndSetting_beforeSearchFileInfo copies the controls into the g_ fields. searchFileInfo, the
 * paging buttons and exportFileInfo all read that snapshot, so paging keeps the last accepted
 * conditions even after the controls are edited. The paging counters g_nSearchOffset, g_nSearchCnt
 * and g_nSearchCntAll are shared by the search code and the code that enables the previous and
 * next buttons.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SQLite;
using Ionic.Zlib;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;
using static QuavoNor.Constants;

namespace QuavoNor
{
    public partial class frmFileSearch : Form
    {
        //-------------
        // メンバ変数
        //-------------
        //
        public int g_nSearchLimit = SEARCH_FILE_LIMIT;  // 一度の検索での取得件数
        //
        public FormWindowState myWindowState;          // ウィンドウ状態
        /// <summary>
        /// Set when the form loads and refreshed by the SizeChanged handler only while the window
        /// is in the Normal state. It therefore holds the last restored size, not a maximized or
        /// minimized one.
        /// </summary>
        public Size myWindowSize;                       // ウィンドウサイズ
        /// <summary>
        /// Must be assigned by whoever creates this form before any license-checked action runs.
        /// checkLicense passes it to Commons.controlLicense and then reads g_strLicenseKey from it
        /// directly.
        /// </summary>
        public frmMain myOwner;                         // 親ウィンドウのオブジェクト
        //
        public string g_strDriveNo = "";                // ドライブ番号
        /// <summary>
        /// Together with g_strDriveNo, this comes from the selected values of the disk and
        /// partition combos when a search is accepted. changeLogicalDriveName stores a drive-letter
        /// mapping under this same pair, so the mapping follows the last accepted search and not
        /// the current combo selection.
        /// </summary>
        public string g_strVolumeNo = "";               // パーティション番号
        /// <summary>
        /// Left empty when the "both" radio is chosen, so no type filter reaches the query. It is
        /// set to FILE_TYPE_CD_FOLDER or FILE_TYPE_CD_FILE only when one of the other two radios is
        /// checked.
        /// </summary>
        public string g_strType = "";                   // 種類[0:フォルダ, 1:ファイル]
        public string g_strFileName = "";               // ファイル名
        /// <summary>
        /// The two fuzzy flags are copied from their check boxes even when the matching name
        /// condition is off. In that case the name string stays empty, so the flag travels with an
        /// empty pattern.
        /// </summary>
        public bool g_blnFileNameFuzzy = true;          // ファイル名のあいまい検索 [false:否, true:有]
        public string g_strExcludeName = "";            // 除外するファイル名
        public bool g_blnExcludeFuzzy = false;          // 除外するファイル名のあいまい検索 [false:否, true:有]
        /// <summary>
        /// Holds the folder path as rewritten by blnCheckSearchConditions, with the drive root
        /// already removed. For example, "D:\Work" is stored as "\Work", which lets one path match
        /// on whichever drive letter the partition later gets.
        /// </summary>
        public string g_strStartFolder = "";            // フォルダパス
        public bool g_blnWithSystemFiles = false;       // 特殊なシステムファイル等も検索対象とする [false:否, true:有]
        //
        public string g_strCreateDTMin = "";            // 作成日時（開始）
        /// <summary>
        /// The Max value is filled whenever the date condition is on. The Min value is filled only
        /// when the operator equals strDTOperatorName[0], so the single-value operators send only
        /// the Max value.
        /// </summary>
        public string g_strCreateDTMax = "";            // 作成日時（終了）
        public string g_strCreateDTOperator = "";       // 作成日時（演算子）[範囲, 等しい, 以上, 超過, 以下, 未満, を除く]
        public string g_strUpdateDTMin = "";            // 更新日時（開始）
        public string g_strUpdateDTMax = "";            // 更新日時（終了）
        public string g_strUpdateDTOperator = "";       // 更新日時（演算子）[範囲, 等しい, 以上, 超過, 以下, 未満, を除く]
        public string g_strAccessDTMin = "";            // アクセス日時（開始）
        public string g_strAccessDTMax = "";            // アクセス日時（終了）
        public string g_strAccessDTOperator = "";       // アクセス日時（演算子）[範囲, 等しい, 以上, 超過, 以下, 未満, を除く]
        //
        public string g_strFileSizeMin = "";            // ファイルサイズ（下限、単位＝バイト）
        /// <summary>
        /// Both bounds are byte counts turned into decimal strings after Commons.convFileSizeByUnit
        /// has applied the chosen unit. An empty string means that side of the range is not used.
        /// </summary>
        public string g_strFileSizeMax = "";            // ファイルサイズ（上限、単位＝バイト）
        //
        public int g_nSearchOffset = 0;                 // 検索における取得位置
        /// <summary>
        /// Total number of matches, read by the count query at the start of a fresh search.
        /// Previous/next paging and count-only searches leave it alone. It is used for the "of N"
        /// part of the result label and to stop paging past the end.
        /// </summary>
        public int g_nSearchCntAll = 0;                 // 検索における最大件数
        /// <summary>
        /// Number of rows the last page query returned before the duplicate-name filter. It is
        /// written in searchFileInfo's finally block. After a count-only search it holds the total
        /// count instead, but in that mode the paging buttons stay disabled.
        /// </summary>
        public int g_nSearchCnt = 0;                    // 検索における件数
        /// <summary>
        /// Number of rows left after the duplicate or unique-name filter. It equals g_nSearchCnt
        /// when neither narrowing box is checked.
        /// </summary>
        public int g_nNarrowCnt = 0;                    // 絞り込みにおける件数

        public frmFileSearch()
        {
            InitializeComponent();
        }
        //------------------------
        // フォームのロードイベント
        //------------------------
        #region "frmFileSearch_Load"

        private void frmFileSearch_Load(object sender, EventArgs e)
        {
            // Starts as an unopened connection so that the finally block's Close always has an
            // object to act on, even when the second try block returns early.
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            int nCnt = -1;
            // Kept so that the finally block can put the cursor back to its state before loading,
            // whichever exit path is taken.
            Cursor curCurrent = Cursor.Current;

            //---元々のウィンドウサイズを退避する---//
            myWindowSize = this.Size;

            //---作業用データベースに接続する---//
            try
            {
                // If openDB returns a connection that is not Open, the load stops without a
                // message and every control keeps its designer state.
                conn = Commons.openDB(MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The order matters. clearConditions(true) empties the grid and labels, and all inputs
            // are disabled before the combos are read, so the form stays unusable if no analysis
            // data exists.
            try
            {
                //---検索条件の領域をクリアする---//
                //---作業進捗のコンボボックスをセットし値を更新する---//
                //---検索条件のコントロールを無効化する---//
                //---検索条件をデフォルト値にする---//
                //
                clearConditions(true);
                controlEnabledObjects(false);
                // Fills the analysis-date combo. Binding its first row raises
                // cmbPgInfo_BaseDT_SelectedIndexChanged, which fills the disk combo, and that in
                // turn fills the partition combo. A result of zero means no analysis rows. A
                // negative result means the read failed and setCombo_PgInfoBaseDT has already
                // shown the error.
                nCnt = setCombo_PgInfoBaseDT(conn);
                // With no analysis data the form warns and returns, leaving every condition and
                // button disabled by the earlier controlEnabledObjects(false).
                if (nCnt == 0)
                {
                    MessageBox.Show(
                            string.Format("ディスクの解析データが存在しません。\n" +
                                    "まず「{0}」を行ってから、再度実行してください。",
                                    MSG_INF_TITLE_ANALYZE),
                            "BELLAREX", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (nCnt < 0) { return; }
                // Inputs are enabled only after the combos hold data. The previous/next buttons
                // are then switched off again, because no search has run yet. restoreDefaultValues
                // runs after clearConditions, so saved texts, dates and units override the cleared
                // defaults while the check boxes keep their cleared states.
                controlEnabledObjects(true);
                controlEnabledObjects_PrevNext(false);
                //
                restoreDefaultValues();
                //
                this.ActiveControl = this.txtFileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                //---作業用データベースを切断する---//
                conn.Close();
                // Runs for every exit from the second try block, including the early returns for
                // zero or negative counts, so the connection is always closed there.
                Cursor.Current = curCurrent;
            }
        }

        #endregion
        //------------------------
        // フォームのサイズ変更イベント
        //------------------------
        #region "frmFileSearch_SizeChanged"

        private void frmFileSearch_SizeChanged(object sender, EventArgs e)
        {
            // A size recorded while maximized or minimized is not kept. Only Normal-state sizes
            // overwrite myWindowSize.
            myWindowState = this.WindowState;
            if (myWindowState == FormWindowState.Normal) { myWindowSize = this.Size; }
        }

        #endregion
        //--------------------------
        // グリッドのペイントイベント
        //--------------------------
        #region "dgvResult_CellPainting

        private void dgvResult_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            Color colSort = Color.MediumBlue;

            // Custom painting applies only to column header cells. RowIndex -1 marks the header
            // row, and ColumnIndex > -1 leaves out the top-left corner cell. All other cells, and
            // the setGridCellStyle call below, run on every paint event for every cell.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                using (var backgroundBrush = new SolidBrush(this.BackColor))
                {
                    // Passing false paints the background without a selection highlight, so a
                    // header never looks selected.
                    e.PaintBackground(e.CellBounds, false);
                    TextRenderer.DrawText(
                            e.Graphics,
                            string.Format("{0}", e.FormattedValue),
                            e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

                    // SortedColumn is null while the grid is unsorted. The null-conditional then
                    // yields null, which never equals a column index, so no sort mark is drawn.
                    if (dgv.SortedColumn?.Index == e.ColumnIndex)
                    {
                        // The ascending or descending mark is drawn right-aligned in MediumBlue on
                        // top of the centred caption. For example, a header sorted ascending shows
                        // its caption in the middle and DGV_SORT_ICON_ASC at its right edge.
                        string strSortMark = (dgv.SortOrder == SortOrder.Ascending) ? DGV_SORT_ICON_ASC : DGV_SORT_ICON_DESC;
                        TextRenderer.DrawText(
                            e.Graphics, strSortMark, e.CellStyle.Font, e.CellBounds, colSort,
                            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                    }
                    // Marking the event handled stops the grid from painting its default header
                    // over the custom text.
                    e.Handled = true;
                }
            }

            //--- データグリッドのスタイルを設定する ---//
            Commons.setGridCellStyle(dgvResult);
        }

        #endregion
        //------------------------
        // 解析実行日時のコンボボックス変更通知
        //------------------------
        #region "cmbPgInfo_BaseDT_SelectedIndexChanged"

        private void cmbPgInfo_BaseDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            // The handler fires during rebinding, when DataSource is set to null and again when it
            // is set, at which point there may be no selection or SelectedValue may be null. Those
            // calls are ignored.
            if ((cmbPgInfo_BaseDT.SelectedValue == null) || (cmbPgInfo_BaseDT.SelectedIndex < 0)) { return; }

            //---作業用データベースに接続する---//
            try
            {
                conn = Commons.openDB(MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //---ディスク名コンボボックスをセットし値を更新する---//
            try
            {
                // The analysis date held in vc_created_dt is the key for the disk list. Refilling
                // the disk combo selects its first row, and that cascades into the partition combo
                // through the next handler.
                setCombo_PgInfoDrive(conn, cmbPgInfo_BaseDT.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                //---作業用データベースを切断する---//
                conn.Close();
            }
        }
        #endregion
        //--------------------------
        // ディスク名のコンボボックス変更通知
        //--------------------------
        #region "cmbPgInfo_Drive_SelectedIndexChanged"

        private void cmbPgInfo_Drive_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            // Same guard as the date handler: events raised while the combo is being unbound or
            // rebound are ignored.
            if ((cmbPgInfo_Drive.SelectedValue == null) || (cmbPgInfo_Drive.SelectedIndex < 0)) { return; }

            //---作業用データベースに接続する---//
            try
            {
                conn = Commons.openDB(MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //---パーティション名のコンボボックスをセットし値を更新する---//
            try
            {
                // The partition list needs both keys, the analysis date from the first combo and
                // the disk number from this one.
                setCombo_PgInfoVolume(conn, cmbPgInfo_BaseDT.SelectedValue.ToString(),
                                            cmbPgInfo_Drive.SelectedValue.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                //---作業用データベースを切断する---//
                conn.Close();
            }
        }

        #endregion
        //------------------------
        // 種類のラジオボタン選択通知
        //------------------------
        #region "optTypeBoth_CheckedChanged"

        private void optTypeBoth_CheckedChanged(object sender, EventArgs e)
        {
            // A radio group raises CheckedChanged on both the radio that becomes unchecked and the
            // one that becomes checked. Acting only when Checked is true makes the
            // size-versus-type check run once per switch.
            RadioButton optObj = (RadioButton)sender;

            if (optObj.Checked)
            {
                checkCondition_FiletypeWithFilesize();
            }
        }

        #endregion
        //------------------------
        // 種類のラジオボタン選択通知
        //------------------------
        #region "optFolderOnly_CheckedChanged"

        private void optFolderOnly_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optObj = (RadioButton)sender;

            if (optObj.Checked)
            {
                checkCondition_FiletypeWithFilesize();
            }
        }

        #endregion
        //------------------------
        // 種類のラジオボタン選択通知
        //------------------------
        #region "optFileOnly_CheckedChanged"

        private void optFileOnly_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton optObj = (RadioButton)sender;

            if (optObj.Checked)
            {
                checkCondition_FiletypeWithFilesize();
            }
        }

        #endregion
        //------------------------
        // 参照ボタンクリックイベント
        //------------------------
        #region "btnStartFolder_Click"

        private void btnStartFolder_Click(object sender, EventArgs e)
        {
            // Starts the folder dialog at the typed path when there is one. A cancelled dialog
            // leaves the text box unchanged.
            if (txtStartFolder.Text.Trim().Length > 0)
            { dlgStartFolder.SelectedPath = txtStartFolder.Text.Trim(); }
            if (dlgStartFolder.ShowDialog() == DialogResult.OK)
            { txtStartFolder.Text = dlgStartFolder.SelectedPath; }
        }

        #endregion
        //------------------------
        // 作成日時演算子変更通知
        //------------------------
        #region "cmbCreateDTOperator_SelectedIndexChanged"

        private void cmbCreateDTOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo has no selection. SelectedItem would be null
            // then, so the handler returns early.
            if (cmbCreateDTOperator.SelectedIndex < 0) { return; }
            // Only the operator at strDTOperatorName[0] uses both pickers. Every other operator
            // compares against the Max picker alone, so the Min picker is disabled. This matches
            // checkAndSetting_beforeSearchFileInfo, which reads Min only for that operator.
            if (cmbCreateDTOperator.SelectedItem.ToString().CompareTo(strDTOperatorName[0]) != 0)
            { dtpCreateDTMin.Enabled = false; }
            else
            { dtpCreateDTMin.Enabled = true; }
        }
        #endregion
        //------------------------
        // 更新日時演算子変更通知
        //------------------------
        #region "cmbUpdateDTOperator_SelectedIndexChanged"

        private void cmbUpdateDTOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUpdateDTOperator.SelectedIndex < 0) { return; }
            if (cmbUpdateDTOperator.SelectedItem.ToString().CompareTo(strDTOperatorName[0]) != 0)
            { dtpUpdateDTMin.Enabled = false; }
            else
            { dtpUpdateDTMin.Enabled = true; }
        }
        #endregion
        //------------------------
        // アクセス日時演算子変更通知
        //------------------------
        #region "cmbAccessDTOperator_SelectedIndexChanged"

        private void cmbAccessDTOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAccessDTOperator.SelectedIndex < 0) { return; }
            if (cmbAccessDTOperator.SelectedItem.ToString().CompareTo(strDTOperatorName[0]) != 0)
            { dtpAccessDTMin.Enabled = false; }
            else
            { dtpAccessDTMin.Enabled = true; }
        }
        #endregion
        //------------------------
        // サイズ下限チェックボックスチェック状態変更通知
        //------------------------
        #region "chkFileSizeMinON_CheckedChanged"

        private void chkFileSizeMinON_CheckedChanged(object sender, EventArgs e)
        {
            // The type check runs only when a size limit is switched on. Unchecking never asks
            // anything.
            CheckBox chkObj = (CheckBox)sender;

            if (chkObj.Checked)
            {
                checkCondition_FiletypeWithFilesize();
            }
        }
        #endregion
        //------------------------
        // サイズ上限チェックボックスチェック状態変更通知
        //------------------------
        #region "chkFileSizeMaxON_CheckedChanged"

        private void chkFileSizeMaxON_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkObj = (CheckBox)sender;

            if (chkObj.Checked)
            {
                checkCondition_FiletypeWithFilesize();
            }
        }

        #endregion
        //-------------------------------
        // 「重複するファイル名のみで絞込」チェックボックスのチェック状態変更通知
        //-------------------------------
        #region "chkDuplicateON_CheckedChanged"

        private void chkDuplicateON_CheckedChanged(object sender, EventArgs e)
        {
            // The two narrowing boxes exclude each other. Unchecking the other box raises its own
            // handler, but that handler then sees only one box checked and does nothing, so the
            // pair cannot loop.
            if (chkDuplicateON.Checked && chkNoDuplicateON.Checked)
            {
                chkNoDuplicateON.Checked = false;
            }
        }

        #endregion
        //-------------------------------
        // 「重複しないファイル名のみで絞込」チェックボックスのチェック状態変更通知
        //-------------------------------
        #region "chkNoDuplicateON_CheckedChanged"

        private void chkNoDuplicateON_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDuplicateON.Checked && chkNoDuplicateON.Checked)
            {
                chkDuplicateON.Checked = false;
            }
        }

        #endregion
        //-------------------------------
        // 「パーティション名の名前を変更する」ボタンクリックイベント
        //-------------------------------
        #region "btnChangeVolumeName_Click"

        private void btnChangeVolumeName_Click(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            // The index is saved because rebuilding the partition list resets the selection to the
            // first entry.
            int nCurrentIdx = cmbPgInfo_Volume.SelectedIndex;

            //---パーティション名の表示名を入力するフォームを表示する---//
            string strNewName = "";
            using (frmChangeVolumeName f = new frmChangeVolumeName())
            {
                // SelectedValue holds the disk and partition numbers, and Text holds the display
                // name. The dialog gets these current values, and its new name is read back after
                // it closes.
                f.strDriveNo = cmbPgInfo_Drive.SelectedValue.ToString();
                f.strVolumeNo = cmbPgInfo_Volume.SelectedValue.ToString();
                f.strOldName = cmbPgInfo_Volume.Text;
                //
                f.ShowDialog(this);
                //
                strNewName = f.strNewName;
            }

            // An empty name means nothing was entered, so no database work follows.
            if (strNewName.Length <= 0) { return; }

            //---作業用データベースに接続する---//
            try
            {
                conn = Commons.openDB(MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //---パーティション名のコンボボックスをセットし値を更新する---//
            try
            {
                // Re-reads the partition list from the database. A result of zero or less ends the
                // handler, leaving whatever state setCombo_PgInfoVolume produced.
                if (setCombo_PgInfoVolume(conn, cmbPgInfo_BaseDT.SelectedValue.ToString(),
                                                 cmbPgInfo_Drive.SelectedValue.ToString()) <= 0) { return; }
                //
                if (cmbPgInfo_Volume.Items.Count >= nCurrentIdx)
                {
                    // Puts the selection back at the position it had before the list was rebuilt,
                    // and falls back to the first entry otherwise.
                    cmbPgInfo_Volume.SelectedIndex = nCurrentIdx;
                }
                else
                {
                    cmbPgInfo_Volume.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                //---作業用データベースを切断する---//
                conn.Close();
            }
        }

        #endregion
        //-------------------------------
        // 「CSV出力」ボタンクリックイベント
        //-------------------------------
        #region "btnExport_Click"

        private void btnExport_Click(object sender, EventArgs e)
        {
            //---使用権の確認---//
            if (!checkLicense()) { return; }
            
            //---検索条件の領域を作成する---//
            //--- 検索条件のチェックを行う ---//
            if (!checkAndSetting_beforeSearchFileInfo()) { return;}

            //---ファイル情報をエクスポートする---//
            exportFileInfo();
        }

        #endregion
        //-------------------------------
        // 「件数のみ検索」ボタンクリックイベント
        //-------------------------------
        #region "btnSearchCount_Click"

        private void btnSearchCount_Click(object sender, EventArgs e)
        {
            //---検索条件の領域を作成する---//
            //--- 検索条件のチェックを行う ---//
            if (!checkAndSetting_beforeSearchFileInfo()) { return;}

            //---ファイル情報を検索する---//
            searchFileInfo(true, false);
        }

        #endregion
        //-------------------------------
        // 「検索」ボタンクリックイベント
        //-------------------------------
        #region "btnSearch_Click"

        private void btnSearch_Click(object sender, EventArgs e)
        {
            //---検索条件の領域を作成する---//
            //--- 検索条件のチェックを行う ---//
            if (!checkAndSetting_beforeSearchFileInfo()) { return;}

            // A fresh search always starts at the first page. Count-only and export do not touch
            // the offset.
            g_nSearchOffset = 0;
            searchFileInfo(false, false);
        }

        #endregion
        //-------------------------------
        // 「前」ボタンクリックイベント
        //-------------------------------
        #region "btnSearchPrev_Click"

        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            // Already on the first page when the offset is below one page. For example, with a
            // limit of 100, an offset of 200 steps back to 100.
            if (g_nSearchOffset < g_nSearchLimit) { return; }
            g_nSearchOffset -= g_nSearchLimit;
            searchFileInfo(false, true);
        }

        #endregion
        //-------------------------------
        // 「次」ボタンクリックイベント
        //-------------------------------
        #region "btnSearchNext_Click"

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            // A page shorter than the limit is the last one. For example, 37 rows with a limit of
            // 100 leaves nothing to move forward to.
            if (g_nSearchCnt < g_nSearchLimit) { return; }
            g_nSearchOffset += g_nSearchLimit;
            // The offset is advanced first and then tested against the total from the last fresh
            // search. With 200 matches and limit 100, offset 200 is past the end and is taken back.
            if ((g_nSearchCnt > 0) && (g_nSearchCntAll > 0) && (g_nSearchOffset >= g_nSearchCntAll)) { g_nSearchOffset -= g_nSearchLimit; return; }
            searchFileInfo(false, true);
        }

        #endregion
        //-------------------------------
        // 「条件クリア」ボタンクリックイベント
        //-------------------------------
        #region "btnClearConditions_Click"

        private void btnClearConditions_Click(object sender, EventArgs e)
        {
            // Called without the flag, so the result grid, labels and progress state are kept and
            // only the inputs are reset.
            clearConditions();
        }

        #endregion
        //--------------------
        // 「コンテキストメニュー」表示処理
        //--------------------
        #region "dgvResult_CellMouseClick"

        private void dgvResult_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a data cell opens a menu. Header and row-header clicks have an
            // index of -1. The click does not change the selection, so the menus act on whatever
            // rows are already selected.
            if (e.Button == MouseButtons.Right && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // MousePosition is in screen coordinates, which is what
                // ContextMenuStrip.Show(Point) expects.
                System.Drawing.Point myPoint = System.Windows.Forms.Control.MousePosition;
                //
                if (dgvResult.Rows.GetRowCount(DataGridViewElementStates.Selected) > 1)
                {
                    menuGridMouseRight.Show(myPoint);
                }
                else
                {
                    menuGridMouseRight_Single.Show(myPoint);
                }
            }
        }

        #endregion
        #region "ToolStripMenuItem_Copy_Click"

        private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            // The designer sets ClipboardCopyMode to EnableWithoutHeaderText, so the copied block
            // is the selected cells without column headers.
            Clipboard.SetDataObject(this.dgvResult.GetClipboardContent());
        }

        #endregion
        #region "ToolStripMenuItem2_Copy_Click"

        private void ToolStripMenuItem2_Copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(this.dgvResult.GetClipboardContent());
        }

        #endregion
        #region "ToolStripMenuItem_Command_Click"

        private void ToolStripMenuItem_Command_Click(object sender, EventArgs e)
        {
            showForm_FileAction();
        }

        #endregion
        #region "ToolStripMenuItem2_Command_Click"

        private void ToolStripMenuItem2_Command_Click(object sender, EventArgs e)
        {
            showForm_FileAction();
        }

        #endregion
        #region "ToolStripMenuItem2_Explorer_Click"

        private void ToolStripMenuItem2_Explorer_Click(object sender, EventArgs e)
        {
            // The item's text is a drive root taken from Directory.GetLogicalDrives in
            // makeExplorerMenuItem, and it is passed on as the drive on which to rebuild the full
            // path.
            ToolStripMenuItem tsmiObj = (ToolStripMenuItem)sender;
            viewExplorer(tsmiObj.Text);
        }

        #endregion
        #region "ToolStripMenuItem2_Explorer_ResetLD_Click"

        private void ToolStripMenuItem2_Explorer_ResetLD_Click(object sender, EventArgs e)
        {
            // The new drive mapping is stored only when Explorer actually started, so a failed
            // attempt does not overwrite the saved drive letter.
            ToolStripMenuItem tsmiObj = (ToolStripMenuItem)sender;
            //
            if (viewExplorer(tsmiObj.Text))
            { changeLogicalDriveName(tsmiObj.Text); }
        }

        #endregion
        #region "ToolStripMenuItem2_Open_Click"

        private void ToolStripMenuItem2_Open_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiObj = (ToolStripMenuItem)sender;
            openFile(tsmiObj.Text);
        }

        #endregion
        #region "ToolStripMenuItem2_Open_ResetLD_Click"

        private void ToolStripMenuItem2_Open_ResetLD_Click(object sender, EventArgs e)
        {
            // Same rule as the Explorer variant: the drive is recorded only after openFile reports
            // success.
            ToolStripMenuItem tsmiObj = (ToolStripMenuItem)sender;
            //
            if (openFile(tsmiObj.Text))
            { changeLogicalDriveName(tsmiObj.Text); }
        }

        #endregion
        //-------------------------------
        // 「プロパティ」を表示する
        //-------------------------------
        #region "ToolStripMenuItem2_Property_Click"

        private void ToolStripMenuItem2_Property_Click(object sender, EventArgs e)
        {
            //---変数を宣言する---//
            int nRowIdx;
            string strType = "";
            string strTypeName = "";
            string strDetail = "";

            //---グリッドから情報を取得する---//
            nRowIdx = dgvResult.SelectedRows[0].Index;
            // Builds the detail text from the first selected row. The grid must contain the
            // columns file_id, file_name, created_dt, modified_dt, accessed_dt, file_type,
            // file_type_name, file_size and full_path, or the column lookup fails.
            strDetail += "ID　　　　　　： ";
            strDetail += dgvResult["file_id", nRowIdx].Value.ToString();
            strDetail += System.Environment.NewLine;
            strDetail += "名前　　　　　： ";
            strDetail += dgvResult["file_name", nRowIdx].Value.ToString();
            strDetail += System.Environment.NewLine;
            strDetail += "作成日時　　　： ";
            strDetail += dgvResult["created_dt", nRowIdx].Value.ToString();
            strDetail += System.Environment.NewLine;
            strDetail += "更新日時　　　： ";
            strDetail += dgvResult["modified_dt", nRowIdx].Value.ToString();
            strDetail += System.Environment.NewLine;
            strDetail += "アクセス日時　： ";
            strDetail += dgvResult["accessed_dt", nRowIdx].Value.ToString();
            strDetail += System.Environment.NewLine;
            strType = dgvResult["file_type", nRowIdx].Value.ToString();
            strTypeName = dgvResult["file_type_name", nRowIdx].Value.ToString();
            strDetail += "種類　　　　　： ";
            strDetail += strTypeName;
            strDetail += System.Environment.NewLine;
            strDetail += "サイズ　　　　： ";
            // Folders show "-" for size. Files have their raw file_size value formatted by
            // Commons.convFileSizeWithUnitFull.
            if (strType == FILE_TYPE_CD_FOLDER)
            { strDetail += "-"; }
            else
            { strDetail += Commons.convFileSizeWithUnitFull(dgvResult["file_size", nRowIdx].Value.ToString()); }
            strDetail += System.Environment.NewLine;
            strDetail += "格納先フォルダ： ";
            strDetail += dgvResult["full_path", nRowIdx].Value.ToString();

            //---詳細を表示する---//
            using (frmFileDetail f = new frmFileDetail())
            {
                f.blnModeDetail = true;
                f.strFileInfo = strDetail;
                //
                f.ShowDialog(this);
            }
        }

        #endregion
        ///////////////////////////////////////
        //
        // プライベートメソッド
        //
        ///////////////////////////////////////
        #region "setCombo_PgInfoBaseDT"

        // 解析実行日時コンボボックスをセットする
        //
        // [戻り値]
        //      0以上       : データ件数
        //      戻り値 < 0  : データ無し（検索失敗）
        private int setCombo_PgInfoBaseDT(System.Data.SQLite.SQLiteConnection conn)
        {
            //---変数の宣言---//
            System.Data.DataTable dt;
            // Stays -1 if an exception is raised before the row count is read, which is the
            // failure value callers test for.
            int nRec = -1;

            try
            {
                //---コンボボックスにデータを設定する---//
                cmbPgInfo_BaseDT.DataSource = null;
                // Items cannot be cleared while a DataSource is bound, so the binding is removed
                // first.
                cmbPgInfo_BaseDT.Items.Clear();
                // Called with empty date and drive arguments for the top-level list. The disk and
                // partition fills pass one or both keys to the same helper.
                dt = Commons.getProgressInfo_Items(conn, "", "");
                nRec = dt.Rows.Count;
                // With zero rows the combo is left unbound and empty, and 0 is returned.
                // frmFileSearch_Load treats that as "no analysis data".
                if (nRec <= 0) { return nRec; }    // データ無し（検索失敗）
                //
                cmbPgInfo_BaseDT.DisplayMember = "vc_created_dt";
                cmbPgInfo_BaseDT.ValueMember = "vc_created_dt";
                cmbPgInfo_BaseDT.DataSource = dt;
                //
                cmbPgInfo_BaseDT.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SEL_DB_PROGRESSINFO, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The error text has already been shown, and -1 tells the caller that the read
                // failed, as opposed to returning no rows.
                nRec = -1;
            }

            return nRec;
        }

        #endregion
        #region "setCombo_PgInfoDrive"

        // 作業進捗のコンボボックスをセットする
        // 
        // [戻り値]
        //      0以上       : データ件数
        //      戻り値 < 0  : データ無し（検索失敗）
        private int setCombo_PgInfoDrive(SQLiteConnection conn, string strVcCreateDT)
        {
            //---変数の宣言---//
            DataTable dt;
            // i tracks the widest item text in pixels, so the drop-down list can be wider than the
            // combo itself.
            int i = 0;
            Graphics g;
            int nRec = -1;

            try
            {
                //---コンボボックスにデータを設定する---//
                cmbPgInfo_Drive.DataSource = null;
                cmbPgInfo_Drive.Items.Clear();
                dt = Commons.getProgressInfo_Items(conn, strVcCreateDT, "");
                nRec = dt.Rows.Count;
                if (nRec <= 0) { return nRec; }    // データ無し（検索失敗）
                //
                cmbPgInfo_Drive.DisplayMember = "drive_name";
                cmbPgInfo_Drive.ValueMember = "drive_no";
                cmbPgInfo_Drive.DataSource = dt;
                //
                i = 0;
                // Measures the first column of every bound row in the combo's font and keeps the
                // largest width, truncated to int. For example, widths of 150.7 and 212.3 give a
                // DropDownWidth of 212.
                g = cmbPgInfo_Drive.CreateGraphics();
                foreach (DataRowView n in cmbPgInfo_Drive.Items)
                {
                    i = (int)Math.Max(i, g.MeasureString(n.Row[0].ToString(), cmbPgInfo_Drive.Font).Width);
                }
                g.Dispose();
                cmbPgInfo_Drive.DropDownWidth = i;
                //
                cmbPgInfo_Drive.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SEL_DB_PROGRESSINFO, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nRec = -1;
            }

            return nRec;
        }

        #endregion
        #region "setCombo_PgInfoVolume"

        // 作業進捗のコンボボックスをセットする
        //
        // [戻り値]
        //      0以上       : データ件数
        //      戻り値 < 0  : データ無し（検索失敗）
        private int setCombo_PgInfoVolume(System.Data.SQLite.SQLiteConnection conn, string strVcCreateDT, string strDriveNo)
        {
            //---変数の宣言---//
            System.Data.DataTable dt;
            // Works like setCombo_PgInfoDrive, but filters by both the analysis date and the disk
            // number and binds volume_name and volume_no.
            int i = 0;
            Graphics g;
            int nRec = -1;

            try
            {
                //---コンボボックスにデータを設定する---//
                cmbPgInfo_Volume.DataSource = null;
                cmbPgInfo_Volume.Items.Clear();
                dt = Commons.getProgressInfo_Items(conn, strVcCreateDT, strDriveNo);
                nRec = dt.Rows.Count;
                if (nRec <= 0) { return nRec; }    // データ無し（検索失敗）
                //
                cmbPgInfo_Volume.DisplayMember = "volume_name";
                cmbPgInfo_Volume.ValueMember = "volume_no";
                cmbPgInfo_Volume.DataSource = dt;
                //
                i = 0;
                // Sizes the drop-down to the widest measured first-column text, exactly as the
                // disk combo does.
                g = cmbPgInfo_Volume.CreateGraphics();
                foreach (DataRowView n in cmbPgInfo_Volume.Items)
                {
                    i = (int)Math.Max(i, g.MeasureString(n.Row[0].ToString(), cmbPgInfo_Volume.Font).Width);
                }
                g.Dispose();
                cmbPgInfo_Volume.DropDownWidth = i;
                //
                cmbPgInfo_Volume.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SEL_DB_PROGRESSINFO, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nRec = -1;
            }

            return nRec;
        }

        #endregion
        #region "clearConditions"

        // 検索条件の領域をクリアする
        private void clearConditions(bool blnSearchResult = false)
        {
            //---ファイル名／フォルダ名に関する条件---//
            chkFileNameON.Checked = true;
            txtFileName.Text = "";
            chkFileNameFuzzyON.Checked = true;
            chkExcludeNameON.Checked = false;
            txtExcludeName.Text = "";
            chkExcludeFuzzyON.Checked = false;
            chkStartFolderON.Checked = false;
            txtStartFolder.Text = "";
            chkWithSystemFilesON.Checked = false;
            //--- 日時に関する条件 ---//
            chkCreateDTON.Checked = false;
            // Every date picker resets to the current time, so a range whose ends are both
            // unchanged covers a single instant until the user edits it.
            dtpCreateDTMin.Value = DateTime.Now;
            dtpCreateDTMax.Value = DateTime.Now;
            cmbCreateDTOperator.SelectedItem = strDTOperatorName[0];
            chkUpdateDTON.Checked = false;
            dtpUpdateDTMin.Value = DateTime.Now;
            dtpUpdateDTMax.Value = DateTime.Now;
            cmbUpdateDTOperator.SelectedItem = strDTOperatorName[0];
            chkAccessDTON.Checked = false;
            dtpAccessDTMin.Value = DateTime.Now;
            dtpAccessDTMax.Value = DateTime.Now;
            cmbAccessDTOperator.SelectedItem = strDTOperatorName[0];
            //---ファイルサイズに関する条件---//
            chkFileSizeMinON.Checked = false;
            txtFileSizeMin.Text = "";
            cmbFileSizeMinUnit.SelectedItem = strFileSizeUnitName[1];
            chkFileSizeMaxON.Checked = false;
            txtFileSizeMax.Text = "";
            cmbFileSizeMaxUnit.SelectedItem = strFileSizeUnitName[1];
            //--- 絞り込み条件 ---//
            chkDuplicateON.Checked = false;
            chkNoDuplicateON.Checked = false;
            //--- 検索結果関連 ---//
            if (blnSearchResult)
            {
                // The grid and result labels are wiped only when the caller asks for it, as at
                // form load. The button path keeps the last results on screen.
                dgvResult.DataSource = null;
                dgvResult.Rows.Clear();
                lblLogicalDriveName.Text = "";
                lblResultCnt.Text = "";
                lblResultCnt.Visible = false;
                pgbWait.Visible = false;
                lblWaitMessage.Visible = false;
            }
            //---その他条件---//
            optTypeBoth.Checked = true;
        }
        #endregion
        #region "checkCondition_FiletypeWithFilesize"

        // 種類に関する条件とファイルサイズに関する条件を確認する
        private void checkCondition_FiletypeWithFilesize()
        {
            //--- ファイルサイズに関する条件が指定されている場合に対するチェック ---//
            if (chkFileSizeMinON.Checked || chkFileSizeMaxON.Checked)
            {
                // Size limits matter only for files. If a limit is on while folders can be
                // matched, the user is asked to switch to "file only". Answering Yes checks
                // optFileOnly, which calls this check again, but now passes without a prompt.
                // Answering No keeps the current type.
                if (optTypeBoth.Checked || optFolderOnly.Checked)
                {
                    //--- ファイルのみを検索するかどうか ---//
                    if (MessageBox.Show(
                            MSG_QES_CHANGE_FILETYPE_FILEONLY,
                            "BELLAREX", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        optFileOnly.Checked = true;
                    }
                }
            }
        }

        #endregion
        #region "blnCheckSearchConditions"

        // 条件入力内容が正しいかどうかを調べる
        // 
        // [引数]
        //      <なし>
        // 
        // [戻り値]
        //      true  : OK
        //      false : NG
        private bool blnCheckSearchConditions()
        {
            //---変数を宣言する---//
            bool blnReturn = false;
            // The two ulong bounds are filled only by the size checks below. They are compared
            // only when both limits are on, so a default of 0 never takes part in a comparison.
            string strBuff = "";
            ulong _ulSizeMin = 0, _ulSizeMax = 0;
            ulong? _ulSize = 0;

            //--- ファイル名／フォルダ名に関する条件 ---//
            if (chkFileNameON.Checked && (txtFileName.Text.Trim().Length <= 0))
            {
                // Each failing check moves focus to the offending control, shows one warning and
                // returns false at once, so only the first problem is reported.
                txtFileName.Focus();
                MessageBox.Show(MSG_WRN_EMPTY_FILENAME, MSG_ERR_TITLE,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return blnReturn;
            }
            if (chkExcludeNameON.Checked && (txtExcludeName.Text.Trim().Length <= 0))
            {
                txtExcludeName.Focus();
                MessageBox.Show(MSG_WRN_EMPTY_EXCLUDENAME, MSG_ERR_TITLE,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return blnReturn;
            }
            if (chkStartFolderON.Checked)
            {
                // Strips the drive root so the stored folder no longer depends on a drive letter.
                // For example, "D:\Work\Logs" has root "D:\", which trimmed becomes "D:". Removing
                // its first match gives "\Work\Logs". Typing only "D:" leaves an empty string,
                // which is rejected below.
                strBuff = txtStartFolder.Text.Trim();
                if (strBuff.Length > 0)
                {
                    char charTarget = '\\';
                    // GetPathRoot returns "" for a relative path such as "Work\Logs". The text is
                    // then left as typed and must still pass the leading-separator test.
                    string strTarget = System.IO.Path.GetPathRoot(strBuff).TrimEnd(charTarget);
                    if (strTarget.Length > 0)
                    {
                        // The root is escaped so its characters match literally, and Replace with
                        // a count of 1 removes only the first occurrence. A later repeat of the
                        // same text inside the path is kept.
                        Regex regex = new Regex(System.Text.RegularExpressions.Regex.Escape(strTarget));
                        strBuff = regex.Replace(strBuff, "", 1);
                    }
                }
                // The stripped path is written back into the text box, so the user sees exactly
                // what will be searched and saved as a default.
                txtStartFolder.Text = strBuff;
                if (strBuff.Length <= 0)
                {
                    txtStartFolder.Focus();
                    MessageBox.Show(MSG_WRN_EMPTY_FOLDER, MSG_ERR_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
                // After stripping, the path must begin with SEPARATOR_FILE_PATH. Input that had no
                // recognised root, or a relative folder name, fails here.
                if (!strBuff.Substring(0, 1).Equals(SEPARATOR_FILE_PATH))
                {
                    txtStartFolder.Focus();
                    MessageBox.Show(MSG_WRN_INVALID_FOLDER,
                                     MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
            }
            //--- 日時に関する条件 ---//
            if (chkCreateDTON.Checked &&
                    (cmbCreateDTOperator.SelectedItem.ToString().CompareTo(strDTOperatorName[0]) == 0) &&
                    (dtpCreateDTMin.Value > dtpCreateDTMax.Value))
            {
                dtpCreateDTMin.Focus();
                MessageBox.Show(MSG_WRN_INVALID_CREATEDT, MSG_ERR_TITLE,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return blnReturn;
            }
            if (chkUpdateDTON.Checked &&
                    (cmbUpdateDTOperator.SelectedItem.ToString().CompareTo(strDTOperatorName[0]) == 0) &&
                    (dtpUpdateDTMin.Value > dtpUpdateDTMax.Value))
            {
                dtpUpdateDTMin.Focus();
                MessageBox.Show(MSG_WRN_INVALID_UPDATEDT, MSG_ERR_TITLE,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return blnReturn;
            }
            if (chkAccessDTON.Checked &&
                    (cmbAccessDTOperator.SelectedItem.ToString().CompareTo(strDTOperatorName[0]) == 0) &&
                    (dtpAccessDTMin.Value > dtpAccessDTMax.Value))
            {
                dtpAccessDTMin.Focus();
                MessageBox.Show(MSG_WRN_INVALID_ACCESSDT, MSG_ERR_TITLE,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return blnReturn;
            }
            //--- ファイルサイズに関する条件 ---//
            if (chkFileSizeMinON.Checked)
            {
                if (txtFileSizeMin.Text.Trim().Length <= 0)
                {
                    txtFileSizeMin.Focus();
                    MessageBox.Show(MSG_WRN_EMPTY_FILESIZEMIN, MSG_ERR_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
                // Commons.convFileSizeByUnit turns the number and unit into bytes and returns null
                // for input it cannot convert. That null is the only signal for an invalid size.
                _ulSize = Commons.convFileSizeByUnit(txtFileSizeMin.Text.Trim(), cmbFileSizeMinUnit.SelectedItem.ToString());
                if (_ulSize == null)
                {
                    txtFileSizeMin.Focus();
                    MessageBox.Show(MSG_WRN_INVALID_FILESIZEMIN, MSG_ERR_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
                _ulSizeMin = (ulong)_ulSize;
            }
            if (chkFileSizeMaxON.Checked)
            {
                if (txtFileSizeMax.Text.Trim().Length <= 0)
                {
                    txtFileSizeMax.Focus();
                    MessageBox.Show(MSG_WRN_EMPTY_FILESIZEMAX, MSG_ERR_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
                _ulSize = Commons.convFileSizeByUnit(txtFileSizeMax.Text.Trim(), cmbFileSizeMaxUnit.SelectedItem.ToString());
                if (_ulSize == null)
                {
                    txtFileSizeMax.Focus();
                    MessageBox.Show(MSG_WRN_INVALID_FILESIZEMAX, MSG_ERR_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
                _ulSizeMax = (ulong)_ulSize;
            }
            if (chkFileSizeMinON.Checked && chkFileSizeMaxON.Checked)
            {
                // Both sides are in bytes by now, so limits typed in different units are compared
                // correctly.
                if (_ulSizeMin > _ulSizeMax)
                {
                    txtFileSizeMin.Focus();
                    MessageBox.Show(MSG_WRN_INVALID_FILESIZE, MSG_ERR_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return blnReturn;
                }
            }
            //--- 絞り込み条件 ---//
            // 特に条件なし

            //---関数を抜ける---//
            blnReturn = true;
            return blnReturn;
        }

        #endregion
        #region "controlEnabledObjects"

        // 指定したグループに所属するコントロールの活性／非活性を切り替える
        // 
        // [引数]
        //      blnEnabled      : 活性／非活性のフラグ（true:活性化する、false:非活性化する）
        // 
        // [戻り値]
        //      なし
        private void controlEnabledObjects(bool blnEnabled)
        {
            //---変数を宣言する---//
            Color ColorLight = SystemColors.ControlLight;
            // Buttons get a color change as well as the Enabled flag, ScrollBar color when off and
            // ControlLight when on, so they look disabled as well as being disabled.
            Color ColorScrollBar = SystemColors.ScrollBar;

            cmbPgInfo_BaseDT.Enabled = blnEnabled;
            cmbPgInfo_Drive.Enabled = blnEnabled;
            cmbPgInfo_Volume.Enabled = blnEnabled;
            btnChangeVolumeName.Enabled = blnEnabled;
            grpFileConditions.Enabled = blnEnabled;
            grpSizeConditions.Enabled = blnEnabled;
            grpDateConditions.Enabled = blnEnabled;
            grpNarrowConditions.Enabled = blnEnabled;
            btnClearConditions.Enabled = blnEnabled;
            btnExport.Enabled = blnEnabled;
            btnSearchCount.Enabled = blnEnabled;
            btnSearch.Enabled = blnEnabled;
            // The previous/next buttons are switched on here along with everything else. Callers
            // that re-enable the form must call controlEnabledObjects_PrevNext afterwards to set
            // them from the paging state.
            btnSearchPrev.Enabled = blnEnabled;
            btnSearchNext.Enabled = blnEnabled;
            if (blnEnabled)
            {
                btnChangeVolumeName.BackColor = ColorLight;
                btnClearConditions.BackColor = ColorLight;
                btnExport.BackColor = ColorLight;
                btnSearchCount.BackColor = ColorLight;
                btnSearch.BackColor = ColorLight;
                btnSearchPrev.BackColor = ColorLight;
                btnSearchNext.BackColor = ColorLight;
            }
            else
            {
                btnChangeVolumeName.BackColor = ColorScrollBar;
                btnClearConditions.BackColor = ColorScrollBar;
                btnExport.BackColor = ColorScrollBar;
                btnSearchCount.BackColor = ColorScrollBar;
                btnSearch.BackColor = ColorScrollBar;
                btnSearchPrev.BackColor = ColorScrollBar;
                btnSearchNext.BackColor = ColorScrollBar;
            }
        }

        #endregion
        #region "controlEnabledObjects_PrevNext"

        // 「< 前」「次 >」ボタンの活性／非活性を設定する
        // 
        // [引数]
        //      blnEnabled      : 活性／非活性のフラグ（true:活性化する、false:非活性化する）
        // 
        // [戻り値]
        //      なし
        private void controlEnabledObjects_PrevNext(bool blnEnabled)
        {
            //---変数を宣言する---//
            Color ColorLight = SystemColors.ControlLight;
            Color ColorScrollBar = SystemColors.ScrollBar;

            //---ボタンを初期化する---//
            btnSearchPrev.Enabled = false;
            // Both buttons start disabled, so calling with false always leaves them off whatever
            // the counters hold.
            btnSearchNext.Enabled = false;
            btnSearchPrev.BackColor = ColorScrollBar;
            btnSearchNext.BackColor = ColorScrollBar;

            //---検索件数に応じて活性／非活性を設定する---//
            if (blnEnabled)
            {
                // Previous is allowed once the offset has moved past the first page.
                if (g_nSearchOffset > 0)
                {
                    btnSearchPrev.Enabled = true;
                    btnSearchPrev.BackColor = ColorLight;
                }
                // Next needs a full page and rows left beyond it. For example, with a limit of 100
                // and 250 matches, offset 0 enables next; offset 100 enables both buttons; offset
                // 200 with 50 rows enables previous only. With exactly 200 matches, offset 100
                // gives 100+100 < 200, which is false, so next stays off.
                if ((g_nSearchCnt == g_nSearchLimit) && ((g_nSearchOffset + g_nSearchLimit) < g_nSearchCntAll))
                {
                    btnSearchNext.Enabled = true;
                    btnSearchNext.BackColor = ColorLight;
                }
            }
        }

        #endregion
        #region "setObjectsBeforeSearch"

        // 検索を実行する前のコントロールの状態を設定する
        private void setObjectsBeforeSearch()
        {
            // The wait cursor, marquee bar and message appear, and every input is disabled. This
            // also stops a second search from being started while the awaited query runs.
            Cursor.Current = Cursors.WaitCursor;
            lblResultCnt.Visible = false;
            pgbWait.Visible = true;
            // Forces the progress bar to paint right away, instead of waiting for the next
            // message-loop pass.
            pgbWait.Refresh();
            lblWaitMessage.Visible = true;
            controlEnabledObjects(false);
        }

        #endregion
        #region "setObjectsAfterSearch"

        // 検索を実行した後のコントロールの状態を設定する
        private void setObjectsAfterSearch(Cursor curCurrent,
                                            bool blnSearchCnt, bool blnSearchPrevNext,
                                            int nSearchCnt, int nNarrowCnt,
                                            long lElapsedMilliseconds)
        {
            // Restores the cursor and re-enables the inputs. The previous/next state is set
            // afterwards by the caller.
            Cursor.Current = curCurrent;
            //
            controlEnabledObjects(true);
            pgbWait.Visible = false;
            lblWaitMessage.Visible = false;
            //
            if (nSearchCnt > 0)
            {
                // Count-only output shows just the total and the time. For example, 1234 matches
                // in 2500 ms shows 1234 and 2.5, the milliseconds divided by 1000.
                if (blnSearchCnt)
                {
                    lblResultCnt.Text = "検索結果： ";
                    lblResultCnt.Text += (String.Format(FORMAT_STRING_NUMBER_COMMA, nSearchCnt));
                    lblResultCnt.Text += " 件 ";
                    lblResultCnt.Text += (String.Format(FORMAT_STRING_TIMER, lElapsedMilliseconds / 1000F));
                    lblResultCnt.Visible = true;
                }
                else
                {
                    // Paged output shows the total from g_nSearchCntAll and the 1-based range of
                    // this page. For example, offset 100 with 100 rows out of 1234 shows 1234, 101
                    // and 200.
                    lblResultCnt.Text = "検索結果： ";
                    lblResultCnt.Text += (String.Format(FORMAT_STRING_NUMBER_COMMA, g_nSearchCntAll));
                    lblResultCnt.Text += " 件中 ";
                    lblResultCnt.Text += (String.Format(FORMAT_STRING_NUMBER_COMMA, g_nSearchOffset + 1));
                    lblResultCnt.Text += " ～ ";
                    lblResultCnt.Text += (String.Format(FORMAT_STRING_NUMBER_COMMA, g_nSearchOffset + nSearchCnt));
                    lblResultCnt.Text += " 件目 ";
                    // When a narrowing box is on, the count after filtering is added. That count
                    // can be smaller than the page range, because rows are removed after the page
                    // is fetched.
                    if ((chkDuplicateON.Checked) || (chkNoDuplicateON.Checked))
                    {
                        lblResultCnt.Text += "(絞込後： ";
                        lblResultCnt.Text += (String.Format(FORMAT_STRING_NUMBER_COMMA, nNarrowCnt));
                        lblResultCnt.Text += " 件) ";
                    }
                    lblResultCnt.Text += (String.Format(FORMAT_STRING_TIMER, lElapsedMilliseconds / 1000F));
                    lblResultCnt.Visible = true;
                }
            }
            else
            {
                // An empty previous/next step keeps the old label text, because the grid still
                // shows the old page. A fresh search with no rows clears the label.
                if (!blnSearchPrevNext) { lblResultCnt.Text = ""; }
                lblResultCnt.Visible = true;
            }
        }

        #endregion
        #region "restoreDefaultValues"

        // フォームのデフォルト値を復元する
        private void restoreDefaultValues()
        {
            // Text values are restored as saved, even when empty. Dates and choices are restored
            // only when something was saved. DateTime.MinValue and an empty string mean nothing
            // was stored, so the cleared defaults remain.
            txtFileName.Text = Properties.Settings.Default.FileName;
            txtExcludeName.Text = Properties.Settings.Default.ExcludeName;
            txtStartFolder.Text = Properties.Settings.Default.StartFolder;
            if (Properties.Settings.Default.CreateDTMin > System.DateTime.MinValue)
            { dtpCreateDTMin.Value = Properties.Settings.Default.CreateDTMin; }
            if (Properties.Settings.Default.CreateDTMax > System.DateTime.MinValue)
            { dtpCreateDTMax.Value = Properties.Settings.Default.CreateDTMax; }
            if (Properties.Settings.Default.CreateDTOperator.Length > 0)
            { cmbCreateDTOperator.SelectedItem = Properties.Settings.Default.CreateDTOperator; }
            if (Properties.Settings.Default.UpdateDTMin > System.DateTime.MinValue)
            { dtpUpdateDTMin.Value = Properties.Settings.Default.UpdateDTMin; }
            if (Properties.Settings.Default.UpdateDTMax > System.DateTime.MinValue)
            { dtpUpdateDTMax.Value = Properties.Settings.Default.UpdateDTMax; }
            if (Properties.Settings.Default.UpdateDTOperator.Length > 0)
            { cmbUpdateDTOperator.SelectedItem = Properties.Settings.Default.UpdateDTOperator; }
            if (Properties.Settings.Default.AccessDTMin > System.DateTime.MinValue)
            { dtpAccessDTMin.Value = Properties.Settings.Default.AccessDTMin; }
            if (Properties.Settings.Default.AccessDTMax > System.DateTime.MinValue)
            { dtpAccessDTMax.Value = Properties.Settings.Default.AccessDTMax; }
            if (Properties.Settings.Default.AccessDTOperator.Length > 0)
            { cmbAccessDTOperator.SelectedItem = Properties.Settings.Default.AccessDTOperator; }
            txtFileSizeMin.Text = Properties.Settings.Default.FileSizeMin;
            if (Properties.Settings.Default.FileSizeMinUnit.Length > 0)
            { cmbFileSizeMinUnit.SelectedItem = Properties.Settings.Default.FileSizeMinUnit; }
            txtFileSizeMax.Text = Properties.Settings.Default.FileSizeMax;
            if (Properties.Settings.Default.FileSizeMaxUnit.Length > 0)
            { cmbFileSizeMaxUnit.SelectedItem = Properties.Settings.Default.FileSizeMaxUnit; }
        }

        #endregion
        #region "registDefaultValues"

        // フォームのデフォルト値を登録する
        private void registDefaultValues()
        {
            // Saves every text, date, operator and unit, whether or not its condition box is
            // checked. The check boxes themselves are not saved.
            Properties.Settings.Default.FileName = txtFileName.Text.Trim();
            Properties.Settings.Default.ExcludeName = txtExcludeName.Text.Trim();
            Properties.Settings.Default.StartFolder = txtStartFolder.Text.Trim();
            Properties.Settings.Default.CreateDTMin = dtpCreateDTMin.Value;
            Properties.Settings.Default.CreateDTMax = dtpCreateDTMax.Value;
            Properties.Settings.Default.CreateDTOperator = cmbCreateDTOperator.SelectedItem.ToString();
            Properties.Settings.Default.UpdateDTMin = dtpUpdateDTMin.Value;
            Properties.Settings.Default.UpdateDTMax = dtpUpdateDTMax.Value;
            Properties.Settings.Default.UpdateDTOperator = cmbUpdateDTOperator.SelectedItem.ToString();
            Properties.Settings.Default.AccessDTMin = dtpAccessDTMin.Value;
            Properties.Settings.Default.AccessDTMax = dtpAccessDTMax.Value;
            Properties.Settings.Default.AccessDTOperator = cmbAccessDTOperator.SelectedItem.ToString();
            Properties.Settings.Default.FileSizeMin = txtFileSizeMin.Text.Trim();
            Properties.Settings.Default.FileSizeMinUnit = cmbFileSizeMinUnit.SelectedItem.ToString();
            Properties.Settings.Default.FileSizeMax = txtFileSizeMax.Text.Trim();
            Properties.Settings.Default.FileSizeMaxUnit = cmbFileSizeMaxUnit.SelectedItem.ToString();
            // Saved only after a search or export completes its main work, so a rejected or failed
            // run does not change the stored defaults.
            Properties.Settings.Default.Save();
        }

        #endregion
        #region "getDuplicateFileInfo"

        // 重複するファイルの情報を取得する
        private DataTable getDuplicateFileInfo(DataTable dtSource, bool blnDuplicate)
        {
            // Keeps the rows whose file_name occurs more than once when blnDuplicate is true, and
            // the rows whose name occurs exactly once otherwise. Only the given table is examined,
            // which for a search is one page, not every match.
            DataView dv;
            DataTable dtViewToTable;
            DataTable dtResult = null;
            DataRow[] rows;
            int i;

            // 引数として渡されたテーブルにデータが無い場合は nullを返却する
            if (dtSource == null || dtSource.Rows.Count <= 0) { return dtResult; }

            // 結果返却用テーブルには検索対象テーブルと同じ構造のテーブルとする
            dtResult = dtSource.Clone();

            // DataView.ToTable with distinct set to true and one column gives the list of unique
            // names. Each name is then looked up again in the full table.
            dv = new DataView(dtSource);
            dtViewToTable = dv.ToTable(true, new string[] { "file_name" }); // ToTableメソッドでDISTINCT抽出

            foreach (DataRow dr in dtViewToTable.Rows)
            {
                // Quotes inside a name are escaped with SINGLE_QUOTE_ESCAPE so the filter
                // expression stays valid. A name containing a quote would otherwise end the
                // literal early. This runs one Select over the whole table for each distinct name.
                rows = dtSource.Select("file_name = '" + dr["file_name"].ToString().Replace(SINGLE_QUOTE, SINGLE_QUOTE_ESCAPE) + "'");
                // For example, a page holding a.txt twice and b.txt once gives both a.txt rows in
                // duplicate mode and only the b.txt row in unique mode.
                if (blnDuplicate)
                {
                    if (rows.Length > 1)
                    {
                        for (i = 0; i < rows.Length; i++)
                        {
                            dtResult.ImportRow(rows[i]);
                        }
                    }
                }
                else
                {
                    if (rows.Length == 1)
                    {
                        dtResult.ImportRow(rows[0]);
                    }
                }
            }

            // Clone copied the schema only, and ImportRow keeps each row's state, so AcceptChanges
            // marks every imported row as Unchanged.
            dtResult.AcceptChanges();
            dv.Dispose();
            dv = null;
            dtViewToTable.Dispose();
            dtViewToTable = null;
            rows = null;
            //
            return dtResult;
        }

        #endregion
        #region "checkAndSetting_beforeSearchFileInfo"

        // 検索を実行する前のチェックと前処理を実施する
        private bool checkAndSetting_beforeSearchFileInfo()
        {
            //---変数の宣言---//
            bool blnReturn = false;

            //---検索条件の領域を作成する---//
            //--- 検索条件のチェックを行う ---//
            if (blnCheckSearchConditions())
            {
                //--- 検索条件の領域作成 ---//
                g_strDriveNo = "";                  // ドライブ番号
                // Every field is reset before being filled, so a condition switched off since the
                // last search cannot leave an old value behind.
                g_strVolumeNo = "";                 // パーティション番号
                g_strType = "";                     // 種類[0:フォルダ, 1:ファイル]
                g_strFileName = "";                 // ファイル名
                g_blnFileNameFuzzy = true;          // ファイル名のあいまい検索 [false:否, true:有]
                g_strExcludeName = "";              // 除外するファイル名
                g_blnExcludeFuzzy = false;          // 除外するファイル名のあいまい検索 [false:否, true:有]
                g_strStartFolder = "";              // フォルダパス
                g_blnWithSystemFiles = false;       // 特殊なシステムファイル等も検索対象とする [false:否, true:有]
                g_strCreateDTMin = "";              // 作成日時（開始）
                g_strCreateDTMax = "";              // 作成日時（終了）
                g_strCreateDTOperator = "";         // 作成日時（演算子）[範囲, 等しい, 以上, 超過, 以下, 未満, を除く]
                g_strUpdateDTMin = "";              // 更新日時（開始）
                g_strUpdateDTMax = "";              // 更新日時（終了）
                g_strUpdateDTOperator = "";         // 更新日時（演算子）[範囲, 等しい, 以上, 超過, 以下, 未満, を除く]
                g_strAccessDTMin = "";              // アクセス日時（開始）
                g_strAccessDTMax = "";              // アクセス日時（終了）
                g_strAccessDTOperator = "";         // アクセス日時（演算子）[範囲, 等しい, 以上, 超過, 以下, 未満, を除く]
                g_strFileSizeMin = "";              // ファイルサイズ（下限、単位＝バイト）
                g_strFileSizeMax = "";              // ファイルサイズ（上限、単位＝バイト）
                //--- 検索条件の領域設定 ---//
                g_strDriveNo = cmbPgInfo_Drive.SelectedValue.ToString();
                // SelectedValue carries the disk and partition numbers bound through ValueMember,
                // not the display names.
                g_strVolumeNo = cmbPgInfo_Volume.SelectedValue.ToString();
                // If neither radio is checked, "both" is selected, and g_strType keeps its empty
                // reset value.
                if (optFolderOnly.Checked)
                {
                    g_strType = FILE_TYPE_CD_FOLDER;
                }
                else if (optFileOnly.Checked)
                {
                    g_strType = FILE_TYPE_CD_FILE;
                }
                if (chkFileNameON.Checked) { g_strFileName = txtFileName.Text.Trim(); }
                g_blnFileNameFuzzy = chkFileNameFuzzyON.Checked;
                if (chkExcludeNameON.Checked) { g_strExcludeName = txtExcludeName.Text.Trim(); }
                g_blnExcludeFuzzy = chkExcludeFuzzyON.Checked;
                if (chkStartFolderON.Checked) { g_strStartFolder = txtStartFolder.Text.Trim(); }
                g_blnWithSystemFiles = chkWithSystemFilesON.Checked;
                if (chkCreateDTON.Checked)
                {
                    // Dates are turned into strings with FORMAT_STRING_DB_DATETIME for the query.
                    // Max is always sent, and Min only for the range operator.
                    g_strCreateDTMax = dtpCreateDTMax.Value.ToString(FORMAT_STRING_DB_DATETIME);
                    g_strCreateDTOperator = cmbCreateDTOperator.SelectedItem.ToString();
                    if (g_strCreateDTOperator.CompareTo(strDTOperatorName[0]) == 0)
                    { g_strCreateDTMin = dtpCreateDTMin.Value.ToString(FORMAT_STRING_DB_DATETIME); }
                }
                if (chkUpdateDTON.Checked)
                {
                    g_strUpdateDTMax = dtpUpdateDTMax.Value.ToString(FORMAT_STRING_DB_DATETIME);
                    g_strUpdateDTOperator = cmbUpdateDTOperator.SelectedItem.ToString();
                    if (g_strUpdateDTOperator.CompareTo(strDTOperatorName[0]) == 0)
                    { g_strUpdateDTMin = dtpUpdateDTMin.Value.ToString(FORMAT_STRING_DB_DATETIME); }
                }
                if (chkAccessDTON.Checked)
                {
                    g_strAccessDTMax = dtpAccessDTMax.Value.ToString(FORMAT_STRING_DB_DATETIME);
                    g_strAccessDTOperator = cmbAccessDTOperator.SelectedItem.ToString();
                    if (g_strAccessDTOperator.CompareTo(strDTOperatorName[0]) == 0)
                    { g_strAccessDTMin = dtpAccessDTMin.Value.ToString(FORMAT_STRING_DB_DATETIME); }
                }
                // The size text is converted again here. blnCheckSearchConditions has already
                // rejected a null result, so the conversion gives a byte count string.
                if (chkFileSizeMinON.Checked) { g_strFileSizeMin = Commons.convFileSizeByUnit(txtFileSizeMin.Text.Trim(), cmbFileSizeMinUnit.SelectedItem.ToString()).ToString(); }
                if (chkFileSizeMaxON.Checked) { g_strFileSizeMax = Commons.convFileSizeByUnit(txtFileSizeMax.Text.Trim(), cmbFileSizeMaxUnit.SelectedItem.ToString()).ToString(); }
                //--- 前処理を完了する ---//
                blnReturn = true;
            }
            //
            return blnReturn;
        }

        #endregion
        #region "makeExplorerMenuItem"

        // エクスプローラのメニューアイテムを作成する
        private void makeExplorerMenuItem()
        {
            // Rebuilds the Open and Explorer submenus of the single-row menu from the drives
            // present now and the saved drive in lblLogicalDriveName.
            string[] arrDrives = null;
            string strLogicalDriveName = "";
            int i;

            //--- 論理ドライブ名が取得できているかどうかを確認する ---//
            arrDrives = System.IO.Directory.GetLogicalDrives();
            for (i = 0; i < arrDrives.Length; i++)
            {
                // GetLogicalDrives returns roots in the same form as the stored name, so a plain
                // string comparison finds the saved drive. For example, "D:\" matches "D:\".
                if (arrDrives[i] == lblLogicalDriveName.Text)
                {
                    strLogicalDriveName = arrDrives[i];
                    break;
                }
            }

            //--- エクスプローラで開くメニュー用のアイテムを作成する ---//
            ToolStripMenuItem2_Explorer.DropDownItems.Clear();
            // Both submenus are cleared before rebuilding, so repeated calls do not pile up
            // duplicate items.
            ToolStripMenuItem2_Open.DropDownItems.Clear();
            // If the saved drive is not present now, the label is blanked and every current drive
            // is offered with a handler that stores the chosen drive after a successful open.
            if (strLogicalDriveName.Length <= 0)
            {
                //--- 取得できていない場合 ---//
                lblLogicalDriveName.Text = "";
                for (int j = 0; j < arrDrives.Length; j++)
                {
                    ToolStripMenuItem tsmi_e = new ToolStripMenuItem();
                    tsmi_e.Text = arrDrives[j];
                    tsmi_e.Click += ToolStripMenuItem2_Explorer_ResetLD_Click;
                    this.ToolStripMenuItem2_Explorer.DropDownItems.Add(tsmi_e);

                    ToolStripMenuItem tsmi_o = new ToolStripMenuItem();
                    tsmi_o.Text = arrDrives[j];
                    tsmi_o.Click += ToolStripMenuItem2_Open_ResetLD_Click;
                    this.ToolStripMenuItem2_Open.DropDownItems.Add(tsmi_o);
                }
            }
            else
            {
                //--- 取得できている場合 ---//
                ToolStripMenuItem tsmi = new ToolStripMenuItem();
                tsmi.Text = strLogicalDriveName;
                tsmi.Click += ToolStripMenuItem2_Explorer_Click;
                ToolStripMenuItem2_Explorer.DropDownItems.Add(tsmi);
                //
                ToolStripMenuItem tsmi_reget_e = new ToolStripMenuItem();
                // This item has no click handler. It only groups the other drives, whose handlers
                // record a new mapping. For example, with D:\ saved and C:\, D:\, E:\ present, the
                // submenu shows D:\ directly and offers C:\ and E:\ under this item.
                tsmi_reget_e.Text = "論理ドライブを選択し直す";
                ToolStripMenuItem2_Explorer.DropDownItems.Add(tsmi_reget_e);
                for (int j = 0; j < arrDrives.Length; j++)
                {
                    // The saved drive is left out of the reselect list because it already appears
                    // as the direct item.
                    if (arrDrives[j] != strLogicalDriveName)
                    {
                        ToolStripMenuItem tsmi_e = new ToolStripMenuItem();
                        tsmi_e.Text = arrDrives[j];
                        tsmi_e.Click += ToolStripMenuItem2_Explorer_ResetLD_Click;
                        tsmi_reget_e.DropDownItems.Add(tsmi_e);
                    }
                }
                //
                ToolStripMenuItem tsmi_o = new ToolStripMenuItem();
                tsmi_o.Text = strLogicalDriveName;
                tsmi_o.Click += ToolStripMenuItem2_Open_Click;
                ToolStripMenuItem2_Open.DropDownItems.Add(tsmi_o);
                //
                ToolStripMenuItem tsmi_reget_o = new ToolStripMenuItem();
                tsmi_reget_o.Text = "論理ドライブを選択し直す";
                ToolStripMenuItem2_Open.DropDownItems.Add(tsmi_reget_o);
                for (int j = 0; j < arrDrives.Length; j++)
                {
                    if (arrDrives[j] != strLogicalDriveName)
                    {
                        ToolStripMenuItem tsmi_o2 = new ToolStripMenuItem();
                        tsmi_o2.Text = arrDrives[j];
                        tsmi_o2.Click += ToolStripMenuItem2_Open_ResetLD_Click;
                        tsmi_reget_o.DropDownItems.Add(tsmi_o2);
                    }
                }
            }
        }

        #endregion
        #region "searchFileInfo"

        // ファイル情報を検索する
        private async void searchFileInfo(bool blnSearchCnt, bool blnSearchPrevNext)
        {
            // All locals are set before the awaits, so the finally block can pass meaningful
            // counts even when the method returns early.
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection();
            string strFields = "";
            string strLimit = "";
            string strSearchOffset = "";
            int nBuff = 0;
            int nFileInfoCnt = 0;
            int nNarrowCnt = 0;
            Cursor curCurrent = Cursor.Current;

            //---クエリに指定するフィールドを指定する---//
            if (blnSearchCnt)
            {
                // Count-only mode selects the count fields with no LIMIT or OFFSET, so the one
                // result cell is the number of matches.
                strFields = SELECT_FILEINFO_FIELDS_CNT;
                strLimit = "";
                strSearchOffset = "";
            }
            else
            {
                // Page mode fetches g_nSearchLimit rows starting at g_nSearchOffset, which
                // btnSearch, btnSearchPrev or btnSearchNext has already set.
                strFields = SELECT_FILEINFO_FIELDS;
                strLimit = g_nSearchLimit.ToString();
                strSearchOffset = g_nSearchOffset.ToString();
            }

            //---作業用データベースに接続する---//
            try
            {
                conn = Commons.openDB(MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //---ファイル情報を検索する---//
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            // The stopwatch starts before the UI is locked. Its time, shown in the result label,
            // includes both queries and the logical-drive lookup.
            sw.Start();
            try
            {
                //---検索を開始する前の状態を設定する---//
                setObjectsBeforeSearch();

                // Only a fresh paged search reads the total. Previous/next steps reuse
                // g_nSearchCntAll from that search.
                if ((!blnSearchCnt) && (!blnSearchPrevNext))
                {
                    //---検索条件に一致するファイル数を取得する---//
                    var nTask = Task.Run(() => {
                        // The query runs on a thread-pool task, and the await resumes on the UI
                        // thread, so the grid and labels below are touched only from the UI
                        // thread. The connection is used by one task at a time, because each await
                        // finishes before the next query starts.
                        return Commons.getFileInfo(
                                    conn, g_strDriveNo, g_strVolumeNo,
                                    SELECT_FILEINFO_FIELDS_CNT,
                                    g_strType, g_blnWithSystemFiles, g_strFileName, g_blnFileNameFuzzy,
                                    g_strExcludeName, g_blnExcludeFuzzy, g_strStartFolder,
                                    g_strCreateDTMin, g_strCreateDTMax, g_strCreateDTOperator,
                                    g_strUpdateDTMin, g_strUpdateDTMax, g_strUpdateDTOperator,
                                    g_strAccessDTMin, g_strAccessDTMax, g_strAccessDTOperator,
                                    g_strFileSizeMin, g_strFileSizeMax, "", ""
                                );
                    });
                    var dt = await nTask;
                    // The count comes back as the first cell of the first row. A value that does
                    // not parse is treated as 0.
                    if (!int.TryParse(dt.Rows[0].ItemArray[0].ToString(), out nBuff)) { nBuff = 0; }
                    g_nSearchCntAll = nBuff;
                    //
                    if (nBuff <= 0)
                    {
                        //---残タスク等を実施する---//
                        dgvResult.DataSource = null;
                        // With no matches the old results are removed and a warning is shown. The
                        // finally block still restores the controls and records 0 as the page
                        // count.
                        dgvResult.Rows.Clear();
                        lblLogicalDriveName.Text = "";
                        //
                        sw.Stop();
                        MessageBox.Show(
                                string.Format(MSG_WRN_EMPTY_DB),
                                MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                //---検索条件に一致するファイル情報を取得する---//
                var task = Task.Run(() => {
                    // Uses the fields, limit and offset chosen at the top, so this one call serves
                    // both count-only mode and paged mode.
                    return Commons.getFileInfo(
                                conn, g_strDriveNo, g_strVolumeNo,
                                strFields,
                                g_strType, g_blnWithSystemFiles, g_strFileName, g_blnFileNameFuzzy,
                                g_strExcludeName, g_blnExcludeFuzzy, g_strStartFolder,
                                g_strCreateDTMin, g_strCreateDTMax, g_strCreateDTOperator,
                                g_strUpdateDTMin, g_strUpdateDTMax, g_strUpdateDTOperator,
                                g_strAccessDTMin, g_strAccessDTMax, g_strAccessDTOperator,
                                g_strFileSizeMin, g_strFileSizeMax, strLimit, strSearchOffset
                            );
                });
                var dtFileInfo = await task;

                //
                if (blnSearchCnt)
                {
                    // In count-only mode the single cell is the total. In paged mode the row count
                    // of the returned page is used.
                    if (!int.TryParse(dtFileInfo.Rows[0].ItemArray[0].ToString(), out nFileInfoCnt)) { nFileInfoCnt = 0; }
                }
                else
                {
                    nFileInfoCnt = dtFileInfo.Rows.Count;
                }
                // An empty fresh search clears the grid and warns. An empty previous/next step
                // only winds the offset back one page and keeps the current grid untouched.
                if (nFileInfoCnt <= 0)
                {
                    if (!blnSearchPrevNext)
                    {
                        //---残タスク等を実施する---//
                        dgvResult.DataSource = null;
                        dgvResult.Rows.Clear();
                        lblLogicalDriveName.Text = "";
                        //
                        sw.Stop();
                        MessageBox.Show(
                                string.Format(MSG_WRN_EMPTY_DB),
                                MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        g_nSearchOffset -= g_nSearchLimit;
                        return;
                    }
                }

                //---抽出データをグリッドに設定する---//
                dgvResult.DataSource = null;
                dgvResult.Rows.Clear();
                // The drive label is cleared only for a fresh search, because paging stays within
                // the same partition and keeps its drive mapping.
                if (!blnSearchPrevNext) { lblLogicalDriveName.Text = ""; }
                //
                if (!blnSearchCnt)
                {
                    DataTable dtSource = null;
                    // Narrowing applies only to the rows of this page. Count-only results are
                    // never narrowed.
                    if (chkDuplicateON.Checked)
                    {
                        dtSource = (getDuplicateFileInfo(dtFileInfo, true));
                    }
                    else if (chkNoDuplicateON.Checked)
                    {
                        dtSource = (getDuplicateFileInfo(dtFileInfo, false));
                    }
                    else
                    {
                        dtSource = dtFileInfo.Copy();
                    }
                    // The caller has already checked that the page is not empty, so
                    // getDuplicateFileInfo never returns null here.
                    nNarrowCnt = dtSource.Rows.Count;
                    if (nNarrowCnt > 0)
                    {
                        // Case-insensitive comparison makes the sort below ignore letter case. For
                        // example, "abc.txt" and "ABC.txt" sort next to each other.
                        dtSource.CaseSensitive = false;
                        // Sorts only this page by file_name. Rows from other pages never mix in.
                        DataRow[] rows = dtSource.Select("", "file_name ASC");
                        // CopyToDataTable raises an exception on an empty array, which is why
                        // binding happens only when rows remain after narrowing.
                        dgvResult.DataSource = rows.CopyToDataTable();
                        Commons.setDataGridViewStyle(dgvResult);
                        Commons.setGridCellStyle(dgvResult);
                        //
                        if (!blnSearchPrevNext)
                        {
                            //---論理ドライブ名を取得する---//
                            var ldTask = Task.Run(() => {
                                // The saved drive letter for the partition is read only on a fresh
                                // search. The Explorer and Open menus are then rebuilt from it.
                                return Commons.getLogicalDriveName(conn, g_strDriveNo, g_strVolumeNo);
                            });
                            lblLogicalDriveName.Text = await ldTask;
                            //
                            //---エクスプローラのメニューアイテムを作成する---//
                            makeExplorerMenuItem();
                        }
                    }
                }

                //---フォームのデフォルト値を登録する---//
                registDefaultValues();
            }
            catch (Exception ex)
            {
                sw.Stop();
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                //---作業用データベースを切断する---//
                conn.Close();
                // The stopwatch may already be stopped by an early return or by the catch block.
                // Either way the recorded time ends there.
                if (sw.IsRunning) { sw.Stop(); }
                //---検索を終了した後の状態を設定する---//
                setObjectsAfterSearch(curCurrent, blnSearchCnt, blnSearchPrevNext, nFileInfoCnt, nNarrowCnt, sw.ElapsedMilliseconds);
                // The globals are updated after setObjectsAfterSearch, which receives the counts
                // as arguments. They must be set before controlEnabledObjects_PrevNext, which
                // reads g_nSearchCnt.
                g_nSearchCnt = nFileInfoCnt;
                g_nNarrowCnt = nNarrowCnt;
                // Count-only mode leaves both paging buttons off. Paged mode enables them from the
                // offset, the page size and the total.
                controlEnabledObjects_PrevNext(!blnSearchCnt);
            }
        }

        #endregion
        #region "viewExplorer"

        // エクスプローラで表示する
        private bool viewExplorer(string strDriveName)
        {
            int nRowIdx;
            ST_FILEINFO stFileInfo;
            bool blnReturn = false;

            //---使用権の確認---//
            if (!checkLicense()) { return blnReturn; }

            try
            {
                //---グリッドから行番号を取得する---//
                nRowIdx = dgvResult.SelectedRows[0].Index;

                //---ドライブ名や保管位置の有無等をチェックし、チェック結果を取得する---//
                stFileInfo = Commons.getFullPath_fromDataGridView(dgvResult, nRowIdx, strDriveName, true);

                //---指定されたフォルダ/ファイルをエクスプローラで開く---//
                if (!stFileInfo.Status) { return blnReturn; }
                //
                if (stFileInfo.FileType == FILE_TYPE_CD_FOLDER)
                {
                    // A folder opens in Explorer, while a file opens its parent folder with the
                    // file highlighted through "/select,". The path is quoted so spaces survive as
                    // one argument.
                    System.Diagnostics.Process.Start("EXPLORER.EXE", "\"" + stFileInfo.FullPath + "\"");
                }
                else
                {
                    System.Diagnostics.Process.Start("EXPLORER.EXE", "/select,\"" + stFileInfo.FullPath + "\"");
                }
                // True is returned only after the launch call returns without an exception. The
                // ResetLD handlers depend on this before saving a new drive.
                blnReturn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                                string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                                MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return blnReturn;
        }

        #endregion
        #region "openFile"

        // 指定されたファイルを開く
        private bool openFile(string strDriveName)
        {
            int nRowIdx;
            ST_FILEINFO stFileInfo;
            bool blnReturn = false;

            //---使用権の確認---//
            if (!checkLicense()) { return blnReturn; }

            try
            {
                //---グリッドから行番号を取得する---//
                nRowIdx = dgvResult.SelectedRows[0].Index;

                //---ドライブ名や保管位置の有無等をチェックし、チェック結果を取得する---//
                stFileInfo = Commons.getFullPath_fromDataGridView(dgvResult, nRowIdx, strDriveName, true);

                //---指定されたフォルダ/ファイルを開く---//
                if (!stFileInfo.Status) { return blnReturn; }
                //
                if (stFileInfo.FileType == FILE_TYPE_CD_FOLDER)
                {
                    // Folders open in Explorer the same way as in viewExplorer.
                    System.Diagnostics.Process.Start("EXPLORER.EXE", "\"" + stFileInfo.FullPath + "\"");
                }
                else
                {
                    Process p = new Process();
                    p.StartInfo.FileName = stFileInfo.FullPath;
                    // Shell execution launches whichever program is associated with the file's
                    // type, rather than running the path as an executable.
                    p.StartInfo.UseShellExecute = true;
                    p.Start();
                }
                blnReturn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                                string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                                MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return blnReturn;
        }

        #endregion
        #region "runProcess"

        // プロセスを実行する
        private bool runProcess(string strCmdFileName, string strCmdArguments)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            try
            {
                // Runs a command with a hidden window and blocks until it exits. exportFileInfo
                // calls it inside Task.Run, so this wait happens off the UI thread.
                p.StartInfo.FileName = strCmdFileName;
                //
                p.StartInfo.Arguments = strCmdArguments;
                //
                p.StartInfo.CreateNoWindow = true;
                // UseShellExecute must be false for CreateNoWindow and output redirection to take
                // effect.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardInput = false;
                //
                p.Start();
                p.WaitForExit();
                //
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(
                                string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                                MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Close and Dispose run on both success and failure, after true or false has been
                // decided.
                p.Close();
                p.Dispose();
            }
        }

        #endregion
        #region "exportFileInfo"

        // ファイル情報をエクスポートする
        private async void exportFileInfo()
        {
            //---変数を宣言する---//
            string strQuery = "";
            // The export does not use the grid. It rebuilds the whole query from the g_ snapshot
            // without a limit, so every match is written, not just the current page.
            string strCsvExportPath = "";           // エクスポートするCSVファイルの保存先フルパス
            string strCsvContents = "";             // CSVの中身
            //
            string strQueryFile = "./ExportQuery.sql";
            // The query file and the temporary CSV use relative paths, so they are created in the
            // process's current working directory.
            string strCsvTempFile = "./ExportTemp.csv";
            // The sqlite3 shell reads dot-commands ahead of the SQL. ".mode csv" selects CSV
            // output, and ".once" sends the next query's output to the temporary file.
            string strQueryHeader = ".mode csv" + System.Environment.NewLine +
                                    ".once " + strCsvTempFile + System.Environment.NewLine;
            // The command goes through cmd.exe because "<" redirection is done by the command
            // interpreter. Process.Start would not apply it if sqlite3.exe were started directly.
            string strSQLite3Command = "/C sqlite3.exe ./QuavoNor.db < " + strQueryFile;
            //
            Cursor curCurrent = Cursor.Current;

            //---保存先ファイルを指定する---//
            SaveFileDialog sfdObj = new SaveFileDialog();
            //
            //デフォルトのファイル名を指定する
            sfdObj.FileName = "新しいファイル.csv";
            //ファイルの種類を指定する
            sfdObj.Filter = "すべてのファイル(*.*)|*.*";
            //デフォルトのファイルの種類を指定する
            sfdObj.FilterIndex = 1;
            //ダイアログのタイトルを指定する
            sfdObj.Title = "CSVファイルの出力先を指定してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元する（オプション）
            sfdObj.RestoreDirectory = true;
            //既に存在するファイル名を指定したときに警告する
            sfdObj.OverwritePrompt = true;
            //存在しないパスが指定されたとき警告を表示する
            sfdObj.CheckPathExists = true;
            //ダイアログを表示する
            if (sfdObj.ShowDialog() != DialogResult.OK) { sfdObj.Dispose(); return; }
            //
            strCsvExportPath = sfdObj.FileName;
            // The dialog is disposed on both paths, cancel and OK. Cancelling returns before any
            // UI state changes.
            sfdObj.Dispose();

            //---ファイル情報を検索する---//
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            try
            {
                //---検索を開始する前の設定を行う---//
                setObjectsBeforeSearch();

                //---クエリを作成する---//
                strQuery = Commons.editQuery_forFileInfo(
                                    g_strDriveNo, g_strVolumeNo,
                                    SELECT_FILEINFO_FIELDS_CSV,
                                    g_strType, g_blnWithSystemFiles, g_strFileName, g_blnFileNameFuzzy,
                                    g_strExcludeName, g_blnExcludeFuzzy, g_strStartFolder,
                                    g_strCreateDTMin, g_strCreateDTMax, g_strCreateDTOperator,
                                    g_strUpdateDTMin, g_strUpdateDTMax, g_strUpdateDTOperator,
                                    g_strAccessDTMin, g_strAccessDTMax, g_strAccessDTOperator,
                                    g_strFileSizeMin, g_strFileSizeMax, "", "", true
                                );
                // An empty query ends the export quietly. The finally block still restores the
                // controls, and the completion message is skipped.
                if (strQuery.Length <= 0)
                {
                    sw.Stop();
                    return;
                }

                //---クエリファイルを作成する---//
                File.WriteAllText(strQueryFile, strQueryHeader + strQuery);
                //
                if(!File.Exists(SQLITE_EXE_FILE))
                {
                    // A return from inside the try skips the completion message below, but finally
                    // still restores the UI.
                    MessageBox.Show(
                                    string.Format(MSG_ERR_EMPTY_DB_EXE_FILE),
                                    MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //
                var task = Task.Run(() => {
                    // Runs the sqlite3 command on a thread-pool task so the form keeps painting
                    // while it waits for the process to exit.
                    return runProcess("cmd.exe", strSQLite3Command);
                });
                // A false result means runProcess has already reported the failure. The temporary
                // files are then left in place.
                if (!await task) { return; }
                // A missing or empty temporary file means the query produced no rows, and that is
                // reported as "no data".
                if (!File.Exists(strCsvTempFile))
                {
                    sw.Stop();
                    MessageBox.Show(
                                    MSG_WRN_EMPTY_DB,
                                    MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The temporary CSV is read as UTF-8 and written back out in shift_jis, with
                // CSV_HEADER_LINE prepended because sqlite3 writes no header in this setup.
                using (StreamReader sr = new StreamReader(strCsvTempFile, Encoding.GetEncoding("UTF-8")))
                {
                    strCsvContents = sr.ReadToEnd();
                }
                if (strCsvContents.Length <= 0)
                {
                    sw.Stop();
                    MessageBox.Show(
                                    MSG_WRN_EMPTY_DB,
                                    MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // false overwrites an existing target. The save dialog has already asked the user
                // to confirm overwriting.
                using (StreamWriter sw2 = new StreamWriter(strCsvExportPath, false, Encoding.GetEncoding("shift_jis")))
                {
                    sw2.WriteLine(CSV_HEADER_LINE);
                    sw2.Write(strCsvContents);
                }
                //
                File.Delete(strCsvTempFile);
                // Both temporary files are deleted only after the CSV has been written. On any
                // earlier exit they remain in the working directory.
                File.Delete(strQueryFile);

                //---フォームのデフォルト値を登録する---//
                registDefaultValues();
            }
            catch (Exception ex)
            {
                sw.Stop();
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (sw.IsRunning) { sw.Stop(); }
                //---検索を終了した後の状態を設定する---//
                setObjectsAfterSearch(curCurrent, false, false, 0, 0, sw.ElapsedMilliseconds);
            }

            //---終了メッセージを表示する---//
            MessageBox.Show(
                        string.Format(MSG_INF_EXIT_EXPORT),
                        "BELLAREX", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
        #region "changeLogicalDriveName"

        // 論理ドライブ名を変更する
        private void changeLogicalDriveName(string strDrive)
        {
            SQLiteConnection conn = new SQLiteConnection();

            //---作業用データベースに接続する---//
            try
            {
                // Same connection pattern as the other handlers: when the open fails, the drive
                // label and menus stay unchanged.
                conn = Commons.openDB(MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The mapping is stored under g_strDriveNo and g_strVolumeNo from the last accepted
            // search. A negative result from registLogicalDriveName leaves the label and menus as
            // they were. On success the menus are rebuilt, so the new drive becomes the direct
            // item.
            try
            {
                //---論理ドライブ名をデータベースに登録する---//
                if (Commons.registLogicalDriveName(conn, g_strDriveNo, g_strVolumeNo, strDrive) < 0) { return; }
                //
                lblLogicalDriveName.Text = strDrive;
                //
                //---エクスプローラのメニューアイテムを作成する---//
                makeExplorerMenuItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                        string.Format(MSG_ERR_SYSTEM_ABORT, ex.Message),
                        MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                //---作業用データベースを切断する---//
                conn.Close();
            }
        }

        #endregion
        #region "showForm_FileAction"

        // ファイル操作用のフォームを表示する
        private void showForm_FileAction()
        {
            //---使用権の確認---//
            if (!checkLicense()) { return; }

            //--- 操作対象のデータを退避する ---//
            DataTable dt = ((DataTable)dgvResult.DataSource).Clone();
            // Walks every grid row and keeps the selected ones, so the copied rows follow grid
            // order and not the order in which they were clicked.
            for (var i = 0; i < dgvResult.Rows.Count; i++)
            {
                if (dgvResult.Rows[i].Selected)
                {
                    // The grid is bound to a DataTable, so each DataBoundItem is a DataRowView.
                    // ImportRow copies its row into the cloned schema, which keeps later grid
                    // changes separate from the data given to frmFileAction.
                    dt.ImportRow(((DataRowView)dgvResult.Rows[i].DataBoundItem).Row);
                }
            }

            //--- ファイル操作用のフォームを表示する ---//
            using (frmFileAction f = new frmFileAction())
            {
                // The action form gets the current drive mapping. If it comes back with a
                // different drive, that drive is stored and the menus are rebuilt.
                f.dtFiles = dt;
                f.strSourceDrive = lblLogicalDriveName.Text;
                //
                f.ShowDialog(this);
                //
                if (f.strSourceDrive != lblLogicalDriveName.Text)
                {
                    changeLogicalDriveName(f.strSourceDrive);
                }
            }
        }

        #endregion
        #region "checkLicense"

        // 使用権を確認する
        private bool checkLicense()
        {
            //---変数を宣言する---//
            bool blnReturn = false;

            //---使用権を確認する---//
            Commons.controlLicense(myOwner, false);
            //
            if (myOwner.g_strLicenseKey.Length > 0)
            {
                // Commons.controlLicense runs first with myOwner. Any non-empty g_strLicenseKey on
                // the owner afterwards counts as licensed.
                blnReturn = true;
            }

            //---戻り値を返却して関数を抜ける---//
            return blnReturn;
        }

        #endregion
    }
}
