namespace Estate.Master
{
    public partial class DownReport
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.HyperLink HyperDownReport;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        protected global::System.Web.UI.WebControls.FileUpload FileUploadTools;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpload;
    }
}
