/*
 * Shows a folder tree and a file list for one past disk-analysis run, read from the main SQLite
 * database. The toolbar combo lists the runs, and each run's value carries a drive number and a
 * volume number joined by a separator. Picking a run stores those numbers in the form's fields and
 * loads the root folders. Expanding a node loads its subfolders when first needed, and selecting a
 * node fills the list with that folder's files. Each handler opens its own connection and closes
 * it in a finally block. The two-argument constructor switches on link mode, which limits the
 * combo to the given drive and volume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QuavoNor;

namespace QuavoNor
{
    public class frmFIleView : Form
    {
        public frmFIleView()
        { InitializeComponent(); }

        /// <summary>
        /// Drive and volume of the run being shown. The expand and select handlers read these to
        /// query the database, so they must be set before the tree is filled. The combo handler
        /// overwrites them on every run change.
        /// </summary>
        public string strCurrentDriveNo = "";
        public string strCurrentVolumeNo = "";

        /// <summary>
        /// Logical drive name of the current run; when not empty it is put in front of the folder
        /// path in the status bar.
        /// </summary>
        public string strCurrentLogicalDriveName = "";

        /// <summary>
        /// True only when the form is built with the two-argument constructor;
        /// setCombo_ProgressInfo then asks for the history of that one drive and volume instead of
        /// all runs.
        /// </summary>
        public bool blnModeLink;

        private IContainer components;
        internal StatusStrip StatusStrip;
        internal ToolStripStatusLabel ToolStripStatusLabel;
        internal ToolStripMenuItem ViewToolStripMenuItem;
        internal ToolStripMenuItem ToolBarToolStripMenuItem;
        internal ToolStripMenuItem StatusBarToolStripMenuItem;
        internal ToolStripMenuItem FoldersToolStripMenuItem;
        internal ToolStripMenuItem SelectAllToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator5;
        internal ToolStripMenuItem PasteToolStripMenuItem;
        internal ToolStripMenuItem RedoToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator4;
        internal ToolStripMenuItem CutToolStripMenuItem;
        internal ToolStripMenuItem CopyToolStripMenuItem;
        internal ToolStripMenuItem ToolsToolStripMenuItem;
        internal ToolStripMenuItem OptionsToolStripMenuItem;
        internal ToolStripMenuItem HelpToolStripMenuItem;
        internal ToolStripMenuItem ContentsToolStripMenuItem;
        internal ToolStripMenuItem IndexToolStripMenuItem;
        internal ToolStripMenuItem SearchToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator6;
        internal ToolStripMenuItem AboutToolStripMenuItem;
        internal SplitContainer SplitContainer;
        internal TreeView trvFolders;
        internal ImageList TreeNodeImageList;
        internal ListView lsvFiles;
        internal ImageList ListViewLargeImageList;
        internal ImageList ListViewSmallImageList;
        internal ToolStripContainer ToolStripContainer;
        internal ToolStrip ToolStrip;
        internal MenuStrip MenuStrip;
        internal ToolStripMenuItem FileToolStripMenuItem;
        internal ToolStripMenuItem NewToolStripMenuItem;
        internal ToolStripMenuItem OpenToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripMenuItem SaveToolStripMenuItem;
        internal ToolStripMenuItem SaveAsToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator2;
        internal ToolStripMenuItem PrintToolStripMenuItem;
        internal ToolStripMenuItem PrintPreviewToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator3;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem EditToolStripMenuItem;
        internal ToolStripMenuItem UndoToolStripMenuItem;
        internal ToolTip ToolTip;
        private ToolStripLabel lblProgressInfo;
        private ToolStripComboBox cmbProgressInfo;
        private ToolStripStatusLabel lblStatus;
        private ToolStripButton btnChangeVolumeName;
        private ContextMenuStrip menuGridMouseRight;
        private ToolStripMenuItem ToolStripMenuItem_Copy;
        private ToolStripMenuItem ToolStripMenuItem_CopyFull;

        /// <summary>
        /// Opens the form in link mode for one drive and volume. The fields are set before
        /// InitializeComponent, but nothing is read until the Load event.
        /// </summary>
        public frmFIleView(string strParamDriveNo, string strParamVolumeNo)
        {
            this.strCurrentDriveNo = strParamDriveNo;
            this.strCurrentVolumeNo = strParamVolumeNo;

            blnModeLink = true;

            InitializeComponent();
        }



        private void frmFIleView_Load(object sender, EventArgs e)
        {
            // The menu strip is hidden; Mono still gives it a row in the top panel, which pushes the
            // tool strip with the history combo out of sight.
            this.ToolStripContainer.TopToolStripPanel.Controls.Remove(this.MenuStrip);

            SQLiteConnection conn = new SQLiteConnection();

            try
            {
                // Commons.openDB may return a connection that is not open; that case ends the load
                // quietly with no message.
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // A result of 0 or -1 means no runs or a failure, and both were already reported
                // to the user, so the combo keeps no selection.
                if (this.setCombo_ProgressInfo(conn) <= 0)
                    return;
                // Index 0 is the blank row that setCombo_ProgressInfo inserts, so the form opens
                // with an empty tree and list.
                cmbProgressInfo.ComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }
        }

        private void cmbProgressInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against events raised while the data source is being replaced, when there may
            // be no value or no selection.
            if (cmbProgressInfo.ComboBox.SelectedValue == null || cmbProgressInfo.ComboBox.SelectedIndex < 0)
                return;

            // The blank first row acts as "no run": it clears the tree, the list and the status
            // path.
            if (cmbProgressInfo.ComboBox.SelectedIndex == 0)
            {
                this.trvFolders.Nodes.Clear();
                this.lsvFiles.Clear();
                this.lblStatus.Text = "";
                return;
            }

            // The value must split into exactly two non-empty parts, drive number then volume
            // number; anything else is ignored.
            string[] arrValues = cmbProgressInfo.ComboBox.SelectedValue.ToString().Split(new char[] { Constants.SEPARATOR_STRING_CHAR });

            if (arrValues.Length != 2
                || arrValues[0].Trim().Length <= 0
                || arrValues[1].Trim().Length <= 0)
                return;

            SQLiteConnection conn = new SQLiteConnection();

            Cursor crsrBak = Cursor.Current;

            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The wait cursor is set only after the connection opens; the finally block puts
                // back the cursor saved before the try.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                this.strCurrentDriveNo = arrValues[0];
                this.strCurrentVolumeNo = arrValues[1];

                // Read before the tree is rebuilt, so trvFolders_AfterSelect can prefix paths with
                // the right drive name.
                strCurrentLogicalDriveName = Commons.getLogicalDriveName(conn, this.strCurrentDriveNo, this.strCurrentVolumeNo);

                string strDriveNo = this.strCurrentDriveNo;
                string strVolumeNo = this.strCurrentVolumeNo;
                string strParentFolderNo = Constants.DB_ROOT_PARENT_ID;

                trvFolders.Nodes.Clear();
                lsvFiles.Clear();
                lblStatus.Text = "";

                // Synthetic root node that uses image 0 when closed and image 1 when selected. Its
                // Name stays empty, so trvFolders_AfterSelect maps this level-0 node to
                // DB_ROOT_PARENT_ID instead of using its Name.
                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(Constants.TREE_VIEW_ROOT, 0, 1);
                trvFolders.Nodes.Add(node);

                System.Windows.Forms.TreeNode[] childNodes = Commons.makeChildTreeNodes(conn, strDriveNo, strVolumeNo, strParentFolderNo);

                if (childNodes != null && childNodes.Length > 0)
                    node.Nodes.AddRange(childNodes);

                // TopNode is the root just added, so expanding it shows the first level. This
                // raises AfterExpand, which returns at once when the root has two or more children
                // or one real child.
                this.trvFolders.TopNode.Expand();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
                System.Windows.Forms.Cursor.Current = crsrBak;
            }
        }

        private void trvFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.GetNodeCount(false) == 0)
            { e.Node.Nodes.Clear(); }
        }

        /// <summary>
        /// Loads a node's children the first time it opens. It returns when the node already has
        /// two or more children, or one child with a non-empty Name whose Text is not the dummy
        /// marker. It reloads when the node has no children, or only a dummy or unnamed child. A
        /// node's Name holds its folder number, which becomes the parent number for the query.
        /// </summary>
        private void trvFolders_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.GetNodeCount(false) > 1
                || (e.Node.GetNodeCount(false) == 1 && e.Node.Nodes[0].Name != "" && e.Node.Nodes[0].Text != Constants.TREE_VIEW_DUMMY))
                return;

            SQLiteConnection conn = new SQLiteConnection();

            Cursor crsrBak = Cursor.Current;

            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                string strDriveNo = this.strCurrentDriveNo;
                string strVolumeNo = this.strCurrentVolumeNo;
                string strParentFolderNo = e.Node.Name;

                // Removes the placeholder child so it does not stay next to the real children
                // added below.
                e.Node.Nodes.Clear();

                System.Windows.Forms.TreeNode[] childNodes = Commons.makeChildTreeNodes(conn, strDriveNo, strVolumeNo, strParentFolderNo);

                if (childNodes != null && childNodes.Length > 0)
                    e.Node.Nodes.AddRange(childNodes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
                System.Windows.Forms.Cursor.Current = crsrBak;
            }
        }

        /// <summary>
        /// Rebuilds the file list for the selected folder. The status bar gets the node's tree path
        /// with the escaped separator turned back into the path separator, after the drive name
        /// with its trailing backslashes removed. That status text is also the folder prefix that
        /// CopyToClipboard uses.
        /// </summary>
        private void trvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SQLiteConnection conn = new SQLiteConnection();

            Cursor crsrBak = Cursor.Current;

            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (trvFolders.SelectedNode != null)
                {
                    this.lblStatus.Text = trvFolders.SelectedNode.FullPath.Replace(Constants.SEPARATOR_FILE_PATH_ESCAPE, Constants.SEPARATOR_FILE_PATH);
                    if (strCurrentLogicalDriveName.Length > 0)
                    { this.lblStatus.Text = strCurrentLogicalDriveName.TrimEnd(new char[] { '\\' }) + this.lblStatus.Text; }
                }

                string strDriveNo = this.strCurrentDriveNo;
                string strVolumeNo = this.strCurrentVolumeNo;
                string strFolderNo = "";
                // The root node has no folder number of its own, so its files are looked up under
                // the root parent id.
                if (e.Node.Level == 0)
                    strFolderNo = Constants.DB_ROOT_PARENT_ID;
                else
                    strFolderNo = e.Node.Name;

                lsvFiles.View = View.Details;

                // Clear removes the columns as well as the items, so the five headers (name,
                // created, modified, accessed, size) are added again on every selection.
                lsvFiles.Clear();
                lsvFiles.Columns.Add("名前");
                lsvFiles.Columns.Add("作成日時");
                lsvFiles.Columns.Add("更新日時");
                lsvFiles.Columns.Add("アクセス日時");
                lsvFiles.Columns.Add("サイズ");

                // Columns are first sized to their headers; when the folder has no files, the
                // method returns here and the list shows headers only.
                lsvFiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                DataTable dt = Commons.getFileInfo(conn, strDriveNo, strVolumeNo, strFolderNo, Constants.FILE_TYPE_CD_FILE);
                if (dt.Rows.Count <= 0)
                    return;

                // With CaseSensitive off, the Select below sorts names without regard to case. An
                // empty filter keeps every row.
                dt.CaseSensitive = false;
                DataRow[] drs = dt.Select("", "file_name ASC");
                foreach (DataRow dr in drs)
                {
                    ListViewItem item = new ListViewItem(dr["file_name"].ToString());
                    // Image 3 is the file icon, set at that index in both the large and the small
                    // image list.
                    item.ImageIndex = 3;

                    item.SubItems.Add(dr["created_dt"].ToString());
                    item.SubItems.Add(dr["modified_dt"].ToString());
                    item.SubItems.Add(dr["accessed_dt"].ToString());
                    // Raw byte counts are shown through Commons.convFileSizeWithUnitFull; the
                    // other columns show the stored text as it is.
                    item.SubItems.Add(Commons.convFileSizeWithUnitFull(dr["file_size"].ToString()));

                    lsvFiles.Items.Add(item);
                }

                // Second sizing pass, now based on the loaded row contents.
                lsvFiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
                System.Windows.Forms.Cursor.Current = crsrBak;
            }
        }

        /// <summary>
        /// Renames the partition of the selected run. The combo's display text must also split into
        /// two non-empty parts, and the second part is passed to the dialog as the old name. An
        /// empty name back from the dialog means nothing changed, and no connection is opened.
        /// </summary>
        private void btnChangeVolumeName_Click(object sender, EventArgs e)
        {
            if (cmbProgressInfo.ComboBox.SelectedValue == null || cmbProgressInfo.ComboBox.SelectedIndex < 0)
                return;
            
            SQLiteConnection conn = new SQLiteConnection();

            // The index is saved before the combo is rebuilt, because rebuilding clears the
            // selection.
            int intBakSelectedIndex = cmbProgressInfo.SelectedIndex;

            string strNewName = "";
            string[] arrValues = cmbProgressInfo.ComboBox.SelectedValue.ToString().Split(new char[] { Constants.SEPARATOR_STRING_CHAR });
            string[] arrItems = cmbProgressInfo.ComboBox.Text.Split(new char[] { Constants.SEPARATOR_STRING_CHAR });

            if (arrValues.Length != 2
                || arrValues[0].Trim().Length <= 0
                || arrValues[1].Trim().Length <= 0
                || arrItems.Length != 2
                || arrItems[0].Trim().Length <= 0
                || arrItems[1].Trim().Length <= 0)
                return;

            using (frmChangeVolumeName frm = new frmChangeVolumeName())
            {
                frm.strDriveNo = arrValues[0];
                frm.strVolumeNo = arrValues[1];

                frm.strOldName = arrItems[1];

                frm.ShowDialog(this);

                strNewName = frm.strNewName;
            }

            if (strNewName.Length <= 0)
                return;

            try
            {
                conn = Commons.openDB(Constants.MAIN_DB_FILE);
                if (conn.State != ConnectionState.Open)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The combo is reloaded so its display text shows the new name.
                if (this.setCombo_ProgressInfo(conn) <= 0)
                    return;

                // Setting SelectedIndex raises SelectedIndexChanged, which reloads the tree for
                // the chosen run. When the count test fails, the blank row is selected and the
                // view is cleared.
                if (cmbProgressInfo.Items.Count >= intBakSelectedIndex)
                    cmbProgressInfo.SelectedIndex = intBakSelectedIndex;
                else
                    cmbProgressInfo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Opens the copy menu on a right click only when the click lands inside the focused item's
        /// bounds.
        /// </summary>
        private void lsvFiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (lsvFiles.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    menuGridMouseRight.Show(Cursor.Position);
                }
            }
        }

        private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            CopyToClipboard(false);
        }

        private void ToolStripMenuItem_CopyFull_Click(object sender, EventArgs e)
        {
            CopyToClipboard(true);
        }

        /// <summary>
        /// Fills the history combo and returns the number of runs, without the blank row, or -1
        /// after an error. DataSource is set to null first so Items can be cleared. A blank row is
        /// inserted at position 0, then the table is turned into disp/value pairs by
        /// Commons.makeComboDataSource. The drop-down width becomes the width of the widest
        /// first-column text, measured in the combo's font.
        /// </summary>
        private int setCombo_ProgressInfo(SQLiteConnection conn)
        {
            int intProgCount = -1;

            Cursor crsrBak = Cursor.Current;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                cmbProgressInfo.ComboBox.DataSource = null;
                cmbProgressInfo.ComboBox.Items.Clear();

                DataTable dt;
                if (blnModeLink == true)
                    dt = Commons.getProgressInfo(conn, strCurrentDriveNo, strCurrentVolumeNo);
                else
                    dt = Commons.getProgressInfo(conn, "", "");

                intProgCount = dt.Rows.Count;
                if (intProgCount <= 0)
                {
                    // The cursor is restored before the warning, so the message box does not
                    // appear under a wait cursor.
                    System.Windows.Forms.Cursor.Current = crsrBak;
                    MessageBox.Show(
                         string.Format(Constants.MSG_WRN_EMPTY_DB_ANALYZE_DATA)
                        , Constants.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return intProgCount;
                }

                // Blank row at index 0. Callers rely on it as the "no run" entry that
                // cmbProgressInfo_SelectedIndexChanged treats as a reset.
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);

                cmbProgressInfo.ComboBox.DisplayMember = "disp";
                cmbProgressInfo.ComboBox.ValueMember = "value";
                cmbProgressInfo.ComboBox.DataSource = Commons.makeComboDataSource(dt);

                int intComboWidth = 0;
                using (Graphics g = cmbProgressInfo.ComboBox.CreateGraphics())
                {
                    // Example: with entries measuring 120 and 310 pixels, DropDownWidth becomes
                    // 310, replacing the designer's 400.
                    foreach (DataRowView item in cmbProgressInfo.ComboBox.Items)
                        intComboWidth = (int)Math.Max(intComboWidth, g.MeasureString(item.Row[0].ToString(), cmbProgressInfo.ComboBox.Font).Width);
                }

                cmbProgressInfo.ComboBox.DropDownWidth = intComboWidth;

                Cursor.Current = crsrBak;
            }
            catch (Exception ex)
            {
                Cursor.Current = crsrBak;

                MessageBox.Show(
                     string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message)
                    , Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                intProgCount = -1;
            }

            return intProgCount;
        }

        /// <summary>
        /// Builds tab-separated text, one line per selected row, with a tab after every column
        /// including the last. In full mode each line starts with the status-bar folder path and a
        /// path separator, so it begins with the folder path followed by the file name. With
        /// nothing selected, an empty string is put on the clipboard.
        /// </summary>
        private void CopyToClipboard(bool blnFullpath)
        {
            StringBuilder sbCell = new StringBuilder();

            foreach (ListViewItem item in lsvFiles.SelectedItems)
            {
                if (!(item is ListViewItem))
                    continue;

                if (blnFullpath)
                {
                    sbCell.Append(this.lblStatus.Text);
                    sbCell.Append(Constants.SEPARATOR_FILE_PATH);
                }

                foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
                {
                    sbCell.Append(sub.Text);
                    sbCell.Append("\t");
                }
                sbCell.AppendLine();
            }
            //データオブジェクトをクリップボードにコピーする
            Clipboard.SetDataObject(sbCell.ToString());
        }

        /// <summary>
        /// Disposes the container that owns the image lists, tooltip and context menu, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: a tool strip with the history combo and rename button, a split pane
        /// with the folder tree on the left and the file list on the right, a status strip holding
        /// the folder path, and a hidden menu strip. The tree, list, combo, button and copy menu
        /// items are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFIleView));
            this.StatusStrip = new StatusStrip();
            this.ToolStripStatusLabel = new ToolStripStatusLabel();
            this.lblStatus = new ToolStripStatusLabel();
            this.ViewToolStripMenuItem = new ToolStripMenuItem();
            this.ToolBarToolStripMenuItem = new ToolStripMenuItem();
            this.StatusBarToolStripMenuItem = new ToolStripMenuItem();
            this.FoldersToolStripMenuItem = new ToolStripMenuItem();
            this.SelectAllToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator5 = new ToolStripSeparator();
            this.PasteToolStripMenuItem = new ToolStripMenuItem();
            this.RedoToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator4 = new ToolStripSeparator();
            this.CutToolStripMenuItem = new ToolStripMenuItem();
            this.CopyToolStripMenuItem = new ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new ToolStripMenuItem();
            this.HelpToolStripMenuItem = new ToolStripMenuItem();
            this.ContentsToolStripMenuItem = new ToolStripMenuItem();
            this.IndexToolStripMenuItem = new ToolStripMenuItem();
            this.SearchToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator6 = new ToolStripSeparator();
            this.AboutToolStripMenuItem = new ToolStripMenuItem();
            this.SplitContainer = new SplitContainer();
            this.trvFolders = new TreeView();
            this.TreeNodeImageList = new ImageList(this.components);
            this.lsvFiles = new ListView();
            this.ListViewLargeImageList = new ImageList(this.components);
            this.ListViewSmallImageList = new ImageList(this.components);
            this.ToolStripContainer = new ToolStripContainer();
            this.MenuStrip = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.NewToolStripMenuItem = new ToolStripMenuItem();
            this.OpenToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.SaveToolStripMenuItem = new ToolStripMenuItem();
            this.SaveAsToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.PrintToolStripMenuItem = new ToolStripMenuItem();
            this.PrintPreviewToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.ExitToolStripMenuItem = new ToolStripMenuItem();
            this.EditToolStripMenuItem = new ToolStripMenuItem();
            this.UndoToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStrip = new ToolStrip();
            this.lblProgressInfo = new ToolStripLabel();
            this.cmbProgressInfo = new ToolStripComboBox();
            this.btnChangeVolumeName = new ToolStripButton();
            this.ToolTip = new ToolTip(this.components);
            this.menuGridMouseRight = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Copy = new ToolStripMenuItem();
            this.ToolStripMenuItem_CopyFull = new ToolStripMenuItem();
            this.StatusStrip.SuspendLayout();
            ((ISupportInitialize)this.SplitContainer).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.ToolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.ToolStripContainer.ContentPanel.SuspendLayout();
            this.ToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.ToolStripContainer.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.ToolStrip.SuspendLayout();
            this.menuGridMouseRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip
            // 
            this.StatusStrip.Dock = DockStyle.None;
            this.StatusStrip.Items.AddRange(new ToolStripItem[] { this.ToolStripStatusLabel, this.lblStatus });
            this.StatusStrip.Location = new Point(0, 0);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new Size(784, 22);
            this.StatusStrip.TabIndex = 6;
            this.StatusStrip.Text = "StatusStrip";
            // 
            // ToolStripStatusLabel
            // 
            this.ToolStripStatusLabel.Name = "ToolStripStatusLabel";
            this.ToolStripStatusLabel.Size = new Size(100, 17);
            this.ToolStripStatusLabel.Text = "選択中のフォルダ：";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(118, 17);
            this.lblStatus.Text = "toolStripStatusLabel1";
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.ToolBarToolStripMenuItem, this.StatusBarToolStripMenuItem, this.FoldersToolStripMenuItem });
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            this.ViewToolStripMenuItem.Size = new Size(58, 20);
            this.ViewToolStripMenuItem.Text = "表示(&V)";
            // 
            // ToolBarToolStripMenuItem
            // 
            this.ToolBarToolStripMenuItem.Checked = true;
            this.ToolBarToolStripMenuItem.CheckState = CheckState.Checked;
            this.ToolBarToolStripMenuItem.Name = "ToolBarToolStripMenuItem";
            this.ToolBarToolStripMenuItem.Size = new Size(153, 22);
            this.ToolBarToolStripMenuItem.Text = "ツール バー(&T)";
            // 
            // StatusBarToolStripMenuItem
            // 
            this.StatusBarToolStripMenuItem.Checked = true;
            this.StatusBarToolStripMenuItem.CheckState = CheckState.Checked;
            this.StatusBarToolStripMenuItem.Name = "StatusBarToolStripMenuItem";
            this.StatusBarToolStripMenuItem.Size = new Size(153, 22);
            this.StatusBarToolStripMenuItem.Text = "ステータス バー(&S)";
            // 
            // FoldersToolStripMenuItem
            // 
            this.FoldersToolStripMenuItem.Checked = true;
            this.FoldersToolStripMenuItem.CheckState = CheckState.Checked;
            this.FoldersToolStripMenuItem.Name = "FoldersToolStripMenuItem";
            this.FoldersToolStripMenuItem.Size = new Size(153, 22);
            this.FoldersToolStripMenuItem.Text = "フォルダー";
            // 
            // SelectAllToolStripMenuItem
            // 
            this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
            this.SelectAllToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.SelectAllToolStripMenuItem.Size = new Size(184, 22);
            this.SelectAllToolStripMenuItem.Text = "すべて選択(&A)";
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new Size(181, 6);
            // 
            // PasteToolStripMenuItem
            // 
            this.PasteToolStripMenuItem.Image = (Image)resources.GetObject("PasteToolStripMenuItem.Image");
            this.PasteToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
            this.PasteToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            this.PasteToolStripMenuItem.Size = new Size(184, 22);
            this.PasteToolStripMenuItem.Text = "貼り付け(&P)";
            // 
            // RedoToolStripMenuItem
            // 
            this.RedoToolStripMenuItem.Image = (Image)resources.GetObject("RedoToolStripMenuItem.Image");
            this.RedoToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.RedoToolStripMenuItem.Name = "RedoToolStripMenuItem";
            this.RedoToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Y;
            this.RedoToolStripMenuItem.Size = new Size(184, 22);
            this.RedoToolStripMenuItem.Text = "やり直し(&R)";
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new Size(181, 6);
            // 
            // CutToolStripMenuItem
            // 
            this.CutToolStripMenuItem.Image = (Image)resources.GetObject("CutToolStripMenuItem.Image");
            this.CutToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
            this.CutToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.X;
            this.CutToolStripMenuItem.Size = new Size(184, 22);
            this.CutToolStripMenuItem.Text = "切り取り(&T)";
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Image = (Image)resources.GetObject("CopyToolStripMenuItem.Image");
            this.CopyToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            this.CopyToolStripMenuItem.Size = new Size(184, 22);
            this.CopyToolStripMenuItem.Text = "コピー(&C)";
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.OptionsToolStripMenuItem });
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new Size(60, 20);
            this.ToolsToolStripMenuItem.Text = "ツール(&T)";
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new Size(135, 22);
            this.OptionsToolStripMenuItem.Text = "オプション(&O)";
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.ContentsToolStripMenuItem, this.IndexToolStripMenuItem, this.SearchToolStripMenuItem, this.ToolStripSeparator6, this.AboutToolStripMenuItem });
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new Size(65, 20);
            this.HelpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ContentsToolStripMenuItem
            // 
            this.ContentsToolStripMenuItem.Name = "ContentsToolStripMenuItem";
            this.ContentsToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F1;
            this.ContentsToolStripMenuItem.Size = new Size(170, 22);
            this.ContentsToolStripMenuItem.Text = "目次(&C)";
            // 
            // IndexToolStripMenuItem
            // 
            this.IndexToolStripMenuItem.Image = (Image)resources.GetObject("IndexToolStripMenuItem.Image");
            this.IndexToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.IndexToolStripMenuItem.Name = "IndexToolStripMenuItem";
            this.IndexToolStripMenuItem.Size = new Size(170, 22);
            this.IndexToolStripMenuItem.Text = "インデックス(&I)";
            // 
            // SearchToolStripMenuItem
            // 
            this.SearchToolStripMenuItem.Image = (Image)resources.GetObject("SearchToolStripMenuItem.Image");
            this.SearchToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
            this.SearchToolStripMenuItem.Size = new Size(170, 22);
            this.SearchToolStripMenuItem.Text = "検索(&S)";
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new Size(167, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new Size(170, 22);
            this.AboutToolStripMenuItem.Text = "バージョン情報(&A) ...";
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = DockStyle.Fill;
            this.SplitContainer.Location = new Point(0, 0);
            this.SplitContainer.Margin = new Padding(4);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Panel1.Controls.Add(this.trvFolders);
            this.SplitContainer.Panel2.Controls.Add(this.lsvFiles);
            this.SplitContainer.Size = new Size(784, 514);
            this.SplitContainer.SplitterDistance = 201;
            this.SplitContainer.TabIndex = 0;
            this.SplitContainer.Text = "SplitContainer1";
            // 
            // trvFolders
            // 
            this.trvFolders.BackColor = SystemColors.Window;
            this.trvFolders.Dock = DockStyle.Fill;
            this.trvFolders.ImageIndex = 0;
            this.trvFolders.ImageList = this.TreeNodeImageList;
            this.trvFolders.Location = new Point(0, 0);
            this.trvFolders.Margin = new Padding(4);
            this.trvFolders.Name = "trvFolders";
            this.trvFolders.SelectedImageIndex = 1;
            this.trvFolders.Size = new Size(201, 514);
            this.trvFolders.TabIndex = 0;
            this.trvFolders.BeforeExpand += new TreeViewCancelEventHandler(this.trvFolders_BeforeExpand);
            this.trvFolders.AfterExpand += new TreeViewEventHandler(this.trvFolders_AfterExpand);
            this.trvFolders.AfterSelect += new TreeViewEventHandler(this.trvFolders_AfterSelect);
            // 
            // TreeNodeImageList
            // 
            this.TreeNodeImageList.ImageStream = (ImageListStreamer)resources.GetObject("TreeNodeImageList.ImageStream");
            this.TreeNodeImageList.TransparentColor = Color.Transparent;
            this.TreeNodeImageList.Images.SetKeyName(0, "ClosedFolder");
            this.TreeNodeImageList.Images.SetKeyName(1, "OpenFolder");
            // 
            // lsvFiles
            // 
            this.lsvFiles.BackColor = SystemColors.Window;
            this.lsvFiles.Dock = DockStyle.Fill;
            this.lsvFiles.FullRowSelect = true;
            this.lsvFiles.LargeImageList = this.ListViewLargeImageList;
            this.lsvFiles.Location = new Point(0, 0);
            this.lsvFiles.Margin = new Padding(4);
            this.lsvFiles.Name = "lsvFiles";
            this.lsvFiles.Size = new Size(579, 514);
            this.lsvFiles.SmallImageList = this.ListViewSmallImageList;
            this.lsvFiles.TabIndex = 0;
            this.lsvFiles.UseCompatibleStateImageBehavior = false;
            this.lsvFiles.MouseClick += new MouseEventHandler(this.lsvFiles_MouseClick);
            // 
            // ListViewLargeImageList
            // 
            this.ListViewLargeImageList.ImageStream = (ImageListStreamer)resources.GetObject("ListViewLargeImageList.ImageStream");
            this.ListViewLargeImageList.TransparentColor = Color.Transparent;
            this.ListViewLargeImageList.Images.SetKeyName(0, "Graph1");
            this.ListViewLargeImageList.Images.SetKeyName(1, "Graph2");
            this.ListViewLargeImageList.Images.SetKeyName(2, "Graph3");
            this.ListViewLargeImageList.Images.SetKeyName(3, "file_89266.ico");
            // 
            // ListViewSmallImageList
            // 
            this.ListViewSmallImageList.ImageStream = (ImageListStreamer)resources.GetObject("ListViewSmallImageList.ImageStream");
            this.ListViewSmallImageList.TransparentColor = Color.Transparent;
            this.ListViewSmallImageList.Images.SetKeyName(0, "Graph1");
            this.ListViewSmallImageList.Images.SetKeyName(1, "Graph2");
            this.ListViewSmallImageList.Images.SetKeyName(2, "Graph3");
            this.ListViewSmallImageList.Images.SetKeyName(3, "file_89266.ico");
            // 
            // ToolStripContainer
            // 
            this.ToolStripContainer.BottomToolStripPanel.Controls.Add(this.StatusStrip);
            this.ToolStripContainer.ContentPanel.Controls.Add(this.SplitContainer);
            this.ToolStripContainer.ContentPanel.Margin = new Padding(4);
            this.ToolStripContainer.ContentPanel.Size = new Size(784, 514);
            this.ToolStripContainer.Dock = DockStyle.Fill;
            this.ToolStripContainer.Location = new Point(0, 0);
            this.ToolStripContainer.Margin = new Padding(4);
            this.ToolStripContainer.Name = "ToolStripContainer";
            this.ToolStripContainer.Size = new Size(784, 561);
            this.ToolStripContainer.TabIndex = 8;
            this.ToolStripContainer.Text = "ToolStripContainer1";
            this.ToolStripContainer.TopToolStripPanel.BackColor = SystemColors.Window;
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.MenuStrip);
            this.ToolStripContainer.TopToolStripPanel.Controls.Add(this.ToolStrip);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Dock = DockStyle.None;
            this.MenuStrip.Items.AddRange(new ToolStripItem[] { this.FileToolStripMenuItem, this.EditToolStripMenuItem, this.ViewToolStripMenuItem, this.ToolsToolStripMenuItem, this.HelpToolStripMenuItem });
            this.MenuStrip.Location = new Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new Size(315, 24);
            this.MenuStrip.TabIndex = 0;
            this.MenuStrip.Text = "MenuStrip1";
            this.MenuStrip.Visible = false;
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.NewToolStripMenuItem, this.OpenToolStripMenuItem, this.ToolStripSeparator1, this.SaveToolStripMenuItem, this.SaveAsToolStripMenuItem, this.ToolStripSeparator2, this.PrintToolStripMenuItem, this.PrintPreviewToolStripMenuItem, this.ToolStripSeparator3, this.ExitToolStripMenuItem });
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new Size(67, 20);
            this.FileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Image = (Image)resources.GetObject("NewToolStripMenuItem.Image");
            this.NewToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            this.NewToolStripMenuItem.Size = new Size(192, 22);
            this.NewToolStripMenuItem.Text = "新規作成(&N)";
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Image = (Image)resources.GetObject("OpenToolStripMenuItem.Image");
            this.OpenToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.OpenToolStripMenuItem.Size = new Size(192, 22);
            this.OpenToolStripMenuItem.Text = "開く(&O)";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new Size(189, 6);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Image = (Image)resources.GetObject("SaveToolStripMenuItem.Image");
            this.SaveToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            this.SaveToolStripMenuItem.Size = new Size(192, 22);
            this.SaveToolStripMenuItem.Text = "保存(&S)";
            // 
            // SaveAsToolStripMenuItem
            // 
            this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
            this.SaveAsToolStripMenuItem.Size = new Size(192, 22);
            this.SaveAsToolStripMenuItem.Text = "名前を付けて保存(&A)";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new Size(189, 6);
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Image = (Image)resources.GetObject("PrintToolStripMenuItem.Image");
            this.PrintToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            this.PrintToolStripMenuItem.Size = new Size(192, 22);
            this.PrintToolStripMenuItem.Text = "印刷(&P)";
            // 
            // PrintPreviewToolStripMenuItem
            // 
            this.PrintPreviewToolStripMenuItem.Image = (Image)resources.GetObject("PrintPreviewToolStripMenuItem.Image");
            this.PrintPreviewToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.PrintPreviewToolStripMenuItem.Name = "PrintPreviewToolStripMenuItem";
            this.PrintPreviewToolStripMenuItem.Size = new Size(192, 22);
            this.PrintPreviewToolStripMenuItem.Text = "印刷プレビュー(&V)";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new Size(189, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new Size(192, 22);
            this.ExitToolStripMenuItem.Text = "アプリケーションの終了(&X)";
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.UndoToolStripMenuItem, this.RedoToolStripMenuItem, this.ToolStripSeparator4, this.CutToolStripMenuItem, this.CopyToolStripMenuItem, this.PasteToolStripMenuItem, this.ToolStripSeparator5, this.SelectAllToolStripMenuItem });
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            this.EditToolStripMenuItem.Size = new Size(57, 20);
            this.EditToolStripMenuItem.Text = "編集(&E)";
            // 
            // UndoToolStripMenuItem
            // 
            this.UndoToolStripMenuItem.Image = (Image)resources.GetObject("UndoToolStripMenuItem.Image");
            this.UndoToolStripMenuItem.ImageTransparentColor = Color.Black;
            this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
            this.UndoToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Z;
            this.UndoToolStripMenuItem.Size = new Size(184, 22);
            this.UndoToolStripMenuItem.Text = "元に戻す(&U)";
            // 
            // ToolStrip
            // 
            this.ToolStrip.BackColor = SystemColors.InactiveBorder;
            this.ToolStrip.Dock = DockStyle.None;
            this.ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.ToolStrip.Items.AddRange(new ToolStripItem[] { this.lblProgressInfo, this.cmbProgressInfo, this.btnChangeVolumeName });
            this.ToolStrip.Location = new Point(3, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new Size(776, 25);
            this.ToolStrip.TabIndex = 0;
            this.ToolStrip.Text = "ToolStrip1";
            // 
            // lblProgressInfo
            // 
            this.lblProgressInfo.Name = "lblProgressInfo";
            this.lblProgressInfo.Size = new Size(123, 22);
            this.lblProgressInfo.Text = "ディスク解析の実行履歴";
            // 
            // cmbProgressInfo
            // 
            this.cmbProgressInfo.BackColor = Color.Lavender;
            this.cmbProgressInfo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProgressInfo.DropDownWidth = 400;
            this.cmbProgressInfo.Name = "cmbProgressInfo";
            this.cmbProgressInfo.Size = new Size(500, 25);
            this.cmbProgressInfo.SelectedIndexChanged += new EventHandler(this.cmbProgressInfo_SelectedIndexChanged);
            // 
            // btnChangeVolumeName
            // 
            this.btnChangeVolumeName.AutoToolTip = false;
            this.btnChangeVolumeName.BackColor = SystemColors.ControlLight;
            this.btnChangeVolumeName.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnChangeVolumeName.Image = (Image)resources.GetObject("btnChangeVolumeName.Image");
            this.btnChangeVolumeName.ImageTransparentColor = Color.Magenta;
            this.btnChangeVolumeName.Name = "btnChangeVolumeName";
            this.btnChangeVolumeName.Size = new Size(117, 22);
            this.btnChangeVolumeName.Text = "パーティション名の変更";
            this.btnChangeVolumeName.Click += new EventHandler(this.btnChangeVolumeName_Click);
            // 
            // menuGridMouseRight
            // 
            this.menuGridMouseRight.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_Copy, this.ToolStripMenuItem_CopyFull });
            this.menuGridMouseRight.Name = "menuGridMouseRight";
            this.menuGridMouseRight.Size = new Size(306, 48);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new Size(305, 22);
            this.ToolStripMenuItem_Copy.Text = "クリップボードへコピー";
            this.ToolStripMenuItem_Copy.Click += new EventHandler(this.ToolStripMenuItem_Copy_Click);
            // 
            // ToolStripMenuItem_CopyFull
            // 
            this.ToolStripMenuItem_CopyFull.Name = "ToolStripMenuItem_CopyFull";
            this.ToolStripMenuItem_CopyFull.Size = new Size(305, 22);
            this.ToolStripMenuItem_CopyFull.Text = "クリップボードへコピー（選択中のフォルダを含む）";
            this.ToolStripMenuItem_CopyFull.Click += new EventHandler(this.ToolStripMenuItem_CopyFull_Click);
            // 
            // frmFIleView
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.InactiveBorder;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.ToolStripContainer);
            this.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4);
            this.Name = "frmFIleView";
            this.Text = "フォルダ／ファイルの一覧表示";
            this.Load += new EventHandler(this.frmFIleView_Load);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.SplitContainer).EndInit();
            this.SplitContainer.ResumeLayout(false);
            this.ToolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.ToolStripContainer.BottomToolStripPanel.PerformLayout();
            this.ToolStripContainer.ContentPanel.ResumeLayout(false);
            this.ToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.ToolStripContainer.TopToolStripPanel.PerformLayout();
            this.ToolStripContainer.ResumeLayout(false);
            this.ToolStripContainer.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.menuGridMouseRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
