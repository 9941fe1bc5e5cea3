/*
 * Shows a per-house fee summary for a date range. CreateSumDetails first generates the summary,
 * then SelectDate reads it into the grid, and household and money totals are read from the data
 * object. Each filter change or button calls BindDataList, which first rebuilds the query model
 * from the area list, building and unit boxes, customer name and dates, so the grid follows the
 * current inputs. Picking a row passes the house and date range to HouseCostDetails.aspx, and the
 * Excel button writes the same query to a report file and redirects to the download page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DBEstate;
using DBEstateModel;
using PubClass;
using WebClass;

namespace Estate.CostQuery
{
    public partial class EstSumDetails : System.Web.UI.Page
    {
        EstSumBookQueryModel qm = new EstSumBookQueryModel();
        EstSumDetailsInfo sumAd = new EstSumDetailsInfo();
        FunWebMessage  fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        FunDateTime fd = new FunDateTime();
        /// <summary>
        /// Static, so a single lock is shared by every request; it keeps the static
        /// EstSumDetailsInfo.repDt from being replaced by another request between filling it and
        /// exporting it.
        /// </summary>
        private static readonly object repLock = new object();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The first view defaults to the dates from fd.FirstDayDate and fd.LastDayDate,
                // with 31 rows per page.
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                txtEndDate.Text = fd.LastDayDate().ToShortDateString();
                CleanText();
                SetQurParam();
                int intPK = sumAd.CreateSumDetails(qm);
                if (intPK > 0)
                {
                    BindDataList();
                }
                // If that range yields no rows, both date boxes are cleared and the summary is
                // generated and bound again with the empty dates.
                if (gvDataList.Rows.Count == 0)
                {
                    txtStartDate.Text = string.Empty;
                    txtEndDate.Text = string.Empty;
                    SetQurParam();
                    sumAd.CreateSumDetails(qm);
                    BindDataList();
                }
            }
        }

        /// <summary>
        /// Plain fields, filled again on each call to strSearchHouse.
        /// </summary>
        string strCurID;
        string strArea;
        string strHousing;
        string strHomeNum;

        #region 函数
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            // A non-empty building number gets 号 appended, e.g. 3 becomes 3号; the parts are then
            // joined as area + building + unit into one search string.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            string house = strArea + strHousing + strHomeNum;
            return house;
        }

        /// <summary>
        /// 设置查询实体类的参数
        /// </summary>
        private void SetQurParam()
        {
            // Runs on every bind, so the model reflects the current boxes and never values from an
            // earlier request.
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text);
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
        }

        /// <summary>
        /// 绑定前先设置参数
        /// </summary>
        private void BindDataList()
        {
            SetQurParam();
            DataTable myDT = sumAd.SelectDate(qm);
            this.gvDataList.DataSource = myDT;
            // The 楼号 column is the data key, so SelectedValue in gvDataList_SelectedIndexChanged
            // gives the picked row's house.
            this.gvDataList.DataKeyNames = new string[] { "楼号" };
            this.gvDataList.DataBind();
            // The totals are read from sumAd after SelectDate and shown with their units.
            this.txtDoorCount.Text = sumAd.intDoorCount.ToString() + "户，";
            this.txtSumMoneyqc.Text = sumAd.decSumMoneyqc.ToString("N") + "元，";
            this.txtSumMoneyyj.Text = sumAd.decSumMoneyyj.ToString("N") + "元，";
            this.txtSumMoneyqm.Text = sumAd.decSumMoneyqm.ToString("N") + "元，";
            this.txtSumMoneysj.Text = sumAd.decSumMoneysj.ToString("N") + "元";
        }

        /// <summary>
        /// 绑定小区数据
        /// </summary>
        private void BindAreaData()
        {
            EstAreaInfo myAd = new EstAreaInfo();
            DataTable myDT = myAd.SelectData();

            cboArea.DataSource = myDT;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem myItem = new ListItem();
            myItem.Selected = true;  //定义选择状态
            cboArea.Items.Add(myItem);
            // The area from wp.strApprove is preselected when set; the list can be changed only
            // when wp.strUserType is 1.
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

        private void CleanText()
        {
            // Rebinding the area list restores the default area choice before the text filters are
            // cleared.
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
        }

        #endregion

        #region 按钮
        /// <summary>
        /// 生成数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdCreate_Click(object sender, EventArgs e)
        {
            SetQurParam();
            int intPK = sumAd.CreateSumDetails(qm);
            if (intPK > 0)
            {
                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "生成失败，请检查输入的会计期是不是一个月的第一天或最后一天！");
            }
        }
        #endregion

        #region 表操作事件
        /// <summary>
        /// 当选中其中一行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();
            // The house and the date range are stored on PubProperty before the redirect.
            PubProperty.strHouse = strCurID;
            PubProperty.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            PubProperty.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
            Response.Redirect("HouseCostDetails.aspx");
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new page index is set before rebinding; the data is queried again for each page.
            this.gvDataList.PageIndex = e.NewPageIndex;
            BindDataList() ;
        }
        #endregion
        #region 查询部分
        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// The date image buttons just rebind with the current dates.
        /// </summary>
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
            // Clears the dates without rebinding; the grid changes on the next search.
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
        }
        #endregion
        #region Excel函数
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }

        protected void OutputExcel()
        {
            SetQurParam();
            string strUrl;
            lock (repLock)
            {
                EstSumDetailsInfo.repDt = sumAd.SelectDate(qm);
                //Excel的标题、报表名称与连接文本
                string reportTitle = "按明细科目生成的各楼号收费汇总表";
                string fileName = "明细汇总_" ;
                // The report's condition title lists area, building, customer and the date range.
                string connTitle = CreateConnTitle();

                //导出Excel
                strUrl = sumAd.ExcelReport(reportTitle, fileName, connTitle);
            }
            // The redirect runs after the lock is released, so other export requests aren't held
            // while this response is sent.
            Response.Redirect("DownReport.aspx?StrUrl=" + strUrl);
        }

        /// <summary>
        /// 生成连接条件的标题
        /// </summary>
        /// <returns></returns>
        private string CreateConnTitle()
        {
            // Starts from a fixed caption and appends each filter through ft; the unit box is not
            // part of the title.
            string strText = "查询条件";
            strText += ft.GetCtrlContent("小区", this.cboArea.Text);
            strText += ft.GetCtrlContent("楼盘", this.txtHousing.Text);
            strText += ft.GetCtrlContent("客户", this.txtCusName.Text);
            strText += ft.GetDateRange("会计期", this.txtStartDate.Text, this.txtEndDate.Text);
            return strText;
        }
        #endregion

    }
}
