namespace Estate.Master
{
    public partial class EmployeeMsg
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdMyInfo;
        protected global::System.Web.UI.WebControls.TextBox txtInputName;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.DataList DataListEmployee;
    }
}
