namespace Estate
{
    public partial class EstateHi
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label txtTitle;
        protected global::System.Web.UI.WebControls.Label txtContent;
        protected global::System.Web.UI.WebControls.Label txtWarn;
        protected global::System.Web.UI.WebControls.HyperLink hlDirect;
    }
}
