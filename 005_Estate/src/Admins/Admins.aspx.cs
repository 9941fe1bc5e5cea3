/*
 * Fills the two title labels with text that UserSoftInfo.GetUserSoftValue returns for the keys
 * Label1201 and Label1202. The lookup runs only on the first request, so postbacks don't repeat
 * it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DBMaster ;
using PubProperty ;
using WebClass;

namespace Estate.Admins
{
    public partial class SiteContent : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadLableData();
            }
        }

        /// <summary>
        /// 此函数调取构件中的内容
        /// </summary>
        private void LoadLableData()
        {
            // The two keys are fixed: the first goes to lblTitleA and the second to lblTitleB.
            UserSoftInfo  sfAD = new UserSoftInfo ();
            this.lblTitleA.Text = sfAD.GetUserSoftValue(UserSoftValue.Label1201);
            this.lblTitleB.Text = sfAD.GetUserSoftValue(UserSoftValue.Label1202);
        }
    }
}
