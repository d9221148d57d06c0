#!/usr/bin/env python3
"""Stand-in for the disk analysis tool (not part of the program, which only reads its results).

The real tool reads raw disks; this one records one folder tree as one scan of one partition
into an existing QuavoNor.db (created by the program's 環境リセット), the way Commons' queries
read the tables. The next generation of the same folder is recorded with a later --date under a
new drive number and the same disk and partition names (for example --drive-no 2), so that the
first run's rows stay; recording again under the same numbers replaces that run's file rows.

usage: record_scan.py DB FOLDER [--drive-no N] [--volume-no N] [--drive-name S]
                      [--volume-name S] [--date "yyyy-MM-dd HH:mm:ss"]
"""
import argparse, datetime, os, sqlite3

ROOT_ID = 5  # Constants.DB_ROOT_PARENT_ID


def fmt(t):
    return datetime.datetime.fromtimestamp(t).strftime("%Y-%m-%d %H:%M:%S")


def name_id(db, name):
    row = db.execute("SELECT file_name_id FROM mst_file_name WHERE file_name = ?", (name,)).fetchone()
    if row:
        return row[0]
    return db.execute("INSERT INTO mst_file_name (file_name) VALUES (?)", (name,)).lastrowid


def main():
    ap = argparse.ArgumentParser(description="Record a folder as one scan in QuavoNor.db")
    ap.add_argument("db")
    ap.add_argument("folder")
    ap.add_argument("--drive-no", type=int, default=1)
    ap.add_argument("--volume-no", type=int, default=1)
    ap.add_argument("--drive-name", default="Disk1")
    ap.add_argument("--volume-name")
    ap.add_argument("--date", default=datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S"))
    a = ap.parse_args()
    root = os.path.abspath(a.folder)
    dn, vn = a.drive_no, a.volume_no
    vname = a.volume_name or "Partition{:03d}".format(vn)

    db = sqlite3.connect(a.db)
    db.execute("INSERT OR REPLACE INTO tbl_drive_info (drive_no, drive_type, drive_id, drive_name)"
               " VALUES (?, 'FOLDER', ?, ?)", (dn, root, a.drive_name))
    db.execute("INSERT OR REPLACE INTO tbl_volume_info (drive_no, volume_no, volume_id, volume_serial_no,"
               " volume_type, volume_name, logical_drive_name) VALUES (?, ?, ?, '', 'FOLDER', ?, ?)",
               (dn, vn, root, vname, root))
    db.execute("DELETE FROM tbl_file_info WHERE drive_no = ? AND volume_no = ?", (dn, vn))
    db.execute("DELETE FROM tbl_dir_info WHERE drive_no = ? AND volume_no = ?", (dn, vn))

    # Inode numbers stay the same between runs, as NTFS record numbers do; 16 keeps them clear of
    # the root's id 5.
    ids = {root: ROOT_ID}
    db.execute("INSERT INTO tbl_dir_info VALUES (?, ?, ?, '')", (dn, vn, ROOT_ID))
    for here, dirs, files in os.walk(root):
        dirs.sort()
        rel = here[len(root):].replace(os.sep, "\\")
        for name in dirs + sorted(files):
            path = os.path.join(here, name)
            st = os.lstat(path)
            is_dir = name in dirs
            fid = st.st_ino + 16
            db.execute("INSERT OR REPLACE INTO tbl_file_info (drive_no, volume_no, file_id, parent_id, file_type,"
                       " file_name_id, namespace, created_dt, modified_dt, accessed_dt, file_size)"
                       " VALUES (?, ?, ?, ?, ?, ?, '1', ?, ?, ?, ?)",
                       (dn, vn, fid, ids[here], "0" if is_dir else "1", name_id(db, name),
                        fmt(st.st_ctime), fmt(st.st_mtime), fmt(st.st_atime), 0 if is_dir else st.st_size))
            if is_dir:
                ids[path] = fid
                db.execute("INSERT OR REPLACE INTO tbl_dir_info VALUES (?, ?, ?, ?)", (dn, vn, fid, rel + "\\" + name))

    db.execute("INSERT OR REPLACE INTO tbl_progress_info (system_name, vc_created_dt, drive_no, volume_no,"
               " process_dt, process_id, progress_st_dt, progress_ed_dt, drive_name, volume_name,"
               " progress_status, progress_rate) VALUES ('NTFSAwithSQLite', ?, ?, ?, ?, 0, ?, ?, ?, ?, 9, 100)",
               (a.date, dn, vn, a.date, a.date, a.date, a.drive_name, vname))
    db.commit()
    print("recorded {} as drive {} partition {} at {}".format(root, dn, vn, a.date))


if __name__ == "__main__":
    main()
