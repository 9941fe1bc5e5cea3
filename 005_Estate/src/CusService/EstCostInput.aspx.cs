/*
 * Lists fee notice records under search filters and lets staff mark a selected record as credited
 * (充值). Every filter change, page change or button click rebuilds the query model in SetQurParam
 * from the current control values and rebinds the grid, so no filter state is stored between
 * requests. Selecting a row keeps its 单据号 in ViewState, and SetFullStatus reads the stored flag to
 * show or hide cmdFull. cmdFull_Click writes the flag with the current time, then rebinds and
 * rechecks. The Excel export runs the same query and adds a text line describing the filters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebClass;


namespace Estate.CusService
{
    public partial class EstCostInput : System.Web.UI.Page
    {
        //1_数据集定义
        //1_1_查询参数集
        DBEstateModel.EstCostInputQueryModel qm = new DBEstateModel.EstCostInputQueryModel();
        DBEstate.EstCostInputInfo inputAd = new DBEstate.EstCostInputInfo();
        DBEstateModel.EstCostInputEditModel em = new DBEstateModel.EstCostInputEditModel();

        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunString fs = new WebClass.FunString();
        private PubClass.FunQurRange fq = new PubClass.FunQurRange();
        private PubClass.FunConnText ft = new PubClass.FunConnText();
        /// <summary>
        /// The selected record's 单据号, kept in ViewState so that cmdFull_Click on a later postback
        /// still knows which record to mark.
        /// </summary>
        private string strCurID
        {
            get { return (string)ViewState["strCurID"]; }
            set { ViewState["strCurID"] = value; }
        }

        //1_3_查询变量集
        private string strArea;
        /// <summary>
        /// Plain per-request fields, filled by strSearchHouse just before they are joined.
        /// </summary>
        private string strHousing;
        private string strHomeNum;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                // The grid shows 31 rows per page.
                gvDataList.PageSize = 31;

                CleanText();
                BindDataList();
                lblStatus.Visible = false;
                cmdFull.Visible = false;
                    
            }
        }

        #region 客户生成

        //1_查询变量生成
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            // 号 is appended only when a building number is typed, so an empty box stays empty; for
            // example, 12 becomes 12号 before SearchString runs.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString( txtHomeNum.Text);
            // The house filter is a single string made of area, building and room, joined in that
            // order.
            string strSearch = strArea + strHousing + strHomeNum;
            return strSearch;
        }

        //1_清除数据
        private void CleanText()
        {
            // Rebinding both lists also re-adds the blank, selected entry that stands for no
            // filter.
            BindAreaData();
            BindCostItemData(); 
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            cboFineEnter.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
        }

        //2_查询参数赋值
        private void SetQurParam()
        {
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text); 
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text); ;
            qm.strCostItem = fs.SearchString(cboCostItem.Text);
            // Each filter goes through SearchString, so a blank control contributes whatever
            // SearchString returns for empty text rather than being skipped here.
            qm.strInputed = fs.SearchString( cboFineEnter.Text);
        }

        //3_绑定列表
        private void BindDataList()
        {
            SetQurParam();
            gvDataList.DataSource = inputAd.SelectData(qm);
            // DataKeyNames is set before DataBind, so SelectedValue later yields the clicked row's
            // 单据号.
            gvDataList.DataKeyNames = new string[] { "单据号" };
            gvDataList.DataBind();
        }
        //3_1_绑定楼区
        private void BindAreaData()
        {
            DBEstate.EstAreaInfo xq = new DBEstate.EstAreaInfo();
            cboArea.DataSource = xq.SelectData();
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            // A blank item is appended after the bound area names and selected, so the page starts
            // with no area chosen.
            ListItem lst = new ListItem();
            lst.Selected = true;
            cboArea.Items.Add(lst);
        }
        private void BindCostItemData()
        {
            DBEstate.CostItemInfo item = new DBEstate.CostItemInfo();
            cboCostItem.DataSource = item.SelectDate();
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostName";
            cboCostItem.DataBind();
            ListItem lst = new ListItem();
            lst.Selected = true;
            cboCostItem.Items.Add(lst);
        }
        //点击索引
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key is stored first because SetFullStatus reads strCurID, not the grid.
            strCurID = gvDataList.SelectedValue.ToString();
            SetFullStatus();

        }


        #region 角色
        private void SetFullStatus()
        {
            // Parses the stored 单据号 as an integer ID for the flag lookup and update.
            int intPsubID = Convert.ToInt32(strCurID);
            bool boolFine = inputAd.GetFineEntered(intPsubID);
            // When the flag is already set, cmdFull stays hidden so the same record cannot be
            // marked twice from this page.
            if (boolFine)
            {
                lblStatus.Visible = true;
                lblStatus.Text = "此单据已经充值，不能重复充值！";
                cmdFull.Visible = false;
            }
            else
            {
                lblStatus.Visible = true;
                lblStatus.Text = "此单据已交费，符合充值条件，请及时充值，充值后请点击这里：";
                cmdFull.Visible = true;
            }
        }
        #endregion

        //充值
        protected void cmdFull_Click(object sender, EventArgs e)
        {
            // The credit is recorded with the server's current local time.
            em.dteInputDate = DateTime.Now;
            em.boolFineEnter = true;
            em.intPsubID = Convert.ToInt32( strCurID);
            int intExec = inputAd.UpdateData(em);
            // UpdateData returns the affected row count; 0 leaves the grid untouched and shows the
            // message instead.
            if (intExec > 0)
            {
                // The grid is rebound first so it shows the new flag, then SetFullStatus re-reads
                // the flag and hides cmdFull.
                BindDataList();
                SetFullStatus();
            }
            else
            {
                fp.WebMsgBox(this.Page, "充值标记失败，请检查网络是否正常，或是否选择了不需要标记的单据！");
            }
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new page index is set before rebinding because the data source is not kept
            // across postbacks and must be queried again.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the area clears every other filter, including the cost item list via its
            // rebind, but keeps the chosen area.
            BindCostItemData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            cboFineEnter.Text = string.Empty;
            BindDataList();
        }
        protected void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void TextBox_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock3_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock4_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        #endregion
        #region EXCEL导出
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            ExcelOutput excel = new ExcelOutput();
            // qm is a fresh object on each request, so the query model must be rebuilt before the
            // export query.
            SetQurParam();
            System.Data.DataTable dtItem = inputAd.SelectData(qm);
            string strReport = "收费通知单查询报表";
            string strQurText = CreateConnTitle();
            string strFile = "收费通知_";
            string strUrl = excel.ExcelReport(strReport, dtItem, strFile, strQurText);
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strUrl);
        }
        private string CreateConnTitle()
        {
            // Starts from the label 查询条件 and appends one labelled piece per filter, then the date
            // range, as formatted by FunConnText.
            string qurTitle = "查询条件";
            qurTitle += ft.GetCtrlContent("小区", cboArea.Text);
            qurTitle += ft.GetCtrlContent("楼盘", txtHousing.Text);
            qurTitle += ft.GetCtrlContent("房号", txtHomeNum.Text);
            qurTitle += ft.GetDateRange("收费", txtStartDate.Text, txtEndDate.Text);
            return qurTitle;
        }

        #endregion
    }
}
