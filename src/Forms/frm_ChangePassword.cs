/*
 * Changes the password of the user named in Common.Mtd.UserName. Load shows that name. Save checks
 * the inputs on the form, then passes the name, old password and new password to
 * B_User.ChangePassword. The form closes only when that call returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AutoScale.BLL.Forms;

namespace AutoScale.Forms
{
    /// <summary>
    /// 修改密码: the logged-in user's password; the old one must match and the new one be typed twice.
    /// </summary>
    public partial class frm_ChangePassword : AutoScale.Forms.frmTemplates.FrmTemp1
    {
        public frm_ChangePassword()
        {
            InitializeComponent();
        }

        private void frm_ChangePassword_Load(object sender, EventArgs e)
        {
            txtUserName.Text = Common.Mtd.UserName;
            SetLanguage();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Common.Mtd.UserName))
            {
                MessageBox.Show(GetText("W1111", "请先登录"));
                return;
            }
            // The checks run in a fixed order: logged in, new password not empty, then both new
            // entries equal. The texts are compared untrimmed, so a trailing space counts, and the
            // old password is not checked here.
            if (txtNewPassword.Text.Length == 0)
            {
                MessageBox.Show(GetText("W1112", "新密码不能为空"));
                return;
            }
            if (txtNewPassword.Text != txtRepeatPassword.Text)
            {
                MessageBox.Show(GetText("W1113", "两次输入的新密码不一致"));
                return;
            }
            try
            {
                // A false result is reported as a wrong old password, and the form stays open for
                // another try.
                if (!new B_User().ChangePassword(Common.Mtd.UserName, txtOldPassword.Text, txtNewPassword.Text))
                {
                    MessageBox.Show(GetText("W1114", "原密码错误"));
                    return;
                }
                MessageBox.Show(GetText("W1115", "密码修改成功"));
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
