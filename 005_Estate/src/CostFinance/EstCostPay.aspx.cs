/*
 * Edits one fee-payment document chosen by the IntPayID query value: the header record is shown in
 * labels, its detail lines are listed in a grid, and the user can enter the amount received, add,
 * change or delete lines, post the document, reverse a posting, delete it or print it. The header
 * id lives in view state through intCurID, and after each successful change the header form, the
 * line grid and the total are reloaded from the data classes. The Finish check box, read from the
 * header, decides which buttons show, and each edit method returns early once it is checked. Line
 * amounts come from the chosen cost item's price and the entered quantity, also multiplied by the
 * house area for area-based items.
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
using Estate.Admins;

namespace Estate.CostFinance
{
    public partial class EstCostPay : System.Web.UI.Page
    {
        /// <summary>
        /// Entity objects handed to the data classes; a new page object is built for each request,
        /// so values put into em and sem last only for that request.
        /// </summary>
        EstCostPayEditModel em = new EstCostPayEditModel();
        EstCostPayInfo payAd = new EstCostPayInfo();
        EstCostPaySubInfo subAd = new EstCostPaySubInfo();
        EstCostPaySubEditModel sem = new EstCostPaySubEditModel();
        CostItemInfo itemAd = new CostItemInfo();

        FunWebMessage fp = new FunWebMessage();
        FunString fs = new FunString();
        FunIsNull fi = new FunIsNull();
        FunSession wp = new FunSession();
        FunDateTime fd = new FunDateTime();
        FunVerify fv = new FunVerify();

        /// <summary>
        /// On the first load both drop-downs are bound before the header is loaded, so that
        /// LoadTextBoxData can select the stored pay way among the bound items.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["UserName"] == null)
                {
                    FunWebMessage.RedirAdminLogin();
                }
                BindItemData();
                BindWayData();
                if (!string.IsNullOrEmpty(Request.QueryString["IntPayID"]))
                {
                    // Convert.ToInt32 throws on a non-numeric IntPayID; the id goes into view
                    // state so later postbacks know which header is open.
                    intCurID = Convert.ToInt32(Request.QueryString["IntPayID"]);
                    LoadTextBoxData();
                    BindSubDataList();
                    SetButtonVisible();
                }
                else
                {
                    Response.Redirect("EstCostPayCreat.aspx");
                }
            }
        }

        /// <summary>
        /// Kept in ViewState so it survives postbacks; reads as 0 until a value is set.
        /// </summary>
        int intCurID
        {
            get { return ViewState["intCurID"] == null ? 0 : (int)ViewState["intCurID"]; }
            set { ViewState["intCurID"] = value; }
        }
        /// <summary>
        /// Plain field, not kept across postbacks: gvDataList_SelectedIndexChanged sets it right
        /// before LoadSubTextData reads it in the same request.
        /// </summary>
        int intSubID;
        /// <summary>
        /// 设置按钮是否显示
        /// </summary>
        private void SetButtonVisible()
        {
            // Print shows only when both amount boxes hold numbers and their sum isn't zero; e.g.
            // received 0 and used balance 0 hides it, received 120 and used 0 shows it.
            if (!fv.IsNumeric(txtPayMoney.Text) || !fv.IsNumeric(txtUseLeave.Text) || (fi.NzSingle(txtPayMoney.Text) + fi.NzSingle(txtUseLeave.Text)) == 0)
            {
                cmdPrint.Visible = false;
            }
            else
            {
                cmdPrint.Visible = true;
            }
            // A posted document can only be reversed: the delete, save and post buttons and the
            // line editor are hidden, and only Return shows.
            if (checkFinish.Checked)
            {
                cmdDel.Visible = false;
                cmdUpdate.Visible = false;
                cmdFinish.Visible = false;
                cmdReturn.Visible = true;
                PanelSubEdit.Visible = false;
            }
            else
            {
                cmdDel.Visible = true;
                cmdUpdate.Visible = true;
                cmdFinish.Visible = true;
                cmdReturn.Visible = false;
                PanelSubEdit.Visible = true;
                // An unposted document opens the line editor in the new-entry state.
                SetSubButton(1);
            }
        }

        /// <summary>
        /// 设置按钮是否显示
        /// </summary>
        /// <param name="intOption">1为新建或没有结果的状态，2为选中记录状态</param>
        private void SetSubButton(int intOption)
        {
            // Option 1 shows only Save, for entering a new line; any other value shows New, Update
            // and Delete for a selected line.
            if (intOption == 1)
            {
                cmdSubNew.Visible = false;
                cmdSubSave.Visible = true;
                cmdSubDel.Visible = false;
                cmdSubUpdate.Visible = false;
            }
            else
            {
                cmdSubNew.Visible = true;
                cmdSubSave.Visible = false;
                cmdSubDel.Visible = true;
                cmdSubUpdate.Visible = true;
            }
        }

        #region 绑定下拉列表
        /// <summary>
        /// Binds CostName as text and CostItemID as value, then appends a blank item marked
        /// selected, so no cost item is chosen at first; cboCostItem_SelectedIndexChanged and
        /// ReComputMoney return early while that blank item is current.
        /// </summary>
        private void BindItemData()
        {
            DataTable myDT = itemAd.SelectDate();
            cboCostItem.DataSource = myDT;
            cboCostItem.DataTextField = "CostName";
            cboCostItem.DataValueField = "CostItemID";
            cboCostItem.DataBind();
            ListItem myItem = new ListItem();
            myItem.Selected = true;  //定义选择状态
            cboCostItem.Items.Add(myItem);
        }

        /// <summary>
        /// Same pattern for pay ways, with the Payway column as both text and value, because
        /// LoadTextBoxData selects by the stored Payway text.
        /// </summary>
        private void BindWayData()
        {
            CostPaywayInfo wpAd = new CostPaywayInfo();
            DataTable myDT = wpAd.SelectData();
            cboPayway.DataSource = myDT;
            cboPayway.DataTextField = "Payway";
            cboPayway.DataValueField = "Payway";
            cboPayway.DataBind();
            ListItem myItem = new ListItem();
            myItem.Selected = true;  //定义选择状态
            cboPayway.Items.Add(myItem);
        }
        #endregion

        #region TextBox赋值和绑定数据列表
        /// <summary>
        /// TextBox赋值
        /// </summary>
        private void LoadTextBoxData()
        {
            DataTable myDT = payAd.SelectData(intCurID);
            // With no matching header every control keeps its current content.
            if (myDT.Rows.Count == 0)
            {
                return;
            }
            txtPayID.Text = myDT.Rows[0]["PayID"].ToString();
            txtDate.Text = fi.NzDateTime(myDT.Rows[0]["PayDate"].ToString());
            txtHouse.Text = myDT.Rows[0]["House"].ToString();
            txtCusName.Text = myDT.Rows[0]["CusName"].ToString();
            // The area is shown in N format; the line amount calculations read it back from this
            // label.
            txtSqace.Text = fi.NzSingle(myDT.Rows[0]["Sqace"].ToString()).ToString("N");
            cboPayway.SelectedValue = myDT.Rows[0]["Payway"].ToString();
            txtUpleave.Text = fi.NzDecimal(myDT.Rows[0]["UpLeave"].ToString()).ToString();
            txtSumMoney.Text = fi.NzDecimal(myDT.Rows[0]["SumMoney"].ToString()).ToString();
            txtPayMoney.Text = fi.NzDecimal(myDT.Rows[0]["PayMoney"].ToString()).ToString();
            txtUseLeave.Text = fi.NzDecimal(myDT.Rows[0]["UseLeave"].ToString()).ToString();
            txtLeaveMoney.Text = fi.NzDecimal(myDT.Rows[0]["LeaveMoney"].ToString()).ToString();
            // The Finish column is parsed as a boolean string; this check box is what
            // SetButtonVisible and each edit method test.
            checkFinish.Checked = Convert.ToBoolean(myDT.Rows[0]["Finish"].ToString());
        }

        /// <summary>
        /// 清空子项的TextBox
        /// </summary>
        private void ClaneSubText()
        {
            // Rebinding replaces the list items and reselects the blank item, which resets the
            // cost item choice.
            BindItemData();
            // An empty hidden id means no existing line is being edited.
            txtPsubID.Value = string.Empty;
            txtStartDate.Text = string.Empty;
            txtEndDate.Text = string.Empty;
            txtPrice.Text = string.Empty;
            txtAmount.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtCostMoney.Text = string.Empty;
        }

        /// <summary>
        /// 子项TextBox赋值
        /// </summary>
        private void LoadSubTextData()
        {
            // Reads the line picked in the grid through intSubID; if no row comes back, the editor
            // keeps its content.
            DataTable myDT = subAd.SelectData(intSubID);
            if (myDT.Rows.Count == 0)
            {
                return;
            }
            txtPsubID.Value = myDT.Rows[0]["PsubID"].ToString();
            // The stored CostItemID is matched against the items BindItemData bound.
            cboCostItem.SelectedValue = myDT.Rows[0]["CostItemID"].ToString();
            txtStartDate.Text = fi.NzDateTime(myDT.Rows[0]["DateStart"].ToString());
            txtEndDate.Text = fi.NzDateTime(myDT.Rows[0]["DateEnd"].ToString());
            txtPrice.Text = fi.NzDecimal(myDT.Rows[0]["Price"].ToString()).ToString();
            txtAmount.Text = fi.NzSingle(myDT.Rows[0]["Amount"].ToString()).ToString("N");
            txtUnit.Text = myDT.Rows[0]["Units"].ToString();
            txtCostMoney.Text = fi.NzDecimal(myDT.Rows[0]["CostMoney"].ToString()).ToString();
        }

        private void BindSubDataList()
        {
            // The grid is rebound even when empty so removed lines disappear; the total goes into
            // txtCurMoney, which the amount-received handlers compare against.
            DataTable myDT = subAd.SelectListByPayID(intCurID);
            if (myDT.Rows.Count == 0)
            {
                gvDataList.DataSource = myDT;
                gvDataList.DataBind();
                txtCurMoney.Text = decimal.Zero.ToString("N");
                return;
            }
            gvDataList.DataSource = myDT;
            gvDataList.DataBind();

            decimal myDec = fi.NzDecimal(myDT.Compute("Sum([金额])", "").ToString());
            txtCurMoney.Text = decimal.Round(myDec, 1).ToString("N");
        }
        #endregion

        #region 函数
        /// <summary>
        /// 设置主表的实体类参数
        /// </summary>
        private void SetParam()
        {
            // Only the header id and the three amount boxes are copied into em.
            em.intPayID = fi.NzInt(txtPayID.Text);
            em.decPayMoney = fi.NzDecimal(txtPayMoney.Text);
            em.decUseLeave = fi.NzDecimal(txtUseLeave.Text);
            em.decLeaveMoney = fi.NzDecimal(txtLeaveMoney.Text);
        }

        /// <summary>
        /// 更新实收数据
        /// </summary>
        private void EditData()
        {
            if (checkFinish.Checked)
            {
                return;
            }
            // Uses the non-short-circuit |, so all three tests run; the rule matches
            // SetButtonVisible: both boxes numeric and a nonzero sum.
            if (!fv.IsNumeric(txtPayMoney.Text) |
                !fv.IsNumeric(txtUseLeave.Text) |
                (fi.NzSingle(txtPayMoney.Text) + fi.NzSingle(txtUseLeave.Text)) == 0)
            {
                fp.WebMsgBox(this.Page, "实收金额不正确实收金额数不正确，请重新输入！   ");
                return;
            }
            SetParam();
            // The id is read again from the label so the reload after the update reads the same
            // header.
            intCurID = fi.NzInt(txtPayID.Text);
            int intPK = payAd.UpdateData(em);
            // A positive result counts as success; the header, the lines and the buttons are then
            // refreshed from stored data.
            if (intPK > 0)
            {
                LoadTextBoxData();
                BindSubDataList();
                SetButtonVisible();
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败，请检查输入参数是否正确！   ");
            }
        }

        /// <summary>
        /// 删除收费主表数据
        /// </summary>
        private void DelData()
        {
            // A posted document is not deleted; after a successful delete the page leaves for the
            // search list.
            if (checkFinish.Checked)
            {
                return;
            }
            em.intPayID = fi.NzInt(txtPayID.Text);
            int intPK = payAd.DeleteData(em);
            if (intPK > 0)
            {
                Response.Redirect("EstCostPaySearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败！   ");
            }
        }

        /// <summary>
        /// 将此收费单据登帐
        /// </summary>
        private void EstCostFinish()
        {
            if (checkFinish.Checked)
            {
                return;
            }
            // Posting needs an unposted document with a loaded id.
            if (string.IsNullOrEmpty(txtPayID.Text))
            {
                return;
            }
            intCurID = fi.NzInt(txtPayID.Text);
            int intPK = payAd.EstCostPayFinish(intCurID);
            if (intPK > 0)
            {
                Response.Redirect("EstCostPaySearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "参数错误或没有可登帐的数据，登帐不成功！   ");
            }
        }

        /// <summary>
        /// 将此收费单帐反登帐取消
        /// </summary>
        protected void EstCostReturn()
        {
            // There is no Finish test here; in SetButtonVisible the Return button shows only on
            // posted documents.
            if (string.IsNullOrEmpty(txtPayID.Text))
            {
                return;
            }
            intCurID = fi.NzInt(txtPayID.Text);
            int intPK = payAd.EstCostPayReturn(intCurID);
            if (intPK > 0)
            {
                Response.Redirect("EstCostPaySearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "反登帐不成功，请检查此单据是否是当前楼号的最后一个单据，否则不能反过账！   ");
            }
        }
        #endregion

        #region 提交数据
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstCostPaySearch.aspx");
        }

        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstCostPayCreat.aspx");
        }

        /// <summary>
        /// 实收金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void txtPayMoney_TextChanged(object sender, EventArgs e)
        {
            // A non-numeric amount is reset to 0.00 and the balance is not recalculated.
            if (!fv.IsNumeric(txtPayMoney.Text))
            {
                fp.WebMsgBox(this.Page, "实收金额格式比正确，请重新输入！   ");
                txtPayMoney.Text = "0.00";
                return;
            }
            // A mismatch with the line total only warns; the entered value is kept.
            if (fi.NzSingle(txtPayMoney.Text) != fi.NzSingle(txtCurMoney.Text))
            {
                fp.WebMsgBox(this.Page, "实收金额与单据合计金额不一致，请确认是否正确！   ");
            }
            // New balance = previous balance + amount received − document total, kept only when
            // positive; e.g. 50 + 300 − 320 = 30 shows as 30.00, while 50 + 200 − 320 is negative
            // and shows 0.00.
            float sglLeave = fi.NzSingle(txtUpleave.Text) + fi.NzSingle(txtPayMoney.Text) - fi.NzSingle(txtSumMoney.Text);
            if (sglLeave > 0)
            {
                txtLeaveMoney.Text = sglLeave.ToString("N");
            }
            else
            {
                txtLeaveMoney.Text = "0.00";
            }
        }

        protected void txtUseLeave_TextChanged(object sender, EventArgs e)
        {
            if (!fv.IsNumeric(txtUseLeave.Text))
            {
                fp.WebMsgBox(this.Page, "实收金额格式比正确，请重新输入！   ");
                txtUseLeave.Text = "0.00";
                return;
            }
            // Using a carried balance needs a nonzero previous balance; otherwise the entry is
            // reset to 0.00.
            if (fi.NzSingle(txtUpleave.Text) == 0)
            {
                fp.WebMsgBox(this.Page, "上期没有结余，你不能使用结余冲减，请输入实收！   ");
                txtUseLeave.Text = "0.00";
                return;
            }
            // Here the amount received plus the used balance is compared with the line total.
            if ((fi.NzSingle(txtPayMoney.Text) + fi.NzSingle(txtUseLeave.Text)) != fi.NzSingle(txtCurMoney.Text))
            {
                fp.WebMsgBox(this.Page, "实收金额与单据合计金额不一致，请确认是否正确！   ");
            }
            // Same balance formula as txtPayMoney_TextChanged, from the previous balance, the
            // amount received and the document total.
            float sglLeave = fi.NzSingle(txtUpleave.Text) + fi.NzSingle(txtPayMoney.Text) - fi.NzSingle(txtSumMoney.Text);
            if (sglLeave > 0)
            {
                txtLeaveMoney.Text = sglLeave.ToString("N");
            }
            else
            {
                txtLeaveMoney.Text = "0.00";
            }
        }

        /// <summary>
        /// 保存收费数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            // Each action button repeats the session check, because the one in Page_Load runs only
            // on the first request.
            if (Session["UserName"] == null)
            {
                FunWebMessage.RedirAdminLogin();
                return;
            }
            EditData();
        }

        /// <summary>
        /// 删除当前收费主表信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdDel_Click(object sender, EventArgs e)
        {
            if (Session["UserName"] == null)
            {
                FunWebMessage.RedirAdminLogin();
                return;
            }
            // Without a loaded id there is nothing to delete.
            if (string.IsNullOrEmpty(txtPayID.Text))
            {
                return;
            }
            DelData();
        }

        /// <summary>
        /// 将收费单登帐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdFinish_Click(object sender, EventArgs e)
        {
            if (Session["UserName"] == null)
            {
                FunWebMessage.RedirAdminLogin();
                return;
            }
            EstCostFinish();
        }

        /// <summary>
        /// 反登帐按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdReturn_Click(object sender, EventArgs e)
        {
            if (Session["UserName"] == null)
            {
                FunWebMessage.RedirAdminLogin();
                return;
            }
            EstCostReturn();
        }

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdPrint_Click(object sender, EventArgs e)
        {
            // Opens the print page for the shown id, passed as the IntPayID query value.
            string myIntPayID = txtPayID.Text;
            Response.Redirect("EstCostPayPrint.aspx?IntPayID=" + myIntPayID);
        }
        #endregion

        #region 子项操作函数
        /// <summary>
        /// 设置明细实体类参数
        /// </summary>
        private void SetSubParam()
        {
            // Fills sem for a new line from the editor: dates through fd.GetDateString, the cost
            // item id from the selected list value.
            sem.intPayID = fi.NzInt(txtPayID.Text);
            sem.intCostItemID = fi.NzInt(cboCostItem.SelectedValue);
            sem.strStartDate = fd.GetDateString(txtStartDate.Text);
            sem.strEndDate = fd.GetDateString(txtEndDate.Text);
            sem.decPrice = fi.NzDecimal(txtPrice.Text);
            sem.fltAmount = fi.NzSingle(txtAmount.Text);
            sem.strUnits = txtUnit.Text;
            sem.decCostMoney = fi.NzDecimal(txtCostMoney.Text);
        }

        /// <summary>
        /// 检查数值的是否正确
        /// </summary>
        /// <returns></returns>
        private bool SubCheckNumber()
        {
            // Non-short-circuit |, so all three boxes are tested; one non-numeric box fails the
            // whole line.
            if (!fv.IsNumeric(txtPrice.Text) | !fv.IsNumeric(txtAmount.Text) | !fv.IsNumeric(txtCostMoney.Text))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 添加收费子表数据
        /// </summary>
        private void SubInsertData()
        {
            if (checkFinish.Checked)
            {
                return;
            }
            if (!SubCheckNumber())
            {
                fp.WebMsgBox(this.Page, "数值字段格式不正确，请重新输入！   ");
                return;
            }
            SetSubParam();
            int intPK = subAd.InsertData(sem);
            // After a successful insert the header is reloaded as well, then the grid and total,
            // and the editor is cleared for the next entry.
            if (intPK > 0)
            {
                LoadTextBoxData();
                BindSubDataList();
                ClaneSubText();
                SetSubButton(1);
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败，请检查输入参数是否正确！   ");
            }
        }

        /// <summary>
        /// 更新收费子表信息
        /// </summary>
        private void SubEditData()
        {
            if (checkFinish.Checked)
            {
                return;
            }
            if (!SubCheckNumber())
            {
                fp.WebMsgBox(this.Page, "数值字段格式不正确，请重新输入！   ");
                return;
            }
            // Only the line id and the cost money are set on sem before this update.
            sem.intPsubID = fi.NzInt(txtPsubID.Value);
            sem.decCostMoney = fi.NzDecimal(txtCostMoney.Text);
            int intPK = subAd.UpdateData(sem);
            if (intPK > 0)
            {
                LoadTextBoxData();
                BindSubDataList();
                ClaneSubText();
                SetSubButton(1);
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败，请检查输入参数是否正确！   ");
            }
        }

        /// <summary>
        /// 删除子表数据
        /// </summary>
        private void SubDelData()
        {
            if (checkFinish.Checked)
            {
                return;
            }
            // Deletes the line whose id sits in the hidden field that LoadSubTextData filled when
            // the row was picked.
            sem.intPsubID = fi.NzInt(txtPsubID.Value);
            int intPK = subAd.DeleteData(sem);
            if (intPK > 0)
            {
                LoadTextBoxData();
                BindSubDataList();
                ClaneSubText();
                SetSubButton(1);
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败！   ");
            }
        }
        #endregion

        #region 子项按钮
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdSubNew_Click(object sender, EventArgs e)
        {
            // New and Cancel both clear the editor, return to the new-entry state and put the
            // cursor on the cost item list.
            ClaneSubText();
            SetSubButton(1);
            cboCostItem.Focus();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdSubSave_Click(object sender, EventArgs e)
        {
            SubInsertData();
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdSubUpdate_Click(object sender, EventArgs e)
        {
            SubEditData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdSubDel_Click(object sender, EventArgs e)
        {
            SubDelData();
        }

        /// <summary>
        /// 放弃
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cmdSubCancel_Click(object sender, EventArgs e)
        {
            ClaneSubText();
            SetSubButton(1);
            cboCostItem.Focus();
        }
        #endregion

        #region 选中单个子项和关联变化事件
        /// <summary>
        /// 选中单个子项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's SelectedValue gives the line id; after loading it the buttons switch to
            // the selected-line state.
            intSubID = fi.NzInt(gvDataList.SelectedValue.ToString());
            LoadSubTextData();
            SetSubButton(2);
        }

        /// <summary>
        /// 收费子项改变自动赋值价格和单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cboCostItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the blank item is current.
            if (string.IsNullOrEmpty(cboCostItem.Text))
            {
                return;
            }
            //根据项目ID返回这个对应的单价和单位
            int intCostItemID = fi.NzInt(cboCostItem.SelectedValue);
            // Reads the chosen item's row for its starting price, its unit and whether it is
            // charged by area; the quantity resets to 1.
            DataTable myDT = itemAd.SelectDate(intCostItemID);
            //基本变量赋值
            txtPrice.Text = fi.NzDecimal(myDT.Rows[0]["StartValue"].ToString()).ToString();
            txtAmount.Text = "1";
            txtUnit.Text = myDT.Rows[0]["Units"].ToString();

            //根据项目ID是否计算面积，来自动产生的金额
            bool blnComSpace = Convert.ToBoolean(myDT.Rows[0]["ComputSpace"].ToString());
            float sglSqace;
            float sglPrice;
            float sglAmount;
            float sglMoney;
            decimal decMoney;
            if (blnComSpace)
            {
                sglSqace = fi.NzSingle(txtSqace.Text);
                sglPrice = fi.NzSingle(txtPrice.Text);
                sglAmount = fi.NzSingle(txtAmount.Text);
                sglMoney = sglPrice * sglSqace * sglAmount;
                decMoney = Convert.ToDecimal(sglMoney);
                decMoney = decimal.Round(decMoney, 1);
                txtCostMoney.Text = decMoney.ToString("N");
            }
            else
            {
                sglPrice = fi.NzSingle(txtPrice.Text);
                sglAmount = fi.NzSingle(txtAmount.Text);
                sglMoney = sglPrice * sglAmount;
                decMoney = Convert.ToDecimal(sglMoney);
                decMoney = decimal.Round(decMoney, 1);
                txtCostMoney.Text = decMoney.ToString("N");
            }
        }

        /// <summary>
        /// 单价或计费数量改变时重新计算总额
        /// </summary>
        private void ReComputMoney()
        {
            // Same calculation as cboCostItem_SelectedIndexChanged, but it keeps the entered price
            // and quantity instead of loading the item's defaults.
            if (string.IsNullOrEmpty(cboCostItem.Text))
            {
                return;
            }
            int intCostItemID = fi.NzInt(cboCostItem.SelectedValue);
            DataTable myDT = itemAd.SelectDate(intCostItemID);

            bool blnComSpace = Convert.ToBoolean(myDT.Rows[0]["ComputSpace"].ToString());
            float sglSqace;
            float sglPrice;
            float sglAmount;
            float sglMoney;
            decimal decMoney;
            if (blnComSpace)
            {
                sglSqace = fi.NzSingle(txtSqace.Text);
                sglPrice = fi.NzSingle(txtPrice.Text);
                sglAmount = fi.NzSingle(txtAmount.Text);
                sglMoney = sglPrice * sglSqace * sglAmount;
                decMoney = Convert.ToDecimal(sglMoney);
                decMoney = decimal.Round(decMoney, 1);
                txtCostMoney.Text = decMoney.ToString("N");
            }
            else
            {
                sglPrice = fi.NzSingle(txtPrice.Text);
                sglAmount = fi.NzSingle(txtAmount.Text);
                sglMoney = sglPrice * sglAmount;
                decMoney = Convert.ToDecimal(sglMoney);
                decMoney = decimal.Round(decMoney, 1);
                txtCostMoney.Text = decMoney.ToString("N");
            }
        }

        /// <summary>
        /// 单价改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void txtPrice_TextChanged(object sender, EventArgs e)
        {
            // With no quantity yet nothing is recalculated; otherwise the price is rewritten in N
            // format before the amount is recomputed.
            if (string.IsNullOrEmpty(txtAmount.Text))
            {
                return;
            }
            txtPrice.Text = fi.NzDecimal(txtPrice.Text).ToString("N");
            ReComputMoney();
        }

        /// <summary>
        /// 计费数量改变自动计算金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void txtAmount_TextChanged(object sender, EventArgs e)
        {
            ReComputMoney();
        }
        #endregion
    }
}
