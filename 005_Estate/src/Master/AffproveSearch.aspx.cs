/*
 * Lists approval items for the signed-in user, with filters for date range, item name, content and
 * status. SetQueryParam copies the controls into qm and adds the session's surname as the
 * approver, and BindDataList then queries affproveAd and binds the paged grid. Every filter change
 * or button rebinds. Changing the status clears the other text filters first, and cmdAll resets
 * everything. Selecting a row opens Affprove.aspx for that item.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DBMasterModel;
using WebClass;
using PubClass;
using DBMaster;

namespace Estate.Master
{
    /// <summary>
    /// 审批查询
    /// </summary>
    public partial class AffproveSearch : System.Web.UI.Page
    {
        /// <summary>
        /// 取得查询
        /// </summary>
        private AffairsQueryModel qm = new AffairsQueryModel();
        private AffairsProveInfo affproveAd = new AffairsProveInfo();
        private FunString fs = new FunString();
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private PubClass.FunQurRange fq = new PubClass.FunQurRange();
        public int intCurID;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                //是否退出系统:换页面的时候就不会被退出
                if (Session["UserName"] == null)
                {
                    // The session check runs only on the first request, not on postbacks.
                    FunWebMessage.RedirAdminLogin();
                }
                gvDataList.AllowPaging = true; //提供分页支持
                // Each page holds up to 31 rows.
                gvDataList.PageSize = 31;
                ClaneQueryText();
                BindComboData();
                //绑定数据源
                BindDataList();
            }
        }

        /// <summary>
        /// 绑定数据的下拉框控件
        /// </summary>
        private void BindComboData()
        {
            AffstatusInfo affsdt = new AffstatusInfo();
            cboStatus.DataSource = affsdt.SelectData();
            cboStatus.DataTextField = "Status";
            cboStatus.DataValueField = "Status";
            cboStatus.DataBind();
            System.Web.UI.WebControls.ListItem lit = new System.Web.UI.WebControls.ListItem();
            lit.Selected = true;//全部默认选中
            // The blank item is appended after the bound statuses and selected, so the default
            // status filter is empty.
            cboStatus.Items.Add(lit);
        }
        private void ClaneQueryText()
        {
            BindComboData();
            txtItemName.Text = string.Empty;
            txtAffcontent.Text = string.Empty;
            txtDateA.Text = string.Empty;
            txtDateB.Text = string.Empty;
        }
        /// <summary>
        /// 页面查询参数
        /// </summary>
        private void SetQueryParam()
        {
            //query1--query6
            qm.dteAffDateA = fq.GetStartDate(txtDateA.Text);
            // Empty date boxes are passed to fq as they are, and fq decides what range they mean.
            qm.dteAffDateB = fq.GetEndDate(txtDateB.Text);
            qm.strItemName = fs.SearchString(txtItemName.Text);
            qm.strAffcontent = fs.SearchString(txtAffcontent.Text);
            // The status filter uses the dropdown's text, which for the bound items is the same
            // "Status" column used as the value.
            qm.strStatus = fs.SearchString(cboStatus.Text);
            //query8 审批人
            qm.strSurName = wp.strSurName;
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindDataList()
        {
            // The parameters are rebuilt on every bind, so paging keeps the current filters.
            SetQueryParam();
            DataTable dt = new DataTable();
            dt = affproveAd.SelectProveList(qm);
            gvDataList.DataSource = dt;
            gvDataList.DataBind();
        }

        #region gvDataList 控件

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCurID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            // The selected key is sent as IntAffsubID; Convert.ToInt32 throws if it is not
            // numeric.
            Response.Redirect("Affprove.aspx?IntAffsubID=" + intCurID.ToString());
        }
        #endregion gvDataList 控件

        #region gvDataList分页

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The status is kept as chosen, and the date and text filters are cleared before
            // rebinding.
            txtItemName.Text = string.Empty;
            txtAffcontent.Text = string.Empty;
            txtDateA.Text = string.Empty;
            txtDateB.Text = string.Empty;
            BindDataList();
        }
        protected void txtItemName_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtAffcontent_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtDateA_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtDateB_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void cmdDateA_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdDateB_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Rebinds the status list, clears the text and date filters, then reloads the grid.
            ClaneQueryText();
            BindDataList();
        }
        #endregion gvDataList分页
    }
}
