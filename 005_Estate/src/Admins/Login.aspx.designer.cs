namespace Estate.Admins
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblDate;
        protected global::System.Web.UI.WebControls.Image imgLogin;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserName;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtPwd;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPwd;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtValidCode;
        protected global::System.Web.UI.WebControls.Image imgValidCode;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvValidCode;
        protected global::System.Web.UI.WebControls.ValidationSummary vsUserLogin;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
