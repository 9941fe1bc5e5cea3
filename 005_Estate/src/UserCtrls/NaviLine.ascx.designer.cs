namespace Estate.UserCtrls
{
    public partial class headerline
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li3;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li4;
    }
}
