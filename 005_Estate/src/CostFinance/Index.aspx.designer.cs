namespace Estate
{
    public partial class Index
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::Estate.UserCtrls.topline topline1;
        protected global::Estate.UserCtrls.headerline headerline1;
        protected global::System.Web.UI.WebControls.TreeView tvPublic;
        protected global::Estate.UserCtrls.Fastlinkbar Fastlinkbar1;
        protected global::Estate.UserCtrls.FoooterLine FoooterLine1;
    }
}
