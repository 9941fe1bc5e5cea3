/*
 * Maintains residential areas. Panel1 holds the edit form and Panel2 the search list;
 * SetPanelVisible switches between them. SetButtonVisible switches the form between new-entry mode
 * and edit mode. Opening the page with a StrArea query string goes straight to editing that area;
 * otherwise the filtered list is shown. Save, update and delete read their values from the form
 * text boxes and use txtArea as the key, and each successful change shows and rebinds the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WebClass;
using DBEstate;
using DBEstateModel;
using PubClass;
using DBMaster;


namespace Estate.Master
{
    public partial class Area : System.Web.UI.Page
    {
        DBEstate.EstAreaInfo areaAd = new DBEstate.EstAreaInfo();
        DBEstateModel.EstAreaEditModel em = new DBEstateModel.EstAreaEditModel();
        FunWebMessage fp = new FunWebMessage();
        FunString fs = new FunString();

        /// <summary>
        /// Set from the query string or the selected grid key and used at once by LoadTextBoxData;
        /// it is not kept between requests.
        /// </summary>
        private string strCurID; //存放当前小区的ID


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                if (Request.QueryString["StrArea"] != null)
                {
                    strCurID = Request.QueryString["StrArea"].ToString();

                    // Opening a given area shows the form in edit mode.
                    SetPanelVisible(1);
                    SetButtonVisible(2);

                    LoadTextBoxData();


                }
                else
                {
                    SetPanelVisible(2);

                    txtQurAreaName.Text = string.Empty;
                    gvDataList.AllowPaging = true;
                    gvDataList.PageSize = 31;
                    BindDataSource();
                }
            }
        }


        /// <summary>
        /// A value of 1 shows the edit form; any other value shows the list.
        /// </summary>
        private void SetPanelVisible(int intOption)
        {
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
        /// A value of 1 is new-entry mode with only Save visible; any other value is edit mode with
        /// New, Update and Delete visible.
        /// </summary>
        private void SetButtonVisible(int intOption)
        {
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


        private void ClaneText()
        {
            txtArea.Text = string.Empty;
            txtAreaName.Text = string.Empty;
            txtCompany.Text = string.Empty;
            txtPhone.Text = string.Empty;
            txtTel.Text = string.Empty;
            txtFax.Text = string.Empty;
            txtContactName.Text = string.Empty;
            txtRemarks.Text = string.Empty;


        }

        private void BindDataSource()
        {
            string strSearch = fs.SearchString(txtQurAreaName.Text);

            DataTable dt = areaAd.SelectLikeName(strSearch);
            gvDataList.DataSource = dt;
            // Area is the data key, so SelectedValue in the row handler is the area code.
            gvDataList.DataKeyNames = new string[] { "Area" };
            gvDataList.DataBind();
        }

        private void SetParam()
        {
            em.strArea = txtArea.Text;
            em.strAreaName = txtAreaName.Text;
            em.strCompany = txtCompany.Text;
            em.strContactName = txtContactName.Text;
            em.strPhone = txtPhone.Text;
            em.strTel = txtTel.Text;
            em.strFax = txtFax.Text;
            em.strRemarks = txtRemarks.Text;



        }

        private void AddData()
        {
            SetParam();
            // A positive count means success; otherwise the message asks the user to check for a
            // duplicate area.
            int Testint = areaAd.InsertData(em);
            if (Testint > 0)
            {
                SetPanelVisible(2);

                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败,请检查是否重复！   ");

            }

        }

        private void EditData()
        {
            SetParam();
            int Testint = areaAd.UpdateData(em);
            if (Testint > 0)
            {
                SetPanelVisible(2);

                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败！   ");

            }

        }


        private void DelData()
        {
            // Deleting needs only the area code, which is taken from txtArea rather than strCurID;
            // a non-positive result is reported as the area being in use.
            em.strArea = txtArea.Text;
            int Testint = areaAd.DetleteData(em);
            if (Testint > 0)
            {
                SetPanelVisible(2);
                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "这个小区已经在用，不能删除！信息删除失败！   ");

            }


        }
        private void LoadTextBoxData()
        {
            // Fills the form from the first row returned for strCurID.
            DataTable dt = areaAd.SelectData(strCurID);

            txtArea.Text = dt.Rows[0]["Area"].ToString();
            txtAreaName.Text = dt.Rows[0]["AreaName"].ToString();
            txtCompany.Text = dt.Rows[0]["Company"].ToString();
            txtContactName.Text = dt.Rows[0]["ContactName"].ToString();
            txtPhone.Text = dt.Rows[0]["Phone"].ToString();
            txtTel.Text = dt.Rows[0]["Tel"].ToString();
            txtFax.Text = dt.Rows[0]["Fax"].ToString();
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();
        }


        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a row opens that area in edit mode.
            strCurID = gvDataList.SelectedValue.ToString();

            SetPanelVisible(1);

            LoadTextBoxData();
            SetButtonVisible(2);
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataSource();


        }

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
            // Rows bound earlier survive the postback in the grid's view state, so the grid is
            // rebound only when it is empty.
            if (gvDataList.Rows.Count == 0)
            {
                BindDataSource();
            }

        }




        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
            txtArea.Focus();
        }


        protected void cmdNew_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
            txtArea.Focus();
        }


        protected void cmdSave_Click(object sender, EventArgs e)
        {
            // Save, update and delete return without any message when the area code is blank.
            if (string.IsNullOrEmpty(txtArea.Text))
            {
                return;
            }
            AddData();


        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtArea.Text))
            {
                return;
            }
            EditData();

        }

        protected void cmdDel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtArea.Text))
            {
                return;
            }
            DelData();


        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
            if (gvDataList.Rows.Count == 0)
            {
                BindDataSource();
            }

        }

        protected void cmdReSearch_Click(object sender, ImageClickEventArgs e)
        {
            // Clearing the query text before rebinding shows the unfiltered list.
            txtQurAreaName.Text = string.Empty;
            BindDataSource();
        }

        protected void txtQurAreaName_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();

        }

        protected void cboQurSex_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataSource();

        }

        protected void cmdAddNew_Click(object sender, ImageClickEventArgs e)
        {
            // Unlike cmdAdd and cmdNew, this handler also switches from the list to the form.
            SetPanelVisible(1);
            ClaneText();
            SetButtonVisible(1);
            txtArea.Focus();


        }

        protected void cmdHousing_Click(object sender, EventArgs e)
        {
            // Both housing buttons go to Housing.aspx.
            Response.Redirect("Housing.aspx");

        }

        protected void cmdAddHousing_Click(object sender, EventArgs e)
        {
            Response.Redirect("Housing.aspx");

        }

    }
}
