/*
 * Shows the signed-in user's affairs in three grids: items they submitted (filtered by the status
 * radio list), items awaiting their proving, and items for action. Every grid is queried by
 * strSurName, which is read from the session wrapper at the start of each request. Picking a row
 * in any grid redirects to the matching detail page with the ID in the query string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace Estate.Master
{
    public partial class AffairsQuery : System.Web.UI.Page
    {
        private DBMaster.AffairsQueryInfo queryAd = new DBMaster.AffairsQueryInfo();
        private WebClass.FunSession wp = new WebClass.FunSession();
        /// <summary>
        /// These fields start fresh on every request; radioValue and strCurID only carry values
        /// between handlers within one postback.
        /// </summary>
        private int intStatus;
        private int radioValue;
        private string strCurID;
        private string strSurName;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Read before the postback check so the handlers below can also filter by it on
            // postbacks.
            strSurName = wp.strSurName;
            if (!IsPostBack)
            {
                if (Session["UserName"] == null)
                {
                    WebClass.FunWebMessage.RedirAdminLogin();  
                }
                DBMaster.AffairsAddInfo infoAd = new DBMaster.AffairsAddInfo();
                // ExecAffairsToLose runs before the grids are bound on each first load.
                infoAd.ExecAffairsToLose();

                radioValue = 0;
                rdlStatus.SelectedIndex = 0;
                BindSubmitData();
                BindProveData();
                BindActionData();
            }

        }

        //绑定数据
        private void BindSubmitData()
        {
            DataTable dtbSource;
            // Radio index 1 filters by status 0, index 2 by status 5 and index 3 by status 1;
            // index 0 or any other value calls the overload without a status. For example,
            // choosing the third option (index 2) lists submissions with status 5.
            switch (radioValue)
            {
                case 1:
                    intStatus = 0;
                    dtbSource = queryAd.SelectSubmit(strSurName, intStatus);
                    break;
                case 2:
                    intStatus = 5;
                    dtbSource = queryAd.SelectSubmit(strSurName, intStatus);
                    break;
                case 3:
                    intStatus = 1;
                    dtbSource = queryAd.SelectSubmit(strSurName, intStatus);
                    break;

                default:
                    dtbSource = queryAd.SelectSubmit(strSurName);
                    break;
            }
            gvDataSubmit.DataSource = dtbSource;
            gvDataSubmit.DataBind();
        }

        private void BindProveData()
        {
            DataTable dtbSource = queryAd.SelectProve(strSurName);
            gvDataProve.DataSource = dtbSource;
            gvDataProve.DataBind();
        }

        private void BindActionData()
        {
            DataTable dtbSource = queryAd.SelectAction(strSurName);
            gvDataAction.DataSource = dtbSource;
            gvDataAction.DataBind();
            // The action panel shows only when there is at least one row to act on.
            if (dtbSource.Rows.Count > 0)
            {
                Panel1.Visible = true;
            }
            else
            {
                Panel1.Visible = false;
            }
        }

        protected void rdlStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            radioValue = rdlStatus.SelectedIndex;
            BindSubmitData();
        }

        protected void gvDataSubmit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This grid and the prove grid take the ID from their data key through SelectedValue.
            strCurID = gvDataSubmit.SelectedValue.ToString();
            Response.Redirect("AffSubmit.aspx?IntAffID=" + strCurID);
        }

        protected void gvDataProve_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataProve.SelectedValue.ToString();
            Response.Redirect("Affprove.aspx?IntAffsubID=" + strCurID);
        }

        protected void gvDataAction_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The row ID is read from the row's lblAffID label. The Changing event is raised
            // before Changed in the same postback, which lets the next handler use strCurID.
            strCurID = ((Label)gvDataAction.Rows[e.NewSelectedIndex].FindControl("lblAffID")).Text;
        }

        protected void gvDataAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            Response.Redirect("Affaction.aspx?IntAffID=" + strCurID);
        }


        protected void cmdNew_Click(object sender, EventArgs e)
        {
            // Opens the submit page without an ID, for a new affair.
            Response.Redirect("AffSubmit.aspx");
        }

       
    }
}
