/*
 * Edits one house cost record, which ties a house to a cost item with an area, unit price,
 * quantity, units and payable amount. On the first request, Page_Load picks the mode. An IntCostID
 * query value loads that record and offers New, Update and Delete, while its absence clears the
 * form and offers only Save. Choosing a cost item fills price, quantity and units from that item
 * and computes the payable amount, and price or quantity edits recompute it through ReComputMoney.
 * AddData and EditData copy the controls into em through SetParam, and they and DelData then set
 * the cost ID, call the data class and return to EstHouseCostSearch.aspx on a positive result.
 */
using System;
using System.Data;

namespace Estate.CostFinance
{
    public class EstHouseCostEdit : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.LinkButton cmdAdd;
        protected System.Web.UI.WebControls.LinkButton cmdSelect;
        protected System.Web.UI.WebControls.Label txtCostID;
        protected System.Web.UI.WebControls.TextBox txtHouse;
        protected System.Web.UI.WebControls.ImageButton cmdHouse;
        protected System.Web.UI.WebControls.TextBox txtSqace;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfvHouse;
        protected System.Web.UI.WebControls.DropDownList cboCostItem;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfvItem;
        protected System.Web.UI.WebControls.TextBox txtPrice;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfvPrice;
        protected System.Web.UI.WebControls.TextBox txtAmount;
        protected System.Web.UI.WebControls.TextBox txtUnits;
        protected System.Web.UI.WebControls.TextBox txtAbleMoney;
        protected System.Web.UI.WebControls.LinkButton cmdNew;
        protected System.Web.UI.WebControls.LinkButton cmdSave;
        protected System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected System.Web.UI.WebControls.LinkButton cmdDel;
        protected System.Web.UI.WebControls.LinkButton cmdCancel;

        DBEstate.EstHouseCostInfo costAd = new DBEstate.EstHouseCostInfo();
        DBEstateModel.EstHouseCostEditModel em = new DBEstateModel.EstHouseCostEditModel();
        DBEstate.CostItemInfo itemAd = new DBEstate.CostItemInfo();
        WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        WebClass.FunString fs = new WebClass.FunString();
        PubClass.FunIsNull fi = new PubClass.FunIsNull();
        PubClass.FunQurRange fq = new PubClass.FunQurRange();
        WebClass.FunSession wp = new WebClass.FunSession();


