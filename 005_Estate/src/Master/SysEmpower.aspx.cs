/*
 * Manages authorization records for user roles. A grid lists them, Panel1 offers company-wide
 * automatic authorization through gec, and Panel2 adds one record by hand. For a manual record the
 * user picks a role and receives an auto ID from empowerAd. They must then enter a code equal to
 * gec.GetEmpowerID for that role and ID before the record is inserted. Successful saves rebind the
 * list, reset the form and hide both panels.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Data;
using DBMasterModel;

namespace Estate.Master
{
    public partial class SysEmpower : System.Web.UI.Page
    {
        /// <summary>
        /// Edit model filled by SetParam and passed to empowerAd.InsertData.
        /// </summary>
        private DBMasterModel.UserEmpowerEditModel em = new DBMasterModel.UserEmpowerEditModel();
        private DBMaster.UserEmpowerInfo empowerAd = new DBMaster.UserEmpowerInfo();
        private DBMaster.UsersInfo userAd = new DBMaster.UsersInfo();
        private GetEmpower gec = new GetEmpower();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private PubClass.FunIsNull fi = new PubClass.FunIsNull();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                BindComboList();
                BindDataList();
                SetPanelVisible(0);
            }
        }

        /// <summary>
        /// Option 1 shows the automatic panel, 2 the manual form, and any other value (callers pass
        /// 0) hides both.
        /// </summary>
        private void SetPanelVisible(int intOption)
        {
            if (intOption==1)
            {
                Panel1.Visible = true;
                Panel2.Visible = false;  
            }
            else if (intOption==2)
            {
                Panel1.Visible = false;
                Panel2.Visible = true;  
            }
            else
            {
                Panel1.Visible = false;
                Panel2.Visible = false;
            }
        }

        private void CleanText()
        {
            // Rebinding the role list restores its trailing blank item, so the role resets along
            // with both text boxes.
            BindComboList();
            txtEmpowerID.Text = string.Empty;
            txtEpcID.Text = string.Empty;
        }

        private void BindDataList()
        {
            DataTable dtbSorce = empowerAd.SelectDataList();
            gvDataList.DataSource = dtbSorce;
            gvDataList.DataBind();
        }

        private void BindComboList()
        {
            DataTable dtbSorce = userAd.UserRoleData();
            cboUserRole.DataSource = dtbSorce;
            cboUserRole.DataTextField = "RoleName";
            cboUserRole.DataValueField = "UserRole";
            cboUserRole.DataBind();
            // The blank item appended last stands for no role chosen; the handlers below treat an
            // empty selection as nothing to do.
            System.Web.UI.WebControls.ListItem item = new System.Web.UI.WebControls.ListItem();
            item.Selected = true;
            cboUserRole.Items.Add(item);
        }

        protected void cboUserRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection does nothing. Otherwise the auto ID for the chosen role is
            // fetched and any code typed earlier is cleared, since a code only matches one role
            // and ID pair.
            if (cboUserRole.Text == "" | string.IsNullOrEmpty(cboUserRole.Text))
            {
                
            }
            else
            {
                int intUserRole = fi.NzInt(cboUserRole.SelectedValue.ToString());
                txtEpcID.Text = empowerAd.GetEpcAutoID(intUserRole).ToString();
                txtEmpowerID.Text = string.Empty;
            }
        }

        protected void cmdDisAuto_Click(object sender, EventArgs e)
        {
            SetPanelVisible(1);
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2); 
            CleanText();
            cboUserRole.Focus(); 
        }

        protected void cmdSetEpc_Click(object sender, EventArgs e)
        {
            // The view changes only on a positive result; otherwise the automatic panel stays open
            // with no message.
            int intResult = gec.GiveEmpowerByCompany();
            if (intResult>0)
            {
                BindDataList(); 
                CleanText();
                SetPanelVisible(0);  
            }
        }

        protected void CmdCancelAuto_Click(object sender, EventArgs e)
        {
            SetPanelVisible(0); 
        }

        private void SetParam()
        {
            em.intUserRole = fi.NzInt(cboUserRole.SelectedValue.ToString());
            em.intEpcID = fi.NzInt(txtEpcID.Text);
            em.strEmpowerCode = txtEmpowerID.Text;
            // New records are always saved with boolUserd false.
            em.boolUserd = false;
        }

        protected void cmdSave_Click(object sender, EventArgs e)
        {
            if (cboUserRole.Text == "" | string.IsNullOrEmpty(cboUserRole.Text))
            {
                
            }
            else
            {
                SetParam();
                // The expected code is computed from the role and auto ID, and an exact string
                // comparison with the typed code decides whether the insert happens. On a mismatch
                // the message says the authorization number is wrong and should not be entered
                // without a code from the developer, and the code box is cleared.
                string strEmpowerID = gec.GetEmpowerID(em.intUserRole, em.intEpcID);
                if (em.strEmpowerCode != strEmpowerID)
                {
                    fp.WebMsgBox(this.Page, "您输入的授权号不正确，请重新输入，如果您没有从开发者那里取得授权码，请不要输入！");
                    txtEmpowerID.Text = string.Empty;
                    return;
                }
                else
                {
                    // When the insert affects no row, the form stays open as it is.
                    int intResult = empowerAd.InsertData(em);
                    if (intResult > 0)
                    {
                        BindDataList();
                        CleanText();
                        SetPanelVisible(0);  
                    }
                }
            }  
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            CleanText();
            SetPanelVisible(0);  
        }
    }
}
