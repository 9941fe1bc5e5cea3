namespace Estate.CostFinance
{
    public partial class HousePayDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdExcel;
        protected global::System.Web.UI.WebControls.LinkButton cmdReturn;
        protected global::System.Web.UI.WebControls.Label txtHouse;
        protected global::System.Web.UI.WebControls.Label txtCusName;
        protected global::System.Web.UI.WebControls.Label txtSumPay;
        protected global::System.Web.UI.WebControls.Label txtUpPay;
        protected global::System.Web.UI.WebControls.GridView gvDataListUp;
        protected global::System.Web.UI.WebControls.Label txtCurPay;
        protected global::System.Web.UI.WebControls.GridView gvDataListCur;
    }
}
