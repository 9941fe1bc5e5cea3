/*
 * On the first request only, this page sends visitors with no "UserName" session entry to the
 * login page. It then writes a logbook entry for the property finance system and chooses a target
 * page and page title from the "StrSetOption" query value. The two public properties hold that
 * choice, so the page markup can read strNavurl and strPageName when it builds its navigation.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate
{
    public partial class Index : System.Web.UI.Page
    {
        private WebClass.FunSession wp = new WebClass.FunSession();

        //导航条变换 
        public string strNavurl
        {
            get { return _Navurl; }
            set { _Navurl = value; }
        }
        public string strPageName
        {
            get { return _PageName; }
            set { _PageName = value; }
        }

        private string _Navurl;
        private string _PageName;

        //标准功能模块，以头文件
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this block, so they neither write another logbook entry nor reset the
            // navigation choice.
            if (!IsPostBack )
            {
                if (Session["UserName"] == null)
                {
                    // Response.Redirect(string) ends the response, so a visitor without a session
                    // never reaches the logbook call below.
                    Response.Redirect("~/Admins/Login.aspx");
                }
                //注册系统登录
                Estate.RunMaster runObject = new RunMaster();
                runObject.SaveLogbook("物业财务系统");
                SetNavUrl();
            }
            
        }
        private void SetNavUrl()
        {

            if (Request.QueryString["StrSetOption"] != null)
            {
                string strTmp = Request.QueryString["StrSetOption"];
                // Codes F1, F2 and F3 pick the paid-fee, arrears and detail query pages. Any other
                // code, or no code at all, falls back to CostDefault.aspx with the fee home page
                // title. Example: ?StrSetOption=F2 sets strNavurl to FastPayableBook.aspx.
                switch (strTmp)
                {
                    case "F1":
                        strNavurl = "FastCostBook.aspx";
                        strPageName = "查询交费";
                        break;
                    case "F2":
                        strNavurl = "FastPayableBook.aspx";
                        strPageName = "查询欠费";
                        break;
                    case "F3":
                        strNavurl = "CostDefault.aspx";
                        strPageName = "查询详单";
                        break;
                    default:
                        strNavurl = "CostDefault.aspx";
                        strPageName = "收费主页";
                        break;
                }
            }
            else
            {
                strNavurl = "CostDefault.aspx";
                strPageName = "收费主页";
            }
        }
    }
}
