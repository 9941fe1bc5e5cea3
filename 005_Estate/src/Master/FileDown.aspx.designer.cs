namespace Estate.Master
{
    public partial class FileDown
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton LinkSend;
        protected global::System.Web.UI.WebControls.DropDownList DropDownListSend;
        protected global::System.Web.UI.WebControls.GridView gvFile;
    }
}
