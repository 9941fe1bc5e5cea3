/*
 * Serves as the entry page of the query center. It sends users with no UserName in the session to
 * the login page, shows HyperLink4 only for roles 1 and 10, and writes a log entry on first load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebClass;

namespace Estate.CostQuery
{
    public partial class Index : System.Web.UI.Page
    {
        FunSession wp = new FunSession();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["UserName"] == null)
                {
                    // Redirect ends the response by default, so the role check below is not
                    // reached.
                    Response.Redirect("~/Admins/Login.aspx");
                }

                // Roles 1 and 10 show the link and any other value hides it; the position of the
                // default case does not change this.
                switch (Convert.ToInt32(wp.strUserRole))
                {
                    case 10:
                        HyperLink4.Visible = true;
                        break;
                    default:
                        HyperLink4.Visible = false;
                        break;
                    case 1:
                        HyperLink4.Visible = true;
                        break;
                }

                //建立日志
                RunMaster cls = new RunMaster();
                cls.SaveLogbook("物业查询中心");
            }

        }
    }
}
