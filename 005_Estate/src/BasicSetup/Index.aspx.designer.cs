namespace Estate.BasicSetup
{
    public partial class Index
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Estate.UserCtrls.topline topline1;
        protected global::Estate.UserCtrls.headerline headerline1;
        protected global::System.Web.UI.WebControls.TreeView tvFinance;
        protected global::Estate.UserCtrls.Fastlinkbar Fastlinkbar1;
        protected global::Estate.UserCtrls.FoooterLine FoooterLine1;
    }
}
