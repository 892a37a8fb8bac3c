using System.Data;
using AutoScale.DAL;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 用户: sign-in check and password change against Users (passwords kept as the seed user shows, plain text).
    /// </summary>
    public class B_User
    {
        /// <summary>
        /// The user's row (UserName, UserLevel) when the name exists and the password matches exactly
        /// (case counts, whatever the column's collation); null otherwise.
        /// </summary>
        public DataRow CheckUser(string userName, string password)
        {
            DataTable dt = new DBHelper().Query("select UserName, Password, UserLevel from Users where UserName=@p0", userName);
            if (dt.Rows.Count == 0 || dt.Rows[0]["Password"].ToString() != password) return null;
            return dt.Rows[0];
        }

        /// <summary>
        /// 修改密码: stores the new password when the old one matches; false when it does not.
        /// </summary>
        public bool ChangePassword(string userName, string oldPassword, string newPassword)
        {
            if (CheckUser(userName, oldPassword) == null) return false;
            new DBHelper().Execute("update Users set Password=@p0 where UserName=@p1", newPassword, userName);
            return true;
        }
    }
}
