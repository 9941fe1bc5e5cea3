/*
 * Lets the logged-in user change their own password. The user name comes from the session helper,
 * the new password is MD5-hashed through FunMD5 and written by UpdatePwd, and a message box
 * reports whether any row changed. EditUserPwd reads only txtPwd2; the confirm box is not
 * consulted in this code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebClass;

namespace Estate.Master
{
    public partial class UserEditPwd : System.Web.UI.Page
    {
        DBMaster.UsersInfo userAd = new DBMaster.UsersInfo();
        DBMasterModel.UserModel um = new DBMasterModel.UserModel();
        private WebClass.FunSession wp = new WebClass.FunSession();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private PubClass.FunMD5 fd = new PubClass.FunMD5();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Runs only on the first request; postbacks skip this session check.
                Boolean boolSession = Session["UserName"] == null;
                if (boolSession)
                {
                    FunWebMessage.RedirAdminLogin();
                }
                txtPwd2.Text = string.Empty;
                txtRePwd2.Text = string.Empty;
                txtUserName2.Text = wp.strUserName;
            }
        }
        private void EditUserPwd()
        {
            // The update targets the session's user name, not the text shown in txtUserName2.
            um.strUserName = wp.strUserName;
            um.strPwd = fd.GetMD5(txtPwd2.Text);
            int intUser = userAd.UpdatePwd(um);

            // UpdatePwd returns the affected row count; 0 means no account row was changed.
            if (intUser > 0)
            {
                fp.WebMsgBox(this.Page, "用户密码修改成功！");
            }
            else
            {
                fp.WebMsgBox(this.Page, "用户密码修改失败！");
            }

        }
 
        #region 导航栏按钮事件
        protected void LinkEmployee_Click(object sender, EventArgs e)
        {
            Response.Redirect("EmployeeEdit.aspx");
        }
        #endregion



        protected void cmdPwd_Click(object sender, EventArgs e)
        {
            EditUserPwd();
        }
   }
}
