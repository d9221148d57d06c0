/*
 * Static helpers for a WinForms browser over a SQLite catalog of file-system entries, which are
 * grouped by drive number and volume number. The helpers format sizes and dates, build UI data
 * such as combo sources, tree nodes, grid styling and on-disk path checks, create the schema, and
 * run queries over progress, volume and file tables. editQuery_forFileInfo assembles a filtered
 * search query that the long getFileInfo overload runs. The license helpers hash and store keys
 * and drive the registration dialogs. Most methods catch their own exceptions, show a MessageBox
 * and return a fallback (null, "", -1 or an empty table), so callers test return values instead of
 * catching. Every database method takes a connection from the caller, which openDB is there to
 * supply, and getLicenseKey closes the connection it is given.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Text;
using System.Globalization;

using QuavoNor;

/// <summary>
/// Holds no fields, so nothing is shared between calls except what callers pass in: connections,
/// controls and the owning form.
/// </summary>
internal static class Commons
{

    // ==================================================================================
    // 
    // 共通処理
    //
    // ==================================================================================

    //#####################################
    /// <summary>
    /// ファイルサイズをバイト単位に変換する。
    /// </summary>
    /// <param name="strSize">ファイルサイズ。</param>
    /// <param name="strUnit">ファイルサイズの単位。</param>
    /// <returns>変換されたバイト単位のファイルサイズ。</returns>
    public static ulong? convFileSizeByUnit(string strSize, string strUnit)
    {
        // The size is parsed as an unsigned integer, and the unit's index in
        // Constants.strFileSizeUnitName then picks the multiplier at the same index of
        // Constants.nFileSizeUnitScale. If that scale entry were 1024, for instance, "5" would
        // become 5120. The result stays null when the number fails to parse, when the unit is not
        // listed, or when anything throws.
        ulong ulngSize = 0;
        int nIdxName = 0;
        ulong? ulngBytes = null;

        try
        {
            // TryParse rejects empty, null, negative and fractional text such as "-1" or "1.5", so
            // those inputs return null without a unit lookup.
            if (ulong.TryParse(strSize, out ulngSize))
            {
                // Array.IndexOf uses exact, case-sensitive string equality and gives -1 for an
                // unknown or null unit, which keeps the result null.
                nIdxName = Array.IndexOf(Constants.strFileSizeUnitName, strUnit);
                if (nIdxName >= 0)
                {
                    // The name array and the scale array are read as parallel arrays, so both must
                    // keep the same order and length.
                    ulngBytes = ulngSize * (ulong)Constants.nFileSizeUnitScale[nIdxName];
                }
            }
        }
        catch (Exception)
        {
            ulngBytes = null;
        }

        return ulngBytes;
    }

    //#####################################
    /// <summary>
    /// ファイルサイズに適した単位で表示させる。
    /// </summary>
    /// <param name="strSize">ファイルサイズ。</param>
    /// <returns>適した単位で表記された文字列。</returns>
    public static string convFileSizeWithUnit(string strSize)
    {
        // Text that is not an unsigned integer is returned unchanged, zero gets the first unit
        // name, and any other value is scaled to the largest fitting unit with two decimals.
        ulong ulngSize = 0;
        string strResult = "";

        try
        {
            if (!ulong.TryParse(strSize, out ulngSize))
            {
                strResult = strSize;
            }
            else if (ulngSize == 0)
            {
                // Zero is handled apart from the loop because the loop's strict greater-than test
                // may find no scale smaller than zero, which would leave the result empty.
                strResult = ulngSize.ToString();
                strResult += " " + Constants.strFileSizeUnitName[0];
            }
            else
            {
                // The loop walks from the largest unit down and stops at the first threshold the
                // size strictly exceeds. A size exactly equal to a threshold therefore falls to
                // the next smaller unit. If no threshold is below the size, the result stays "".
                for (int i = (Constants.nFileSizeUnitScale.Length - 1); i >= 0; i--)
                {
                    // The threshold comes from nFileSizeUnitScale, but the divisor below comes
                    // from nFileSizeUnitScaleBinary at the same index, so these two arrays must
                    // stay aligned. With a threshold of 1000 and a divisor of 1024, for example,
                    // 1500 would print as 1.46 in that unit.
                    if (ulngSize > (ulong)Constants.nFileSizeUnitScale[i])
                    {
                        // The "#,0.00" format adds group separators and always shows two decimals,
                        // both taken from the current culture.
                        strResult = string.Format("{0:#,0.00} ", (double)ulngSize / Constants.nFileSizeUnitScaleBinary[i]);
                        strResult += Constants.strFileSizeUnitName[i];
                        break;
                    }
                }
            }
        }
        catch (Exception)
        {
            strResult = "";
        }

        return strResult;
    }

    //#####################################
    /// <summary>
    /// ファイルサイズに適した単位で表示させる（バイト数も付記）。
    /// </summary>
    /// <param name="strSize">ファイルサイズ。</param>
    /// <returns>適した単位で表記された文字列。</returns>
    public static string convFileSizeWithUnitFull(string strSize)
    {
        // Adds the exact byte count with thousands grouping after the unit form. Input that does
        // not parse is returned as is, which is the same fallback convFileSizeWithUnit uses.
        ulong ulngSize = 0;
        string strResult = "";

        try
        {
            if (!ulong.TryParse(strSize, out ulngSize))
            {
                strResult = strSize;
            }
            else
            {
                // convFileSizeWithUnit re-parses the same string, so both halves of the text
                // describe the same number.
                strResult = string.Format("{0} ({1:#,0} バイト)", convFileSizeWithUnit(strSize), ulngSize);
            }
        }
        catch (Exception)
        {
            strResult = "";
        }

        return strResult;
    }

    //#####################################
    /// <summary>
    /// 日付文字列をSQLiteで利用するフォーマット（yyyy-MM-dd HH:mm:ss）に変換する。
    /// </summary>
    /// <param name="strSource">文字列。</param>
    /// <returns>日付文字列（yyyy-MM-dd HH:mm:ss）。</returns>
    public static string convDateString_forSQLite(string strSource)
    {
        // Converts any date text that DateTime.Parse accepts in the current culture into the text
        // layout the database stores. The queries below compare that text directly against
        // vc_created_dt, so an unparsable or null input turns into "".
        DateTime dtmSource;
        string strResult = "";

        try
        {
            dtmSource = DateTime.Parse(strSource);
            strResult = dtmSource.ToString(Constants.FORMAT_STRING_DB_DATETIME);
        }
        catch (Exception)
        {
            strResult = "";
        }

        return strResult;
    }

    //#####################################
    /// <summary>
    /// コンボボックス用のデータソースを作成する。
    /// </summary>
    /// <param name="dtProgressInfo">作業進捗情報。</param>
    /// <returns>コンボボックス用のデータソース。</returns>
    public static DataTable makeComboDataSource(DataTable dtProgressInfo)
    {
        // The row count is read before the try, so dtProgressInfo must not be null. The output
        // always has "disp" and "value" columns. An empty input table gives an empty output with
        // no prompt row.
        int nProgressCnt = dtProgressInfo.Rows.Count;
        DataTable dtWork = new DataTable();
        DataRow drInsRow;

        try
        {
            dtWork.Columns.Add("disp");
            dtWork.Columns.Add("value");

            for (int i = 0; i < nProgressCnt; i++)
            {
                drInsRow = dtWork.NewRow();
                // Slot 0 is filled with the selection prompt and an empty value instead of data,
                // so the values in the input's first row are never shown.
                if (i == 0)
                {
                    drInsRow["disp"] = Constants.MSG_INF_REQUEST_SEL_CONDITION;
                    drInsRow["value"] = "";
                }
                else
                {
                    // The display text has the form "[vc_created_dt] drive_name, volume_name".
                    // Those columns, plus drive_no and volume_no, are the ones getProgressInfo
                    // selects.
                    drInsRow["disp"] = "[" + dtProgressInfo.Rows[i]["vc_created_dt"].ToString() + "] "
                        + dtProgressInfo.Rows[i]["drive_name"].ToString() + ", "
                        + dtProgressInfo.Rows[i]["volume_name"].ToString();
                    // The value packs both keys into one string joined by
                    // Constants.SEPARATOR_STRING, so whoever reads the selection must split on
                    // that separator to recover the drive number and the volume number.
                    drInsRow["value"] = dtProgressInfo.Rows[i]["drive_no"].ToString() + Constants.SEPARATOR_STRING
                        + dtProgressInfo.Rows[i]["volume_no"].ToString();
                }

                dtWork.Rows.Add(drInsRow);
            }
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SYSTEM_ABORT, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtWork;
    }

    //#####################################
    /// <summary>
    /// 子TreeNodeを作成して返却する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strParentID">親ID。</param>
    /// <returns>検索結果（ディレクトリのみ）。</returns>
    public static TreeNode[] makeChildTreeNodes(SQLiteConnection conn, string strDriveNo, string strVolumeNo
                                                , string strParentID)
    {
        // Loads only folder entries directly under strParentID through the five-argument
        // getFileInfo and turns each one into a TreeNode. The result is null, not an empty array,
        // when there are no child folders or when an error occurs.
        int nChildNodeCnt = 0;
        DataTable dtChild;
        TreeNode[] aryChild = null;

        try
        {
            // 該当ディレクトリ配下のファイル情報を取得する。
            dtChild = getFileInfo(conn, strDriveNo, strVolumeNo, strParentID, Constants.FILE_TYPE_CD_FOLDER);

            // getFileInfo returns an empty table after its own error message, so a failed query
            // takes this branch too and ends with null.
            nChildNodeCnt = dtChild.Rows.Count;
            if (nChildNodeCnt > 0)
            {
                // ノードを作成する。
                dtChild.CaseSensitive = false;
                // An empty filter returns every row, and with CaseSensitive set to false the
                // file_name sort ignores letter case.
                DataRow[] drNode = dtChild.Select("", "file_name ASC");
                // The array is sized from Rows.Count, which equals the number of rows that the
                // unfiltered Select returns.
                aryChild = new TreeNode[nChildNodeCnt];
                int k = 0;
                foreach (DataRow row in drNode)
                {
                    // Image index 0 is used normally and index 1 when the node is selected. Text
                    // shows the name, and Name keeps file_id, which becomes the parent ID for the
                    // next level down.
                    aryChild[k] = new TreeNode("", 0, 1);
                    aryChild[k].Text = row["file_name"].ToString();
                    aryChild[k].Name = row["file_id"].ToString();

                    // The placeholder child makes the TreeView draw an expand marker before the
                    // node's real children have been loaded.
                    aryChild[k].Nodes.Add(Constants.TREE_VIEW_DUMMY);

                    k++;
                }
            }
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SYSTEM_ABORT, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return aryChild;
    }

    //#####################################
    /// <summary>
    /// DataGridViewのヘッダー、列幅の形式を設定する。
    /// </summary>
    /// <param name="dgvData">DataGridViewコントロール。</param>
    public static void setDataGridViewStyle(DataGridView dgvData)
    {
        // There is no try block here. Any column name the grid lacks returns null from
        // Columns[...] and throws NullReferenceException to the caller, so the grid's source must
        // supply all nine columns.
        dgvData.Columns["file_type"].Visible = false;
        dgvData.Columns["file_id"].HeaderText = "ID";
        dgvData.Columns["file_type_name"].HeaderText = "種類";
        dgvData.Columns["full_path"].HeaderText = "格納先フォルダ";
        dgvData.Columns["file_name"].HeaderText = "名前";
        dgvData.Columns["created_dt"].HeaderText = "作成日時";
        dgvData.Columns["modified_dt"].HeaderText = "更新日時";
        dgvData.Columns["accessed_dt"].HeaderText = "アクセス日時";
        dgvData.Columns["file_size"].HeaderText = "サイズ";

        // The grid-wide default is centered, and the per-column settings below override it for
        // text and numbers.
        dgvData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        dgvData.Columns["file_id"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgvData.Columns["file_type_name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgvData.Columns["full_path"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgvData.Columns["file_name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

        dgvData.Columns["created_dt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgvData.Columns["created_dt"].DefaultCellStyle.Format = Constants.FORMAT_STRING_DATETIME;
        dgvData.Columns["modified_dt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgvData.Columns["modified_dt"].DefaultCellStyle.Format = Constants.FORMAT_STRING_DATETIME;
        dgvData.Columns["accessed_dt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgvData.Columns["accessed_dt"].DefaultCellStyle.Format = Constants.FORMAT_STRING_DATETIME;

        dgvData.Columns["file_size"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgvData.Columns["file_size"].DefaultCellStyle.Format = Constants.FORMAT_STRING_DVG_NUMBER_COMMA;
    }

    //#####################################
    /// <summary>
    /// DataGridViewのセルスタイル設定を設定する。
    /// </summary>
    /// <param name="dgvData">DataGridViewコントロール。</param>
    public static void setGridCellStyle(DataGridView dgvData)
    {
        // There is no try block. A row whose file_type cell is null throws on ToString. Rows with
        // a type code other than folder or file keep the default style.
        foreach (DataGridViewRow DGRow in dgvData.Rows)
        {
            // フォルダ、ファイルの場合
            if (DGRow.Cells["file_type"].Value.ToString() == Constants.FILE_TYPE_CD_FOLDER)
            {
                DGRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                // Only folder rows get the size format that allows a null value, since the size
                // column of a folder may hold no number.
                DGRow.Cells["file_size"].Style.Format = Constants.FORMAT_STRING_DVG_NUMBER_COMMA_WITH_NULL;
            }
            else if (DGRow.Cells["file_type"].Value.ToString() == Constants.FILE_TYPE_CD_FILE)
            {
                DGRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
            }
        }
    }


    //#####################################
    /// <summary>
    /// フルパスを組み立てる。
    /// </summary>
    /// <param name="dgvData">DataGridViewコントロール。</param>
    /// <param name="nRow">対象行。</param>
    /// <param name="strDriveName">ドライブ名。</param>
    /// <param name="blnShowWarnDialog">フルパスが組み立てられない場合に警告を出すかどうか。</param>
    /// <returns>[01]該当行にフルパスが組み立てられているかどうか（true/false）、[02]ファイルタイプ、
    /// [03]ファイルタイプ名称、[04]ドライブ、[05]フルパスの親名称（ドライブ含まず）、[06]格納先フォルダ名（ドライブ含まず）、[07]フルパス。</returns>
    public static Constants.ST_FILEINFO getFullPath_fromDataGridView(DataGridView dgvData, int nRow
                                                            , string strDriveName, bool blnShowWarnDialog)
    {
        // Rebuilds an absolute path from the row's cells and the given drive name, then checks it
        // against the live file system. Every field is filled only when that path exists;
        // otherwise Status is false and every string is "".
        string strFileType = "";
        string strFileTypeName = "";
        string strParentPath = "";
        string strItemName = "";
        string strFullPath = "";

        Constants.ST_FILEINFO FileInfo;
        // Every field of the local struct is assigned first because C# requires a struct to be
        // definitely assigned before it is returned.
        FileInfo.Status = false;
        FileInfo.FileType = "";
        FileInfo.FileTypeName = "";
        FileInfo.DriveName = "";
        FileInfo.ParentPath = "";
        FileInfo.ItemName = "";
        FileInfo.FullPath = "";

        // The indexer takes a column name and a row index. Each cell must be non-null, or ToString
        // throws, since this method has no try.
        strFileType = dgvData["file_type", nRow].Value.ToString();
        strFileTypeName = dgvData["file_type_name", nRow].Value.ToString();
        strParentPath = dgvData["full_path", nRow].Value.ToString();
        strItemName = dgvData["file_name", nRow].Value.ToString();

        // フルパスを再構成する。
        strDriveName = strDriveName.TrimEnd('\\');
        // TrimEnd removes every trailing backslash so the drive does not double the separator.
        // Assuming the separator is a backslash, "C:\" with full_path "\Users" and name "a.txt"
        // gives "C:\Users\a.txt".
        strFullPath = strDriveName + strParentPath + Constants.SEPARATOR_FILE_PATH + strItemName;

        // 各タイプ別にパスの存在チェックを行う。
        if (strFileType == Constants.FILE_TYPE_CD_FOLDER)
        {
            // Only the folder code is checked as a directory. Any other type code is checked with
            // File.Exists.
            if (Directory.Exists(strFullPath))
            {
                FileInfo.Status = true;
            }
        }
        else
        {
            if (File.Exists(strFullPath))
            {
                FileInfo.Status = true;
            }
        }

        // 考えられるあらゆるエラーなどが発生しているため、フルパスを正しく組み立てられなかった。
        if (!FileInfo.Status)
        {
            // Callers that check many rows in a loop can pass false to suppress a warning dialog
            // for each row.
            if (blnShowWarnDialog)
            {
                MessageBox.Show(string.Format(Constants.MSG_WRN_PATH_NOT_EXIST, strFileTypeName)
                                , Constants.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        else
        {
            FileInfo.FileType = strFileType;
            FileInfo.FileTypeName = strFileTypeName;
            FileInfo.DriveName = strDriveName;
            FileInfo.ParentPath = strParentPath;
            FileInfo.ItemName = strItemName;
            FileInfo.FullPath = strFullPath;
        }

        return FileInfo;
    }


    //#####################################
    /// <summary>
    /// データベースに接続する。
    /// </summary>
    /// <param name="strDbName">DB名。</param>
    /// <returns>接続状況を表すSQLiteConnection（接続できなかった場合は開いていないもの）。</returns>
    public static SQLiteConnection openDB(string strDbName = Constants.MAIN_DB_FILE)
    {
        // The database file is looked up next to the executing assembly and not in the working
        // directory. On failure the connection is returned unopened after an error message, so
        // callers must check its State before using it.
        SQLiteConnection conn = new SQLiteConnection();
        
        try
        {
            // DBのパスを設定
            string strDbPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Constants.SEPARATOR_FILE_PATH;
            // The full path is inserted into the Constants.SQLITE_CONNECT_STRING template through
            // string.Format.
            conn.ConnectionString = string.Format(Constants.SQLITE_CONNECT_STRING, (strDbPath + strDbName));

            // 接続を開く
            conn.Open();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_CONNECT_DB, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return conn;
    }

    //#####################################
    /// <summary>
    /// データベース（SQLite）を初期化する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <returns>0：正常、-1：異常。</returns>
    public static int initDB(SQLiteConnection conn)
    {
        // aryTableID is used only to name the failing table in the error message. It must stay
        // index-aligned with aryTableScript, so a new table needs an entry at the same position in
        // both arrays.
        string[] aryTableID = { "tbl_drive_info", "tbl_volume_info"
                                , "tbl_file_info", "tbl_dir_info"
                                , "wrk_file_info"
                                , "tbl_collect_log"
                                , "tbl_progress_info", "tbl_generation_info", "tbl_exclusive_info"
                                , "mst_custom_volume_info"
                                , "mst_file_name", "mst_exclude_file" };
        
        // Each script drops its table before creating it, so running initDB erases all catalog
        // data. tbl_file_info stores names through file_name_id in mst_file_name, while
        // wrk_file_info and tbl_dir_info hold text directly. tbl_dir_info maps a folder's file_id
        // to its full_path for the start-folder filter. The last script ends with VACUUM to
        // reclaim the freed pages.
        string[] aryTableScript = { /* tbl_drive_info */
                                "DROP TABLE IF EXISTS tbl_drive_info;"
                                + " CREATE TABLE tbl_drive_info ("
                                + "drive_no INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT"
                                + ", drive_type TEXT NULL"
                                + ", drive_id TEXT NULL"
                                + ", drive_name TEXT NULL"
                                + ");"

                                /* tbl_volume_info */
                                , "DROP TABLE IF EXISTS tbl_volume_info;"
                                + " CREATE TABLE tbl_volume_info ("
                                + "drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", volume_id TEXT NULL"
                                + ", volume_serial_no TEXT NOT NULL"
                                + ", volume_type TEXT NOT NULL"
                                + ", volume_name TEXT NULL"
                                + ", logical_drive_name TEXT NULL"

                                + ", PRIMARY KEY(drive_no, volume_no)"
                                + ");"

        /* tbl_file_info */
        , "DROP TABLE IF EXISTS tbl_file_info;"
                                + " CREATE TABLE tbl_file_info ("
                                + "drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", file_id INTEGER NOT NULL"
                                + ", parent_id INTEGER NOT NULL"
                                + ", file_type TEXT NOT NULL DEFAULT '1'"
                                + ", file_name_id INTEGER NOT NULL"
                                + ", namespace TEXT NOT NULL"
                                + ", created_dt TIMESTAMP NOT NULL"
                                + ", modified_dt TIMESTAMP NOT NULL"
                                + ", accessed_dt TIMESTAMP NOT NULL"
                                + ", file_size INTEGER NOT NULL DEFAULT 0"
                                + ", regist_cd TEXT NOT NULL DEFAULT '1'"

                                + ", PRIMARY KEY(drive_no, volume_no, file_id, parent_id, file_type, file_name_id)"
                                + ");"
                                + " CREATE INDEX i1_tbl_file_info_ix ON tbl_file_info (drive_no, volume_no, file_type, parent_id);"
                                + " CREATE INDEX i2_tbl_file_info_ix ON tbl_file_info (drive_no, volume_no, file_type, file_size, created_dt, modified_dt, accessed_dt);"

        /* tbl_dir_info */
        , "DROP TABLE IF EXISTS tbl_dir_info;"
                                + " CREATE TABLE tbl_dir_info ("
                                + "drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", file_id INTEGER NOT NULL"
                                + ", full_path TEXT NOT NULL DEFAULT ''"

                                + ", PRIMARY KEY(drive_no, volume_no, file_id)"
                                + ");"
                                + " CREATE INDEX i1_tbl_dir_info_ix ON tbl_dir_info (full_path);"

        /* wrk_file_info */
        , "DROP TABLE IF EXISTS wrk_file_info;"
                                + " CREATE TABLE wrk_file_info ("
                                + "drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", file_id INTEGER NOT NULL"
                                + ", parent_id INTEGER NOT NULL"
                                + ", file_type TEXT NOT NULL DEFAULT '1'"
                                + ", file_name TEXT NOT NULL"
                                + ", namespace TEXT NOT NULL"
                                + ", created_dt TIMESTAMP NOT NULL"
                                + ", modified_dt TIMESTAMP NOT NULL"
                                + ", accessed_dt TIMESTAMP NOT NULL"
                                + ", file_size INTEGER NOT NULL DEFAULT 0"
                                + ", regist_cd TEXT NOT NULL DEFAULT '1'"

                                + ", PRIMARY KEY(drive_no, volume_no, file_id, parent_id, file_type, file_name)"
                                + ");"
                                + " CREATE INDEX i1_wrk_file_info_ix ON wrk_file_info (drive_no, volume_no, parent_id, file_type);"
                                
                                /* tbl_collect_log */
                                , "DROP TABLE IF EXISTS tbl_collect_log;"
                                + " CREATE TABLE tbl_collect_log ("
                                + "system_name TEXT NOT NULL"
                                + ", vc_created_dt TIMESTAMP NOT NULL"
                                + ", drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", created_dt TIMESTAMP NOT NULL"

                                + ", PRIMARY KEY(system_name, vc_created_dt, drive_no"
                                + ", volume_no, created_dt)"
                                + ");"

                                /* tbl_progress_info */
                                , "DROP TABLE IF EXISTS tbl_progress_info;"
                                + " CREATE TABLE tbl_progress_info ("
                                + "system_name TEXT NOT NULL"
                                + ", vc_created_dt TIMESTAMP NOT NULL"
                                + ", drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", process_dt TIMESTAMP NOT NULL"
                                + ", process_id INTEGER NOT NULL"
                                + ", progress_st_dt TIMESTAMP NOT NULL"
                                + ", progress_ed_dt TIMESTAMP NULL"

                                + ", drive_name TEXT NULL"
                                + ", volume_name TEXT NULL"
                                + ", progress_status INTEGER NOT NULL DEFAULT 0"
                                + ", progress_rate INTEGER NOT NULL DEFAULT 0"

                                + ", PRIMARY KEY(system_name, vc_created_dt, drive_no"
                                + ", volume_no, process_dt)"
                                + ");"
                                + " CREATE INDEX i1_tbl_progress_info_ix ON tbl_progress_info (system_name, vc_created_dt, drive_no, volume_no, progress_status);"
                                + " CREATE INDEX i2_tbl_progress_info_ix ON tbl_progress_info (progress_status);"
                                + " CREATE INDEX i3_tbl_progress_info_ix ON tbl_progress_info (system_name, vc_created_dt, drive_name, progress_status);"
                                + " CREATE INDEX i4_tbl_progress_info_ix ON tbl_progress_info (system_name, vc_created_dt, drive_name, volume_name, progress_status);"

                                /* tbl_generation_info */
                                , "DROP TABLE IF EXISTS tbl_generation_info;"
                                + " CREATE TABLE tbl_generation_info ("
                                + "system_name TEXT NOT NULL"
                                + ", vc_created_dt TIMESTAMP NOT NULL"
                                + ", drive_no INTEGER NOT NULL"
                                + ", drive_name TEXT NULL"
                                + ", created_dt TIMESTAMP NOT NULL"

                                + ", PRIMARY KEY(system_name, vc_created_dt, drive_no)"
                                + ");"

                                /* tbl_exclusive_info */
                                , "DROP TABLE IF EXISTS tbl_exclusive_info;"
                                + " CREATE TABLE tbl_exclusive_info ("
                                + "process_no INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT"
                                + ", system_name TEXT NOT NULL"
                                + ", vc_created_dt TIMESTAMP NOT NULL"
                                + ", physical_drive_name TEXT NOT NULL"
                                + ", process_dt TIMESTAMP NOT NULL"
                                + ");"
                                + " CREATE INDEX i1_tbl_exclusive_info_ix ON tbl_exclusive_info"
                                + " (system_name, vc_created_dt, physical_drive_name);"

                                /* mst_custom_volume_info */
                                , "DROP TABLE IF EXISTS mst_custom_volume_info;"
                                + " CREATE TABLE mst_custom_volume_info ("
                                + "drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", volume_name TEXT NULL"

                                + ", PRIMARY KEY(drive_no, volume_no)"
                                + ");"

                                /* mst_file_name */
                                , "DROP TABLE IF EXISTS mst_file_name;"
                                + " CREATE TABLE mst_file_name ("
                                + "file_name_id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT"
                                + ", file_name TEXT NOT NULL"

                                + ");"
                                + " CREATE INDEX i1_mst_file_name_ix ON mst_file_name (file_name);"

                                /* mst_exclude_file */
                                , "DROP TABLE IF EXISTS mst_exclude_file;"
                                + " CREATE TABLE mst_exclude_file ("
                                + "file_id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT"
                                + ", file_type TEXT NOT NULL DEFAULT '1'"
                                + ", file_name TEXT NOT NULL"

                                + ");"
                                + " CREATE INDEX i1_mst_exclude_file_ix ON mst_exclude_file (file_type, file_name);"
                                + " vacuum;"
        };
        // The name is set before each command so that the catch block reports the table that
        // actually failed.
        string strTable = "";

        // The loop stops at the first failed script and returns -1. Tables from earlier iterations
        // have already been dropped and recreated by then.
        for (int i = 0; i < aryTableID.Length; i++)
        {
            // ファイル情報テーブルを作成する。
            try
            {
                strTable = aryTableID[i];

                // System.Data.SQLite runs every statement in the command text, so one call
                // performs the DROP, the CREATE and each CREATE INDEX.
                using (SQLiteCommand command = new SQLiteCommand(aryTableScript[i], conn))
                    command.ExecuteNonQuery();
            }
            catch (Exception e01)
            {
                MessageBox.Show(string.Format(Constants.MSG_ERR_CREATE_DB_TABLE, strTable, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        // 除外ファイル情報テーブルにデータを登録する。
        try
        {
            // Seeds the exclusion list. mst_exclude_file was recreated empty just above, so
            // repeated calls to initDB do not duplicate these rows.
            strTable = "mst_exclude_file";

            // Each name is tied to a file_type code. getFileInfo, getFileID_byName and
            // editQuery_forFileInfo match file_name against these rows without regard to ASCII
            // case, and only within the same type.
            string strQuery = "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','$Extend');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','$Recycle.Bin');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','$RmMetadata');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','$Txf');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','$TxfLog');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','.');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('0','System Volume Information');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$AttrDef');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$BadClus');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$Bitmap');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$Boot');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$LogFile');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$MFT');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$MFTMirr');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$Repair');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$Tops');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$TxfLog.blf');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$TxfLogContainer00000000000000000001');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$TxfLogContainer00000000000000000002');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$UpCase');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$Volume');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','$Secure');"
                    + " "
                    + "INSERT INTO mst_exclude_file (file_type, file_name) VALUES ('1','desktop.ini');"
                    ;

            // All of the INSERT statements run in this single command, so one failure reports the
            // whole seeding step as failed for mst_exclude_file.
            SQLiteCommand command = new SQLiteCommand(strQuery, conn);
            command.ExecuteNonQuery();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_INS_DB_TABLE, strTable, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
        }

        return 0;
    }

    //#####################################
    /// <summary>
    /// 作業データ（一時利用データ）専用テーブルに対し、データベース（SQLite）を初期化する。
    /// </summary>
    /// <returns>0：正常、-1：異常。</returns>
    public static int initDB_Temp(SQLiteConnection conn)
    {
        // Recreates only trn_file_info. Its columns match wrk_file_info, but its primary key also
        // includes namespace, so the same entry may be stored once for each namespace.
        string strTable = "trn_file_info";
        int nRet = -1;

        // テーブルを作成する。
        try
        {
            // The DROP discards any rows left from earlier work, and the closing VACUUM compacts
            // the file afterward.
            string strQuery = "DROP TABLE IF EXISTS " + strTable + ";"
                                + " CREATE TABLE " + strTable + " ("
                                + "drive_no INTEGER NOT NULL"
                                + ", volume_no INTEGER NOT NULL"
                                + ", file_id INTEGER NOT NULL"
                                + ", parent_id INTEGER NOT NULL"
                                + ", file_type TEXT NOT NULL DEFAULT '1'"
                                + ", file_name TEXT NOT NULL"
                                + ", namespace TEXT NOT NULL"
                                + ", created_dt TIMESTAMP NOT NULL"
                                + ", modified_dt TIMESTAMP NOT NULL"
                                + ", accessed_dt TIMESTAMP NOT NULL"
                                + ", file_size INTEGER NOT NULL DEFAULT 0"
                                + ", regist_cd TEXT NOT NULL DEFAULT '1'"

                                + ", PRIMARY KEY(drive_no, volume_no, file_id, parent_id, file_type, file_name, namespace)"
                                + ");"
                                + " "
                                + "vacuum;"
                                ;

            SQLiteCommand command = new SQLiteCommand(strQuery, conn);
            command.ExecuteNonQuery();

            nRet = 0;
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_CREATE_DB_TABLE, strTable, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The early return in the catch and the final return both yield -1 on failure. 0 is
            // returned only after the command has run.
            return -1;
        }

        return nRet;
    }

    //#####################################
    /// <summary>
    /// 作業進捗情報を取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <returns>作業進捗情報。</returns>
    public static DataTable getProgressInfo(SQLiteConnection conn, string strDriveNo = "", string strVolumeNo = "")
    {
        // Lists completed runs only: progress_status equal to PROGRESS_STATUS_CD_END and
        // progress_rate 100. Empty strDriveNo or strVolumeNo means no filter on that key. Rows
        // come out oldest first.
        string strQuery;
        DataTable dtProgressInfo = new DataTable();

        // データベースから作業進捗情報を取得する。
        try
        {
            // DISTINCT collapses the several process rows one run can have, since the table's key
            // also includes process_dt.
            strQuery = "SELECT DISTINCT";
            strQuery += " T1.vc_created_dt, T1.drive_no, T1.volume_no, T1.drive_name,";
            // The LEFT JOIN with IFNULL shows a user-assigned name from mst_custom_volume_info
            // when one exists, and otherwise the name recorded during collection.
            strQuery += " IFNULL(M1.volume_name, T1.volume_name) AS volume_name";
            strQuery += " FROM tbl_progress_info T1";
            strQuery += " LEFT JOIN mst_custom_volume_info M1";
            strQuery += "  ON M1.drive_no = T1.drive_no";
            strQuery += "  AND M1.volume_no = T1.volume_no";
            strQuery += " WHERE T1.progress_status = ";
            // The status code is written into the SQL text directly. The caller's values go in
            // only through parameters.
            strQuery += Constants.PROGRESS_STATUS_CD_END;
            strQuery += " AND T1.progress_rate = 100";

            // A placeholder is appended only for a non-empty argument, and the matching parameter
            // is added below under the same test.
            if (strDriveNo.Length > 0)
            {
                strQuery += " AND T1.drive_no = ";
                strQuery += "@param_drive_no";
            }

            if (strVolumeNo.Length > 0)
            {
                strQuery += " AND T1.volume_no = ";
                strQuery += "@param_volume_no";
            }

            strQuery += " ORDER BY T1.vc_created_dt, T1.drive_no, T1.volume_no";
            strQuery += ";";

            // INTEGER column affinity in SQLite converts numeric text such as "3" to a number, so
            // binding the numbers as strings still matches the integer keys.
            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            if (strDriveNo.Length > 0)
            {
                da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            }
            if (strVolumeNo.Length > 0)
            {
                da.SelectCommand.Parameters.AddWithValue("@param_volume_no", strVolumeNo);
            }
            // On any error the partly filled or empty table is still returned after the message,
            // so callers see zero rows rather than an exception.
            da.Fill(dtProgressInfo);
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_PROGRESSINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtProgressInfo;
    }

    //#####################################
    /// <summary>
    /// 作業進捗情報を取得する（Items用）。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strVcCreateDT">基点となるディスク解析開始日時。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <returns>作業進捗情報。</returns>
    public static DataTable getProgressInfo_Items(SQLiteConnection conn, string strVcCreateDT = ""
                                                    , string strDriveNo = "")
    {
        // Serves cascading selectors. With no date it returns the distinct completed run dates,
        // newest first. With a date but no drive it returns that run's drives. With both it
        // returns that drive's volumes, using the custom names where they exist.
        string strQuery;
        DataTable dtProgressInfo = new DataTable();

        // データベースから作業進捗情報を取得する。
        try
        {
            // ディスク解析開始日時の指定がない場合
            if (strVcCreateDT.Length <= 0)
            {
                // Only vc_created_dt is selected here, so the result has a single column.
                strQuery = "SELECT DISTINCT vc_created_dt";
                strQuery += " FROM tbl_progress_info";
                strQuery += " WHERE progress_status = ";
                strQuery += Constants.PROGRESS_STATUS_CD_END;
                strQuery += " AND progress_rate = 100";
                strQuery += " ORDER BY vc_created_dt DESC";
            }
            // ディスク解析開始日時の指定があるが、ドライブの指定がない場合
            else if (strDriveNo.Length <= 0)
            {
                // The date is converted with convDateString_forSQLite so its text matches the
                // stored layout. A date that cannot be parsed becomes the empty literal ''.
                strQuery = "SELECT DISTINCT drive_no, drive_name";
                strQuery += " FROM tbl_progress_info";
                strQuery += " WHERE progress_status = ";
                strQuery += Constants.PROGRESS_STATUS_CD_END;
                strQuery += " AND progress_rate = 100";
                strQuery += " AND vc_created_dt = '";
                strQuery += convDateString_forSQLite(strVcCreateDT);
                strQuery += "'";
                strQuery += " ORDER BY drive_no";
            }
            // ディスク解析開始日時とドライブの指定がある場合
            else
            {
                // Like getProgressInfo, this branch prefers the name in mst_custom_volume_info
                // over the recorded volume name.
                strQuery = "SELECT DISTINCT";
                strQuery += " T1.volume_no, IFNULL(M1.volume_name, T1.volume_name) AS volume_name";
                strQuery += " FROM tbl_progress_info T1";
                strQuery += " LEFT JOIN mst_custom_volume_info M1";
                strQuery += "  ON M1.drive_no = T1.drive_no";
                strQuery += "  AND M1.volume_no = T1.volume_no";
                strQuery += " WHERE T1.progress_status = ";
                strQuery += Constants.PROGRESS_STATUS_CD_END;
                strQuery += " AND T1.progress_rate = 100";
                strQuery += " AND T1.vc_created_dt = '";
                strQuery += convDateString_forSQLite(strVcCreateDT);
                strQuery += "'";
                strQuery += " AND T1.drive_no = ";
                strQuery += "@param_drive_no";
                strQuery += " ORDER BY T1.volume_no";
            }

            strQuery += ";";

            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            // This test repeats the branch conditions, so the parameter is bound only when the
            // third query, the one with @param_drive_no, was built.
            if (strVcCreateDT.Length > 0 && strDriveNo.Length > 0)
            {
                da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            }
            da.Fill(dtProgressInfo);
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_PROGRESSINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtProgressInfo;
    }

    //#####################################
    /// <summary>
    /// 作業進捗情報を取得する（ボリューム名基準）。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <returns>作業進捗情報。</returns>
    public static DataTable getProgressInfo_byName(SQLiteConnection conn, string strDriveNo
                                                    , string strVolumeNo, string strBaseDT = "")
    {
        // Collects completed runs of the volume that carries the same drive and volume names as
        // the given pair, so earlier scans of the same physical volume can be found even when
        // other numbers were assigned to it.
        string strQuery;
        DataTable dtProgressInfo = new DataTable();

        // データベースから作業進捗情報を取得する。
        try
        {
            // Rows are the runs whose drive_name and volume_name equal those of the run with the
            // given drive_no and volume_no. strBaseDT is an inclusive upper bound, and the
            // newest-first order puts the latest run at or before it in row 0.
            strQuery = "SELECT vc_created_dt, drive_no, volume_no, drive_name, volume_name";
            strQuery += " FROM tbl_progress_info";
            strQuery += " WHERE progress_status = ";
            strQuery += Constants.PROGRESS_STATUS_CD_END;
            strQuery += " AND progress_rate = 100";
            // The subquery reads the raw volume_name and has no status filter, so a name set in
            // mst_custom_volume_info plays no part in the match, and any row with the given
            // numbers supplies the names.
            strQuery += " AND (drive_name, volume_name) IN (SELECT drive_name, volume_name FROM tbl_progress_info";
            strQuery += " WHERE drive_no = ";
            strQuery += "@param_drive_no";
            strQuery += " AND volume_no = ";
            strQuery += "@param_volume_no";
            strQuery += ")";

            // An empty strBaseDT leaves the runs unbounded. A value that fails to parse turns into
            // the literal '', which the <= comparison tests against.
            if (strBaseDT.Length > 0)
            {
                strQuery += " AND vc_created_dt <= '";
                strQuery += convDateString_forSQLite(strBaseDT);
                strQuery += "'";
            }

            // drive_no and volume_no serve as tie-breakers when two rows share the same run date.
            strQuery += " ORDER BY vc_created_dt DESC, drive_no DESC, volume_no DESC";
            strQuery += ";";

            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            // Both parameters are always bound here because both placeholders are always part of
            // this query.
            da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            da.SelectCommand.Parameters.AddWithValue("@param_volume_no", strVolumeNo);
            da.Fill(dtProgressInfo);
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_PROGRESSINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtProgressInfo;
    }

    //#####################################
    /// <summary>
    /// ボリューム名（表示名称）を登録する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strVolumeName">ボリューム名（表示名称）。</param>
    /// <returns>0：正常、-1：異常。</returns>
    public static int registVolumeName(SQLiteConnection conn, string strDriveNo, string strVolumeNo
                                        , string strVolumeName)
    {
        // Writes a display name for a drive/volume pair into mst_custom_volume_info.
        // getProgressInfo and getProgressInfo_Items then show this name in place of the recorded
        // one.
        string strTable = "mst_custom_volume_info";
        SQLiteCommand command = conn.CreateCommand();
        string strQuery;
        int nRet = -1;

        // データベースに登録する。
        try
        {
            // INSERT OR REPLACE on the primary key (drive_no, volume_no) updates an existing name
            // or adds a new row. VALUES is positional, so it depends on the table's column order
            // drive_no, volume_no, volume_name.
            strQuery = "INSERT OR REPLACE";
            strQuery += " INTO ";
            strQuery += strTable;
            strQuery += " VALUES (";
            strQuery += "@param_drive_no";
            strQuery += ", ";
            strQuery += "@param_volume_no";
            strQuery += ", ";
            strQuery += "@param_volume_name";
            strQuery += ");";

            command.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            command.Parameters.AddWithValue("@param_volume_no", strVolumeNo);

            // The name is bound with an explicit String type so it is stored as text, even for
            // digits-only names that could otherwise be inferred as numbers.
            SQLiteParameter param_volume_name = new SQLiteParameter("@param_volume_name", System.Data.DbType.String);
            param_volume_name.Value = strVolumeName;
            command.Parameters.Add(param_volume_name);

            command.CommandText = strQuery;
            command.ExecuteNonQuery();

            // nRet becomes 0 only after the command has run. A failure leaves -1 after the error
            // message.
            nRet = 0;
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_INS_DB_TABLE, strTable, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return nRet;
    }

    //#####################################
    /// <summary>
    /// この時点でユーザーが構成しているパス（ドライブレターとパーティションの対応情報）を取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <returns>論理ドライブ名（複数あればスペース区切り）。</returns>
    public static string getLogicalDriveName(SQLiteConnection conn, string strDriveNo, string strVolumeNo)
    {
        // Returns the logical_drive_name stored for the pair. When no row matches, Rows[0] throws,
        // the catch shows the volume-info error, and "" is returned.
        string strLogicalDriveName = "";

        // パーティションに対応する論理ドライブ名を取得する。
        try
        {
            DataTable dtVolumeInfo = new DataTable();

            string strQuery = "SELECT logical_drive_name"
                                + " FROM tbl_volume_info"
                                + " WHERE drive_no = " + "@param_drive_no"
                                + " AND volume_no = " + "@param_volume_no"
                                + ";";
            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            da.SelectCommand.Parameters.AddWithValue("@param_volume_no", strVolumeNo);
            da.Fill(dtVolumeInfo);

            // A NULL in the column comes back as DBNull, whose ToString is "", so an unset name
            // and a missing value look the same to the caller.
            strLogicalDriveName = dtVolumeInfo.Rows[0]["logical_drive_name"].ToString();

            dtVolumeInfo.Clear();
            dtVolumeInfo.Dispose();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_VOLUMEINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return strLogicalDriveName;
    }

    //#####################################
    /// <summary>
    /// この時点でユーザーが構成しているパス（ディスクとパーティションの対応情報）を登録する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strLogicalDriveName">論理ドライブ名（複数あればスペース区切り）。</param>
    /// <returns>0：正常、-1：異常。</returns>
    public static int registLogicalDriveName(SQLiteConnection conn, string strDriveNo, string strVolumeNo
                                                , string strLogicalDriveName)
    {
        // Sets logical_drive_name on an existing tbl_volume_info row. The statement is an UPDATE
        // only, so it adds no row for an unknown pair and still returns 0 when nothing matched.
        string strTable = "tbl_volume_info";
        SQLiteCommand command = conn.CreateCommand();
        string strQuery;
        int nRet = -1;

        // データベースに登録する。
        try
        {
            strQuery = "UPDATE ";
            strQuery += strTable;
            strQuery += " SET logical_drive_name = ";
            strQuery += "@param_logical_drive_name";
            strQuery += " WHERE drive_no = ";
            strQuery += "@param_drive_no";
            strQuery += " AND volume_no = ";
            strQuery += "@param_volume_no";
            strQuery += ";";

            // The drive name is typed explicitly as String so that a value of several names
            // separated by spaces is stored as text.
            SQLiteParameter param_volume_path = new SQLiteParameter("@param_logical_drive_name", System.Data.DbType.String);
            param_volume_path.Value = strLogicalDriveName;
            command.Parameters.Add(param_volume_path);
            command.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            command.Parameters.AddWithValue("@param_volume_no", strVolumeNo);

            command.CommandText = strQuery;
            command.ExecuteNonQuery();

            // A return of 0 means only that the statement ran without error, not that a row
            // changed.
            nRet = 0;
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_INS_DB_TABLE, strTable, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return nRet;
    }

    //#####################################
    /// <summary>
    /// ファイル情報テーブルの件数を取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <returns>ファイル情報テーブルの件数。</returns>
    public static int getFileInfoCnt(SQLiteConnection conn)
    {
        // The -1 start value lets callers tell a failed query from an empty table, which returns
        // 0.
        int nResultCnt = -1;

        // ファイル情報テーブルの件数を取得する。
        try
        {
            DataTable dtResult = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT COUNT(file_id) FROM tbl_file_info;", conn);
            da.Fill(dtResult);
            // COUNT always returns one row, and file_id is NOT NULL, so this is the total row
            // count of tbl_file_info.
            nResultCnt = Convert.ToInt32(dtResult.Rows[0].ItemArray[0]);
            dtResult.Clear();
            dtResult.Dispose();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return nResultCnt;
    }

    //#####################################
    /// <summary>
    /// ファイル情報を取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strParentID">親ID。</param>
    /// <param name="strFileType">ファイルタイプ。</param>
    /// <returns>ファイル情報。</returns>
    public static DataTable getFileInfo(SQLiteConnection conn, string strDriveNo, string strVolumeNo
                                        , string strParentID, string strFileType)
    {
        // Returns the direct children of strParentID in one volume, optionally of one file_type
        // only, with their names read from mst_file_name. Entries whose name is on the exclusion
        // list for their own type are always removed. The columns are file_id, the three dates,
        // file_size and file_name; there is no file_type column.
        string strQuery;
        DataTable dtFileInfo = new DataTable();

        // データベースからファイル情報を取得する。
        try
        {
            // The LEFT JOIN keeps entries whose file_name_id has no name row. Their file_name is
            // NULL, the NOT EXISTS test then finds nothing, and the entry stays in the result.
            strQuery = "SELECT T1.file_id, T1.created_dt, T1.modified_dt, T1.accessed_dt, T1.file_size, M1.file_name";
            strQuery += " FROM tbl_file_info AS T1";
            strQuery += " LEFT JOIN mst_file_name AS M1";
            strQuery += " ON T1.file_name_id = M1.file_name_id";
            strQuery += " WHERE T1.drive_no = ";
            strQuery += "@param_drive_no";
            strQuery += " AND T1.volume_no = ";
            strQuery += "@param_volume_no";
            strQuery += " AND T1.parent_id = ";
            strQuery += "@param_parent_id";
            
            // An empty strFileType drops both the condition and its parameter, so entries of every
            // type are returned.
            if (strFileType.Length > 0)
            {
                strQuery += " AND T1.file_type = ";
                strQuery += "@param_file_type";
            }

            // 念のため、除外ファイルはこの時点で除外する（システムファイルは除く）（除外ファイル名はファイルタイプ別）。
            strQuery += " AND NOT EXISTS (";
            strQuery += "SELECT M2.file_id FROM mst_exclude_file AS M2";
            strQuery += " WHERE M2.file_type = T1.file_type";
            // COLLATE nocase on the left operand makes the comparison ignore case. SQLite's
            // built-in NOCASE folds ASCII letters only.
            strQuery += " AND M2.file_name COLLATE nocase = M1.file_name";
            strQuery += ")";

            strQuery += ";";

            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            da.SelectCommand.Parameters.AddWithValue("@param_volume_no", strVolumeNo);
            da.SelectCommand.Parameters.AddWithValue("@param_parent_id", strParentID);
            if (strFileType.Length > 0)
            {
                da.SelectCommand.Parameters.AddWithValue("@param_file_type", strFileType);
            }
            da.Fill(dtFileInfo);
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtFileInfo;
    }


    //#####################################
    /// <summary>
    /// SELECT文を作成する。
    /// </summary>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strFields">出力SELECT項目列名。</param>
    /// <param name="strType">ファイルタイプ。</param>
    /// <param name="blnWithSystemFiles">システムファイルを検索結果に含めるかどうか。</param>
    /// <param name="strFileName">ファイル名対象文字列。</param>
    /// <param name="blnFileNameFuzzy">ファイル名曖昧検索かどうか。</param>
    /// <param name="strExcludeName">除外ファイル名対象文字列。</param>
    /// <param name="blnExcludeFuzzy">除外ファイル名曖昧検索かどうか。</param>
    /// <param name="strStartFolder">起点となるフォルダ。</param>
    /// <param name="strCreateDTMin">FROM作成日時。</param>
    /// <param name="strCreateDTMax">TO作成日時。</param>
    /// <param name="strCreateDTOperator">作成日時演算子。</param>
    /// <param name="strUpdateDTMin">FROM更新日時。</param>
    /// <param name="strUpdateDTMax">TO更新日時。</param>
    /// <param name="strUpdateDTOperator">更新日時演算子。</param>
    /// <param name="strAccessDTMin">FROMアクセス日時。</param>
    /// <param name="strAccessDTMax">TOアクセス日時。</param>
    /// <param name="strAccessDTOperator">アクセス日時演算子。</param>
    /// <param name="strFileSizeMin">FROMサイズ。</param>
    /// <param name="strFileSizeMax">TOサイズ。</param>
    /// <param name="strLimit">LIMIT句。</param>
    /// <param name="strOffset">OFFSET句。</param>
    /// <returns>検索条件に基づいて作成したSELECT文。</returns>
    public static string editQuery_forFileInfo(string strDriveNo, string strVolumeNo
                                        , string strFields, string strType, bool blnWithSystemFiles
                                        , string strFileName, bool blnFileNameFuzzy
                                        , string strExcludeName, bool blnExcludeFuzzy
                                        , string strStartFolder
                                        , string strCreateDTMin, string strCreateDTMax, string strCreateDTOperator
                                        , string strUpdateDTMin, string strUpdateDTMax, string strUpdateDTOperator
                                        ,string strAccessDTMin, string strAccessDTMax, string strAccessDTOperator
                                        , string strFileSizeMin, string strFileSizeMax, string strLimit, string strOffset
                                        , bool blnOrder)
    {
        // Builds the SQL text, not a parameterized command. Numbers go through toSqlInteger, and
        // text values have each SINGLE_QUOTE replaced by SINGLE_QUOTE_ESCAPE. An inner query T11
        // filters by volume, type, size, dates and system names. The outer query joins
        // tbl_dir_info for the parent folder's path, then applies the name, start-folder, order
        // and paging clauses. Any exception, such as a bad number, shows a message and returns "".
        StringBuilder sbQuery = new StringBuilder();
        int nIdx = 0;
        string strResultQuery = "";

        try
        {
            // strFields becomes the outer select list verbatim, so the caller picks the output,
            // for example listed columns or an aggregate over the filtered rows.
            sbQuery.Clear();

            sbQuery.Append("SELECT ");
            sbQuery.Append(strFields);
            sbQuery.Append(" FROM (");

            // データベースからファイル情報を取得する（暫定。ここで対象を絞り込む）。
            sbQuery.Append("   SELECT");
            sbQuery.Append("    T01.drive_no, T01.volume_no, ");
            sbQuery.Append("    T01.file_id, T01.parent_id, T01.file_type, ");
            sbQuery.Append("    T01.created_dt, T01.modified_dt, T01.accessed_dt, T01.file_size, M01.file_name");
            sbQuery.Append("    FROM tbl_file_info AS T01");
            sbQuery.Append("    LEFT JOIN mst_file_name AS M01");
            sbQuery.Append("    ON T01.file_name_id = M01.file_name_id");
            sbQuery.Append("    WHERE T01.drive_no = ");
            // Unlike the other numeric inputs, the drive and volume numbers are not
            // length-checked, so an empty value throws FormatException and the whole query comes
            // back as "".
            sbQuery.Append(toSqlInteger(strDriveNo));
            sbQuery.Append("    AND T01.volume_no = ");
            sbQuery.Append(toSqlInteger(strVolumeNo));
            
            // ファイルタイプの検索条件
            if (strType.Length > 0)
            {
                sbQuery.Append("   AND T01.file_type = '");
                // The type is compared as quoted text, matching the TEXT file_type column.
                sbQuery.Append(strType.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                sbQuery.Append("'");
            }

            // ファイルサイズの検索条件
            if (strFileSizeMin.Length > 0 || strFileSizeMax.Length > 0)
            {
                // Rows of type '0' pass the size test whatever their size, rows of type '1' must
                // satisfy each bound given, and rows of any other type are excluded. Both bounds
                // are inclusive, so min 100 and max 200 keeps sizes 100 through 200.
                sbQuery.Append(" AND (T01.file_type = '0' OR (T01.file_type = '1'");

                if (strFileSizeMin.Length > 0)
                {
                    sbQuery.Append("  AND T01.file_size >= ");
                    sbQuery.Append(toSqlInteger(strFileSizeMin));
                }

                if (strFileSizeMax.Length > 0)
                {
                    sbQuery.Append("  AND T01.file_size <= ");
                    sbQuery.Append(toSqlInteger(strFileSizeMax));
                }

                // The closing parentheses close the type-'1' group and then the OR group opened
                // above.
                sbQuery.Append(" ))");
            }

            // 日時関連の検索条件
            if (strCreateDTMax.Length > 0)
            {
                // 範囲指定の場合
                if (strCreateDTOperator.CompareTo(Constants.strDTOperatorName[0]) == 0
                    && strCreateDTMin.Length > 0)
                {
                    // The range form is used only when the operator name equals
                    // strDTOperatorName[0] and a minimum is given. It emits the column,
                    // strDTOperator[0], and two datetime() operands joined by AND. A minimum given
                    // alone is ignored, because everything depends on the maximum being non-empty.
                    sbQuery.Append(" AND T01.created_dt ");
                    sbQuery.Append(Constants.strDTOperator[0]);
                    sbQuery.Append(" datetime('");
                    sbQuery.Append(strCreateDTMin.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("') AND datetime('");
                    sbQuery.Append(strCreateDTMax.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("')");
                }
                // それ以外の場合
                else
                {
                    // Any other operator name is looked up to pick the operator at the same index,
                    // and the maximum serves as the single operand.
                    nIdx = Array.IndexOf(Constants.strDTOperatorName, strCreateDTOperator);
                    // Index 0 reaching this branch means a range whose minimum is empty, and -1
                    // means an unknown name. In both cases no date condition is added.
                    if (nIdx > 0)
                    {
                        sbQuery.Append(" AND T01.created_dt ");
                        sbQuery.Append(Constants.strDTOperator[nIdx]);
                        sbQuery.Append(" datetime('");
                        sbQuery.Append(strCreateDTMax.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                        sbQuery.Append("')");
                    }
                }
            }
            // Same rules as the creation date, applied to modified_dt with the update operator and
            // bounds.
            if (strUpdateDTMax.Length > 0)
            {
                // 範囲指定の場合
                if (strUpdateDTOperator.CompareTo(Constants.strDTOperatorName[0]) == 0
                    && strUpdateDTMin.Length > 0)
                {
                    sbQuery.Append(" AND T01.modified_dt ");
                    sbQuery.Append(Constants.strDTOperator[0]);
                    sbQuery.Append(" datetime('");
                    sbQuery.Append(strUpdateDTMin.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("') AND datetime('");
                    sbQuery.Append(strUpdateDTMax.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("')");
                }
                // それ以外の場合
                else
                {
                    nIdx = Array.IndexOf(Constants.strDTOperatorName, strUpdateDTOperator);
                    if (nIdx > 0)
                    {
                        sbQuery.Append(" AND T01.modified_dt ");
                        sbQuery.Append(Constants.strDTOperator[nIdx]);
                        sbQuery.Append(" datetime('");
                        sbQuery.Append(strUpdateDTMax.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                        sbQuery.Append("')");
                    }
                }
            }
            // Same rules again for accessed_dt. SQLite's datetime() returns NULL for text it
            // cannot read, so a malformed bound matches no rows instead of raising an error.
            if (strAccessDTMax.Length > 0)
            {
                // 範囲指定の場合
                if (strAccessDTOperator.CompareTo(Constants.strDTOperatorName[0]) == 0
                    && strAccessDTMin.Length > 0)
                {
                    sbQuery.Append(" AND T01.accessed_dt ");
                    sbQuery.Append(Constants.strDTOperator[0]);
                    sbQuery.Append(" datetime('");
                    sbQuery.Append(strAccessDTMin.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("') AND datetime('");
                    sbQuery.Append(strAccessDTMax.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("')");
                }
                // それ以外の場合
                else
                {
                    nIdx = Array.IndexOf(Constants.strDTOperatorName, strAccessDTOperator);
                    if (nIdx > 0)
                    {
                        sbQuery.Append(" AND T01.accessed_dt ");
                        sbQuery.Append(Constants.strDTOperator[nIdx]);
                        sbQuery.Append(" datetime('");
                        sbQuery.Append(strAccessDTMax.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                        sbQuery.Append("')");
                    }
                }
            }

            // システムファイルを除外する（システムファイル名はファイルタイプ別）。
            if (!blnWithSystemFiles)
            {
                // System-name exclusion is optional here, unlike the five-argument getFileInfo and
                // getFileID_byName, which always apply it.
                sbQuery.Append("   AND NOT EXISTS (");
                sbQuery.Append("    SELECT M02.file_id FROM mst_exclude_file AS M02");
                sbQuery.Append("     WHERE M02.file_type = T01.file_type");
                sbQuery.Append("     AND M02.file_name COLLATE nocase = M01.file_name");
                sbQuery.Append("   )");
            }

            sbQuery.Append(" ) AS T11");

            // The LEFT JOIN keeps entries whose parent has no tbl_dir_info row. Their full_path is
            // NULL, so they can never pass the start-folder filter.
            sbQuery.Append(" LEFT JOIN tbl_dir_info AS M11");
            sbQuery.Append(" ON T11.drive_no = M11.drive_no");
            sbQuery.Append(" AND T11.volume_no = M11.volume_no");
            sbQuery.Append(" AND T11.parent_id = M11.file_id");

            // The always-true WHERE lets each optional condition below begin with AND, whichever
            // of them are present.
            sbQuery.Append(" WHERE 1 = 1");

            // ファイル名の検索条件
            if (strFileName.Length > 0)
            {
                // 曖昧検索モードの場合
                if (blnFileNameFuzzy)
                {
                    // The input sits between two % wildcards, so any % or _ it contains also acts
                    // as a wildcard. SQLite's LIKE ignores case for ASCII letters by default.
                    sbQuery.Append(" AND T11.file_name LIKE '%");
                    sbQuery.Append(strFileName.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("%'");
                }
                else
                {
                    // The exact match ignores ASCII case through NOCASE, just as the fuzzy mode
                    // does through LIKE.
                    sbQuery.Append(" AND T11.file_name COLLATE nocase = '");
                    sbQuery.Append(strFileName.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("'");
                }
            }

            // 除外ファイル名の検索条件
            if (strExcludeName.Length > 0)
            {
                // 曖昧検索モードの場合
                if (blnExcludeFuzzy)
                {
                    // Entries whose file_name is NULL drop out of both exclusion forms, since NOT
                    // LIKE and <> with NULL are never true.
                    sbQuery.Append(" AND T11.file_name NOT LIKE '%");
                    sbQuery.Append(strExcludeName.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("%'");
                }
                else
                {
                    sbQuery.Append(" AND T11.file_name COLLATE nocase <> '");
                    sbQuery.Append(strExcludeName.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                    sbQuery.Append("'");
                }
            }

            // 起点となるフォルダの検索条件
            if (strStartFolder.Length > 0)
            {
                // This is a prefix match: the folder text followed by %, so entries in the folder
                // and in all of its subfolders are kept.
                sbQuery.Append(" AND M11.full_path LIKE '");
                sbQuery.Append(strStartFolder.Replace(Constants.SINGLE_QUOTE, Constants.SINGLE_QUOTE_ESCAPE));
                sbQuery.Append("%'");
            }

            // 並び順
            if (blnOrder)
            {
                sbQuery.Append(" ORDER BY T11.file_name COLLATE nocase");
            }

            // LIMIT and OFFSET are rendered through toSqlInteger, so only integer text reaches
            // these clauses.
            if (strLimit.Length > 0)
            {
                sbQuery.Append(" LIMIT ");
                sbQuery.Append(toSqlInteger(strLimit));
            }

            if (strOffset.Length > 0)
            {
                sbQuery.Append(" OFFSET ");
                sbQuery.Append(toSqlInteger(strOffset));
            }

            sbQuery.Append(";");

            // The text is kept only once it is complete. An exception at any earlier step leaves
            // "", which getFileInfo treats as nothing to run.
            strResultQuery = sbQuery.ToString();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SYSTEM_ABORT, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Returns either a finished statement ending in ";" or "" after an error.
        return strResultQuery;
    }

    //#####################################
    /// <summary>
    /// 整数を表す文字列をSQL用の整数表記に変換する。
    /// </summary>
    /// <param name="strValue">整数を表す文字列。</param>
    /// <returns>整数表記の文字列。</returns>
    private static string toSqlInteger(string strValue)
    {
        // Normalizes integer text for direct insertion into SQL and throws FormatException for
        // anything else. For example, " 0012 " gives "12" and "-5" gives "-5", while "1,000",
        // "1.5" and "" are rejected.
        decimal decValue;

        // NumberStyles.Integer allows only surrounding whitespace and a leading sign. decimal
        // accepts integers far larger than long, and a null input throws on Trim before parsing.
        if (!decimal.TryParse(strValue.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out decValue))
        {
            throw new FormatException(string.Format("整数として解釈できない値が指定されました。（{0}）", strValue));
        }

        // Invariant formatting ensures the output is plain digits with an optional minus sign,
        // whatever the user's culture.
        return decValue.ToString(CultureInfo.InvariantCulture);
    }

    //#####################################
    /// <summary>
    /// ファイル情報を取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strFields">出力SELECT項目列名。</param>
    /// <param name="strType">ファイルタイプ。</param>
    /// <param name="blnWithSystemFiles">システムファイルを検索結果に含めるかどうか。</param>
    /// <param name="strFileName">ファイル名対象文字列。</param>
    /// <param name="blnFileNameFuzzy">ファイル名曖昧検索かどうか。</param>
    /// <param name="strExcludeName">除外ファイル名対象文字列。</param>
    /// <param name="blnExcludeFuzzy">除外ファイル名曖昧検索かどうか。</param>
    /// <param name="strStartFolder">起点となるフォルダ。</param>
    /// <param name="strCreateDTMin">FROM作成日時。</param>
    /// <param name="strCreateDTMax">TO作成日時。</param>
    /// <param name="strCreateDTOperator">作成日時演算子。</param>
    /// <param name="strUpdateDTMin">FROM更新日時。</param>
    /// <param name="strUpdateDTMax">TO更新日時。</param>
    /// <param name="strUpdateDTOperator">更新日時演算子。</param>
    /// <param name="strAccessDTMin">FROMアクセス日時。</param>
    /// <param name="strAccessDTMax">TOアクセス日時。</param>
    /// <param name="strAccessDTOperator">アクセス日時演算子。</param>
    /// <param name="strFileSizeMin">FROMサイズ。</param>
    /// <param name="strFileSizeMax">TOサイズ。</param>
    /// <param name="strLimit">LIMIT句。</param>
    /// <param name="strOffset">OFFSET句。</param>
    /// <returns>ファイル情報。</returns>
    public static DataTable getFileInfo(SQLiteConnection conn, string strDriveNo, string strVolumeNo
                                        , string strFields, string strType, bool blnWithSystemFiles
                                        , string strFileName, bool blnFileNameFuzzy
                                        , string strExcludeName, bool blnExcludeFuzzy
                                        , string strStartFolder
                                        , string strCreateDTMin, string strCreateDTMax, string strCreateDTOperator
                                        , string strUpdateDTMin, string strUpdateDTMax, string strUpdateDTOperator
                                        , string strAccessDTMin, string strAccessDTMax, string strAccessDTOperator
                                        , string strFileSizeMin, string strFileSizeMax, string strLimit, string strOffset)
    {
        // Runs the query built by editQuery_forFileInfo without ORDER BY. The columns depend on
        // strFields, and an empty table comes back when the builder failed.
        SQLiteCommand command = conn.CreateCommand();
        string strQuery;
        DataTable dtFileInfo = new DataTable();

        // データベースからファイル情報を取得する。
        try
        {
            // blnOrder is fixed to false here, so this overload never sorts. The builder has
            // already shown its own error when it returns "".
            strQuery = editQuery_forFileInfo(strDriveNo, strVolumeNo, strFields, strType, blnWithSystemFiles
                                    , strFileName, blnFileNameFuzzy, strExcludeName, blnExcludeFuzzy
                                    , strStartFolder, strCreateDTMin, strCreateDTMax, strCreateDTOperator, strUpdateDTMin, strUpdateDTMax, strUpdateDTOperator
                                    , strAccessDTMin, strAccessDTMax, strAccessDTOperator,
                                    strFileSizeMin, strFileSizeMax, strLimit, strOffset, false);

            // 実行するクエリが存在する場合のみ
            if (strQuery.Length > 0)
            {
                // The adapter uses the command created from the connection at the top, so the
                // query runs on the caller's connection.
                command.CommandText = strQuery;
                SQLiteDataAdapter da = new SQLiteDataAdapter();
                da.SelectCommand = command;

                da.Fill(dtFileInfo);
            }
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtFileInfo;
    }


    //#####################################
    /// <summary>
    /// ファイル名からファイルIDを取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strFileName">ファイル名。</param>
    /// <param name="blnFuzzySearch">曖昧検索かどうか。</param>
    /// <returns>ファイルID配列。</returns>
    public static string[] getFileID_byName(SQLiteConnection conn, string strDriveNo, string strVolumeNo
                                                , string strFileName, bool blnFuzzySearch)
    {
        // Returns the file_id of every file entry in the volume whose name matches, in ascending
        // order. The array is empty when nothing matches and null on error, so callers must test
        // for both.
        string strQuery;
        int nFileIDCnt = 0;
        string[] aryParentID = null;

        try
        {
            DataTable dtFileInfo = new DataTable();
            // Only entries of type FILE_TYPE_CD_FILE are searched. Folders never appear in the
            // result.
            strQuery = "SELECT T1.file_id";
            strQuery += " FROM tbl_file_info AS T1";
            strQuery += " WHERE T1.drive_no = ";
            strQuery += "@param_drive_no";
            strQuery += " AND T1.volume_no = ";
            strQuery += "@param_volume_no";
            strQuery += " AND T1.file_type = '";
            strQuery += Constants.FILE_TYPE_CD_FILE;
            strQuery += "'";

            // データベースからファイル名のファイルIDを取得する。
            strQuery += " AND T1.file_name_id IN (";
            strQuery += "SELECT M1.file_name_id";
            strQuery += " FROM mst_file_name AS M1";
            strQuery += " WHERE M1.file_name";

            // 曖昧検索モードの場合
            if (blnFuzzySearch)
            {
                // The pattern is built in SQL around the bound value, so the name stays a
                // parameter, though % and _ inside it still act as wildcards.
                strQuery += " LIKE '%' || ";
                strQuery += "@param_file_name";
                strQuery += " || '%'";
            }
            else
            {
                // The exact form compares names without regard to ASCII case, like the other name
                // lookups in this class.
                strQuery += " COLLATE nocase = ";
                strQuery += "@param_file_name";
            }

            // 念のため、除外ファイルはこの時点で除外する（システムファイルは除く）（除外ファイル名はファイルタイプ別）。
            strQuery += " AND NOT EXISTS (";
            // The exclusion test sits inside the name subquery and checks only file-type
            // exclusions against M1, so a name on the list never contributes a name ID.
            strQuery += "SELECT M2.file_id FROM mst_exclude_file AS M2";
            strQuery += " WHERE M2.file_type = '";
            strQuery += Constants.FILE_TYPE_CD_FILE;
            strQuery += "'";
            strQuery += " AND M2.file_name COLLATE nocase = M1.file_name";
            strQuery += ")";

            // This parenthesis closes the IN subquery, which was opened before the name condition.
            strQuery += ")";

            strQuery += " ORDER BY T1.file_id";
            strQuery += ";";

            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            da.SelectCommand.Parameters.AddWithValue("@param_volume_no", strVolumeNo);
            da.SelectCommand.Parameters.AddWithValue("@param_file_name", strFileName);
            da.Fill(dtFileInfo);

            // One element is kept for each returned row. Each value is file_id as text, not
            // parent_id.
            nFileIDCnt = dtFileInfo.Rows.Count;
            aryParentID = new string[nFileIDCnt];

            for (int i = 0; i < nFileIDCnt; i++)
            {
                aryParentID[i] = dtFileInfo.Rows[i]["file_id"].ToString();
            }

            dtFileInfo.Clear();
            dtFileInfo.Dispose();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return aryParentID;
    }


    //#####################################
    /// <summary>
    /// ファイル情報を再帰的に取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strDriveNo">ドライブ番号。</param>
    /// <param name="strVolumeNo">ボリューム番号。</param>
    /// <param name="strFileID">ファイルID。</param>
    /// <returns>ファイル情報。</returns>
    public static DataTable getFileInfo_Recursive(SQLiteConnection conn, string strDriveNo
                                                    , string strVolumeNo, string strFileID)
    {
        // The recursive CTE starts at the file row, then repeatedly adds the folder whose file_id
        // is the previous row's parent_id, stopping once that parent_id is not above
        // DB_ROOT_PARENT_ID. For a file 50 in folder 20 whose parent is the root ID, rc holds 50
        // and 20. The outer aggregate joins those names with the path separator into file_path and
        // pairs them with the file's own columns from T12.
        DataTable dtFileInfo = new DataTable();

        try
        {
            // データベースからファイル情報を再帰的に取得する。
            SQLiteDataAdapter da = new SQLiteDataAdapter("WITH RECURSIVE rc AS ("
                                        +  " SELECT * FROM tbl_file_info"
                                        +  "  WHERE drive_no = " + "@param_drive_no"
                                        +  "  AND volume_no = " + "@param_volume_no"
                                        +  "  AND file_type = '" + Constants.FILE_TYPE_CD_FILE + "'"
                                        +  "  AND file_id = " + "@param_file_id"
                                        +  " UNION ALL"
                                        +  " SELECT RT1.* FROM tbl_file_info AS RT1, rc"
                                        +  "  WHERE RT1.drive_no = " + "@param_drive_no"
                                        +  "  AND RT1.volume_no = " + "@param_volume_no"
                                        +  "  AND RT1.file_type = '" + Constants.FILE_TYPE_CD_FOLDER + "'"
                                        +  "  AND RT1.file_id = rc.parent_id"
                                        +  "  AND rc.parent_id > " + Constants.DB_ROOT_PARENT_ID
                                        +  ") "
                                        + "SELECT T12.*, GROUP_CONCAT(T11.file_name, '" + Constants.SEPARATOR_FILE_PATH + "') AS file_path"
                                        + " FROM ("
                                        + "  SELECT T1.*, M1.file_name AS file_name"
                                        + "   FROM rc AS T1"
                                        + "   LEFT JOIN mst_file_name AS M1"
                                        + "   ON M1.file_name_id = T1.file_name_id"
                                        + " ) AS T11"
                                        + " , tbl_file_info AS T12"
                                        + " WHERE T12.drive_no = " + "@param_drive_no"
                                        + " AND T12.volume_no = " + "@param_volume_no"
                                        + " AND T12.file_type = '" + Constants.FILE_TYPE_CD_FILE + "'"
                                        + " AND T12.file_id = " + "@param_file_id"
                                        , conn);
            da.SelectCommand.Parameters.AddWithValue("@param_drive_no", strDriveNo);
            da.SelectCommand.Parameters.AddWithValue("@param_volume_no", strVolumeNo);
            da.SelectCommand.Parameters.AddWithValue("@param_file_id", strFileID);
            // With GROUP_CONCAT and no GROUP BY, the query returns exactly one row. If the file ID
            // matches nothing, that row holds NULLs, so the caller must check values, not just the
            // row count.
            da.Fill(dtFileInfo);
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format(Constants.MSG_ERR_SEL_DB_FILEINFO, e01.Message), Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return dtFileInfo;
    }

    //#####################################
    /// <summary>
    /// SHA-512で指定文字列をハッシュ化して返却する。
    /// </summary>
    /// <param name="strSourceString">ハッシュ化対象文字列。</param>
    /// <returns>変換後文字列。</returns>
    public static string getHashString(string strSourceString)
    {
        // Hashes the UTF-8 bytes of the input with a fixed suffix appended. The same input always
        // gives the same result. The output is 128 uppercase hex characters, since SHA-512 yields
        // 64 bytes; on error it is "".
        string strResult = "";

        // SHA-512オブジェクトを作成する。
        SHA512 csp = new SHA512CryptoServiceProvider();

        try
        {
            // 対象文字列をsaltで強化しておく。
            string strTarget = strSourceString + "SALT_PLACEHOLDER";

            // 文字列全体をハッシュ値を求める。
            byte[] bsTarget = Encoding.UTF8.GetBytes(strTarget);
            // ComputeHash processes the whole byte array at once. The encoding must stay UTF-8, or
            // non-ASCII inputs would hash differently from values already stored.
            byte[] bsHash = csp.ComputeHash(bsTarget);

            // 変換後文字列に編集する。
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bsHash.Length; i++)
            {
                // "X2" writes each byte as exactly two uppercase hex digits, keeping leading
                // zeros, so a byte 0x0A becomes "0A" and the length stays fixed.
                sb.AppendFormat("{0:X2}", bsHash[i]);
            }

            strResult = sb.ToString();
        }
        catch (Exception e01)
        {
            MessageBox.Show(string.Format("予期しないエラーが発生したため、処理が中断されました。\n\n（エラー概要）\n{0}", e01.Message), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            // SHA-512ハッシュアルゴリズムを解放する。
            csp.Clear();
        }

        return strResult;
    }

    //#####################################
    /// <summary>
    /// ライセンスキーの内容をチェックする（有効性を検証）。
    /// </summary>
    /// <param name="strLicenseKey">ライセンスキー。</param>
    /// <returns>ライセンスキーが有効かどうか（true/false）。</returns>
    public static bool blnCheckLicense(string strLicenseKey)
    {
        // 照合用文字列をハッシュ化し、ハッシュ情報を取得する。
        string strOrigin = "LICENSE_SEED_PLACEHOLDER";
        // The comparison target is recomputed on each call from a fixed string through
        // getHashString.
        string strWork = "";
        bool blnRet = false;

        // The getHashString output is uppercase, and String.Equals below compares ordinally, so
        // the same hash written in lowercase hex does not match.
        strWork = getHashString(strOrigin);

        // ライセンスキーの内容をチェックする。
        if (strLicenseKey.Equals(strWork))
        {
            blnRet = true;
        }

        return blnRet;
    }

    //#####################################
    /// <summary>
    /// ライセンスキーを取得する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <returns>ライセンスキー。</returns>
    public static string getLicenseKey(SQLiteConnection conn)
    {
        // Reads rlk from one row of tbl_rlk_info, with NULL mapped to ''. A missing table or any
        // other error is swallowed and gives "". The connection is closed in every case, so
        // callers must reopen it before further queries.
        string strLicenseKey = "";

        try
        {
            // データベースからライセンスキーを取得する。
            DataTable dtRegStat = new DataTable();
            // LIMIT 1 without ORDER BY takes whichever row SQLite returns first. registLicenseKey
            // gives every row the same rlk value, so the choice does not change the result.
            string strQuery = "SELECT"
                            + " IFNULL(rlk, '') AS rlk"
                            + " FROM tbl_rlk_info"
                            + " LIMIT 1"
                            + ";";
            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);

            da.Fill(dtRegStat);

            // An empty table also yields "", the same as a failed read.
            if (dtRegStat.Rows.Count > 0)
            {
                strLicenseKey = dtRegStat.Rows[0]["rlk"].ToString();
            }

            dtRegStat.Clear();
            dtRegStat.Dispose();
        }
        catch (Exception){}
        finally
        {
            // Closing here applies on success and failure alike, because it runs in finally.
            conn.Close();
        }

        return strLicenseKey;
    }

    //#####################################
    /// <summary>
    /// ライセンスキーをデータベースに登録する。
    /// </summary>
    /// <param name="conn">SQLiteConnection。</param>
    /// <param name="strSourceKey">登録対象ライセンスキー。</param>
    /// <returns>0：正常終了、-1：異常終了。</returns>
    public static int registLicenseKey(SQLiteConnection conn, string strSourceKey)
    {
        // Works in three stages, and each one returns -1 on failure with a message tagged by
        // stage: create the key table if it is absent, insert a first row if the table is empty,
        // then store the SHA-512 hex of strSourceKey in rlk. Since the stored value is that hash,
        // a later blnCheckLicense call on it matches only if strSourceKey equals the fixed string
        // hashed there.
        string strEncKey = "";
        string strTable = "tbl_rlk_info";
        string strQuery;

        SQLiteCommand command = conn.CreateCommand();
        int nCnt = 0;
        int nRetVal = -1;
        DataTable dtWork;

        // ライセンスキーを管理するテーブルが存在しない場合は作成する。
        try
        {
            // Existence is checked through sqlite_master, so the row count below runs only against
            // a table that is known to exist.
            dtWork = new DataTable();
            strQuery = "SELECT COUNT(*)";
            strQuery += " FROM sqlite_master";
            strQuery += " WHERE type = 'table'";
            strQuery += " AND name = '";
            strQuery += strTable;
            strQuery += "'";
            strQuery += ";";
            SQLiteDataAdapter da = new SQLiteDataAdapter(strQuery, conn);
            da.Fill(dtWork);

            // COUNT(*) always returns one row, so Rows[0] is present whether or not the table
            // exists.
            int nResultCnt = Convert.ToInt32(dtWork.Rows[0].ItemArray[0]);

            dtWork.Clear();
            dtWork.Dispose();

            // 該当テーブルが存在しない場合
            if (nResultCnt <= 0)
            {
                // IF NOT EXISTS keeps the CREATE harmless if the table appears between the check
                // and this statement. Both timestamps default to local time in SQLite.
                strQuery = "CREATE TABLE IF NOT EXISTS ";
                strQuery += strTable;
                strQuery += " (";
                strQuery += "rlk TEXT NULL";
                strQuery += ", ";
                strQuery += "created_dt TIMESTAMP DEFAULT(DATETIME('now', 'localtime'))";
                strQuery += ", ";
                strQuery += "modified_dt TIMESTAMP DEFAULT(DATETIME('now', 'localtime'))";
                strQuery += ")";
                strQuery += ";";

                command.CommandText = strQuery;
                command.ExecuteNonQuery();
                // 存在チェック件数を0に置き替えておく。
                nCnt = 0;
            }
            // 存在していた場合はテーブル内件数を取得する。
            else
            {
                // An existing table supplies its row count to decide whether the first row must be
                // inserted.
                strQuery = "SELECT COUNT(*)";
                strQuery += " FROM ";
                strQuery += strTable;
                strQuery += ";";
                SQLiteDataAdapter da2 = new SQLiteDataAdapter(strQuery, conn);
                da2.Fill(dtWork);
                nCnt = Convert.ToInt32(dtWork.Rows[0].ItemArray[0]);
                dtWork.Clear();
                dtWork.Dispose();
            }
        }
        catch (Exception e01)
        {
            // The message shows HResult with a stage suffix, so a report can be traced to the
            // stage that failed.
            MessageBox.Show(string.Format("ライセンスキーの登録に失敗しました。（エラー：{0}）", (e01.HResult.ToString() + "_01c")), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return nRetVal;
        }

        // ライセンスキーが未登録の場合
        if (nCnt <= 0)
        {
            try
            {
                // A first row is inserted so that the UPDATE below has a row to change. An UPDATE
                // on an empty table would affect nothing and still report success.
                strQuery = "INSERT INTO tbl_rlk_info (rlk) VALUES ('DAMGUN検索PRO');";

                command.CommandText = strQuery;
                command.ExecuteNonQuery();
            }
            catch (Exception e02)
            {
                MessageBox.Show(string.Format("ライセンスキーの登録に失敗しました。（エラー：{0}）"
                                    , (e02.HResult.ToString() + "_02i")), "エラー"
                                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return nRetVal;
            }
        }

        // ライセンスキーを登録する。
        try
        {
            // SHA-512ハッシュアルゴリズムでライセンスキーのハッシュ化を行う。
            strEncKey = getHashString(strSourceKey);

            // The UPDATE has no WHERE clause, so every row gets the new hash and a refreshed
            // modified_dt.
            strQuery = "UPDATE ";
            strQuery += strTable;
            strQuery += " SET rlk = ";
            strQuery += "@param_rlk";
            strQuery += ", ";
            strQuery += "modified_dt = DATETIME('now', 'localtime')";
            strQuery += ";";

            // The command object is reused from the earlier stages, none of which added
            // parameters, so this is the only parameter bound.
            SQLiteParameter param_erlk = new SQLiteParameter("@param_rlk", System.Data.DbType.String);
            param_erlk.Value = strEncKey;
            command.Parameters.Add(param_erlk);

            command.CommandText = strQuery;
            command.ExecuteNonQuery();

            // 0 is set only after the UPDATE has run. Earlier failures return -1 directly.
            nRetVal = 0;
        }
        catch (Exception e03)
        {
            MessageBox.Show(string.Format("ライセンスキーの登録に失敗しました。（エラー：{0}）"
                                , (e03.HResult.ToString() + "_03u")), "エラー"
                                , MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return nRetVal;
    }

    //#####################################
    /// <summary>
    /// ライセンスキー未登録時のダイアログ表示、ライセンスキー登録ダイアログ表示などの制御を行う。
    /// </summary>
    /// <param name="frmOwner">Form（frmMain）。</param>
    /// <param name="blnEnabledAppExit">アプリケーション終了ボタンを有効にするかどうかの指定値（true/false）。</param>
    /// <returns>アプリケーション終了が選択されたかどうか（true/false）。</returns>
    public static bool controlLicense(frmMain frmOwner, bool blnEnabledAppExit)
    {
        // Acts only when the owner's g_strLicenseKey is empty; otherwise it returns false without
        // showing any dialog. The license button is looked up by name among the form's top-level
        // controls and is used only after a successful registration.
        bool blnGotoRegist = false;
        bool blnAppExit = false;

        // ライセンスボタンのインスタンスを取得する。
        Button btnLicense = (Button)frmOwner.Controls["btnLicense"];

        // ライセンスキー未登録の場合
        if (frmOwner.g_strLicenseKey.Length <= 0)
        {
            // The using block disposes the guide form once its result flags have been read, which
            // happens inside the block.
            using (frmLicenseGuide frmLG = new frmLicenseGuide())
            {
                // アプリケーション終了ボタンの利用可否を設定する。
                frmLG.blnEnabledAppExit = blnEnabledAppExit;

                // ShowDialog with the owner blocks until the guide closes. blnEnabledAppExit must
                // be set beforehand, because the guide reads it when it is shown.
                frmLG.ShowDialog(frmOwner);

                // blnRegistLicense is acted on below only when blnAppExit is false, so the exit
                // choice wins when both flags are set.
                blnGotoRegist = frmLG.blnRegistLicense;
                blnAppExit = frmLG.blnAppExit;
            }

            // アプリケーション終了ボタンが実行されなかった場合
            if (!blnAppExit)
            {
                // ライセンス登録へ遷移する場合
                if (blnGotoRegist)
                {
                    // The registration dialog supplies the key through strLicenseKey. An empty
                    // value there leaves the owner's key unchanged.
                    using (frmLicenseRegist frmLR = new frmLicenseRegist())
                    {
                        frmLR.ShowDialog(frmOwner);
                        // Only a non-empty key is copied to the owner, so cancelling registration
                        // keeps the form unlicensed, and the test below then skips the success
                        // path.
                        if (frmLR.strLicenseKey.Length > 0)
                        {
                            frmOwner.g_strLicenseKey = frmLR.strLicenseKey;
                        }
                    }

                    // ライセンスキー登録済の場合
                    if (frmOwner.g_strLicenseKey.Length > 0)
                    {
                        // ライセンスボタンが表示されている場合
                        if (btnLicense.Visible)
                        {
                            // ライセンスボタンを非表示に設定する。
                            btnLicense.Visible = false;
                        }

                        // A confirmation is shown only after a key was stored on the owner during
                        // this call.
                        MessageBox.Show("DAMGUN検索PRO をご購入いただき、誠にありがとうございます。\nライセンス登録が完了し、機能制限が解除されましたので、\n以降は全ての機能がご利用いただけます。"
                                            , "DAMGUN検索PRO", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            }
        }

        // True only when the user chose exit in the guide dialog, which lets the caller end the
        // application.
        return blnAppExit;
    }

}
