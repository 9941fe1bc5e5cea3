namespace Estate.Master
{
    public partial class Register
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserName;
        protected global::System.Web.UI.WebControls.TextBox txtOrderID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvOrder;
        protected global::System.Web.UI.WebControls.TextBox txtRegister;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRegister;
        protected global::System.Web.UI.WebControls.LinkButton cmdRegister;
        protected global::System.Web.UI.WebControls.LinkButton cmdLeter;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.Label lblOrderID;
        protected global::System.Web.UI.WebControls.Label lblRegister;
        protected global::System.Web.UI.WebControls.LinkButton cmdReLogin;
    }
}
