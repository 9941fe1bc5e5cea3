/*
 * Builds and shows a per-building fee summary grouped by general-ledger item. The filter controls
 * are collected into qm by SetQurParam: area, building, room number, customer name and a period
 * range. sumAd.CreateSumType(qm) generates the summary. BindDataList then rebuilds qm, queries
 * sumAd.SelectDate, binds the grid keyed on "楼号" and copies the totals that sumAd exposes into the
 * labels. Choosing a row passes the building and dates on to HouseCostDetails.aspx. The Excel
 * export fills the static EstSumTypeInfo.repDt under a lock and redirects to DownReport.aspx.
 */
using System;
using System.Data;
using DBEstateModel;
using WebClass;
using PubClass;
using DBEstate;

namespace Estate.CostQuery
{
    /// <summary>
    /// 按总账科目统计
    /// </summary>
    public partial class EstSumType : System.Web.UI.Page
    {
        /// <summary>
        /// 取得查询
        /// </summary>
        private EstSumBookQueryModel qm = new EstSumBookQueryModel();
        private EstSumTypeInfo sumAd = new EstSumTypeInfo();
        /// <summary>
        /// This static lock object is shared by every request in the application, so only one
        /// export at a time can write repDt and build its report.
        /// </summary>
        private static readonly object repDtLock = new object();
        private string strCurID;
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private FunString fs = new FunString();
        /// <summary>
        /// strArea, strHousing and strHomeNum are overwritten on each call to strSearchHouse and
        /// hold only its most recent fragments.
        /// </summary>
        private string strArea;
        private PubClass.FunQurRange fq = new PubClass.FunQurRange();
        private PubClass.FunConnText ft = new PubClass.FunConnText();
        private PubClass.FunDateTime fd = new PubClass.FunDateTime();
        private string strHousing;
        private string strHomeNum;
        #region 加载操作

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true; //提供分页支持
                gvDataList.PageSize = 31;
                // The first request fills the period boxes from fd, resets the other filters and
                // tries to generate and bind a summary.
                txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                txtEndDate.Text = fd.LastDayDate().ToShortDateString();
                CleanText();
                SetQurParam();
                int intRes = sumAd.CreateSumType(qm);
                if (intRes > 0)
                {
                    BindDataList();
                }
                // If the grid is still empty, whether because generation failed or because no rows
                // came back, the dates are cleared and the summary is regenerated and bound
                // without checking the result.
                if (gvDataList.Rows.Count == 0)
                {
                    txtStartDate.Text = string.Empty;
                    txtEndDate.Text = string.Empty;
                    SetQurParam();
                    sumAd.CreateSumType(qm);
                    BindDataList();
                }
            }
        }
        #endregion 加载操作

        #region 数据绑定
        //汇总查询条件
        private string strSearchHouse()
        {
            //小区
            strArea = fs.SearchString(cboArea.Text);
            //楼盘
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            //房号
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            //query合并
            string strTerm = strArea + strHousing + strHomeNum;
            // Returns the three fragments joined as area, then building, then room. A non-empty
            // building entry gets "号" appended before going through SearchString, so "3" becomes
            // "3号", while an empty box is passed through unchanged.
            return strTerm;
        }
        ///各楼查询参数
        private void SetQurParam()
        {
            //query1
            qm.strHouse = strSearchHouse();
            //query2
            qm.strCusName = fs.SearchString(txtCusName.Text);
            //query5
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
        }
        //列表生成
        private void BindDataList()
        {
            // qm is rebuilt here, so every rebind (paging, filter changes, buttons) uses whatever
            // the controls hold at that moment.
            SetQurParam();
            DataTable dtb = sumAd.SelectDate(qm);
            gvDataList.DataSource = dtb;
            // This key makes SelectedValue the building number that
            // gvDataList_SelectedIndexChanged forwards.
            gvDataList.DataKeyNames = new string[] { "楼号" };
            gvDataList.DataBind();
            //计算
            txtDoorCount.Text = sumAd.intDoorCount.ToString() + "户，";
            txtSumMoneyqc.Text = sumAd.decSumMoneyqc.ToString("N") + "元，";
            txtSumMoneyyj.Text = sumAd.decSumMoneyyj.ToString("N") + "元，";
            txtSumMoneyqm.Text = sumAd.decSumMoneyqm.ToString("N") + "元，";
            txtSumMoneysj.Text = sumAd.decSumMoneysj.ToString("N") + "元";
        }
        //取得小区
        private void BindAreaData()
        {
            EstAreaInfo EstArea = new EstAreaInfo();
            DataTable dt = EstArea.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            System.Web.UI.WebControls.ListItem lit = new System.Web.UI.WebControls.ListItem();
            lit.Selected = true;//全部默认选中
            // The blank item is added last and selected, so the default choice is the unfiltered
            // one.
            cboArea.Items.Add(lit);
            // A non-empty wp.strApprove preselects that area. Only user type "1" may change the
            // area; everyone else is fixed to it.
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
        }
        //查询字段清空
        private void CleanText()
        {
            // Rebinding the area list also restores its default selection.
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
        }
        #endregion 数据绑定

        #region 按总账科目生成cmdCreate 控件

        protected void cmdCreate_Click(object sender, EventArgs e)
        {
            SetQurParam();
            int intRes = sumAd.CreateSumType(qm);
            if (intRes > 0)
            {
                BindDataList();
            }
            else
            {
                // Any result of zero or less shows this message, which asks the user to check that
                // each period date is the first or last day of a month.
                fp.WebMsgBox(this.Page, "生成失败，请检查输入的会计期是不是一个月的第一天或最后一天！");
            }
        }
        #endregion 按总账科目生成cmdCreate 控件

        #region 小区汇总列表

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择编号
            strCurID = gvDataList.SelectedValue.ToString();
            // Passes the filter through PubProperty, which keeps it in this user's session.
            PubProperty.strHouse = strCurID;
            // The dates are converted again from the text boxes and are not taken from qm.
            PubProperty.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            PubProperty.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
            Response.Redirect("HouseCostDetails.aspx");
        }
        #endregion 小区汇总列表

        #region 列表分页

        protected void gvDataList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        #endregion 列表分页

        #region 清空重检索cmdAll 控件

        //清空
        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Clears the area, building, room and customer filters but keeps the dates, then
            // rebinds.
            CleanText();
            BindDataList();
        }
        #endregion 清空重检索cmdAll 控件

        #region 查询catcmd 控件

        protected void SearchData(object sender, EventArgs e)
        {
            BindDataList();
        }
        #endregion 查询catcmd 控件

        //小区改变
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the area clears the narrower filters before rebinding.
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            BindDataList();
        }
        protected void txtHousing_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtCusName_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void txtHomeNum_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock3_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock4_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdAll0_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Only clears the dates. The empty range takes effect on the next bind or generation.
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
        }
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        //导出Excel实现
        protected void OutputExcel()
        {
            SetQurParam();
            string strReportName = "按总账科目生成的各楼号收费汇总表";
            string strExcelName = "总账汇总_";
            string strfont = CreateConnTitle();
            string strUrl;
            // repDt is static and shared by all users. Setting it and calling ExcelReport inside
            // one lock keeps a concurrent export from swapping the table in between.
            lock (repDtLock)
            {
                EstSumTypeInfo.repDt = sumAd.SelectDate(qm);
                strUrl = sumAd.ExcelReport(strReportName, strExcelName, strfont);
            }
            // The path returned by ExcelReport is passed to the download page as StrUrl.
            Response.Redirect("DownReport.aspx?StrUrl=" + strUrl);
        }
        //导出Excel表报头内容
        private string CreateConnTitle()
        {
            // The header lists area, building, customer and the period range; the room filter is
            // not included.
            string connTitle = "查询条件";
            connTitle += ft.GetCtrlContent("小区", cboArea.Text);
            connTitle += ft.GetCtrlContent("楼盘", txtHousing.Text);
            connTitle += ft.GetCtrlContent("客户", txtCusName.Text);
            connTitle += ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);
            return connTitle;
        }
    }
}
