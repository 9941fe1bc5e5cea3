namespace Estate.CostFinance
{
    public partial class CostBookAcc
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdExcel;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.TextBox txtHousing;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock3;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.TextBox txtRemarks;
        protected global::System.Web.UI.WebControls.TextBox txtHomeNum;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock4;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
