/*
 * Clears all session values, then emits a script pointing the parent window at Login.aspx, so the
 * whole framed page leaves rather than only this frame.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate.Admins
{
    public partial class Loginout : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session.Clear();
            Response.Write(string.Format("<script>parent.document.location.href='{0}';</script>", "Login.aspx"));
        }
    }
}
