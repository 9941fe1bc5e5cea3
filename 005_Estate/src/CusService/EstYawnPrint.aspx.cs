/*
 * Renders one payment-reminder notice as a local report. The notice ID comes from the IntYawID
 * query string, and without it the user is sent back to the search page. LoadReport fetches the
 * notice header and its sub-rows by that ID and feeds both to repYawn.rdlc, along with a company
 * value and the current user's surname.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using DBEstateModel;
using WebClass;
using DBEstate;
using System.Data;

namespace Estate.CusService
{
    public partial class EstYawnPrint : System.Web.UI.Page
    {
        private DBEstate.DsEstateTableAdapters.EstYawnListTableAdapter yawAd = new DBEstate.DsEstateTableAdapters.EstYawnListTableAdapter();
        private DBEstate.DsEstateTableAdapters.EstYawnSubListTableAdapter subAd = new DBEstate.DsEstateTableAdapters.EstYawnSubListTableAdapter();
        
        FunSession wp = new FunSession();


        /// <summary>
        /// Valid only during the first request; it is set from the query string just before
        /// LoadReport runs.
        /// </summary>
        private int intCurID; //存放催款通知ID

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["IntYawID"]))
                {
                    // Convert.ToInt32 throws on a non-numeric value; only an absent or empty value
                    // takes the redirect branch.
                    intCurID = Convert.ToInt32(Request.QueryString["IntYawID"]);
                    LoadReport();
                }
                else
                {
                    Response.Redirect("EstYawnSearch.aspx");
                }
                
            }

        }

        private void LoadReport()
        {
            DataTable dtList = yawAd.GetDataByID(intCurID);
            DataTable dtSubList = subAd.GetDataByYawID(intCurID);


            ReportDataSource dataSource0 = new ReportDataSource();
            // Data source names have to match the dataset names in repYawn.rdlc, or the report
            // cannot bind them.
            dataSource0.Name = "EstYawnList";
            dataSource0.Value = dtList;

            ReportDataSource dataSource1 = new ReportDataSource();
            dataSource1.Name = "EstYawnSubList";
            dataSource1.Value = dtSubList;

            repViewer.LocalReport.DataSources.Add(dataSource0);
            repViewer.LocalReport.DataSources.Add(dataSource1);
            // The report path is relative to the application root.
            repViewer.LocalReport.ReportPath = "CusService/repYawn.rdlc";

            DBEstate.UserSoftInfo usAD = new DBEstate.UserSoftInfo();
            string strCompany = usAD.GetUserSoftValue(1000);
            ReportParameter prmCompanyName = new ReportParameter("PrmCompany", strCompany);
            // Each SetParameters call sets only the parameters it is given, so the company and
            // employee values can be set in separate calls.
            repViewer.LocalReport.SetParameters(new ReportParameter[] { prmCompanyName });

            string strEmpName = wp.strSurName;
            ReportParameter prmEmpName = new ReportParameter("PrmEmpName", strEmpName);
            repViewer.LocalReport.SetParameters(new ReportParameter[] { prmEmpName });

        }

    }
}
