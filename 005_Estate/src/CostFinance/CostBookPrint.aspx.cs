/*
 * Shows a cost-book report in a ReportViewer, using data kept in session state. On the first
 * request it reads RepIndex from the query string and picks one of five RDLC layouts, each with
 * its own data source name. It binds the session DataTable "repDt" to that layout, then sets the
 * title and accounting-date parameters from the session. The table and both strings must be in
 * session before this page opens.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstateModel;
using WebClass;
using Microsoft.Reporting.WebForms;
using DBEstate;
using System.Data;

namespace Estate.CostFinance
{
    public partial class CostBookPrint : System.Web.UI.Page
    {

        private DBEstate.QurBookInfo costbookAd = new DBEstate.QurBookInfo();

        private int intCurID;      //存放传递过来的报表序号

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["RepIndex"]))
                {
                    // Convert.ToInt32 throws on a non-numeric or out-of-range RepIndex, so only
                    // numeric values reach LoadReport.
                    intCurID = Convert.ToInt32(Request.QueryString["RepIndex"]);
                    LoadReport();
                }
                else
                {
                    // A missing or empty RepIndex sends the user back to the cost book page
                    // without rendering anything.
                    Response.Redirect("CostBook.aspx");
                }



            }

        }

        /// <summary>
        /// Each call sets one named parameter. A missing session entry casts to null and is passed
        /// as a null value. The callers run this only after assigning ReportPath, because the
        /// parameter names must exist in that report.
        /// </summary>
        private void SetParam()
        {
            string strPrmRepTitle = (string)Session["repTile"];
            ReportParameter prmRepTitle = new ReportParameter("prmRepTitle", strPrmRepTitle);
            repViewer.LocalReport.SetParameters(new ReportParameter[] { prmRepTitle });

            string strRepAccDate = (string)Session["repAccDate"];
            ReportParameter prmRepAccDate = new ReportParameter("prmRepAccDate", strRepAccDate);
            repViewer.LocalReport.SetParameters(new ReportParameter[] { prmRepAccDate });


        }

        private void LoadReport()
        {
            // For example, RepIndex=3 selects the month layout, while 0, 7 or any value outside
            // 1–4 falls back to the item layout.
            switch (intCurID)
            {
                case 1:
                    LoadReport1();
                    break;
                case 2:
                    LoadReport2();
                    break;
                case 3:
                    LoadReport3();
                    break;
                case 4:
                    LoadReport4();
                    break;
                default:
                    LoadReport0();
                    break;
            }
        }

        private void LoadReport0()
        {
            DataTable dt = (DataTable)Session["repDt"];
            ReportDataSource dataSource0 = new ReportDataSource();
            // The data source name must match the dataset name inside the chosen RDLC, which is
            // why each layout uses its own name.
            dataSource0.Name = "QurbookItem";
            dataSource0.Value = dt;

            repViewer.LocalReport.DataSources.Add(dataSource0);
            repViewer.LocalReport.ReportPath = "CostFinance/repCostBookItem.rdlc";
            SetParam();
        }

        private void LoadReport1()
        {
            DataTable dt = (DataTable)Session["repDt"];
            ReportDataSource dataSource0 = new ReportDataSource();
            dataSource0.Name = "QurbookType";
            dataSource0.Value = dt;

            repViewer.LocalReport.DataSources.Add(dataSource0);
            repViewer.LocalReport.ReportPath = "CostFinance/repCostBookType.rdlc";
            SetParam();

        }

        private void LoadReport2()
        {
            DataTable dt = (DataTable)Session["repDt"];
            ReportDataSource dataSource0 = new ReportDataSource();
            dataSource0.Name = "QurbookDetails";
            dataSource0.Value = dt;

            repViewer.LocalReport.DataSources.Add(dataSource0);
            repViewer.LocalReport.ReportPath = "CostFinance/repCostBookDetails.rdlc";
            SetParam();

        }

        private void LoadReport3()
        {
            DataTable dt = (DataTable)Session["repDt"];
            ReportDataSource dataSource0 = new ReportDataSource();
            dataSource0.Name = "QurbookMonth";
            dataSource0.Value = dt;

            repViewer.LocalReport.DataSources.Add(dataSource0);
            repViewer.LocalReport.ReportPath = "CostFinance/repCostBookMonth.rdlc";
            SetParam();

        }

        private void LoadReport4()
        {
            // All five loaders read the same "repDt" table, so its columns must fit whichever
            // layout RepIndex selects.
            DataTable dt = (DataTable)Session["repDt"];
            ReportDataSource dataSource0 = new ReportDataSource();
            dataSource0.Name = "QurbookQuarter";
            dataSource0.Value = dt;

            repViewer.LocalReport.DataSources.Add(dataSource0);
            repViewer.LocalReport.ReportPath = "CostFinance/repCostBookQuarter.rdlc";
            SetParam();

        }



    }
}
