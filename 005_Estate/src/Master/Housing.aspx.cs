/*
 * Manages the buildings of an area. A drop-down picks the area, and a sortable grid lists its
 * buildings, with inline editing of tier and door counts and a confirmed delete. A text box adds a
 * new building number. BindGridView reads the area from the drop-down and sorts by the expression
 * kept in ViewState. Page_Load must therefore store SortExpression before the first bind, and
 * BindComboData must run before it. Users whose type is not "1" are held to the area given by the
 * session's strApprove.
 */
namespace Estate.Master
{
    using DBEstate;
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WebClass;
    using PubClass;

    public class Housing : System.Web.UI.Page
    {
        private DBEstate.EstHousingInfo housingAd = new DBEstate.EstHousingInfo();
        /// <summary>
        /// These fields hold values only for the event being handled, and nothing on them survives
        /// a postback.
        /// </summary>
        private string strCurID;
        private string strHousing;
        private string strArea;
        private int intHomeNum;
        private int intTierNum;
        private int intDoorNum;
        private WebClass.FunString fs = new WebClass.FunString();
        private PubClass.FunIsNull fi = new PubClass.FunIsNull();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunSession wp = new WebClass.FunSession();

        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected LinkButton LinkNew;
        protected DropDownList cboArea;
        protected GridView gvDataList;
        protected TextBox txtHomeNum;
        protected RequiredFieldValidator rfvHomeNum;
        protected LinkButton LinkSubmit;
        protected LinkButton LinkCancel;

        private void BindComboData()
        {
            DBEstate.EstAreaInfo myAd = new DBEstate.EstAreaInfo();
            DataTable dtData = myAd.SelectData();
            this.cboArea.DataSource = dtData;
            this.cboArea.DataTextField = "Area";
            this.cboArea.DataValueField = "Area";
            this.cboArea.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            // The empty item is added last and selected, so without an approved area the list
            // starts blank.
            this.cboArea.Items.Add(li);
            if (!string.IsNullOrEmpty(this.wp.strApprove))
            {
                // A non-empty strApprove from the session preselects that area.
                this.cboArea.Text = this.wp.strApprove;
            }
            // Only user type "1" can change the area, and every other type keeps the preselected
            // one.
            if (this.wp.strUserType == "1")
            {
                this.cboArea.Enabled = true;
            }
            else
            {
                this.cboArea.Enabled = false;
            }
        }

        private void BindGridView()
        {
            this.strArea = this.cboArea.Text;
            DataTable dtInstAll = this.housingAd.SelectByArea(this.strArea);
            DataView dv = dtInstAll.DefaultView;
            // The entry must already exist, because ToString on a missing entry throws.
            // DataView.Sort takes a column name followed by ASC or DESC.
            dv.Sort = this.ViewState["SortExpression"].ToString();
            this.gvDataList.DataSource = dv;
            GridView view1 = this.gvDataList;
            string[] textArray1 = new string[] { "Housing" };
            // Housing is set as each row's data key.
            view1.DataKeyNames = textArray1;
            this.gvDataList.DataBind();
        }

        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindGridView();
        }

        protected void gvDataList_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            this.gvDataList.EditIndex = -1;
            this.BindGridView();
        }

        protected void gvDataList_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // DataControlRowState is a flags value, so a row in edit or selected state has a
            // combined value and gets no confirm script. The script stops the postback when the
            // user cancels.
            if ((e.Row.RowType == DataControlRowType.DataRow) && ((e.Row.RowState == DataControlRowState.Normal) || (e.Row.RowState == DataControlRowState.Alternate)))
            {
                ((LinkButton) e.Row.Cells[1].Controls[0]).Attributes["onclick"] = "if(!confirm('再次确认，您是否确实要删除这行数据?')) return false;";
            }
        }

        protected void gvDataList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The building ID comes from the row's lblHousing label. A zero row count is reported
            // as the building being in use.
            this.strHousing = ((Label) this.gvDataList.Rows[e.RowIndex].FindControl("lblHousing")).Text;
            int intRow = this.housingAd.DetleteData(this.strHousing);
            if (intRow > 0)
            {
                this.BindGridView();
            }
            else
            {
                this.fp.WebMsgBox(this.Page, "此楼盘已经在用，不能删除！");
            }
        }

        protected void gvDataList_RowEditing(object sender, GridViewEditEventArgs e)
        {
            this.gvDataList.EditIndex = e.NewEditIndex;
            this.BindGridView();
        }

        protected void gvDataList_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            this.strHousing = ((Label) this.gvDataList.Rows[e.RowIndex].FindControl("lblHousing")).Text;
            // NzInt converts the edit boxes' text. The row leaves edit mode only when a row was
            // updated; otherwise it stays open with no message.
            this.intTierNum = this.fi.NzInt(((TextBox) this.gvDataList.Rows[e.RowIndex].FindControl("txtTierNum")).Text);
            this.intDoorNum = this.fi.NzInt(((TextBox) this.gvDataList.Rows[e.RowIndex].FindControl("txtDoorNum")).Text);
            int intRow = this.housingAd.UpdateData(this.intTierNum, this.intDoorNum, this.strHousing);
            if (intRow > 0)
            {
                this.gvDataList.EditIndex = -1;
                this.BindGridView();
            }
        }

        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            char[] separator = new char[] { ' ' };
            // The stored value is a column and a direction. Clicking the same column flips it, so
            // "Housing ASC" becomes "Housing DESC", and a different column starts at ASC.
            string[] strArray = this.ViewState["SortExpression"].ToString().Split(separator);
            if (strArray[0] == e.SortExpression)
            {
                if (strArray[1] == "ASC")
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
            this.BindGridView();
        }

        protected void LinkCancel_Click(object sender, EventArgs e)
        {
            this.txtHomeNum.Text = string.Empty;
        }

        protected void LinkNew_Click(object sender, EventArgs e)
        {
            this.txtHomeNum.Text = string.Empty;
        }

        protected void LinkSubmit_Click(object sender, EventArgs e)
        {
            this.strArea = this.cboArea.Text;
            // A non-numeric number stops here with a message, before anything is inserted.
            if (!int.TryParse(this.txtHomeNum.Text, out this.intHomeNum))
            {
                this.fp.WebMsgBox(this.Page, "楼号必须为数字！");
                return;
            }
            // For area A and number 3 the ID becomes "A-3号楼".
            strCurID = this.strArea + "-" + this.intHomeNum.ToString() + "号楼";
            // A count of zero rows inserted is reported as a failed add, with a hint to check for
            // a duplicate.
            int intRow = this.housingAd.InsertHousing(strCurID, this.strArea, this.intHomeNum);
            if (intRow > 0)
            {
                this.BindGridView();
                this.txtHomeNum.Text = string.Empty;
            }
            else
            {
                this.fp.WebMsgBox(this.Page, "信息添加失败，请检查是否重复！");
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                this.gvDataList.AllowSorting = true;
                // This must be stored before BindGridView, which reads it unconditionally.
                ViewState["SortExpression"] = "Housing ASC";
                this.BindComboData();
                this.BindGridView();
            }
        }
    }
}
