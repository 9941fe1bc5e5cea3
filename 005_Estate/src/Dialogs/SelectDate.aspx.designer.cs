namespace Estate.Dialogs
{
    public partial class SelectDate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelected;
        protected global::System.Web.UI.WebControls.LinkButton cmdClose;
        protected global::System.Web.UI.WebControls.Calendar Calendar1;
        protected global::System.Web.UI.WebControls.HiddenField txtGetvalue;
    }
}
