namespace Estate.Master
{
    public partial class AffairsQuery
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.RadioButtonList rdlStatus;
        protected global::System.Web.UI.WebControls.GridView gvDataSubmit;
        protected global::System.Web.UI.WebControls.GridView gvDataProve;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView gvDataAction;
    }
}
