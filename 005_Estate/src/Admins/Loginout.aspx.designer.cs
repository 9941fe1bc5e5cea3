namespace Estate.Admins
{
    public partial class Loginout
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
