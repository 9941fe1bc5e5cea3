/*
 * Entry page of the daily work area. On first load it logs the visit for a signed-in user, sends
 * anyone without a session user name to the login page, and chooses the start page from the
 * StrSetOption query value. SetNavUrl turns that short code into a relative page URL and a display
 * title, and stores them in the two public properties.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebClass;


namespace Estate.Master
    {
    public partial class Index : System.Web.UI.Page
        {

        #region "参数定义"
        /// <summary>
        /// Backing fields for the page URL chosen by SetNavUrl and its title. They stay null on
        /// postbacks, because SetNavUrl runs only on first load.
        /// </summary>
        string _Navurl;
        public string strNavurl
            {
            get { return _Navurl; }
            set { _Navurl = value; }
            }

        string _PageName; 
        public string strPageName
            {
            get { return _PageName; }
            set { _PageName = value; }
            }
        FunSession wp = new FunSession();
        #endregion

        #region 页面运行初始处理
        //*----------------------------------------------------------
        // Page_Load
        // 第一次载入画面时值的定义
        //*----------------------------------------------------------
        protected void Page_Load(object sender, EventArgs e)
            {

            if (!this.IsPostBack)
                {
                // A non-null session user name counts as signed in, and RunMaster logs the visit
                // under a fixed caption. Otherwise Response.Redirect ends the request, so
                // SetNavUrl is never reached.
                if (Session["UserName"] != null)
                    {
                    RunMaster rp = new RunMaster();
                    rp.SaveLogbook("日常业务");
                    }
                else
                    {
                    Response.Redirect("~/Admins/Login.aspx");
                    }

                SetNavUrl();
                
                }
            }
        #endregion

        #region 设置起始页面
        //*----------------------------------------------------------------
        // SetNavUrl 设置导航URL
        //*----------------------------------------------------------------
        private void SetNavUrl()
            {
            if (Request.QueryString["StrSetOption"] != null)
                {
                // Each case sets both the URL and the title. Codes match case-sensitively, so "a1"
                // falls to the default branch.
                switch (Request.QueryString["StrSetOption"])
                    {
                    case "A1":
                        this.strNavurl = "AffairsQuery.aspx"; this.strPageName = "事务管理器";
                        break;
                    case "A2":
                        this.strNavurl = "AffSubmit.aspx"; this.strPageName = "事务提交";
                        break;
                    case "A3":
                        this.strNavurl = "AffproveSearch.aspx"; this.strPageName = "事务批复";
                        break;
                    case "A4":
                        this.strNavurl = "AffactionSearch.aspx"; this.strPageName = "事务执行";
                        break;
                    case "E1":
                        this.strNavurl = "Customer.aspx"; this.strPageName = "查询住户";
                        break;
                    case "E2":
                        this.strNavurl = "HouseQuery.aspx"; this.strPageName = "查询楼号";
                        break;
                   case "E6":
                        this.strNavurl = "EmployeeMsg.aspx"; this.strPageName = "我的同事";
                        break;
                    case "R1":
                        this.strNavurl = "EmployeeEdit.aspx"; this.strPageName = "个人资料";
                        break;
                    case "R2":
                        this.strNavurl = "FileSend.aspx"; this.strPageName = "文件上传";
                        break;
                    case "R3":
                        this.strNavurl = "FileDown.aspx"; this.strPageName = "文件下载";
                        break;
                    case "R4":
                        this.strNavurl = "DownReport.aspx"; this.strPageName = "Excel报表";
                        break;
                    case "R7":
                        this.strNavurl = "UserEditPwd.aspx"; this.strPageName = "修改密码";
                        break;
                    default:
                        // An unknown code, say "Z9", opens AffairsQuery.aspx with the manager
                        // title.
                        this.strNavurl = "AffairsQuery.aspx"; this.strPageName = "事务管理器";
                        break;
                    }
                }
            else
                {
                // With no parameter the same page opens, but with the daily-work title rather than
                // the default branch's title.
                this.strNavurl = "AffairsQuery.aspx";
                this.strPageName = "日常业务";
                }
            }
        #endregion
        }
    }
