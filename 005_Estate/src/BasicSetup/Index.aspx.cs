/*
 * Serves the basic-setup entry page. On the first request it sends users without a session to the
 * login page and logs the visit for signed-in users. It then maps the StrSetOption query value to
 * a target page and title, held in strNavurl and strPageName.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Estate.BasicSetup
{
    public partial class Index : System.Web.UI.Page
    {
        private WebClass.FunSession wp = new WebClass.FunSession();
        private string _Navurl;
        /// <summary>
        /// Relative URL chosen by SetNavUrl; it is set only on the first request, so it stays null
        /// on postbacks.
        /// </summary>
        public string strNavurl
        {
            get { return _Navurl; }
            set { _Navurl = value; }
        }
        private string _PageName;
        /// <summary>
        /// Display title paired with strNavurl and set at the same time.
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
                // A session without UserName is redirected to the login page; Response.Redirect
                // with one argument ends the response, so SetNavUrl only runs for signed-in users.
                if (Session["UserName"] != null)
                {
                    RunMaster rm = new RunMaster();
                    // Records a logbook entry under the basic-settings label on each first load.
                    rm.SaveLogbook("基本设置");
                }
                else
                {
                    Response.Redirect("~/Admins/Login.aspx");
                }
                SetNavUrl();
            }
        }
        private void SetNavUrl()
        {
            // Codes A1 to A6 open cost setup pages in this folder, and H1 to H5 open pages under
            // ../Master; for example, ?StrSetOption=H3 gives ../Master/Housing.aspx titled 编辑楼盘.
            if (Request.QueryString["StrSetOption"] != null)
            {
                switch (Request.QueryString["StrSetOption"])
                {
                    //费用项目和类别
                    case "A1":
                        strNavurl = "CostItem.aspx";
                        strPageName = "收费科目";
                        break;
                    case "A2":
                        strNavurl = "CostType.aspx";
                        strPageName = "科目类别";
                        break;
                    case "A3":
                        strNavurl = "CostDetails.aspx";
                        strPageName = "明细统计类别";
                        break;
                    case "A4":
                        strNavurl = "CostMonth.aspx";
                        strPageName = "月报统计类别";
                        break;
                    case "A5":
                        strNavurl = "CostQuarter.aspx";
                        strPageName = "季报统计类别";
                        break;
                    case "A6":
                        strNavurl = "CostPayway.aspx";
                        strPageName = "付款方式";
                        break;
                    //楼盘和住户信息管理
                    case "H1":
                        strNavurl = "../Master/GetHouseInfo.aspx";
                        strPageName = "自动获取住户信息";
                        break;
                    case "H2":
                        strNavurl = "../Master/Area.aspx";
                        strPageName = "编辑小区";
                        break;
                    case "H3":
                        strNavurl = "../Master/Housing.aspx";
                        strPageName = "编辑楼盘";
                        break;
                    case "H4":
                        strNavurl = "../Master/HouseQuery.aspx";
                        strPageName = "编辑楼号";
                        break;
                    case "H5":
                        strNavurl = "../Master/Customer.aspx";
                        strPageName = "编辑住户信息";
                        break;
                    //默认值，费用项目和类别
                    default:
                        // An unknown code falls back to the same page and title as A1.
                        strNavurl = "CostItem.aspx";
                        strPageName = "收费科目";
                        break;
                }
            }
            else
            {
                // With no StrSetOption at all, the target is HouseQuery.aspx with a general
                // basic-settings title, unlike the A1 fallback used for an unknown code.
                strNavurl = "../Master/HouseQuery.aspx";
                strPageName = "基本设置";
            }
        }
    }
}
