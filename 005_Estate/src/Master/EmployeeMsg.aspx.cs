/*
 * Shows employees in a DataList filtered by the name box. The list is bound on the first request,
 * rebound with fs.SearchString of the typed text whenever the box changes, and rebound with an
 * empty box when cmdAll is clicked.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DBMaster;
using WebClass;

namespace Estate.Master
{
    public partial class EmployeeMsg : System.Web.UI.Page
    {
        FunString fs = new FunString();
        EmployeeInfo empAd = new EmployeeInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                BingDlEmployee();
            }
        }

        private void BingDlEmployee()
        {
            string Match = fs.SearchString(txtInputName.Text);
            DataTable dt = empAd.SelectData(Match);
            DataListEmployee.DataSource = dt;
            DataListEmployee.DataBind();
        }
        protected void cmdMyInfo_Click(object sender, EventArgs e)
        {
            Response.Redirect("EmployeeEdit.aspx");
        }

        protected void txtInputName_TextChanged(object sender, EventArgs e)
        {
            BingDlEmployee();
        }
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            // The box is cleared first so the rebind passes an empty input to fs.SearchString.
            txtInputName.Text=string.Empty;
            BingDlEmployee();
        }
    }
}
