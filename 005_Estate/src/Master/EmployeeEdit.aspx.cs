/*
 * Lets the logged-in user view and change their own employee record. On the first request it
 * checks Session["UserName"] and fills the department list. It then resolves the employee ID from
 * wp.strUserName and copies the first row of that record into the form controls. On update,
 * SetParam builds em from the form, resolving the ID again and storing any new photo through
 * saveImageA. EmployeeInfo.UpdateData then saves it, and the form reloads on success or shows a
 * message on failure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DBMaster;
using DBMasterModel;
using WebClass;

namespace Estate.Master
{
    public partial class EmployeeEdit : System.Web.UI.Page
    {
        EmployeeModel em = new EmployeeModel();
        EmployeeInfo empAd = new EmployeeInfo();
        FunString fs = new FunString();
        WebClass.FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        /// <summary>
        /// This value is not kept across postbacks, so SetParam resolves the ID again instead of
        /// reading it.
        /// </summary>
        int intCurID;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["UserName"] == null) FunWebMessage.RedirAdminLogin();
                BindDepartmeng();

                MasterPubQueries pubAd = new MasterPubQueries();
                intCurID = pubAd.GetEmpIDByUserName(wp.strUserName);
                LoadEmployeeData(intCurID);
            }
        }
        private void BindDepartmeng()
        {
            EmpDepartmentInfo departAd = new EmpDepartmentInfo();

            DataTable dt = departAd.SelectData();
            ddlDepartment.DataSource = dt;
            ddlDepartment.DataTextField = "Department";
            ddlDepartment.DataValueField = "Department";
            ddlDepartment.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            // The blank item is added last and marked selected, so the list starts empty until a
            // record's department is set.
            ddlDepartment.Items.Add(li);
        }

        protected string saveImageA()
        {
            string PhotoPath = Server.MapPath("~/Picture/Employee/");
            string sourcePath = "";
            string fileName = "";
            // With no file posted, the picture path already stored in the hidden field is kept.
            if (FileUploadImage.PostedFile.FileName != "")
            {
                sourcePath = this.FileUploadImage.PostedFile.FileName;
                fileName = sourcePath.Substring(sourcePath.LastIndexOf("\\") + 1);
                string ext = fileName.LastIndexOf('.') >= 0 ? fileName.Substring(fileName.LastIndexOf('.')).ToLowerInvariant() : "";
                // The extension is the text from the last dot, lowercased. Any type outside these
                // five image types keeps the old picture instead of saving the upload.
                if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, ext) < 0)
                {
                    return txtPicture.Value;
                }
                // The saved name is always a new GUID plus the extension, so "me.PNG" is saved as
                // "<32 hex digits>.png" and never overwrites an earlier file.
                fileName = Guid.NewGuid().ToString("N") + ext;
                FileUploadImage.SaveAs(PhotoPath + fileName);
                return "~/Picture/Employee/" + fileName;
            }
            else
            {
                return txtPicture.Value;
            }
        }
        private void LoadEmployeeData(int empID)
        {
            DataTable dt = new DataTable();
            // The list is rebound before ddlDepartment.Text is set, so it holds the current
            // departments.
            BindDepartmeng();
            dt = empAd.SelectData(empID);
           
            // Only the first row is used. An empty table makes Rows[0] throw.
            txtEmpID.Value = dt.Rows[0]["EmpID"].ToString();
            txtEmpName.Text = dt.Rows[0]["SurName"].ToString();
            ddlSex.Text = dt.Rows[0]["Sex"].ToString();
            ddlDepartment.Text = dt.Rows[0]["Department"].ToString();
            txtTitle.Text = dt.Rows[0]["Title"].ToString();
            txtPhone.Text = dt.Rows[0]["Phone"].ToString();
            txtTel.Text = dt.Rows[0]["Tel"].ToString();
            txtQQcode.Text = dt.Rows[0]["QQcode"].ToString();
            txtEmail.Text = dt.Rows[0]["Email"].ToString();
            txtPicture.Value = dt.Rows[0]["Picture"].ToString();
            txtAddress.Text = dt.Rows[0]["Address"].ToString();
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();

            if (!string.IsNullOrEmpty(txtPicture.Value))
            {
                Image1.Visible = true;
                Image1.ImageUrl = txtPicture.Value;
            }
        }

        private void SetParam()
        {
            // The ID comes from the user name on every update, not from the hidden txtEmpID field.
            em.intEmpID = new MasterPubQueries().GetEmpIDByUserName(wp.strUserName);
            em.strEmpName = txtEmpName.Text;
            em.strSex = ddlSex.Text;
            em.strDepartment = ddlDepartment.Text;
            em.strTitle = txtTitle.Text;
            em.strPhone = txtPhone.Text;
            em.strTel = txtTel.Text;
            em.strQQcode = txtQQcode.Text;
            em.strEmail = txtEmail.Text;
            em.strPicture = saveImageA();
            em.strAddress = txtAddress.Text;
            em.strRemarks = txtRemarks.Text;
        }

        private void EmpEdit()
        {
            SetParam();
            int intLine = empAd.UpdateData(em);
            if (intLine > 0)
            {
                intCurID = em.intEmpID;
                // Reloading shows the saved values, including a newly stored picture path.
                LoadEmployeeData(intCurID);
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败！"); 
            }
        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            EmpEdit();
        }

        protected void LinkEmployee_Click(object sender, EventArgs e)
        {
            // Redirecting to the same page starts a fresh GET, which drops unsaved edits and
            // reloads the stored record.
            Response.Redirect("EmployeeEdit.aspx");
        }
        protected void LinkPwd_Click(object sender, EventArgs e)
        {
            Response.Redirect("UserEditPwd.aspx");
        }
    }
}
