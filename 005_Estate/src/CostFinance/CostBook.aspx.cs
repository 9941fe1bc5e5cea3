/*
 * Shows a paged ledger of collection records on an ASP.NET page and can export it to Excel or send
 * it to a print page. The user filters by area, building, room, customer, cost item, payment
 * method and two date ranges. A radio list picks one of five views (item, type, details, month,
 * quarter), and the index of that choice in radioValue drives every switch on the page. Every
 * query path first calls SetQurParam to copy the controls into qm, then calls the matching bookAd
 * Select method. Excel export places the result in a static table on QurBookInfo under a lock,
 * while printing passes it through Session.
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
using WebClass;
using PubClass;

using DBEstate;
using DBEstateModel;

namespace Estate.CostFinance
{
    public partial class CostBook : System.Web.UI.Page
    {
        //标准功能模块实例初始化
        QurBookInfo bookAd = new QurBookInfo();      //所有开发记录，Info实例化
        /// <summary>
        /// Rebuilt from the controls by SetQurParam before every query, so values never carry over
        /// from an earlier query.
        /// </summary>
        QurBookQueryModel qm = new QurBookQueryModel();//查询参数，Model实例化

        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        FunDateTime fd = new FunDateTime();


        //Web全局变量
        string strCurID;
        /// <summary>
        /// Holds the view index 0 to 4; 0 and any unmatched value fall to the default item view. A
        /// new page object is created for each request, so Page_Load re-reads the value on every
        /// postback.
        /// </summary>
        int radioValue;
        /// <summary>
        /// Set and read only inside strSearchHouse.
        /// </summary>
        string strArea;
        string strHousing;
        string strHomeNum;


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //DataGrid分页显示
                this.gvDataList.AllowPaging = true;
                // Shows 31 rows per page.
                this.gvDataList.PageSize = 31;

                // Reset to 0 before CleanText because BindCostItemData reads radioValue to choose
                // which subject list to load.
                radioValue = 0;
                bookSelectItem.SelectedIndex = 0;
                lblName.Text = "明细科目：";

                // Fills the accounting period with the dates returned by FirstDayDate and
                // LastDayDate, so the first view is already limited to that range.
                txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
                txtEndDate.Text = fd.LastDayDate().ToShortDateString();

                // Runs before BindDataList so the area dropdown already holds the session area
                // when SetQurParam reads it.
                CleanText();
                BindDataList();
            }
            else
            {
                // On postback the radio list's current index is restored first, so every event
                // handler switches on the view the user can see.
                radioValue = bookSelectItem.SelectedIndex;
            }

        }

        /// <summary>
        /// Joins area, building and room into one house search string. "号" is appended only when
        /// the building box is filled, so building "3" becomes "3号" before SearchString, and an
        /// empty box stays empty.
        /// </summary>
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            return strArea + strHousing + strHomeNum;

        }

        //设置查询参数
        private void SetQurParam()
        {
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text);
            qm.strCostItem = fs.SearchString(cboCostItem.Text);
            qm.strPayway = fs.SearchString(cboPayway.Text);
            // The accounting period comes from txtStartDate and txtEndDate.
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text);

            // This second date range comes from txtDateStart and txtDateEnd, which CleanText
            // clears.
            qm.strDateStart = fq.GetStrStartDate(txtDateStart.Text);
            qm.strDateEnd = fq.GetStrEndDate(txtDateEnd.Text);
        }


        //绑定数据列表
        private void BindDataList()
        {
            SetQurParam();

            DataTable dt;
            // The same index-to-view mapping appears in BindCostItemData,
            // bookSelectItem_SelectedIndexChanged, OutputExcel and RepPrint, so adding or
            // reordering a view means changing all five.
            switch (radioValue)
            {
                case 1://类型
                    dt = bookAd.SelectType(qm);
                    break;
                case 2://明细
                    dt = bookAd.SelectDetails(qm);
                    break;
                case 3://按月
                    dt = bookAd.SelectMonth(qm);
                    break;
                case 4://按季
                    dt = bookAd.SelectQuarter(qm);
                    break;
                default://项目
                    dt = bookAd.SelectItem(qm);
                    break;
            }
            gvDataList.DataSource = dt;
            // Every table that the five Select methods return must contain a "单据号" column.
            // gvDataList_SelectedIndexChanged reads that key through SelectedValue.
            gvDataList.DataKeyNames = new string[] { "单据号" };
            gvDataList.DataBind();

            //标题统计
            txtPayCount.Text = bookAd.intPayCount.ToString();
            // The "N" format adds group separators and the culture's default decimals; under
            // en-US, 12345.6 shows as "12,345.60".
            txtSumMoney.Text = bookAd.decSumMoney.ToString("N");

        }

        //下拉列表及录入框绑定
        private void CleanText()
        {
            // BindCostItemData depends on radioValue, so CleanText must run after radioValue is
            // set for the current view.
            BindAreaData();
            BindCostItemData();
            BindPaywayData();

            // Area and cost item are not cleared here, because rebinding their lists already
            // resets their selection.
            txtHousing.Text = String.Empty;
            txtHomeNum.Text = String.Empty;
            txtCusName.Text = String.Empty;
            txtDateStart.Text = String.Empty;
            txtDateEnd.Text = String.Empty;
            cboPayway.Text = String.Empty;
        }

        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            // A blank item is appended last and marked selected, so the list starts with no choice
            // unless the session supplies an area.
            ListItem blank = new ListItem();
            blank.Selected = true;
            cboArea.Items.Add(blank);

            // Setting Text selects the list item whose value equals the session area, replacing
            // the blank default.
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }

            // Only user type "1" may change the area; every other user stays on the area set
            // above.
            if (wp.strUserType == "1")//非管理员不能修改
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
        }

        private void BindPaywayData()
        {
            CostPaywayInfo payway = new CostPaywayInfo();
            DataTable dt = payway.SelectData();
            cboPayway.DataSource = dt;
            cboPayway.DataTextField = "Payway";
            cboPayway.DataValueField = "Payway";
            cboPayway.DataBind();
            ListItem blank = new ListItem();
            blank.Selected = true;
            cboPayway.Items.Add(blank);
        }

        private void BindCostItemData()
        {
            DataTable dt;
            // Each view loads its own subject table and binds both text and value to that table's
            // name column.
            switch (radioValue)
            {
                case 1://类型
                    CostTypeInfo typeAd = new CostTypeInfo();
                    dt = typeAd.SelectData();
                    cboCostItem.DataSource = dt;
                    cboCostItem.DataTextField = "CostTypeName";
                    cboCostItem.DataValueField = "CostTypeName";
                    break;
                case 2://明细
                    CostDetailsItemInfo detailAd = new CostDetailsItemInfo();
                    dt = detailAd.SelectData();
                    cboCostItem.DataSource = dt;
                    cboCostItem.DataTextField = "DetailsName";
                    cboCostItem.DataValueField = "DetailsName";
                    break;
                case 3://按月
                    CostMonthItemInfo monthAd = new CostMonthItemInfo();
                    dt = monthAd.SelectData();
                    cboCostItem.DataSource = dt;
                    cboCostItem.DataTextField = "MonthName";
                    cboCostItem.DataValueField = "MonthName";
                    break;
                case 4://按季
                    CostQuarterItemInfo quarterAd = new CostQuarterItemInfo();
                    dt = quarterAd.SelectData();
                    cboCostItem.DataSource = dt;
                    cboCostItem.DataTextField = "QuarterName";
                    cboCostItem.DataValueField = "QuarterName";
                    break;
                default:
                    CostItemInfo costAd = new CostItemInfo();
                    dt = costAd.SelectDate();
                    cboCostItem.DataSource = dt;
                    cboCostItem.DataTextField = "CostName";
                    cboCostItem.DataValueField = "CostName";
                    break;
            }

            // Binding happens after the switch, and the blank item is added afterwards, so the
            // blank item is always selected after a rebind.
            cboCostItem.DataBind();
            ListItem blank = new ListItem();
            blank.Selected = true;
            cboCostItem.Items.Add(blank);
        }


        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the "单据号" key of the clicked row. Convert.ToInt32 throws if that
            // key is not numeric, and the key is turned into a pay ID before the redirect to the
            // payment page.
            strCurID = this.gvDataList.SelectedValue.ToString();
            Response.Redirect("EstCostPay.aspx?IntPayID=" + new DBEstate.EstCostPaySubInfo().GetPayID(Convert.ToInt32(strCurID)));
        }

        //GridView控件换页
        protected void gvDataList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            // The grid keeps no data source across postbacks, so it must be re-queried after the
            // page index changes.
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }

        //图标按钮事件
        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Unlike CleanText, this also empties the accounting period, so the query runs without
            // that date range.
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            CleanText();
            BindDataList();
        }

        //查询事件
        protected void SearchData(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The area and the accounting period are kept, the subject list is rebuilt, and the
            // other inputs are cleared before the new query.
            BindCostItemData();
            txtHousing.Text = String.Empty;
            txtHomeNum.Text = String.Empty;
            txtCusName.Text = String.Empty;
            txtDateStart.Text = String.Empty;
            txtDateEnd.Text = String.Empty;
            cboPayway.Text = String.Empty;
            BindDataList();
        }

        protected void ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindDataList();
        }
        
        protected void TextBox_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void CmdButton_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            BindDataList();
        }

        protected void bookSelectItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the subject label for the new view, then CleanText reloads the subject list for
            // that view and clears the other filters, while the accounting period is kept.
            radioValue = bookSelectItem.SelectedIndex;
            switch (radioValue)
            {
                case 1://类型
                    lblName.Text = "总账科目：";
                    break;
                case 2://明细
                    lblName.Text = "明细科目：";
                    break;
                case 3://按月
                    lblName.Text = "月报科目：";
                    break;
                case 4://按季
                    lblName.Text = "季报科目：";
                    break;
                default://项目
                    lblName.Text = "收费科目：";
                    break;
            }
            CleanText();
            BindDataList();

        }
        
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }

        //Excel报表输出
        protected void OutputExcel()
        {
            //取数据
            SetQurParam();

            string strRepPath;
            // repDt is static and shared by all requests. ExcelReport is given no table, and repDt
            // is assigned just before it inside the same lock, so a concurrent export cannot
            // replace the table between the two steps.
            lock (QurBookInfo.repLock)
            {
                // repTile is the sheet heading and strXlsName the file-name prefix that
                // ExcelReport receives for the chosen view.
                string repTile="",strXlsName="";
                switch (radioValue)
                {
                    case 1://类型
                        QurBookInfo.repDt = bookAd.SelectType(qm);
                        repTile = "按总账科目分类的收款账簿明细";
                        strXlsName = "收款总账_";
                        break;
                    case 2://明细
                        QurBookInfo.repDt = bookAd.SelectDetails(qm);
                        repTile = "按明细报表科目分类的收款账簿明细";
                        strXlsName = "明细科目_";
                        break;
                    case 3://按月
                        QurBookInfo.repDt = bookAd.SelectMonth(qm);
                        repTile = "按月报科目分类的收款账簿明细";
                        strXlsName = "月报科目_";
                        break;
                    case 4://按季
                        QurBookInfo.repDt = bookAd.SelectQuarter(qm);
                        repTile = "按季报科目分类的收款账簿明细";
                        strXlsName = "季报科目_";
                        break;
                    default://项目
                        QurBookInfo.repDt = bookAd.SelectItem(qm);
                        repTile = "按收费明细科目分类的收款账簿明细";
                        strXlsName = "收费科目_";
                        break;
                }

                // Builds the caption of the applied filters for the report header.
                string condText = CreateConnTitle();

                strRepPath = bookAd.ExcelReport(repTile, strXlsName, condText);
            }
            // The redirect comes after the lock is released, and the returned path is added to the
            // query string as is.
            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strRepPath);
        }


        private string CreateConnTitle()  //创建报表标题
        {
            // The caption starts with "查询条件", and GetCtrlContent then adds a labelled part for
            // area, building and subject, followed by the accounting period range.
            string str = "查询条件";
            str += ft.GetCtrlContent("小区", cboArea.Text);
            str += ft.GetCtrlContent("楼盘", txtHousing.Text);
            str += ft.GetCtrlContent("科目", cboCostItem.Text);
            str += ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);
            return str;
        }

        //批量打印按钮
        protected void cmdPrint_Click(object sender, EventArgs e)
        {
            RepPrint();
        }


        //生成即将执行的参数，并实例化当前打印窗口
        private void RepPrint()
        {
            // Filters are taken from the controls exactly as in BindDataList, so the printout
            // matches the current filters, not the grid page being shown.
            SetQurParam();

            // The table and title go into Session, which belongs to one user, so this path does
            // not touch the static table that the Excel export locks.
            switch (radioValue)
            {
                case 1://类型
                    Session["repDt"] = bookAd.SelectType(qm);
                    Session["repTile"] = "按总账科目分类的收款账簿明细";

                    break;
                case 2://明细
                    Session["repDt"] = bookAd.SelectDetails(qm);
                    Session["repTile"] = "按明细报表科目分类的收款账簿明细";
                    break;
                case 3://按月
                    Session["repDt"] = bookAd.SelectMonth(qm);
                    Session["repTile"] = "按月报科目分类的收款账簿明细";
                    break;
                case 4://按季
                    Session["repDt"] = bookAd.SelectQuarter(qm);
                    Session["repTile"] = "按季报科目分类的收款账簿明细";
                    break;
                default://项目
                    Session["repDt"] = bookAd.SelectItem(qm);
                    Session["repTile"] = "按收费明细科目分类的收款账簿明细";
                    break;
            }
            Session["repAccDate"] = ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);//计算期间范围  

            // The print page gets the view index in the query string, and the data through the
            // Session keys set above.
            string strRptIndex = radioValue.ToString();
            Response.Redirect("CostBookPrint.aspx?RepIndex=" + strRptIndex);

        }
    }
}
