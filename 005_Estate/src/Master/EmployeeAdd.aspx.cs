/*
 * Maintains employee records with two panels: Panel2 holds a searchable, paged employee grid, and
 * Panel1 holds an edit form. The form's buttons switch between add mode and edit mode. An IntEmpID
 * query value, or a grid selection, loads that employee into the form in edit mode, while the new
 * buttons clear the form in add mode. Add, update and delete fill the shared em model and call
 * EmployeeInfo; on success they clear the form and return to the grid. The hidden txtEmpID carries
 * the employee ID across postbacks, and txtPicture carries the stored picture path.
 */
namespace Estate.Master
{
    using DBMaster;
    using DBMasterModel;
    using System;
    using System.Data;
    using System.IO;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WebClass;

    public class EmployeeAdd : System.Web.UI.Page
    {
        private DBMasterModel.EmployeeModel em = new DBMasterModel.EmployeeModel();
        private DBMaster.EmployeeInfo empAd = new DBMaster.EmployeeInfo();
        /// <summary>
        /// This field is set only within a single request and is not kept. The ID that survives
        /// postbacks is the one in txtEmpID.
        /// </summary>
        private int intCurID;
        private WebClass.FunString fs = new WebClass.FunString();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunSession wp = new WebClass.FunSession();

        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected Panel Panel1;
        protected LinkButton LinkSelect;
        protected LinkButton LinkDepartmemt;
        protected TextBox txtEmpName;
        protected RequiredFieldValidator rfvEmployee;
        protected DropDownList ddlSex;
        protected RequiredFieldValidator rfvSex;
        protected DropDownList ddlDepartment;
        protected RequiredFieldValidator rfvDepartment;
        protected TextBox txtTitle;
        protected TextBox txtPhone;
        protected TextBox txtTel;
        protected TextBox txtQQcode;
        protected TextBox txtEmail;
        protected FileUpload FileUploadImage;
        protected TextBox txtAddress;
        protected TextBox txtRemarks;
        protected Image Image1;
        protected LinkButton cmdNew;
        protected LinkButton cmdSubmit;
        protected LinkButton cmdUpdate;
        protected LinkButton cmdDel;
        protected LinkButton cmdCancel;
        protected HiddenField txtPicture;
        protected HiddenField txtEmpID;
        protected Panel Panel2;
        protected LinkButton LinkCmdNew;
        protected TextBox txtInputName;
        protected ImageButton cmdAll;
        protected GridView gvEmployee;

        private void BindDepartmeng()
        {
            DBMaster.EmpDepartmentInfo info = new DBMaster.EmpDepartmentInfo();
            DataTable dtData = info.SelectData();
            this.ddlDepartment.DataSource = dtData;
            this.ddlDepartment.DataTextField = "Department";
            this.ddlDepartment.DataValueField = "Department";
            this.ddlDepartment.DataBind();
            // An extra empty item is appended and selected after binding, so the list starts blank
            // instead of on the first department.
            ListItem li = new ListItem();
            li.Selected = true;
            this.ddlDepartment.Items.Add(li);
        }

        private void BingGvEmployee()
        {
            // The search text goes through SearchString before the query. cmdAll and the first
            // load empty the box before calling this.
            string strEmpName = this.fs.SearchString(this.txtInputName.Text);
            this.gvEmployee.DataSource = this.empAd.SelectData(strEmpName);
            this.gvEmployee.DataBind();
        }

        private void ClaneText()
        {
            // Rebinding also puts the department list back on its blank item. Setting ddlSex.Text
            // selects the item whose value is empty, and DropDownList throws if no such item
            // exists.
            this.BindDepartmeng();
            this.txtEmpID.Value = string.Empty;
            this.txtEmpName.Text = string.Empty;
            this.ddlSex.Text = string.Empty;
            this.txtTitle.Text = string.Empty;
            this.txtPhone.Text = string.Empty;
            this.txtTel.Text = string.Empty;
            this.txtQQcode.Text = string.Empty;
            this.txtEmail.Text = string.Empty;
            this.txtPicture.Value = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.txtRemarks.Text = string.Empty;
            // The preview stays hidden until a loaded employee has a stored picture path.
            this.Image1.Visible = false;
        }

        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            this.txtInputName.Text = string.Empty;
            this.BingGvEmployee();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            this.SetPanelVisible(2);
        }

        protected void cmdDel_Click(object sender, EventArgs e)
        {
            // Delete does nothing while the hidden ID is empty, meaning no employee is loaded.
            if (!string.IsNullOrEmpty(this.txtEmpID.Value))
            {
                this.EmployeeDelete();
            }
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            this.ClaneText();
            this.SetPanelVisible(1);
            this.SetButtonVisible(1);
        }

