namespace Estate.BasicSetup
{
    public partial class CostType
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.LinkButton LinkNew;
        protected System.Web.UI.WebControls.Panel PanelAdd;
        protected System.Web.UI.WebControls.TextBox txtAddID;
        protected System.Web.UI.WebControls.TextBox txtAddName;
        protected System.Web.UI.WebControls.LinkButton LinkSubmit;
        protected System.Web.UI.WebControls.LinkButton LinkCancel;
        protected System.Web.UI.WebControls.GridView gvDataList;
        protected System.Web.UI.WebControls.LinkButton cmdNew;
    }
}
