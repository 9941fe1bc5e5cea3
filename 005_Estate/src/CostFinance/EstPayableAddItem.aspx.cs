/*
 * Adds a payable entry for one cost item to a set of houses chosen by area, building, unit, floor,
 * door and a number range, over a date range with an amount and price. SetParam copies those
 * controls into the query model qm and into fields, and the save handler passes them to
 * payAd.EstPayableAddItem. Picking a cost item prefills its price, an amount of 1 and, where they
 * are empty, the current month's first and last days. After a successful save only the item,
 * dates, amount and price are cleared, so the same houses can receive another item.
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
using DBEstateModel;
using DBEstate;
using WebClass;
using PubClass;

namespace Estate.CostFinance
{
    public partial class EstPayableAddItem : System.Web.UI.Page
    {
        EstPayableInfo payAd = new EstPayableInfo();
        EstPayableQueryModel qm = new EstPayableQueryModel();
        CostItemInfo itemAd = new CostItemInfo();

        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunString fs = new FunString();
        FunIsNull fi = new FunIsNull();
        FunQurRange fq = new FunQurRange();
        FunDateTime fd = new FunDateTime();

        /// <summary>
        /// Set by SetParam on each save; the page object is new for every request, so nothing here
        /// carries over from the item-change postback.
        /// </summary>
        string strStartDate;
        string strEndDate;
        int intCostItemID;
        float fltAmount;
        decimal decPrice;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                CleanText();
        }
        /// <summary>
        /// Rebinds both combos, which resets them to the blank entry (or to the approved area), and
        /// empties every text box; used on first load and by the New button.
        /// </summary>
        private void CleanText()
        {
            BindAreaData();
            BindCostItemData();
            txtHousing.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            txtAmount.Text = string.Empty;
            txtPrice.Text = string.Empty;
        }
        private void BindAreaData()
        {
            EstAreaInfo areaAd = new EstAreaInfo();
            DataTable dtbTemp = areaAd.SelectData();
            cboArea.DataSource = dtbTemp;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem newItem = new ListItem();
            newItem.Selected = true;
            cboArea.Items.Add(newItem);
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
        private void BindCostItemData()
        {
            DataTable dtbTemp = itemAd.SelectDate();
            cboCostItem.DataSource = dtbTemp;
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostItemID";
            cboCostItem.DataBind();
            ListItem newItem = new ListItem();
            newItem.Selected = true;
            cboCostItem.Items.Add(newItem);
        }
        private void SetParam()
        {
            qm.strArea = fs.SearchString(cboArea.Text);
            // The building number gets the "号" suffix only when one is typed, so an empty filter
            // stays empty; for example "3" becomes "3号" before fs.SearchString.
            qm.strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            qm.strUnit = fs.SearchString(txtUnit.Text);
            qm.strTier = fs.SearchString(txtTier.Text);
            qm.strDoor = fs.SearchString(txtDoor.Text);
            qm.intStartNum = fq.GetStartInt(txtStartNum.Text);
            qm.intEndNum = fq.GetEndInt(txtEndNum.Text);
            strStartDate = fq.GetStrStartDate(txtStartDate.Text);
            strEndDate = fq.GetStrEndDate(txtEndDate.Text);
            // The appended blank cost item has an empty value, and that empty string is what
            // reaches fi.NzInt when no item is chosen.
            intCostItemID = fi.NzInt(cboCostItem.SelectedValue.ToString());

            decPrice = fi.NzDecimal(txtPrice.Text);
            fltAmount = fi.NzSingle(txtAmount.Text);
        }

        protected void cboCostItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the blank entry leaves price, amount and dates untouched.
            if (string.IsNullOrEmpty(cboCostItem.Text))
            {
                return;
            }
            intCostItemID = Convert.ToInt32(cboCostItem.SelectedValue);
            // The item's start value is shown in the "N" format, two decimals with group
            // separators; for example 1234.5 shows as "1,234.50" under an en-US culture.
            txtPrice.Text = itemAd.GetStartValue(intCostItemID).ToString("N");
            txtAmount.Text = "1";
            if (string.IsNullOrEmpty(txtStartDate.Text))
            {
                txtStartDate.Text = fd.FirstDayDate().ToShortDateString();
            }
            if (string.IsNullOrEmpty(txtEndDate.Text))
            {
                txtEndDate.Text = fd.LastDayDate().ToShortDateString();
            }
        }

        protected void cmdSave_Click(object sender, EventArgs e)
        {
            SetParam();
            int i = payAd.EstPayableAddItem(qm, strStartDate, strEndDate, intCostItemID, fltAmount, decPrice);

            if (i > 0)
            {
                fp.WebMsgBox(this.Page, "信息添加完毕，您可以查看结果，也可以更换科目继续添加！");
                // Setting the text to empty selects the blank item; the house filters stay as they
                // are for the next item.
                cboCostItem.Text = string.Empty;
                txtStartDate.Text = string.Empty;
                txtEndDate.Text = string.Empty;
                txtAmount.Text = string.Empty;
                txtPrice.Text = string.Empty;
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败，请确认服务器连接是否正常！");
            }
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            CleanText();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Response.Redirect("EstPayableSearch.aspx");
        }
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            this.Response.Redirect("EstPayableSearch.aspx");
        }
    }
}
