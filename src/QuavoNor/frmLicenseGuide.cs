/*
 * Presents three choices when no licence is registered and reports the choice through public flags
 * that the caller reads after the dialog closes. Closing with the close button or with Escape
 * leaves both result flags false.
 */
using System;
using System.Windows.Forms;

namespace QuavoNor
{
    /// <summary>
    /// ライセンス未登録時の案内ダイアログ（登録へ進む／アプリケーションを終了する／閉じる）
    /// </summary>
    public class frmLicenseGuide : Form
    {
        /// <summary>Set by the caller before ShowDialog; enables the exit button.</summary>
        public bool blnEnabledAppExit = false;
        /// <summary>True when the user chose to register a licence key.</summary>
        public bool blnRegistLicense = false;
        /// <summary>True when the user chose to end the application.</summary>
        public bool blnAppExit = false;

        private Label lblGuide;
        private Button btnRegist;
        private Button btnAppExit;
        private Button btnClose;

        public frmLicenseGuide()
        {
            InitializeComponent();
        }

        private void frmLicenseGuide_Load(object sender, EventArgs e)
        {
            // Load applies the flag, so setting it after the dialog is shown has no effect.
            btnAppExit.Enabled = blnEnabledAppExit;
        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            // Each choice sets at most one flag and closes at once, so one showing never leaves
            // both true.
            blnRegistLicense = true;
            this.Close();
        }

        private void btnAppExit_Click(object sender, EventArgs e)
        {
            blnAppExit = true;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblGuide = new Label();
            this.btnRegist = new Button();
            this.btnAppExit = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblGuide
            // 
            this.lblGuide.Location = new System.Drawing.Point(20, 20);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(440, 60);
            this.lblGuide.Text = "ライセンスが登録されていません。\n"
                               + "ライセンスキーを登録すると、機能制限が解除されます。";
            // 
            // btnRegist
            // 
            this.btnRegist.Location = new System.Drawing.Point(20, 90);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(140, 32);
            this.btnRegist.Text = "ライセンス登録";
            this.btnRegist.Click += new EventHandler(this.btnRegist_Click);
            // 
            // btnAppExit
            // 
            this.btnAppExit.Location = new System.Drawing.Point(170, 90);
            this.btnAppExit.Name = "btnAppExit";
            this.btnAppExit.Size = new System.Drawing.Size(140, 32);
            this.btnAppExit.Text = "アプリケーション終了";
            this.btnAppExit.Click += new EventHandler(this.btnAppExit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(320, 90);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 32);
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmLicenseGuide
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 140);
            this.Controls.Add(this.lblGuide);
            this.Controls.Add(this.btnRegist);
            this.Controls.Add(this.btnAppExit);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseGuide";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Constants.APP_TITLE;
            this.Load += new EventHandler(this.frmLicenseGuide_Load);
            this.ResumeLayout(false);
        }
    }
}
