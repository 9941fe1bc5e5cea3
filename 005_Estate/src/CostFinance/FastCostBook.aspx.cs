/*
 * Queries fee payment receipts by area, building, room, customer name and date range, and shows
 * them 31 to a page with a count and a money total. The same query can be exported to Excel. Each
 * refresh first runs SetQurParam, which copies the filter boxes into the shared query model qm,
 * and then runs fastAd.SelectItem, so any filter change takes effect on the next bind. Selecting a
 * row redirects to the payment page for that receipt. The export builds its report under a static
 * lock and then redirects to a download page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DBEstate;
using WebClass;
using PubClass;
using DBEstateModel;

namespace Estate.CostFinance
    {
    public partial class FastCostBook : System.Web.UI.Page
        {

        #region "定义参数"
        /// <summary>
        /// fastAd runs the queries and also supplies the count and sum shown under the grid; qm is
        /// refilled before every query.
        /// </summary>
        QurBookFastInfo fastAd = new QurBookFastInfo();
        QurBookQueryModel qm = new QurBookQueryModel();
        string strCurID;
        string strArea;
        string strHousing;
        string strHomeNum;
        FunWebMessage fp = new FunWebMessage();
        FunString fs = new FunString();
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        FunDateTime fd = new FunDateTime();
        #endregion

        #region 设置条件参数
        protected void Page_Load(object sender, EventArgs e)
            {
            if (!this.IsPostBack)
                {
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                // The date boxes are set only on first load, so dates the user edits survive
                // postbacks.
                this.txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                this.txtEndDate.Text = fd.LastDayDate().ToShortDateString();
                CleanText();
                BindDataList();
                }
            }
        #endregion

        #region 自定义方法
        //*-----------------------------------------------------------------
        // strSearchHouse()
        //  组合条件
        //*-----------------------------------------------------------------
        private string strSearchHouse()
            {
            strArea = fs.SearchString(this.cboArea.Text);
            // A building number, when given, has a fixed suffix character appended before
            // SearchString; an empty box is passed through unchanged. The three parts are joined
            // in the order area, building, room.
            strHousing = fs.SearchString(string.IsNullOrEmpty(this.txtHousing.Text) ? this.txtHousing.Text : this.txtHousing.Text + "号");
            strHomeNum = fs.SearchString(this.txtHomeNum.Text);

            string strTxt;

            strTxt = strArea + strHousing + strHomeNum;
            return (strTxt);
            }

        //*-----------------------------------------------------
        // SetQurParam
        //  设置查询参数 
        //*------------------------------------------------------
        private void SetQurParam()
            {
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(this.txtCusName.Text);
            qm.strStartDate = fq.GetStrStartDate(this.txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(this.txtEndDate.Text);

            }

        //*-------------------------------------------------------
        // BindDataList
        // 数据绑定
        //*---------------------------------------------------------
        private void BindDataList()
            {
            SetQurParam();
            DataTable dt = fastAd.SelectItem(qm);
            gvDataList.DataSource = dt;
            // The receipt number column is the data key, so SelectedValue in
            // gvDataList_SelectedIndexChanged gives that receipt number.
            gvDataList.DataKeyNames = new string[] { "单据号" };
            gvDataList.DataBind();


            txtPayCount.Text = fastAd.intPayCount.ToString() + "个";
            // The "N" format uses group separators and two decimals under the current culture, so
            // 12345.6 shows as 12,345.60 followed by the unit character.
            txtSumMoney.Text = fastAd.decSumMoney.ToString("N") + "元";

            }
        //*--------------------------------------------------------
        // BindAreaData
        // 绑定下拉选项
        //*---------------------------------------------------------
        private void BindAreaData()
            {
            DBEstate.EstAreaInfo areaAD = new DBEstate.EstAreaInfo();

            cboArea.DataSource = areaAD.SelectData();
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();

            // A blank item is appended and selected, so after each call the area list starts with
            // no area chosen.
            ListItem li = new ListItem();
            li.Selected = true;
            cboArea.Items.Add(li);
            }
        //*----------------------------------------------------
        // CleanText
        // 数据初始化 
        //*---------------------------------------------------
        private void CleanText()
            {
            // Rebinding the area list here is what resets the area filter; the date boxes are left
            // unchanged.
            BindAreaData();
            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;

            }

        #endregion

        #region 按钮方法

        /*
        * ---------------------------------------------------------
        * 选择按钮
        * ---------------------------------------------------------
        */
        protected void gvDataList_SelectedIndexChanged(Object sender, EventArgs e)
            {
            // The receipt number is converted to int and used to look up its payment ID. A
            // non-numeric key makes Convert.ToInt32 throw. Response.Redirect ends the request.
            strCurID = this.gvDataList.SelectedValue.ToString();

            DBEstate.EstCostPaySubInfo paySubsubAD = new DBEstate.EstCostPaySubInfo();

            int intPayID;

            intPayID = paySubsubAD.GetPayID(Convert.ToInt32(strCurID));

            Response.Redirect("EstCostPay.aspx?IntPayID=" + intPayID.ToString());

            }
        /*
        * ---------------------------------------------------------
        * 分页处理
        * ---------------------------------------------------------
        */

        protected void gvDataList_PageIndexChanging(Object sender, GridViewPageEventArgs e)
            {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
            }
        //------------------------------------------------------------
        // 查询全部数据
        //-------------------------------------------------------------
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
            // Changing the area clears the building, room and name filters before querying, so
            // values entered for another area are not kept.
            this.txtHousing.Text = string.Empty;
            this.txtHomeNum.Text = string.Empty;
            this.txtCusName.Text = string.Empty;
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


        #endregion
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
            // Only the date boxes are cleared; the grid is not queried again until another search
            // runs.
            this.txtStartDate.Text = string.Empty;
            this.txtEndDate.Text = string.Empty;
            }
        protected void cmdExcel_Click(object sender, EventArgs e)
            {
            OutputExcel();
            }

        #region 输出Excel
        /*
        *--------------------------------------------------
        * 输出EXCEL板
        * ------------------------------------------------
        */
        protected void OutputExcel()
            {
            SetQurParam();

            string strFileUrl;
            // QurBookFastInfo.repDt is static and shared by all requests. Holding repLock while
            // the table is stored and the report is built keeps another export from replacing the
            // table in between.
            lock (QurBookFastInfo.repLock)
            {
                QurBookFastInfo.repDt = fastAd.SelectItem(qm);

                string strTitle = "实交费用详单查询";
                string strName = "交费详单_";
                string strConn = CreateConnTitle();
                strFileUrl = fastAd.ExcelReport(strTitle, strName, strConn);
            }

            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strFileUrl);
            }


        private string CreateConnTitle()
            {

            // The heading starts with a fixed label and then adds each filter with its caption,
            // followed by the date range, so the file records the conditions behind it.
            string strConnText = "查询条件";
            strConnText = strConnText + ft.GetCtrlContent("小区", this.cboArea.Text);
            strConnText = strConnText + ft.GetCtrlContent("楼盘", this.txtHousing.Text);
            strConnText = strConnText + ft.GetCtrlContent("房号", this.txtHomeNum.Text);
            strConnText = strConnText + ft.GetCtrlContent("姓名", this.txtCusName.Text);
            strConnText = strConnText + ft.GetDateRange("会计期", this.txtStartDate.Text, this.txtEndDate.Text);
            return strConnText;
            }

        #endregion
        }
    }
