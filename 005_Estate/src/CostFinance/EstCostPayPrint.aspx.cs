/*
 * Renders a printable cost-payment report for one payment record. On the first request, Page_Load
 * reads IntPayID from the query string and calls LoadReport; when the ID is absent, it sends the
 * user back to the search page instead. LoadReport fetches the payment header row and its detail
 * rows for that ID and binds them as two named data sources to the local RDLC report. It then
 * passes the company text and the printing user's name as report parameters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using WebClass;
using System.Data;
using DBEstate;

namespace Estate.CostFinance
{
    public partial class EstCostPayPrint : System.Web.UI.Page
    {
        private DBEstate.DsEstateTableAdapters.CostPayListTableAdapter payAd =
           new DBEstate.DsEstateTableAdapters.CostPayListTableAdapter();
        private DBEstate.DsEstateTableAdapters.CostPaySubListTableAdapter subAd =
           new DBEstate.DsEstateTableAdapters.CostPaySubListTableAdapter();
        /// <summary>
        /// The payment ID from the query string. It is a plain field set only on the first request,
        /// so it is meaningful only while that request's LoadReport runs.
        /// </summary>
        private int intCurID;
        private WebClass.FunSession wp = new WebClass.FunSession();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["IntPayID"]))
                {
                    // Only a missing or empty IntPayID is routed to the search page; a non-numeric
                    // value makes Convert.ToInt32 throw instead.
                    intCurID = Convert.ToInt32(Request.QueryString["IntPayID"]);
                    LoadReport();
                }
                else
                {
                    Response.Redirect("EstCostPaySearch.aspx");
                }
            }

        }
        private void LoadReport()
        {
            //1_构造数据集
            DataTable DTM = payAd.GetDataByID(intCurID);
            DataTable DTD = subAd.GetDataByPayID(intCurID);

            //2_绑定数据集
            Microsoft.Reporting.WebForms.ReportDataSource RDM = new Microsoft.Reporting.WebForms.ReportDataSource();
            // The names must match the dataset names declared in repCostPay.rdlc, or that part of
            // the report gets no rows.
            RDM.Name = "CostPayList";
            RDM.Value = DTM;
            Microsoft.Reporting.WebForms.ReportDataSource RDD = new Microsoft.Reporting.WebForms.ReportDataSource();
            RDD.Name = "CostPaySubList";
            RDD.Value = DTD;
            repViewer.LocalReport.DataSources.Add(RDM);
            repViewer.LocalReport.DataSources.Add(RDD);

            //3_加载报表文件
            repViewer.LocalReport.ReportPath = @"CostFinance/repCostPay.rdlc";

            //3_传递参数
            //3_1_单位名称

            DBEstate.UserSoftInfo us = new UserSoftInfo();
            // The company text is read from the user software setting keyed 1000 and passed to the
            // report as PrmCompany.
            string strCompany = us.GetUserSoftValue(1000);
            Microsoft.Reporting.WebForms.ReportParameter prmComany =
                new Microsoft.Reporting.WebForms.ReportParameter("PrmCompany", strCompany);
            // Parameters are set after ReportPath because SetParameters checks each name against
            // the loaded report definition.
            repViewer.LocalReport.SetParameters(prmComany);

            //3_2_打印人
            string strName = wp.strSurName;
            Microsoft.Reporting.WebForms.ReportParameter prmEmpName =
               new Microsoft.Reporting.WebForms.ReportParameter("PrmEmpName", strName);
            repViewer.LocalReport.SetParameters(prmEmpName);
        }
    }
}
