namespace Estate.CostFinance
{
    public partial class CostBook
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.LinkButton cmdExcel;
        protected System.Web.UI.WebControls.LinkButton cmdPrint;
        protected System.Web.UI.WebControls.RadioButtonList bookSelectItem;
        protected System.Web.UI.WebControls.Label lblName0;
        protected System.Web.UI.WebControls.DropDownList cboArea;
        protected System.Web.UI.WebControls.TextBox txtHousing;
        protected System.Web.UI.WebControls.TextBox txtHomeNum;
        protected System.Web.UI.WebControls.TextBox txtCusName;
        protected System.Web.UI.WebControls.ImageButton cmdAll;
        protected System.Web.UI.WebControls.Label lblName;
        protected System.Web.UI.WebControls.DropDownList cboCostItem;
        protected System.Web.UI.WebControls.TextBox txtStartDate;
        protected System.Web.UI.WebControls.ImageButton cmdClock3;
        protected System.Web.UI.WebControls.TextBox txtDateStart;
        protected System.Web.UI.WebControls.ImageButton cmdClock1;
        protected System.Web.UI.WebControls.TextBox txtPayCount;
        protected System.Web.UI.WebControls.DropDownList cboPayway;
        protected System.Web.UI.WebControls.TextBox txtEndDate;
        protected System.Web.UI.WebControls.ImageButton cmdClock4;
        protected System.Web.UI.WebControls.TextBox txtDateEnd;
        protected System.Web.UI.WebControls.ImageButton cmdClock2;
        protected System.Web.UI.WebControls.TextBox txtSumMoney;
        protected System.Web.UI.WebControls.GridView gvDataList;
    }
}
