namespace QuavoNor
{
    partial class frmFileAction
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileAction));
            this.lblSelectItems = new System.Windows.Forms.Label();
            this.lblSourceDrive = new System.Windows.Forms.Label();
            this.grpAction = new System.Windows.Forms.GroupBox();
            this.txtZipFileName = new System.Windows.Forms.TextBox();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.btnZipFileName = new System.Windows.Forms.Button();
            this.btnOutputFolder = new System.Windows.Forms.Button();
            this.lblZipFileName = new System.Windows.Forms.Label();
            this.lblOutputFolder = new System.Windows.Forms.Label();
            this.chkDeleteEmptyFolder = new System.Windows.Forms.CheckBox();
            this.chkDeleteZipSource = new System.Windows.Forms.CheckBox();
            this.chkOverWrite = new System.Windows.Forms.CheckBox();
            this.chkKeepFolder = new System.Windows.Forms.CheckBox();
            this.optZip = new System.Windows.Forms.RadioButton();
            this.optDelete = new System.Windows.Forms.RadioButton();
            this.optMove = new System.Windows.Forms.RadioButton();
            this.optCopy = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.dgvTarget = new System.Windows.Forms.DataGridView();
            this.dlgOutputFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.cmbSourceDrive = new System.Windows.Forms.ComboBox();
            this.dlgZipFileName = new System.Windows.Forms.OpenFileDialog();
            this.dlgZipFile = new System.Windows.Forms.SaveFileDialog();
            this.lblWaitMessage = new System.Windows.Forms.Label();
            this.pgbWait = new System.Windows.Forms.ProgressBar();
            this.txtResultLogFolder = new System.Windows.Forms.TextBox();
            this.btnResultLogFolder = new System.Windows.Forms.Button();
            this.lblResultLogFolder = new System.Windows.Forms.Label();
            this.chkSaveResultLog = new System.Windows.Forms.CheckBox();
            this.dlgResultLogFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelectItems
            // 
            this.lblSelectItems.AutoSize = true;
            this.lblSelectItems.Location = new System.Drawing.Point(12, 9);
            this.lblSelectItems.Name = "lblSelectItems";
            this.lblSelectItems.Size = new System.Drawing.Size(140, 15);
            this.lblSelectItems.TabIndex = 0;
            this.lblSelectItems.Text = "選択されたフォルダ／ファイル";
            // 
            // lblSourceDrive
            // 
            this.lblSourceDrive.AutoSize = true;
            this.lblSourceDrive.Location = new System.Drawing.Point(12, 163);
            this.lblSourceDrive.Name = "lblSourceDrive";
            this.lblSourceDrive.Size = new System.Drawing.Size(267, 15);
            this.lblSourceDrive.TabIndex = 2;
            this.lblSourceDrive.Text = "選択されたフォルダ／ファイルが格納されているドライブ名";
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.txtZipFileName);
            this.grpAction.Controls.Add(this.txtOutputFolder);
            this.grpAction.Controls.Add(this.btnZipFileName);
            this.grpAction.Controls.Add(this.btnOutputFolder);
            this.grpAction.Controls.Add(this.lblZipFileName);
            this.grpAction.Controls.Add(this.lblOutputFolder);
            this.grpAction.Controls.Add(this.chkDeleteEmptyFolder);
            this.grpAction.Controls.Add(this.chkDeleteZipSource);
            this.grpAction.Controls.Add(this.chkOverWrite);
            this.grpAction.Controls.Add(this.chkKeepFolder);
            this.grpAction.Controls.Add(this.optZip);
            this.grpAction.Controls.Add(this.optDelete);
            this.grpAction.Controls.Add(this.optMove);
            this.grpAction.Controls.Add(this.optCopy);
            this.grpAction.Location = new System.Drawing.Point(12, 190);
            this.grpAction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAction.Name = "grpAction";
            this.grpAction.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAction.Size = new System.Drawing.Size(482, 162);
            this.grpAction.TabIndex = 4;
            this.grpAction.TabStop = false;
            this.grpAction.Text = "実行するコマンド";
            // 
            // txtZipFileName
            // 
            this.txtZipFileName.Location = new System.Drawing.Point(92, 129);
            this.txtZipFileName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtZipFileName.Name = "txtZipFileName";
            this.txtZipFileName.Size = new System.Drawing.Size(351, 23);
            this.txtZipFileName.TabIndex = 12;
            this.txtZipFileName.Text = "C:\\圧縮ファイル.zip";
            // 
            // txtOutputFolder
            // 
            this.txtOutputFolder.Location = new System.Drawing.Point(92, 98);
            this.txtOutputFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputFolder.Name = "txtOutputFolder";
            this.txtOutputFolder.Size = new System.Drawing.Size(351, 23);
            this.txtOutputFolder.TabIndex = 9;
            this.txtOutputFolder.Text = "C:\\";
            // 
            // btnZipFileName
            // 
            this.btnZipFileName.Location = new System.Drawing.Point(449, 128);
            this.btnZipFileName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnZipFileName.Name = "btnZipFileName";
            this.btnZipFileName.Size = new System.Drawing.Size(27, 26);
            this.btnZipFileName.TabIndex = 13;
            this.btnZipFileName.Text = "...";
            this.btnZipFileName.UseVisualStyleBackColor = true;
            this.btnZipFileName.Click += new System.EventHandler(this.btnZipFileName_Click);
            // 
            // btnOutputFolder
            // 
            this.btnOutputFolder.Location = new System.Drawing.Point(449, 97);
            this.btnOutputFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOutputFolder.Name = "btnOutputFolder";
            this.btnOutputFolder.Size = new System.Drawing.Size(27, 26);
            this.btnOutputFolder.TabIndex = 10;
            this.btnOutputFolder.Text = "...";
            this.btnOutputFolder.UseVisualStyleBackColor = true;
            this.btnOutputFolder.Click += new System.EventHandler(this.btnOutputFolder_Click);
            // 
            // lblZipFileName
            // 
            this.lblZipFileName.AutoSize = true;
            this.lblZipFileName.Location = new System.Drawing.Point(8, 134);
            this.lblZipFileName.Name = "lblZipFileName";
            this.lblZipFileName.Size = new System.Drawing.Size(77, 15);
            this.lblZipFileName.TabIndex = 11;
            this.lblZipFileName.Text = "圧縮ファイル名";
            // 
            // lblOutputFolder
            // 
            this.lblOutputFolder.AutoSize = true;
            this.lblOutputFolder.Location = new System.Drawing.Point(8, 103);
            this.lblOutputFolder.Name = "lblOutputFolder";
            this.lblOutputFolder.Size = new System.Drawing.Size(78, 15);
            this.lblOutputFolder.TabIndex = 8;
            this.lblOutputFolder.Text = "格納先フォルダ";
            // 
            // chkDeleteEmptyFolder
            // 
            this.chkDeleteEmptyFolder.AutoSize = true;
            this.chkDeleteEmptyFolder.Location = new System.Drawing.Point(223, 72);
            this.chkDeleteEmptyFolder.Name = "chkDeleteEmptyFolder";
            this.chkDeleteEmptyFolder.Size = new System.Drawing.Size(253, 19);
            this.chkDeleteEmptyFolder.TabIndex = 7;
            this.chkDeleteEmptyFolder.Text = "コマンド実行後に空になった親フォルダは削除する";
            this.chkDeleteEmptyFolder.UseVisualStyleBackColor = true;
            // 
            // chkDeleteZipSource
            // 
            this.chkDeleteZipSource.AutoSize = true;
            this.chkDeleteZipSource.Location = new System.Drawing.Point(11, 72);
            this.chkDeleteZipSource.Name = "chkDeleteZipSource";
            this.chkDeleteZipSource.Size = new System.Drawing.Size(206, 19);
            this.chkDeleteZipSource.TabIndex = 6;
            this.chkDeleteZipSource.Text = "圧縮元のフォルダ／ファイルは削除する";
            this.chkDeleteZipSource.UseVisualStyleBackColor = true;
            this.chkDeleteZipSource.CheckedChanged += new System.EventHandler(this.chkDeleteZipSource_CheckedChanged);
            // 
            // chkOverWrite
            // 
            this.chkOverWrite.AutoSize = true;
            this.chkOverWrite.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOverWrite.Location = new System.Drawing.Point(311, 47);
            this.chkOverWrite.Name = "chkOverWrite";
            this.chkOverWrite.Size = new System.Drawing.Size(80, 19);
            this.chkOverWrite.TabIndex = 5;
            this.chkOverWrite.Text = "常に上書き";
            this.chkOverWrite.UseVisualStyleBackColor = true;
            // 
            // chkKeepFolder
            // 
            this.chkKeepFolder.AutoSize = true;
            this.chkKeepFolder.Location = new System.Drawing.Point(11, 47);
            this.chkKeepFolder.Name = "chkKeepFolder";
            this.chkKeepFolder.Size = new System.Drawing.Size(294, 19);
            this.chkKeepFolder.TabIndex = 4;
            this.chkKeepFolder.Text = "元のフォルダ構成を維持したままコピー／移動／圧縮する";
            this.chkKeepFolder.UseVisualStyleBackColor = true;
            // 
            // optZip
            // 
            this.optZip.AutoSize = true;
            this.optZip.Location = new System.Drawing.Point(179, 21);
            this.optZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optZip.Name = "optZip";
            this.optZip.Size = new System.Drawing.Size(67, 19);
            this.optZip.TabIndex = 3;
            this.optZip.Text = "Zip圧縮";
            this.optZip.UseVisualStyleBackColor = true;
            this.optZip.CheckedChanged += new System.EventHandler(this.optZip_CheckedChanged);
            // 
            // optDelete
            // 
            this.optDelete.AutoSize = true;
            this.optDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optDelete.Location = new System.Drawing.Point(124, 21);
            this.optDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optDelete.Name = "optDelete";
            this.optDelete.Size = new System.Drawing.Size(49, 19);
            this.optDelete.TabIndex = 2;
            this.optDelete.Text = "削除";
            this.optDelete.UseVisualStyleBackColor = true;
            this.optDelete.CheckedChanged += new System.EventHandler(this.optDelete_CheckedChanged);
            // 
            // optMove
            // 
            this.optMove.AutoSize = true;
            this.optMove.Location = new System.Drawing.Point(69, 21);
            this.optMove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optMove.Name = "optMove";
            this.optMove.Size = new System.Drawing.Size(49, 19);
            this.optMove.TabIndex = 1;
            this.optMove.Text = "移動";
            this.optMove.UseVisualStyleBackColor = true;
            this.optMove.CheckedChanged += new System.EventHandler(this.optMove_CheckedChanged);
            // 
            // optCopy
            // 
            this.optCopy.AutoSize = true;
            this.optCopy.Checked = true;
            this.optCopy.Location = new System.Drawing.Point(11, 21);
            this.optCopy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optCopy.Name = "optCopy";
            this.optCopy.Size = new System.Drawing.Size(52, 19);
            this.optCopy.TabIndex = 0;
            this.optCopy.TabStop = true;
            this.optCopy.Text = "コピー";
            this.optCopy.UseVisualStyleBackColor = true;
            this.optCopy.CheckedChanged += new System.EventHandler(this.optCopy_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 416);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "実行";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtResult
            // 
            this.txtResult.AcceptsReturn = true;
            this.txtResult.AcceptsTab = true;
            this.txtResult.Location = new System.Drawing.Point(12, 467);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResult.Size = new System.Drawing.Size(482, 124);
            this.txtResult.TabIndex = 14;
            this.txtResult.TabStop = false;
            this.txtResult.Text = "フォルダ「D:\\AAAA\\BBBB」を「C:\\Temp」へ移動 → OK\r\nファイル「D:\\CCCC\\DDDD.txt」を「C:\\Temp」へコピー → OK\r\n選択された全てのフォルダ／ファイルを「D:\\EEEE\\FFFF.zip」へ圧縮して削除 → OK\r\n選択された全てのフォルダ／ファイルを「D:\\EEEE\\FFFF.zip」へ圧縮 → エラー発生のため処理が完了しませんでした";
            this.txtResult.WordWrap = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(98, 416);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "閉じる";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 449);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(55, 15);
            this.lblResult.TabIndex = 11;
            this.lblResult.Text = "実行結果";
            // 
            // dgvTarget
            // 
            this.dgvTarget.AllowUserToAddRows = false;
            this.dgvTarget.AllowUserToDeleteRows = false;
            this.dgvTarget.AllowUserToResizeRows = false;
            this.dgvTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTarget.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTarget.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTarget.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTarget.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTarget.EnableHeadersVisualStyles = false;
            this.dgvTarget.Location = new System.Drawing.Point(12, 28);
            this.dgvTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvTarget.Name = "dgvTarget";
            this.dgvTarget.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTarget.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTarget.RowHeadersWidth = 21;
            this.dgvTarget.RowTemplate.Height = 21;
            this.dgvTarget.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTarget.Size = new System.Drawing.Size(482, 124);
            this.dgvTarget.TabIndex = 1;
            this.dgvTarget.TabStop = false;
            // 
            // cmbSourceDrive
            // 
            this.cmbSourceDrive.FormattingEnabled = true;
            this.cmbSourceDrive.Location = new System.Drawing.Point(285, 159);
            this.cmbSourceDrive.Name = "cmbSourceDrive";
            this.cmbSourceDrive.Size = new System.Drawing.Size(48, 23);
            this.cmbSourceDrive.TabIndex = 3;
            this.cmbSourceDrive.Text = "C:\\";
            // 
            // dlgZipFileName
            // 
            this.dlgZipFileName.FileName = "openFileDialog1";
            // 
            // lblWaitMessage
            // 
            this.lblWaitMessage.Location = new System.Drawing.Point(113, 450);
            this.lblWaitMessage.Name = "lblWaitMessage";
            this.lblWaitMessage.Size = new System.Drawing.Size(237, 15);
            this.lblWaitMessage.TabIndex = 12;
            this.lblWaitMessage.Text = "コマンドを実行中です。しばらくお待ちください・・・";
            this.lblWaitMessage.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblWaitMessage.Visible = false;
            // 
            // pgbWait
            // 
            this.pgbWait.Location = new System.Drawing.Point(354, 452);
            this.pgbWait.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgbWait.Name = "pgbWait";
            this.pgbWait.Size = new System.Drawing.Size(140, 12);
            this.pgbWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbWait.TabIndex = 13;
            this.pgbWait.Visible = false;
            // 
            // txtResultLogFolder
            // 
            this.txtResultLogFolder.Location = new System.Drawing.Point(158, 385);
            this.txtResultLogFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtResultLogFolder.Name = "txtResultLogFolder";
            this.txtResultLogFolder.Size = new System.Drawing.Size(297, 23);
            this.txtResultLogFolder.TabIndex = 7;
            this.txtResultLogFolder.Text = "C:\\";
            // 
            // btnResultLogFolder
            // 
            this.btnResultLogFolder.Location = new System.Drawing.Point(461, 384);
            this.btnResultLogFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResultLogFolder.Name = "btnResultLogFolder";
            this.btnResultLogFolder.Size = new System.Drawing.Size(27, 26);
            this.btnResultLogFolder.TabIndex = 8;
            this.btnResultLogFolder.Text = "...";
            this.btnResultLogFolder.UseVisualStyleBackColor = true;
            this.btnResultLogFolder.Click += new System.EventHandler(this.btnResultLogFolder_Click);
            // 
            // lblResultLogFolder
            // 
            this.lblResultLogFolder.AutoSize = true;
            this.lblResultLogFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultLogFolder.Location = new System.Drawing.Point(12, 388);
            this.lblResultLogFolder.Name = "lblResultLogFolder";
            this.lblResultLogFolder.Size = new System.Drawing.Size(140, 15);
            this.lblResultLogFolder.TabIndex = 6;
            this.lblResultLogFolder.Text = "ログファイルの保存先フォルダ";
            // 
            // chkSaveResultLog
            // 
            this.chkSaveResultLog.AutoSize = true;
            this.chkSaveResultLog.Checked = true;
            this.chkSaveResultLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveResultLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSaveResultLog.Location = new System.Drawing.Point(15, 359);
            this.chkSaveResultLog.Name = "chkSaveResultLog";
            this.chkSaveResultLog.Size = new System.Drawing.Size(231, 19);
            this.chkSaveResultLog.TabIndex = 5;
            this.chkSaveResultLog.Text = "コマンドの実行結果をログファイルに保存する";
            this.chkSaveResultLog.UseVisualStyleBackColor = true;
            this.chkSaveResultLog.CheckedChanged += new System.EventHandler(this.chkSaveResultLog_CheckedChanged);
            // 
            // frmFileAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(506, 601);
            this.Controls.Add(this.txtResultLogFolder);
            this.Controls.Add(this.btnResultLogFolder);
            this.Controls.Add(this.lblResultLogFolder);
            this.Controls.Add(this.chkSaveResultLog);
            this.Controls.Add(this.lblWaitMessage);
            this.Controls.Add(this.pgbWait);
            this.Controls.Add(this.cmbSourceDrive);
            this.Controls.Add(this.dgvTarget);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpAction);
            this.Controls.Add(this.lblSourceDrive);
            this.Controls.Add(this.lblSelectItems);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "フォルダ／ファイルの操作";
            this.Load += new System.EventHandler(this.frmFileAction_Load);
            this.grpAction.ResumeLayout(false);
            this.grpAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarget)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSelectItems;
        private System.Windows.Forms.Label lblSourceDrive;
        private System.Windows.Forms.GroupBox grpAction;
        private System.Windows.Forms.RadioButton optZip;
        private System.Windows.Forms.RadioButton optMove;
        private System.Windows.Forms.RadioButton optCopy;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.CheckBox chkKeepFolder;
        private System.Windows.Forms.DataGridView dgvTarget;
        private System.Windows.Forms.FolderBrowserDialog dlgOutputFolder;
        private System.Windows.Forms.ComboBox cmbSourceDrive;
        private System.Windows.Forms.OpenFileDialog dlgZipFileName;
        private System.Windows.Forms.SaveFileDialog dlgZipFile;
        private System.Windows.Forms.CheckBox chkDeleteZipSource;
        private System.Windows.Forms.Label lblWaitMessage;
        private System.Windows.Forms.ProgressBar pgbWait;
        private System.Windows.Forms.TextBox txtZipFileName;
        private System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.Button btnZipFileName;
        private System.Windows.Forms.Button btnOutputFolder;
        private System.Windows.Forms.Label lblZipFileName;
        private System.Windows.Forms.Label lblOutputFolder;
        private System.Windows.Forms.CheckBox chkOverWrite;
        private System.Windows.Forms.CheckBox chkDeleteEmptyFolder;
        private System.Windows.Forms.RadioButton optDelete;
        private System.Windows.Forms.TextBox txtResultLogFolder;
        private System.Windows.Forms.Button btnResultLogFolder;
        private System.Windows.Forms.Label lblResultLogFolder;
        private System.Windows.Forms.CheckBox chkSaveResultLog;
        private System.Windows.Forms.FolderBrowserDialog dlgResultLogFolder;
    }
}
