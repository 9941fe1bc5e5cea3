namespace Estate.CostFinance
{
    public partial class CostSumReport
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdPrint;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoSelectItem;
        protected global::System.Web.UI.WebControls.Label lblName0;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.Label txtStartDateName;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock3;
        protected global::System.Web.UI.WebControls.Label txtEndDateName;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock4;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.LinkButton cmdRefresh;
        protected global::System.Web.UI.WebControls.Label txtSumType;
        protected global::System.Web.UI.WebControls.GridView gvDataListType;
        protected global::System.Web.UI.WebControls.Label txtSumItem;
        protected global::System.Web.UI.WebControls.GridView gvDataListItem;
    }
}
