namespace Estate.Master
    {
    public partial class CalnorenBackupData
        {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        }
    }
