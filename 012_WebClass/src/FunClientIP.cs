/*
 * Returns the X-Forwarded-For server variable when it is present and non-empty, otherwise the
 * direct peer address; a forwarded list is returned unchanged.
 */
using System;
using System.Web;

namespace WebClass
{
    /// <summary>
    /// 客户端IP地址
    /// </summary>
    public class FunClientIP
    {
        public string IPAddress
        {
            get
            {
                HttpRequest req = HttpContext.Current.Request;
                string strIP = req.ServerVariables["HTTP_X_FORWARDED_FOR"];
                if (string.IsNullOrEmpty(strIP))
                {
                    strIP = req.UserHostAddress;
                }
                return strIP;
            }
        }
    }
}