        /// <summary>
        /// This is an instance field, so its value lasts only for the current request. Page_Load
        /// sets it from the query string for LoadTextBoxData, and the cost item handler later
        /// reuses it for the item ID.
        /// </summary>
        private int intCurID;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Setup runs only on the first request; on postbacks the controls keep their posted or
            // view-state values and the button handlers act on them.
            if (!IsPostBack)
            {
                BindComboData();
                if (!string.IsNullOrEmpty(Request.QueryString["IntCostID"]))
                {
                    // A non-numeric IntCostID makes Convert.ToInt32 throw a FormatException.
                    intCurID = Convert.ToInt32(Request.QueryString["IntCostID"]);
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
        /// Mode 1 is new entry, where only Save is visible. Any other value is edit mode, which
        /// shows New, Delete and Update and hides Save.
        /// </summary>
        private void SetButtonVisible(int intOption)
        {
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
        //绑定科目;
        private void BindComboData()
        {
            // Items come from itemAd.SelectDate with no argument; CostName is displayed and
            // CostItemID is the value that SetParam later reads back.
            cboCostItem.DataSource = itemAd.SelectDate();
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostItemID";
            cboCostItem.DataBind();
            // The appended blank item has empty text and value and is selected, so the list starts
            // with no cost item; the selection handler and ReComputMoney both return early while
            // it is chosen.
            System.Web.UI.WebControls.ListItem blank = new System.Web.UI.WebControls.ListItem();
            blank.Selected = true;
            cboCostItem.Items.Add(blank);

        }
        private void LoadTextBoxData()
        {
            DataTable dt = new DataTable();
            // Only the first row is used; when no row matches, the method returns and the controls
            // keep whatever they held.
            dt = costAd.SelectData(intCurID);
            if (dt.Rows.Count == 0) return;
            txtCostID.Text = dt.Rows[0]["CostID"].ToString();
            txtHouse.Text = dt.Rows[0]["House"].ToString();
            cboCostItem.SelectedValue = dt.Rows[0]["CostItemID"].ToString();
            // Area and quantity use the "N" format with group separators and the culture's decimal
            // digits (85.5 shows as 85.50 where that is two), while price and payable amount use
            // plain ToString.
            txtSqace.Text = fi.NzSingle(dt.Rows[0]["Sqace"].ToString()).ToString("N");
            txtPrice.Text = fi.NzDecimal(dt.Rows[0]["Price"].ToString()).ToString();
            txtAmount.Text = fi.NzSingle(dt.Rows[0]["Amount"].ToString()).ToString("N");
            txtUnits.Text = dt.Rows[0]["Units"].ToString();
            txtAbleMoney.Text = fi.NzDecimal(dt.Rows[0]["AbleMoney"].ToString()).ToString();
        }

        /// <summary>
        /// Resets the form for a new entry: rebinding the cost items reselects the blank item, and
        /// the numeric boxes get "0.00" rather than empty text.
        /// </summary>
        private void ClaneText()
        {
            BindComboData();
            txtCostID.Text = string.Empty;
            txtHouse.Text = string.Empty;
            txtSqace.Text = "0.00";
            txtPrice.Text = "0.00";
            txtAmount.Text = "0.00";
            txtUnits.Text = string.Empty;
            txtAbleMoney.Text = "0.00";
        }
        /// <summary>
        /// Reads every editable control into em but leaves the cost ID alone; AddData and EditData
        /// set that right after calling this.
        /// </summary>
        private void SetParam()
        {
            em.strHouse = txtHouse.Text;
            em.intCostItemID = fi.NzInt(cboCostItem.SelectedValue);
            em.fltSqace = fi.NzSingle(txtSqace.Text);
            em.decPrice = fi.NzDecimal(txtPrice.Text);
            em.fltAmount = fi.NzSingle(txtAmount.Text);
            em.strUnits = txtUnits.Text;
            em.decAbleMoney = fi.NzDecimal(txtAbleMoney.Text);
        }
        private void AddData()
        {
            // SetParam must run first because the duplicate check below reads em.strHouse and
            // em.intCostItemID.
            this.SetParam();
            // The new ID comes from GetAutoID, not from the txtCostID label that cmdHouse_Click
            // may have filled.
            em.intCostID = costAd.GetAutoID();
            // A house may hold each cost item once: any existing row with the same house and item
            // ID passes a duplicate message to WebMsgBox and stops before InsertData.
            int doubleid=costAd.GetCountByHouseAndItemID(em.strHouse,em.intCostItemID);
            if (doubleid > 0) { fp.WebMsgBox(this.Page, "单据重复：同一个科目、同一个楼号的项只能添加一次！   "); return; }
            // A positive count returns to the search list; zero or less keeps the form open with a
            // failure message.
            int x = costAd.InsertData(em);
            if (x > 0)
            {
                Response.Redirect("EstHouseCostSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败！   ");
            }
        }

        private void EditData()
        {
            this.SetParam();
            // The ID comes from the txtCostID label, which LoadTextBoxData filled and view state
            // carries across the postback.
            em.intCostID = fi.NzInt(txtCostID.Text);
            int x = costAd.UpdateData(em);
            if (x > 0)
            {
                Response.Redirect("EstHouseCostSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败，请检查输入参数是否正确！   ");
            }
        }
        private void DelData()
        {
            // Deletion needs only the ID, so SetParam is not called.
            em.intCostID = fi.NzInt(txtCostID.Text);
            int x = costAd.DeleteData(em);
            
            if (x > 0)
            {
                Response.Redirect("EstHouseCostSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败！   ");
            }
        }

        /// <summary>
        /// This goes to EstPayableSearch.aspx, while Cancel and successful saves go to
        /// EstHouseCostSearch.aspx.
        /// </summary>
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstPayableSearch.aspx");
        }

        /// <summary>
        /// Add and New both switch the page back to a blank new-entry form without leaving it.
        /// </summary>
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
            // An empty ID means no record is loaded, so the click does nothing.
            if (string.IsNullOrEmpty(txtCostID.Text))
            {
            }
            else
                DelData();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstHouseCostSearch.aspx");
        }

        /// <summary>
        /// Looks up the typed house and copies its area into txtSqace. An empty house returns at
        /// once, and an unknown house leaves the area unchanged.
        /// </summary>
        protected void cmdHouse_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            if (string.IsNullOrEmpty(txtHouse.Text)) { return; }
            string curhouse = txtHouse.Text;
            // A form without an ID gets one from GetAutoID for display, even when the house lookup
            // below finds nothing.
            if (string.IsNullOrEmpty(txtCostID.Text))
            {
                txtCostID.Text = costAd.GetAutoID().ToString();
            }
            DBEstate.EstHouseInfo houseAd = new DBEstate.EstHouseInfo();
            System.Data.DataTable dt = houseAd.SelectData(curhouse);
            if (dt.Rows.Count == 0) { return; }
            txtSqace.Text = fi.NzSingle(dt.Rows[0]["Sqace"].ToString()).ToString("N");
        }

