/*
 * Administrator home page. On first load it requires a logged-in session user with role 1, records
 * the visit in the logbook, and then reads the StrSetOption query value. That value is mapped to a
 * child page URL and title, exposed through the public strNavurl and strPageName properties. A
 * missing or unknown option falls back to ServerMsg.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DBEstate;


namespace Estate.Master
{
    public partial class ManageIndex : System.Web.UI.Page
    {
        private WebClass.FunSession wp = new WebClass.FunSession();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();

        private string _Navurl;
        public string strNavurl
        {
            get
            {
                return _Navurl;
            }
            set
            {
                _Navurl = value;
            }
        }
        private string _PageName;
        public string strPageName
        {
            get
            {
                return _PageName;
            }
            set
            {
                _PageName = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["UserName"] != null)
                {
                    RunMaster Master=new RunMaster ();
                    Master.SaveLogbook("管理员主页");
                }
                else
                {
                    // Response.Redirect with one argument ends the request, so the role check
                    // below only runs for logged-in users.
                    Response.Redirect("~/Admins/Login.aspx");
                }
                // A null role converts to 0 and fails the check like any other role that is not 1.
                int Role=Convert .ToInt32(wp.strUserRole);
                if (Role  != 1)
                {
                    fp.WebMsgBox(this.Page, "您不是系统管理员，不能进行这个操作，请重新以管理员身份登录！");
                    Response.Redirect("~/Admins/Login.aspx");
                }
                SetNavUrl();
            }
        }
        private void SetNavUrl()
        {
            if (Request.QueryString["StrSetOption"] != null)
            {
                // Example: ?StrSetOption=S2 selects Department.aspx with the department-setup
                // title.
                switch (Request.QueryString["StrSetOption"])//得到传递过来的参数
                {
                    case "A3":
                        strNavurl = "EmployeeAdd.aspx";
                        strPageName = "雇员管理";
                        break;
                    case "A4":
                        strNavurl = "UserAdd.aspx";
                        strPageName = "分配计算机用户";
                        break;
                    case "S1":
                        strNavurl = "ServerMsg.aspx";
                        strPageName = "系统信息";
                        break;
                    case "S2":
                        strNavurl = "Department.aspx";
                        strPageName = "设置部门";
                        break;
                    case "S3":
                        strNavurl = "AffpathEdit.aspx";
                        strPageName = "设计审批流程";
                        break;
                    case "S4":
                        // The redirect ends the request, so the title assignment after it never
                        // runs and no URL is set for S4.
                        Response.Redirect("~/BasicSetup/Index.aspx");
                        strPageName = "基本设置";
                        break;
                    case "S5":
                        strNavurl = "SysEmpower.aspx";
                        strPageName = "查看授权";
                        break;
                    case "S6":
                        strNavurl = "CalnorenBackupData.aspx";
                        strPageName = "如何备份";
                        break;
                    default:
                        strNavurl = "ServerMsg.aspx";
                        strPageName = "系统设置";
                        break;
                }
            }
            else
            {
                // With no parameter, the page falls back to the same URL and title as the default
                // case.
                strNavurl = "ServerMsg.aspx";
                strPageName = "系统设置";
            }
        }       
    }
}
