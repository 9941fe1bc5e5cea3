namespace Estate.Master
{
    public partial class Affaction
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.LinkButton cmdSelect;
        protected global::System.Web.UI.WebControls.LinkButton cmdQuery;
        protected global::System.Web.UI.WebControls.LinkButton cmdSubmit;
        protected global::System.Web.UI.WebControls.LinkButton cmdCancel;
        protected global::System.Web.UI.WebControls.Label txtPathName;
        protected global::System.Web.UI.WebControls.Label txtAffID;
        protected global::System.Web.UI.WebControls.Label txtSubmitDate;
        protected global::System.Web.UI.WebControls.Label txtSubmitMen;
        protected global::System.Web.UI.WebControls.Label txtAffairs;
        protected global::System.Web.UI.WebControls.Label lblMainKey;
        protected global::System.Web.UI.WebControls.Label txtMainKey;
        protected global::System.Web.UI.WebControls.Label lblDirectID;
        protected global::System.Web.UI.WebControls.Label txtDirectID;
        protected global::System.Web.UI.WebControls.Label txtStatus;
        protected global::System.Web.UI.WebControls.GridView gvSubDataList;
    }
}
