/*
 * Modal login dialog: OK checks the user ID and, unless Offline is ticked, runs the
 * _SCMSetup_Login procedure with the ID and password and keeps the UserSeq it returns; callers
 * read LoginUserID, LoginUserSeq and IsOffline once the dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GarteLin.Minenor.Common.BaseInterface
{
    /// <summary>
    /// 로그인 화면
    /// 온라인은 개발서버(_SCMSetup_Login)로 확인하고, 오프라인은 서버에 묻지 않는다.
    /// </summary>
    public class FrmLogin : Form
    {
        private Label lblUserID;
        private Label lblPassword;
        private TextBox txtUserID;
        private TextBox txtPassword;
        private CheckBox chkOffline;
        private Button btnOK;
        private Button btnCancel;

        public string LoginUserID { get; set; }
        public int LoginUserSeq { get; set; }
        public bool IsOffline { get; set; }

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblUserID = new Label();
            this.lblPassword = new Label();
            this.txtUserID = new TextBox();
            this.txtPassword = new TextBox();
            this.chkOffline = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();

            this.lblUserID.Location = new System.Drawing.Point(12, 15);
            this.lblUserID.Size = new System.Drawing.Size(70, 20);
            this.lblUserID.Text = "사용자ID";
            this.txtUserID.Location = new System.Drawing.Point(90, 12);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(160, 21);
            this.lblPassword.Location = new System.Drawing.Point(12, 42);
            this.lblPassword.Size = new System.Drawing.Size(70, 20);
            this.lblPassword.Text = "비밀번호";
            this.txtPassword.Location = new System.Drawing.Point(90, 39);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(160, 21);
            this.txtPassword.PasswordChar = '*';
            this.chkOffline.Location = new System.Drawing.Point(90, 66);
            this.chkOffline.Name = "chkOffline";
            this.chkOffline.Size = new System.Drawing.Size(160, 20);
            this.chkOffline.Text = "오프라인";
            this.btnOK.Location = new System.Drawing.Point(90, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(175, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "취소";
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 130);
            this.Controls.AddRange(new Control[] { lblUserID, txtUserID, lblPassword, txtPassword, chkOffline, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are stored before the ID is checked, so a failed attempt still
                // leaves them changed.
                this.IsOffline = chkOffline.Checked;
                // Trimming makes an ID of only spaces count as empty.
                this.LoginUserID = txtUserID.Text.Trim();

                if (LoginUserID == string.Empty)
                {
                    MessageBox.Show("사용자ID를 입력하세요.");
                    return;
                }

                if (!IsOffline)
                {
                    string[] strArray = { LoginUserID, txtPassword.Text };
                    DataRow dr = Util.ToDataRow(Data.ExecuteCommandMinenor(true, "_SCMSetup_Login", strArray, "", null, 30));
                    if (!Util.SaveCheckMessage(dr))
                    {
                        return;
                    }
                    // A non-numeric UserSeq throws here and lands in the catch; offline logins
                    // never set LoginUserSeq.
                    this.LoginUserSeq = int.Parse(Util.ToString(dr, "UserSeq"));
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any error shows its message and leaves the dialog open.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
