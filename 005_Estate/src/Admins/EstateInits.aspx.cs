/*
 * Serves the setup-wizard page. On first load it sends a visitor with no "UserName" in session to
 * the login page, writes a logbook entry through RunMaster, and then maps the StrSetOption query
 * value to a target URL and a page title held in strNavurl and strPageName. Postbacks skip all of
 * this, so on a postback both properties stay null.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstate;
using DBMaster;
using WebClass;      

namespace Estate.Admins
{
    public partial class EstateInits : System.Web.UI.Page
    {
        //界面控制
        private WebClass.FunSession wp = new FunSession();
        // 显示底部信息
        private string _Navurl;
        private string _PageName;

        /// <summary>
        /// Target URL picked by SetNavUrl; because the page instance is new on each request, this
        /// is set only on a first load.
        /// </summary>
        public string strNavurl
        {
            get { return _Navurl; }
            set { _Navurl = value; }
        }
        /// <summary>
        /// Title text that goes with strNavurl, picked in the same switch case.
        /// </summary>
        public string strPageName
        {
            get { return _PageName; }
            set { _PageName = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["UserName"] == null)
                {
                    // Response.Redirect with a single argument ends the response, so a visitor
                    // without a session never reaches the logbook entry or the navigation setup
                    // below.
                    Response.Redirect("~/Admins/Login.aspx");
                }
                RunMaster rMaster = new RunMaster();
                // Logs the visit before navigation is chosen, so every signed-in first load is
                // recorded whatever option it carries.
                rMaster.SaveLogbook("初始化向导");
                
                SetNavUrl();                

            }
        }
        private void SetNavUrl()
        {
            // A missing parameter falls to the else branch and an unrecognised code falls to
            // default; both give the same area page and the same title.
            if (Request.QueryString["StrSetOption"] != null)
            {
                switch (Request.QueryString["StrSetOption"])
                {
                    //0.1 系统登陆用户A1-A4
                    case "A1":
                        strNavurl = "../Master/Area.aspx";
                        strPageName = "添加小区";
                        break;
                    case "A2":
                        strNavurl = "../Master/EmployeeAdd.aspx";
                        strPageName = "添加雇员";
                        break;
                    case "A3":
                        strNavurl = "../Master/SysEmpower.aspx";
                        strPageName = "获取授权";
                        break;
                    case "A4":
                        strNavurl = "../Master/UserAdd.aspx";
                        strPageName = "添加用户";
                        break;
                    case "A5":
                        // Unlike the other targets, this path is relative to the Admins folder
                        // itself rather than a sibling folder.
                        strNavurl = "Login.aspx";
                        strPageName = "重新登录";
                        break;
                    //0.2 小区系统设置B1-B6
                    case "B1":
                        strNavurl = "../Master/ServerMsg.aspx";
                        strPageName = "设置参数";
                        break;
                    case "B2":
                        strNavurl = "../Master/GetHouseInfo.aspx";
                        strPageName = "自动获取信息";
                        break;
                    case "B3":
                        strNavurl = "../Master/Housing.aspx";
                        strPageName = "添加楼盘";
                        break;
                    case "B4":
                        strNavurl = "../Master/Customer.aspx";
                        strPageName = "添加住户";
                        break;
                    case "B5":
                        strNavurl = "../Master/HouseEdit.aspx";
                        strPageName = "添加楼号";
                        break;
                    case "B6":
                        strNavurl = "../CostFinance/EstHouseCostCreat.aspx";
                        strPageName = "创建固定资费表";
                        break;
                    case "B7":
                        strNavurl = "../CostFinance/EstPayableInsert.aspx";
                        strPageName = "添加应交";
                        break;
                    // Any other code, such as "B8" or a lowercase "a1", lands here because the
                    // matching is exact and case-sensitive.
                    default :
                        strNavurl = "../Master/Area.aspx";
                        strPageName = "初始化";
                        break;
                 }
            }
             else 
            {  
                 strNavurl = "../Master/Area.aspx";
                 strPageName = "初始化";
            }
        }
    }
}
