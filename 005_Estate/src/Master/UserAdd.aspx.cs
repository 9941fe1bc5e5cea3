/*
 * Maintains user accounts on one page with three panels: a filterable user list, an add/edit form
 * and a password-reset form. Selecting a grid row stores the user ID in ViewState, so later
 * postbacks such as Update or password reset can find it again. The role ID used to load
 * authorization codes lives only within one request. Saving fills the shared em model from the
 * form and writes it through userAd. The chosen status then drives KillEmpower, which marks the
 * code in txtEpcCode as used or released before the page returns to the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using WebClass;
using PubClass;
using DBMaster;
using DBMasterModel;


namespace Estate.Master
{
    public partial class UserAdd : System.Web.UI.Page
    {
        /// <summary>
        /// ID of the selected user, restored from ViewState on each postback; 0 means no user has
        /// been picked.
        /// </summary>
        private int intCurID;
        /// <summary>
        /// Role whose authorization codes bindComboEPC loads; it is set just before each call and
        /// not persisted between requests.
        /// </summary>
        private int intRoleID;

        private UsersInfo userAd = new UsersInfo();
        /// <summary>
        /// Model shared by the add, edit and password-reset paths; each path fills only the fields
        /// its data call needs.
        /// </summary>
        private UserModel em = new UserModel();
        private UserEmpowerInfo epcAd = new UserEmpowerInfo();

        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new WebClass.FunSession();
        private FunString fs = new FunString();
        private FunMD5 fd = new FunMD5();
        private FunIsNull fi = new FunIsNull();

        #region "首次加载页面"
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //绑定下拉列表
                BindCombo();
                //加载列表数据
                SetPanelVisible(2);
                txtInputName.Text = "";
                BindDataList();

            }
            else
            {
                // Restores the selection made in gvUser_SelectedIndexChanged; on the first visit
                // it stays 0.
                intCurID = ViewState["CurID"] != null ? (int)ViewState["CurID"] : 0;
            }
        }

        #endregion

        #region  "设置控件状态"
        /// <summary>
        /// Option 1 is new-user mode, with Save and the password boxes shown. Any other value is
        /// edit mode, where the password boxes are hidden because the edit path sends no password.
        /// </summary>
        private void SetButtonVisible(int intOption)
        {
            if (intOption == 1)
            {
                cmdNew.Visible = false;
                cmdSave.Visible = true;
                cmdUpdate.Visible = false;

                txtPwd.Visible = true;
                txtRePwd.Visible = true;
                lblPwd.Visible = true;
                lblRePwd.Visible = true;
            }
            else
            {
                cmdNew.Visible = true;
                cmdSave.Visible = false;
                cmdUpdate.Visible = true;

                txtPwd.Visible = false;
                txtRePwd.Visible = false;
                lblPwd.Visible = false;
                lblRePwd.Visible = false;
            }
        }
        /// <summary>
        /// Option 1 shows the form in Panel1, 2 shows the list in Panel3, and any other value (3 is
        /// used) shows Panel2, the password-reset panel.
        /// </summary>
        private void SetPanelVisible(int intOption)
        {
            if (intOption == 1)
            {
                Panel1.Visible = true;
                Panel2.Visible = false;
                Panel3.Visible = false;
            }
            else if (intOption == 2)
            {
                Panel1.Visible = false;
                Panel2.Visible = false;
                Panel3.Visible = true;
            }
            else
            {
                Panel1.Visible = false;
                Panel2.Visible = true;
                Panel3.Visible = false;
            }

        }
        #endregion

        #region  "绑定下拉列表"

        /// <summary>
        /// Rebinding replaces each list's items, so calling it again also resets every selection to
        /// the blank entry; CleanText and gvUser_SelectedIndexChanged rely on this.
        /// </summary>
        private void BindCombo()
        {
            bindComboEmp();
            bindComboRole();
            bindComboType();
            bindComboStatus();

        }
        private void bindComboEmp()
        {
            EmployeeInfo ad = new EmployeeInfo();
            cboEmpID.DataSource = ad.SelectData();
            cboEmpID.DataTextField = "SurName";
            cboEmpID.DataValueField = "EmpID";
            cboEmpID.DataBind();
            // A blank, selected item is added after the data rows so the list opens empty instead
            // of on the first employee; the role, type and status lists do the same.
            ListItem li = new ListItem();
            li.Selected = true;
            cboEmpID.Items.Add(li);

        }
        private void bindComboRole()
        {
            cboUserRole.DataSource = userAd.UserRoleData();
            cboUserRole.DataTextField = "RoleName";
            cboUserRole.DataValueField = "UserRole";
            cboUserRole.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            cboUserRole.Items.Add(li);
        }
        private void bindComboType()
        {
            cboUserType.DataSource = userAd.UserTypeData();
            cboUserType.DataTextField = "TypeName";
            cboUserType.DataValueField = "UserType";
            cboUserType.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            cboUserType.Items.Add(li);
        }

        private void bindComboStatus()
        {
            cboUserStatus.DataSource = userAd.UserStatusData();
            cboUserStatus.DataTextField = "Status";
            cboUserStatus.DataValueField = "UserStatus";
            cboUserStatus.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            cboUserStatus.Items.Add(li);
        }

        /// <summary>
        /// Loads the codes available to intRoleID into the list box; with no rows it returns and
        /// leaves the previous items in place.
        /// </summary>
        private void bindComboEPC()
        {
            DataTable dt = epcAd.SelectByRole(intRoleID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            cboEmpowerCode.DataSource = dt;
            cboEmpowerCode.DataTextField = "EmpowerCode";
            cboEmpowerCode.DataValueField = "EmpowerCode";
            cboEmpowerCode.DataBind();
        }

        #endregion

        #region   "清除文本"
        /// <summary>
        /// Resets the form for a new entry: lists go back to blank, text boxes are cleared and the
        /// code list is hidden until a role is chosen.
        /// </summary>
        private void CleanText()
        {
            BindCombo();

            txtUserName.Text = string.Empty;
            txtPwd.Text = string.Empty;
            txtRePwd.Text = string.Empty;
            txtApprove.Text = string.Empty;
            txtEpcCode.Text = string.Empty;
            cboEmpowerCode.Visible = false;
        }
        #endregion

        #region  "加载用户列表"
        private void BindDataList()
        {
            string strTemp = fs.SearchString(txtInputName.Text);

            gvUser.DataSource = userAd.SelectDataList(strTemp);
            gvUser.DataBind();
        }
        #endregion

        #region  "编辑加载数据"
        private void LoadEditData(int curID)
        {
            // Returns quietly when the ID matches no row, leaving the form as it was.
            DataTable dt = userAd.SelectData(curID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            txtUserName.Text = dt.Rows[0]["UserName"].ToString();
            // Setting SelectedValue needs the lists already bound, which is why
            // gvUser_SelectedIndexChanged calls BindCombo first.
            cboEmpID.SelectedValue = dt.Rows[0]["EmpID"].ToString();
            cboUserType.SelectedValue = dt.Rows[0]["UserType"].ToString();
            cboUserRole.SelectedValue = dt.Rows[0]["UserRole"].ToString();
            cboUserStatus.SelectedValue = dt.Rows[0]["Status"].ToString();
            txtApprove.Text = dt.Rows[0]["Approve"].ToString();
            txtEpcCode.Text = dt.Rows[0]["EmpowerCode"].ToString();
            // The code list is shown only when the user has no code yet, so one can be picked.
            if (string.IsNullOrEmpty(txtEpcCode.Text))
            {
                cboEmpowerCode.Visible = true;
            }
            else
            {
                cboEmpowerCode.Visible = false;
            }
        }

        /// <summary>
        /// 加载重设密码系的用户名
        /// </summary>
        /// <param name="curID"></param>
        private void LoadEditPwdData(int curID)
        {
            // Only the name is loaded; EditUserPwd uses txtUserName2 as the key for UpdatePwd.
            DataTable dt = userAd.SelectData(curID);
            txtUserName2.Text = dt.Rows[0]["UserName"].ToString();
        }



        #endregion

        #region   "检查用户名是否重复"

        private bool IsExist()
        {
            string strName = txtUserName.Text;
            int intCount = userAd.GetUserCountByUserName(strName);
            if (intCount > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region  "添加用户信息"
        //赋值
        private void SetAddParam()
        {
            em.strUserName = txtUserName.Text;
            // The stored value is fd.GetMD5 of the typed text, not the text itself; EditUserPwd
            // hashes the new password the same way.
            em.strPwd = fd.GetMD5(txtPwd.Text);
            // Each dropdown must hold a data row here, since the blank entry's empty value cannot
            // be converted to an int.
            em.intEmpID = Convert.ToInt32(cboEmpID.SelectedValue.ToString());
            em.intUserType = Convert.ToInt32(cboUserType.SelectedValue.ToString());
            em.intUserRole = Convert.ToInt32(cboUserRole.SelectedValue.ToString());
            em.intUserStatus = Convert.ToInt32(cboUserStatus.SelectedValue.ToString());
            em.strApprove = txtApprove.Text;
            //授权码
            em.strEmpowerCode = txtEpcCode.Text;
        }
        private void UserDataAdd()
        {
            // The duplicate name check runs only on add; UserEdit does not run it.
            if (IsExist())
            {
                fp.WebMsgBox(this.Page, "用户名已经存在，请使用其他用户名！");
                return;
            }
            SetAddParam();
            int intStat = userAd.InsertData(em);
            if (intStat > 0)
            {
                // Status is read again from the dropdown. For example, status 1 calls
                // KillEmpower(true), which hides the code list when the update succeeds; any other
                // status calls KillEmpower(false).
                int intTemp = Convert.ToInt32(cboUserStatus.SelectedValue.ToString());
                
                if (intTemp == 1)    // 禁用1，启用2
                {
                    KillEmpower(true); //禁用状态，杀死已经授权码
                }
                else
                {
                    KillEmpower(false); //启用状态，启用授权码
                }

                CleanText();
                SetPanelVisible(2);

                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败！");
            }
        }
        #endregion

        #region  "编辑保存信息"
        private void SetEditParam()
        {
            // intCurID comes from ViewState, so the update targets the user last picked in the
            // grid; no password is set on this path.
            em.intUserID = intCurID;
            em.strUserName = txtUserName.Text;
            em.intEmpID = Convert.ToInt32(cboEmpID.SelectedValue.ToString());
            em.intUserType = Convert.ToInt32(cboUserType.SelectedValue.ToString());
            em.intUserRole = Convert.ToInt32(cboUserRole.SelectedValue.ToString());
            em.intUserStatus = Convert.ToInt32(cboUserStatus.SelectedValue.ToString());
            em.strApprove = txtApprove.Text;
            //授权码
            em.strEmpowerCode = txtEpcCode.Text;
        }
        private void UserEdit()
        {
            SetEditParam();
            int intStat = userAd.UpdateContent(em);
            if (intStat > 0)
            {
                int intTemp = Convert.ToInt32(cboUserStatus.SelectedValue.ToString());

                if (intTemp == 1)    // 禁用1，启用2
                {
                    KillEmpower(true);
                }
                else
                {
                    KillEmpower(false); //启用状态，启用授权码
                }

                CleanText();
                SetPanelVisible(2);

                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败！");
            }
        }

        /// <summary>
        /// 重设用户密码
        /// </summary>
        private void EditUserPwd()
        {
            // The user is identified by the name shown on the reset panel, not by intCurID.
            em.strUserName = txtUserName2.Text;
            em.strPwd = fd.GetMD5(txtPwd2.Text);
            int intStat = userAd.UpdatePwd(em);

            if (intStat > 0)
            {
                CleanText();
                SetPanelVisible(2);

                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "用户密码修改失败！");
            }
        }

        protected void cmdPwd_Click(object sender, EventArgs e)
        {
            EditUserPwd();
        }

        protected void LinkPwd_Click(object sender, EventArgs e)
        {
            // 0 means no grid row has been selected in this page's ViewState yet.
            if (intCurID==0)
            {
                fp.WebMsgBox(this.Page, "请先选择用户，然后编辑信息！");
                return;            
            }
            SetPanelVisible(3);            
            LoadEditPwdData(intCurID);        
        }

        #endregion

        #region "控件事件"
        protected void gvUser_SelectedIndexChanged(object sender, EventArgs e)
        {

            intCurID = Convert.ToInt32(gvUser.SelectedValue.ToString());
            // Saved so Page_Load can restore it on the next postback.
            ViewState["CurID"] = intCurID;
            // Lists are rebound before LoadEditData so the stored values can be selected.
            BindCombo();
            SetPanelVisible(1);
            SetButtonVisible(2);
            LoadEditData(intCurID);
        }
        protected void cmdReturn_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }
        protected void cmdSave_Click(object sender, EventArgs e)
        {
            UserDataAdd();
        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            UserEdit();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }

        protected void cmdReturn2_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }
        protected void cmdClose_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }

        protected void txtInputName_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            txtInputName.Text = string.Empty;
            BindDataList();
        }

        protected void linkNew_Click(object sender, EventArgs e)
        {
            // Shows the form, clears it and switches to new-user mode, so Save rather than Update
            // is offered.
            SetPanelVisible(1);
            CleanText();
            SetButtonVisible(1);
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            CleanText();
            SetButtonVisible(1);
        }

        #endregion

        #region "授权代码处理"

        // 根据用户添加，修改的状态判断是否建立授权码
        private int KillEmpower(bool boolUserd)
        {
            // Passes the flag and the code currently in txtEpcCode to UpdateByEpc. Only when that
            // call reports changed rows does the list change: true hides it, false shows it for a
            // new choice. The row count is returned so callers can tell whether anything changed.
            UserEmpowerInfo ad = new UserEmpowerInfo();
            string strTemp = txtEpcCode.Text;
            int intStat = ad.UpdateByEpc(boolUserd, strTemp);
            if (intStat > 0)
            {
                if (boolUserd)
                {
                    cboEmpowerCode.Visible = false;                   
                }
                else
                {
                    cboEmpowerCode.Visible = true;
                }
            }
            return intStat;        
        }

        // 释放授权码
        protected void cmdShifang_Click(object sender, EventArgs e)
        {

            // With no code held there is nothing to release.
            if (string.IsNullOrEmpty(txtEpcCode.Text))
            {
                return;            
            }
            int intStat = KillEmpower(false);
            if (intStat > 0)
            {
                // After a successful release the code is cleared and the list is refilled for the
                // role currently selected, so a new code can be picked.
                txtEpcCode.Text = string.Empty;
                fp.WebMsgBox(this.Page, "这个用户的授权已经释放,请重新授权！");
                intRoleID = fi.NzInt(cboUserRole.SelectedValue);
                //建立授权码
                bindComboEPC();               
                cboEmpowerCode.Visible = true;   
            }
        }

        // 用户角色下拉改变事件
        protected void cboUserRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A blank role, such as the added empty entry, ends here with no change.
            if (cboUserRole.Text== "" || string.IsNullOrEmpty(cboUserRole.Text))
            {
                return;            
            }
            intRoleID = fi.NzInt(cboUserRole.SelectedValue);
            //释放已经授权综合码
            if (!string.IsNullOrEmpty(txtEpcCode.Text))
            {

                // A held code is released first, and the list is refilled only if that release
                // changed a row; with no code held, the list is refilled directly.
                int intStat = KillEmpower(false);
                if (intStat > 0)
                {
                    //建立授权码
                    bindComboEPC();
                   
                    fp.WebMsgBox(this.Page, "你更改了用户的角色，授权已经释放，请重新授权！");
                }
            }
            else
            {
                //建立授权码
                bindComboEPC();
               
            }

            // The list is shown in every case past the blank check, even when bindComboEPC found
            // no codes.
            cboEmpowerCode.Visible = true;
        }

         // 综合授权码选择列表改变事件
        protected void cboEmpowerCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pick goes into txtEpcCode, which SetAddParam and SetEditParam read as the user's
            // code.
            txtEpcCode.Text = cboEmpowerCode.SelectedValue;
            cboEmpowerCode.Visible = false;
        }

        #endregion

     
    }
}
