namespace Estate.CostFinance
{
    public partial class PayableBook
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdExcel;
        protected global::System.Web.UI.WebControls.LinkButton cmdPrint;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoStatusList;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.TextBox txtHousing;
        protected global::System.Web.UI.WebControls.TextBox txtHomeNum;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.DropDownList cboCostItem;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock3;
        protected global::System.Web.UI.WebControls.TextBox txtDateStart;
        protected global::System.Web.UI.WebControls.ImageButton cmdDateStart;
        protected global::System.Web.UI.WebControls.TextBox txtCusName;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock4;
        protected global::System.Web.UI.WebControls.TextBox txtDateEnd;
        protected global::System.Web.UI.WebControls.ImageButton cmdDateEnd;
        protected global::System.Web.UI.WebControls.Label txtPayCount;
        protected global::System.Web.UI.WebControls.Label txtSumMoney;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
