/*
 * Lists payable fee records and runs bulk actions on them. SetQurParam copies the filter controls
 * into the shared query model qm, which is then used for the grid, bulk delete, bulk price change
 * and Excel export. The status radio index rdoValue chooses which set SelectData returns. Both
 * rdoValue and the sort expression live in ViewState between postbacks. Bulk delete and price
 * change apply to every record the current filters match, not to a grid selection, and they are
 * refused unless status index 0 is chosen.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Printing;
using DBEstate;
using DBEstateModel;
using PubClass;
using WebClass;

namespace Estate.CostFinance
{
    public partial class EstPayableSearch : System.Web.UI.Page
    {
        //费用单域
        private string strCurID;
        /// <summary>
        /// Index of rdoStatusList. The field starts at 0 on every request, so Page_Load restores it
        /// from ViewState before any control event handler reads it.
        /// </summary>
        private int rdoValue;
        private EstPayableInfo payAd = new EstPayableInfo();
        /// <summary>
        /// Reused by every query. It holds whatever the controls contained at the last SetQurParam
        /// call, so callers refresh it first.
        /// </summary>
        private EstPayableQueryModel qm = new EstPayableQueryModel();
        //调用域
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private FunString fs = new FunString();
        private FunIsNull fi = new FunIsNull();
        private FunQurRange fq = new FunQurRange();
        private FunConnText ft = new FunConnText();

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                // Shows 31 rows per grid page.
                gvDataList.PageSize = 31;
                gvDataList.AllowSorting = true;
                // Seed for gvDataList_Sorting, which splits this value on a space and expects the
                // form "column ASC" or "column DESC".
                this.ViewState["SortExpression"] = "单据ID ASC";
                rdoValue = 0;
                CleanText();
                BindDataList();
            }
            else
            {
                // Page_Load runs before control event handlers, so they see the stored status.
                // Until the radio list has changed once, nothing is stored and 0 is used.
                rdoValue = this.ViewState["RdoValue"] == null ? 0 : (int)this.ViewState["RdoValue"];
            }
        }
        /// <summary>
        /// Rebinds both dropdowns, which also resets their selection, and empties the filter boxes.
        /// txtNewPrice is left as it is.
        /// </summary>
        private void CleanText()
        {
            BindAreaData();
            BindCostItemData();

            txtHousing.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            txtDateStart.Text = string.Empty;
            txtDateEnd.Text = string.Empty;
        }
        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            // A blank item is appended and selected after binding, so the unfiltered choice sits
            // at the end of the list.
            cboArea.Items.Add(li);
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                // An approved area from the session overrides the blank default.
                cboArea.Text = wp.strApprove;
            }
            // Only user type "1" can switch areas. Other users stay fixed on the preset area or on
            // the blank item.
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
        }
        private void BindCostItemData()
        {
            CostItemInfo typeAd = new CostItemInfo();
            DataTable dt = typeAd.SelectDate();
            cboCostItem.DataSource = dt;
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostName";
            cboCostItem.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            // Same blank-entry pattern as the area list, selected by default.
            cboCostItem.Items.Add(li);
        }
        private void SetQurParam()
        {
            qm.strArea = fs.SearchString(cboArea.Text);
            // A non-empty building number gets "号" appended before SearchString, so "3" becomes
            // "3号". An empty box stays empty.
            qm.strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            qm.strUnit = fs.SearchString(txtUnit.Text);
            qm.strTier = fs.SearchString(txtTier.Text);
            qm.strDoor = fs.SearchString(txtDoor.Text);
            // Range bounds come from FunQurRange, which decides what an empty box means.
            qm.intStartNum = fq.GetStartInt(txtStartNum.Text);
            qm.intEndNum = fq.GetEndInt(txtEndNum.Text);
            qm.strCostName = fs.SearchString(cboCostItem.Text);
            qm.strStartDate = fq.GetStrStartDate(txtDateStart.Text);
            qm.strEndDate = fq.GetStrEndDate(txtDateEnd.Text);
        }
        private void BindDataList()
        {
            SetQurParam();
            System.Data.DataTable dt = payAd.SelectData(qm, rdoValue);
            // Sorting is applied to the returned table's DefaultView, not in the query, so the
            // sort column must be one of that table's columns.
            dt.DefaultView.Sort = this.ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dt.DefaultView;
            // The 单据ID key supplies the SelectedValue that gvDataList_SelectedIndexChanged puts
            // into the edit URL.
            gvDataList.DataKeyNames = new string[] { "单据ID" };
            gvDataList.DataBind();

        }

        protected void rdoStatusList_SelectedIndexChanged(object sender, EventArgs e)
        {
            rdoValue = rdoStatusList.SelectedIndex;
            // Saved so later postbacks restore the status in Page_Load.
            this.ViewState["RdoValue"] = rdoValue;
            // Changing the status resets all filters before the list is rebound.
            CleanText();
            BindDataList();
        }
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtHousing.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            // Setting Text to empty selects the blank entry added in BindCostItemData. The area
            // list is not rebound, so the new area stays selected.
            cboCostItem.Text = string.Empty;
            txtDateStart.Text = string.Empty;
            txtDateEnd.Text = string.Empty;
            BindDataList();
        }
        /// <summary>
        /// Shared handler for the filter text boxes; the current values are read inside
        /// SetQurParam.
        /// </summary>
        protected void TextBox_TextChanged(object sender, EventArgs e)
        {

            BindDataList();
        }
        protected void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            BindDataList();
        }
        //按时间范围
        protected void cmdClock1_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock2_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        /// <summary>
        /// Example: with "单据ID ASC" stored, clicking 单据ID stores "单据ID DESC" and clicking again
        /// returns it to ASC. Clicking any other column starts that column at ASC.
        /// </summary>
        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            // 该值包含了对排序字段的分析(如，SortExpression 为 "Title DESC")  
            string currentSortExpression = this.ViewState["SortExpression"].ToString();
            // 分析当前排序类型  
            string[] values = currentSortExpression.Split(' ');
            // 如果试图对现在的字段进行排序  
            if (values[0] == e.SortExpression)
            {
                // 如果当前不是 DESC 排序，则进行 DESC 排序  
                if (values[1] == "ASC")
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " DESC";
                }
                else
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " ASC";
                }
            }
            // 如果试图对其他字段进行排序  
            else
            {
                //默认进行 ASC 排序  
                this.ViewState["SortExpression"] = e.SortExpression + " ASC";
            }
            // Rebinding keeps the current PageIndex, so the grid stays on the same page under the
            // new order.
            BindDataList();
        }
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();
            // The key of the chosen row is passed to the edit page as IntPsubID.
            Response.Redirect("EstPayable.aspx?IntPsubID=" + strCurID);
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new index must be set before rebinding, or the grid would render the old page.
            this.gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        //打开编辑
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstPayable.aspx");
        }
        //添加物业管理等费用
        protected void cmdAutoNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstPayableAddItem.aspx");
        }
        //删除信息
        protected void cmdDeleteSelect_Click(object sender, EventArgs e)
        {
            // The message ties status index 0 to unsettled records, which are the only ones that
            // may be changed.
            if (rdoValue != 0)
            {
                fp.WebMsgBox(this.Page, "请选择未结清的部分进行删除，已经收费的信息不能删除");
                return;
            }
            // qm is rebuilt from the current controls, so the delete covers the same filtered set
            // the list shows.
            SetQurParam();
            int result = payAd.DeleteDataSelect(qm);
            // A count of zero or less is reported as a failure and the grid is left as it was.
            if (result > 0)
            {
                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败，请确认你要删除的信息在本期而且没有收费！");
            }
        }
        //修改金额
        protected void cmdEditPrice_Click(object sender, EventArgs e)
        {
            if (rdoValue != 0)
            {
                fp.WebMsgBox(this.Page, "请选择未结清的部分进行修改，已经收费的信息不能修改");
                return;
            }
            // An empty price box returns without any message.
            if (string.IsNullOrEmpty(txtNewPrice.Text))
            {
                return;
            }
            SetQurParam();
            decimal price = fi.NzDecimal(txtNewPrice.Text);
            // Every record matching the current filters receives the same new amount.
            int result = payAd.UpdatePayMoney(qm, price);
            if (result > 0)
            {
                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败，请确认输入的金额格式是否正确！");
            }
        }
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            ExcelOutput upLoad = new ExcelOutput();
            SetQurParam();
            // The export uses the same filters and status as the grid, but not its sort order,
            // since the raw table is passed on.
            System.Data.DataTable dt = payAd.SelectData(qm, rdoValue);
            string title = "应交费用查询报表";
            string connTitle = CreateConnTitle();
            string fileName = "应交费用_";
            string FilePath = upLoad.ExcelReport(title, dt, fileName, connTitle);
            // The path returned by ExcelReport is handed to the download page in the StrUrl query
            // value.
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + FilePath);
        }
        /// <summary>
        /// Builds the header describing the filters from the raw control text, so the building
        /// appears without the "号" suffix. Unit, tier, door and the number range are not included.
        /// </summary>
        private string CreateConnTitle()
        {
            string connTitle = "查询条件";
            connTitle = connTitle + ft.GetCtrlContent("小区", cboArea.Text);
            connTitle = connTitle + ft.GetCtrlContent("楼盘", txtHousing.Text);
            connTitle = connTitle + ft.GetCtrlContent("科目", cboCostItem.Text);
            connTitle = connTitle + ft.GetDateRange("收费", txtDateStart.Text, txtDateEnd.Text);
            return connTitle;
        }
    }
}
