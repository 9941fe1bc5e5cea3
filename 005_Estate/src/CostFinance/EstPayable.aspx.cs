/*
 * Adds, edits and deletes a single payable record for a house and cost item, and works out the
 * amount due from price, quantity and, for some items, the house area. An IntPsubID query value
 * opens an existing record in edit mode; without it the form starts blank in add mode, and
 * SetButtonVisible switches the buttons between the two. On save, update or delete, SetParam
 * copies the form into em for payAd to write, and success returns to EstPayableSearch.aspx. The
 * record ID is held in the txtPsubID label, whose text survives postbacks in view state.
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

    public partial class EstPayable : System.Web.UI.Page
    {
        private EstPayableEditModel em = new EstPayableEditModel();
        private EstPayableInfo payAd = new EstPayableInfo();
        private CostItemInfo itemAd = new CostItemInfo();
        private FunWebMessage fp = new FunWebMessage();
        private FunString fs = new FunString();
        private FunIsNull fi = new FunIsNull();
        private FunQurRange fq = new FunQurRange();
        private FunSession wp = new FunSession();
        private FunDateTime fd = new FunDateTime();
        /// <summary>
        /// Holds the record ID while Page_Load loads the record, but the cost-item handlers reuse
        /// it for the selected item ID.
        /// </summary>
        private int intCurID;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The list is bound before loading so that the stored CostItemID can be selected
                // in it.
                BindComboData();
                if (!string.IsNullOrEmpty(Request.QueryString["IntPsubID"]))
                {
                    intCurID = Convert.ToInt32(Request.QueryString["IntPsubID"]);
                    LoadTextBoxData();
                    SetButtonVisible(2);
                }
                else
                {
                    ClaneText();
                    SetButtonVisible(1);
                }
            }
        }

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        private void SetButtonVisible(int intOption)
        {
            // 1 is add mode, showing only Save; any other value is edit mode, showing New, Update
            // and Delete.
            if (intOption == 1)
            {
                cmdNew.Visible = false;
                cmdSave.Visible = true;
                cmdDel.Visible = false;
                cmdUpdate.Visible = false;
            }
            else
            {
                cmdNew.Visible = true;
                cmdSave.Visible = false;
                cmdDel.Visible = true;
                cmdUpdate.Visible = true;
            }
        }

        /// <summary>
        /// 绑定下拉列表数据
        /// </summary>
        private void BindComboData()
        {
            cboCostItem.DataSource = itemAd.SelectDate();
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostItemID";
            cboCostItem.DataBind();

            // Blank entry with an empty value; ClaneText selects it, and AddData and EditData
            // reject it.
            ListItem item = new ListItem();
            item.Selected = true;
            cboCostItem.Items.Add(item);
        }
        /// <summary>
        /// 加载控件数据
        /// </summary>
        private void LoadTextBoxData()
        {
            DataTable dt = payAd.SelectData(intCurID);
            // When no row matches, the form is left unchanged.
            if (dt.Rows.Count == 0)
            { }
            else
            {
                txtPsubID.Text = dt.Rows[0]["PsubID"].ToString();
                txtHouse.Text = dt.Rows[0]["House"].ToString();
                txtStartDate.Text = fi.NzDateTime(dt.Rows[0]["DateStart"].ToString());
                txtEndDate.Text = fi.NzDateTime(dt.Rows[0]["DateEnd"].ToString());
                cboCostItem.SelectedValue = dt.Rows[0]["CostItemID"].ToString();
                // Format "N" uses the current culture's group separator and decimal digits; for
                // example, 85.5 is shown as "85.50" in a culture with two decimals.
                txtSqace.Text = fi.NzSingle(dt.Rows[0]["Sqace"].ToString()).ToString("N");
                txtPrice.Text = fi.NzDecimal(dt.Rows[0]["Price"].ToString()).ToString();
                txtAmount.Text = fi.NzSingle(dt.Rows[0]["Amount"].ToString()).ToString("N");
                txtUnits.Text = dt.Rows[0]["Units"].ToString();
                txtAbleMoney.Text = fi.NzDecimal(dt.Rows[0]["AbleMoney"].ToString()).ToString();
            }
        }
        /// <summary>
        /// 清除控件文本
        /// </summary>
        private void ClaneText()
        {
            BindComboData();

            txtPsubID.Text = string.Empty;
            txtHouse.Text = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            // Selects the blank entry appended by BindComboData.
            cboCostItem.SelectedValue = string.Empty;
            txtSqace.Text = string.Empty;
            txtPrice.Text = string.Empty;
            txtAmount.Text = string.Empty;
            txtUnits.Text = string.Empty;
            txtAbleMoney.Text = string.Empty;

        }
        /// <summary>
        /// 设置参数
        /// </summary>
        private void SetParam()
        {
            em.strHouse = txtHouse.Text;
            // Dates go through fd.GetDateString, and the numeric fields are read through the fi
            // helpers rather than copied as raw text.
            em.strStartDate = fd.GetDateString(txtStartDate.Text);
            em.strEndDate = fd.GetDateString(txtEndDate.Text);
            em.intCostItemID = Convert.ToInt32(cboCostItem.SelectedValue);
            em.fltSqace = fi.NzSingle(txtSqace.Text);
            em.decPrice = fi.NzDecimal(txtPrice.Text);
            em.fltAmount = fi.NzSingle(txtAmount.Text);
            em.strUnits = txtUnits.Text;
            em.decAbleMoney = fi.NzDecimal(txtAbleMoney.Text);
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        private void AddData()
        {
            if (string.IsNullOrEmpty(cboCostItem.SelectedValue))
            {
                fp.WebMsgBox(this.Page, "请选择费用项目！   ");
                return;
            }
            SetParam();
            // The ID is fetched at insert time, not taken from the txtPsubID label that
            // cmdHouse_Click may have filled.
            em.intPsubID = payAd.GetAutoID();
            int intResult = payAd.InsertData(em);
            if (intResult > 0)
            {
                Response.Redirect("EstPayableSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败！   ");
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        private void EditData()
        {
            if (string.IsNullOrEmpty(cboCostItem.SelectedValue))
            {
                fp.WebMsgBox(this.Page, "请选择费用项目！   ");
                return;
            }
            SetParam();
            // Updates are keyed on the label's ID, which came from the loaded record.
            em.intPsubID = fi.NzInt(txtPsubID.Text);
            int intResult = payAd.UpdateData(em);
            if (intResult > 0)
            {
                Response.Redirect("EstPayableSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败，请检查输入参数是否正确！   ");
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        private void DelData()
        {
            em.intPsubID = fi.NzInt(txtPsubID.Text);
            int intResult = payAd.DeleteData(em);
            if (intResult > 0)
            {
                Response.Redirect("EstPayableSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败！   ");
            }
        }
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstPayableSearch.aspx");
        }
        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
        }
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
        }
        protected void cmdSave_Click(object sender, EventArgs e)
        {
            AddData();
        }
        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            EditData();
        }
        protected void cmdDel_Click(object sender, EventArgs e)
        {
            // With no ID there is nothing to delete, so the click is ignored.
            if (string.IsNullOrEmpty(txtPsubID.Text))
            { }
            else
                DelData();
        }
        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstPayableSearch.aspx");
        }
        protected void cmdHouse_Click(object sender, ImageClickEventArgs e)
        {
            if (string.IsNullOrEmpty(txtHouse.Text))
            { }
            else
            {
                string strHouse = txtHouse.Text;
                // A new record gets a provisional ID in the label as soon as a house is entered.
                if (string.IsNullOrEmpty(txtPsubID.Text))
                {
                    txtPsubID.Text = payAd.GetAutoID().ToString();
                }
                DBEstate.EstHouseInfo house = new EstHouseInfo();
                DataTable dt = house.SelectData(strHouse);
                // Only the area is filled, from the first matching house; if no house matches, the
                // area is left unchanged.
                if (dt.Rows.Count > 0)
                    txtSqace.Text = fi.NzSingle(dt.Rows[0]["Sqace"].ToString()).ToString("N");
            }
        }
        protected void cboCostItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboCostItem.Text))
            { }
            else
            {
                intCurID = Convert.ToInt32(cboCostItem.SelectedValue);
                DataTable dt = itemAd.SelectDate(intCurID);    //查询科目
                // Row 0 must exist for the selected item. The price resets to the item's start
                // value and the quantity to 1, then the amount is computed with the same formula
                // as ReComputMoney.
                txtPrice.Text = fi.NzDecimal(dt.Rows[0]["StartValue"].ToString()).ToString();
                txtAmount.Text = "1";
                txtUnits.Text = dt.Rows[0]["Units"].ToString();

                // ComputSpace decides whether the house area is part of the product.
                bool blsIsComputSpace = Convert.ToBoolean(dt.Rows[0]["ComputSpace"].ToString());

                if (blsIsComputSpace)                         //如果需计算面积
                {
                    float fltSqace = fi.NzSingle(txtSqace.Text);    //单位面积
                    float fltPrice = fi.NzSingle(txtPrice.Text);    //单价
                    float fltAmount = fi.NzSingle(txtAmount.Text);  //数量
                    // Example: price 1.5, area 85.5 and quantity 1 give 128.25; decimal.Round uses
                    // banker's rounding, so the result is 128.2, shown as "128.20".
                    float fltMoney = fltPrice * fltSqace * fltAmount;
                    // The product is computed in float, and Convert.ToDecimal keeps at most seven
                    // significant digits of it before rounding to one decimal.
                    decimal decMoney = Convert.ToDecimal(fltMoney);
                    decMoney = decimal.Round(decMoney, 1);
                    txtAbleMoney.Text = decMoney.ToString("N");
                }
                else//无需计算面积
                {
                    float fltPrice = fi.NzSingle(txtPrice.Text);    //单价
                    float fltAmount = fi.NzSingle(txtAmount.Text);  //数量
                    float fltMoney = fltPrice * fltAmount;
                    decimal decMoney = Convert.ToDecimal(fltMoney);
                    decMoney = decimal.Round(decMoney, 1);
                    txtAbleMoney.Text = decMoney.ToString("N");
                }
            }
        }
        /// <summary>
        /// 改变单价或数量时，重新计算总额
        /// </summary>
        private void ReComputMoney()
        {
            // Unlike the selection handler, this keeps the price and quantity the user typed and
            // only re-reads ComputSpace for the item.
            if (string.IsNullOrEmpty(cboCostItem.Text))
            { }
            else
            {
                intCurID = Convert.ToInt32(cboCostItem.SelectedValue);
                DataTable dt = itemAd.SelectDate(intCurID);    //查询科目
                bool blsIsComputSpace = Convert.ToBoolean(dt.Rows[0]["ComputSpace"].ToString());
                if (blsIsComputSpace)                         //如果需计算面积
                {
                    float fltSqace = fi.NzSingle(txtSqace.Text);    //单位面积
                    float fltPrice = fi.NzSingle(txtPrice.Text);    //单价
                    float fltAmount = fi.NzSingle(txtAmount.Text);  //数量
                    float fltMoney = fltPrice * fltSqace * fltAmount;
                    decimal decMoney = Convert.ToDecimal(fltMoney);
                    decMoney = decimal.Round(decMoney, 1);
                    txtAbleMoney.Text = decMoney.ToString("N");
                }
                else//无需计算面积
                {
                    float fltPrice = fi.NzSingle(txtPrice.Text);    //单价
                    float fltAmount = fi.NzSingle(txtAmount.Text);  //数量
                    float fltMoney = fltPrice * fltAmount;
                    decimal decMoney = Convert.ToDecimal(fltMoney);
                    decMoney = decimal.Round(decMoney, 1);
                    txtAbleMoney.Text = decMoney.ToString("N");
                }
            }
        }

        /// <summary>
        /// Editing the price or the quantity recomputes the amount due.
        /// </summary>
        protected void txtPrice_TextChanged(object sender, EventArgs e)
        {
            ReComputMoney();
        }
        protected void txtAmount_TextChanged(object sender, EventArgs e)
        {
            ReComputMoney();
        }
    }
}
