/*
 * Exposes values the login page stored in session state as strings, each read again through
 * GetValue on every property access.
 */
using System;
using System.Web;

namespace WebClass
{
    /// <summary>
    /// 当前登录用户的Session值（由登录页写入）
    /// </summary>
    public class FunSession
    {
        private static string GetValue(string strKey)
        {
            HttpContext hc = HttpContext.Current;
            // Returns null instead of throwing when there is no request, no session or no such
            // key, so callers must handle null.
            if (hc == null || hc.Session == null || hc.Session[strKey] == null)
            {
                return null;
            }
            return hc.Session[strKey].ToString();
        }

        public string strUserName { get { return GetValue("UserName"); } }
        public string strSurName { get { return GetValue("SurName"); } }
        public string strDepartment { get { return GetValue("Department"); } }
        public string strUserType { get { return GetValue("UserType"); } }
        public string strUserRole { get { return GetValue("UserRole"); } }
        public string strApprove { get { return GetValue("Approve"); } }
    }
}
