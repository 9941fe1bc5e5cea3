/*
 * Shows a cost summary report in a local ReportViewer, and does so only on the first load. It
 * fetches a type-level summary table and an item-level summary table, then registers them under
 * names that must match the datasets in repCostSum.rdlc. It points the viewer at that file and
 * then supplies four parameters read from PubProperty. The end-date parameter is left blank when
 * it equals the start date, so the report can show a single day.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using System.Data;
using DBEstate;
using PubClass;
using WebClass;

namespace Estate.CostFinance
{
    public partial class CostSumPrint : System.Web.UI.Page
    {
        private CostItemSumInfo itemAd = new CostItemSumInfo();
        private CostTypeSumInfo typeAd = new CostTypeSumInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadReport();
            }
        }

        private void SetParam()
        {
            ReportParameter param1 = new ReportParameter("prmReportName", PubProperty.strReportName);
            this.repViewer.LocalReport.SetParameters(new ReportParameter[] { param1 });
            ReportParameter param2 = new ReportParameter("prmArea", PubProperty.strArea);
            this.repViewer.LocalReport.SetParameters(new ReportParameter[] { param2 });
            ReportParameter param3 = new ReportParameter("prmStartDate",PubProperty.strStartDate);
           this.repViewer.LocalReport.SetParameters(new ReportParameter[] { param3 });
            string strEnd;
            // Example: a start and end of the same day give an empty prmEndDate, while different
            // dates pass the end date through unchanged.
            if (PubProperty.strStartDate == PubProperty.strEndDate) strEnd = ""; else strEnd=PubProperty.strEndDate;
            ReportParameter param4 = new ReportParameter("prmEndDate", strEnd);
            this.repViewer.LocalReport.SetParameters(new ReportParameter[] { param4 });
        }
        private void LoadReport()
        {
            // The type-level and item-level summaries come from separate calls, so each fills its
            // own dataset in the report.
            DataTable dt = typeAd.SelectData();
            DataTable itemDt = itemAd.SelectData();
            ReportDataSource rd1 = new ReportDataSource();
            rd1.Name = "CostTypeSumList";
            rd1.Value = dt;
            ReportDataSource rd2 = new ReportDataSource();
            rd2.Name = "CostItemSumList";
            rd2.Value = itemDt;
            this.repViewer.LocalReport.DataSources.Add(rd1);
            this.repViewer.LocalReport.DataSources.Add(rd2);
            this.repViewer.LocalReport.ReportPath = "CostFinance/repCostSum.rdlc";
            // SetParam runs after ReportPath is assigned because the parameters are checked
            // against the report definition loaded from that path.
            SetParam();
        }
    }
}
