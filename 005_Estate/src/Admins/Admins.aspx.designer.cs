namespace Estate.Admins
{
    public partial class SiteContent
    {
        protected global::System.Web.UI.WebControls.Label lblTitleA;
        protected global::System.Web.UI.WebControls.Label lblTitleB;
    }
}
