namespace Estate.Master
{
    public partial class Area
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.LinkButton cmdAdd;
        protected global::System.Web.UI.WebControls.LinkButton cmdAddHousing;
        protected global::System.Web.UI.WebControls.TextBox txtArea;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvArea;
        protected global::System.Web.UI.WebControls.TextBox txtAreaName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvAreaName;
        protected global::System.Web.UI.WebControls.TextBox txtCompany;
        protected global::System.Web.UI.WebControls.TextBox txtContactName;
        protected global::System.Web.UI.WebControls.TextBox txtPhone;
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        protected global::System.Web.UI.WebControls.TextBox txtFax;
        protected global::System.Web.UI.WebControls.TextBox txtRemarks;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.LinkButton cmdHousing;
        protected global::System.Web.UI.WebControls.TextBox txtQurAreaName;
        protected global::System.Web.UI.WebControls.ImageButton cmdReSearch;
        protected global::System.Web.UI.WebControls.ImageButton cmdAddNew;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
