/*
 * Builds a per-building charge summary over an accounting period and shows it in a paged grid with
 * totals, exporting it to Excel on request. SetQurParam copies the filter controls (area,
 * building, unit, customer, start and end dates) into the shared qm model. It must run before
 * sumAd.CreateSumQuarter generates the summary data and before sumAd.SelectDate reads it.
 * BindDataList binds the rows and then reads the totals from sumAd, and each filter change or
 * paging event calls it again. Selecting a row hands its building key and dates to the detail page
 * through static PubProperty values. The export runs under a static lock because the report rows
 * are placed in the static EstSumQuarterInfo.repDt.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using PubClass;
using WebClass;
using DBMaster;
using DBEstateModel;
using DBMasterModel;
using DBEstate;

namespace Estate.CostQuery
{
    public partial class EstSumQuarter : System.Web.UI.Page
    {
        /// <summary>
        /// qm is reused for generating, reading and exporting, and SetQurParam rewrites all four of
        /// its fields from the controls before each use.
        /// </summary>
        DBEstateModel.EstSumBookQueryModel qm = new EstSumBookQueryModel();
        DBEstate.EstSumQuarterInfo sumAd = new EstSumQuarterInfo();

        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        FunDateTime fd = new FunDateTime();

        /// <summary>
        /// strCurID holds the selected row key only during the row-selection handler.
        /// </summary>
        string strCurID;
        /// <summary>
        /// Being static, repLock is shared by every request to this page in the application, so
        /// exports run one at a time.
        /// </summary>
        private static readonly object repLock = new object();
        /// <summary>
        /// These three fields are refilled by strSearchHouse on every call.
        /// </summary>
        string strArea;
        string strHousing;
        string strHomeNum;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //设置分页
                gvDataList.AllowPaging = true;
                // The grid shows 31 rows per page.
                gvDataList.PageSize = 31;

                // The date boxes are prefilled from the fd helpers as short date strings, and
                // SetQurParam turns them into query bounds.
                this.txtStartDate.Text = fd.FirstDayDate().ToShortDateString(); 
                this.txtEndDate.Text = fd.LastDayDate().ToShortDateString();

                //初始化清空，并绑定数据
                CleanText();

                //设置查询对象属性
                SetQurParam();

                //第一次打开自动生成数据
                int intOut = sumAd.CreateSumQuarter(qm);
                // Rows are bound only when generation returned a positive value; otherwise the
                // grid stays empty and the fallback below runs.
                if (intOut > 0)
                {
                    BindDataList();
                }

                //如果为空，清空日期后重新生成并查询
                if (gvDataList.Rows.Count == 0)
                {
                    // The fallback clears both dates, rebuilds the query with empty date text, and
                    // generates and binds again without checking the result.
                    txtStartDate.Text = string.Empty;
                    txtEndDate.Text = string.Empty;
                    SetQurParam();
                    sumAd.CreateSumQuarter(qm);
                    BindDataList();
                }
            }
        }

        /// <summary>
        /// 设置查询楼盘的字符串
        /// </summary>
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            // The "号" suffix is added only to a non-empty building number, so "3" becomes "3号" and
            // an empty box stays empty.
            strHousing = fs.SearchString(string.IsNullOrEmpty(this.txtHousing.Text) ? this.txtHousing.Text : this.txtHousing.Text + "号");
            strHomeNum = fs.SearchString(this.txtHomeNum.Text);

            //楼盘字符串
            string strHouse1 = strArea + strHousing + strHomeNum;

            return strHouse1;
        }

        /// <summary>
        /// 赋值查询参数
        /// </summary>
        private void SetQurParam()
        {
            // strSearchHouse also stores its three parts in the strArea, strHousing and strHomeNum
            // fields.
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(this.txtCusName.Text);

            //查询起始日期
            qm.strStartDate = fq.GetStrStartDate( this.txtStartDate.Text );
            //查询截止日期
            qm.strEndDate = fq.GetStrEndDate( this.txtEndDate.Text );
        }

        /// <summary>
        /// 绑定所有客户
        /// </summary>
        private void BindDataList()
        {
            //赋值查询条件
            SetQurParam();

            // The count and money totals shown below are read from sumAd after this call, so they
            // must follow it.
            DataTable dt = sumAd.SelectDate(qm);
            gvDataList.DataSource = dt;
            // The "楼号" column becomes the row key that SelectedValue returns in
            // gvDataList_SelectedIndexChanged.
            gvDataList.DataKeyNames = new string[] { "楼号" };
            gvDataList.DataBind();

            //统计户数
            txtDoorCount.Text = sumAd.intDoorCount.ToString() + "户，";
            // The "N" format adds group separators and two decimals for the current culture; for
            // example, 1234.5 becomes "1,234.50" under en-US.
            txtSumMoneyqc.Text = sumAd.decSumMoneyqc.ToString("N") + "元，";
            txtSumMoneyyj.Text = sumAd.decSumMoneyyj.ToString("N") + "元，";
            txtSumMoneyqm.Text = sumAd.decSumMoneyqm.ToString("N") + "元，";
            txtSumMoneysj.Text = sumAd.decSumMoneysj.ToString("N") +"元";
        }

        /// <summary>
        /// 绑定小区列表
        /// </summary>
        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dtk = areaAd.SelectData();
            cboArea.DataSource = dtk;
            cboArea.DataTextField = "Area";    //列表显示的值
            cboArea.DataValueField = "Area";  //列表关联的值
            cboArea.DataBind();

            //添加一个为空的列表项
            ListItem myItem = new ListItem();
            myItem.Selected = true;
            // The blank item is appended last and selected, so by default no area is chosen unless
            // the session value below overrides it.
            this.cboArea.Items.Add(myItem);

            // A session value preselects the area. Only user type "1" may change the dropdown, and
            // other users stay fixed to the preselected area.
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

        /// <summary>
        /// 清空查询条件
        /// </summary>
        private void CleanText()
        {
            //初始化小区列表
            BindAreaData();

            //清空小区编号
            this.txtHousing.Text = string.Empty;
            this.txtHomeNum.Text = string.Empty;
            //清空客户姓名
            this.txtCusName.Text = string.Empty;
        }

        //====================================================
        //生成报表项目
        protected void cmdCreate_Click(object sender, EventArgs e)
        {
            //赋值查询条件
            SetQurParam();

            // The summary is regenerated with the current filters before it is shown, and a
            // non-positive result only shows the message.
            int intOut = sumAd.CreateSumQuarter(qm);
            if (intOut > 0)
            {
                BindDataList();
                return;
            }

            fp.WebMsgBox(this.Page, "生成失败，请检查输入的会计期是不是一个月的第一天或最后一天！");
        }

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the row's "楼号" key.
            strCurID = this.gvDataList.SelectedValue.ToString();

            //调用借贷明细信息
            PubProperty.strHouse = strCurID;
            // The dates go through the same conversion as the query, so the detail page gets the
            // same period bounds.
            PubProperty.strStartDate = fq.GetStrStartDate( this.txtStartDate.Text );
            PubProperty.strEndDate = fq.GetStrEndDate( this.txtEndDate.Text );

            Response.Redirect("HouseCostDetails.aspx");
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new page index is set before rebinding, because the grid does not keep its data
            // source between postbacks.
            this.gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }

        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            // Resets the area list and text filters but keeps the dates.
            CleanText();
            BindDataList();
        }

        //定义查询参数改变后触发的事件
        protected void SearchData(object sender, EventArgs e) 
        {
            //根据查询要求查询数据
            BindDataList();
        }

        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the area clears the building, unit and customer filters before rebinding.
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
            // Clears both dates without rebinding; the next query uses the empty dates.
            this.txtStartDate.Text = string.Empty;
            this.txtEndDate.Text = string.Empty;
        }

        //====================================
        //输出Excel报表
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }

        //输出Excel报表
        protected void OutputExcel()
        {
            //赋值查询条件
            SetQurParam();

            string strExcelName;
            // The lock covers both filling repDt and building the file, so another request cannot
            // replace repDt in between; the redirect runs after release.
            lock (repLock)
            {
                //绑定导出的数据
                EstSumQuarterInfo.repDt = sumAd.SelectDate(qm);

                //输出标题
                string strTitle = "按季报科目生成的各楼号收费汇总表";
                //输出来文件名
                string strOutName = "季报汇总_";

                //创建连接条件
                string strConnTitle = CreateConnTitle();

                //生成Excel文件
                strExcelName = sumAd.ExcelReport(strTitle, strOutName, strConnTitle);
            }

            // The generated file name is passed to the download page in the query string.
            Response.Redirect("DownReport.aspx?StrUrl=" + strExcelName);
        }

        /// <summary>
        /// 创建报表头信息
        /// </summary>
        private string CreateConnTitle()
        {
            //创建前置标题
            string strConnTitle = "查询条件";
            //小区
            strConnTitle += ft.GetCtrlContent("小区", cboArea.Text);
            //楼盘项目
            strConnTitle += ft.GetCtrlContent("楼盘", txtHousing.Text);
            //客户姓名
            strConnTitle += ft.GetCtrlContent("客户", txtCusName.Text);
            //选择的会计期间
            strConnTitle += ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);

            return strConnTitle;
        }
    }
}
