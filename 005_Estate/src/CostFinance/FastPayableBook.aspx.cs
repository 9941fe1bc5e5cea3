/*
 * Query page for payable-fee details. SetQurParam turns the area, building, room, customer-name
 * and accounting-period filters into a QurBookQueryModel. BindDataList passes that model to
 * fastAd.SelectPayable and shows the rows 31 per page, with their count and money total. Nearly
 * every control event just rebinds with the current filters. Selecting a row hands its house and
 * date range to HouseCostDetails.aspx through PubProperty. Excel export runs the same query into
 * the static QurBookFastInfo.repDt under repLock, then redirects to a download page.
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

namespace Estate.CostFinance
{
    public partial class FastPayableBook : System.Web.UI.Page
    {
        private DBEstate.QurBookFastInfo fastAd = new DBEstate.QurBookFastInfo();
        private DBEstateModel.QurBookQueryModel qm = new DBEstateModel.QurBookQueryModel();

        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunString fs = new WebClass.FunString();
        private PubClass.FunQurRange fq = new PubClass.FunQurRange();
        private PubClass.FunConnText ft = new PubClass.FunConnText();
        private PubClass.FunDateTime fd = new PubClass.FunDateTime();
        private PubClass.FunIsNull fi = new PubClass.FunIsNull();

        #region 页面装载
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                txtEndDate.Text = fd.LastDayDate().ToShortDateString();
                // CleanText fills cboArea, and BindDataList reads the area text as a filter. So
                // the area list must be bound before the first query.
                CleanText();
                BindDataList();
            }
        }
        #endregion

        #region 自定义常规方法
        private string strArea;
        private string strHousing;
        private string strHomeNum;

        /// <summary>
        /// Joins the SearchString results for area, building and room, in that order. A non-empty
        /// building gets "号" appended first, so "3" becomes "3号". An empty building stays empty.
        /// </summary>
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            string strWhere = strArea + strHousing + strHomeNum;
            return strWhere;
        }
        #endregion

        #region 自定义查询数据方法
        private void SetQurParam()
        {
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text);
            // Both dates pass through fq before reaching the query model, so a blank or entered
            // date becomes whatever string fq produces for it.
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
        }
        private void BindDataList()
        {
            SetQurParam();
            DataTable dt = fastAd.SelectPayable(qm);
            gvDataList.DataSource = dt;
            // The detail ID is the grid's key, which makes SelectedValue in
            // gvDataList_SelectedIndexChanged that row's detail ID.
            gvDataList.DataKeyNames = new string[] { "明细ID" };
            gvDataList.DataBind();
            // The count and total are read from fastAd after SelectPayable has run on the same
            // instance.
            txtPayCount.Text = fastAd.intPayCount.ToString() + "个";
            // The "N" format adds group separators and two decimals, so 12345.6 shows as
            // "12,345.60" followed by the currency word.
            txtSumMoney.Text = fastAd.decSumMoney.ToString("N") + "元";
        }
        private void BindAreaData()
        {
            DBEstate.EstAreaInfo areaAd = new DBEstate.EstAreaInfo();
            cboArea.DataSource = areaAd.SelectData();
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            // A blank item is appended last and selected, so the dropdown starts on the blank area
            // value rather than the first real area.
            ListItem ltitem = new ListItem();
            ltitem.Selected = true;
            cboArea.Items.Add(ltitem);
        }
        private void CleanText()
        {
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
        }
        #endregion

        #region 处理文本框动作
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The detail ID is converted with NzInt and used to look up the house the row belongs
            // to.
            int intCount = fi.NzInt(gvDataList.SelectedValue.ToString());
            DBEstate.EstPayableInfo payAd = new DBEstate.EstPayableInfo();
            PubProperty.strHouse = payAd.GetHouseByID(intCount);
            PubProperty.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            PubProperty.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
            // The house and the current date range are set in PubProperty before the redirect, so
            // the details page gets them.
            Response.Redirect("HouseCostDetails.aspx");
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        /// <summary>
        /// Resets the area, building, room and name filters but keeps the date range.
        /// </summary>
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        protected void SearchData(object sender, EventArgs e)
        {
            BindDataList();
        }
        /// <summary>
        /// Changing the area clears the narrower filters, because a building or room typed for one
        /// area would not fit another.
        /// </summary>
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            BindDataList();
        }
        protected void cboCostItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            BindDataList();
        }
        protected void txtHousing_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtCusName_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtHomeNum_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock3_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock4_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        /// <summary>
        /// Only clears the two dates without rebinding. The next query runs with empty dates.
        /// </summary>
        protected void cmdAll0_Click(object sender, ImageClickEventArgs e)
        {
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
        }
        #endregion

        #region Excel输出
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            SetQurParam();
            string strUrl;
            // repDt is static and shared by all requests. The lock keeps one request's
            // fill-then-ExcelReport pair from being interleaved with another export.
            lock (DBEstate.QurBookFastInfo.repLock)
            {
                DBEstate.QurBookFastInfo.repDt = fastAd.SelectPayable(qm);
                string strTitle = "应交费用查询";
                string strFile = "应交明细_";
                string strCon = CreateConnTitle();
                strUrl = fastAd.ExcelReport(strTitle, strFile, strCon);
            }
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strUrl);
        }
        /// <summary>
        /// Builds the condition line shown in the exported report from a leading label followed by
        /// one entry per filter and the accounting-period range.
        /// </summary>
        private string CreateConnTitle()
        {
            string strTitle = "查询条件";
            strTitle += ft.GetCtrlContent("小区", cboArea.Text);
            strTitle += ft.GetCtrlContent("楼盘", txtHousing.Text);
            strTitle += ft.GetCtrlContent("房号", txtHomeNum.Text);
            strTitle += ft.GetCtrlContent("姓名", txtCusName.Text);
            strTitle += ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);
            return strTitle;
        }
        #endregion
    }
}
