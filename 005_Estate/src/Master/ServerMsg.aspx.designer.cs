namespace Estate.Master
    {
    public partial class ServerMsg
        {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
        protected global::System.Web.UI.WebControls.TextBox txtCompany;
        protected global::System.Web.UI.WebControls.TextBox txtAddress;
        protected global::System.Web.UI.WebControls.TextBox txtContact;
        protected global::System.Web.UI.WebControls.TextBox txtPhone;
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        protected global::System.Web.UI.WebControls.TextBox txtFax;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.TextBox txtSites;
        protected global::System.Web.UI.WebControls.TextBox txtCusCompany;
        protected global::System.Web.UI.WebControls.TextBox txtDays;
        protected global::System.Web.UI.WebControls.TextBox txtFaren;
        protected global::System.Web.UI.WebControls.TextBox txtSiteTitleA;
        protected global::System.Web.UI.WebControls.TextBox txtSiteTitleB;
        protected global::System.Web.UI.WebControls.TextBox txtEstateNo;
        protected global::System.Web.UI.WebControls.Label LabName;
        protected global::System.Web.UI.WebControls.Label LabIp;
        protected global::System.Web.UI.WebControls.Label Labdk;
        protected global::System.Web.UI.WebControls.Label LabTime;
        protected global::System.Web.UI.WebControls.Label LabIis;
        protected global::System.Web.UI.WebControls.Label LabSe;
        protected global::System.Web.UI.WebControls.Label LabPatch;
        protected global::System.Web.UI.WebControls.Label LabWin;
        }
    }
