namespace Estate.Master
{
    public partial class Department
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton LinkNew;
        protected global::System.Web.UI.WebControls.LinkButton LinkEmployee;
        protected global::System.Web.UI.WebControls.Panel PanelAdd;
        protected global::System.Web.UI.WebControls.TextBox txtDepartment;
        protected global::System.Web.UI.WebControls.LinkButton LinkSubmit;
        protected global::System.Web.UI.WebControls.LinkButton LinkCancel;
        protected global::System.Web.UI.WebControls.GridView gvDepartment;
    }
}
