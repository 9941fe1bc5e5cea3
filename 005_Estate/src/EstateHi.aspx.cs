/*
 * Shows a title, content text, a warning and a link, all taken from PubProperty and filled only on
 * the first request. On postback the labels keep the text they got on that first request.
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
    public partial class EstateHi : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if(!IsPostBack)
            {
                txtTitle.Text=PubProperty.strTitle;
                txtContent.Text=PubProperty.strContent;
                txtWarn.Text=PubProperty.strWarn;
                hlDirect.NavigateUrl = PubProperty.strUrl;
            }
        }
    }
}
