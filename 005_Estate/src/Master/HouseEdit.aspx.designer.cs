namespace Estate.Master
{
    public partial class HouseEdit
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdAdd;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.Label txtHouse;
        protected global::System.Web.UI.WebControls.Label txtHome;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvArea;
        protected global::System.Web.UI.WebControls.DropDownList cboHousing;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvhousing;
        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected global::System.Web.UI.WebControls.TextBox txtUnit;
        protected global::System.Web.UI.WebControls.TextBox txtTier;
        protected global::System.Web.UI.WebControls.TextBox txtDoor;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUnit;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvtier;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvDoor;
        protected global::System.Web.UI.WebControls.LinkButton cmdCreart;
        protected global::System.Web.UI.WebControls.Label lblSaveTag;
        protected global::System.Web.UI.WebControls.TextBox txtCusName;
        protected global::System.Web.UI.WebControls.ImageButton cmdCusSelect;
        protected global::System.Web.UI.WebControls.TextBox txtDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdDate;
        protected global::System.Web.UI.WebControls.TextBox txtBasicType;
        protected global::System.Web.UI.WebControls.TextBox txtHouseType;
        protected global::System.Web.UI.WebControls.TextBox txtSpace;
        protected global::System.Web.UI.WebControls.TextBox txtRemarks;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.HiddenField txtCusID;
    }
}
