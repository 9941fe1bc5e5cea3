/*
 * Keeps a list of cost detail items, each an integer ID and a name, in a paged and sortable
 * GridView with inline edit and delete and a hidden panel for adding items. Each change goes
 * through costDetailsAd. When the result is above zero, BindGridView reloads the grid and
 * reapplies the sort order kept in ViewState. The page object is rebuilt on every request, so the
 * sort expression and the ID of the row being edited are kept in ViewState rather than in fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security;
using System.Net.Mail;
using System.Data;
using System.Data.SqlClient;
using WebClass;
using DBEstate;

namespace Estate.BasicSetup
    {
    public partial class CostDetails : System.Web.UI.Page
        {

        #region "参数设置"

        /// <summary>
        /// Data object for the items; the page treats its int results as affected-row counts, and
        /// anything above zero counts as success.
        /// </summary>
        CostDetailsItemInfo costDetailsAd = new CostDetailsItemInfo();
        FunWebMessage fp = new FunWebMessage();

        /// <summary>
        /// Scratch values used within one request only; they are empty again on each postback.
        /// </summary>
        int intDetails;
        string strDetailsName;
        #endregion

        #region 页面运行初始处理
        //*----------------------------------------------------------
        // Page_Load
        // 第一次载入画面时值的定义
        //*----------------------------------------------------------
        protected void Page_Load(object sender, EventArgs e)
            {

            if (!this.IsPostBack)
                {
                // BindGridView reads the ViewState sort key, so the key must be set before the
                // first bind.
                this.PanelAdd.Visible = false;
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 15;
                gvDataList.AllowSorting = true;
                ViewState["SortExpression"] = "DetailsID ASC";
                BindGridView();

                }
            }

        /// 绑定和重新绑定 GridView
        /// </summary>
        private void BindGridView()
            {
            // The sort is applied to a DataView over the newly selected table, so every rebind
            // after paging, editing or deleting keeps the current order.
            DataView dataView = costDetailsAd.SelectData().DefaultView;
            dataView.Sort = ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dataView;
            gvDataList.DataBind();
            }
        #endregion

        #region 自定义方法
        //
        // 自动添加RowDataBound事件的客户端确认信息
        //
        protected void gvDataList_RowDataBound(Object sender, GridViewRowEventArgs e)
            {

            if (e.Row.RowType == DataControlRowType.DataRow)
                {

                //仅Normal和Alternate行被绑定到DataRowState  
                if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
                    {

                    // 删除前要求客户确认 
                    WebControl btn = (WebControl)e.Row.Cells[1].Controls[0];
                    // The delete button is taken to be the first control in the second cell. If
                    // the user cancels the confirm, the script returns false, no postback happens
                    // and RowDeleting is not raised. Rows in edit state carry the Edit flag, fail
                    // the equality tests above and get no script.
                    btn.Attributes["onclick"] = "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
                    }
                }
            }

        /// 从 GridView分页数字点击事件 
        /// </summary>
        protected void gvDataList_PageIndexChanging(Object sender, GridViewPageEventArgs e)
            {
            gvDataList.PageIndex = e.NewPageIndex;
            BindGridView();
            }

        /// <summary>
        /// 编辑 
        /// </summary>
        protected void gvDataList_RowEditing(Object sender, GridViewEditEventArgs e)
            {

            // The grid is rebound first so the row renders its edit template. The ID is then read
            // from that row's txtDetails box and stored in ViewState for RowUpdating, which runs
            // on a later postback.
            gvDataList.EditIndex = e.NewEditIndex;
            BindGridView();
            intDetails = System.Convert.ToInt32(((TextBox)gvDataList.Rows[e.NewEditIndex].FindControl("txtDetails")).Text);
            ViewState["EditDetailsID"] = intDetails;
            }

        /// <summary>
        /// 编辑取消
        /// </summary>
        protected void gvDataList_RowCancelingEdit(Object sender, GridViewCancelEditEventArgs e)
            {
            gvDataList.EditIndex = -1;
            BindGridView();
            }

        /// <summary>
        /// 更新行 
        /// </summary>

        protected void gvDataList_RowUpdating(Object sender, GridViewUpdateEventArgs e)
            {
            // The name comes from the edited row's txtAddName box and the ID from ViewState. The
            // row stays in edit mode when UpdateData returns zero.
            strDetailsName = ((TextBox)gvDataList.Rows[e.RowIndex].FindControl("txtAddName")).Text;
            intDetails = (int)ViewState["EditDetailsID"];

            int intResult = costDetailsAd.UpdateData(strDetailsName, intDetails);

            if (intResult > 0)
                {
                gvDataList.EditIndex = -1;
                BindGridView();
                }
            }

        /// <summary>
        /// 删除行 
        /// </summary>
        protected void gvDataList_RowDeleting(Object sender, GridViewDeleteEventArgs e)
            {
            // In display mode the ID is read from the row's lblDetails label. A result of zero
            // leaves the grid as it is and shows a message that the item may be in use and was not
            // deleted.
            intDetails = System.Convert.ToInt32(((Label)gvDataList.Rows[e.RowIndex].FindControl("lblDetails")).Text);

            int intResult = costDetailsAd.DeleteData(intDetails);

            if (intResult > 0)
                {
                BindGridView();
                }
            else
                {
                fp.WebMsgBox(Page,"这个科目可能在用，删除操作没有进行！");
                }
            }

        /// 单击列排序链接  
        /// 请注意在 GridView 中使用排序功能需要有 SortExpression  
        protected void gvDataList_Sorting(Object sender, GridViewSortEventArgs e)
            {

            //使用带有 ASC （升序）或 DESC（降序）的排序表达式作为此属性的值。

            string[] strSS = ViewState["SortExpression"].ToString().Split(' ');
            // ViewState holds a column and a direction separated by a space. Clicking the column
            // already sorted flips the direction, so "DetailsID ASC" becomes "DetailsID DESC".
            // Clicking another column, say Name, starts at "Name ASC".
            if (strSS[0] == e.SortExpression)
                {
                if (strSS[1] == "ASC")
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

        #endregion

        #region 命令按钮

        //-------------------------------------------------------------
        // LinkSubmit_Click()
        // 新增数，可以用行命令处理模块 
        //--------------------------------------------------------------
        protected void LinkSubmit_Click(object sender, EventArgs e)
            {


            // Nothing is saved if either box is empty. A non-numeric ID makes Convert.ToInt32
            // throw.
            if (string.IsNullOrEmpty(txtAddID.Text) || string.IsNullOrEmpty(txtAddName.Text))
                {
                return;
                }

            intDetails = System.Convert.ToInt32(txtAddID.Text);
            strDetailsName = txtAddName.Text;

            int intResult = costDetailsAd.InsertData(intDetails, strDetailsName);

            // On success the panel closes and only the name box is cleared. LinkNew and cmdNew
            // clear both boxes before the panel is shown again.
            if (intResult > 0)
                {
                this.PanelAdd.Visible = false;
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

        protected void cmdNew_Click(object sender, EventArgs e)
            {
            txtAddID.Text = string.Empty;
            txtAddName.Text = string.Empty;
            PanelAdd.Visible = true;
            }       
        #endregion
        }
    }
