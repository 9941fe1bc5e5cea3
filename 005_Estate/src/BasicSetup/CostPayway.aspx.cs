/*
 * Maintains the list of payment-method names in a paged, sortable grid. Rows can be edited and
 * deleted in place, and new names are added through a panel that stays hidden until opened. Every
 * successful insert, update or delete is followed by BindGridView, which queries costPaywayAd
 * again and sorts by the expression held in ViewState. When a row enters edit mode, its current
 * name is saved in ViewState so the later update can pass both the old name and the new one.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Estate.BasicSetup
{
    public partial class CostPayway : System.Web.UI.Page
    {
        /// <summary>
        /// Data access for payment methods. InsertData, UpdateData and DeleteData return a count,
        /// and the page treats any value above zero as success.
        /// </summary>
        private DBEstate.CostPaywayInfo costPaywayAd = new DBEstate.CostPaywayInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PanelAdd.Visible = false;
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 21;
                gvDataList.AllowSorting = true;
                // The value must be "column direction", separated by a space, because
                // gvDataList_Sorting splits it on a space. It has to be set before the first
                // BindGridView, which calls ToString on it.
                this.ViewState["SortExpression"] = "Payway ASC";
                BindGridView();
            }
        }
        private void BindGridView()
        {
            // Each bind reloads all rows from the database, then paging and sorting are applied to
            // the new view.
            DataView dv = costPaywayAd.SelectData().DefaultView;
            dv.Sort = this.ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dv;
            gvDataList.DataBind();
        }
        /// <summary>
        /// A fresh page instance handles every request, so these fields only carry values inside
        /// one handler. Anything that must survive to the next postback goes in ViewState.
        /// </summary>
        private string strPayway;
        private string strNewPayway;
        protected void gvDataList_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Only display rows get the confirm script. The code expects the first control in
                // cell 1 to be the delete LinkButton. The row in edit mode has other controls, so
                // it is skipped.
                if (e.Row.RowState == DataControlRowState.Normal ||
                    e.Row.RowState == DataControlRowState.Alternate)
                {
                    ((LinkButton)e.Row.Cells[1].Controls[0])
                               .Attributes["onclick"] =
                               "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
                }
            }
        }
        protected void gvDataList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindGridView();
        }
        protected void gvDataList_RowEditing(object sender, System.Web.UI.WebControls.GridViewEditEventArgs e)
        {
            gvDataList.EditIndex = e.NewEditIndex;
            // The grid is rebound first so the row at NewEditIndex renders its edit template. Only
            // then can txtAddName be found in it with the current name, which is kept as the key
            // for the update.
            BindGridView();
            TextBox txtEditName = (TextBox)gvDataList.Rows[e.NewEditIndex].FindControl("txtAddName");
            strPayway = txtEditName.Text;
            this.ViewState["EditPayway"] = strPayway;
        }
        protected void gvDataList_RowCancelingEdit(object sender, System.Web.UI.WebControls.GridViewCancelEditEventArgs e)
        {
            gvDataList.EditIndex = -1;
            BindGridView();
        }
        protected void gvDataList_RowUpdating(object sender, System.Web.UI.WebControls.GridViewUpdateEventArgs e)
        {
            TextBox txtAddName = (TextBox)gvDataList.Rows[e.RowIndex].FindControl("txtAddName");
            strNewPayway = txtAddName.Text;
            int IntUpdate;
            strPayway = (string)this.ViewState["EditPayway"];
            // The arguments are the new name from the edit box and the old name saved at
            // RowEditing. If UpdateData returns zero, the row stays in edit mode.
            IntUpdate = costPaywayAd.UpdateData(strNewPayway, strPayway);
            if (IntUpdate > 0)
            {
                gvDataList.EditIndex = -1;
                BindGridView();
            }
        }
        protected void gvDataList_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
        {
            // The name is read from the display row's label and used as the key for the delete.
            Label lblAddName = (Label)gvDataList.Rows[e.RowIndex].FindControl("lblAddName");
            strPayway = lblAddName.Text;
            int IntDelete;
            IntDelete = costPaywayAd.DeleteData(strPayway);
            if (IntDelete > 0)
            {
                BindGridView();
            }
        }
        protected void gvDataList_Sorting(object sender, System.Web.UI.WebControls.GridViewSortEventArgs e)
        {
            // Clicking the column already sorted flips the direction, so "Payway ASC" becomes
            // "Payway DESC". Clicking a different column always starts ascending, so a column X
            // becomes "X ASC".
            String[] str = this.ViewState["SortExpression"].ToString().Split(' ');
            if (str[0] == e.SortExpression)
            {
                if (str[1] == "ASC")
                    this.ViewState["SortExpression"] = e.SortExpression + " DESC";
                else
                    this.ViewState["SortExpression"] = e.SortExpression + " ASC";
            }
            else
                this.ViewState["SortExpression"] = e.SortExpression + " ASC";
            BindGridView();
        }
        protected void LinkSubmit_Click(object sender, EventArgs e)
        {
            strPayway = txtAddName.Text;
            int IntSubmit;
            // If the insert returns zero, the panel stays open and keeps the typed text so it can
            // be corrected.
            IntSubmit = costPaywayAd.InsertData(strPayway);
            if (IntSubmit > 0)
            {
                PanelAdd.Visible = false;
                BindGridView();
                txtAddName.Text = string.Empty;
            }        
        }
        protected void LinkCancel_Click(object sender, EventArgs e)
        {
            txtAddName.Text = string.Empty;
            PanelAdd.Visible = false;
        }
        protected void LinkNew_Click(object sender, EventArgs e)
        {
            PanelAdd.Visible = true;
            txtAddName.Text = string.Empty;
        }
        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            PanelAdd.Visible = true;
            txtAddName.Text = string.Empty;
        }
         
    }
}
