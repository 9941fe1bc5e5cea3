namespace Estate.Master
{
    public partial class UserEditPwd
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton LinkEmployee;
        protected global::System.Web.UI.WebControls.TextBox txtUserName2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserName2;
        protected global::System.Web.UI.WebControls.TextBox txtPwd2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPwd2;
        protected global::System.Web.UI.WebControls.TextBox txtRePwd2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRepwd2;
        protected global::System.Web.UI.WebControls.CompareValidator cpvPwd2;
        protected global::System.Web.UI.WebControls.LinkButton cmdPwd;
    }
}
