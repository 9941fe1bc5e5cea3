/*
 * Footer control that shows or hides three panels according to the numeric user role read from the
 * session. The choice is recomputed on every load.
 */
namespace Estate.UserCtrls
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class FoooterLine : System.Web.UI.UserControl
    {
        private WebClass.FunSession wp = new WebClass.FunSession();

        protected Panel Panel1;
        protected Panel Panel2;
        protected Panel Panel3;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.SetPanelBar();
        }

        private void SetPanelBar()
        {
            // Convert.ToInt32 turns a null role into 0 and throws on text that is not a number.
            // Roles 4 and 10 get the same panels, role 9 hides all three, and any value without a
            // case falls through below.
            switch (Convert.ToInt32(this.wp.strUserRole))
            {
                case 1:
                    this.Panel1.Visible = true;
                    this.Panel2.Visible = true;
                    this.Panel3.Visible = false;
                    return;

                case 4:
                    this.Panel1.Visible = false;
                    this.Panel2.Visible = true;
                    this.Panel3.Visible = true;
                    return;

                case 5:
                    this.Panel1.Visible = false;
                    this.Panel2.Visible = false;
                    this.Panel3.Visible = true;
                    return;

                case 9:
                    this.Panel1.Visible = false;
                    this.Panel2.Visible = false;
                    this.Panel3.Visible = false;
                    return;

                case 10:
                    this.Panel1.Visible = false;
                    this.Panel2.Visible = true;
                    this.Panel3.Visible = true;
                    return;
            }
            
            // This is reached only when no case matched, because each case returns, and it hides
            // all three panels.
            this.Panel1.Visible = false;
            this.Panel2.Visible = false;
            this.Panel3.Visible = false;
        }
    }
}
