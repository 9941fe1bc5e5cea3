namespace Estate.Master
{
    public partial class AffpathEdit
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txtItemName;
        protected global::System.Web.UI.WebControls.TextBox txtDescribe;
        protected global::System.Web.UI.WebControls.TextBox txtEnableday;
        protected global::System.Web.UI.WebControls.CheckBox checkAction;
        protected global::System.Web.UI.WebControls.HiddenField txtPathID;
        protected global::System.Web.UI.WebControls.LinkButton linkNew;
        protected global::System.Web.UI.WebControls.LinkButton linkDel;
        protected global::System.Web.UI.WebControls.LinkButton linkSave;
        protected global::System.Web.UI.WebControls.LinkButton linkUpdate;
        protected global::System.Web.UI.WebControls.GridView gvSearchList;
        protected global::System.Web.UI.WebControls.TextBox txtPvOrder;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtPvName;
        protected global::System.Web.UI.WebControls.ImageButton cmdGetName;
        protected global::System.Web.UI.WebControls.DropDownList cboPvAction;
        protected global::System.Web.UI.WebControls.LinkButton cmdNew;
        protected global::System.Web.UI.WebControls.LinkButton cmdDel;
        protected global::System.Web.UI.WebControls.LinkButton cmdSave;
        protected global::System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected global::System.Web.UI.WebControls.GridView gvDataList;
    }
}
