namespace Estate.Master
{
    public partial class UserAdd
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton cmdReturn;
        protected global::System.Web.UI.WebControls.LinkButton LinkPwd;
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserName3;
        protected global::System.Web.UI.WebControls.DropDownList cboEmpID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmpID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmpID0;
        protected global::System.Web.UI.WebControls.DropDownList cboUserType;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserType;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserType0;
        protected global::System.Web.UI.WebControls.DropDownList cboUserRole;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserRole;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserRole0;
        protected global::System.Web.UI.WebControls.TextBox txtEpcCode;
        protected global::System.Web.UI.WebControls.LinkButton cmdShifang;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmpowerCode;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmpowerCode0;
        protected global::System.Web.UI.WebControls.ListBox cboEmpowerCode;
        protected global::System.Web.UI.WebControls.Label lblPwd;
        protected global::System.Web.UI.WebControls.TextBox txtPwd;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPwd;
        protected global::System.Web.UI.WebControls.Label lblRePwd;
        protected global::System.Web.UI.WebControls.TextBox txtRePwd;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRepwd;
        protected global::System.Web.UI.WebControls.CompareValidator cpvPwd;
        protected global::System.Web.UI.WebControls.TextBox txtApprove;
        protected global::System.Web.UI.WebControls.DropDownList cboUserStatus;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserStatus;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserStatus0;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.LinkButton cmdReturn2;
        protected global::System.Web.UI.WebControls.TextBox txtUserName2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUserName2;
        protected global::System.Web.UI.WebControls.TextBox txtPwd2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPwd2;
        protected global::System.Web.UI.WebControls.TextBox txtRePwd2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRepwd2;
        protected global::System.Web.UI.WebControls.CompareValidator cpvPwd2;
        protected global::System.Web.UI.WebControls.LinkButton cmdPwd;
        protected global::System.Web.UI.WebControls.LinkButton cmdClose;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.LinkButton linkNew;
        protected global::System.Web.UI.WebControls.TextBox txtInputName;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.GridView gvUser;
    }
}
