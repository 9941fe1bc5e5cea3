namespace Estate.CusService
{
    public partial class EstYawns
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdPrint;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.HiddenField txtYawID;
        protected global::System.Web.UI.WebControls.Label txtHouse;
        protected global::System.Web.UI.WebControls.Label txtCusName;
        protected global::System.Web.UI.WebControls.Label txtDate;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        protected global::System.Web.UI.WebControls.Label txtAbleMoney;
        protected global::System.Web.UI.WebControls.Label txtPayMoney;
        protected global::System.Web.UI.WebControls.Label txtYawMoney;
    }
}
