namespace Estate.Admins
{
    public partial class ResetImages
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.RadioButtonList rblTopImge;
        protected global::System.Web.UI.WebControls.Image ImageTop;
        protected global::System.Web.UI.WebControls.FileUpload FileUploadTop;
        protected global::System.Web.UI.WebControls.LinkButton cmdSaveTop;
        protected global::System.Web.UI.UpdatePanel UpdatePanel3;
        protected global::System.Web.UI.WebControls.RadioButtonList rblNavImage;
        protected global::System.Web.UI.WebControls.Image ImageNav;
        protected global::System.Web.UI.WebControls.FileUpload FileUploadNav;
        protected global::System.Web.UI.WebControls.LinkButton cmdImageNav;
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
        protected global::System.Web.UI.WebControls.Image ImageLogin;
        protected global::System.Web.UI.WebControls.FileUpload FileUploadLogin;
        protected global::System.Web.UI.WebControls.LinkButton cmdImageLogin;
        protected global::System.Web.UI.UpdatePanel UpdatePanel4;
        protected global::System.Web.UI.WebControls.RadioButtonList rblBackImage;
        protected global::System.Web.UI.WebControls.Image ImageBack;
        protected global::System.Web.UI.WebControls.FileUpload FileUploadBack;
        protected global::System.Web.UI.WebControls.LinkButton cmdImagesBack;
    }
}