        protected void cmdSubmit_Click(object sender, EventArgs e)
        {
            this.EmployeeDataAdd();
        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            this.EmployeeEdit();
        }

        private void EmployeeDataAdd()
        {
            // A new ID is taken from GetAutoID and set on the model before the insert, whereas
            // update reuses the ID from txtEmpID.
            this.em.intEmpID = this.empAd.GetAutoID();
            // SetParam saves any uploaded picture, so that file is written to disk before
            // InsertData runs.
            this.SetParam();
            int intRow = this.empAd.InsertData(this.em);
            if (intRow > 0)
            {
                this.ClaneText();
                this.SetPanelVisible(2);
                this.BingGvEmployee();
            }
            else
            {
                this.fp.WebMsgBox(this.Page, "信息添加失败！");
            }
        }

        private void EmployeeDelete()
        {
            int intCurEmpID = Convert.ToInt32(this.txtEmpID.Value);
            DBMaster.UsersInfo userAD = new DBMaster.UsersInfo();
            // An employee referenced by any user record (a count above zero) is kept and a message
            // is shown. Only an unused employee reaches DetleteData.
            int intRow = userAD.GetEmployeeUseCount(intCurEmpID);
            if (intRow > 0)
            {
                this.fp.WebMsgBox(this.Page, "这个雇员不能删除，他已经有使用记录！");
            }
            else
            {
                this.em.intEmpID = Convert.ToInt32(this.txtEmpID.Value);
                int intRows = this.empAd.DetleteData(this.em);
                if (intRows > 0)
                {
                    this.ClaneText();
                    this.SetPanelVisible(2);
                    this.BingGvEmployee();
                }
                else
                {
                    this.fp.WebMsgBox(this.Page, "信息删除失败！");
                }
            }
        }

        private void EmployeeEdit()
        {
            // Convert.ToInt32 throws on an empty hidden ID, so an update needs an employee loaded
            // first. The update button is shown only in edit mode.
            this.em.intEmpID = Convert.ToInt32(this.txtEmpID.Value);
            this.SetParam();
            int intRow = this.empAd.UpdateData(this.em);
            if (intRow > 0)
            {
                this.ClaneText();
                this.SetPanelVisible(2);
                this.BingGvEmployee();
            }
            else
            {
                this.fp.WebMsgBox(this.Page, "信息更新失败！");
            }
        }

        private void LoadEmployeeData(int empID)
        {
            DataTable dtable = new DataTable();
            this.BindDepartmeng();
            // Rows[0] is read without checking the row count, so the ID must match an existing
            // employee.
            dtable = this.empAd.SelectData(empID);
            this.txtEmpID.Value = dtable.Rows[0]["EmpID"].ToString();
            this.txtEmpName.Text = dtable.Rows[0]["SurName"].ToString();
            this.ddlSex.Text = dtable.Rows[0]["Sex"].ToString();
            // This selects the department by value, which works because the list was rebound just
            // above.
            this.ddlDepartment.Text = dtable.Rows[0]["Department"].ToString();
            this.txtTitle.Text = dtable.Rows[0]["Title"].ToString();
            this.txtPhone.Text = dtable.Rows[0]["Phone"].ToString();
            this.txtTel.Text = dtable.Rows[0]["Tel"].ToString();
            this.txtQQcode.Text = dtable.Rows[0]["QQcode"].ToString();
            this.txtEmail.Text = dtable.Rows[0]["Email"].ToString();
            this.txtPicture.Value = dtable.Rows[0]["Picture"].ToString();
            this.txtAddress.Text = dtable.Rows[0]["Address"].ToString();
            this.txtRemarks.Text = dtable.Rows[0]["Remarks"].ToString();
            // Image1 is shown only for a non-empty path. An empty path leaves its visibility as it
            // was.
            if (!string.IsNullOrEmpty(this.txtPicture.Value))
            {
                this.Image1.Visible = true;
                this.Image1.ImageUrl = this.txtPicture.Value;
            }

        }

        protected void LinkCmdNew_Click(object sender, EventArgs e)
        {
            this.ClaneText();
            this.SetPanelVisible(1);
            this.SetButtonVisible(1);
        }

        protected void LinkDepartmemt_Click(object sender, EventArgs e)
        {
            base.Response.Redirect("Department.aspx");
        }

