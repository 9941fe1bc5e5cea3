/*
 * Shows one building's payable and arrears figures, split into an earlier list and a current-month
 * list with totals, and can export a report to Excel. On the first request LoadBasicData fixes the
 * building, the customer name and the month's first and last day. BindDataListUp and
 * BindDataListCur then fill the two grids and set their sums. LoadSumTextData adds those sums and
 * writes the labels, so it must run after both binders. On a postback only the ID, the name and
 * the two totals come back from ViewState, which is all OutputExcel reads.
 */
namespace Estate.CostFinance
{
    using DBEstate;
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class HouseCostDetails : System.Web.UI.Page
    {
        private PubClass.FunConnText ft = new PubClass.FunConnText();
        private PubClass.FunDateTime fd = new PubClass.FunDateTime();
        private PubClass.FunIsNull fi = new PubClass.FunIsNull();
        private DBEstate.EstHouseInfo houseAd = new DBEstate.EstHouseInfo();
        private DBEstate.EstPayableInfo payAd = new DBEstate.EstPayableInfo();
        /// <summary>
        /// The earlier, current and total figures live only for one request. The totals that a
        /// later postback needs are therefore copied to ViewState.
        /// </summary>
        private decimal decCurAble;
        private decimal decCurYawn;
        private decimal decSumAble;
        private decimal decSumYawn;
        private decimal decUpAble;
        private decimal decUpYawn;
        private string strCurID;
        private string strCusName;
        private string strEndDate;
        private string strStartDate;

        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected LinkButton cmdExcel;
        protected Label txtHouse;
        protected Label txtCusName;
        protected Label txtSumAble;
        protected Label txtSumYawn;
        protected Label txtUpAble;
        protected Label txtUpYawn;
        protected GridView gvDataListUp;
        protected Label txtCurAble;
        protected Label txtCurYawn;
        protected GridView gvDataListCur;

        private void BindDataListCur()
        {
            // The three-argument overload is given the month's first and last day, and its rows
            // fill the current grid.
            DataTable dtData = this.payAd.SelectYawn(strCurID, strStartDate, strEndDate);
            this.gvDataListCur.DataSource = dtData;
            this.gvDataListCur.DataBind();
            if (dtData.Rows.Count > 0)
            {
                // Compute sums the column over every row and returns an object that can be DBNull.
                // It goes through ToString and NzDecimal rather than being cast directly.
                decCurAble = this.fi.NzDecimal(dtData.Compute("Sum([应交])", "").ToString());
                decCurYawn = this.fi.NzDecimal(dtData.Compute("Sum([欠费])", "").ToString());
            }
            else
            {
                // With no rows Compute is skipped and both current figures are zero.
                decCurAble = 0M;
                decCurYawn = 0M;
            }
        }

        private void BindDataListUp()
        {
            // The two-argument overload is passed only the month's first day, and its sums become
            // the earlier figures.
            DataTable dtData = this.payAd.SelectYawn(strCurID, strStartDate);
            this.gvDataListUp.DataSource = dtData;
            this.gvDataListUp.DataBind();
            if (dtData.Rows.Count > 0)
            {
                decUpAble = this.fi.NzDecimal(dtData.Compute("Sum([应交])", "").ToString());
                decUpYawn = this.fi.NzDecimal(dtData.Compute("Sum([欠费])", "").ToString());
            }
            else
            {
                decUpAble = 0M;
                decUpYawn = 0M;
            }
        }

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            this.OutputExcel();
        }

        private void LoadBasicData()
        {
            strCurID = PubProperty.strHouse;
            strCusName = this.houseAd.GetCusNameByHouse(strCurID);
            // Both dates come from FirstDayDate and LastDayDate, are turned into short date
            // strings, and are then reformatted by GetDateString before they reach the queries.
            strStartDate = this.fd.GetDateString(this.fd.FirstDayDate().ToShortDateString());
            strEndDate = this.fd.GetDateString(this.fd.LastDayDate().ToShortDateString());
            this.txtHouse.Text = strCurID;
            this.txtCusName.Text = strCusName;
        }

        private void LoadSumTextData()
        {
            // Each total is earlier plus current; for example, 300.00 payable earlier and 150.00
            // payable now give 450.00. These totals and the building identity are saved because
            // the fields are reset on every postback.
            decSumAble = decUpAble + decCurAble;
            decSumYawn = decUpYawn + decCurYawn;
            this.ViewState["strCurID"] = strCurID;
            this.ViewState["strCusName"] = strCusName;
            this.ViewState["decSumAble"] = decSumAble;
            this.ViewState["decSumYawn"] = decSumYawn;
            // The "N" format uses the current culture with two decimals, so 1234.5 shows as
            // 1,234.50 followed by the yuan sign.
            this.txtUpAble.Text = decUpAble.ToString("N") + "元";
            this.txtUpYawn.Text = decUpYawn.ToString("N") + "元";
            this.txtCurAble.Text = decCurAble.ToString("N") + "元";
            this.txtCurYawn.Text = decCurYawn.ToString("N") + "元";
            this.txtSumAble.Text = decSumAble.ToString("N") + "元";
            this.txtSumYawn.Text = decSumYawn.ToString("N") + "元";
        }

        protected void OutputExcel()
        {
            ExcelOutput excelAd = new ExcelOutput();
            // The one-argument overload has no date limits, so the exported rows are not the same
            // query as either grid. The header totals are the ViewState sums.
            DataTable myTable = this.payAd.SelectYawn(strCurID);
            string strReportTitle = "客户应交费用详单";
            string strFileType = "应交详单_";
            string strCol1 = "姓名：" + strCusName;
            string strCol2 = "楼号：" + strCurID;
            string strCol3 = "累计应交：" + decSumAble.ToString("N") + "元";
            string strCol4 = "累计欠费：" + decSumYawn.ToString("N") + "元";
            // The columns are passed as name, total payable, building, total arrears. The returned
            // path becomes the StrUrl value for the download page.
            string strPath = excelAd.ExcelReport(strReportTitle, myTable, strFileType, strCol1, strCol3, strCol2, strCol4);
            base.Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strPath);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                this.LoadBasicData();
                this.BindDataListUp();
                this.BindDataListCur();
                this.LoadSumTextData();
            }
            else
            {
                // On a postback the grids and labels are not rebuilt. Only these four values are
                // restored, and the earlier and current figures stay zero.
                strCurID = (string) this.ViewState["strCurID"];
                strCusName = (string) this.ViewState["strCusName"];
                decSumAble = Convert.ToDecimal(this.ViewState["decSumAble"]);
                decSumYawn = Convert.ToDecimal(this.ViewState["decSumYawn"]);
            }
        }
    }
}
