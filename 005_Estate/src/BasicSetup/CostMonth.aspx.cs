/*
 * Keeps the list of accounting periods, each a month ID with a name, in a paged, sortable grid
 * where rows can be added, renamed and deleted. Every change ends with BindGridView, which reloads
 * all rows from costMonthAd and orders them by the sort string in ViewState, so Page_Load stores
 * "MonthID ASC" there before the first bind. Editing spans two postbacks, and
 * ViewState["EditMonth"] carries the ID from one to the next. The add panel is opened by LinkNew
 * or cmdNew and closed by a successful insert or by LinkCancel.
 */
using System;
using System.Data;
using DBEstate;
using WebClass;

namespace Estate.BasicSetup
{
    /// <summary>
    /// 会计期定义
    /// </summary>
    public partial class CostMonth : System.Web.UI.Page
    {
        private CostMonthItemInfo costMonthAd = new CostMonthItemInfo();
        /// <summary>
        /// Per page instance; the month ID is carried in ViewState between RowEditing and RowUpdating.
        /// </summary>
        private int intMonth;
        private string strMonthName;
        private FunWebMessage fp = new FunWebMessage();

        #region 数据源绑定

        //数据源绑定
        private void BindGridView()
        {
            DataView dvew = costMonthAd.SelectData().DefaultView;
            // ToString throws NullReferenceException if the key is absent, so this must only run
            // after Page_Load has set it.
            dvew.Sort = this.ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dvew;
            gvDataList.DataBind();
        }
        //绑定GridView的数据源
        protected void gvDataList_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            //增加删除内容提醒
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                // Only plain display rows get the prompt, because a row whose state also has the
                // Edit or Selected flag equals neither value.
                if (e.Row.RowState == System.Web.UI.WebControls.DataControlRowState.Normal || e.Row.RowState == System.Web.UI.WebControls.DataControlRowState.Alternate)
                {
                    // Cell 1 is expected to hold the delete LinkButton as its first control.
                    // Returning false from the confirm handler stops the postback, so RowDeleting
                    // runs only after the user agrees.
                    System.Web.UI.WebControls.LinkButton lkb = (System.Web.UI.WebControls.LinkButton)e.Row.Cells[1].Controls[0];
                    lkb.Attributes["onclick"] = "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
                }
            }
        }
        #endregion 数据源绑定

        #region gvDataList 控件

        //加载页面
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                PanelAdd.Visible = false;
                gvDataList.AllowPaging = true; //提供分页支持
                gvDataList.PageSize = 15;
                gvDataList.AllowSorting = true; //提供排序支持
                ViewState["SortExpression"] = "MonthID ASC";
                BindGridView();
            }
        }
        //翻页控制
        protected void gvDataList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindGridView();
        }
        //行选择修改编辑状态
        protected void gvDataList_RowEditing(object sender, System.Web.UI.WebControls.GridViewEditEventArgs e)
        {
            gvDataList.EditIndex = e.NewEditIndex;
            BindGridView();
            // The grid is rebound with EditIndex set before this lookup, so the row is already
            // rebuilt in edit mode when txtMonth is read. Non-numeric text makes Convert.ToInt32
            // throw FormatException.
            intMonth = Convert.ToInt32(((System.Web.UI.WebControls.TextBox)gvDataList.Rows[e.NewEditIndex].FindControl("txtMonth")).Text);
            ViewState["EditMonth"] = intMonth;
        }
        //取消编辑状态
        protected void gvDataList_RowCancelingEdit(object sender, System.Web.UI.WebControls.GridViewCancelEditEventArgs e)
        {
            gvDataList.EditIndex = -1;
            BindGridView();
        }
        //执行编辑命令
        protected void gvDataList_RowUpdating(object sender, System.Web.UI.WebControls.GridViewUpdateEventArgs e)
        {
            strMonthName = ((System.Web.UI.WebControls.TextBox)gvDataList.Rows[e.RowIndex].FindControl("txtAddName")).Text;
            // The ID is read from ViewState rather than from the row, so the update targets the
            // month captured when editing began.
            intMonth = Convert.ToInt32(ViewState["EditMonth"]);
            int intRes = costMonthAd.UpdateData(strMonthName, intMonth);
            // If no row is changed, the grid stays in edit mode and no message is shown.
            if (intRes > 0)
            {
                gvDataList.EditIndex = -1;
                BindGridView();
            }
        }
        //执行删除命令
        protected void gvDataList_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
        {
            intMonth = Convert.ToInt32(((System.Web.UI.WebControls.Label)gvDataList.Rows[e.RowIndex].FindControl("lblMonth")).Text);
            int intRes = costMonthAd.DeleteData(intMonth);
            if (intRes > 0)
            {
                BindGridView();
            }
            else
            {
                // Any result of zero or less is reported as the period being in use.
                fp.WebMsgBox(this.Page, "这个科目已经在用，不能删除！");
            }
        }
        //排序
        protected void gvDataList_Sorting(object sender, System.Web.UI.WebControls.GridViewSortEventArgs e)
        {
            string[] strSort;
            strSort = ViewState["SortExpression"].ToString().Split(' ');
            // Clicking the same column again flips the direction, and any other column starts
            // ascending. For example, "MonthID ASC" plus a click on MonthID gives "MonthID DESC",
            // and a click on column X gives "X ASC".
            if (strSort[0] == e.SortExpression)
            {
                if (strSort[1] == "ASC")
                {
                    ViewState["SortExpression"] = e.SortExpression + " DESC";
                }
                else
                {
                    ViewState["SortExpression"] = e.SortExpression + " ASC";
                }
            }
            else
            {
                ViewState["SortExpression"] = e.SortExpression + " ASC";
            }
            BindGridView();
        }
        #endregion gvDataList 控件

        #region 新增操作

        protected void LinkSubmit_Click(object sender, EventArgs e)
        {
            // If either box is empty, the click does nothing and shows no message.
            if (string.IsNullOrEmpty(txtAddID.Text) || string.IsNullOrEmpty(txtAddName.Text))
            {
                return;
            }
            // Non-numeric ID text makes Convert.ToInt32 throw FormatException.
            intMonth = Convert.ToInt32(txtAddID.Text);
            strMonthName = txtAddName.Text;
            int intRes = costMonthAd.InsertData(intMonth, strMonthName);
            if (intRes > 0)
            {
                PanelAdd.Visible = false;
                BindGridView();
                txtAddName.Text = string.Empty;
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
        #endregion 新增操作

        /// <summary>
        /// Does the same as LinkNew_Click.
        /// </summary>
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            txtAddID.Text = string.Empty;
            txtAddName.Text = string.Empty;
            PanelAdd.Visible = true;
        }
    }
}
