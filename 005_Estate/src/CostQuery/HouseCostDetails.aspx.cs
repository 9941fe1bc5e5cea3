/*
 * Shows, for one house, its payable items with totals and its actual charges. The house and date
 * range are read from the shared PubProperty values. Page_Load copies those values into labels
 * once, then BindDataCost fills both grids and the three money labels. Both queries read the same
 * PubProperty values, so these must already be set before the page is requested.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate.CostQuery
{
    public partial class HouseCostDetails : System.Web.UI.Page
    {
        DBEstate.QurBookDetailsInfo qurDetailsAd = new DBEstate.QurBookDetailsInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtHouse.Text = Estate.PubProperty.strHouse;
                txtStartDate.Text = Estate.PubProperty.strStartDate;
                txtEndDate.Text = Estate.PubProperty.strEndDate;
                BindDataCost();
            }
        }
        private void BindDataCost()
        {
            // The payable list is filtered by house only, while the charge list further down also
            // uses the start and end dates.
            DataTable dtb = qurDetailsAd.SelectPayable(Estate.PubProperty.strHouse);
            gvDataListAble.DataSource = dtb ;
            gvDataListAble.DataBind ();
            //如果应交费用列表有记录的情况下，计算总费用
            if (dtb.Rows.Count > 0)
            {
                // DataTable.Compute sums the named column, and the result is converted to decimal
                // and formatted with "N", so 1234.5 shows as "1,234.50元". The row-count check
                // keeps an empty table, which has no sum to convert, out of this conversion.
                txtSumMoneyAble.Text = Convert.ToDecimal(dtb.Compute("Sum([应交])", "").ToString()).ToString("N") + "元";
                txtSumMoneyQf.Text   = Convert.ToDecimal(dtb.Compute("Sum([欠费])", "").ToString()).ToString("N") + "元";
            }
            else
            {
                txtSumMoneyAble.Text = "0.00元";
                txtSumMoneyQf.Text   = "0.00元";
            }
            //开始实际收费清单
            DataTable dt = qurDetailsAd.SelectBookItem(Estate.PubProperty.strHouse, Estate.PubProperty.strStartDate, Estate.PubProperty.strEndDate);
            gvDataListCost.DataSource = dt;
            gvDataListCost.DataBind();
            if (dt.Rows.Count > 0)
            {
                // The charge total uses the same Compute, decimal and "N" formatting on the 金额
                // column, with "0.00元" when no rows come back.
                txtSumMoneyCost.Text = Convert.ToDecimal(dt.Compute("Sum([金额])", "").ToString()).ToString("N") + "元";
            }
            else
            {
                txtSumMoneyCost.Text = "0.00元";
            }
        }
    }
}
