/*
 * Maintains the list of cost types in a paged, sortable grid with inline edit, delete and an add
 * panel. Every grid event ends by calling BindGridView, which reloads all rows from CostTypeInfo
 * and applies the sort order kept in ViewState. Page fields are rebuilt on each request, so the
 * key of the row being edited is carried to the update postback in ViewState. The add panel stays
 * hidden until one of the two new buttons opens it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebClass;
using PubClass;

using DBEstate;
using DBEstateModel;

namespace Estate.BasicSetup
{
    public partial class CostType : System.Web.UI.Page
    {
        CostTypeInfo typeAd = new CostTypeInfo();       //收费类型实例化
        FunWebMessage fp = new FunWebMessage();

        /// <summary>
        /// Scratch values for the current request only; anything needed on a later postback must go
        /// into ViewState.
        /// </summary>
        int intCostType;
        string strCostTypeName;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PanelAdd.Visible = false;
                //DataGrid分页显示
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 15;

                //DataGrid排序
                gvDataList.AllowSorting = true;
                // Stored as "column direction" because Sorting splits it on a space, and it must
                // exist before BindGridView, which calls ToString on it.
                ViewState["SortExpression"] = "CostTypeID ASC";

                BindGridView();
            }

        }


         private void BindGridView()
        {
            DataView dv = typeAd.SelectData().DefaultView;
            dv.Sort = ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dv;
            gvDataList.DataBind();
        }


        protected void gvDataList_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Only plain and alternate rows match; a row in edit mode carries the Edit flag
                // and fails both equality tests, so it gets no delete prompt. Cell 1 is assumed to
                // hold the delete LinkButton as its first control.
                if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
                {
                    ((LinkButton)e.Row.Cells[1].Controls[0]).Attributes["onclick"] = "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
                }
            }
        }
        
        //GridView控件换页
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindGridView();
        }
        
        //GridView控件的编辑功能
        protected void gvDataList_RowEditing(object sender, GridViewEditEventArgs e)
        {
            gvDataList.EditIndex = e.NewEditIndex;
            // Rebinding first makes the row at NewEditIndex render its edit template, which holds
            // the txtCostType box read below.
            BindGridView();

            intCostType = System.Convert.ToInt32(((TextBox)gvDataList.Rows[e.NewEditIndex].FindControl("txtCostType")).Text);
            // Kept in ViewState because the update arrives on a later postback, when intCostType
            // has been reset.
            ViewState["EditCostType"] = intCostType;
        }

        protected void gvDataList_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gvDataList.EditIndex = -1;
            BindGridView();
        }

        protected void gvDataList_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            strCostTypeName = ((TextBox)gvDataList.Rows[e.RowIndex].FindControl("txtAddName")).Text;
            int num = typeAd.UpdateData(strCostTypeName, (int)ViewState["EditCostType"]);
            // When no row is updated the grid stays in edit mode and no message is shown.
            if (num > 0)
            {
                gvDataList.EditIndex = -1;
                BindGridView();
            }
        }

        protected void gvDataList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // A non-editing row shows the key in the lblCostType label rather than a text box.
            intCostType = System.Convert.ToInt32(((Label)gvDataList.Rows[e.RowIndex].FindControl("lblCostType")).Text);
            int num =typeAd.DeleteData(intCostType);  //根据关键字，删除特定数据

            if (num > 0)
            {
                BindGridView();
            }
            else  //若删除失败就弹出由操作功能模块返回的错误信息
            {
                // Any result of zero or less shows this in-use message.
                fp.WebMsgBox(this.Page, "这个科目已经在用，不能删除！");
            }
        }

        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            string strExp = ViewState["SortExpression"].ToString();
            string[] strSplit;
            strSplit = strExp.Split(' ');
            // Clicking the current column flips its direction, e.g. "CostTypeID ASC" becomes
            // "CostTypeID DESC" and then "CostTypeID ASC" again; clicking any other column X
            // starts at "X ASC".
            if (strSplit[0] == e.SortExpression)
            {
                if (strSplit[1] == "ASC")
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


        protected void LinkSubmit_Click(object sender, EventArgs e)
        {
            // If either box is empty nothing happens and the panel stays open without a message.
            if (string.IsNullOrEmpty(txtAddID.Text) || string.IsNullOrEmpty(txtAddName.Text))
            {
                
            }
            else
            {
                // A non-numeric ID makes Convert.ToInt32 throw.
                intCostType = System.Convert.ToInt32(txtAddID.Text);
                strCostTypeName = txtAddName.Text;

                int num =typeAd.InsertData(intCostType, strCostTypeName); //将此记录写入数据表，有点特殊，要同时传递多个参数用逗号隔开，但参数类型必须与数据库一致
                if (num > 0)
                {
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

        /// <summary>
        /// Does the same as cmdNew_Click: clears both boxes and opens the add panel.
        /// </summary>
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

    }
}
