namespace Estate.Master
{
    public partial class Affprove
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.LinkButton cmdSelect;
        protected System.Web.UI.WebControls.LinkButton cmdQuery;
        protected System.Web.UI.WebControls.TextBox txtNots;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.DropDownList cboProveID;
        protected System.Web.UI.WebControls.LinkButton cmdModify;
        protected System.Web.UI.WebControls.LinkButton cmdCancel;
        protected System.Web.UI.WebControls.Label txtPathName;
        protected System.Web.UI.WebControls.Label txtAffID;
        protected System.Web.UI.WebControls.Label txtSubmitDate;
        protected System.Web.UI.WebControls.Label txtSubmitMen;
        protected System.Web.UI.WebControls.Label txtAffairs;
        protected System.Web.UI.WebControls.Label lblMainKey;
        protected System.Web.UI.WebControls.Label txtMainKey;
        protected System.Web.UI.WebControls.Label lblDirectID;
        protected System.Web.UI.WebControls.Label txtDirectID;
        protected System.Web.UI.WebControls.Label txtStatus;
        protected System.Web.UI.WebControls.GridView gvSubDataList;
        protected System.Web.UI.WebControls.HiddenField txtAffsubID;
    }
}
