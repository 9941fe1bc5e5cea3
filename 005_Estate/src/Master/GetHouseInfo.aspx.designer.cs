namespace Estate.Master
{
    public partial class GetHouseInfo
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.RadioButtonList rdoSelectMode;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.DropDownList cboArea;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvArea;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.LinkButton cmdGetBySales;
        protected global::System.Web.UI.WebControls.LinkButton cmdGetByEdit;
        protected global::System.Web.UI.WebControls.LinkButton cmdAddArea;
    }
}
