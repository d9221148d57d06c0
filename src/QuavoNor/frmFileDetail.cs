/*
 * Shows the caller's strFileInfo text in a resizable, scrolling box without word wrap.
 */
using System;
using System.Windows.Forms;

namespace QuavoNor
{
    /// <summary>
    /// フォルダ／ファイルの詳細情報を表示するダイアログ
    /// </summary>
    public class frmFileDetail : Form
    {
        /// <summary>True to show strFileInfo read-only.</summary>
        public bool blnModeDetail = false;
        public string strFileInfo = "";

        private TextBox txtFileInfo;
        private Button btnClose;

        public frmFileDetail()
        {
            InitializeComponent();
        }

        private void frmFileDetail_Load(object sender, EventArgs e)
        {
            txtFileInfo.ReadOnly = blnModeDetail;
            txtFileInfo.Text = strFileInfo;
            // Select(0, 0) leaves the text unhighlighted with the caret at the start. Focus on the
            // close button lets Enter close the window at once, as Escape does through
            // CancelButton.
            txtFileInfo.Select(0, 0);
            this.ActiveControl = btnClose;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtFileInfo = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtFileInfo
            // 
            this.txtFileInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFileInfo.Location = new System.Drawing.Point(12, 12);
            this.txtFileInfo.Multiline = true;
            this.txtFileInfo.Name = "txtFileInfo";
            this.txtFileInfo.ScrollBars = ScrollBars.Both;
            this.txtFileInfo.Size = new System.Drawing.Size(560, 280);
            this.txtFileInfo.WordWrap = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(457, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(115, 32);
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmFileDetail
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 346);
            this.Controls.Add(this.txtFileInfo);
            this.Controls.Add(this.btnClose);
            this.Name = "frmFileDetail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "詳細情報";
            this.Load += new EventHandler(this.frmFileDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
