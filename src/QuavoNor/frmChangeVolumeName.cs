/*
 * Renames a volume identified by the drive and volume numbers the caller sets before showing the
 * dialog. Load copies the trimmed old name into both boxes. OK refuses a blank name, asks for
 * confirmation, and stores the name with Commons.registVolumeName on a connection it opens and
 * closes itself. It then fills strNewName and closes.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace QuavoNor
{
    /// <summary>
    /// パーティション名（表示名称）を変更するダイアログ
    /// </summary>
    public class frmChangeVolumeName : Form
    {
        public string strDriveNo = "";
        public string strVolumeNo = "";
        public string strOldName = "";
        /// <summary>The stored name; stays empty when cancelled or not stored.</summary>
        public string strNewName = "";

        private Label lblOldName;
        private TextBox txtOldName;
        private Label lblNewName;
        private TextBox txtNewName;
        private Button btnOK;
        private Button btnCancel;

        public frmChangeVolumeName()
        {
            InitializeComponent();
        }

        private void frmChangeVolumeName_Load(object sender, EventArgs e)
        {
            txtOldName.Text = strOldName.Trim();
            // The new box starts with the old name, so pressing OK without edits stores the same
            // name again.
            txtNewName.Text = strOldName.Trim();
            this.ActiveControl = txtNewName;
        }

        /// <summary>
        /// 【変更】ボタンクリック時の処理
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strName = txtNewName.Text.Trim();

            if (strName.Length <= 0)
            {
                txtNewName.Focus();
                MessageBox.Show(Constants.MSG_WRN_EMPTY_VOLUMENAME, Constants.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Button2 makes No the default answer, so pressing Enter on the question does not
            // confirm.
            if (MessageBox.Show(Constants.MSG_QES_CHANGE_VOLUMENAME, Constants.APP_TITLE, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            SQLiteConnection conn = Commons.openDB(Constants.MAIN_DB_FILE);
            try
            {
                if (conn.State != ConnectionState.Open) { return; }
                // A negative result counts as failure: the dialog stays open and strNewName keeps
                // its value, while finally still closes the connection.
                if (Commons.registVolumeName(conn, strDriveNo, strVolumeNo, strName) < 0) { return; }
                strNewName = strName;
            }
            finally
            {
                conn.Close();
            }

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblOldName = new Label();
            this.txtOldName = new TextBox();
            this.lblNewName = new Label();
            this.txtNewName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblOldName
            // 
            this.lblOldName.Location = new System.Drawing.Point(20, 20);
            this.lblOldName.Name = "lblOldName";
            this.lblOldName.Size = new System.Drawing.Size(130, 23);
            this.lblOldName.Text = "現在の名前";
            // 
            // txtOldName
            // 
            this.txtOldName.Location = new System.Drawing.Point(150, 20);
            this.txtOldName.Name = "txtOldName";
            this.txtOldName.ReadOnly = true;
            this.txtOldName.Size = new System.Drawing.Size(300, 23);
            // 
            // lblNewName
            // 
            this.lblNewName.Location = new System.Drawing.Point(20, 55);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(130, 23);
            this.lblNewName.Text = "新しい名前";
            // 
            // txtNewName
            // 
            this.txtNewName.Location = new System.Drawing.Point(150, 55);
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(300, 23);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(210, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 32);
            this.btnOK.Text = "変更";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 32);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmChangeVolumeName
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(470, 145);
            this.Controls.Add(this.lblOldName);
            this.Controls.Add(this.txtOldName);
            this.Controls.Add(this.lblNewName);
            this.Controls.Add(this.txtNewName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeVolumeName";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "パーティション名の変更";
            this.Load += new EventHandler(this.frmChangeVolumeName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
