/*
 * Gives tests direct access to QuavoNor.db through Commons.openDB. Reset rebuilds the tables with
 * Commons.initDB and drops tbl_rlk_info. Exec runs one statement with positional @p0, @p1
 * parameters and returns its scalar result. Progress and Item write the scan rows a test needs.
 * Tests call Progress before the Items of a drive and volume, because it adds the root folder row
 * with id 5 that top-level items name as their parent.
 */
using System.Data.SQLite;

namespace QuavoNor.Tests
{
    /// <summary>Writes scan rows, as the disk analysis would, into the program's QuavoNor.db.</summary>
    static class Scan
    {
        public static void Reset()
        {
            SQLiteConnection conn = Commons.openDB();
            Commons.initDB(conn);
            // Removing tbl_rlk_info gives each test the state MainTests asserts at start-up, and
            // lets a test check whether a key creates the table again.
            Exec(conn, "DROP TABLE IF EXISTS tbl_rlk_info;");
            conn.Close();
        }

        public static object Exec(string sql, params object[] args)
        {
            SQLiteConnection conn = Commons.openDB();
            // The connection is closed even if the statement throws.
            try { return Exec(conn, sql, args); }
            finally { conn.Close(); }
        }

        static object Exec(SQLiteConnection conn, string sql, params object[] args)
        {
            var cmd = new SQLiteCommand(sql, conn);
            // Parameter names follow argument position, so args[0] binds @p0; a value used twice
            // is passed once and referenced twice, as Progress does with the date.
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            // ExecuteScalar gives the first column of the first row, or null when there is no row,
            // and Item relies on that null to spot a name not yet stored.
            return cmd.ExecuteScalar();
        }

        /// <summary>One finished scan of one partition, with its root folder (id 5, path "").</summary>
        public static void Progress(string date, int drive, int volume, string logicalDrive = "", string volumeName = "Partition001")
        {
            // The date fills several columns, and 'Disk1' is the disk name that ViewTests expects
            // in the scan combo text.
            Exec("INSERT INTO tbl_progress_info VALUES ('t', @p0, @p1, @p2, @p0, 0, @p0, @p0, 'Disk1', @p3, 9, 100);",
                 date, drive, volume, volumeName);
            Exec("INSERT OR REPLACE INTO tbl_volume_info VALUES (@p0, @p1, '', '', 'NTFS', @p2, @p3);", drive, volume, volumeName, logicalDrive);
            Exec("INSERT OR REPLACE INTO tbl_dir_info VALUES (@p0, @p1, 5, '');", drive, volume);
        }

        /// <summary>A file ("1") or folder ("0") row; a folder's own path goes to tbl_dir_info.</summary>
        public static void Item(int drive, int volume, long id, long parent, string type, string name,
                                string modified = "2026-01-02 03:04:05", long size = 0, string dirPath = null)
        {
            // Names are shared: an existing mst_file_name id is reused, and otherwise the id comes
            // from last_insert_rowid after the insert.
            object nameId = Exec("SELECT file_name_id FROM mst_file_name WHERE file_name = @p0;", name)
                            ?? Exec("INSERT INTO mst_file_name (file_name) VALUES (@p0); SELECT last_insert_rowid();", name);
            // The modified time is written to all three date columns, and the size is stored in
            // bytes.
            Exec("INSERT OR REPLACE INTO tbl_file_info VALUES (@p0, @p1, @p2, @p3, @p4, @p5, '1', @p6, @p6, @p6, @p7, '1');",
                 drive, volume, id, parent, type, nameId, modified, size);
            if (dirPath != null) Exec("INSERT OR REPLACE INTO tbl_dir_info VALUES (@p0, @p1, @p2, @p3);", drive, volume, id, dirPath);
        }
    }
}
