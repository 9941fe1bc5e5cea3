namespace Estate.CostFinance
{
    public partial class EstCostPay
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.LinkButton cmdAdd;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdFinish;
        protected global::System.Web.UI.WebControls.LinkButton cmdPrint;
        protected global::System.Web.UI.WebControls.CheckBox checkFinish;
        protected global::System.Web.UI.WebControls.Label txtHouse;
        protected global::System.Web.UI.WebControls.Label txtSqace;
        protected global::System.Web.UI.WebControls.Label txtPayID;
        protected global::System.Web.UI.WebControls.Label txtCusName;
        protected global::System.Web.UI.WebControls.Label txtUpleave;
        protected global::System.Web.UI.WebControls.Label txtDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdGetDate;
        protected global::System.Web.UI.WebControls.DropDownList cboPayway;
        protected global::System.Web.UI.WebControls.Label txtSumMoney;
        protected global::System.Web.UI.WebControls.Label txtCurMoney;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        protected global::System.Web.UI.WebControls.Panel PanelSubEdit;
        protected global::System.Web.UI.WebControls.DropDownList cboCostItem;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdGetDate1;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.WebControls.ImageButton cmdGetDate2;
        protected global::System.Web.UI.WebControls.TextBox txtPrice;
        protected global::System.Web.UI.WebControls.TextBox txtAmount;
        protected global::System.Web.UI.WebControls.TextBox txtUnit;
        protected global::System.Web.UI.WebControls.TextBox txtCostMoney;
        protected global::System.Web.UI.WebControls.LinkButton cmdSubNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdSubSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdSubUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdSubDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdSubCancel;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvStartDade;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEndDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvItem;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPrice;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvAmount;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUnit;
        protected global::System.Web.UI.WebControls.TextBox txtPayMoney;
        protected global::System.Web.UI.WebControls.TextBox txtUseLeave;
        protected global::System.Web.UI.WebControls.TextBox txtLeaveMoney;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.LinkButton cmdReturn;
        protected global::System.Web.UI.WebControls.HiddenField txtPsubID;
    }
}
