namespace Estate.CostFinance
{
    public partial class EstPayable
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdAdd;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.Label txtPsubID;
        protected global::System.Web.UI.WebControls.TextBox txtHouse;
        protected global::System.Web.UI.WebControls.ImageButton cmdHouse;
        protected global::System.Web.UI.WebControls.TextBox txtSqace;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvHouse;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdGetDate1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvStartDade;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdGetDate2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEndDate;
        protected global::System.Web.UI.WebControls.DropDownList cboCostItem;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvItem;
        protected global::System.Web.UI.WebControls.TextBox txtPrice;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPrice;
        protected global::System.Web.UI.WebControls.TextBox txtAmount;
        protected global::System.Web.UI.WebControls.TextBox txtUnits;
        protected global::System.Web.UI.WebControls.TextBox txtAbleMoney;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
    }
}
