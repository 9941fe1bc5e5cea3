/*
 * Header control that shows today's date and, for a signed-in user, a greeting with a logout link.
 * It runs on every load, including postbacks. A missing session user is sent to the login page,
 * and when GetRegister reports that registration is required, the user is sent to the registration
 * page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Estate.UserCtrls
{
    public partial class topline : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            lblDay.Text = "今天是：" + DateTime.Now.ToLongDateString();

            if (Session["UserName"] != null)
            {
                lblLogin.Text = "欢迎您：" + Session["UserName"] + 
                    " <a href='../Admins/Loginout.aspx' style='color: #FBF7EA; text-decoration: none'>注销</a>";

            }
            else
            {
                // Redirect ends the response here, so the registration check runs only for
                // signed-in users.
                Response.Redirect("~/Admins/Login.aspx");
            }
            //验证授权
            GetRegister epc = new GetRegister();
            if (epc.RequireRegister())
            {
                Response.Redirect("~/Master/Register.aspx");
            }
        }
    }
}
