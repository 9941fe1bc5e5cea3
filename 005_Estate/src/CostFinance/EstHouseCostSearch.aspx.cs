/*
 * Searches fixed charge records by area, housing, unit, tier, door, a number range and charge
 * item, and shows them in a sortable paged grid. The same filters also drive a bulk delete, a bulk
 * price change and an Excel export. SetQurParam copies the controls into the shared query model
 * qm. Every bind and every bulk action calls it first, so each acts on what the current filters
 * select. Sort state lives in ViewState as "column direction" text, starting from 资费ID ascending
 * and switched by gvDataList_Sorting. Row selection and the new and auto-create buttons open other
 * pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstateModel;
using WebClass;
using PubClass;
using DBEstate;



namespace Estate.CostFinance
{
    public partial class EstHouseCostSearch : System.Web.UI.Page
    {
        EstHouseCostInfo costAd = new EstHouseCostInfo();
        /// <summary>
        /// qm is shared by binding, delete, price edit and export, and each refills it through
        /// SetQurParam before using it.
        /// </summary>
        EstHouseCostQueryModel qm = new EstHouseCostQueryModel();
        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        FunIsNull fi = new FunIsNull();
        FunQurRange fq = new FunQurRange();
        FunConnText ft = new FunConnText();
        string strCurID;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gvDataList.AllowPaging = true;
                gvDataList.PageSize = 31;
                gvDataList.AllowSorting = true;
                // BindDataList calls ToString on this entry, so it has to exist before the first
                // bind; the value is a DataView sort string.
                ViewState["SortExpression"] = ("资费ID ASC");
                CleanText();
                BindDataList();
            }
        }
        private void CleanText()
        {
            // Rebinding both lists also resets their selection to the added blank item, or to the
            // session area for cboArea.
            BindAreaData();
            BindCostItemData();
            txtHousing.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
        }


        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            System.Data.DataTable dtblArea = areaAd.SelectData();

            cboArea.DataSource = dtblArea;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem myAllItem = new ListItem();
            myAllItem.Selected = true;
            cboArea.Items.Add(myAllItem);

            if (!String.IsNullOrEmpty(wp.strApprove))
            {
                cboArea.Text = wp.strApprove;
            };
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            };
        }

        private void BindCostItemData()
        {
            CostItemInfo costItemAd = new CostItemInfo();
            System.Data.DataTable dtblCostItem = costItemAd.SelectDate();
            cboCostItem.DataSource = dtblCostItem;
            cboCostItem.DataTextField = "CostName";
            // The blank item added below means "no charge item filter", the same way as the blank
            // area item.
            cboCostItem.DataValueField = "CostName";
            cboCostItem.DataBind();
            ListItem myAllItem = new ListItem();
            myAllItem.Selected = true;
            cboCostItem.Items.Add(myAllItem);
        }
        private void SetQurParam()
        {
            qm.strArea = fs.SearchString(cboArea.Text);
            // A non-empty housing number gets "号" appended before SearchString, e.g. 12 becomes
            // 12号; an empty box stays empty.
            qm.strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            qm.strUnit = fs.SearchString(txtUnit.Text);
            qm.strTier = fs.SearchString(txtTier.Text);
            qm.strDoor = fs.SearchString(txtDoor.Text);
            
            qm.intStartNum= fq.GetStartInt(txtStartNum.Text);
            // The two number boxes become the lower and upper bounds of the query through fq.
            qm.intEndNum = fq.GetEndInt(txtEndNum.Text);
            qm.strCostName = fs.SearchString(cboCostItem.Text);
        }
        private void BindDataList()
        {
            SetQurParam();
            System.Data.DataTable dtblList = costAd.SelectData(qm);
            // The sort is applied to DefaultView, and the view is bound instead of the table, so
            // the grid order follows the ViewState toggle.
            dtblList.DefaultView.Sort = ViewState["SortExpression"].ToString();

           
            gvDataList.DataSource = dtblList.DefaultView;
            // DataKeyNames makes SelectedValue return the row's 资费ID, which the select handler
            // puts in the edit page's query string.
            gvDataList.DataKeyNames = new string[] { "资费ID" };
            gvDataList.DataBind();
        }

        protected void cmdAll_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            CleanText();
            BindDataList();
        }
        protected void cboArea_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtHousing.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            // An empty Text selects the blank item added in BindCostItemData, which clears the
            // charge item filter.
            cboCostItem.Text = string.Empty;

            BindDataList();
        }

        protected void TextBox_TextChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDataList();
        }

        protected void gvDataList_Sorting(object sender, GridViewSortEventArgs e)
        {
            string[] strArray;
            string strSorting = ViewState["SortExpression"].ToString();
            strArray = strSorting.Split(' ');
            // Clicking the same column again switches direction, e.g. "资费ID ASC" becomes "资费ID
            // DESC" and back; a different column always starts ascending.
            if (strArray[0] == e.SortExpression)
            {
                if (strArray[1] == "ASC")
                {
                    ViewState["SortExpression"] = (e.SortExpression + " DESC");
                }
                else
                {
                    ViewState["SortExpression"] = (e.SortExpression + " ASC");
                };
            }
            else
            {
                ViewState["SortExpression"] = (e.SortExpression + " ASC");
            };
            // Rebinding applies the new sort string; the page index is left as it was.
            BindDataList();
        }

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurID = gvDataList.SelectedValue.ToString();
            // The key goes through as text, with no int conversion as on the receipt page.
            Response.Redirect("EstHouseCostEdit.aspx?IntCostID=" + strCurID);
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstHouseCostEdit.aspx");
        }

        protected void cmdAutoNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstHouseCostCreat.aspx");
        }

        protected void cmdDeleteSelect_Click(object sender, EventArgs e)
        {
            SetQurParam();
            // DeleteHouseCost gets the whole filter model rather than a row ID, so the current
            // filters set its scope. A result of zero shows the connection message and leaves the
            // grid as it is.
            int intNum = costAd.DeleteHouseCost(qm);
            if (intNum > 0)
            {
                BindDataList();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败，请确认服务器连接是否正常！");
            }
        }

        protected void cmdEditPrice_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNewPrice.Text))
            {
            }
            else
            {
                SetQurParam();
                // Text that is not a number, like a zero row count, shows the amount-format
                // message.
                decimal decParsed;
                if (!decimal.TryParse(txtNewPrice.Text, out decParsed))
                {
                    fp.WebMsgBox(this.Page, "信息更新失败，请确认输入的金额格式是否正确！");
                    return;
                }
                // TryParse has already accepted this text, so NzDecimal gets input known to parse
                // as a decimal.
                decimal newMoney = fi.NzDecimal(txtNewPrice.Text);
                // The filter model, not a selected row, sets which records the new price is sent
                // for. Zero affected rows shows the same amount-format message as bad input.
                int intNum = costAd.EditHouseCost(qm, newMoney);
                if (intNum > 0)
                {
                    BindDataList();
                }
                else
                {
                    fp.WebMsgBox(this.Page, "信息更新失败，请确认输入的金额格式是否正确！");
                }
            }
        }
        #region "输出Excel文件"

        protected void cmdExcel_Click(object sender, EventArgs e)
        {
            OutputExcel();
        }
        protected void OutputExcel()
        {
            ExcelOutput ex = new ExcelOutput();
            // The export reruns the query with the current filters, so the report holds all
            // matching rows, not only the grid page.
            SetQurParam();
            System.Data.DataTable dtblList = costAd.SelectData(qm);
            string strTitle = "固定资费查询报表";
            string strConnText = CreateConnTitle();
            string strFileName = "固定资费_";
            string strFilePath = ex.ExcelReport(strTitle, dtblList, strFileName, strConnText);
            // The report path returned by ExcelReport goes to the download page as StrUrl.
            Response.Redirect("~/Master/DownReport.aspx" + "?StrUrl=" + strFilePath);
        }

        /// <summary>
        /// The caption lists area, raw housing text and charge item; unit, tier, door and the
        /// number range are not part of it.
        /// </summary>
        private string CreateConnTitle()
        {
            string strText = "查询条件";
            strText = strText + ft.GetCtrlContent("小区", cboArea.Text);
            strText = strText + ft.GetCtrlContent("楼盘", txtHousing.Text);
            strText = strText + ft.GetCtrlContent("科目", cboCostItem.Text);
            return strText;
        }

        #endregion

    }
}
