/*
 * Shows either the stored registration or a registration form. When gonder.IsRegistered() is true,
 * Panel2 shows the user name, order ID and code looked up by gro's order ID. Otherwise Panel1
 * takes a user name, order ID and code. A code is accepted only if it equals gro.GetRegisterID for
 * that name and order ID, after which it is saved and Panel2 is loaded.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DBMaster;
using DBMasterModel;
using WebClass;
using WebRegister;

namespace Estate.Master
{
    public partial class Register : System.Web.UI.Page
    {
        GetRegister gonder = new GetRegister();

        GetRegOrder gro = new GetRegOrder("56");
        FunWebMessage fp = new FunWebMessage();
        SysRegisterInfo registerAd = new SysRegisterInfo();
        SysRegisterModel rm = new SysRegisterModel();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                RequireRegistr();
            }
        }

        private void RequireRegistr()
        {
            if (gonder.IsRegistered())
            {
                Panel1.Visible = false;
                Panel2.Visible = true;
                LoadRegData();
            }
            else
            {
                Panel1.Visible = true;
                Panel2.Visible = false;
                // cmdLeter, which only returns to login, is hidden when gonder.RequireRegister()
                // is true, so registration cannot be skipped then.
                if (gonder.RequireRegister())
                {
                    this.cmdLeter.Visible = false;
                }
                else
                {
                    this.cmdLeter.Visible = true;
                }
            }
        }
        /// <summary>
        /// Reads only the first row, so at least one record for the order ID must exist.
        /// </summary>
        private void LoadRegData()
        {
            string strOrderID = gro.GetOrderID();
            DataTable dtbTemp = registerAd.SelectData(strOrderID);
            lblUserName.Text = dtbTemp.Rows[0]["UseName"].ToString();
            lblOrderID.Text = dtbTemp.Rows[0]["OrderID"].ToString();
            lblRegister.Text = dtbTemp.Rows[0]["Register"].ToString();
        }
        private void ExecRegister()
        {
            string strRegister = txtRegister.Text;
            String strTemp = gro.GetRegisterID(txtUserName.Text, txtOrderID.Text);
            // Ordinal string comparison: case and spaces must match exactly.
            if (strRegister != strTemp)
            {
                fp.WebMsgBox(this.Page, "您输入的注册码有误，请您再次核对注册码！    ");
                txtRegister.Focus();
            }
            else
            {
                rm.strUserName = txtUserName.Text;
                rm.strOrderID = txtOrderID.Text;
                rm.strRedister = txtRegister.Text;
                // Saves the entered values; a positive result counts as success and switches to
                // the stored-details panel.
                int intTemp = registerAd.InsertData(rm);
                if (intTemp > 0)
                {
                    fp.WebMsgBox(this.Page, "恭喜您：注册成功！     ");
                    Panel1.Visible = false;
                    Panel2.Visible = true;
                    LoadRegData();
                }
                else
                {
                    fp.WebMsgBox(this.Page, "注册失败，请检查输入是否正确！   ");
                }
            }

        }

        protected void txtUserName_TextChanged(object sender, EventArgs e)
        {
            // Any change to the user name refills the order ID from gro, replacing whatever was
            // typed there.
            txtOrderID.Text = gro.GetOrderID();
        }

        protected void cmdRegister_Click(object sender, EventArgs e)
        {
            ExecRegister();
        }

        /// <summary>
        /// This button and the two below all lead to the admin login page.
        /// </summary>
        protected void cmdLeter_Click(object sender, EventArgs e)
        {
            this.Response.Redirect("~/Admins/Login.aspx");
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Response.Redirect("~/Admins/Login.aspx");
        }

        protected void cmdReLogin_Click(object sender, EventArgs e)
        {
            this.Response.Redirect("~/Admins/Login.aspx");
        }

}
}