        protected void LinkSelect_Click(object sender, EventArgs e)
        {
            this.SetPanelVisible(2);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                this.gvEmployee.AllowPaging = true;
                // 0x1f gives 31 rows per grid page.
                this.gvEmployee.PageSize = 0x1f;
                this.BindDepartmeng();
                this.Image1.Visible = false;
                // An IntEmpID in the query string opens the form straight into edit mode. Without
                // it the grid panel is shown with an empty search.
                if (!string.IsNullOrEmpty(base.Request.QueryString["IntEmpID"]))
                {
                    intCurID = Convert.ToInt32(base.Request.QueryString["IntEmpID"]);
                    this.LoadEmployeeData(intCurID);
                    this.SetPanelVisible(1);
                    this.SetButtonVisible(2);
                }
                else
                {
                    this.SetPanelVisible(2);
                    this.txtInputName.Text = string.Empty;
                    this.BingGvEmployee();
                }
            }
        }

        protected void gvEmployee_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            this.gvEmployee.PageIndex = e.NewPageIndex;
            this.BingGvEmployee();
        }

        protected void gvEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue comes from the grid's data keys and is parsed as the employee ID.
            intCurID = Convert.ToInt32(this.gvEmployee.SelectedValue.ToString());
            this.LoadEmployeeData(intCurID);
            this.SetPanelVisible(1);
            this.SetButtonVisible(2);
        }

        protected string saveImageA()
        {
            string xlsPath = base.Server.MapPath("~/Picture/Employee/");
            string fileFullName = "";
            string fileName = "";
            // When no file is chosen, FileName is empty and the path already in txtPicture is
            // returned, so the record keeps its picture.
            if (this.FileUploadImage.PostedFile.FileName != "")
            {
                fileFullName = this.FileUploadImage.PostedFile.FileName;
                fileName = Path.GetFileName(fileFullName.Substring(fileFullName.LastIndexOf(@"\") + 1));
                string filePath = Path.GetFullPath(Path.Combine(xlsPath, fileName));
                string fileExt = Path.GetExtension(fileName).ToLowerInvariant();
                // Only .jpg, .jpeg, .png, .gif and .bmp are saved, compared in lower case. Any
                // other extension keeps the previous picture path without a message.
                if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, fileExt) < 0)
                {
                    return this.txtPicture.Value;
                }
                // The resolved path's folder must equal the picture folder, ignoring case. A name
                // that resolves elsewhere keeps the previous path.
                if (string.IsNullOrEmpty(fileName) || !string.Equals(Path.GetDirectoryName(filePath), Path.GetFullPath(xlsPath).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    return this.txtPicture.Value;
                }
                // SaveAs writes under the plain uploaded name and replaces any file already there.
                // The returned app-relative path is what gets stored.
                this.FileUploadImage.SaveAs(filePath);
                return "~/Picture/Employee/" + fileName;
            }
            return this.txtPicture.Value;
        }

        private void SetButtonVisible(int intOption)
        {
            // Option 1 is add mode, where only submit is shown. Any other value is edit mode, with
            // new, delete and update shown.
            if (intOption == 1)
            {
                this.cmdNew.Visible = false;
                this.cmdSubmit.Visible = true;
                this.cmdDel.Visible = false;
                this.cmdUpdate.Visible = false;
            }
            else
            {
                this.cmdNew.Visible = true;
                this.cmdSubmit.Visible = false;
                this.cmdDel.Visible = true;
                this.cmdUpdate.Visible = true;
            }
        }

        private void SetPanelVisible(int intOption)
        {
            // Option 1 shows the form and hides the grid, and any other value does the reverse, so
            // exactly one panel is visible.
            if (intOption == 1)
            {
                this.Panel1.Visible = true;
                this.Panel2.Visible = false;
            }
            else
            {
                this.Panel1.Visible = false;
                this.Panel2.Visible = true;
            }
        }

        private void SetParam()
        {
            // Copies the form fields into the shared model. The caller sets the ID, and saveImageA
            // supplies the picture path.
            this.em.strEmpName = this.txtEmpName.Text;
            this.em.strSex = this.ddlSex.Text;
            this.em.strDepartment = this.ddlDepartment.Text;
            this.em.strTitle = this.txtTitle.Text;
            this.em.strPhone = this.txtPhone.Text;
            this.em.strTel = this.txtTel.Text;
            this.em.strQQcode = this.txtQQcode.Text;
            this.em.strEmail = this.txtEmail.Text;
            this.em.strPicture = this.saveImageA();
            this.em.strAddress = this.txtAddress.Text;
            this.em.strRemarks = this.txtRemarks.Text;
        }

        protected void txtInputName_TextChanged(object sender, EventArgs e)
        {
            // Each change to the search text requeries the grid with the new filter.
            this.BingGvEmployee();
        }
    }
}
