/*
 * Lists affairs records in a paged grid filtered by status, item name, content, a date range and
 * wp.strSurName. Each filter change or date button rebuilds qm through SetQueryParam and rebinds
 * the grid, so the filters always combine. Selecting a row opens AffSubmit.aspx in edit mode for
 * that record, and New opens it with an empty form.
 */
using System;
using System.Data;
namespace Estate.Master
{
    public class AffSubmitSearch : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.ScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.LinkButton LinkCmdNew;
        protected System.Web.UI.WebControls.DropDownList cboStatus;
        protected System.Web.UI.WebControls.TextBox txtItemName;
        protected System.Web.UI.WebControls.TextBox txtAffcontent;
        protected System.Web.UI.WebControls.TextBox txtDateA;
        protected System.Web.UI.WebControls.ImageButton cmdDateA;
        protected System.Web.UI.WebControls.TextBox txtDateB;
        protected System.Web.UI.WebControls.ImageButton cmdDateB;
        protected System.Web.UI.WebControls.ImageButton cmdAll;
        protected System.Web.UI.UpdatePanel UpdatePanel1;
        protected System.Web.UI.WebControls.GridView gvDataList;

        DBMasterModel.AffairsQueryModel qm = new DBMasterModel.AffairsQueryModel();
        DBMaster.AffairsAddInfo affairsAd = new DBMaster.AffairsAddInfo();
        WebClass.FunString fs = new WebClass.FunString();
        WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        WebClass.FunSession wp = new WebClass.FunSession();
        PubClass.FunQurRange fq = new PubClass.FunQurRange();
        public int intCurID; 

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["UserName"] == null)
                {
                    WebClass.FunWebMessage.RedirAdminLogin();
                }
                // Paging is turned on here with 31 rows per page. gvDataList_PageIndexChanging
                // must rebind because the data source is set in code.
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                // The filters are cleared before the first BindDataList, so the first query runs
                // with empty text filters and blank dates.
                ClaneQueryText();
                BindComboData();
                BindDataList();
            }

        }
        private void BindComboData()
        {
            DBMaster.AffstatusInfo status = new DBMaster.AffstatusInfo();
            this.cboStatus.DataSource = status.SelectData();
            this.cboStatus.DataTextField = "Status";
            this.cboStatus.DataValueField = "Status";
            this.cboStatus.DataBind();
            // The selected blank item leaves the status filter empty until a status is picked.
            System.Web.UI.WebControls.ListItem blank = new System.Web.UI.WebControls.ListItem();
            blank.Selected = true;
            this.cboStatus.Items.Add(blank);
        }

        //批量查询窗口响应;
        private void ClaneQueryText()
        {
            BindComboData();
            txtItemName.Text = string.Empty;
            txtAffcontent.Text = string.Empty;
            txtDateA.Text = string.Empty;
            txtDateB.Text = string.Empty;
        }
        //批量查询查询条件;
        private void SetQueryParam()
        {
            // The date boxes pass through fq to become the range bounds, the text filters and
            // status go through fs.SearchString, and the user filter comes from wp.strSurName.
            qm.dteAffDateA = fq.GetStartDate(txtDateA.Text);
            qm.dteAffDateB = fq.GetEndDate(txtDateB.Text);
            qm.strItemName = fs.SearchString(txtItemName.Text);
            qm.strAffcontent = fs.SearchString(txtAffcontent.Text);
            qm.strStatus = fs.SearchString(cboStatus.Text);
            qm.strSurName = wp.strSurName;
        }
        public void BindDataList()
        {
            SetQueryParam();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = affairsAd.SelectDataList(qm);
            this.gvDataList.DataSource = dt;
            this.gvDataList.DataBind();
        }

        protected void gvDataList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedValue is the key of the chosen row. It becomes IntAffID, which the Page_Load
            // of AffSubmit reads to load that record in edit mode.
            intCurID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            Response.Redirect("AffSubmit.aspx?IntAffID=" + intCurID.ToString());
        }

        protected void gvDataList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            // The new index is set before rebinding so the grid shows that page of the query's
            // rows.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }

        protected void LinkCmdNew_Click(object sender, System.EventArgs e)
        {

            Response.Redirect("AffSubmit.aspx");
        }

        protected void cboStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A status change first clears the text and date filters, so the status filter is
            // applied on its own.
            txtItemName.Text = string.Empty;
            txtAffcontent.Text = string.Empty;
            txtDateA.Text = string.Empty;
            txtDateB.Text = string.Empty;
            BindDataList();
        }

        /// <summary>
        /// Each text or date change reloads the list with all of the current filters.
        /// </summary>
        protected void txtItemName_TextChanged(object sender, System.EventArgs e)
        {
            BindDataList();
        }

        protected void txtAffcontent_TextChanged(object sender, System.EventArgs e)
        {
            BindDataList();
        }

        protected void txtDateA_TextChanged(object sender, System.EventArgs e)
        {
            BindDataList();
        }

        protected void txtDateB_TextChanged(object sender, System.EventArgs e)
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
            ClaneQueryText();
            BindDataList();
        }


    }
}
