namespace Estate.CostQuery
{
    public partial class HouseCostDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label txtHouse;
        protected global::System.Web.UI.WebControls.Label txtStartDate;
        protected global::System.Web.UI.WebControls.Label txtEndDate;
        protected global::System.Web.UI.WebControls.Label txtSumMoneyAble;
        protected global::System.Web.UI.WebControls.Label txtSumMoneyQf;
        protected global::System.Web.UI.WebControls.GridView gvDataListAble;
        protected global::System.Web.UI.WebControls.Label txtSumMoneyCost;
        protected global::System.Web.UI.WebControls.GridView gvDataListCost;
    }
}
