namespace Estate.CostQuery
{
    public partial class EstSumDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock3;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdClock4;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll0;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvStartdate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEndDate;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.TextBox txtHousing;
        protected global::System.Web.UI.WebControls.TextBox txtHomeNum;
        protected global::System.Web.UI.WebControls.TextBox txtCusName;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.WebControls.Label txtDoorCount;
        protected global::System.Web.UI.WebControls.Label txtSumMoneyqc;
        protected global::System.Web.UI.WebControls.Label txtSumMoneyyj;
        protected global::System.Web.UI.WebControls.Label txtSumMoneyqm;
        protected global::System.Web.UI.WebControls.Label txtSumMoneysj;
        protected global::System.Web.UI.WebControls.LinkButton cmdCreate;
        protected global::System.Web.UI.WebControls.LinkButton cmdExcel;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
