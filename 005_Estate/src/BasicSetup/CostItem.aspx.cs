/*
 * Maintains cost items on one page that switches between a searchable, paged list (Panel2) and an
 * edit form (Panel1). Selecting a grid row loads that record into the form in edit mode, while the
 * add buttons clear the form into insert mode, and SetButtonVisible decides which of Save, Update
 * and Delete can be pressed. Save, Update and Delete copy the form into the shared edit model em
 * through SetParam (or only the ID for delete) and call itemAd. On success they return to the list
 * and rebind it. The combo lists are bound only on the first request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace Estate.BasicSetup
{
    public partial class CostItem : System.Web.UI.Page
    {
        /// <summary>
        /// Data access object for cost items; every read and write on this page goes through it.
        /// </summary>
        private DBEstate.CostItemInfo itemAd = new DBEstate.CostItemInfo();
        /// <summary>
        /// Edit model shared by SetParam, AddData, EditData and DelData; it carries the form values
        /// into itemAd's insert, update and delete calls.
        /// </summary>
        private DBEstateModel.CostItemEditModel em = new DBEstateModel.CostItemEditModel();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunString fs = new WebClass.FunString();
        private PubClass.FunIsNull fi = new PubClass.FunIsNull();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Option 2 opens on the list panel, not the edit form.
                SetPanelVisible(2);
                txtInputName.Text = string.Empty;
                // Paging is set here at 20 rows per page; gvDataList_PageIndexChanging rebinds on
                // each page change.
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 20;
                BindDataSource();
                BindComboData();
            }
        }

        /// <summary>
        /// Option 1 shows the edit form Panel1 and hides the list Panel2; every other value does
        /// the reverse, so callers pass 2 to return to the list.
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
        /// Option 1 is insert mode, leaving only Save visible; any other value is edit mode, which
        /// shows New, Delete and Update and hides Save so an opened record is not inserted again.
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
            txtCostItemID.Text = string.Empty;
            txtCostName.Text = string.Empty;
            // Setting a combo's Text to empty selects the blank item that BindComboData appends,
            // whose value is also empty; without that item the setter would find no matching
            // value.
            cboCostTypeID.Text = string.Empty;
            txtStartValue.Text = string.Empty;
            txtUnits.Text = string.Empty;
            cboDetailsID.Text = string.Empty;
            cboMonthID.Text = string.Empty;
            cboQuarterID.Text = string.Empty;
            checkSqace.Checked = false;
            checkSinge.Checked = false;
            checkEnter.Checked = false;
        }

        private void BindDataSource()
        {
            // The search text is shaped by fs.SearchString and handed to itemAd.SelectDate; every
            // rebind queries again, since the grid keeps no data source between requests.
            string strSearch = fs.SearchString(txtInputName.Text);
            DataTable dtbSource = itemAd.SelectDate(strSearch);
            gvDataList.DataSource = dtbSource;
            gvDataList.DataBind();
        }

        private void BindComboData()
        {
            //付款类别绑定
            DBEstate.CostTypeInfo type = new DBEstate.CostTypeInfo();
            cboCostTypeID.DataSource = type.SelectData();
            cboCostTypeID.DataTextField = "CostTypeName";
            cboCostTypeID.DataValueField = "CostTypeID";
            cboCostTypeID.DataBind();
            // A blank item is appended after binding and preselected, so the form starts with no
            // type chosen and ClaneText can reset to it; the month, quarter and details lists
            // below follow the same pattern.
            ListItem item = new ListItem();
            item.Selected = true;
            cboCostTypeID.Items.Add(item);

            //月统计绑定
            DBEstate.CostMonthItemInfo month = new DBEstate.CostMonthItemInfo();
            cboMonthID.DataSource = month.SelectData();
            cboMonthID.DataTextField = "MonthName";
            cboMonthID.DataValueField = "MonthID";
            cboMonthID.DataBind();
            ListItem item1 = new ListItem();
            item1.Selected = true;
            cboMonthID.Items.Add(item1);

            //季统计绑定
            DBEstate.CostQuarterItemInfo quar = new DBEstate.CostQuarterItemInfo();
            cboQuarterID.DataSource = quar.SelectData();
            cboQuarterID.DataTextField = "QuarterName";
            cboQuarterID.DataValueField = "QuarterID";
            cboQuarterID.DataBind();
            ListItem item2 = new ListItem();
            item2.Selected = true;
            cboQuarterID.Items.Add(item2);

            //明细统计绑定
            DBEstate.CostDetailsItemInfo det = new DBEstate.CostDetailsItemInfo();
            cboDetailsID.DataSource = det.SelectData();
            cboDetailsID.DataTextField = "DetailsName";
            cboDetailsID.DataValueField = "DetailsID";
            cboDetailsID.DataBind();
            ListItem item3 = new ListItem();
            item3.Selected = true;
            cboDetailsID.Items.Add(item3);
        }

        /// <summary>
        /// The ID goes through Convert.ToInt32, so it must be digits or a FormatException is
        /// thrown. The combos and start value are converted by fi.NzInt and fi.NzSingle, which
        /// receive an empty value when the blank item or an empty box is left.
        /// </summary>
        private void SetParam()
        {
            em.intCostItemID = Convert.ToInt32(txtCostItemID.Text);
            em.strCostName = txtCostName.Text;
            em.intCostTypeID = fi.NzInt(cboCostTypeID.SelectedValue);
            em.fltStartValue = fi.NzSingle(txtStartValue.Text);
            em.strUnits = txtUnits.Text;
            em.intDetailsID =fi.NzInt(cboDetailsID.SelectedValue);
            em.intMonthID = fi.NzInt(cboMonthID.SelectedValue);
            em.intQuarterID =fi.NzInt(cboQuarterID.SelectedValue);
            em.boolSingeItem = checkSinge.Checked;
            em.boolEnterValue = checkEnter.Checked;
            em.boolComputSqace = checkSqace.Checked;
        }

        private void AddData()
        {
            SetParam();
            // A positive row count counts as success; anything else keeps the form open and shows
            // a message that the add failed and the number may be a duplicate.
            int intR = itemAd.InsertData(em);
            if (intR > 0)
            {
                SetPanelVisible(2);
                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败,请检查编号是否重复！   ");
            }
        }

        private void EditData()
        {
            SetParam();
            // Same success rule as AddData; on failure the form stays open with an update-failed
            // message.
            int intR = itemAd.UpdateData(em);
            if (intR > 0)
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
            // Delete needs only the ID, so SetParam is skipped and em's other fields keep their
            // defaults for this request.
            em.intCostItemID = Convert.ToInt32(txtCostItemID.Text);
            int intR = itemAd.DetleteData(em);
            // When no row is deleted, the message says the item is already in use and cannot be
            // deleted.
            if (intR > 0)
            {
                SetPanelVisible(2);
                BindDataSource();
            }
            else
            {
                fp.WebMsgBox(this.Page, "这个科目已经在用，不能删除！   ");
            }
        }

        /// <summary>
        /// Reads the record for intCurID, which the caller must set first; when no row comes back
        /// the form is left unchanged. The stored type, details, month and quarter IDs must exist
        /// among the bound combo items for SelectedValue to accept them. The three flag columns
        /// must hold text that Convert.ToBoolean understands, such as "True" or "False".
        /// </summary>
        private void LoadTextBoxData()
        {
            DataTable dtbSource = itemAd.SelectDate(intCurID);
            if (dtbSource.Rows.Count == 0)
            {
                
            }
            else
            {
                txtCostItemID.Text = dtbSource.Rows[0]["CostItemID"].ToString();
                txtCostName.Text = dtbSource.Rows[0]["CostName"].ToString();
                cboCostTypeID.SelectedValue = dtbSource.Rows[0]["CostTypeID"].ToString();
                txtStartValue.Text = dtbSource.Rows[0]["StartValue"].ToString();
                txtUnits.Text = dtbSource.Rows[0]["Units"].ToString();
                // The column is read as DatailesID, and that name must match the query result.
                cboDetailsID.SelectedValue = dtbSource.Rows[0]["DatailesID"].ToString();
                cboMonthID.SelectedValue = dtbSource.Rows[0]["MonthID"].ToString();
                cboQuarterID.SelectedValue = dtbSource.Rows[0]["QuarterID"].ToString();
                checkSinge.Checked = Convert.ToBoolean(dtbSource.Rows[0]["SingeItem"].ToString());
                checkEnter.Checked = Convert.ToBoolean(dtbSource.Rows[0]["EnterValue"].ToString());
                checkSqace.Checked = Convert.ToBoolean(dtbSource.Rows[0]["ComputSpace"].ToString());  
            }
        }

        /// <summary>
        /// Not kept between requests; it only has a value within the postback in which
        /// gvDataList_SelectedIndexChanged sets it.
        /// </summary>
        private int intCurID;

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the data key of the clicked row. The order matters: LoadTextBoxData
            // reads intCurID, and SetButtonVisible(2) then switches to edit mode.
            intCurID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            SetPanelVisible(1);
            LoadTextBoxData();
            SetButtonVisible(2);
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid has no stored data source, so the new page index only takes effect after
            // BindDataSource queries again.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataSource();
        }

        protected void txtInputName_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }

        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            // Clears the form and enters insert mode without changing panels; cmdNew_Click does
            // the same.
            ClaneText();
            SetButtonVisible(1);
            txtCostItemID.Focus();
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
            txtCostItemID.Focus();
        }

        /// <summary>
        /// Returns true when itemAd already counts one or more items with the entered ID;
        /// Convert.ToInt32 throws on non-numeric input, just as in SetParam.
        /// </summary>
        private bool CheckRepeat()
        {
            int intCount = Convert.ToInt32(txtCostItemID.Text);
            int gct = itemAd.GetCostItemIDCount(intCount);
            if (gct>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected void cmdSave_Click(object sender, EventArgs e)
        {
            // An empty ID does nothing. A duplicate ID shows a message that the number repeats and
            // no insert is tried, so AddData only runs for a new ID.
            if (string.IsNullOrEmpty(txtCostItemID.Text))
            {
                
            }
            else if (CheckRepeat())
            {
                fp.WebMsgBox(this.Page, "要添加的记录编号重复，不能添加！   ");
            }
            else
                AddData();
        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            // An empty ID leaves the page unchanged, as in cmdSave_Click and cmdDel_Click.
            if (string.IsNullOrEmpty(txtCostItemID.Text))
            {
                
            }
            else 
                EditData(); 
        }

        protected void cmdDel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCostItemID.Text))
            {
                
            }
            else 
                DelData();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            SetPanelVisible(2);
        }

        protected void cmdReSearch_Click(object sender, ImageClickEventArgs e)
        {
            // Clears the search text and rebinds, so the next query uses an empty filter.
            txtInputName.Text = string.Empty;
            BindDataSource();
        }

        protected void cmdAddNew_Click(object sender, ImageClickEventArgs e)
        {
            // Unlike cmdAdd_Click and cmdNew_Click, this also opens the form panel before clearing
            // it into insert mode.
            SetPanelVisible(1);
            ClaneText();
            SetButtonVisible(1);
            txtCostItemID.Focus();
        }
    }
}
