/*
 * Maintains the department list in a paged, sortable GridView. The first request hides the add
 * panel, sets 15 rows per page and stores the default sort "Department ASC" in ViewState. Every
 * edit, update, delete, page and sort handler changes grid state or the table through
 * departmentAd, then calls BindGridView, which refetches the table and applies the sort saved in
 * ViewState. A rename needs two postbacks. RowEditing saves the old name in ViewState, and
 * RowUpdating later sends it as the key.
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

namespace Estate.Master
{
    public partial class Department : System.Web.UI.Page
    {
        /// <summary>
        /// The only data access object on this page; every handler reads and writes through it.
        /// </summary>
        DBMaster.DsMasterTableAdapters.EmpDepartmentTableAdapter departmentAd = new DBMaster.DsMasterTableAdapters.EmpDepartmentTableAdapter();

        /// <summary>
        /// Page fields are created new on every request, so these only hold values inside one
        /// handler. The old name that RowUpdating needs is carried in ViewState instead.
        /// </summary>
        string strDepart;
        string strNewDepart;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PanelAdd.Visible = false;
                gvDepartment.AllowPaging = true;
                gvDepartment.PageSize = 15;
                gvDepartment.AllowSorting = true;
                // The sort value always has the form "column ASC" or "column DESC", and
                // gvDepartment_Sorting relies on that two-part shape when it splits on the space.
                this.ViewState["SortExpression"] = "Department ASC";

                BindGridView();
            }
        }

        private void BindGridView()
        {
            DataView dv = ((DataTable)departmentAd.GetData()).DefaultView;
            // The sort is applied to the DataView in memory, so each bind reads the whole table
            // again and reorders it.
            dv.Sort = this.ViewState["SortExpression"].ToString();
            gvDepartment.DataSource = dv;
            gvDepartment.DataBind();
        }

        protected void gvDepartment_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Rows in edit state fail this equality test, so only display rows get the delete
                // confirmation on the first control of their second cell.
                if (e.Row.RowState == DataControlRowState.Normal ||
                    e.Row.RowState == DataControlRowState.Alternate)
                {
                    ((LinkButton)e.Row.Cells[1].Controls[0]).Attributes["onclick"] =
                         "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
                }
            }
        }

        protected void gvDepartment_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDepartment.PageIndex = e.NewPageIndex;
            BindGridView();
        }
        protected void gvDepartment_RowEditing(object sender, GridViewEditEventArgs e)
        {
            gvDepartment.EditIndex = e.NewEditIndex;
            // Rebinding first puts the row into edit mode, so its txtDepartment TextBox exists
            // when it is read below.
            BindGridView();

            strDepart = ((TextBox)gvDepartment.Rows[e.NewEditIndex].FindControl("txtDepartment")).Text;
            this.ViewState["OldDepart"] = strDepart;
        }

        protected void gvDepartment_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gvDepartment.EditIndex = -1;
            BindGridView();
        }

        protected void gvDepartment_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            strNewDepart = ((TextBox)gvDepartment.Rows[e.RowIndex].FindControl("txtDepartment")).Text;
            // The key for the update is the name captured in RowEditing, not the edited text.
            strDepart = (string)this.ViewState["OldDepart"];

            // The arguments are the new name, then the old name. If no row changes, the grid stays
            // in edit mode.
            int intLine = departmentAd.Update(strNewDepart, strDepart);

            if (intLine > 0)
            {
                gvDepartment.EditIndex = -1;
                BindGridView();
            }

        }

        protected void gvDepartment_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The name shown in the row's label is the delete key.
            strDepart = ((Label)gvDepartment.Rows[e.RowIndex].FindControl("lblDepartment")).Text;

            int intLine = departmentAd.Delete(strDepart);


            if (intLine > 0)
            {
                BindGridView();
            }
        }

        protected void gvDepartment_Sorting(object sender, GridViewSortEventArgs e)
        {
            // For example, with "Department ASC" stored, clicking Department gives "Department
            // DESC" and clicking it again gives "Department ASC". Clicking any other column starts
            // it at ASC.
            string[] sortDirection = this.ViewState["SortExpression"].ToString().Split(' ');
            if (sortDirection[0] == e.SortExpression)
            {
                if (sortDirection[1] == "ASC")
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " DESC";
                }
                else
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " ASC";
                }
            }
            else
            {
                this.ViewState["SortExpression"] = e.SortExpression + " ASC";
            }
            BindGridView();
        }

        protected void LinkSubmit_Click(object sender, EventArgs e)
        {
            strDepart = txtDepartment.Text;

            int intLine =departmentAd.Insert(strDepart);
            // On failure the add panel stays open with the typed name. On success the panel is
            // hidden but txtDepartment is not cleared.
            if (intLine > 0)
            {
                PanelAdd.Visible = false;
                BindGridView();
            }
        }

        protected void LinkCancel_Click(object sender, EventArgs e)
        {
            txtDepartment.Text = string.Empty;
            PanelAdd.Visible = false;
        }

        protected void LinkNew_Click(object sender, EventArgs e)
        {
            PanelAdd.Visible = true;
        }

        protected void LinkEmployee_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Master/EmployeeAdd.aspx");
        }
    }
}
