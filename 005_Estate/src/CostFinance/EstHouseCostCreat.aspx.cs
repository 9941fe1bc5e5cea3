/*
 * Creates cost records in bulk for houses chosen by area, building, unit, floor, door and a number
 * range, giving each one cost item at one price. SetParam copies the filters into an
 * EstHouseCostQueryModel, and cmdSave passes it with the item ID and price to CreatHouseCost in a
 * single call. Choosing a cost item prefills the price from that item's start value, and after a
 * save the filters stay in place so another item can be applied to the same houses.
 */
namespace Estate.CostFinance
{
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

    public partial class EstHouseCostCreat : System.Web.UI.Page
    {
        private EstHouseCostInfo costAd = new EstHouseCostInfo();
        private EstHouseCostQueryModel qm = new EstHouseCostQueryModel();
        private CostItemInfo itemAd = new CostItemInfo();
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        private FunString fs = new FunString();
        private FunIsNull fi = new FunIsNull();
        private FunQurRange fq = new FunQurRange();
        /// <summary>
        /// Filled by SetParam and read by cmdSave_Click within the same request.
        /// </summary>
        private int intCostItemID;
        private decimal decPrice;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CleanText();
            }
        }
        /// <summary>
        /// 清楚控件文本
        /// </summary>
        private void CleanText()
        {
            // Rebinding both lists also resets their selections to the appended blank entry.
            BindAreaData();
            BindCostItemData();

            txtHousing.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtStartNum.Text = string.Empty;
            txtEndNum.Text = string.Empty;
            txtPrice.Text = string.Empty;
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        private void BindAreaData()
        {
            EstAreaInfo ea = new EstAreaInfo();
            DataTable dt = ea.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();

            // A blank, selected entry added after the bound rows.
            ListItem li = new ListItem();
            li.Selected = true;
            cboArea.Items.Add(li);

            // Setting Text selects the item whose value matches the session value. Only user type
            // "1" may change the area; every other user is locked to it.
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
            DataTable dt = itemAd.SelectDate();
            cboCostItem.DataSource = dt;
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostItemID";
            cboCostItem.DataBind();

            ListItem li = new ListItem();
            li.Selected = true;
            cboCostItem.Items.Add(li);
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        private void SetParam()
        {
            qm.strArea = fs.SearchString(cboArea.Text);
            // "号" is appended only to a non-empty building, so "3" becomes "3号" while an empty box
            // stays empty.
            qm.strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            qm.strUnit = fs.SearchString(txtUnit.Text);
            qm.strTier = fs.SearchString(txtTier.Text);
            qm.strDoor = fs.SearchString(txtDoor.Text);
            // fq turns the two number boxes into the start and end integers of the range.
            qm.intStartNum = fq.GetStartInt(txtStartNum.Text);
            qm.intEndNum = fq.GetEndInt(txtEndNum.Text);

            // A cost item must be chosen, because the blank entry's empty value cannot be
            // converted.
            intCostItemID = Convert.ToInt32(cboCostItem.SelectedValue.ToString());
            decPrice = fi.NzDecimal(txtPrice.Text);
        }
        protected void cboCostItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the blank entry leaves the price unchanged.
            if (string.IsNullOrEmpty(cboCostItem.Text))
            { }
            else
            {
                intCostItemID = Convert.ToInt32(cboCostItem.SelectedValue);
                txtPrice.Text = itemAd.GetStartValue(intCostItemID).ToString();
            }
        }
        protected void cmdSave_Click(object sender, EventArgs e)
        {
            SetParam();
            int intResult = costAd.CreatHouseCost(qm, intCostItemID, decPrice);
            if (intResult > 0)
            {
                fp.WebMsgBox(this.Page, "信息添加完毕，您可以查看结果，也可以更换科目继续添加！");
                // Only the item and price are cleared; the house filters are kept.
                cboCostItem.Text = string.Empty;
                txtPrice.Text = string.Empty;
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败，请确认服务器连接是否正常！");
            }
        }
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            CleanText();
        }
        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstHouseCostSearch.aspx");
        }
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstHouseCostSearch.aspx");
        }
    }
}
