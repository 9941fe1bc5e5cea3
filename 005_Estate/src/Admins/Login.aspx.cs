/*
 * Handles admin login. On first load it resets the form, clears the session and calls
 * AddSysKeyDate. On submit it spends the one-time check code held in session, hashes the password
 * with MD5 and asks userAd for matching users. It then requires the user's EmpowerCode to belong
 * to exactly one user and to pass EpcIsRight. Only then does it fill the session keys and
 * redirect. Every failure shows a message box and leaves the user on this page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebClass;
using PubClass;
using DBMaster;

namespace Estate.Admins
{
    public partial class Login : System.Web.UI.Page
    {
        /// <summary>
        /// Set only in btnSubmit_Click; userPwd holds the MD5 hash, never the typed text.
        /// </summary>
        private string userName;
        private string userPwd;
        /// <summary>
        /// Its strApprove is copied into PubProperty.strArea once login succeeds.
        /// </summary>
        private WebClass.FunSession wp = new FunSession();
        private FunMD5 fd = new FunMD5();
        private FunWebMessage fp = new FunWebMessage();
        UsersInfo userAd = new UsersInfo();
        MasterPubQueries qurAd = new MasterPubQueries();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so a postback from the submit button keeps the typed
            // fields and the session check code.
            if (!IsPostBack)
            {
                lblDate.Text = "今天是：" + DateTime.Now.ToLongDateString();
                txtUserName.Text = string.Empty;
                txtPwd.Text = string.Empty;
                Session.Clear();//第二次登录之前清除所有Session变量
                //添加系统日期
                GetRegister rg = new GetRegister();
                rg.AddSysKeyDate();
            }
        }
        //验证用户是否合法
        private bool UserIsExist(string struName,string struPwd)
        {
            int intN = userAd.GetUserCountByNameAndPwd(struName, struPwd);
            // Any count above zero passes, so several rows with the same name and hash still count
            // as a valid user.
            if (intN > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            string strCheckCode = txtValidCode.Text;
            object objCheckCode = Session["CheckCode"];
            // Removing the code before comparing means a wrong guess also spends it, and the next
            // attempt must use a newly issued code.
            Session.Remove("CheckCode");    //验证码只能用一次
            if (objCheckCode != null && objCheckCode.ToString() == strCheckCode)
            {
                userName = txtUserName.Text;
                // Hashing first means the lookup compares the stored value against the hash, not
                // the plain password.
                userPwd = fd.GetMD5(txtPwd.Text);
                bool blnS = UserIsExist(userName, userPwd);
                if (blnS)
                {
                    // Row 0 is read without a row check because UserIsExist just found this name.
                    DataTable dt = userAd.SelectData(userName);
                    string strEPC = dt.Rows[0]["EmpowerCode"].ToString();
                    // Exactly one user may hold the EPC: 0 means not authorized, more than 1 means
                    // duplicated or forged, and 1 goes on to EpcIsRight.
                    int intN = userAd.GetUserCountByEPC(strEPC);
                    if (intN == 0)
                    {
                        fp.WebMsgBox(this.Page, "当前用户没有得到授权，不能登录系统！");
                    }
                    else if (intN > 1)
                    {
                        fp.WebMsgBox(this.Page, "严重错误！未知原因，数据库遭到修改，此用户的授权码重复或是伪造，不能登录系统！");
                    }
                    //检查EPC授权码是否有效
                    else
                    {
                        GetEmpower epc = new GetEmpower();
                        if (!epc.EpcIsRight(strEPC))
                        {
                            fp.WebMsgBox(this.Page, "严重错误！未知原因，数据库遭到修改，此用户的授权码是伪造，不能登录系统！");
                        }
                        else
                        {
                            // These keys are written only after the check code, password, EPC
                            // count and EPC validity checks all pass.
                            Session["UserName"] = userName;
                            Session["SurName"] = qurAd.GetUserSurNameByUserName(userName);
                            Session["Department"] = qurAd.GetUserDepartmentByUserName(userName);
                            Session["UserType"] = dt.Rows[0]["UserType"].ToString(); //1:小区级用户 0：系统级用户
                            Session["UserRole"] = dt.Rows[0]["UserRole"].ToString(); //0:普通用户 1：主管级用户
                            Session["Approve"] = dt.Rows[0]["Approve"].ToString();
                            // PubProperty.strArea is a static member, so this value is held at
                            // type level rather than in this user's session.
                            PubProperty.strArea = wp.strApprove;
                            SysInitials si = new SysInitials();
                            // A true result from SysInited sends the user to EstateHi.aspx;
                            // otherwise StrStartPage supplies the redirect target.
                            if (si.SysInited())
                            {
                                Response.Redirect("~/EstateHi.aspx");
                            }
                            else
                            {
                                StrStartPage sp = new StrStartPage();
                                Response.Redirect(sp.strStartPage());
                            }
                        }
                    }
                }
                else
                {
                    fp.WebMsgBox(this.Page, "用户名或密码错误，请重新输入！");
                }
            }
            else
            {
                fp.WebMsgBox(this.Page, "验证码输入错误，请重新输入！");
            }
        }
    }
}
