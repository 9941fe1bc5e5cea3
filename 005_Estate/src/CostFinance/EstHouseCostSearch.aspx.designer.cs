namespace Estate.CostFinance
{
    public partial class EstHouseCostSearch
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdAutoNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdDeleteSelect;
        protected global::System.Web.UI.WebControls.LinkButton cmdExcel;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.TextBox txtHousing;
        protected global::System.Web.UI.WebControls.TextBox txtTier;
        protected global::System.Web.UI.WebControls.TextBox txtStartNum;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.DropDownList cboCostItem;
        protected global::System.Web.UI.WebControls.TextBox txtUnit;
        protected global::System.Web.UI.WebControls.TextBox txtDoor;
        protected global::System.Web.UI.WebControls.TextBox txtEndNum;
        protected global::System.Web.UI.WebControls.TextBox txtNewPrice;
        protected global::System.Web.UI.WebControls.LinkButton cmdEditPrice;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
