/*
 * Checks a typed name and password, stores the matched user's name and level in Common.Mtd, raises
 * AfterLogin and closes. Handlers must be attached before the click; they run before Close, with
 * the shared fields already set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 用户登录: checks name and password against Users, sets the logged-in user and raises AfterLogin.
    /// </summary>
    public partial class frm_UserLogin : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public delegate void ParamEventArgs();
        /// <summary>Raised after a good sign-in, once Mtd.UserName and Mtd.UserLevel are set.</summary>
        public event ParamEventArgs AfterLogin;

        public frm_UserLogin()
        {
            InitializeComponent();
        }

        private void frm_UserLogin_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The name is trimmed but the password is not, so a name of only spaces is refused
            // while a password of spaces is passed on as typed.
            if (txtUserName.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show(GetText("W1101", "请输入用户名和密码"));
                return;
            }
            try
            {
                DataRow user = new B_User().CheckUser(txtUserName.Text.Trim(), txtPassword.Text);
                // A null row means no match; only the password is cleared, so the name stays for
                // another try.
                if (user == null)
                {
                    MessageBox.Show(GetText("W1102", "用户名或密码错误"));
                    txtPassword.Clear();
                    return;
                }
                Common.Mtd.UserName = user["UserName"].ToString();
                Common.Mtd.UserLevel = Convert.ToInt32(user["UserLevel"]);
                if (AfterLogin != null)
                    AfterLogin();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
