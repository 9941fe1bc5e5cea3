namespace Estate.CostFinance
{
    public partial class CostSumPrint
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Microsoft.Reporting.WebForms.ReportViewer repViewer;
    }
}
