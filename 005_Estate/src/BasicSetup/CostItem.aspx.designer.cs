namespace Estate.BasicSetup
{
    public partial class CostItem
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.LinkButton cmdAdd;
        protected global::System.Web.UI.WebControls.TextBox txtCostItemID;
        protected global::System.Web.UI.WebControls.DropDownList cboCostTypeID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvOrderID;
        protected global::System.Web.UI.WebControls.TextBox txtCostName;
        protected global::System.Web.UI.WebControls.DropDownList cboDetailsID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvOrderName;
        protected global::System.Web.UI.WebControls.TextBox txtUnits;
        protected global::System.Web.UI.WebControls.DropDownList cboMonthID;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.TextBox txtStartValue;
        protected global::System.Web.UI.WebControls.DropDownList cboQuarterID;
        protected global::System.Web.UI.WebControls.CheckBox checkSinge;
        protected global::System.Web.UI.WebControls.CheckBox checkEnter;
        protected global::System.Web.UI.WebControls.CheckBox checkSqace;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txtInputName;
        protected global::System.Web.UI.WebControls.ImageButton cmdReSearch;
        protected global::System.Web.UI.WebControls.ImageButton cmdAddNew;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
