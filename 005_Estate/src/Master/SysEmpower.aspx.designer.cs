namespace Estate.Master
{
    public partial class SysEmpower
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdDisAuto;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSetEpc;
        protected global::System.Web.UI.WebControls.LinkButton CmdCancelAuto;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.DropDownList cboUserRole;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvRole;
        protected global::System.Web.UI.WebControls.TextBox txtEpcID;
        protected global::System.Web.UI.WebControls.TextBox txtEmpowerID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmpower;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
