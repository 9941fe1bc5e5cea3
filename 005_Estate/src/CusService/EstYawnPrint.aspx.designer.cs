namespace Estate.CusService
{
    public partial class EstYawnPrint
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Microsoft.Reporting.WebForms.ReportViewer repViewer;
    }
}
