namespace Estate.Master
{
    public partial class FileSend
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel PanelSend;
        protected global::System.Web.UI.WebControls.LinkButton LinkSend;
        protected global::System.Web.UI.WebControls.LinkButton LinkIncept;
        protected global::System.Web.UI.WebControls.LinkButton LinkDelect;
        protected global::System.Web.UI.WebControls.DropDownList ddlEmpName;
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvTitle;
        protected global::System.Web.UI.WebControls.TextBox txtContent;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvContent;
        protected global::System.Web.UI.WebControls.FileUpload fuOafile;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.Button btnSend;
        protected global::System.Web.UI.WebControls.Button btnReset;
        protected global::System.Web.UI.WebControls.Panel PanelList;
        protected global::System.Web.UI.WebControls.LinkButton cmdToAdd;
        protected global::System.Web.UI.WebControls.DropDownList DropDownListSend;
        protected global::System.Web.UI.WebControls.GridView gvFile;
    }
}
