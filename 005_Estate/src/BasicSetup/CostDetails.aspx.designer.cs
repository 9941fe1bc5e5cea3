namespace Estate.BasicSetup
    {
    public partial class CostDetails
        {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton LinkNew;
        protected global::System.Web.UI.WebControls.Panel PanelAdd;
        protected global::System.Web.UI.WebControls.TextBox txtAddID;
        protected global::System.Web.UI.WebControls.TextBox txtAddName;
        protected global::System.Web.UI.WebControls.LinkButton LinkSubmit;
        protected global::System.Web.UI.WebControls.LinkButton LinkCancel;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        }
    }
