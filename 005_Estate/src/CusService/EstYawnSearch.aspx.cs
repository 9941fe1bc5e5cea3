/*
 * Search page for fee notices, filtered by area, building, room number, customer name, submit date
 * range and settlement status. Every filter event rebuilds the shared query model through
 * SetQurParam and rebinds the grid through BindDataList, reading the controls as they are at that
 * moment. The status choice survives postbacks in view state. Selecting a row opens the notice
 * editor with its ID, and the Excel button runs the same query into a report file and then
 * redirects to a download page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate.CusService
{
    public partial class EstYawnSearch : System.Web.UI.Page
    {
        DBEstate.EstYawnInfo yawAd = new DBEstate.EstYawnInfo();
        DBEstateModel.EstYawnQueryModel qm = new DBEstateModel.EstYawnQueryModel();
            
        WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        WebClass.FunSession    wp = new WebClass.FunSession();
        WebClass.FunString     fs = new WebClass.FunString();
        PubClass.FunQurRange    fq = new PubClass.FunQurRange();
        PubClass.FunConnText     ft = new PubClass.FunConnText();
        
        private string strCurID;
        /// <summary>
        /// Keeps the selected status index in ViewState so it survives postbacks, and reads 0
        /// (unsettled) when nothing has been stored yet.
        /// </summary>
        private int rdoValue
        {
            get { return ViewState["rdoValue"] == null ? 0 : (int)ViewState["rdoValue"]; }
            set { ViewState["rdoValue"] = value; }
        }

        private string strArea;
        private string strHousing;
        private string strHomeNum;

        //首次载入
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                // The grid shows 31 rows per page.
                gvDataList.PageSize    = 31;
                // CleanText binds the area list before the first query because the area drop-down
                // value is part of the house search string.
                CleanText();
                rdoValue = 0;
                BindDataList();
            }
        }
        private string strSearchHouse()
        {
            strArea    = fs.SearchString(cboArea.Text);
            // The suffix "号" is added only to a non-empty building text. For example, "3" becomes
            // "3号", while an empty box stays empty, so no bare suffix enters the search.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            // The house filter is the area, building and room strings joined in that order.
            string strTmp = strArea + strHousing + strHomeNum;
            return strTmp;
        }
        private string GetStatusValue() 
        {
            string strVal;
            // Index 0 maps to 未结清 and 1 maps to 已收. Any other index yields an empty status string.
            if (rdoValue == 0)
            {
                strVal = "未结清";
            }
            else if (rdoValue == 1)
            {
                strVal = "已收";
            }
            else {
                strVal = string.Empty;
            }
            return strVal;
        }
        private void SetQurParam()
        {
            qm.strHouse     = strSearchHouse();
            qm.strCusName   = fs.SearchString(txtCusName.Text);
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate   = fq.GetStrEndDate(txtEndDate.Text);
            qm.strStatus    = fs.SearchString(GetStatusValue());
        }
        //绑定数据
        private void BindDataList()
        {
            SetQurParam();
            gvDataList.DataSource = yawAd.SelectData(qm);
            // Setting 通知ID as the data key makes gvDataList.SelectedValue return the notice ID in
            // the selection handler.
            gvDataList.DataKeyNames = new string[1] { "通知ID" };
            gvDataList.DataBind();
        }
        private void BindAreaData()
        {
            DBEstate.EstAreaInfo pay = new DBEstate.EstAreaInfo();
            cboArea.DataSource      = pay.SelectData();
            cboArea.DataTextField   = "Area";
            cboArea.DataValueField  = "Area";
            cboArea.DataBind();
            // A blank item is appended and marked selected. It stays selected unless an approved
            // area below replaces the selection.
            ListItem li = new ListItem();
            li.Selected = true;
            cboArea.Items.Add(li);

            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }

            // Only user type "1" may change the area. Every other type is locked to the list's
            // current value.
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;    //管理员可以灵活选择所有小区内容
            }
            else
            {
                cboArea.Enabled = false;
            }
        }
        private void CleanText() 
        {
            BindAreaData();
            txtHousing.Text    = string.Empty;
            txtHomeNum.Text    = string.Empty;
            txtCusName.Text    = string.Empty;
            txtStartDate.Text  = string.Empty;
             txtEndDate.Text   = string.Empty;
        }
        //选择具体入住客户/租户
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();
            // The selected notice ID travels to EstYawns.aspx in the IntYawID query value.
            Response.Redirect("EstYawns.aspx?IntYawID=" + strCurID);   
        }
        //切换页面
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new page index has to be set before rebinding, otherwise the grid redraws the
            // old page.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        //产生欠费通知单
        protected void cmdCostInput_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstCostInput.aspx");
        }

        //释放查询条件
        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }

        protected void rdoStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CleanText resets the other filters and rebinds the area list before the new index is
            // stored. A status change therefore starts over with only the status and area applied.
            CleanText();
            rdoValue = rdoStatus.SelectedIndex;
            BindDataList();
        }
 
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike CleanText, this handler keeps the newly chosen area and clears only the text
            // filters.
            txtHousing.Text    = string.Empty;
            txtHomeNum.Text    = string.Empty;
            txtCusName.Text    = string.Empty;
            txtStartDate.Text  = string.Empty;
             txtEndDate.Text   = string.Empty; 
            BindDataList();
        }
        protected void Combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void TextBox_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock4_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock3_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }
        //将内容导出到EXCEL报表中
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        /// <summary>
        /// //输出报表
        /// </summary>
        protected void OutputExcel()
        {
            ExcelOutput  excelObj = new ExcelOutput();

            // The export rebuilds the query from the current controls and sends the full result of
            // SelectData to the report, so it does not depend on the grid's paging.
            SetQurParam();
            System.Data.DataTable dt = yawAd.SelectData(qm);
            string strRepTitle = "收费通知单查询报表";
            // The caption lists area, building, room and submit date range. Customer name and
            // status do not appear in it.
            string strConnText = CreateConnTitle();
            string strFileName = "收费通知_";
            string strFilePath = excelObj.ExcelReport(strRepTitle, dt, strFileName, strConnText);
            // The report path returned by ExcelReport is passed to the download page in the StrUrl
            // query value.
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strFilePath);
        }
        private string CreateConnTitle() 
        {
            string strQurTitle = "查询条件";
            strQurTitle = strQurTitle + ft.GetCtrlContent  ("小区", cboArea.Text);
            strQurTitle = strQurTitle + ft.GetCtrlContent  ("楼盘", txtHousing.Text);
            strQurTitle = strQurTitle + ft.GetCtrlContent  ("房号", txtHomeNum.Text);
            strQurTitle = strQurTitle + ft.GetDateRange    ("提交", txtStartDate.Text, txtEndDate.Text);
            return strQurTitle;
        }

    }
}
