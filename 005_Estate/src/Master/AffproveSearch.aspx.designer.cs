namespace Estate.Master
{
    public partial class AffproveSearch
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.DropDownList cboStatus;
        protected global::System.Web.UI.WebControls.TextBox txtItemName;
        protected global::System.Web.UI.WebControls.TextBox txtAffcontent;
        protected global::System.Web.UI.WebControls.TextBox txtDateA;
        protected global::System.Web.UI.WebControls.ImageButton cmdDateA;
        protected global::System.Web.UI.WebControls.TextBox txtDateB;
        protected global::System.Web.UI.WebControls.ImageButton cmdDateB;
        protected global::System.Web.UI.WebControls.ImageButton cmdAll;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
