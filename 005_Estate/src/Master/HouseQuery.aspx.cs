/*
 * Lists house records and exports them. SetQurParam fills the shared query model qm from the
 * filter controls; strSearchHouse joins the area, building and home-number filters into the single
 * strHouse criterion. The grid is keyed by 楼号, and choosing a row opens HouseEdit with that key.
 * The data is not sorted on this page, and each text and button handler simply rebinds with the
 * current filters.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstate;
using DBEstateModel;
using PubClass;
using WebClass;
using DBMaster;

namespace Estate.Master
{
    public partial class HouseQuery : System.Web.UI.Page
    {
        private EstHouseInfo houseAd = new EstHouseInfo();
        private EstHouseQueryModel qm = new EstHouseQueryModel();
        //调用域
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private FunString fs = new FunString();
        private FunQurRange fq = new FunQurRange();
        private FunConnText ft = new FunConnText();
        /// <summary>
        /// Key of the row chosen in the grid, used only to build the edit URL.
        /// </summary>
        private string strCurID;
        /// <summary>
        /// Filled by strSearchHouse on each call and used nowhere else.
        /// </summary>
        private string strArea;
        private string strHousing;
        private string strHomeNum;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                CleanText();
                BindDataList();
            }
        }

        /// <summary>
        /// Each part goes through SearchString separately and the results are joined as area, then
        /// building, then home number. An empty building box stays empty instead of becoming "号".
        /// </summary>
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号"); 
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            string strResult = strArea + strHousing + strHomeNum;
            return strResult;
        }
        private void SetQurParam()
        {
            // The area, building and home number travel as one joined string, while the other
            // filters use their own fields.
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text);
            qm.strUnit = fs.SearchString(txtUnit.Text);
            qm.strTier = fs.SearchString(txtTier.Text);
            qm.strDoor = fs.SearchString(txtDoor.Text);
            qm.intStartNum = fq.GetStartInt(txtStartNum.Text);
            qm.intEndNum = fq.GetEndInt(txtEndNum.Text);
            qm.strStartDate = fq.GetStrStartDate(txtDateStart.Text);
            qm.strEndDate = fq.GetStrEndDate(txtDateEnd.Text);
        }

        private void BindDataList()
        {
            SetQurParam();
            // The bound data keeps the order SelectData returns; no sort is applied here.
            gvDataList.DataSource = houseAd.SelectData(qm);
            // The 楼号 key supplies SelectedValue for the redirect to HouseEdit.
            gvDataList.DataKeyNames = new string[] { "楼号" };
            gvDataList.DataBind();

        }
        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem li =new ListItem();
            li.Selected = true;
            // The appended blank item is selected, making "all areas" the default unless the
            // session area below replaces it.
            cboArea.Items.Add(li);
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }
            // Only user type "1" may change the area; for other users the list is disabled.
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
        }
        private void CleanText()
        {
            // Rebinding the area list also restores the session area or the blank default.
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            txtDateStart.Text = string.Empty;
            txtDateEnd.Text = string.Empty;
        }

        // 提交选定的记录以便编辑
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();

            // The building key is passed to HouseEdit as StrHouse. cmdNew_Click opens the same
            // page with no key.
            Response.Redirect("HouseEdit.aspx?StrHouse=" + strCurID);

        }
        // 改变详细信息的网格索引的分页
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new index is set before rebinding so the grid shows the requested page.
            this.gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        //全部显示
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        /// <summary>
        /// Shared handler that rebinds with whatever the filter boxes hold.
        /// </summary>
        protected void SearchData(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("HouseEdit.aspx");
        }
        //小区查询
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the other filters but does not rebind the area list, so the new area choice
            // is kept.
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            txtDateStart.Text = string.Empty;
            txtDateEnd.Text = string.Empty;
            BindDataList();
        }
        //楼盘查询
        protected void txtHousing_TextChanged(object sender, EventArgs e)
        {

            BindDataList();
        }
        //客户名称查询
        protected void txtCusName_TextChanged(object sender, EventArgs e)
        {

            BindDataList();
        }
        //房号查询
        protected void txtHomeNum_TextChanged(object sender, EventArgs e)
        {

            BindDataList();
        }
        //排序
        protected void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only rebinds; no order setting is read anywhere in this class.
            BindDataList();
        }

        //按时间范围
        protected void cmdClock1_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock2_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            ExcelOutput upLoad = new ExcelOutput();
            SetQurParam();
            // The export uses the same filters as the grid, freshly read from the controls.
            System.Data.DataTable dt = houseAd.SelectData(qm);
            string title = "入住通知单查询报表";
            string connTitle = CreateConnTitle();
            string fileName = "入住通知_";
            string FilePath = upLoad.ExcelReport(title, dt, fileName, connTitle);
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + FilePath);
        }
        /// <summary>
        /// Covers area, building, home number and the date range; the other filters are left out of
        /// the header.
        /// </summary>
        private string CreateConnTitle()
        {
            string connTitle = "查询条件";
            connTitle = connTitle + ft.GetCtrlContent("小区", cboArea.Text);
            connTitle = connTitle + ft.GetCtrlContent("楼盘", txtHousing.Text);
            connTitle = connTitle + ft.GetCtrlContent("房号", txtHomeNum.Text);
            connTitle = connTitle + ft.GetDateRange("提交", txtDateStart.Text, txtDateEnd.Text);
            return connTitle;
        }

    }
}
