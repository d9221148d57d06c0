/*
 * Asks for a licence key and refuses it unless Commons.blnCheckLicense accepts the trimmed text.
 * An accepted key is stored with Commons.registLicenseKey and copied to strLicenseKey before the
 * dialog closes. A refused key sends focus back to the box with a warning. A connection that is
 * not open, or a negative store result, leaves the dialog open with strLicenseKey unchanged.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace QuavoNor
{
    /// <summary>
    /// ライセンスキー登録ダイアログ
    /// </summary>
    public class frmLicenseRegist : Form
    {
        /// <summary>The registered key; stays empty when cancelled or refused.</summary>
        public string strLicenseKey = "";

        private Label lblLicenseKey;
        private TextBox txtLicenseKey;
        private Button btnOK;
        private Button btnCancel;

        public frmLicenseRegist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 【登録】ボタンクリック時の処理
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strKey = txtLicenseKey.Text.Trim();

            if (!Commons.blnCheckLicense(strKey))
            {
                txtLicenseKey.Focus();
                MessageBox.Show(Constants.MSG_WRN_INVALID_LICENSE_KEY, Constants.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The connection is opened only after the key passes the check, so a refused key never
            // reaches the database.
            SQLiteConnection conn = Commons.openDB("QuavoNor.db");
            try
            {
                if (conn.State != ConnectionState.Open) { return; }
                if (Commons.registLicenseKey(conn, strKey) < 0) { return; }
                strLicenseKey = strKey;
            }
            finally
            {
                // Runs on every path out of the try, the early returns included.
                conn.Close();
            }

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            strLicenseKey = "";
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblLicenseKey = new Label();
            this.txtLicenseKey = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.Location = new System.Drawing.Point(20, 20);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new System.Drawing.Size(440, 20);
            this.lblLicenseKey.Text = "ライセンスキーを入力してください。";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(20, 45);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(440, 23);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(220, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 32);
            this.btnOK.Text = "登録";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(115, 32);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmLicenseRegist
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 130);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseRegist";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Constants.APP_TITLE;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
