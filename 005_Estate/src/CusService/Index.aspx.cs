/*
 * Customer-service home page: on first load it shows the admin tree only to roles 1 and 9, then
 * records the visit in the logbook.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Estate.CusService
{
    public partial class Index : System.Web.UI.Page
    {
        private WebClass.FunSession wp = new WebClass.FunSession();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                // Convert.ToInt32 turns a null role into 0, which falls to the default case and
                // hides the admin tree.
                switch (Convert.ToInt32(wp.strUserRole))
                {
                    case 9:
                        tvAdmin.Visible = true;
                        break;
                    case 1:
                        tvAdmin.Visible = true;
                        break;
                    default:
                        tvAdmin.Visible = false;
                        break;
                }
                RunMaster Master = new RunMaster();
                Master.SaveLogbook("客服查询");
            }
        }
    }
}
