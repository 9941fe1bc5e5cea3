/*
 * Lists affairs action records in a paged grid of 31 rows, filtered by a date range, item name,
 * content text, status and the session's surname. Every filter change, calendar click or page
 * change calls BindDataList, which rebuilds the query model from the current controls and rebinds
 * the grid. No filter state is kept apart from the controls. Selecting a row opens Affaction.aspx
 * for that record.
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
using PubClass;
using WebClass;

namespace Estate.Master
{
    public partial class AffactionSearch : System.Web.UI.Page
    {
        AffairsQueryModel qm = new AffairsQueryModel();
        AffairsActionInfo affactionAd = new AffairsActionInfo();
        FunString fs = new FunString();
        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunQurRange fq = new FunQurRange();
        public int intCurID;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {  //是否登录判断
                // A first request without UserName in the session is sent to the admin login.
                if (Session["UserName"] == null)
                {
                    FunWebMessage.RedirAdminLogin();
                }
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                ClaneQueryText();
                BindComboData();
                BindDataList();
            }
        }
        /// <summary>
        /// A blank item is appended and selected after binding, so by default the status filter is
        /// empty.
        /// </summary>
        private void BindComboData()
        {
            AffstatusInfo objTemp = new AffstatusInfo();
            cboStatus.DataSource = objTemp.SelectByAction();
            cboStatus.DataTextField = "Status";
            cboStatus.DataValueField = "Status";
            cboStatus.DataBind();
            ListItem newItem = new ListItem();
            newItem.Selected = true;
            cboStatus.Items.Add(newItem);
        }
        /// <summary>
        /// Also rebinds the status list, so it returns to the blank entry along with the cleared
        /// text boxes; Page_Load then binds it once more.
        /// </summary>
        private void ClaneQueryText()
        {
            BindComboData();
            txtItemName.Text = string.Empty;
            txtAffcontent.Text = string.Empty;
            txtDateA.Text = string.Empty;
            txtDateB.Text = string.Empty;
        }
        private void SetQueryParam()
        {
            qm.dteAffDateA = fq.GetStartDate(txtDateA.Text);
            qm.dteAffDateB = fq.GetEndDate(txtDateB.Text);
            qm.strItemName = fs.SearchString(txtItemName.Text);
            qm.strAffcontent = fs.SearchString(txtAffcontent.Text);
            qm.strStatus = fs.SearchString(cboStatus.Text);
            // The surname is taken from the session as is, without fs.SearchString.
            qm.strSurName = wp.strSurName;
        }
        public void BindDataList()
        {
            SetQueryParam();
            DataTable dtbTemp = new DataTable();
            dtbTemp = affactionAd.SelectActionList(qm);
            gvDataList.DataSource = dtbTemp;
            gvDataList.DataBind();
        }

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the selected row's data key, passed on as IntAffID.
            intCurID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            Response.Redirect("Affaction.aspx?IntAffID=" + intCurID.ToString());
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid is bound by hand, so after the page index moves it must be rebound from a
            // fresh query.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }

        protected void txtItemName_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A status change clears the text and date boxes before the list is queried again.
            txtItemName.Text = string.Empty;
            txtAffcontent.Text = string.Empty;
            txtDateA.Text = string.Empty;
            txtDateB.Text = string.Empty;
            BindDataList();
        }

        protected void txtAffcontent_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }


        protected void txtDateA_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void txtDateB_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void cmdDateA_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }

        protected void cmdDateB_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }

        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            // Clears every filter, status included, then queries again.
            ClaneQueryText();
            BindDataList();
        }
}
}
