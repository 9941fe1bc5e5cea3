/*
 * Maintains the cost-quarter list in a paged, sortable GridView, with inline edit, update and
 * delete through costQuarterAd and a hidden panel for adding rows. ViewState carries two values
 * across postbacks: the current sort expression ("field ASC" or "field DESC") and the key of the
 * row being edited, so RowEditing must run before RowUpdating. Every successful change ends with
 * BindGridView, which re-queries the whole table and applies the stored sort before binding.
 */
namespace Estate.BasicSetup
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DBEstate;
    using WebClass;

    public partial class CostQuarter : System.Web.UI.Page
    {
        /// <summary>
        /// Data-access object shared by every handler; a new page instance is built for each
        /// request, so it holds nothing between postbacks.
        /// </summary>
        private CostQuarterItemInfo costQuarterAd = new CostQuarterItemInfo();
        private FunWebMessage fp = new FunWebMessage();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //设置页面Grid的分页，排序

                PanelAdd.Visible = false;
                gvDataList.AllowPaging = true;                              //设置允许分页开
                gvDataList.PageSize = 15;
                gvDataList.AllowSorting = true;                             //设置允许排序开
                // BindGridView reads this key on every bind, so it must be set before the first
                // bind; Sorting also expects exactly two space-separated parts.
                this.ViewState["SortExpression"] = "QuarterID ASC";         //  默认排序字段和排序次序

                BindGridView();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGridView()
        {
            // The full table is fetched on each bind and sorted in a DataView, and the GridView
            // pages it itself from PageIndex.
            DataView dv = costQuarterAd.SelectData().DefaultView;
            dv.Sort = this.ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dv;
            gvDataList.DataBind();
        }

        protected void gvDataList_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Only plain and alternate rows get the delete confirmation; a row in edit state
                // carries the Edit flag, matches neither value and is skipped. Cell 1 is expected
                // to hold the delete LinkButton as its first control.
                if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
                {
                    ((LinkButton)(e.Row.Cells[1].Controls[0])).Attributes["onclick"] = "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
                }
            }
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindGridView();
        }
        protected void gvDataList_RowEditing(object sender, GridViewEditEventArgs e)
        {
            gvDataList.EditIndex = e.NewEditIndex;
            BindGridView();
            // The grid is rebound with EditIndex set first, then the quarter key is read from the
            // edit row's txtQuarter box and kept in ViewState for RowUpdating on the next
            // postback.
            this.ViewState["EditQuarter"] = Convert.ToInt32(((TextBox)gvDataList.Rows[e.NewEditIndex].FindControl("txtQuarter")).Text);
        }
        protected void gvDataList_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gvDataList.EditIndex = -1;
            BindGridView();
        }
        protected void gvDataList_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            string quarterName = ((TextBox)gvDataList.Rows[e.RowIndex].FindControl("txtAddName")).Text;
            // The key comes from ViewState rather than from the row, so only the new name is read
            // from the grid; a zero result leaves the row in edit mode.
            int intResult = costQuarterAd.UpdateData(quarterName, (int)this.ViewState["EditQuarter"]);
            if (intResult > 0)
            {
                gvDataList.EditIndex = -1;
                BindGridView();
            }
        }
        protected void gvDataList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The field intQuarter is reused here to hold the key read from the row's label.
            intQuarter = Convert.ToInt32(((Label)gvDataList.Rows[e.RowIndex].FindControl("lblQuarter")).Text);
            // A zero result is reported to the user as the item already being in use.
            int intResult = costQuarterAd.DeleteData(intQuarter);
            if (intResult > 0)
            {
                BindGridView();
            }
            else
                fp.WebMsgBox(this.Page, "这个科目已经在用，不能删除！");
        }
        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            // Example: with "QuarterID ASC" stored, a click on QuarterID gives "QuarterID DESC"
            // and a second click gives "QuarterID ASC" again; a click on any other column starts
            // at ASC.
            string[] strSortExpression = this.ViewState["SortExpression"].ToString().Split(' ');         //取上一次的表达式
            if (strSortExpression[0] == e.SortExpression)                                       //如果两次是同一个字段排序，则更改排序方向
            {
                if (strSortExpression[1] == "ASC")
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " DESC";
                }
                else
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " ASC";
                }
            }
            else      //不同的排序字段，就开始正向排序
            {
                this.ViewState["SortExpression"] = e.SortExpression + " ASC";
            }
            BindGridView();  //重新绑定
        }

        /// <summary>
        /// Values for the current request only; they are not kept in ViewState.
        /// </summary>
        int intQuarter;
        string strQuarterName;

        protected void LinkSubmit_Click(object sender, EventArgs e)
        {
            // If either box is empty, the submit does nothing and shows no message; an ID that is
            // not an integer makes Convert.ToInt32 throw.
            if (string.IsNullOrEmpty(txtAddID.Text) || string.IsNullOrEmpty(txtAddName.Text))
            { }
            else
            {
                intQuarter = Convert.ToInt32(txtAddID.Text);
                strQuarterName = txtAddName.Text;
                int intResult = costQuarterAd.InsertData(intQuarter, strQuarterName);
                if (intResult > 0)
                {
                    // On success the panel closes; on failure it stays open with the entered
                    // values.
                    PanelAdd.Visible = false;
                    BindGridView();
                    txtAddName.Text = string.Empty;
                }
            }

        }
        protected void LinkCancel_Click(object sender, EventArgs e)
        {
            txtAddName.Text = string.Empty;
            txtAddID.Text = string.Empty;
            PanelAdd.Visible = false;
        }
        protected void LinkNew_Click(object sender, EventArgs e)
        {
            txtAddID.Text = string.Empty;
            txtAddName.Text = string.Empty;
            PanelAdd.Visible = true;
        }
        /// <summary>
        /// Does the same as LinkNew_Click: clears both boxes and shows the add panel.
        /// </summary>
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            txtAddID.Text = string.Empty;
            txtAddName.Text = string.Empty;
            PanelAdd.Visible = true;
        }
}
}
