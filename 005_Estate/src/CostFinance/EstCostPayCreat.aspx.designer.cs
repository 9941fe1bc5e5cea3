namespace Estate.CostFinance
{
    public partial class EstCostPayCreat
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.TextBox txtHousing;
        protected global::System.Web.UI.WebControls.TextBox txtHomeNum;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        protected global::System.Web.UI.WebControls.LinkButton cmdCreat;
        protected global::System.Web.UI.WebControls.Label txtMessage;
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
