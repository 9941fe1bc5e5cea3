/*
 * Shows one house's payment bookings as two grids with a total for each, plus their sum. On first
 * load, LoadBasicData takes the house from PubProperty.strHouse and fixes the period bounds from
 * fd.FirstDayDate and fd.LastDayDate. The upper grid is queried with only the start date and the
 * lower grid with both dates, and each bind sums the 金额 column into its own total. LoadSumTextData
 * must run last because it adds the two totals. All of these values sit in ViewState, so the Excel
 * export on a later postback reuses them without re-querying.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebClass;

namespace Estate.CostFinance
{
    public partial class HousePayDetails : System.Web.UI.Page
    {
        DBEstate.QurBookItemInfo bookAd = new DBEstate.QurBookItemInfo();
        DBEstate.EstHouseInfo houseAd = new DBEstate.EstHouseInfo();
        PubClass.FunDateTime fd = new PubClass.FunDateTime();
        PubClass.FunIsNull fi = new PubClass.FunIsNull();
        PubClass.FunConnText ft = new PubClass.FunConnText();
        /// <summary>
        /// ViewState-backed so the values survive postbacks. The decimal properties return 0 when
        /// never set, so the export still has numbers to print.
        /// </summary>
        private string strCurID { get { return (string)ViewState["strCurID"]; } set { ViewState["strCurID"] = value; } }
        private string strCusName { get { return (string)ViewState["strCusName"]; } set { ViewState["strCusName"] = value; } }
        private string strStartDate { get { return (string)ViewState["strStartDate"]; } set { ViewState["strStartDate"] = value; } }
        private string strEndDate { get { return (string)ViewState["strEndDate"]; } set { ViewState["strEndDate"] = value; } }
        private decimal decSumPay { get { return ViewState["decSumPay"] == null ? 0m : (decimal)ViewState["decSumPay"]; } set { ViewState["decSumPay"] = value; } }
        private decimal decUpPay { get { return ViewState["decUpPay"] == null ? 0m : (decimal)ViewState["decUpPay"]; } set { ViewState["decUpPay"] = value; } }
        private decimal decCurPay { get { return ViewState["decCurPay"] == null ? 0m : (decimal)ViewState["decCurPay"]; } set { ViewState["decCurPay"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadBasicData();
                BindDataListUp();
                BindDataListCur();
                LoadSumTextData();
            }
        }
        private void LoadBasicData()
        {
            strCurID = PubProperty.strHouse;
            strCusName = houseAd.GetCusNameByHouse(strCurID);
            strStartDate = fd.GetDateString(fd.FirstDayDate().ToShortDateString());
            strEndDate = fd.GetDateString(fd.LastDayDate().ToShortDateString());
            txtHouse.Text = strCurID;
            txtCusName.Text = strCusName;

        }
        private void BindDataListUp()
        {
            // Queried with only the start date, unlike BindDataListCur, which also passes the end
            // date.
            System.Data.DataTable dt = bookAd.SelectData(strCurID, strStartDate);
            gvDataListUp.DataSource = dt;
            gvDataListUp.DataBind();
            if (dt.Rows.Count > 0)
            {
                // Sums 金额 over every returned row and hands the text form to NzDecimal. For
                // example, rows of 100 and 250.5 give 350.5.
                decUpPay = fi.NzDecimal(dt.Compute("Sum([金额])", "").ToString());
            }
            else
            { decUpPay = 0; }

        }
        private void BindDataListCur()
        {
            System.Data.DataTable dt = bookAd.SelectData(strCurID, strStartDate, strEndDate);
            gvDataListCur.DataSource = dt;
            gvDataListCur.DataBind();
            if (dt.Rows.Count > 0)
            {
                decCurPay = fi.NzDecimal(dt.Compute("Sum([金额])", "").ToString());
            }
            else
            { decCurPay = 0; }

        }
        private void LoadSumTextData()
        {
            // For example, an earlier total of 350.5 plus a current total of 120 gives 470.5,
            // shown with the N format as 470.50 followed by 元.
            decSumPay = decUpPay + decCurPay;
            txtUpPay.Text = decUpPay.ToString("N") + "元";
            txtCurPay.Text = decCurPay.ToString("N") + "元";
            txtSumPay.Text = decSumPay.ToString("N") + "元";

        }
        protected void cmdReturn_Click(object sender, EventArgs e)
        {
            Response.Redirect("CostDefault.aspx");
        }
        #region EXCEL

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            ExcelOutput excel = new ExcelOutput();
            // The export queries by house ID alone, so its rows are not limited to the two
            // date-bounded grids. The header totals, however, are the ViewState values from first
            // load.
            System.Data.DataTable dt = bookAd.SelectData(strCurID);
            string strReport = "客户应交费用详单";
            string strFile = "应交详单_";
            string strExt1 = "姓名："  + strCusName;
            string strExt2 = "楼号："+ strCurID;
            string strExt3 = "累计交款："+  decSumPay.ToString("N") + "元";
            string strExt4 = "本期交款：" +  decCurPay.ToString("N") + "元";

            // The header lines are passed in the order name, cumulative total, house, current
            // payment.
            string strUrl = excel.ExcelReport(strReport, dt, strFile, strExt1, strExt3, strExt2, strExt4);
            // The download page receives the file URL returned by ExcelOutput as its StrUrl query
            // value.
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strUrl);
        }


        #endregion
    }
}
