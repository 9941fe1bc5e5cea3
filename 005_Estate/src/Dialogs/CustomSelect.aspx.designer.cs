namespace Estate.Dialogs
{
    public partial class CustomSelect
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelected;
        protected global::System.Web.UI.WebControls.LinkButton cmdClose;
        protected global::System.Web.UI.WebControls.TextBox txtInputName;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        protected global::System.Web.UI.WebControls.HiddenField txtGetvalue;
    }
}
