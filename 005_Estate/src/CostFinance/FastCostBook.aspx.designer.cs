namespace Estate.CostFinance
    {
    public partial class FastCostBook
        {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdExcel;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock3;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock4;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll0;
        protected global::System.Web.UI.WebControls.Label lblName0;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.TextBox txtHousing;
        protected global::System.Web.UI.WebControls.TextBox txtHomeNum;
        protected global::System.Web.UI.WebControls.TextBox txtCusName;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.Label txtPayCount;
        protected global::System.Web.UI.WebControls.Label txtSumMoney;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        }
    }
