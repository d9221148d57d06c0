namespace QuavoNor
{
    partial class frmFileSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "InitializeComponent"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileSearch));
            this.pgbWait = new System.Windows.Forms.ProgressBar();
            this.lblResultCnt = new System.Windows.Forms.Label();
            this.btnClearConditions = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.menuGridMouseRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Command = new System.Windows.Forms.ToolStripMenuItem();
            this.grpFileConditions = new System.Windows.Forms.GroupBox();
            this.chkWithSystemFilesON = new System.Windows.Forms.CheckBox();
            this.optFileOnly = new System.Windows.Forms.RadioButton();
            this.optFolderOnly = new System.Windows.Forms.RadioButton();
            this.optTypeBoth = new System.Windows.Forms.RadioButton();
            this.chkExcludeFuzzyON = new System.Windows.Forms.CheckBox();
            this.txtStartFolder = new System.Windows.Forms.TextBox();
            this.chkFileNameFuzzyON = new System.Windows.Forms.CheckBox();
            this.chkExcludeNameON = new System.Windows.Forms.CheckBox();
            this.btnStartFolder = new System.Windows.Forms.Button();
            this.txtExcludeName = new System.Windows.Forms.TextBox();
            this.chkFileNameON = new System.Windows.Forms.CheckBox();
            this.chkStartFolderON = new System.Windows.Forms.CheckBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.chkDuplicateON = new System.Windows.Forms.CheckBox();
            this.cmbFileSizeMaxUnit = new System.Windows.Forms.ComboBox();
            this.txtFileSizeMax = new System.Windows.Forms.TextBox();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.cmbFileSizeMinUnit = new System.Windows.Forms.ComboBox();
            this.txtFileSizeMin = new System.Windows.Forms.TextBox();
            this.chkFileSizeMinON = new System.Windows.Forms.CheckBox();
            this.dtpUpdateDTMax = new System.Windows.Forms.DateTimePicker();
            this.lblUpdateDT = new System.Windows.Forms.Label();
            this.dtpCreateDTMax = new System.Windows.Forms.DateTimePicker();
            this.lblCreateDT = new System.Windows.Forms.Label();
            this.chkUpdateDTON = new System.Windows.Forms.CheckBox();
            this.chkCreateDTON = new System.Windows.Forms.CheckBox();
            this.dtpUpdateDTMin = new System.Windows.Forms.DateTimePicker();
            this.dtpCreateDTMin = new System.Windows.Forms.DateTimePicker();
            this.dlgStartFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.cmbPgInfo_Volume = new System.Windows.Forms.ComboBox();
            this.cmbPgInfo_Drive = new System.Windows.Forms.ComboBox();
            this.cmbPgInfo_BaseDT = new System.Windows.Forms.ComboBox();
            this.lblPgInfo_Volume = new System.Windows.Forms.Label();
            this.lblPgInfo_Drive = new System.Windows.Forms.Label();
            this.lblPgInfo_BaseDT = new System.Windows.Forms.Label();
            this.grpDateConditions = new System.Windows.Forms.GroupBox();
            this.cmbAccessDTOperator = new System.Windows.Forms.ComboBox();
            this.chkAccessDTON = new System.Windows.Forms.CheckBox();
            this.dtpAccessDTMin = new System.Windows.Forms.DateTimePicker();
            this.lblAccessDT = new System.Windows.Forms.Label();
            this.dtpAccessDTMax = new System.Windows.Forms.DateTimePicker();
            this.cmbUpdateDTOperator = new System.Windows.Forms.ComboBox();
            this.cmbCreateDTOperator = new System.Windows.Forms.ComboBox();
            this.grpSizeConditions = new System.Windows.Forms.GroupBox();
            this.chkFileSizeMaxON = new System.Windows.Forms.CheckBox();
            this.btnSearchCount = new System.Windows.Forms.Button();
            this.lblWaitMessage = new System.Windows.Forms.Label();
            this.grpNarrowConditions = new System.Windows.Forms.GroupBox();
            this.chkNoDuplicateON = new System.Windows.Forms.CheckBox();
            this.btnChangeVolumeName = new System.Windows.Forms.Button();
            this.btnSearchNext = new System.Windows.Forms.Button();
            this.btnSearchPrev = new System.Windows.Forms.Button();
            this.menuGridMouseRight_Single = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem2_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Command = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Explorer = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Property = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblLogicalDriveName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.menuGridMouseRight.SuspendLayout();
            this.grpFileConditions.SuspendLayout();
            this.grpDateConditions.SuspendLayout();
            this.grpSizeConditions.SuspendLayout();
            this.grpNarrowConditions.SuspendLayout();
            this.menuGridMouseRight_Single.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pgbWait
            // 
            this.pgbWait.Location = new System.Drawing.Point(764, 236);
            this.pgbWait.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgbWait.Name = "pgbWait";
            this.pgbWait.Size = new System.Drawing.Size(233, 12);
            this.pgbWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbWait.TabIndex = 20;
            this.pgbWait.Visible = false;
            // 
            // lblResultCnt
            // 
            this.lblResultCnt.Location = new System.Drawing.Point(582, 230);
            this.lblResultCnt.Name = "lblResultCnt";
            this.lblResultCnt.Size = new System.Drawing.Size(412, 19);
            this.lblResultCnt.TabIndex = 21;
            this.lblResultCnt.Text = "検索結果： x,xxx 件 (y.yyy sec)";
            this.lblResultCnt.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnClearConditions
            // 
            this.btnClearConditions.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnClearConditions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearConditions.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnClearConditions.Location = new System.Drawing.Point(410, 199);
            this.btnClearConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearConditions.Name = "btnClearConditions";
            this.btnClearConditions.Size = new System.Drawing.Size(94, 25);
            this.btnClearConditions.TabIndex = 11;
            this.btnClearConditions.Text = "条件クリア";
            this.btnClearConditions.UseVisualStyleBackColor = false;
            this.btnClearConditions.Click += new System.EventHandler(this.btnClearConditions_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(807, 199);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(94, 25);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                 | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvResult.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.EnableHeadersVisualStyles = false;
            this.dgvResult.Location = new System.Drawing.Point(11, 252);
            this.dgvResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult.RowHeadersWidth = 21;
            this.dgvResult.RowTemplate.Height = 21;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(986, 469);
            this.dgvResult.TabIndex = 22;
            this.dgvResult.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult_CellMouseClick);
            this.dgvResult.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvResult_CellPainting);
            // 
            // menuGridMouseRight
            // 
            this.menuGridMouseRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Command});
            this.menuGridMouseRight.Name = "menuGridMouseRight";
            this.menuGridMouseRight.Size = new System.Drawing.Size(231, 48);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem_Copy.Text = "クリップボードへコピー（Ctrl＋C）";
            this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Copy_Click);
            // 
            // ToolStripMenuItem_Command
            // 
            this.ToolStripMenuItem_Command.Name = "ToolStripMenuItem_Command";
            this.ToolStripMenuItem_Command.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem_Command.Text = "コピー/移動/削除/圧縮";
            this.ToolStripMenuItem_Command.Click += new System.EventHandler(this.ToolStripMenuItem_Command_Click);
            // 
            // grpFileConditions
            // 
            this.grpFileConditions.Controls.Add(this.chkWithSystemFilesON);
            this.grpFileConditions.Controls.Add(this.optFileOnly);
            this.grpFileConditions.Controls.Add(this.optFolderOnly);
            this.grpFileConditions.Controls.Add(this.optTypeBoth);
            this.grpFileConditions.Controls.Add(this.chkExcludeFuzzyON);
            this.grpFileConditions.Controls.Add(this.txtStartFolder);
            this.grpFileConditions.Controls.Add(this.chkFileNameFuzzyON);
            this.grpFileConditions.Controls.Add(this.chkExcludeNameON);
            this.grpFileConditions.Controls.Add(this.btnStartFolder);
            this.grpFileConditions.Controls.Add(this.txtExcludeName);
            this.grpFileConditions.Controls.Add(this.chkFileNameON);
            this.grpFileConditions.Controls.Add(this.chkStartFolderON);
            this.grpFileConditions.Controls.Add(this.txtFileName);
            this.grpFileConditions.Location = new System.Drawing.Point(12, 40);
            this.grpFileConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFileConditions.Name = "grpFileConditions";
            this.grpFileConditions.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFileConditions.Size = new System.Drawing.Size(471, 144);
            this.grpFileConditions.TabIndex = 7;
            this.grpFileConditions.TabStop = false;
            this.grpFileConditions.Text = " ファイル名／フォルダ名に関する条件 ";
            // 
            // chkWithSystemFilesON
            // 
            this.chkWithSystemFilesON.AutoSize = true;
            this.chkWithSystemFilesON.Location = new System.Drawing.Point(11, 121);
            this.chkWithSystemFilesON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkWithSystemFilesON.Name = "chkWithSystemFilesON";
            this.chkWithSystemFilesON.Size = new System.Drawing.Size(228, 19);
            this.chkWithSystemFilesON.TabIndex = 12;
            this.chkWithSystemFilesON.Text = "特殊なシステムファイル等も検索対象とする";
            this.chkWithSystemFilesON.UseVisualStyleBackColor = true;
            // 
            // optFileOnly
            // 
            this.optFileOnly.AutoSize = true;
            this.optFileOnly.Location = new System.Drawing.Point(315, 21);
            this.optFileOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optFileOnly.Name = "optFileOnly";
            this.optFileOnly.Size = new System.Drawing.Size(104, 19);
            this.optFileOnly.TabIndex = 2;
            this.optFileOnly.Text = "ファイルのみ検索";
            this.optFileOnly.UseVisualStyleBackColor = true;
            this.optFileOnly.CheckedChanged += new System.EventHandler(this.optFileOnly_CheckedChanged);
            // 
            // optFolderOnly
            // 
            this.optFolderOnly.AutoSize = true;
            this.optFolderOnly.Location = new System.Drawing.Point(195, 21);
            this.optFolderOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optFolderOnly.Name = "optFolderOnly";
            this.optFolderOnly.Size = new System.Drawing.Size(105, 19);
            this.optFolderOnly.TabIndex = 1;
            this.optFolderOnly.Text = "フォルダのみ検索";
            this.optFolderOnly.UseVisualStyleBackColor = true;
            this.optFolderOnly.CheckedChanged += new System.EventHandler(this.optFolderOnly_CheckedChanged);
            // 
            // optTypeBoth
            // 
            this.optTypeBoth.AutoSize = true;
            this.optTypeBoth.Checked = true;
            this.optTypeBoth.Location = new System.Drawing.Point(11, 21);
            this.optTypeBoth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optTypeBoth.Name = "optTypeBoth";
            this.optTypeBoth.Size = new System.Drawing.Size(169, 19);
            this.optTypeBoth.TabIndex = 0;
            this.optTypeBoth.TabStop = true;
            this.optTypeBoth.Text = "フォルダとファイルの両方を検索";
            this.optTypeBoth.UseVisualStyleBackColor = true;
            this.optTypeBoth.CheckedChanged += new System.EventHandler(this.optTypeBoth_CheckedChanged);
            // 
            // chkExcludeFuzzyON
            // 
            this.chkExcludeFuzzyON.AutoSize = true;
            this.chkExcludeFuzzyON.Location = new System.Drawing.Point(377, 71);
            this.chkExcludeFuzzyON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExcludeFuzzyON.Name = "chkExcludeFuzzyON";
            this.chkExcludeFuzzyON.Size = new System.Drawing.Size(89, 19);
            this.chkExcludeFuzzyON.TabIndex = 8;
            this.chkExcludeFuzzyON.Text = "あいまい検索";
            this.chkExcludeFuzzyON.UseVisualStyleBackColor = true;
            // 
            // txtStartFolder
            // 
            this.txtStartFolder.Location = new System.Drawing.Point(110, 94);
            this.txtStartFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartFolder.Name = "txtStartFolder";
            this.txtStartFolder.Size = new System.Drawing.Size(321, 23);
            this.txtStartFolder.TabIndex = 10;
            this.txtStartFolder.Text = "あああああいいいいいううううう";
            // 
            // chkFileNameFuzzyON
            // 
            this.chkFileNameFuzzyON.AutoSize = true;
            this.chkFileNameFuzzyON.Checked = true;
            this.chkFileNameFuzzyON.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFileNameFuzzyON.Location = new System.Drawing.Point(377, 46);
            this.chkFileNameFuzzyON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFileNameFuzzyON.Name = "chkFileNameFuzzyON";
            this.chkFileNameFuzzyON.Size = new System.Drawing.Size(89, 19);
            this.chkFileNameFuzzyON.TabIndex = 5;
            this.chkFileNameFuzzyON.Text = "あいまい検索";
            this.chkFileNameFuzzyON.UseVisualStyleBackColor = true;
            // 
            // chkExcludeNameON
            // 
            this.chkExcludeNameON.AutoSize = true;
            this.chkExcludeNameON.Location = new System.Drawing.Point(11, 71);
            this.chkExcludeNameON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExcludeNameON.Name = "chkExcludeNameON";
            this.chkExcludeNameON.Size = new System.Drawing.Size(96, 19);
            this.chkExcludeNameON.TabIndex = 6;
            this.chkExcludeNameON.Text = "除外ファイル名";
            this.chkExcludeNameON.UseVisualStyleBackColor = true;
            // 
            // btnStartFolder
            // 
            this.btnStartFolder.Location = new System.Drawing.Point(436, 93);
            this.btnStartFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStartFolder.Name = "btnStartFolder";
            this.btnStartFolder.Size = new System.Drawing.Size(27, 26);
            this.btnStartFolder.TabIndex = 11;
            this.btnStartFolder.Text = "...";
            this.btnStartFolder.UseVisualStyleBackColor = true;
            this.btnStartFolder.Click += new System.EventHandler(this.btnStartFolder_Click);
            // 
            // txtExcludeName
            // 
            this.txtExcludeName.BackColor = System.Drawing.SystemColors.Window;
            this.txtExcludeName.Location = new System.Drawing.Point(110, 69);
            this.txtExcludeName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExcludeName.Name = "txtExcludeName";
            this.txtExcludeName.Size = new System.Drawing.Size(261, 23);
            this.txtExcludeName.TabIndex = 7;
            this.txtExcludeName.Text = "あああああいいいいいううううう";
            // 
            // chkFileNameON
            // 
            this.chkFileNameON.AutoSize = true;
            this.chkFileNameON.Checked = true;
            this.chkFileNameON.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFileNameON.Location = new System.Drawing.Point(11, 46);
            this.chkFileNameON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFileNameON.Name = "chkFileNameON";
            this.chkFileNameON.Size = new System.Drawing.Size(72, 19);
            this.chkFileNameON.TabIndex = 3;
            this.chkFileNameON.Text = "ファイル名";
            this.chkFileNameON.UseVisualStyleBackColor = true;
            // 
            // chkStartFolderON
            // 
            this.chkStartFolderON.AutoSize = true;
            this.chkStartFolderON.Location = new System.Drawing.Point(11, 96);
            this.chkStartFolderON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkStartFolderON.Name = "chkStartFolderON";
            this.chkStartFolderON.Size = new System.Drawing.Size(97, 19);
            this.chkStartFolderON.TabIndex = 9;
            this.chkStartFolderON.Text = "格納先フォルダ";
            this.chkStartFolderON.UseVisualStyleBackColor = true;
            // 
            // txtFileName
            // 
            this.txtFileName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFileName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtFileName.BackColor = System.Drawing.SystemColors.Window;
            this.txtFileName.Location = new System.Drawing.Point(110, 44);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(261, 23);
            this.txtFileName.TabIndex = 4;
            this.txtFileName.Text = "あああああいいいいいうううううえええええ";
            // 
            // chkDuplicateON
            // 
            this.chkDuplicateON.AutoSize = true;
            this.chkDuplicateON.Location = new System.Drawing.Point(11, 19);
            this.chkDuplicateON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDuplicateON.Name = "chkDuplicateON";
            this.chkDuplicateON.Size = new System.Drawing.Size(170, 19);
            this.chkDuplicateON.TabIndex = 0;
            this.chkDuplicateON.Text = "重複するファイル名のみで絞込";
            this.chkDuplicateON.UseVisualStyleBackColor = true;
            this.chkDuplicateON.CheckedChanged += new System.EventHandler(this.chkDuplicateON_CheckedChanged);
            // 
            // cmbFileSizeMaxUnit
            // 
            this.cmbFileSizeMaxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileSizeMaxUnit.FormattingEnabled = true;
            this.cmbFileSizeMaxUnit.Items.AddRange(new object[] {
            "B",
            "KB",
            "MB",
            "GB"});
            this.cmbFileSizeMaxUnit.Location = new System.Drawing.Point(458, 19);
            this.cmbFileSizeMaxUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbFileSizeMaxUnit.Name = "cmbFileSizeMaxUnit";
            this.cmbFileSizeMaxUnit.Size = new System.Drawing.Size(42, 23);
            this.cmbFileSizeMaxUnit.TabIndex = 6;
            // 
            // txtFileSizeMax
            // 
            this.txtFileSizeMax.Location = new System.Drawing.Point(349, 19);
            this.txtFileSizeMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFileSizeMax.MaxLength = 16;
            this.txtFileSizeMax.Name = "txtFileSizeMax";
            this.txtFileSizeMax.Size = new System.Drawing.Size(104, 23);
            this.txtFileSizeMax.TabIndex = 5;
            this.txtFileSizeMax.Text = "18446744073709551615";
            // 
            // lblFileSize
            // 
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.Location = new System.Drawing.Point(246, 22);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(19, 15);
            this.lblFileSize.TabIndex = 3;
            this.lblFileSize.Text = "～";
            // 
            // cmbFileSizeMinUnit
            // 
            this.cmbFileSizeMinUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileSizeMinUnit.FormattingEnabled = true;
            this.cmbFileSizeMinUnit.Items.AddRange(new object[] {
            "B",
            "KB",
            "MB",
            "GB"});
            this.cmbFileSizeMinUnit.Location = new System.Drawing.Point(200, 19);
            this.cmbFileSizeMinUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbFileSizeMinUnit.Name = "cmbFileSizeMinUnit";
            this.cmbFileSizeMinUnit.Size = new System.Drawing.Size(42, 23);
            this.cmbFileSizeMinUnit.TabIndex = 2;
            // 
            // txtFileSizeMin
            // 
            this.txtFileSizeMin.Location = new System.Drawing.Point(91, 19);
            this.txtFileSizeMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFileSizeMin.MaxLength = 16;
            this.txtFileSizeMin.Name = "txtFileSizeMin";
            this.txtFileSizeMin.Size = new System.Drawing.Size(104, 23);
            this.txtFileSizeMin.TabIndex = 1;
            this.txtFileSizeMin.Text = "1234567890123456";
            // 
            // chkFileSizeMinON
            // 
            this.chkFileSizeMinON.AutoSize = true;
            this.chkFileSizeMinON.Location = new System.Drawing.Point(11, 21);
            this.chkFileSizeMinON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFileSizeMinON.Name = "chkFileSizeMinON";
            this.chkFileSizeMinON.Size = new System.Drawing.Size(79, 19);
            this.chkFileSizeMinON.TabIndex = 0;
            this.chkFileSizeMinON.Text = "サイズ下限";
            this.chkFileSizeMinON.UseVisualStyleBackColor = true;
            this.chkFileSizeMinON.CheckedChanged += new System.EventHandler(this.chkFileSizeMinON_CheckedChanged);
            // 
            // dtpUpdateDTMax
            // 
            this.dtpUpdateDTMax.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpUpdateDTMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateDTMax.Location = new System.Drawing.Point(279, 43);
            this.dtpUpdateDTMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpUpdateDTMax.Name = "dtpUpdateDTMax";
            this.dtpUpdateDTMax.Size = new System.Drawing.Size(160, 23);
            this.dtpUpdateDTMax.TabIndex = 8;
            // 
            // lblUpdateDT
            // 
            this.lblUpdateDT.AutoSize = true;
            this.lblUpdateDT.Location = new System.Drawing.Point(259, 47);
            this.lblUpdateDT.Name = "lblUpdateDT";
            this.lblUpdateDT.Size = new System.Drawing.Size(19, 15);
            this.lblUpdateDT.TabIndex = 7;
            this.lblUpdateDT.Text = "～";
            // 
            // dtpCreateDTMax
            // 
            this.dtpCreateDTMax.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpCreateDTMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDTMax.Location = new System.Drawing.Point(279, 18);
            this.dtpCreateDTMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpCreateDTMax.Name = "dtpCreateDTMax";
            this.dtpCreateDTMax.Size = new System.Drawing.Size(160, 23);
            this.dtpCreateDTMax.TabIndex = 3;
            // 
            // lblCreateDT
            // 
            this.lblCreateDT.AutoSize = true;
            this.lblCreateDT.Location = new System.Drawing.Point(259, 22);
            this.lblCreateDT.Name = "lblCreateDT";
            this.lblCreateDT.Size = new System.Drawing.Size(19, 15);
            this.lblCreateDT.TabIndex = 2;
            this.lblCreateDT.Text = "～";
            // 
            // chkUpdateDTON
            // 
            this.chkUpdateDTON.AutoSize = true;
            this.chkUpdateDTON.Location = new System.Drawing.Point(11, 46);
            this.chkUpdateDTON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkUpdateDTON.Name = "chkUpdateDTON";
            this.chkUpdateDTON.Size = new System.Drawing.Size(74, 19);
            this.chkUpdateDTON.TabIndex = 5;
            this.chkUpdateDTON.Text = "更新日時";
            this.chkUpdateDTON.UseVisualStyleBackColor = true;
            // 
            // chkCreateDTON
            // 
            this.chkCreateDTON.AutoSize = true;
            this.chkCreateDTON.Location = new System.Drawing.Point(11, 21);
            this.chkCreateDTON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCreateDTON.Name = "chkCreateDTON";
            this.chkCreateDTON.Size = new System.Drawing.Size(74, 19);
            this.chkCreateDTON.TabIndex = 0;
            this.chkCreateDTON.Text = "作成日時";
            this.chkCreateDTON.UseVisualStyleBackColor = true;
            // 
            // dtpUpdateDTMin
            // 
            this.dtpUpdateDTMin.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpUpdateDTMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateDTMin.Location = new System.Drawing.Point(98, 43);
            this.dtpUpdateDTMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpUpdateDTMin.Name = "dtpUpdateDTMin";
            this.dtpUpdateDTMin.Size = new System.Drawing.Size(160, 23);
            this.dtpUpdateDTMin.TabIndex = 6;
            // 
            // dtpCreateDTMin
            // 
            this.dtpCreateDTMin.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpCreateDTMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDTMin.Location = new System.Drawing.Point(98, 18);
            this.dtpCreateDTMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpCreateDTMin.Name = "dtpCreateDTMin";
            this.dtpCreateDTMin.Size = new System.Drawing.Size(160, 23);
            this.dtpCreateDTMin.TabIndex = 1;
            // 
            // cmbPgInfo_Volume
            // 
            this.cmbPgInfo_Volume.BackColor = System.Drawing.Color.Lavender;
            this.cmbPgInfo_Volume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPgInfo_Volume.DropDownWidth = 120;
            this.cmbPgInfo_Volume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPgInfo_Volume.FormattingEnabled = true;
            this.cmbPgInfo_Volume.Location = new System.Drawing.Point(730, 12);
            this.cmbPgInfo_Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPgInfo_Volume.Name = "cmbPgInfo_Volume";
            this.cmbPgInfo_Volume.Size = new System.Drawing.Size(134, 23);
            this.cmbPgInfo_Volume.TabIndex = 5;
            // 
            // cmbPgInfo_Drive
            // 
            this.cmbPgInfo_Drive.BackColor = System.Drawing.Color.Lavender;
            this.cmbPgInfo_Drive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPgInfo_Drive.DropDownWidth = 240;
            this.cmbPgInfo_Drive.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPgInfo_Drive.FormattingEnabled = true;
            this.cmbPgInfo_Drive.Location = new System.Drawing.Point(346, 12);
            this.cmbPgInfo_Drive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPgInfo_Drive.Name = "cmbPgInfo_Drive";
            this.cmbPgInfo_Drive.Size = new System.Drawing.Size(284, 23);
            this.cmbPgInfo_Drive.TabIndex = 3;
            this.cmbPgInfo_Drive.SelectedIndexChanged += new System.EventHandler(this.cmbPgInfo_Drive_SelectedIndexChanged);
            // 
            // cmbPgInfo_BaseDT
            // 
            this.cmbPgInfo_BaseDT.BackColor = System.Drawing.Color.Lavender;
            this.cmbPgInfo_BaseDT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPgInfo_BaseDT.DropDownWidth = 120;
            this.cmbPgInfo_BaseDT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPgInfo_BaseDT.FormattingEnabled = true;
            this.cmbPgInfo_BaseDT.Location = new System.Drawing.Point(137, 12);
            this.cmbPgInfo_BaseDT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPgInfo_BaseDT.Name = "cmbPgInfo_BaseDT";
            this.cmbPgInfo_BaseDT.Size = new System.Drawing.Size(138, 23);
            this.cmbPgInfo_BaseDT.TabIndex = 1;
            this.cmbPgInfo_BaseDT.SelectedIndexChanged += new System.EventHandler(this.cmbPgInfo_BaseDT_SelectedIndexChanged);
            // 
            // lblPgInfo_Volume
            // 
            this.lblPgInfo_Volume.AutoSize = true;
            this.lblPgInfo_Volume.Location = new System.Drawing.Point(649, 15);
            this.lblPgInfo_Volume.Name = "lblPgInfo_Volume";
            this.lblPgInfo_Volume.Size = new System.Drawing.Size(80, 15);
            this.lblPgInfo_Volume.TabIndex = 4;
            this.lblPgInfo_Volume.Text = "パーティション名";
            // 
            // lblPgInfo_Drive
            // 
            this.lblPgInfo_Drive.AutoSize = true;
            this.lblPgInfo_Drive.Location = new System.Drawing.Point(291, 16);
            this.lblPgInfo_Drive.Name = "lblPgInfo_Drive";
            this.lblPgInfo_Drive.Size = new System.Drawing.Size(53, 15);
            this.lblPgInfo_Drive.TabIndex = 2;
            this.lblPgInfo_Drive.Text = "ディスク名";
            // 
            // lblPgInfo_BaseDT
            // 
            this.lblPgInfo_BaseDT.AutoSize = true;
            this.lblPgInfo_BaseDT.Location = new System.Drawing.Point(12, 15);
            this.lblPgInfo_BaseDT.Name = "lblPgInfo_BaseDT";
            this.lblPgInfo_BaseDT.Size = new System.Drawing.Size(123, 15);
            this.lblPgInfo_BaseDT.TabIndex = 0;
            this.lblPgInfo_BaseDT.Text = "ディスク解析の実行日時";
            // 
            // grpDateConditions
            // 
            this.grpDateConditions.Controls.Add(this.cmbAccessDTOperator);
            this.grpDateConditions.Controls.Add(this.chkAccessDTON);
            this.grpDateConditions.Controls.Add(this.dtpAccessDTMin);
            this.grpDateConditions.Controls.Add(this.lblAccessDT);
            this.grpDateConditions.Controls.Add(this.dtpAccessDTMax);
            this.grpDateConditions.Controls.Add(this.cmbUpdateDTOperator);
            this.grpDateConditions.Controls.Add(this.cmbCreateDTOperator);
            this.grpDateConditions.Controls.Add(this.dtpCreateDTMax);
            this.grpDateConditions.Controls.Add(this.lblCreateDT);
            this.grpDateConditions.Controls.Add(this.chkCreateDTON);
            this.grpDateConditions.Controls.Add(this.dtpCreateDTMin);
            this.grpDateConditions.Controls.Add(this.chkUpdateDTON);
            this.grpDateConditions.Controls.Add(this.dtpUpdateDTMin);
            this.grpDateConditions.Controls.Add(this.lblUpdateDT);
            this.grpDateConditions.Controls.Add(this.dtpUpdateDTMax);
            this.grpDateConditions.Location = new System.Drawing.Point(489, 40);
            this.grpDateConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDateConditions.Name = "grpDateConditions";
            this.grpDateConditions.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDateConditions.Size = new System.Drawing.Size(508, 98);
            this.grpDateConditions.TabIndex = 8;
            this.grpDateConditions.TabStop = false;
            this.grpDateConditions.Text = " 日時に関する条件 ";
            // 
            // cmbAccessDTOperator
            // 
            this.cmbAccessDTOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessDTOperator.FormattingEnabled = true;
            this.cmbAccessDTOperator.Items.AddRange(new object[] {
            "範囲",
            "等しい",
            "以上",
            "超過",
            "以下",
            "未満",
            "を除く"});
            this.cmbAccessDTOperator.Location = new System.Drawing.Point(444, 68);
            this.cmbAccessDTOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAccessDTOperator.Name = "cmbAccessDTOperator";
            this.cmbAccessDTOperator.Size = new System.Drawing.Size(56, 23);
            this.cmbAccessDTOperator.TabIndex = 14;
            this.cmbAccessDTOperator.SelectedIndexChanged += new System.EventHandler(this.cmbAccessDTOperator_SelectedIndexChanged);
            // 
            // chkAccessDTON
            // 
            this.chkAccessDTON.AutoSize = true;
            this.chkAccessDTON.Location = new System.Drawing.Point(11, 70);
            this.chkAccessDTON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAccessDTON.Name = "chkAccessDTON";
            this.chkAccessDTON.Size = new System.Drawing.Size(86, 19);
            this.chkAccessDTON.TabIndex = 10;
            this.chkAccessDTON.Text = "アクセス日時";
            this.chkAccessDTON.UseVisualStyleBackColor = true;
            // 
            // dtpAccessDTMin
            // 
            this.dtpAccessDTMin.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpAccessDTMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAccessDTMin.Location = new System.Drawing.Point(98, 68);
            this.dtpAccessDTMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAccessDTMin.Name = "dtpAccessDTMin";
            this.dtpAccessDTMin.Size = new System.Drawing.Size(160, 23);
            this.dtpAccessDTMin.TabIndex = 11;
            // 
            // lblAccessDT
            // 
            this.lblAccessDT.AutoSize = true;
            this.lblAccessDT.Location = new System.Drawing.Point(259, 72);
            this.lblAccessDT.Name = "lblAccessDT";
            this.lblAccessDT.Size = new System.Drawing.Size(19, 15);
            this.lblAccessDT.TabIndex = 12;
            this.lblAccessDT.Text = "～";
            // 
            // dtpAccessDTMax
            // 
            this.dtpAccessDTMax.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpAccessDTMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAccessDTMax.Location = new System.Drawing.Point(279, 68);
            this.dtpAccessDTMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAccessDTMax.Name = "dtpAccessDTMax";
            this.dtpAccessDTMax.Size = new System.Drawing.Size(160, 23);
            this.dtpAccessDTMax.TabIndex = 13;
            // 
            // cmbUpdateDTOperator
            // 
            this.cmbUpdateDTOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateDTOperator.FormattingEnabled = true;
            this.cmbUpdateDTOperator.Items.AddRange(new object[] {
            "範囲",
            "等しい",
            "以上",
            "超過",
            "以下",
            "未満",
            "を除く"});
            this.cmbUpdateDTOperator.Location = new System.Drawing.Point(444, 43);
            this.cmbUpdateDTOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbUpdateDTOperator.Name = "cmbUpdateDTOperator";
            this.cmbUpdateDTOperator.Size = new System.Drawing.Size(56, 23);
            this.cmbUpdateDTOperator.TabIndex = 9;
            this.cmbUpdateDTOperator.SelectedIndexChanged += new System.EventHandler(this.cmbUpdateDTOperator_SelectedIndexChanged);
            // 
            // cmbCreateDTOperator
            // 
            this.cmbCreateDTOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreateDTOperator.FormattingEnabled = true;
            this.cmbCreateDTOperator.Items.AddRange(new object[] {
            "範囲",
            "等しい",
            "以上",
            "超過",
            "以下",
            "未満",
            "を除く"});
            this.cmbCreateDTOperator.Location = new System.Drawing.Point(444, 18);
            this.cmbCreateDTOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCreateDTOperator.Name = "cmbCreateDTOperator";
            this.cmbCreateDTOperator.Size = new System.Drawing.Size(56, 23);
            this.cmbCreateDTOperator.TabIndex = 4;
            this.cmbCreateDTOperator.SelectedIndexChanged += new System.EventHandler(this.cmbCreateDTOperator_SelectedIndexChanged);
            // 
            // grpSizeConditions
            // 
            this.grpSizeConditions.Controls.Add(this.chkFileSizeMaxON);
            this.grpSizeConditions.Controls.Add(this.chkFileSizeMinON);
            this.grpSizeConditions.Controls.Add(this.txtFileSizeMin);
            this.grpSizeConditions.Controls.Add(this.cmbFileSizeMinUnit);
            this.grpSizeConditions.Controls.Add(this.lblFileSize);
            this.grpSizeConditions.Controls.Add(this.cmbFileSizeMaxUnit);
            this.grpSizeConditions.Controls.Add(this.txtFileSizeMax);
            this.grpSizeConditions.Location = new System.Drawing.Point(489, 142);
            this.grpSizeConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSizeConditions.Name = "grpSizeConditions";
            this.grpSizeConditions.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSizeConditions.Size = new System.Drawing.Size(508, 49);
            this.grpSizeConditions.TabIndex = 9;
            this.grpSizeConditions.TabStop = false;
            this.grpSizeConditions.Text = " ファイルサイズに関する条件 （※フォルダに対しては適用されません） ";
            // 
            // chkFileSizeMaxON
            // 
            this.chkFileSizeMaxON.AutoSize = true;
            this.chkFileSizeMaxON.Location = new System.Drawing.Point(269, 21);
            this.chkFileSizeMaxON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFileSizeMaxON.Name = "chkFileSizeMaxON";
            this.chkFileSizeMaxON.Size = new System.Drawing.Size(79, 19);
            this.chkFileSizeMaxON.TabIndex = 4;
            this.chkFileSizeMaxON.Text = "サイズ上限";
            this.chkFileSizeMaxON.UseVisualStyleBackColor = true;
            this.chkFileSizeMaxON.CheckedChanged += new System.EventHandler(this.chkFileSizeMaxON_CheckedChanged);
            // 
            // btnSearchCount
            // 
            this.btnSearchCount.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSearchCount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchCount.Location = new System.Drawing.Point(707, 199);
            this.btnSearchCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchCount.Name = "btnSearchCount";
            this.btnSearchCount.Size = new System.Drawing.Size(94, 25);
            this.btnSearchCount.TabIndex = 13;
            this.btnSearchCount.Text = "件数のみ検索";
            this.btnSearchCount.UseVisualStyleBackColor = false;
            this.btnSearchCount.Click += new System.EventHandler(this.btnSearchCount_Click);
            // 
            // lblWaitMessage
            // 
            this.lblWaitMessage.Location = new System.Drawing.Point(521, 230);
            this.lblWaitMessage.Name = "lblWaitMessage";
            this.lblWaitMessage.Size = new System.Drawing.Size(237, 19);
            this.lblWaitMessage.TabIndex = 19;
            this.lblWaitMessage.Text = "検索中です。しばらくお待ちください・・・";
            this.lblWaitMessage.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // grpNarrowConditions
            // 
            this.grpNarrowConditions.Controls.Add(this.chkNoDuplicateON);
            this.grpNarrowConditions.Controls.Add(this.chkDuplicateON);
            this.grpNarrowConditions.Location = new System.Drawing.Point(12, 188);
            this.grpNarrowConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNarrowConditions.Name = "grpNarrowConditions";
            this.grpNarrowConditions.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNarrowConditions.Size = new System.Drawing.Size(381, 41);
            this.grpNarrowConditions.TabIndex = 10;
            this.grpNarrowConditions.TabStop = false;
            this.grpNarrowConditions.Text = " 絞り込み条件 （※「件数のみ検索」に対しては適用されません） ";
            // 
            // chkNoDuplicateON
            // 
            this.chkNoDuplicateON.AutoSize = true;
            this.chkNoDuplicateON.Location = new System.Drawing.Point(195, 19);
            this.chkNoDuplicateON.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNoDuplicateON.Name = "chkNoDuplicateON";
            this.chkNoDuplicateON.Size = new System.Drawing.Size(180, 19);
            this.chkNoDuplicateON.TabIndex = 1;
            this.chkNoDuplicateON.Text = "重複しないファイル名のみで絞込";
            this.chkNoDuplicateON.UseVisualStyleBackColor = true;
            this.chkNoDuplicateON.CheckedChanged += new System.EventHandler(this.chkNoDuplicateON_CheckedChanged);
            // 
            // btnChangeVolumeName
            // 
            this.btnChangeVolumeName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnChangeVolumeName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChangeVolumeName.Location = new System.Drawing.Point(872, 11);
            this.btnChangeVolumeName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChangeVolumeName.Name = "btnChangeVolumeName";
            this.btnChangeVolumeName.Size = new System.Drawing.Size(125, 25);
            this.btnChangeVolumeName.TabIndex = 6;
            this.btnChangeVolumeName.Text = "パーティション名の変更";
            this.btnChangeVolumeName.UseVisualStyleBackColor = false;
            this.btnChangeVolumeName.Click += new System.EventHandler(this.btnChangeVolumeName_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSearchNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchNext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSearchNext.Location = new System.Drawing.Point(955, 199);
            this.btnSearchNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(42, 25);
            this.btnSearchNext.TabIndex = 16;
            this.btnSearchNext.Text = "次 >";
            this.btnSearchNext.UseVisualStyleBackColor = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSearchPrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchPrev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSearchPrev.Location = new System.Drawing.Point(907, 199);
            this.btnSearchPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(42, 25);
            this.btnSearchPrev.TabIndex = 15;
            this.btnSearchPrev.Text = "< 前";
            this.btnSearchPrev.UseVisualStyleBackColor = false;
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // menuGridMouseRight_Single
            // 
            this.menuGridMouseRight_Single.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem2_Copy,
            this.ToolStripMenuItem2_Command,
            this.ToolStripMenuItem2_Open,
            this.ToolStripMenuItem2_Explorer,
            this.ToolStripMenuItem2_Property});
            this.menuGridMouseRight_Single.Name = "menuGridMouseRight";
            this.menuGridMouseRight_Single.Size = new System.Drawing.Size(231, 114);
            // 
            // ToolStripMenuItem2_Copy
            // 
            this.ToolStripMenuItem2_Copy.Name = "ToolStripMenuItem2_Copy";
            this.ToolStripMenuItem2_Copy.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem2_Copy.Text = "クリップボードへコピー（Ctrl＋C）";
            this.ToolStripMenuItem2_Copy.Click += new System.EventHandler(this.ToolStripMenuItem2_Copy_Click);
            // 
            // ToolStripMenuItem2_Command
            // 
            this.ToolStripMenuItem2_Command.Name = "ToolStripMenuItem2_Command";
            this.ToolStripMenuItem2_Command.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem2_Command.Text = "コピー/移動/削除/圧縮";
            this.ToolStripMenuItem2_Command.Click += new System.EventHandler(this.ToolStripMenuItem2_Command_Click);
            // 
            // ToolStripMenuItem2_Open
            // 
            this.ToolStripMenuItem2_Open.Name = "ToolStripMenuItem2_Open";
            this.ToolStripMenuItem2_Open.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem2_Open.Text = "フォルダ/ファイルを開く";
            // 
            // ToolStripMenuItem2_Explorer
            // 
            this.ToolStripMenuItem2_Explorer.Name = "ToolStripMenuItem2_Explorer";
            this.ToolStripMenuItem2_Explorer.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem2_Explorer.Text = "エクスプローラ";
            // 
            // ToolStripMenuItem2_Property
            // 
            this.ToolStripMenuItem2_Property.Name = "ToolStripMenuItem2_Property";
            this.ToolStripMenuItem2_Property.Size = new System.Drawing.Size(230, 22);
            this.ToolStripMenuItem2_Property.Text = "プロパティ";
            this.ToolStripMenuItem2_Property.Click += new System.EventHandler(this.ToolStripMenuItem2_Property_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.Location = new System.Drawing.Point(590, 199);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(94, 25);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "CSV出力";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 234);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(55, 15);
            this.lblResult.TabIndex = 17;
            this.lblResult.Text = "検索結果";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Location = new System.Drawing.Point(73, 233);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 17);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // lblLogicalDriveName
            // 
            this.lblLogicalDriveName.AutoSize = true;
            this.lblLogicalDriveName.BackColor = System.Drawing.Color.Transparent;
            this.lblLogicalDriveName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLogicalDriveName.Location = new System.Drawing.Point(73, 233);
            this.lblLogicalDriveName.Name = "lblLogicalDriveName";
            this.lblLogicalDriveName.Size = new System.Drawing.Size(29, 17);
            this.lblLogicalDriveName.TabIndex = 18;
            this.lblLogicalDriveName.Text = "C:\\";
            // 
            // frmFileSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.lblLogicalDriveName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnSearchPrev);
            this.Controls.Add(this.btnSearchNext);
            this.Controls.Add(this.btnSearchCount);
            this.Controls.Add(this.btnChangeVolumeName);
            this.Controls.Add(this.grpNarrowConditions);
            this.Controls.Add(this.lblWaitMessage);
            this.Controls.Add(this.grpSizeConditions);
            this.Controls.Add(this.grpDateConditions);
            this.Controls.Add(this.cmbPgInfo_Volume);
            this.Controls.Add(this.cmbPgInfo_Drive);
            this.Controls.Add(this.cmbPgInfo_BaseDT);
            this.Controls.Add(this.lblPgInfo_Volume);
            this.Controls.Add(this.lblPgInfo_Drive);
            this.Controls.Add(this.lblPgInfo_BaseDT);
            this.Controls.Add(this.grpFileConditions);
            this.Controls.Add(this.pgbWait);
            this.Controls.Add(this.lblResultCnt);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.btnClearConditions);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmFileSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ファイル検索";
            this.Load += new System.EventHandler(this.frmFileSearch_Load);
            this.SizeChanged += new System.EventHandler(this.frmFileSearch_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.menuGridMouseRight.ResumeLayout(false);
            this.grpFileConditions.ResumeLayout(false);
            this.grpFileConditions.PerformLayout();
            this.grpDateConditions.ResumeLayout(false);
            this.grpDateConditions.PerformLayout();
            this.grpSizeConditions.ResumeLayout(false);
            this.grpSizeConditions.PerformLayout();
            this.grpNarrowConditions.ResumeLayout(false);
            this.grpNarrowConditions.PerformLayout();
            this.menuGridMouseRight_Single.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ProgressBar pgbWait;
        private System.Windows.Forms.Label lblResultCnt;
        private System.Windows.Forms.Button btnClearConditions;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvResult;
        private System.Windows.Forms.GroupBox grpFileConditions;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.TextBox txtStartFolder;
        private System.Windows.Forms.FolderBrowserDialog dlgStartFolder;
        private System.Windows.Forms.Button btnStartFolder;
        private System.Windows.Forms.DateTimePicker dtpCreateDTMin;
        private System.Windows.Forms.DateTimePicker dtpUpdateDTMax;
        private System.Windows.Forms.Label lblUpdateDT;
        private System.Windows.Forms.DateTimePicker dtpCreateDTMax;
        private System.Windows.Forms.Label lblCreateDT;
        private System.Windows.Forms.CheckBox chkUpdateDTON;
        private System.Windows.Forms.CheckBox chkCreateDTON;
        private System.Windows.Forms.CheckBox chkStartFolderON;
        private System.Windows.Forms.CheckBox chkFileNameON;
        private System.Windows.Forms.DateTimePicker dtpUpdateDTMin;
        private System.Windows.Forms.ComboBox cmbFileSizeMaxUnit;
        private System.Windows.Forms.TextBox txtFileSizeMax;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.ComboBox cmbFileSizeMinUnit;
        private System.Windows.Forms.TextBox txtFileSizeMin;
        private System.Windows.Forms.CheckBox chkFileSizeMinON;
        private System.Windows.Forms.CheckBox chkDuplicateON;
        private System.Windows.Forms.CheckBox chkExcludeNameON;
        private System.Windows.Forms.TextBox txtExcludeName;
        private System.Windows.Forms.ComboBox cmbPgInfo_Volume;
        private System.Windows.Forms.ComboBox cmbPgInfo_Drive;
        private System.Windows.Forms.ComboBox cmbPgInfo_BaseDT;
        private System.Windows.Forms.Label lblPgInfo_Volume;
        private System.Windows.Forms.Label lblPgInfo_Drive;
        private System.Windows.Forms.Label lblPgInfo_BaseDT;
        private System.Windows.Forms.GroupBox grpDateConditions;
        private System.Windows.Forms.GroupBox grpSizeConditions;
        private System.Windows.Forms.CheckBox chkFileSizeMaxON;
        private System.Windows.Forms.CheckBox chkExcludeFuzzyON;
        private System.Windows.Forms.CheckBox chkFileNameFuzzyON;
        private System.Windows.Forms.Button btnSearchCount;
        private System.Windows.Forms.Label lblWaitMessage;
        private System.Windows.Forms.ComboBox cmbCreateDTOperator;
        private System.Windows.Forms.ComboBox cmbUpdateDTOperator;
        private System.Windows.Forms.RadioButton optFileOnly;
        private System.Windows.Forms.RadioButton optFolderOnly;
        private System.Windows.Forms.RadioButton optTypeBoth;
        private System.Windows.Forms.GroupBox grpNarrowConditions;
        private System.Windows.Forms.CheckBox chkNoDuplicateON;
        private System.Windows.Forms.CheckBox chkWithSystemFilesON;
        private System.Windows.Forms.ContextMenuStrip menuGridMouseRight;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
        private System.Windows.Forms.ComboBox cmbAccessDTOperator;
        private System.Windows.Forms.CheckBox chkAccessDTON;
        private System.Windows.Forms.DateTimePicker dtpAccessDTMin;
        private System.Windows.Forms.Label lblAccessDT;
        private System.Windows.Forms.DateTimePicker dtpAccessDTMax;
        private System.Windows.Forms.Button btnChangeVolumeName;
        private System.Windows.Forms.Button btnSearchNext;
        private System.Windows.Forms.Button btnSearchPrev;
        private System.Windows.Forms.ContextMenuStrip menuGridMouseRight_Single;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Property;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Copy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Explorer;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Command;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Command;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblLogicalDriveName;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Open;
    }
}
