/*
 * Header control that shows or hides the menu items Li1, Li2 and Li3 according to the numeric role
 * in wp.strUserRole. It runs on every load, postbacks included. Li4 is not changed here and keeps
 * its markup setting.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Estate.UserCtrls
{
    public partial class headerline : System.Web.UI.UserControl
    {
        private WebClass.FunSession wp = new WebClass.FunSession();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Because this call is outside any IsPostBack check, the menu always follows the
            // current session role.
            SetMenuBar();
        }

        private void SetMenuBar()
        {
            // Convert.ToInt32 turns a null role string into 0, which reaches the default branch
            // and hides all three items. Non-numeric text throws FormatException instead.
            switch (Convert.ToInt32(wp.strUserRole))
            {
                // Role 1 sees all three items, and roles 2, 3 and 4 see only Li3. Role 9 sees only
                // Li1, role 10 sees Li2 and Li3, and any other number sees none.
                case 1:
                    //系统管理员
                    Li1.Visible  = true;
                    Li2.Visible  = true;
                    Li3.Visible  = true;
                    break;
                case 2:
                    //交费主管
                    Li1.Visible = false;
                    Li2.Visible = false;
                    Li3.Visible = true;
                    break;
                case 3:
                    //交费督导
                    Li1.Visible = false;
                    Li2.Visible = false;
                    Li3.Visible = true;
                    break;
                case 4:
                    //出纳员
                    Li1.Visible = false;
                    Li2.Visible = false;
                    Li3.Visible = true;
                    break;
                case 9:
                    //准许查阅
                    Li1.Visible = true;
                    Li2.Visible = false;
                    Li3.Visible = false;
                    break;
                case 10:
                    //财务会计师
                    Li1.Visible = false;
                    Li2.Visible = true;
                    Li3.Visible = true;
                    break;
                default:
                    Li1.Visible = false;
                    Li2.Visible = false;
                    Li3.Visible = false;
                    break;
            }
        }
    }
}
