namespace Estate.CostQuery
{
    public partial class Index
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Estate.UserCtrls.topline topline1;
        protected global::Estate.UserCtrls.headerline headerline1;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink5;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink6;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink7;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink4;
        protected global::Estate.UserCtrls.Fastlinkbar Fastlinkbar1;
        protected global::Estate.UserCtrls.FoooterLine FoooterLine1;
    }
}
