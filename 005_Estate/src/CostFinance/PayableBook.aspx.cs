/*
 * Shows payable detail rows in a paged, sortable grid, filtered by area, building, unit, customer,
 * cost item, two date ranges and a status choice, and can export or print the same rows. Every
 * filter, page, sort or status event ends in BindDataList. BindDataList calls SetQurParam to copy
 * the control text into qm, queries bookAd.SelectPayable with rdoValue, applies the sort kept in
 * ViewState, then shows the count and sum read from bookAd. Export fills a static table under a
 * lock before building the file, while print hands its table to the next page through Session.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate.CostFinance
{
    public partial class PayableBook : System.Web.UI.Page
    {
        DBEstate.QurBookInfo            bookAd = new DBEstate.QurBookInfo();
        DBEstateModel.QurBookQueryModel qm     = new DBEstateModel.QurBookQueryModel();

        WebClass.FunWebMessage   fp = new WebClass.FunWebMessage();
        WebClass.FunSession      wp = new WebClass.FunSession();
        WebClass.FunString       fs = new WebClass.FunString();
        PubClass.FunIsNull       fi = new PubClass.FunIsNull();
        PubClass.FunQurRange     fq = new PubClass.FunQurRange();
        PubClass.FunConnText     ft = new PubClass.FunConnText();
        PubClass.FunDateTime     fd = new PubClass.FunDateTime();
        
        /// <summary>
        /// Kept in ViewState so the status choice survives postbacks; reads 0 when nothing is
        /// stored yet. It holds rdoStatusList.SelectedIndex and is passed to every SelectPayable
        /// call.
        /// </summary>
        private int rdoValue
        {
            get { return ViewState["rdoValue"] == null ? 0 : (int)ViewState["rdoValue"]; }
            set { ViewState["rdoValue"] = value; }
        }

        /// <summary>
        /// These three are set only inside strSearchHouse and hold the pieces of the last house
        /// filter it built.
        /// </summary>
        private string strArea;
        private string strHousing;
        private string strHomeNum;

        //首次载入
        protected void Page_Load(object sender, EventArgs e)
        {
            // Grid settings and the default sort are set once; later postbacks rely on ViewState
            // to keep them.
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                gvDataList.AllowSorting = true;
                // The sort is stored as "column direction" because gvDataList_Sorting splits it on
                // a space and reads both parts.
                ViewState["SortExpression"] = "明细ID ASC";
                rdoValue = 0;
                // CleanText fills the drop-down lists, so it must run before BindDataList reads
                // their text.
                CleanText();
                BindDataList();
            }
        }
        private void CleanText()
        {
            // Rebinding the area list also resets the area to wp.strApprove when that is set.
            BindAreaData();
            BindCostItemData();
            txtHousing.Text   = string.Empty;
            txtHomeNum.Text   = string.Empty;
            txtCusName.Text   = string.Empty;
            txtStartDate.Text = string.Empty;
             txtEndDate.Text  = string.Empty;
            txtDateStart.Text = string.Empty;
             txtDateEnd.Text  = string.Empty;
        }
        /// <summary>
        /// qm is refilled from the controls before every query, so each query reflects the filters
        /// currently on screen.
        /// </summary>
        private void SetQurParam()
        {
            // The house filter is one string joined from area, building and unit.
            qm.strHouse      = strSearchHouse();
            qm.strCusName    = fs.SearchString(txtCusName.Text);
            qm.strCostItem   = fs.SearchString(cboCostItem.Text);
            qm.strStartDate  = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate    = fq.GetStrEndDate(txtEndDate.Text);
            qm.strDateStart  = fq.GetStrStartDate(txtDateStart.Text);
            qm.strDateEnd    = fq.GetStrEndDate(txtDateEnd.Text);
        }
        //绑定数据
        private void BindDataList()
        {
            SetQurParam();
            System.Data.DataTable dtb = bookAd.SelectPayable(qm, rdoValue);
            // When the query returns null the sort is skipped and the grid is bound to null.
            if (dtb != null)
            {
                dtb.DefaultView.Sort = ViewState["SortExpression"].ToString();
            }
            gvDataList.DataSource = dtb;
            // The key column makes SelectedValue return the row key used by
            // gvDataList_SelectedIndexChanged.
            gvDataList.DataKeyNames = new string[1] { "明细ID" };
            gvDataList.DataBind();
            // intPayCount and decSumMoney are read right after SelectPayable on the same bookAd
            // instance.
            txtPayCount.Text = bookAd.intPayCount.ToString() + "个";
            // "N" adds group separators and two decimals, so 1234.5 shows as "1,234.50元" under an
            // en-US culture.
            txtSumMoney.Text = bookAd.decSumMoney.ToString("N") + "元";
        }
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            // The "号" suffix is added only when a building was typed, so "3" becomes "3号" and an
            // empty box stays empty.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            // For example, area "A", building "3号" and unit "101" give "A3号101".
            string strTmp = strArea + strHousing + strHomeNum;
            return strTmp;
        }
        private void BindAreaData()
        {
            DBEstate.EstAreaInfo pay = new DBEstate.EstAreaInfo();
            cboArea.DataSource = pay.SelectData();
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            // A blank item is appended and marked selected to give an empty choice. A non-empty
            // wp.strApprove then overrides it.
            ListItem li = new ListItem();
            li.Selected = true;
            cboArea.Items.Add(li);
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }

            // Only user type "1" may pick another area. For every other type the list stays locked
            // to the value set above.
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true; //系统管理员可以灵活选择所有小区内容
            }
            else
            {
                cboArea.Enabled = false;
            }
        }
        private void BindCostItemData()
        {
            DBEstate.CostItemInfo pay = new DBEstate.CostItemInfo();
            System.Data.DataTable itemdt = pay.SelectDate();
            cboCostItem.DataSource = itemdt;
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostName";
            cboCostItem.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            cboCostItem.Items.Add(li);

        }
        //选择具体入住客户/租户
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue comes from the key column set in DataKeyNames.
            int intCurID = fi.NzInt(gvDataList.SelectedValue.ToString());
            DBEstate.EstPayableInfo setting = new DBEstate.EstPayableInfo();
            // The house and the first date range are handed to HouseCostDetails.aspx through
            // Estate.PubProperty before the redirect.
            Estate.PubProperty.strHouse     = setting.GetHouseByID(intCurID);
            Estate.PubProperty.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            Estate.PubProperty.strEndDate   = fq.GetStrEndDate(txtEndDate.Text);
            Response.Redirect("HouseCostDetails.aspx");
        }
        //切换页面
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        //排序
        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            // Clicking the current column flips its direction, for example "明细ID ASC" becomes
            // "明细ID DESC". Any other column starts at ASC.
            string strSort = ViewState["SortExpression"].ToString();
            string[] arrSort = strSort.Split(' ');
            if (arrSort[0] == e.SortExpression)
            {
                if (arrSort[1] == "ASC")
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
            // The page index is left as it is, so the new order is shown on the current page.
            BindDataList();
        }
        protected void rdoStatusList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the status also clears every filter before the rebind.
            rdoValue = rdoStatusList.SelectedIndex;
            CleanText();
            BindDataList();
        }
        //释放查询条件
        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        protected void SearchData(object sender, EventArgs e)
        {
            BindDataList();
        }
        /// <summary>
        /// BindAreaData is not called here, so the area the user just picked is kept while the
        /// other filters are cleared.
        /// </summary>
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindCostItemData();
            txtHousing.Text   = string.Empty;
            txtHomeNum.Text   = string.Empty;
            txtCusName.Text   = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text   = string.Empty;
            txtDateStart.Text = string.Empty;
            txtDateEnd.Text   = string.Empty;
            BindDataList();
        }
        protected void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void TextBox_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
 
        protected void CmdButton_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        /// <summary>
        /// //输出报表
        /// </summary> 
        protected void OutputExcel()
        {
            SetQurParam();
            string strUrl;
            // repDt is a static field shared by all requests. The lock keeps it from being
            // replaced by another request between the query and ExcelReport reading it.
            lock (DBEstate.QurBookInfo.repLock)
            {
                DBEstate.QurBookInfo.repDt = bookAd.SelectPayable(qm, rdoValue);
                string strRepTitle   = "各科目应交费用明细账";
                string strFileName   = "应交明细_";
                string strConnText   = CreateConnTitle();
                strUrl = bookAd.ExcelReport(strRepTitle, strFileName, strConnText);
            }
            // The redirect runs after the lock is released.
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strUrl);
        }
        private string CreateConnTitle() 
        {
            // The title lists only the area, building, cost item and first date range. The
            // customer and the second date range are not included.
            string strQurTitle = "查询条件";
            strQurTitle += ft.GetCtrlContent  ("小区", cboArea.Text);
            strQurTitle += ft.GetCtrlContent  ("楼盘", txtHousing.Text);
            strQurTitle += ft.GetCtrlContent  ("科目", cboCostItem.Text);
            strQurTitle += ft.GetDateRange    ("区间", txtStartDate.Text, txtEndDate.Text);
            return strQurTitle;
        }

        protected void cmdPrint_Click(object sender, EventArgs e)
        {
            RepPrint();
        }
        /// <summary>
        /// 直接打印报表
        /// </summary>
        private void RepPrint()
        {
            SetQurParam();
            // Print passes its table through Session instead of the shared static field, and uses
            // the first date range as the accounting period.
            Session["repDt"]      = bookAd.SelectPayable(qm, rdoValue);
            Session["repTile"]    = "各科目应交费用明细账";
            Session["repAccDate"] = ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);
            Response.Redirect("PayableBookPrint.aspx");
        }

    }
}
