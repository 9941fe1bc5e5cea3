/*
 * Routes the site entry point. Signed-in users get PubProperty.strArea set from their approved
 * area, then go to EstateHi.aspx when SysInited reports true, or otherwise to the page returned by
 * strStartPage. Visitors without a "UserName" session entry go to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate
{
    public partial class _Default : System.Web.UI.Page
    {
        WebClass.FunSession wp = new WebClass.FunSession();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["UserName"] != null)
            {
                // The shared area is set before either redirect, so it is already in place on
                // whichever page is opened next.
                Estate.PubProperty.strArea = wp.strApprove;
                Estate.SysInitials   sysObject = new SysInitials();
                // 检查系统是否已经初始化
                if (sysObject.SysInited())
                {
                    Response.Redirect("~/EstateHi.aspx");
                }
                else
                {
                    Estate.StrStartPage starObject = new StrStartPage();
                    Response.Redirect(starObject.strStartPage());
                }
            }
            else
            {
                Response.Redirect("~/Admins/Login.aspx");
            }
        }
    }
}
