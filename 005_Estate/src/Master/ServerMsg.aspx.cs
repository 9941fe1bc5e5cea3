/*
 * Shows details of the web server and edits the stored company and site settings. A request
 * without a session user name is stopped at once by a script that sends the parent window to the
 * login page. On first load the server labels are filled and LoadTextValue copies the settings
 * from userSoftAd into the text boxes. Saving runs CheckData and then SaveData, which copies the
 * boxes back into fields and writes each one under the same numeric key it was read from.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebClass;

namespace Estate.Master
    {
    public partial class ServerMsg : System.Web.UI.Page
        {

        /// <summary>
        /// Settings table adapter: GetUserSoftValue reads a value by key and Update(value, key)
        /// writes it.
        /// </summary>
        DBMaster.DsMasterTableAdapters.UserSoftTableAdapter userSoftAd = new DBMaster.DsMasterTableAdapters.UserSoftTableAdapter();
        FunWebMessage fp = new FunWebMessage();
        #region "加载设置参数"
        /// <summary>
        /// Per-request holders between the text boxes and the adapter; they keep nothing across
        /// postbacks.
        /// </summary>
        string strCompany;
        string strAddress;
        string strContact;
        string strPhone;
        string strTel;
        string strFax;
        string strEmail;
        string strSites;
        string strFaren;
        string strSiteTitleA;
        string strSiteTitleB;
        string strCusCompany;
        string strDays;
        string strEstateNo;

        #endregion

        #region 页面运行初始处理
        //*----------------------------------------------------------
        // Page_Load
        // 第一次载入画面时值的定义
        //*----------------------------------------------------------
        protected void Page_Load(object sender, EventArgs e)
            {

            // This check runs on every request, postbacks included. Response.End stops the page
            // after the script is written, so no later code runs, including the first-load setup.
            if (Session["UserName"] == null || Session["UserName"].ToString() == "")
                {
                //返回页面
                Response.Write("<script language='javascript'>alert('滞留时间太久，请重新登陆……');window.parent.location.href='../Admins/Login.aspx';</script>");
                Response.End();
                }

            if (!this.IsPostBack)
                {
                string strMyComputer;

                strMyComputer = System.Net.Dns.GetHostName();
                System.Net.IPHostEntry addrmycomputer = System.Net.Dns.GetHostEntry(strMyComputer);

                foreach (System.Net.IPAddress addr in addrmycomputer.AddressList)
                    {
                    // Every address of the host is written in turn to the same label, so only the
                    // last entry in AddressList is shown.
                    LabIp.Text = addr.ToString();
                    }
                strMyComputer = System.Net.Dns.GetHostName();

                this.LabName.Text = strMyComputer.ToString();
                // Server software, port and script path come from the request's server variables.
                // LabSe shows the script timeout in seconds.
                this.LabIis.Text = Request.ServerVariables["SERVER_SOFTWARE"];
                this.LabTime.Text = DateTime.Now.ToString();
                this.LabPatch.Text = Server.MapPath(Request.ServerVariables["SCRIPT_NAME"]);
                this.Labdk.Text = Request.ServerVariables["SERVER_PORT"];
                // Platform name and version number of the server's operating system, joined by a
                // space.
                this.LabWin.Text = Environment.OSVersion.Platform.ToString() + " " + Environment.OSVersion.Version.ToString();
                this.LabSe.Text = Server.ScriptTimeout.ToString();
                LoadTextValue();

                }

            }
        #endregion

        #region 自定义方法

        //*----------------------------------------------------------
        // Sub_SetLoadParam
        // 设置载入参数
        //*---------------------------------------------------------
        private void SetLoadParam()
            {
            // Each field has a fixed numeric key, and SaveData must use the same key for the same
            // field, so change both places together.
            strCompany = userSoftAd.GetUserSoftValue(1000);
            strAddress = userSoftAd.GetUserSoftValue(1001);
            strContact = userSoftAd.GetUserSoftValue(1006);
            strPhone = userSoftAd.GetUserSoftValue(1002);
            strTel = userSoftAd.GetUserSoftValue(1003);
            strFax = userSoftAd.GetUserSoftValue(1004);
            strEmail = userSoftAd.GetUserSoftValue(1005);
            strSites = userSoftAd.GetUserSoftValue(1007);
            strFaren = userSoftAd.GetUserSoftValue(1008);
            strCusCompany = userSoftAd.GetUserSoftValue(1105);
            strEstateNo = userSoftAd.GetUserSoftValue(1108);
            strDays = userSoftAd.GetUserSoftValue(1200);
            strSiteTitleA = userSoftAd.GetUserSoftValue(1201);
            strSiteTitleB = userSoftAd.GetUserSoftValue(1202);

            }
        //*------------------------------------------------------------
        // LoadTextValue
        // 初始化字段值
        //*-------------------------------------------------------------
        private void LoadTextValue()
            {
            // Reads stored values before filling the boxes. This runs on first load and again
            // after a successful save, so the boxes show what is stored.
            SetLoadParam();

            this.txtCompany.Text = strCompany;
            this.txtAddress.Text = strAddress;
            this.txtContact.Text = strContact;
            this.txtPhone.Text = strPhone;
            this.txtTel.Text = strTel;
            this.txtFax.Text = strFax;
            this.txtEmail.Text = strEmail;
            this.txtSites.Text = strSites;
            this.txtCusCompany.Text = strCusCompany;
            this.txtDays.Text = strDays;
            this.txtFaren.Text = strFaren;
            this.txtEstateNo.Text = strEstateNo;
            this.txtSiteTitleA.Text = strSiteTitleA;
            this.txtSiteTitleB.Text = strSiteTitleB;
            }
        //*-----------------------------------------------------------
        // SetParam
        // 设置数据参数
        //*-----------------------------------------------------------
        private void SetParam()
            {
            strCompany = txtCompany.Text;
            strAddress = txtAddress.Text;
            strContact = txtContact.Text;
            strPhone = txtPhone.Text;
            strTel = txtTel.Text;
            strFax = txtFax.Text;
            strEmail = txtEmail.Text;
            strSites = txtSites.Text;
            strFaren = txtFaren.Text;
            strCusCompany = txtCusCompany.Text;
            strEstateNo = txtEstateNo.Text;
            strDays = txtDays.Text;
            strSiteTitleA = txtSiteTitleA.Text;
            strSiteTitleB = txtSiteTitleB.Text;
            }
        //*-------------------------------------------------------------
        // SaveData() 保存数据
        //*-------------------------------------------------------------
        private void SaveData()
            {
            SetParam();
            int intSaved;

            // The Update results are summed. If each of the 14 updates affects one row, intSaved
            // is 14 and the message reports 14 updated parameters. A total of zero means no row
            // changed.
            intSaved = userSoftAd.Update(strCompany, 1000);
            intSaved = intSaved + userSoftAd.Update(strAddress, 1001);
            intSaved = intSaved + userSoftAd.Update(strContact, 1006);
            intSaved = intSaved + userSoftAd.Update(strPhone, 1002);
            intSaved = intSaved + userSoftAd.Update(strTel, 1003);
            intSaved = intSaved + userSoftAd.Update(strFax, 1004);
            intSaved = intSaved + userSoftAd.Update(strEmail, 1005);
            intSaved = intSaved + userSoftAd.Update(strSites, 1007);
            intSaved = intSaved + userSoftAd.Update(strFaren, 1008);
            intSaved = intSaved + userSoftAd.Update(strCusCompany, 1105);
            intSaved = intSaved + userSoftAd.Update(strEstateNo, 1108);
            intSaved = intSaved + userSoftAd.Update(strDays, 1200);
            intSaved = intSaved + userSoftAd.Update(strSiteTitleA, 1201);
            intSaved = intSaved + userSoftAd.Update(strSiteTitleB, 1202);


            // On success the boxes are reloaded from storage before the count is shown; on zero, a
            // message asks the user to check the input.
            if (intSaved > 0)
                {
                LoadTextValue();
                fp.WebMsgBox(Page, "共有：" + intSaved.ToString() + "个参数更新成功！");
                }
            else
                {
                fp.WebMsgBox(Page, "信息更新失败，请检查输入参数是否正确！");
                }


            }
        //*-------------------------------------------------------------
        // CheckData() 检查数据
        //*-------------------------------------------------------------
        private Boolean CheckData()
            {
            //检查数据
            if (string.IsNullOrEmpty(txtCompany.Text))
                {
                // Returns true at the first empty required box, checked in this order. txtFaren
                // and the two site-title boxes are not checked, so they can be saved empty.
                return (true);
                }
            else if (string.IsNullOrEmpty(txtAddress.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtContact.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtPhone.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtTel.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtFax.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtEmail.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtSites.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtCusCompany.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtEstateNo.Text))
                {
                return (true);
                }
            else if (string.IsNullOrEmpty(txtDays.Text))
                {
                return (true);
                }
            else
                {
                return (false);
                }

            }
        #endregion

        #region 命令处理
        /*
        *------------------------------------------------------------------------------------
        * LinkButton1_Click() 命令按钮处理
        *------------------------------------------------------------------------------------
        */
        protected void LinkButton1_Click(object sender, EventArgs e)
            {
            // A true result means a required box is empty: a message box is shown and nothing is
            // written. Otherwise SaveData writes all 14 settings.
            if (CheckData())
                {
                fp.WebMsgBox(Page, "一项或多项数据是空值，这些数据系统必须，不能为空，不能保存数据！");
                return;
                }
            else
                SaveData();
            }

        #endregion
        }
    }
