/*
 * Shows a monthly fee summary per building for an accounting period, filtered by area, building,
 * unit number and customer name. The summary has to be generated with CreateSumMonth before it can
 * be listed. First load generates it automatically, and cmdCreate generates it on demand. Every
 * filter change calls BindDataList, which re-reads all controls into the shared query model qm
 * through SetQurParam before querying sumAd. Selecting a row passes the building and period to
 * HouseCostDetails.aspx through PubProperty, and the Excel export fills a shared static table
 * under a lock.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using WebClass;
using DBEstateModel;
using DBEstate;
using PubClass;

namespace Estate.CostQuery
{
    public partial class EstSumMonth : System.Web.UI.Page
    {

        /// <summary>
        /// Set only inside gvDataList_SelectedIndexChanged from the grid's data key, and not kept
        /// between requests.
        /// </summary>
        private string strCurID;     //存放月报楼号
        /// <summary>
        /// Static, so one lock serializes every export in the process; it guards
        /// EstSumMonthInfo.repDt, which is reached through the type name and so is shared by all
        /// requests.
        /// </summary>
        private static readonly object repLock = new object();

        //类的实体
        private DBEstateModel.EstSumBookQueryModel qm = new DBEstateModel.EstSumBookQueryModel();
        //WebClass引用
        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        //PubClass 引用
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        FunDateTime fd = new FunDateTime();
        //自定义数据集
        DBEstate.EstSumMonthInfo sumAd = new DBEstate.EstSumMonthInfo();
        /// <summary>
        /// Filled by strSearchHouse as a side effect and overwritten on every call.
        /// </summary>
        private string strArea, strHousing, strHomeNum;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {

                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                // The default period is the pair of dates returned by fd.FirstDayDate and
                // fd.LastDayDate.
                txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                txtEndDate.Text = fd.LastDayDate().ToShortDateString();
                //首次加载小区信息
                CleanText();
                //首次加载生成会计月报汇总信息
                SetQurParam();
                // Only a positive return counts as a successful generation, and only then is the
                // grid bound.
                int TstInt = sumAd.CreateSumMonth(qm);
                if (TstInt > 0)
                {
                    BindDataList();
                }
                //没有月报汇总信息时清空会计期重新生成
                if (gvDataList.Rows.Count == 0)
                {
                    // If generation failed or gave no rows for the default period, both dates are
                    // cleared and generation and binding are retried with whatever period the
                    // empty dates map to in fq.
                    txtStartDate.Text = string.Empty;
                    txtEndDate.Text = string.Empty;
                    SetQurParam();
                    sumAd.CreateSumMonth(qm);
                    BindDataList();
                }
            }
        }

        private string strSearchHouse()
        {

            strArea = fs.SearchString(cboArea.Text);
            // Only a non-empty building number gets the 号 suffix: "3" becomes "3号", while an empty
            // box stays empty and adds nothing to the filter.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            // The three pieces are joined in area, building, unit order, each already passed
            // through fs.SearchString.
            string strHouse = strArea + strHousing + strHomeNum;
            return strHouse;
            
        }

        private void SetQurParam()
        {
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text);
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
        }

        private void BindDataList()
        {
            // Re-reading the controls here means paging, text changes and button handlers all
            // query with the values currently on screen.
            SetQurParam();
            DataTable dt = sumAd.SelectDate(qm);
            gvDataList.DataSource = dt;
            // The building column is the data key, which is what SelectedValue returns in the
            // row-selection handler.
            gvDataList.DataKeyNames = new string[] { "楼号" };
            gvDataList.DataBind();
            // The household count and four money totals are read from sumAd after SelectDate has
            // run on the same instance. "N" formatting adds group separators and two decimals in
            // the server culture, so 1234.5 shows as 1,234.50.
            txtDoorCount.Text = sumAd.intDoorCount.ToString() + "户，";
            txtSumMoneyqc.Text = sumAd.decSumMoneyqc.ToString("N") + "元，";
            txtSumMoneyyj.Text = sumAd.decSumMoneyyj.ToString("N") + "元，";
            txtSumMoneyqm.Text = sumAd.decSumMoneyqm.ToString("N") + "元，";
            txtSumMoneysj.Text = sumAd.decSumMoneysj.ToString("N") + "元";
        }

        private void BindAreaData()
        {
            DBEstate.EstAreaInfo areaAd = new DBEstate.EstAreaInfo();
            DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();

            //新建选项
            System.Web.UI.WebControls.ListItem li = new System.Web.UI.WebControls.ListItem();
            li.Selected = true;
            cboArea.Items.Add(li);

            // A non-empty approved area from the session preselects that area.
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }

            // Only user type "1" may change the area; every other user stays on the preset or
            // blank choice.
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
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
        }

        //生成月报汇总
        protected void cmdCreate_Click(object sender, EventArgs e)
        {
            SetQurParam();
            int intTst = sumAd.CreateSumMonth(qm);
            if (intTst > 0)
            {
                BindDataList();
            }
            else
            {
                // A non-positive result leaves the grid as it was and shows a message saying the
                // period must fall on the first or last day of a month.
                fp.WebMsgBox(this.Page, "生成失败，请检查输入的会计期是不是一个月的第一天或最后一天！");
            }
        }

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();
            //重新定义参数
            PubProperty.strHouse = strCurID;
            // The period is converted the same way as in SetQurParam, so the detail page receives
            // the same range as the grid.
            PubProperty.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            PubProperty.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
            Response.Redirect("HouseCostDetails.aspx");

        }


        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // PageIndex is set before rebinding because the data source is not kept between
            // postbacks.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }

        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }

        protected void SearchData(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        protected void cmdClock3_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }
        protected void cmdClock4_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }

        protected void cmdAll0_Click(object sender, ImageClickEventArgs e)
        {
            // Only the dates are cleared; the grid is not rebound until another search runs.
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
        }

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }

        protected void OutputExcel()
        {
            SetQurParam();
            string strTitle = "按月报科目生成的各楼号收费汇总表";
            string strFileName = "月报汇总_";
            string strConn = CreateConnTitle();
            string strFile;
            // Filling the static repDt and writing the workbook have to happen together under the
            // lock, otherwise another export between the two steps could replace the table.
            lock (repLock)
            {
                DBEstate.EstSumMonthInfo.repDt = sumAd.SelectDate(qm);
                strFile = sumAd.ExcelReport(strTitle, strFileName, strConn);
            }

            // The file name returned by ExcelReport is passed to DownReport.aspx as StrUrl.
            Response.Redirect("DownReport.aspx?StrUrl=" + strFile);

        }

        private string CreateConnTitle()
        {
            // Builds the condition text shown with the exported report from the area, building,
            // customer and period controls.
            string strConn = "查询条件";
            strConn += ft.GetCtrlContent("小区", cboArea.Text);
            strConn += ft.GetCtrlContent("楼盘", txtHousing.Text);
            strConn += ft.GetCtrlContent("客户", txtCusName.Text);
            strConn += ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);
            return strConn;
        }
    }
}
