/*
 * Lists payment receipts in a sortable, paged grid filtered by area, building, unit, customer,
 * date range, payment way and posted status. Every filter change ends in BindDataList, which
 * copies the controls into qm through SetParam, fetches rows with payAd.SelectData and applies the
 * sort kept in ViewState before binding. The sort string and the status choice live in ViewState,
 * so Page_Load must restore rdoValue on each postback before any handler rebuilds the query.
 * Selecting a row opens the receipt editor. The Excel button runs the same query and sends the
 * generated file to the download page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

using DBEstate;
using DBEstateModel;
using PubClass;
using WebClass;

namespace Estate.CostFinance
{
    public partial class EstCostPaySearch : Page
    {
        private EstCostPayInfo payAd = new EstCostPayInfo();
        private EstCostPayQueryModel qm = new EstCostPayQueryModel();

        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private FunString fs = new FunString();
        private FunQurRange fq = new FunQurRange();
        private FunConnText ft = new FunConnText();

        /// <summary>
        /// Holds the selected receipt number only long enough to build the redirect URL.
        /// </summary>
        private string strCurID; //保存当前记录ID
        /// <summary>
        /// Kept per page in ViewState, so each user's status choice applies only to their own
        /// queries. 0 selects unposted, 1 posted, anything else no status filter.
        /// </summary>
        private int rdoValue; //选择已经登帐或未登帐记录的单选控件

        /// <summary>
        /// Set only inside strSearchHouse, and overwritten on every query.
        /// </summary>
        private string strArea;
        private string strHousing;
        private string strHomeNum;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                // 31 rows per page; paging and sorting both rebind through BindDataList.
                gvDataList.PageSize = 31;
                gvDataList.AllowSorting = true;
                // The sort string is the column name, a space, then ASC or DESC;
                // gvDataList_Sorting splits it on that space.
                this.ViewState["SortExpression"] = "单据号 ASC"; //初始化排序字符串

                // Resets this page's status to unposted on first load.
                rdoValue = 0;
                this.ViewState["rdoValue"] = rdoValue;
                CleanText();
                BindDataList();
            }
            else
            {
                // Without this restore the field would be 0 on every postback, since a new page
                // instance is created for each request.
                rdoValue = (int)this.ViewState["rdoValue"];
            }
        }

        //获取已登帐或登帐查询条件
        private string strGetFinish()
        {
            string strValue;

            // A value of -1, which SelectedIndex gives when nothing is selected, yields an empty
            // status condition.
            if (rdoValue == 0)
            {
                strValue = "未登帐";
            }
            else if (rdoValue == 1)
            {
                strValue = "已登帐";
            }
            else
            {
                strValue = string.Empty;
            }

            return strValue;
        }

        //汇总小区,楼盘,户数的查询条件，组成房号的查询字符串
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            // The 号 suffix is added only to a non-empty building. Example: area A, building 3 and
            // unit 101 join the SearchString results for A, 3号 and 101, in that order.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);

            string strHouse = strArea + strHousing + strHomeNum;

            return strHouse;
        }

        //设置收费登记记表查询数据类的参数
        private void SetParam()
        {
            qm.strHouse = strSearchHouse();
            qm.strCusName = fs.SearchString(txtCusName.Text);
            qm.strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            qm.strEndDate = fq.GetStrEndDate(txtEndDate.Text);
            qm.strFinish = fs.SearchString(strGetFinish());
            qm.strPayway = fs.SearchString(cboPayway.Text);

            // The employee and department limits come from fs, not from page controls.
            qm.strEmpName = fs.SearchSurName();
            qm.strDepartment = fs.SearchDepartment();
        }

        //控制绑定数据列表
        private void BindDataList()
        {
            SetParam();

            DataTable myTable;

            //从数据源获取数据表                               
            myTable = payAd.SelectData(qm);

            //按ViewState["SortExpression"]保存的排序字符串串，对视图进行排列
            myTable.DefaultView.Sort = this.ViewState["SortExpression"].ToString();

            // Binding the view rather than the table is what applies the ViewState sort.
            // DataKeyNames makes SelectedValue return the 单据号 column.
            gvDataList.DataSource = myTable.DefaultView;
            gvDataList.DataKeyNames = new string[] { "单据号" };
            gvDataList.DataBind();
        }

        //数据绑定小区数据字段
        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dTable = areaAd.SelectData();

            cboArea.DataSource = dTable;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();

            ListItem setItem = new ListItem();
            // A blank item is appended last and selected, so the area filter starts empty unless
            // wp.strApprove names an area.
            setItem.Selected = true; 
            cboArea.Items.Add(setItem);

            //指定的管理小区
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            }

            //管理员除外
            if (wp.strUserType == "1")
            {
                // Only user type 1 may change the area; other users stay on their assigned or
                // blank area.
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
        }

        // 数据绑定收费方式字典数据列表
        private void BindWayData()
        {
            CostPaywayInfo wayData = new CostPaywayInfo();
            DataTable dTable = wayData.SelectData();
            cboPayway.DataSource = dTable;
            cboPayway.DataTextField = "Payway";
            cboPayway.DataValueField = "Payway";
            cboPayway.DataBind();

            ListItem setItem = new ListItem();
            setItem.Selected = true;
            cboPayway.Items.Add(setItem);
        }

        //清空各个文本框内容
        private void CleanText()
        {
            BindAreaData();
            BindWayData();

            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;        
            txtCusName.Text = string.Empty;          
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            cboPayway.Text = string.Empty;          
        }

        //对页窗口进行排序，选中表头数据的单元链接时进行
        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            string[] thisSortSt;

            // Example: with 单据号 ASC stored, a click on 单据号 gives 单据号 DESC, and a click on any
            // other column starts that column at ASC.
            thisSortSt = this.ViewState["SortExpression"].ToString().Split(' '); //保存的排序字符串，如：单据号 ASC

            if (thisSortSt[0] == e.SortExpression)  //如果已按此列排序，执行如下
            {
                if (thisSortSt[1] == "ASC")
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " DESC"; //升序更改为降序
                }
                else
                {
                    this.ViewState["SortExpression"] = e.SortExpression + " ASC"; //降序更改为升序
                }
            }
            else //第一次排序到此列时执行
            {
                this.ViewState["SortExpression"] = e.SortExpression + " ASC"; //第一次单击不同列时进行升序
            }

            BindDataList();
        }

        //得到一行某字段的值，并加一个超连接参数，实现数据记录的超链
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();  //单据号
            Response.Redirect("EstCostPay.aspx?IntPayID=" + strCurID);      
        }

        //对数据记录进行分页
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;  //未执行此行代码，翻页号不变
            BindDataList(); //页次更改后根据新号绑定数据                                                                       
        }

        //单击将所有查询条件清空，不加条件进行查询
        protected void cmdAll_Click(object sender, ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }

        //单击新登记单命令
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstCostPay.aspx");
        }

        //小区改变时，调整楼盘的查询查询条件
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the payment list is rebound here, not the area list, so the newly chosen area
            // stays selected while the other filters are cleared.
            BindWayData();

            txtHousing.Text = string.Empty;
            txtHomeNum.Text = string.Empty;
            txtCusName.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            cboPayway.Text = string.Empty;

            BindDataList();
        }

        //条件为下拉选择框
        protected void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        //条件为文本框
        protected void TextBox_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        //单击时间条件后面的按钮
        protected void CmdButton_Click(object sender, ImageClickEventArgs e)
        {
            BindDataList();
        }

        //执行Execl电子读表的输出
        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }

        //截取已经登帐或未登帐按钮的值
        protected void rdoStatusList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means unposted and 1 means posted. Storing it in ViewState keeps the choice
            // for later postbacks, and CleanText then resets the other filters.
            rdoValue = rdoStatusList.SelectedIndex;
            this.ViewState["rdoValue"] = rdoValue;
            CleanText();
            BindDataList();
        }

        //完成收费登记表的电子表格Excel输出
        protected void OutputExcel()
        {
            ExcelOutput outEx = new ExcelOutput();

            SetParam();

            // The export uses the table as SelectData returns it, so the grid's sort order and
            // paging do not apply to the file.
            DataTable thisMyTable = payAd.SelectData(qm);

            string strTitle = "收款单查询报表";
            string strSubTitle = CreateConnTitle();
            string strTempName = "收款单_";

            string strPath = outEx.ExcelReport(strTitle, thisMyTable, strTempName, strSubTitle);

            Response.Redirect("~/Master/DownReport.aspx?StrUrl=" + strPath);
        }

        //生成报表的副标题
        private string CreateConnTitle()
        {
            string strTempTitle = "查询条件";
            // The subtitle lists only the area, the building and the date range; the other filters
            // in the query are not shown in it.
            strTempTitle += ft.GetCtrlContent("小区", cboArea.Text);
            strTempTitle += ft.GetCtrlContent("楼盘", txtHousing.Text);
            strTempTitle += ft.GetDateRange("会计期", txtStartDate.Text, txtEndDate.Text);

            return strTempTitle;
        }      
    }
}
