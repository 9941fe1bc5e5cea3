/*
 * Customer maintenance page with two panels that replace each other: Panel2 holds the filterable,
 * sortable, paged list and Panel1 holds the detail form. BindDataSource filters by name and sex
 * from the query controls plus fs.SearchSurName and fs.SearchDepartment, sorts by the ViewState
 * sort string and keys rows on CusID. Selecting a row loads that customer into the form in edit
 * mode, showing new, update and delete. Add mode shows only save, and an ID is shown once a name
 * is typed. A successful insert, update or delete returns to the list and rebinds it, while a
 * failure shows a message and stays on the form.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstateModel;
using WebClass;
using DBEstate;
using PubClass;

namespace Estate.Master
{
    public partial class Customer : System.Web.UI.Page
    {
        /// <summary>
        /// 客户控制层
        /// </summary>
        private EstCustomerInfo cusAd = new EstCustomerInfo();

        /// <summary>
        /// em is one edit model reused by insert, update and delete. SetParam fills it from the
        /// form and the session user and department, and each action sets intCusID itself.
        /// </summary>
        private EstCustomerEditModel em = new EstCustomerEditModel();
        /// <summary>
        /// intCurID is set only by gvDataList_SelectedIndexChanged and read by LoadTextBoxData in
        /// the same request; it is not kept across postbacks.
        /// </summary>
        private int intCurID; /* 当前ID号，第一个选取的ID号 */
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private FunString fs = new FunString();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                // The first request shows the list panel with the name filter empty.
                SetPanelVisible(2);
                txtQurSurName.Text = string.Empty;
                gvDataList.AllowPaging = true; //提供分页支持
                gvDataList.PageSize = 31;
                gvDataList.AllowSorting = true; //提供排序支持
                // The default order is by CusID ascending, and gvDataList_Sorting toggles it
                // afterwards.
                ViewState["SortExpression"] = "CusID ASC";
                BindDataSource();
            }
        }
        /// <summary>
        /// 设置面板顺序
        /// </summary>
        /// <param name="intOption"></param>
        private void SetPanelVisible(int intOption) //选面板顺序
        {
            // A value of 1 shows the form; any other value shows the list.
            if (intOption == 1)
            {
                Panel1.Visible = true;
                Panel2.Visible = false;
            }
            else
            {
                Panel1.Visible = false;
                Panel2.Visible = true;
            }
        }
        /// <summary>
        /// 设置按钮可见性
        /// </summary>
        /// <param name="intOption"></param>
        private void SetButtonVisible(int intOption) //钮控制
        {
            // A value of 1 is add mode with only Save visible; any other value is edit mode with
            // New, Delete and Update visible.
            if (intOption == 1)
            {
                cmdNew.Visible = false;
                cmdSave.Visible = true;
                cmdDel.Visible = false;
                cmdUpdate.Visible = false;
            }
            else
            {
                cmdNew.Visible = true;
                cmdSave.Visible = false;
                cmdDel.Visible = true;
                cmdUpdate.Visible = true;
            }
        }
        /// <summary>
        /// 文本框清空
        /// </summary>
        private void ClaneText()
        {
            txtCusID.Text = string.Empty;
            txtSurName.Text = string.Empty;
            cboSex.Text = string.Empty;
            txtCompany.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtTel.Text = string.Empty;
            txtHometel.Text = string.Empty;
            txtQQcode.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtRemarks.Text = string.Empty;
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BindDataSource()
        {
            string strInputname = fs.SearchString(txtQurSurName.Text);
            string strSex = fs.SearchString(cboQurSex.Text);
            DataTable dtb = cusAd.SelectData(strInputname, strSex, fs.SearchSurName(), fs.SearchDepartment());
            // The sort is applied to DefaultView, and that view is what gets bound, so the grid
            // shows rows in the ViewState order.
            dtb.DefaultView.Sort = ViewState["SortExpression"].ToString();
            gvDataList.DataSource = dtb.DefaultView;
            // The key makes SelectedValue the row's CusID.
            gvDataList.DataKeyNames = new string[] { "CusID" };
            gvDataList.DataBind();
        }
        /// <summary>
        /// 录入参数设置
        /// </summary>
        private void SetParam()
        {
            //客户名称
            em.strSurName = txtSurName.Text;
            //性别
            em.strSex = cboSex.Text;
            //单位
            em.strCompany = txtCompany.Text;
            //手机
            em.strPhone = txtPhone.Text;
            //电话
            em.strTel = txtTel.Text;
            //家里电话
            em.strHomeTel = txtHometel.Text;
            //QQ号
            em.strQQcode = txtQQcode.Text;
            //邮件
            em.strEmail = txtEmail.Text;
            //地址
            em.strAddress = txtAddress.Text;
            //备注
            em.strRemarks = txtRemarks.Text;
            //操作员
            em.strEmpName = wp.strSurName;
            //部门
            em.strDepartment = wp.strDepartment;
        }
        //添加数据
        private void AddData()
        {
            //录入参数设置
            SetParam();
            //自动号
            em.intCusID = cusAd.GetAutoID();
            //新增数据
            int intRes = cusAd.InsertData(em);
            // The inserted ID is a fresh GetAutoID result, not the number shown in txtCusID, so
            // the two can differ if an ID was allocated in between. A result of zero or less
            // counts as failure.
            if (intRes > 0)
            {
                SetPanelVisible(2);
                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败！   ");
            }
        }
        //编辑数据
        private void EditData()
        {
            //录入参数设置
            SetParam();
            //第一个选择号
            em.intCusID = Convert.ToInt32(txtCusID.Text);
            //修改数据
            int intRes = cusAd.UpdateData(em);
            // The update targets the ID shown in the txtCusID label, which keeps its value across
            // postbacks.
            if (intRes > 0)
            {
                SetPanelVisible(2);
                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败！   ");
            }
        }
        //删除数据
        private void DelData()
        {
            //第一个选择号
            em.intCusID = Convert.ToInt32(txtCusID.Text);
            //删除数据
            int intRes = cusAd.DetleteData(em);
            // Any result of zero or less is reported as the customer possibly being in use.
            if (intRes > 0)
            {
                SetPanelVisible(2);
                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "这个信息可能在用，不能删除！信息删除失败！   ");
            }
        }
        /// <summary>
        /// 装载文本框数据
        /// </summary>
        private void LoadTextBoxData()
        {
            // This assumes the lookup returns at least one row; an empty table makes Rows[0] throw
            // IndexOutOfRangeException.
            DataTable dtma = cusAd.SelectData(intCurID);
            //加载数据
            txtCusID.Text = dtma.Rows[0]["CusID"].ToString();
            txtSurName.Text = dtma.Rows[0]["SurName"].ToString();
            cboSex.Text = dtma.Rows[0]["Sex"].ToString();
            txtCompany.Text = dtma.Rows[0]["Company"].ToString();
            txtPhone.Text = dtma.Rows[0]["Phone"].ToString();
            txtTel.Text = dtma.Rows[0]["Tel"].ToString();
            txtHometel.Text = dtma.Rows[0]["HomeTel"].ToString();
            txtQQcode.Text = dtma.Rows[0]["QQcode"].ToString();
            txtEmail.Text = dtma.Rows[0]["Email"].ToString();
            txtAddress.Text = dtma.Rows[0]["Address"].ToString();
            txtRemarks.Text = dtma.Rows[0]["Remarks"].ToString();
        }

        #region gvDataList 控件

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected CusID has to be set before LoadTextBoxData, which reads it. The form
            // then opens in edit mode.
            intCurID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            SetPanelVisible(1);
            LoadTextBoxData();
            SetButtonVisible(2);
        }

        #endregion //gvDataList 分页

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Paging rebinds with the current filters and sort.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataSource();
        }
        protected void txtQurSurName_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }

        #region gvDataList列排序

        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            string[] strSort;
            strSort = ViewState["SortExpression"].ToString().Split(' ');
            // Clicking the same column again flips the direction, and a new column starts
            // ascending. For example, "CusID ASC" plus a click on CusID gives "CusID DESC", and a
            // click on SurName gives "SurName ASC".
            if (strSort[0] == e.SortExpression)
            {
                if (strSort[1] == "ASC")
                {
                    ViewState["SortExpression"] = e.SortExpression + " DESC";
                }
                else
                {
                    ViewState["SortExpression"] = e.SortExpression + " ASC";
                }
            }
            else
            {
                ViewState["SortExpression"] = e.SortExpression + " ASC";
            }
            BindDataSource();
        }

        #endregion gvDataList列排序

        #region cmdSelect 控件

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            // Returns to the list without saving the form.
            SetPanelVisible(2);
        }

        #endregion cmdSelect 控件

        #region cmdAdd 控件

        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            // Clears the form, including the ID label, and switches to add mode. The ID is
            // assigned again once a name is typed.
            ClaneText();
            SetButtonVisible(1);
            txtSurName.Focus();
        }

        #endregion cmdAdd 控件

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            // Does the same as cmdAdd_Click.
            ClaneText();
            SetButtonVisible(1);
            txtSurName.Focus();
        }
        protected void txtSurName_TextChanged(object sender, EventArgs e)
        {
            // An ID is allocated only while the label is empty, so in add mode the first name
            // entry fills it and later edits keep it. For a loaded customer the ID is already
            // present and nothing changes.
            if (string.IsNullOrEmpty(txtCusID.Text))
            {
                em.intCusID = cusAd.GetAutoID();
                txtCusID.Text = em.intCusID.ToString();
                cboSex.Focus();
            }
        }
        protected void cmdSave_Click(object sender, EventArgs e)
        {
            // Save needs the ID that txtSurName_TextChanged fills in; until a name has been
            // entered, the click does nothing.
            if (string.IsNullOrEmpty(txtCusID.Text))
            {
                return;
            }
            AddData();
        }
        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            // Update and delete act only when a customer ID is shown in the form.
            if (string.IsNullOrEmpty(txtCusID.Text))
            {
                return;
            }
            EditData();
        }
        protected void cmdDel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCusID.Text))
            {
                return;
            }
            DelData();
        }
        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }
        protected void cmdReSearch_Click(object sender, ImageClickEventArgs e)
        {
            txtQurSurName.Text = string.Empty;
            // Clears both query filters and reloads the full list.
            cboQurSex.Text = string.Empty;
            BindDataSource();
        }
        protected void txtQurSurName_TextChanged1(object sender, EventArgs e)
        {
            // Rebinds the list in the same way as txtQurSurName_TextChanged.
            BindDataSource();
        }
        protected void cboQurSex_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }
        protected void cmdAddNew_Click(object sender, ImageClickEventArgs e)
        {
            // Opens the form panel and enters add mode with the name box focused.
            SetPanelVisible(1);
            ClaneText();
            SetButtonVisible(1);
            txtSurName.Focus();
        }
    }
}
