/*
 * Lists the records returned by bookAd.SelectData in a paged grid, filtered by area, housing, home
 * number, remarks and a date range, and exports the same query as an Excel report. Every refresh
 * goes through BindDataList, which rebuilds the query model from the current controls through
 * SetQurParam. That way paging, filter changes and the search button all rerun the full query. The
 * session decides the area: an approved area is preselected, and only user type "1" may change it.
 * Selecting a row looks up a payment ID and opens the payment page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstateModel;
using DBEstate;
using WebClass;
using PubClass;


namespace Estate.CostFinance
{
    public partial class CostBookAcc : System.Web.UI.Page
    {
        EstBookAccInfo bookAd = new EstBookAccInfo();
        EstBookAccQueryModel qm = new EstBookAccQueryModel();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        FunIsNull fi = new FunIsNull();
        int intCurID;
        /// <summary>
        /// These are set as side effects of strSearchHouse and are read only there.
        /// </summary>
        private string strArea;
        private string strHousing;
        private string strHomeNum;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                // CleanText must run before BindDataList so the area list is bound and preselected
                // before SetQurParam reads cboArea.Text.
                CleanText();
                BindDataList();
            }
        }
        /// <summary>
        /// Area, housing (with "号" appended when given) and home number form one house search string, so every
        /// part is always sent even when its box is empty.
        /// </summary>
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            strHousing = fs.SearchString(String.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            string strHouse = strArea + strHousing + strHomeNum;
            return strHouse;
        }
        private void SetQurParam()
        {
            // Search pieces run together with no separator, e.g. area A, housing 3 and home 201
            // give the pieces from SearchString for "A", "3号" and "201" in that order.
            qm.strHouse = strSearchHouse();
            qm.strRemarks = fs.SearchString(txtRemarks.Text);
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate =fq.GetStrEndDate(txtEndDate.Text);
        }

        private void BindDataList()
        {
            SetQurParam();
            System.Data.DataTable dtblRecord = bookAd.SelectData(qm);
            gvDataList.DataSource = dtblRecord;
            gvDataList.DataBind();
        }
        private void CleanText()
        {
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
        }

        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            System.Data.DataTable dtblArea = areaAd.SelectData();

            cboArea.DataSource = dtblArea;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            // A blank item is appended and selected so the list starts with no area filter; areas
            // A and B give the items A, B and a blank one.
            ListItem myAllItem = new ListItem();
            myAllItem.Selected = true;
            cboArea.Items.Add(myAllItem);

            // A non-empty approved area from the session replaces that default. For users other
            // than type "1", disabling the list keeps them on it.
            if (!String.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            };
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            };
        }

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's selected data key becomes an int, and GetPayID maps it to the ID passed
            // to the payment page.
            intCurID = fi.NzInt(gvDataList.SelectedValue.ToString());
            int intPayID = bookAd.GetPayID(intCurID);
            Response.Redirect("EstCostPay.aspx?IntPayID=" + intPayID);
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // PageIndex must be set before rebinding, since DataBind shows the page at the current
            // index.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        protected void cboArea_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changing the area clears the other filters, so the new area is first listed without
            // them.
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;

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

        #region "用户自定义函数"

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            ExcelOutput ex = new ExcelOutput();
            // SetQurParam runs again so the export uses the filters the grid shows, but
            // SelectData's full table is exported, not only the visible page.
            SetQurParam();
            System.Data.DataTable dtblList = bookAd.SelectData(qm);
            
            string strTitle = "收款流水查询报表";
            string strConnText = CreateConnTitle();
            string strFileName = "收款流水_";
            string strFilePath = ex.ExcelReport(strTitle, dtblList, strFileName, strConnText);
            // The path returned by ExcelReport becomes the StrUrl query value of the download
            // page.
            Response.Redirect("~/Master/DownReport.aspx" + "?StrUrl=" + strFilePath);
        }

        /// <summary>
        /// The caption is built from the area, the raw housing box text (without "号") and the
        /// receipt date range.
        /// </summary>
        private string CreateConnTitle()
        {
            string strText = "查询条件";
            strText = strText + ft.GetCtrlContent("小区", cboArea.Text);
            strText = strText + ft.GetCtrlContent("楼盘", txtHousing.Text);
            strText = strText + ft.GetDateRange("收款", txtStartDate.Text, txtEndDate.Text);
            return strText;
        }

        #endregion
    }
}
