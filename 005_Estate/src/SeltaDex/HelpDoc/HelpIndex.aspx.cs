/*
 * Shows today's date on the help index. Every load, postbacks included, sets lblDay to a fixed
 * prefix followed by the server's long date format.
 */
namespace SeltaDex.HelpDoc
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class HelpIndex : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected Label lblDay;
        protected TreeView tvPublic;

        protected void Page_Load(object sender, EventArgs e)
        {
            DateTime ntimer = DateTime.Now;
            this.lblDay.Text = "今天是：" + Convert.ToString(ntimer.ToLongDateString());
        }
    }
}
