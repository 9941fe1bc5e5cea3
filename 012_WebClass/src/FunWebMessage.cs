/*
 * Queues a browser alert on a page, or redirects the current response to the admin login page.
 */
using System;
using System.Web;
using System.Web.UI;

namespace WebClass
{
    /// <summary>
    /// 网页消息框
    /// </summary>
    public class FunWebMessage
    {
        public void WebMsgBox(Page page, string strMsg)
        {
            string strScript = "alert('" + HttpUtility.JavaScriptStringEncode(strMsg) + "');";
            // A new GUID key per call keeps several messages in one response from being dropped as
            // duplicate registrations.
            page.ClientScript.RegisterStartupScript(page.GetType(), "WebMsgBox" + Guid.NewGuid().ToString("N"), strScript, true);
        }

        public static void RedirAdminLogin()
        {
            HttpContext.Current.Response.Redirect("~/Admins/Login.aspx");
        }
    }
}
