namespace Estate.Admins
{
    public partial class SiteMain
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Estate.UserCtrls.topline topline1;
        protected global::Estate.UserCtrls.headerline headerline1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder SiteContents;
        protected global::Estate.UserCtrls.Fastlinkbar Fastlinkbar1;
        protected global::Estate.UserCtrls.FoooterLine FoooterLine1;
    }
}