        protected void cboCostItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when no item is selected or the selected value is empty, as it is for the
            // blank item from BindComboData.
            if (cboCostItem.SelectedIndex == -1 | cboCostItem.Text == "")
            { return; }
            else 
            {
                // intCurID holds the cost item ID from here on, replacing any cost ID set earlier
                // in the request.
                intCurID = Convert.ToInt32(cboCostItem.SelectedValue);
                DataTable dt = itemAd.SelectDate(intCurID);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // Choosing an item resets price to its StartValue, quantity to 1 and units to its
                // Units, overwriting what was typed; the payable amount below is computed from
                // these.
                txtPrice.Text = fi.NzDecimal(dt.Rows[0]["StartValue"].ToString()).ToString();
                txtAmount.Text = "1";
                txtUnits.Text = dt.Rows[0]["Units"].ToString();
                // ComputSpace picks the formula: true multiplies price by area and quantity, and
                // false uses price times quantity only.
                Boolean spaceCompute = Convert.ToBoolean(dt.Rows[0]["ComputSpace"].ToString());
                float TempSqace;
                float TempPrice;
                float TempAmount;
                float Temppro;
                decimal MonthVode;

                if (spaceCompute)
                {
                    TempSqace = fi.NzSingle(txtSqace.Text);
                    TempPrice = fi.NzSingle(txtPrice.Text);
                    TempAmount = fi.NzSingle(txtAmount.Text);
                    // Example: price 0.5, area 24.5 and quantity 1 give 12.25. decimal.Round
                    // rounds half to even, so this becomes 12.2 and shows as 12.20 under a
                    // two-digit "N" format.
                    Temppro = TempPrice * TempSqace * TempAmount;
                    MonthVode = Convert.ToDecimal(Temppro);
                    MonthVode = decimal.Round(MonthVode, 1);
                    txtAbleMoney.Text = MonthVode.ToString("N");
                }
                else
                {
                    // Example: price 35 and quantity 1 give 35, shown as 35.00.
                    TempPrice = fi.NzSingle(txtPrice.Text);
                    TempAmount = fi.NzSingle(txtAmount.Text);
                    Temppro = TempPrice * TempAmount;
                    MonthVode = Convert.ToDecimal(Temppro);
                    MonthVode = decimal.Round(MonthVode, 1);
                    txtAbleMoney.Text = MonthVode.ToString("N");
                }

            }

        }
        //重新计算月费;
        private void ReComputMoney()
        {
            // Recomputes the payable amount from the current price, quantity and, for area-based
            // items, area, without resetting price or quantity as the selection handler does. It
            // returns early for the blank item or a missing item row.
            if (string.IsNullOrEmpty(cboCostItem.Text)) { return; }
            intCurID = Convert.ToInt32(cboCostItem.SelectedValue);
            DataTable dt = itemAd.SelectDate(intCurID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            Boolean spaceCompute = Convert.ToBoolean(dt.Rows[0]["ComputSpace"].ToString());
            float TempSqace;
            float TempPrice;
            float TempAmount;
            float Temppro;
            decimal MonthVode;

            if (spaceCompute)
            {
                TempSqace = fi.NzSingle(txtSqace.Text);
                TempPrice = fi.NzSingle(txtPrice.Text);
                TempAmount = fi.NzSingle(txtAmount.Text);
                // This uses the same formulas and one-decimal half-to-even rounding as the
                // selection handler: price 1.5, area 85.25 and quantity 2 give 255.75, which
                // rounds to 255.8.
                Temppro = TempPrice * TempSqace * TempAmount;
                MonthVode = Convert.ToDecimal(Temppro);
                MonthVode = decimal.Round(MonthVode, 1);
                txtAbleMoney.Text = MonthVode.ToString("N");
            }
            else
            {
                TempPrice = fi.NzSingle(txtPrice.Text);
                TempAmount = fi.NzSingle(txtAmount.Text);
                Temppro = TempPrice * TempAmount;
                MonthVode = Convert.ToDecimal(Temppro);
                MonthVode = decimal.Round(MonthVode, 1);
                txtAbleMoney.Text = MonthVode.ToString("N");
            }
        }

        /// <summary>
        /// Price and quantity edits both lead to ReComputMoney, so the payable amount follows them
        /// on each postback that raises these events.
        /// </summary>
        protected void txtPrice_TextChanged(object sender, System.EventArgs e)
        {
            ReComputMoney();
        }

        protected void txtAmount_TextChanged(object sender, System.EventArgs e)
        {
            ReComputMoney();
        }

    
    }
}
