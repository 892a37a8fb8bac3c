// Stand-in for the sign-in service library (user authority management). It signs nobody in by
// itself: Mtd.UserName stays "" until something sets it, Login() only calls the registered init
// callback, and CheckAuth grants an action only to a set user name and then calls the registered check
// callback, except from within that callback (which may check again).
using System;

namespace UserAuthorityManagementWinform.Common
{
    public class Mtd
    {
        public static string UserName { get; set; } = string.Empty;
    }
}

namespace UserAuthorityManagementWinform.BLL
{
    public class B_Interface
    {
        private static Action<string[]> authCheck;
        private static Action<string[]> authInit;
        private static bool inCheck;

        public void SetFormAuthCheckDelegentEvent(Action<string[]> callback)
        {
            authCheck = callback;
        }

        public void SetFormAuthInitDelegentEvent(Action<string[]> callback)
        {
            authInit = callback;
        }

        public void Login()
        {
            if (authInit != null) authInit(new string[0]);
        }

        public bool CheckAuth(string menuCode, string action)
        {
            bool ok = !string.IsNullOrEmpty(Common.Mtd.UserName);
            if (authCheck != null && !inCheck)
            {
                inCheck = true;
                try { authCheck(new[] { menuCode, action }); }
                finally { inCheck = false; }
            }
            return ok;
        }
    }
}
