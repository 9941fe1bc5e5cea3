namespace Estate.BasicSetup
{
    public partial class ImportHousing
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.FileUpload fuExcelFile;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpload;
        protected global::System.Web.UI.WebControls.Label txtExcelName;
        protected global::System.Web.UI.WebControls.LinkButton cmdImport;
        protected global::System.Web.UI.WebControls.Panel PanelDisplay;
        protected global::System.Web.UI.WebControls.Label txtSummary;
        protected global::System.Web.UI.WebControls.LinkButton cmdOpenPage;
    }
}
