namespace Estate.Master
{
    public partial class Customer
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.LinkButton cmdAdd;
        protected global::System.Web.UI.WebControls.Label txtCusID;
        protected global::System.Web.UI.WebControls.TextBox txtSurName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvCusName;
        protected global::System.Web.UI.WebControls.DropDownList cboSex;
        protected global::System.Web.UI.WebControls.TextBox txtCompany;
        protected global::System.Web.UI.WebControls.TextBox txtPhone;
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        protected global::System.Web.UI.WebControls.TextBox txtHometel;
        protected global::System.Web.UI.WebControls.TextBox txtQQcode;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.TextBox txtAddress;
        protected global::System.Web.UI.WebControls.TextBox txtRemarks;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txtQurSurName;
        protected global::System.Web.UI.WebControls.DropDownList cboQurSex;
        protected global::System.Web.UI.WebControls.ImageButton cmdReSearch;
        protected global::System.Web.UI.WebControls.ImageButton cmdAddNew;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
