/*
 * Builds a fee-collection summary for one area over a date range picked by a radio list: today,
 * this week, this month, or a custom span. The list index goes into rdoValue. SetPanelAndDataCtrl
 * then fills the date boxes and locks or unlocks them to match. CreatReport reads area and dates
 * from the controls and asks the two data objects to build a per-type and a per-item summary, and
 * each summary grid is rebound only when its build call returns a positive count. Printing
 * rebuilds the report, copies area and dates into PubProperty and moves to CostSumPrint.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DBEstate;
using WebClass;
using PubClass;

namespace Estate.CostFinance
{
    public partial class CostSumReport : System.Web.UI.Page
    {
        /// <summary>
        /// Data objects for the per-item and per-type summaries; each one both builds its summary
        /// and selects the result for its grid.
        /// </summary>
        CostItemSumInfo itemAd = new CostItemSumInfo();
        CostTypeSumInfo typeAd = new CostTypeSumInfo();
        FunSession wp = new FunSession();
        FunDateTime fd = new FunDateTime();
        FunString fs = new FunString();

        /// <summary>
        /// Mode index: 0 is today, 1 this week, 2 this month, and any other value a custom range.
        /// As a plain field it holds nothing between requests, so each caller sets it before
        /// SetPanelAndDataCtrl runs.
        /// </summary>
        private int rdoValue;
        /// <summary>
        /// These three are filled by CreatReport just before the two build calls read them.
        /// </summary>
        private string strArea;//小区
        private string strStartDate;//起始日期
        private string strEndDate;//结束日期

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                rdoValue = 0;
                rdoSelectItem.SelectedIndex = 0;
                BindAreaData();
                SetPanelAndDataCtrl();
                CreatReport();
            }
        }
        /// <summary>
        /// The three fixed modes compute both dates, make them read-only, and hide the calendar
        /// buttons and Panel1; in mode 0 start and end are both today and the end box is hidden.
        /// The custom mode empties both boxes and makes them editable, so no report is built until
        /// the user enters both dates. The report title is set on PubProperty for the print page.
        /// </summary>
        private void SetPanelAndDataCtrl()
        {
            switch (rdoValue)
            {
                case 0:
                    txtStartDateName.Text = "日期：";
                    txtStartDate.ReadOnly = true;
                    txtStartDate.Text = System.DateTime.Now.ToShortDateString();
                    cmdClock3.Visible = false;

                    txtEndDateName.Visible = false;
                    txtEndDate.Visible = false;
                    txtEndDate.ReadOnly = true;
                    txtEndDate.Text = System.DateTime.Now.ToShortDateString();
                    cmdClock4.Visible = false;
                    Panel1.Visible = false;
                    PubProperty.strReportName = "今日收款汇总报表";
                    break;
                case 1:
                    txtStartDateName.Text = "开始时间：";
                    txtStartDate.ReadOnly = true;
                    txtStartDate.Text = fd.GetWeekFirstDayOne(System.DateTime.Now).ToShortDateString(); ;
                    cmdClock3.Visible = false;

                    txtEndDateName.Visible = true;
                    txtEndDate.Visible = true;
                    txtEndDate.ReadOnly = true;
                    txtEndDate.Text = fd.GetWeekLastDayOne(System.DateTime.Now).ToShortDateString();
                    cmdClock4.Visible = false;
                    Panel1.Visible = false;
                    PubProperty.strReportName = "本周收款汇总报表";
                    break;
                case 2:
                    txtStartDateName.Text = "开始时间：";
                    txtStartDate.ReadOnly = true;
                    txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                    cmdClock3.Visible = false;

                    txtEndDateName.Visible = true;
                    txtEndDate.Visible = true;
                    txtEndDate.ReadOnly = true;
                    txtEndDate.Text = fd.LastDayDate().ToShortDateString();
                    cmdClock4.Visible = false;
                    Panel1.Visible = false;
                    PubProperty.strReportName = "本月收款汇总报表";
                    break;
                default:
                    txtStartDateName.Text = "开始时间：";
                    txtStartDate.ReadOnly = false;
                    txtStartDate.Text = string.Empty;
                    cmdClock3.Visible = true;

                    txtEndDateName.Visible = true;
                    txtEndDate.Visible = true;
                    txtEndDate.ReadOnly = false;
                    txtEndDate.Text = string.Empty;
                    cmdClock4.Visible = true;
                    Panel1.Visible = true;
                    PubProperty.strReportName = "按收款时间段的汇总报表";
                    break;
            }
        }
        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dtbTemp = areaAd.SelectData();
            cboArea.DataSource = dtbTemp;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem newItem = new ListItem();
            newItem.Selected = true;
            cboArea.Items.Add(newItem);
            // A non-empty approved area from the session replaces the blank entry as the
            // selection; only user type "1" may switch to another area.
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
        }

        private void LoadCostTypeSumData()
        {
            DataTable dtbTemp = typeAd.SelectData();
            gvDataListType.DataSource = dtbTemp;
            gvDataListType.DataBind();
        }
        private void LoadCostItemSumData()
        {
            DataTable dtbTemp = itemAd.SelectData();
            gvDataListItem.DataSource = dtbTemp;
            gvDataListItem.DataBind();
        }

        private void CreatReport()
        {
            // If either date is empty there is nothing to build, which is the normal state right
            // after switching to custom mode. The single | evaluates both tests, with no effect
            // here.
            if (txtStartDate.Text == "" | txtEndDate.Text == "")
            {
                return;
            }
            strArea = fs.SearchString(cboArea.Text);
            strStartDate = fd.GetDateString(txtStartDate.Text);
            strEndDate = fd.GetDateString(txtEndDate.Text);
            CreatCostTypeSum();
            CreatCostItemSum();
        }
        private void CreatCostTypeSum()
        {
            int i = typeAd.CreatCostTypeSum(strArea, strStartDate, strEndDate);
            // With a count of zero or less the grid is not rebound and keeps whatever it showed
            // before.
            if (i > 0)
            {
                LoadCostTypeSumData();
            }
        }
        private void CreatCostItemSum()
        {
            int i = itemAd.CreatCostItemSum(strArea, strStartDate, strEndDate);
            if (i > 0)
            {
                LoadCostItemSumData();
            }
        }

        protected void cmdPrint_Click(object sender, EventArgs e)
        {
            CreatReport();
            // CreatReport runs first so the summaries match the current selection before the print
            // page reads them; the area is stored as the raw combo text, while CreatReport passes
            // it through fs.SearchString.
            PubProperty.strArea = cboArea.Text;
            PubProperty.strStartDate = fd.GetDateString(txtStartDate.Text);
            PubProperty.strEndDate = fd.GetDateString(txtEndDate.Text);
            Response.Redirect("CostSumPrint.aspx");
        }

        protected void cmdRefresh_Click(object sender, EventArgs e)
        {
            CreatReport();
        }

        protected void rdoSelectItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            rdoValue = rdoSelectItem.SelectedIndex;
            SetPanelAndDataCtrl();
            // A fixed mode already has both dates at this point, so the report rebuilds at once;
            // custom mode returns early with empty boxes.
            CreatReport();
        }

        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreatReport();
        }
}
}
