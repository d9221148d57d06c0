/*
 * Lets the user copy, move, delete or Zip-compress the folders and files listed in a grid,
 * reporting each step in a result box and, optionally, in a log file. On load, the grid is bound
 * to dtFiles and the drive list is filled. The radio-button and check-box handlers then enable
 * only the inputs that the chosen command reads. btnOK_Click validates the inputs, resolves every
 * grid row to an ST_FILEINFO using the selected drive, asks for confirmation, and runs
 * cmdCopyMove, cmdDelete or cmdMakeZip on a worker task while controlEnabledObjects locks the
 * form. The workers report through setResultTextBox, which moves text onto the UI thread, and the
 * accumulated text is what the log file receives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using Ionic.Zip;
using Ionic.Zlib;
using Microsoft.VisualBasic.FileIO;

namespace QuavoNor
{
    /// <summary>
    /// 抽出されたフォルダ／ファイルを操作するウィンドウクラス
    /// </summary>
    public partial class frmFileAction : Form
    {
        /// <summary>
        /// Table of items that Load binds to dgvTarget. The caller assigns it before the form is
        /// shown, and the zip duplicate check later casts the grid's DataSource back to DataTable
        /// to read its file_name column.
        /// </summary>
        public DataTable dtFiles;
        /// <summary>
        /// Drive text that Load matches exactly against the logical drive list. After a run that
        /// reaches the settings save without an exception, it is overwritten with the combo box
        /// text.
        /// </summary>
        public string strSourceDrive;

        public frmFileAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウロード時の処理
        /// </summary>
        private void frmFileAction_Load(object sender, EventArgs e)
        {
            //ウィンドウの初期状態を設定
            //--実行するコマンド
            this.optCopy.Checked = true;
            //  --元のフォルダ構成を維持したままコピー／移動／圧縮する
            this.chkKeepFolder.Checked = false;
            // These initial states repeat what optCopy_CheckedChanged sets. optCopy is already
            // checked by the designer, so assigning true again raises no CheckedChanged event and
            // the handler would not run.
            this.chkKeepFolder.Enabled = true;
            //  --常に上書き
            this.chkOverWrite.Checked = false;
            this.chkOverWrite.Enabled = true;
            //  --圧縮元のフォルダ／ファイルは削除する
            this.chkDeleteZipSource.Checked = false;
            // Delete-source and empty-parent options start disabled because Copy neither removes
            // sources nor empties their parent folders.
            this.chkDeleteZipSource.Enabled = false;
            //  --空になった親フォルダは削除する
            this.chkDeleteEmptyFolder.Checked = false;
            this.chkDeleteEmptyFolder.Enabled = false;
            //  --格納先フォルダ
            this.txtOutputFolder.Enabled = true;
            this.btnOutputFolder.Enabled = true;
            //  --圧縮ファイル名
            this.txtZipFileName.Enabled = false;
            // The archive name inputs are only enabled while the Zip option is selected.
            this.btnZipFileName.Enabled = false;
            //--ログファイルの保存先フォルダ
            this.chkSaveResultLog.Checked = true;
            this.chkSaveResultLog.Enabled = true;
            // The default log folder is a "log" subfolder of the process's current directory. A
            // non-empty saved setting applied below replaces it.
            this.txtResultLogFolder.Text = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "log";
            this.txtResultLogFolder.Enabled = true;
            //--実行結果
            this.txtResult.Text = "";

            //格納先フォルダTextBoxにデフォルト値を設定（アプリの設定値優先）
            if (Properties.Settings.Default.CmdOutputFolder.Length > 0) this.txtOutputFolder.Text = Properties.Settings.Default.CmdOutputFolder;
            //圧縮ファイル名TextBoxにデフォルト値を設定（アプリの設定値優先）
            if (Properties.Settings.Default.CmdZipFileName.Length > 0) this.txtZipFileName.Text = Properties.Settings.Default.CmdZipFileName;
            //ログファイルの保存先フォルダTextBoxにデフォルト値を設定（アプリの設定値優先）
            if (Properties.Settings.Default.CmdResultLogFolder.Length > 0) this.txtResultLogFolder.Text = Properties.Settings.Default.CmdResultLogFolder;

            //画面のDataGridViewにデータをセットする
            dgvTarget.DataSource = null;
            // The binding is removed first because the rows of a data-bound grid cannot be cleared
            // directly. The table is then bound again.
            dgvTarget.Rows.Clear();
            dgvTarget.DataSource = dtFiles;
            // Styling runs after binding so that it applies to the columns the binding generated.
            Commons.setDataGridViewStyle(dgvTarget);
            Commons.setGridCellStyle(dgvTarget);

            //論理ドライブ名をコンボボックスにセット
            cmbSourceDrive.Items.AddRange(Directory.GetLogicalDrives());
            //指定されたドライブ名を選択状態にする
            cmbSourceDrive.SelectedIndex = cmbSourceDrive.FindStringExact(this.strSourceDrive);
        }

        /// <summary>
        /// コピーオプション変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optCopy_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button that loses the check as well as on the one that
            // gains it, so the layout is applied only for the newly checked option. Copy uses the
            // output folder, keep-structure and overwrite options, and leaves nothing behind to
            // clean up.
            if (((RadioButton)sender).Checked)
            {
                this.chkKeepFolder.Enabled = true;
                this.chkOverWrite.Enabled = true;
                this.chkDeleteZipSource.Enabled = false;
                this.chkDeleteEmptyFolder.Enabled = false;
                this.txtOutputFolder.Enabled = true;
                this.btnOutputFolder.Enabled = true;
                this.txtZipFileName.Enabled = false;
                this.btnZipFileName.Enabled = false;
            }
        }

        /// <summary>
        /// 移動オプション変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optMove_CheckedChanged(object sender, EventArgs e)
        {
            // Move differs from Copy only in enabling the empty-parent-folder option, since moving
            // an item can leave its source parent empty.
            if (((RadioButton)sender).Checked)
            {
                this.chkKeepFolder.Enabled = true;
                this.chkOverWrite.Enabled = true;
                this.chkDeleteZipSource.Enabled = false;
                this.chkDeleteEmptyFolder.Enabled = true;
                this.txtOutputFolder.Enabled = true;
                this.btnOutputFolder.Enabled = true;
                this.txtZipFileName.Enabled = false;
                this.btnZipFileName.Enabled = false;
            }
        }

        /// <summary>
        /// 削除オプション変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Delete has no destination, so keep-structure, overwrite and both path inputs are
            // disabled. Only the empty-parent-folder option stays usable.
            if (((RadioButton)sender).Checked)
            {
                this.chkKeepFolder.Enabled = false;
                this.chkOverWrite.Enabled = false;
                this.chkDeleteZipSource.Enabled = false;
                this.chkDeleteEmptyFolder.Enabled = true;
                this.txtOutputFolder.Enabled = false;
                this.btnOutputFolder.Enabled = false;
                this.txtZipFileName.Enabled = false;
                this.btnZipFileName.Enabled = false;
            }
        }

        /// <summary>
        /// Zip圧縮オプション変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optZip_CheckedChanged(object sender, EventArgs e)
        {
            // Zip writes a single archive named in txtZipFileName instead of using the output
            // folder. Overwrite is disabled because btnOK_Click refuses an archive path that
            // already exists.
            if (((RadioButton)sender).Checked)
            {
                this.chkKeepFolder.Enabled = true;
                this.chkOverWrite.Enabled = false;
                this.chkDeleteZipSource.Enabled = true;
                // The empty-parent option only has an effect when sources are deleted after
                // compressing, so its enabled state follows the current delete-source check.
                if (this.chkDeleteZipSource.Checked)
                    this.chkDeleteEmptyFolder.Enabled = true;
                else
                    this.chkDeleteEmptyFolder.Enabled = false;
                this.txtOutputFolder.Enabled = false;
                this.btnOutputFolder.Enabled = false;
                this.txtZipFileName.Enabled = true;
                this.btnZipFileName.Enabled = true;
            }
        }

        /// <summary>
        /// 「圧縮元のフォルダ／ファイルは削除する」チェックボックス操作時の処理
        /// </summary>
        private void chkDeleteZipSource_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule as optZip_CheckedChanged when the box is toggled while Zip is
            // selected. Under the other options the box is disabled, so the user cannot toggle it
            // there.
            if (this.chkDeleteZipSource.Checked)
                this.chkDeleteEmptyFolder.Enabled = true;
            else
                this.chkDeleteEmptyFolder.Enabled = false;
        }

        /// <summary>
        /// 【参照...】ボタンクリック時の処理（ファイル移動、ファイルのコピー時はフォルダを選択させる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutputFolder_Click(object sender, EventArgs e)
        {
            //デフォルトのフォルダを指定する
            if (this.txtOutputFolder.Text.Trim().Length > 0)
                dlgOutputFolder.SelectedPath = this.txtOutputFolder.Text.Trim();

            // The dialog starts at the trimmed text when that text is non-empty. The text box is
            // replaced only when the user confirms with OK, so cancelling keeps any typed path.
            if (this.dlgOutputFolder.ShowDialog() == DialogResult.OK)
            {
                this.txtOutputFolder.Text = this.dlgOutputFolder.SelectedPath;
            }
        }

        /// <summary>
        /// 【参照...】ボタンクリック時の処理（ファイル圧縮時は圧縮ファイル名を入力／選択させる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZipFileName_Click(object sender, EventArgs e)
        {
            // A new SaveFileDialog is built on each click, proposing the current text as the name.
            // CheckFileExists is off so that an archive name that does not exist yet can be
            // entered, while CheckPathExists still requires its folder to exist.
            SaveFileDialog dlg;
            //新しいインスタンスを生成 (デザイナから追加している場合は必要なし)
            dlg = new SaveFileDialog();

            //デフォルトのファイル名を指定する
            dlg.FileName = this.txtZipFileName.Text.Trim();
            //デフォルトのフォルダ指定
            dlg.InitialDirectory = "";
            //filterプロパティの設定
            dlg.Filter = "ZIPファイル|*.zip|すべてのファイル(*.*)|*.*";
            //filterで選択された項目の指定
            dlg.FilterIndex = 1;
            //タイトルを設定する
            dlg.Title = "作成される圧縮ファイルの名前を入力・選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            dlg.RestoreDirectory = true;
            //存在しないファイル名も指定できるようにする
            dlg.CheckFileExists = false;
            //存在しないパスの時に警告メッセージを表示
            dlg.CheckPathExists = true;
            //ダイアログを表示する
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //ファイル名の設定
                this.txtZipFileName.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// 「ログをファイルに出力する」オプション変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSaveResultLog_CheckedChanged(object sender, EventArgs e)
        {
            // The log folder inputs follow the check box. When it is unchecked, btnOK_Click skips
            // both the folder validation and the log write.
            if (this.chkSaveResultLog.Checked)
            {
                this.txtResultLogFolder.Enabled = true;
                this.btnResultLogFolder.Enabled = true;
            }
            else
            {
                this.txtResultLogFolder.Enabled = false;
                this.btnResultLogFolder.Enabled = false;
            }
        }

        /// <summary>
        /// 【参照...】ボタンクリック時の処理（ログファイル用フォルダを選択させる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResultLogFolder_Click(object sender, EventArgs e)
        {
            //デフォルトのフォルダを指定する
            if (this.txtResultLogFolder.Text.Trim().Length > 0)
                dlgResultLogFolder.SelectedPath = this.txtResultLogFolder.Text.Trim();

            // Same pattern as btnOutputFolder_Click: the dialog is preset from the trimmed text,
            // and the text is replaced only on OK.
            if (this.dlgResultLogFolder.ShowDialog() == DialogResult.OK)
            {
                this.txtResultLogFolder.Text = this.dlgResultLogFolder.SelectedPath;
            }
        }

        /// <summary>
        /// 【閉じる】ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only closes the form. The settings are saved after a run in btnOK_Click, not here.
            this.Close();
        }

        /// <summary>
        /// 【実行】ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            // Command label written to the log header. It stays empty only if no option is
            // checked, and that path returns before any log is written.
            string strCommandName = "";
            // Filled from every grid row before any command runs, so the workers act on this list
            // rather than reading the grid.
            List<Constants.ST_FILEINFO> aryFileInfo = new List<Constants.ST_FILEINFO>();
            DialogResult result;

            //--「2. 実行するコマンド」Validate
            //入力値チェック
            this.txtResult.Text = "";
            //抽出された対象（フォルダ／ファイル）が全て存在しているかチェック
            for (int nCnt = 0; nCnt < this.dgvTarget.Rows.Count; nCnt++)
            {
                // Each row is resolved against the current drive text. A single unresolved row
                // stops the run with a warning appended to the result box, so nothing is touched
                // unless all rows resolve. An empty grid gives an empty list, and the command then
                // processes nothing.
                Constants.ST_FILEINFO stTargetInfo = Commons.getFullPath_fromDataGridView(this.dgvTarget, nCnt, this.cmbSourceDrive.Text, false);
                if (!stTargetInfo.Status)
                {
                    this.txtResult.Text += Constants.MSG_WRN_PATH_NOT_EXIST2;
                    return;
                }
                aryFileInfo.Add(stTargetInfo);
            }
            //コピー または 移動の時は格納先フォルダパスがセットされているかチェック
            if (this.optCopy.Checked || this.optMove.Checked)
            {
                // Whitespace-only paths count as empty. Focus moves to the box before the message
                // so the user lands on the field to correct.
                if (this.txtOutputFolder.Text.Trim().Length <= 0)
                {
                    this.txtOutputFolder.Focus();
                    MessageBox.Show(Constants.MSG_WRN_EMPTY_COPYMOVE_OUTPUT_FOLDER, Constants.MSG_ERR_TITLE, 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            //圧縮の時は、
            //  --圧縮ファイル名がセットされているかチェック
            //  --圧縮ファイルが存在しないかチェック
            //  --圧縮する対象に同名のフォルダ/ファイルが複数存在していないかチェック
            else if (this.optZip.Checked)
            {
                //圧縮ファイル名の入力チェック
                if (this.txtZipFileName.Text.Trim().Length <= 0)
                {
                    this.txtZipFileName.Focus();
                    MessageBox.Show(Constants.MSG_WRN_EMPTY_MAKEZIP_FILENAME, Constants.MSG_ERR_TITLE,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //圧縮ファイルの存在チェック
                if (System.IO.File.Exists(this.txtZipFileName.Text.Trim()))
                {
                    // An archive path that already exists is refused here, so cmdMakeZip is not
                    // asked to save over an archive that existed at validation time.
                    this.txtZipFileName.Focus();
                    MessageBox.Show(Constants.MSG_WRN_ZIPFILE_EXIST,
                        Constants.MSG_ERR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //「元のフォルダ構成を維持したままコピー／移動／圧縮する」をチェックしなかった時に、
                //圧縮する対象に同名のフォルダ/ファイルが複数存在していないかチェック
                if (!this.chkKeepFolder.Checked)
                {
                    //圧縮ファイル内のフォルダ／ファイル名が同名のものがないかチェック
                    DataTable dt = ((DataTable)this.dgvTarget.DataSource).DefaultView.ToTable(true, "file_name");
                    // ToTable(true, "file_name") keeps only distinct names, so a smaller row count
                    // means two items would share one entry name at the archive root. For rows
                    // a.txt, a.txt and b.txt, the distinct table has 2 rows against 3 grid rows,
                    // and the run is refused. With keep-structure on, entries carry their parent
                    // path, so this check is skipped.
                    if (this.dgvTarget.Rows.Count != dt.Rows.Count)
                    {
                        MessageBox.Show(Constants.MSG_WRN_ZIPFILES_DUPLICATE, Constants.MSG_ERR_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            //ログファイルの保存先フォルダパスのチェック
            if (this.chkSaveResultLog.Checked && this.txtResultLogFolder.Text.Trim().Length <= 0)
            {
                // The log folder is required only when logging is on. It does not need to exist
                // yet, because it is created just before the log is written.
                this.txtResultLogFolder.Focus();
                MessageBox.Show(Constants.MSG_WRN_EMPTY_RESULTLOG_FOLDER, Constants.MSG_ERR_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //--コマンド実行有りの場合、確認メッセージ表示
            if (this.optMove.Checked || this.optDelete.Checked || 
                (this.optZip.Checked && this.chkDeleteZipSource.Checked))
            {
                // Commands that remove sources get a Warning-style confirmation. The format
                // argument is "移動" for Move and "削除" for both Delete and Zip with source deletion.
                // Both dialogs default to Button2 (No), so pressing Enter does not start a
                // command.
                string strMessage = "";
                if (this.optMove.Checked)
                    strMessage = string.Format(Constants.MSG_QES_RUN_FILECOMMAND_WITH_DELETE, "移動");
                else
                    strMessage = string.Format(Constants.MSG_QES_RUN_FILECOMMAND_WITH_DELETE, "削除");
                result = MessageBox.Show(strMessage, this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }
            else
            {
                // Copy and plain Zip remove nothing, so they get the Question-style confirmation.
                result = MessageBox.Show(Constants.MSG_QES_RUN_FILECOMMAND, this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            

            //--コマンド実行確認メッセージの「Yes」がクリックされたら、指定されたコマンドを実行する
            if (result == DialogResult.Yes)
            {
                //現在のカーソルを保存
                Cursor curCurrent = Cursor.Current;
                // Exceptions that escape the workers' own per-item handling, such as a failure
                // while writing the log, are shown by the catch below. The finally block restores
                // the cursor and unlocks the form on every path, including the return taken when
                // no option is checked.
                try
                {
                    //待機カーソルの表示
                    Cursor.Current = Cursors.WaitCursor;

                    //プログレスバーを表示している間は「1. チェック対象」～「3. 実行前オプション」をユーザ入力不可
                    this.pgbWait.Visible = true;
                    // Refresh paints the marquee bar before the command starts.
                    this.pgbWait.Refresh();
                    this.lblWaitMessage.Visible = true;
                    //ユーザが途中で操作しないように制限する
                    controlEnabledObjects(false);

                    //（1）【コピー】 or 【移動】ボタン
                    if (this.optCopy.Checked)
                    {
                        strCommandName = "コピー";
                        // Task.Run moves the file work to a worker thread while the await keeps
                        // the UI thread processing messages. This lets the marquee animate and
                        // lets result lines arrive through Invoke. Execution resumes on the UI
                        // thread once the work ends.
                        await Task.Run(() =>
                        {
                            // true selects copying. The empty-folder flag is passed along, but
                            // cmdCopyMove only applies it when moving.
                            cmdCopyMove(true, aryFileInfo, this.txtOutputFolder.Text.Trim(),
                                this.chkKeepFolder.Checked, this.chkOverWrite.Checked, this.chkDeleteEmptyFolder.Checked);
                        });
                    }
                    else if (this.optMove.Checked)
                    {
                        strCommandName = "移動";
                        await Task.Run(() =>
                        {
                            // false selects moving, after which each source's parent can be
                            // removed if it became empty and that option was checked.
                            cmdCopyMove(false, aryFileInfo, this.txtOutputFolder.Text.Trim(),
                                this.chkKeepFolder.Checked, this.chkOverWrite.Checked, this.chkDeleteEmptyFolder.Checked);
                        });
                    }
                    //（2）【削除】ボタン
                    else if (this.optDelete.Checked)
                    {
                        strCommandName = "削除";
                        await Task.Run(() =>
                        {
                            // Removes every listed item, then checks each item's parent folder
                            // when the empty-folder option is on.
                            cmdDelete(aryFileInfo, this.chkDeleteEmptyFolder.Checked);
                        });
                    }
                    //（3）【Zip圧縮】ボタン
                    else if (this.optZip.Checked)
                    {
                        strCommandName = "Zip圧縮";
                        await Task.Run(() =>
                        {
                            // The trimmed text is the archive path. The delete-source and
                            // empty-folder flags only take effect after the archive has been
                            // saved.
                            cmdMakeZip(aryFileInfo, this.txtZipFileName.Text.Trim(),
                                this.chkKeepFolder.Checked, this.chkDeleteZipSource.Checked, this.chkDeleteEmptyFolder.Checked);
                        });
                    }
                    else return;

                    //コマンド実行結果をログファイルに保存する
                    if (this.chkSaveResultLog.Checked && this.txtResultLogFolder.Text.Trim().Length > 0)
                    {
                        //現在時刻を取得
                        DateTime dt_now = DateTime.Now;
                        //ログファイル作成準備
                        string strDirName = this.txtResultLogFolder.Text.Trim();
                        // The file name is the fixed prefix, the local time in yyyyMMddHHmmss form
                        // and .log. Runs in different seconds therefore get separate files, and
                        // because the writer opens in append mode, a second run within the same
                        // second adds to the same file.
                        string strFileName = strDirName + Path.DirectorySeparatorChar + "QUANELIA_FileCommand_" +
                            dt_now.ToString("yyyyMMddHHmmss") + ".log";
                        //アウトプット用フォルダがなければ作成する
                        if (!Directory.Exists(strDirName)) Directory.CreateDirectory(strDirName);
                        // controlEnabledObjects has disabled grpAction at this point, and a child
                        // control's Enabled reads false while its container is disabled.
                        // Re-enabling the group lets the checks below see each option's own state,
                        // so the log lists only the options and paths that apply to the chosen
                        // command. The group is disabled again after writing, keeping the form
                        // locked until finally.
                        this.grpAction.Enabled = true;

                        // The log is written in Shift_JIS and closed by the using block before the
                        // group is disabled again.
                        using (StreamWriter writer = new StreamWriter(strFileName, true, Encoding.GetEncoding("shift_jis")))
                        {
                            writer.Write(Constants.MSG_INF_CMDLOG_TITLE);
                            writer.Write(string.Format(Constants.MSG_INF_CMDLOG_DATE, dt_now.ToString(Constants.FORMAT_STRING_DATETIME)));
                            writer.Write(string.Format(Constants.MSG_INF_CMDLOG_NAME, strCommandName));
                            writer.Write(Constants.MSG_INF_CMDLOG_OPTION);
                            // An option is listed only if it is both enabled and checked, so a box
                            // left checked from another command is not reported.
                            if (this.chkKeepFolder.Enabled && this.chkKeepFolder.Checked)
                                writer.Write(string.Format(Constants.MSG_INF_CMDLOG_OPTION_DETAIL, this.chkKeepFolder.Text));
                            if (this.chkOverWrite.Enabled && this.chkOverWrite.Checked)
                                writer.Write(string.Format(Constants.MSG_INF_CMDLOG_OPTION_DETAIL, this.chkOverWrite.Text));
                            if (this.chkDeleteZipSource.Enabled && this.chkDeleteZipSource.Checked)
                                writer.Write(string.Format(Constants.MSG_INF_CMDLOG_OPTION_DETAIL, this.chkDeleteZipSource.Text));
                            if (this.chkDeleteEmptyFolder.Enabled && this.chkDeleteEmptyFolder.Checked)
                                writer.Write(string.Format(Constants.MSG_INF_CMDLOG_OPTION_DETAIL, this.chkDeleteEmptyFolder.Text));

                            // For Copy and Move only the output folder box is enabled, and for Zip
                            // only the archive name box. Under Delete neither is enabled, so no
                            // destination line is written.
                            if (this.txtOutputFolder.Enabled)
                                writer.Write(string.Format(Constants.MSG_INF_CMDLOG_OUTPUT, this.txtOutputFolder.Text));
                            if (this.txtZipFileName.Enabled)
                                writer.Write(string.Format(Constants.MSG_INF_CMDLOG_ZIPFILE, this.txtZipFileName.Text));

                            writer.Write(Environment.NewLine);
                            writer.Write(Constants.MSG_INF_CMDLOG_RESULT_TITLE);
                            // By this point the workers have finished appending to the result box,
                            // and its whole content becomes the log body.
                            writer.Write(this.txtResult.Text);
                        }
                        this.grpAction.Enabled = false;
                    }

                    //アプリケーション設定値を更新（出力先／圧縮ファイル名／ログファイルの出力先）
                    Properties.Settings.Default.CmdOutputFolder = this.txtOutputFolder.Text.Trim();
                    Properties.Settings.Default.CmdZipFileName = this.txtZipFileName.Text.Trim();
                    Properties.Settings.Default.CmdResultLogFolder = this.txtResultLogFolder.Text.Trim();
                    // Persists the three values assigned above, including ones the chosen command
                    // did not use. Load applies them next time when they are non-empty. An
                    // exception reaching the catch below skips this, keeping the previous
                    // defaults.
                    Properties.Settings.Default.Save();
                    //フォームのプロパティを更新（メインフォームで再解析したときに参照されるため）
                    this.strSourceDrive = this.cmbSourceDrive.Text;
                }
                catch (Exception ex)
                {
                    //エラーメッセージを出力する
                    MessageBox.Show(string.Format(Constants.MSG_ERR_SYSTEM_ABORT, ex.Message), Constants.MSG_ERR_TITLE,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    //カーソルを元に戻す
                    Cursor.Current = curCurrent;

                    //プログレスバーを表示している間は「1. チェック対象」～「3. 実行前オプション」をユーザ入力不可
                    //ユーザが途中で操作しないように制限する
                    controlEnabledObjects(true);
                    this.pgbWait.Visible = false;
                    this.lblWaitMessage.Visible = false;
                }
                //処理終了メッセージ
                this.TopMost = true;
                this.TopMost = false;
                // This completion message appears after every confirmed run that reaches this
                // point, even when items failed or an exception was caught. Toggling TopMost on
                // and off just before it brings the form to the front first.
                MessageBox.Show(Constants.MSG_INF_EXIT_FILECOMMAND, "BELLAREX",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 操作不要に伴うグレーアウト時の処理
        /// </summary>
        /// <param name="blnEnabled"></param>
        private void controlEnabledObjects(bool blnEnabled)
        {
            // These back colours give the four buttons a visible locked or unlocked state in
            // addition to their Enabled value.
            Color cBackColorEnabled = SystemColors.ControlLight;
            Color cBackColorDisabled = SystemColors.ScrollBar;

            this.dgvTarget.Enabled = blnEnabled;
            this.cmbSourceDrive.Enabled = blnEnabled;
            // Disabling grpAction locks all the command options at once without changing their own
            // Enabled values. Re-enabling it therefore restores the per-command layout that the
            // option handlers set.
            this.grpAction.Enabled = blnEnabled;
            this.chkSaveResultLog.Enabled = blnEnabled;
            this.txtResultLogFolder.Enabled = blnEnabled;
            this.btnResultLogFolder.Enabled = blnEnabled;
            this.btnOK.Enabled = blnEnabled;
            this.btnCancel.Enabled = blnEnabled;

            if (blnEnabled)
            {
                this.btnOutputFolder.BackColor = cBackColorEnabled;
                this.btnZipFileName.BackColor = cBackColorEnabled;
                this.btnOK.BackColor = cBackColorEnabled;
                this.btnCancel.BackColor = cBackColorEnabled;
            }
            else
            {
                this.btnOutputFolder.BackColor = cBackColorDisabled;
                this.btnZipFileName.BackColor = cBackColorDisabled;
                this.btnOK.BackColor = cBackColorDisabled;
                this.btnCancel.BackColor = cBackColorDisabled;
            }
        }

        /// <summary>
        /// 実行結果を表示する共通メソッド（並列処理）
        /// </summary>
        /// <param name="strText"></param>
        public void setResultTextBox(string strText)
        {
            // Public single-argument overload used as the Invoke target. It runs on the UI thread
            // and appends the text without adding a line break, so any breaks must come from the
            // text passed in.
            this.txtResult.Text += strText;
        }
        /// <summary>
        /// Formats a result message and appends it on the UI thread. nMode picks the arguments that
        /// fill strFormat: 1 uses the type name, path, output folder and command name; 2 the same
        /// without the folder; 3 only the folder; 0 uses strFormat unchanged; -1 only the error
        /// message. Any other mode, or a result of empty text, appends nothing.
        /// </summary>
        private void setResultTextBox(int nMode, string strFormat, string strFileTypeName, string strTargetPath,
            string strOutputFolder, string strCommandName, string strErrMessage)
        {
            string strWriteMessage = "";

            switch (nMode)
            {
                //strFileTypeName, strTargetPath, strOutputFolder, strCommandName
                case 1:
                    strWriteMessage = string.Format(strFormat, strFileTypeName, strTargetPath, strOutputFolder, strCommandName);
                    break;
                //strFileTypeName, strTargetPath, strCommandName
                case 2:
                    strWriteMessage = string.Format(strFormat, strFileTypeName, strTargetPath, strCommandName);
                    break;
                //strOutputFolder
                case 3:
                    strWriteMessage = string.Format(strFormat, strOutputFolder);
                    break;

                //strFormat
                case 0:
                    strWriteMessage = strFormat;
                    break;
                //strErrMessage
                case -1:
                    strWriteMessage = string.Format(strFormat, strErrMessage);
                    break;
            }

            //結果メッセージを表示する
            if (strWriteMessage.Length > 0)
            {
                if (this.InvokeRequired)
                {
                    // Workers call this method from Task.Run threads. Invoke runs the public
                    // overload on the UI thread and waits until it has appended, so messages stay
                    // in the order they were sent.
                    this.Invoke(new Action<string>(this.setResultTextBox), new[] { strWriteMessage });
                }
                else
                    this.txtResult.Text += strWriteMessage;
            }
        }

        /// <summary>
        /// 親ディレクトリに空ディレクトリが残らないようにする共通メソッド
        /// </summary>
        /// <param name="blnDelEmptyFolder"></param>
        /// <param name="strTargetPath"></param>
        private void delEmptyFolder(bool blnDelEmptyFolder, string strTargetPath)
        {
            //空フォルダ削除指定の場合、対象フォルダが空っぽかチェックして空の場合は削除するわ
            if (blnDelEmptyFolder)
            {
                // Looks only at the folder's immediate files and subfolders, and deletes just that
                // one folder non-recursively. Grandparents that become empty are left in place.
                string[] aryTargetFile = Directory.GetFiles(strTargetPath);
                string[] aryTargetDir = Directory.GetDirectories(strTargetPath);
                if (aryTargetFile.Length == 0 && aryTargetDir.Length == 0)
                    Directory.Delete(strTargetPath);
            }
        }
        /// <summary>
        /// ファイル操作を行う共通メソッド
        /// </summary>
        /// <param name="blnCopy">trueの時はコピー、falseの時は移動</param>
        private void fileCopyOrMove(bool blnCopy, Constants.ST_FILEINFO stSrcFileInfo, string strOutputPath, bool blnOverwrite)
        {
            string strDestFilePath = "";
            // The destination is the output path plus the source's file name. For example, a
            // FullPath of D:\CCCC\DDDD.txt with output C:\Temp gives C:\Temp\DDDD.txt.
            strDestFilePath = strOutputPath + Path.DirectorySeparatorChar + Path.GetFileName(stSrcFileInfo.FullPath);
            if (blnCopy)
            {
                // Without overwrite, the AllDialogs overload shows the Windows progress and
                // confirmation dialogs and turns a user cancel into an exception, which
                // cmdCopyMove reports as NG for this item. With overwrite, the boolean overload
                // replaces existing files without asking.
                if (blnOverwrite == false)
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(
                        stSrcFileInfo.FullPath, strDestFilePath, UIOption.AllDialogs, UICancelOption.ThrowException);
                else
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(
                        stSrcFileInfo.FullPath, strDestFilePath, blnOverwrite);
            }
            else
            {
                if (blnOverwrite == false)
                    Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(
                        stSrcFileInfo.FullPath, strDestFilePath, UIOption.AllDialogs, UICancelOption.ThrowException);
                else
                    Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(
                        stSrcFileInfo.FullPath, strDestFilePath, blnOverwrite);
            }
        }

        /// <summary>
        /// フォルダ操作を行う共通メソッド
        /// </summary>
        /// <param name="blnCopy">trueの時はコピー、falseの時は移動</param>
        private void folderCopyOrMove(bool blnCopy, Constants.ST_FILEINFO stSrcFolderInfo, string strOutputPath, bool blnOverwrite)
        {
            string strDestDirPath = "";
            // Unlike files, the folder name is taken from ItemName rather than FullPath. For
            // example, output C:\Temp and item name BBBB give C:\Temp\BBBB.
            strDestDirPath = strOutputPath + Path.DirectorySeparatorChar + Path.GetFileName(stSrcFolderInfo.ItemName);
            if (blnCopy)
            {
                // Same overwrite rule as fileCopyOrMove. For folders, the overwrite overload
                // merges into an existing destination folder and replaces files of the same name.
                if (blnOverwrite == false)
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(
                        stSrcFolderInfo.FullPath, strDestDirPath, UIOption.AllDialogs, UICancelOption.ThrowException);
                else
                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(
                        stSrcFolderInfo.FullPath, strDestDirPath, blnOverwrite);
            }
            else
            {
                if (blnOverwrite == false)
                    Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(
                        stSrcFolderInfo.FullPath, strDestDirPath, UIOption.AllDialogs, UICancelOption.ThrowException);
                else
                    Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(
                        stSrcFolderInfo.FullPath, strDestDirPath, blnOverwrite);
            }
        }

        /// <summary>
        /// ファイル移動／コピーボタンクリック時の処理
        /// </summary>
        /// <param name="blnCopy">trueの時はコピー、falseの時は移動</param>
        private void cmdCopyMove(bool blnCopy, List<Constants.ST_FILEINFO> aryTargetInfo, string strOutputFolder, 
            bool blnKeepFolder, bool blnOverwrite, bool blnDelEmptyFolder)
        {
            string strCommandName = "";
            string strOutputPath = "";

            //strCommandName:操作名称
            if (blnCopy) strCommandName = "コピー";
            else strCommandName = "移動";

            // Items are processed one at a time, each inside its own try, so a failure writes NG
            // for that item and the loop moves on to the next.
            for (int nCnt = 0; nCnt < aryTargetInfo.Count; nCnt++)
            {
                try
                {
                    //元のフォルダ構成を維持する場合は、格納先フォルダの下に親フォルダのパスを付加する
                    if (blnKeepFolder)
                    {
                        // With keep-structure, the source's parent path is appended to the output
                        // folder. For example, an output of C:\Temp\ and a ParentPath of \AAAA
                        // give C:\Temp\AAAA. TrimEnd strips trailing separators so the join does
                        // not double them.
                        strOutputPath = strOutputFolder.TrimEnd(Path.DirectorySeparatorChar) +
                            aryTargetInfo[nCnt].ParentPath;
                    }
                    else
                    {
                        strOutputPath = strOutputFolder.TrimEnd(Path.DirectorySeparatorChar);
                    }
                    // The descriptive line is written before the operation and the OK or NG line
                    // after it, so each item's outcome directly follows its own description.
                    this.setResultTextBox(1,
                        Constants.MSG_INF_RUN_COPYMOVE,
                        aryTargetInfo[nCnt].FileTypeName, aryTargetInfo[nCnt].FullPath,
                        strOutputPath, strCommandName, "");

                    if (aryTargetInfo[nCnt].FileType == Constants.FILE_TYPE_CD_FOLDER)
                    {
                        folderCopyOrMove(blnCopy, aryTargetInfo[nCnt], strOutputPath, blnOverwrite);
                    }
                    else
                    {
                        fileCopyOrMove(blnCopy, aryTargetInfo[nCnt], strOutputPath, blnOverwrite);
                    }
                    // Only a move can empty the source parent. The parent path is rebuilt from
                    // DriveName plus ParentPath and checked only when the empty-folder flag is
                    // set.
                    if (blnCopy == false)
                        delEmptyFolder(blnDelEmptyFolder, aryTargetInfo[nCnt].DriveName + aryTargetInfo[nCnt].ParentPath);

                    this.setResultTextBox(0, Constants.MSG_INF_RUN_COMMAND_STATE_OK, "", "", "", "", "");
                }
                catch (Exception err)
                {
                    // Only the exception's message is kept, since the item's description line has
                    // already been written.
                    this.setResultTextBox(-1, Constants.MSG_INF_RUN_COMMAND_STATE_NG,
                        "", "", "", "", err.Message);
                }
            }
        }

        /// <summary>
        /// 削除ボタンクリック時の処理
        /// </summary>
        private void cmdDelete(List<Constants.ST_FILEINFO> aryTargetInfo, bool blnDelEmptyFolder)
        {
            string strCommandName = "";
            strCommandName = "削除";

            for (int nCnt = 0; nCnt < aryTargetInfo.Count; nCnt++)
            {
                try
                {
                    this.setResultTextBox(2,
                        Constants.MSG_INF_RUN_DELETE,
                        aryTargetInfo[nCnt].FileTypeName, aryTargetInfo[nCnt].FullPath, "", strCommandName, "");

                    if (aryTargetInfo[nCnt].FileType == Constants.FILE_TYPE_CD_FOLDER)
                    {
                        // Folders are deleted recursively together with their contents, while
                        // files are deleted one by one. Both use the resolved FullPath.
                        Directory.Delete(aryTargetInfo[nCnt].FullPath, true);
                    }
                    else
                    {
                        File.Delete(aryTargetInfo[nCnt].FullPath);
                    }
                    // Runs after each successful delete. A failure here lands in the same catch
                    // and marks the item NG, even though the item itself is already gone.
                    delEmptyFolder(blnDelEmptyFolder, aryTargetInfo[nCnt].DriveName + aryTargetInfo[nCnt].ParentPath);
                    this.setResultTextBox(0, Constants.MSG_INF_RUN_COMMAND_STATE_OK, "", "", "", "", "");
                }
                catch (Exception err)
                {
                    this.setResultTextBox(-1, Constants.MSG_INF_RUN_COMMAND_STATE_NG,
                        "", "", "", "", err.Message);
                }
            }
        }

        /// <summary>
        /// Zip圧縮ボタンクリック時の処理
        /// </summary>
        private void cmdMakeZip(List<Constants.ST_FILEINFO> aryTargetInfo, string strZipFilePath, 
            bool blnKeepFolder, bool blnDeleteZipSource, bool blnDelEmptyFolder)
        {
            // A bare file name has an empty directory part, so the archive is saved relative to
            // the current directory and no folder is created. A named folder that does not exist
            // yet is created before saving.
            string strCommandName = "";

            //圧縮する時は、出力先フォルダが存在しているかチェックする（フォルダ部分のない名前はカレントフォルダに作成する）
            if (Path.GetDirectoryName(strZipFilePath).Length > 0 && !Directory.Exists(Path.GetDirectoryName(strZipFilePath)))
                Directory.CreateDirectory(Path.GetDirectoryName(strZipFilePath));

            //--Zipファイル作成
            if (blnDeleteZipSource)
            {
                // The chosen format becomes the run's single descriptive line and is filled with
                // the archive path through mode 3.
                strCommandName = Constants.MSG_INF_RUN_MAKEZIP_DELETE;
            }
            else
            {
                strCommandName = Constants.MSG_INF_RUN_MAKEZIP;
            }
            this.setResultTextBox(3, strCommandName, "", "", strZipFilePath, "", "");
            // One try wraps building, saving and deleting, so any failure writes a single NG line
            // and stops the rest. Sources are only deleted after Save has returned.
            try
            {
                //ZIP処理用オブジェクトを自動的に破棄できるようにする
                using (ZipFile zip = new ZipFile(System.Text.Encoding.GetEncoding("shift_jis")))
                {
                    //圧縮率を指定する (Level9が最高)
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                    //元のフォルダ構成を維持する場合は、親フォルダのパスを付けて格納する
                    for (int nCnt = 0; nCnt < aryTargetInfo.Count; nCnt++)
                    {
                        // With keep-structure, a folder's archive path is ParentPath, a separator
                        // and ItemName; for example, \AAAA and BBBB give \AAAA\BBBB. Without it,
                        // the path is just BBBB at the root. Files go into the ParentPath folder
                        // or, with an empty directory argument, into the archive root.
                        if (aryTargetInfo[nCnt].FileType == Constants.FILE_TYPE_CD_FOLDER)
                        {
                            if (blnKeepFolder)
                                zip.AddDirectory(aryTargetInfo[nCnt].FullPath, aryTargetInfo[nCnt].ParentPath + Path.DirectorySeparatorChar + aryTargetInfo[nCnt].ItemName);
                            else
                                zip.AddDirectory(aryTargetInfo[nCnt].FullPath, aryTargetInfo[nCnt].ItemName);
                        }
                        else
                        {
                            if (blnKeepFolder)
                                zip.AddFile(aryTargetInfo[nCnt].FullPath, aryTargetInfo[nCnt].ParentPath);
                            else
                                zip.AddFile(aryTargetInfo[nCnt].FullPath, "");
                        }
                    }

                    // Nothing is written to disk until Save, so an exception while adding items
                    // leaves no archive file behind.
                    zip.Save(strZipFilePath);
                }
                //圧縮元ファイルを削除する場合は削除する
                if (blnDeleteZipSource)
                {
                    // Deletion matches cmdDelete item by item, including the optional empty-parent
                    // check. It stops at the first failure, leaving the remaining sources in
                    // place.
                    for (int nCnt = 0; nCnt < aryTargetInfo.Count; nCnt++)
                    {
                        if (aryTargetInfo[nCnt].FileType == Constants.FILE_TYPE_CD_FOLDER)
                        {
                            Directory.Delete(aryTargetInfo[nCnt].FullPath, true);
                        }
                        else
                        {
                            File.Delete(aryTargetInfo[nCnt].FullPath);
                        }
                        delEmptyFolder(blnDelEmptyFolder, aryTargetInfo[nCnt].DriveName + aryTargetInfo[nCnt].ParentPath);
                    }
                }
                // A single OK line covers the whole archive, however many items it holds.
                this.setResultTextBox(0, Constants.MSG_INF_RUN_COMMAND_STATE_OK, "", "", "", "", "");
            }
            catch (Exception err)
            {
                // This catch also receives errors raised during source deletion, after the archive
                // was already saved, so an NG line here does not mean the archive is missing.
                this.setResultTextBox(-1, Constants.MSG_INF_RUN_COMMAND_STATE_NG,
                    "", "", "", "", err.Message);
            }
        }
    }
}
