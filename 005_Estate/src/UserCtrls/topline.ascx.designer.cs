namespace Estate.UserCtrls
{
    public partial class topline
    {
        protected global::System.Web.UI.WebControls.Label lblDay;
        protected global::System.Web.UI.WebControls.Label lblLogin;
    }
}
