/*
 * Shows the payable book report in a ReportViewer from session values set elsewhere: the DataTable
 * in "repDt", the title in "repTile" and the accounting date in "repAccDate". On first load
 * LoadReport binds the data source and report file, then calls SetParam.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using System.Data;
using DBEstate;

namespace Estate.CostFinance
{
    public partial class PayableBookPrint : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadReport();
            }
        }

        private void SetParam()
        {
            string repTitle = (string)Session["repTile"];
            ReportParameter param1 = new ReportParameter("prmRepTitle", repTitle);
            // Each SetParameters call sets only the parameter it is given.
            this.repViewer.LocalReport.SetParameters(new ReportParameter[] { param1 });
            //2、记账日期
            string accDate = (string)Session["repAccDate"];
            ReportParameter param2 = new ReportParameter("prmRepAccDate", accDate);
            this.repViewer.LocalReport.SetParameters(new ReportParameter[] { param2 });
        }
        private void LoadReport()
        {
            DataTable dt = (DataTable)Session["repDt"];
            ReportDataSource rd = new ReportDataSource();
            // This name must match the dataset name inside the rdlc file.
            rd.Name = "QurPayablebook";
            rd.Value = dt;
            this.repViewer.LocalReport.DataSources.Add(rd);
            this.repViewer.LocalReport.ReportPath = "CostFinance/repPayableBook.rdlc";
            SetParam();
        }

    }
}
