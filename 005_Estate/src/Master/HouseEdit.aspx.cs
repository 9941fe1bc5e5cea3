/*
 * Adds, edits and deletes house records. A StrHouse query value selects edit mode, which loads
 * that record, hides the location panel and shows New, Update and Delete. Without it the page is
 * in add mode, showing the panel and Save. Area choices follow wp.strApprove and wp.strUserType,
 * and the housing list depends on the chosen area. In add mode the house number is built by
 * CreatHouseNo from housing, unit, tier and door. A Save with no number only builds it, and the
 * next Save inserts the record. Update and delete use the number shown in txtHouse. Each
 * successful write redirects to HouseQuery.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using WebClass;
using DBEstateModel;
using DBEstate;
using PubClass;

namespace Estate.Master
{
    public partial class HouseEdit : System.Web.UI.Page
    {
        /// <summary>
        /// Both fields are reset on every request. CreatHouseNo reads the radio list again rather
        /// than relying on radioValue.
        /// </summary>
        string strCurID;
        int radioValue;

        DBEstate.EstHouseInfo houseAd = new EstHouseInfo();
        DBEstateModel.EstHouseEditModel em = new EstHouseEditModel();
        WebClass.FunWebMessage fp = new FunWebMessage();
        WebClass.FunString fs = new FunString();
        PubClass.FunIsNull fi = new FunIsNull();
        FunSession wp = new FunSession();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The area is bound first because BindComboHousing reads cboArea.Text.
                BindComboArea();
                BindComboHousing();

                if (!string.IsNullOrEmpty(Request.QueryString["StrHouse"]))
                {
                    strCurID = Request.QueryString["StrHouse"];
                    SetButtonVisible(2);
                    LoadTextBoxData();
                }
                else
                {
                    ClaneText();
                    radioValue = 0;
                    RadioButtonList1.SelectedIndex = 0;
                    SetButtonVisible(1);
                }
            }
        }

        private void BindComboArea()
        {
            DBEstate.EstAreaInfo areaAd = new EstAreaInfo();

            DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            ListItem li = new ListItem();
            li.Selected = true;
            cboArea.Items.Add(li);

            // A non-empty wp.strApprove replaces the blank selection. Only user type "1" may
            // change the area; for other types the list is disabled.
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
        private void BindComboHousing()
        {
            DBEstate.EstHousingInfo housingAd = new EstHousingInfo();
            string strArea = cboArea.Text;

            // The housing list is rebuilt for the current area text, and a blank item is added
            // last and selected.
            DataTable dtHousing = housingAd.SelectByArea(strArea);
            cboHousing.DataSource = dtHousing;
            cboHousing.DataTextField = "Housing";
            cboHousing.DataValueField = "Housing";
            cboHousing.DataBind();
            ListItem liHousing = new ListItem();
            liHousing.Selected = true;
            cboHousing.Items.Add(liHousing);
        }

        private void LoadTextBoxData()
        {
            DataTable dtLoad = houseAd.SelectData(strCurID);
            txtHouse.Text = dtLoad.Rows[0]["House"].ToString();
            txtHome.Text = dtLoad.Rows[0]["HomeNo"].ToString();
            txtCusID.Value = dtLoad.Rows[0]["CusID"].ToString();
            // txtCusID must be set first, because StrCusSurName reads the customer ID from it.
            txtCusName.Text = StrCusSurName();
            txtDate.Text = fi.NzDateTime(dtLoad.Rows[0]["EnterDate"].ToString());
            txtBasicType.Text = dtLoad.Rows[0]["BasicType"].ToString();
            txtHouseType.Text = dtLoad.Rows[0]["HouseType"].ToString();
            // The "N" format shows the area with two decimals, for example 85.5 as "85.50". Unit,
            // tier and door are not loaded in edit mode.
            txtSpace.Text = fi.NzSingle(dtLoad.Rows[0]["Sqace"].ToString()).ToString("N");
            txtRemarks.Text = dtLoad.Rows[0]["Remarks"].ToString();
        }

        private void SetButtonVisible(int intOption)
        {
            // Option 1 is add mode. Any other value gives edit mode.
            if (intOption == 1)
            {
                Panel1.Visible = true;
                cmdNew.Visible = false;
                cmdSave.Visible = true;
                cmdDel.Visible = false;
                cmdUpdate.Visible = false;
                lblSaveTag.Text = "【" + "保存" + "】";
            }
            else
            {
                Panel1.Visible = false;
                cmdNew.Visible = true;
                cmdSave.Visible = false;
                cmdDel.Visible = true;
                cmdUpdate.Visible = true;
                lblSaveTag.Text = "【" + "更新" + "】";
            }
        }

        private void ClaneText()
        {
            // The dropdowns are rebound, which returns the area to the wp.strApprove value or to
            // blank.
            BindComboArea();
            BindComboHousing();
            txtCusID.Value = string.Empty;
            txtCusName.Text = string.Empty;
            txtHouse.Text = string.Empty;
            txtHome.Text = string.Empty;
            txtUnit.Text = string.Empty;
            txtTier.Text = string.Empty;
            txtDoor.Text = string.Empty;
            txtDate.Text = string.Empty;
            txtBasicType.Text = string.Empty;
            txtHouseType.Text = string.Empty;
            txtSpace.Text = string.Empty;
            txtRemarks.Text = string.Empty;
        }

        private int? GetCusID(string strCusID)
        {
            try
            {
                if (!string.IsNullOrEmpty(strCusID) | strCusID != "")
                {
                    // The value returned by fi.NzInt is used. An empty string, or a conversion
                    // that throws, gives null.
                    return fi.NzInt(strCusID);
                }
                else
                {
                    return null;
                }
            }

            catch (Exception)
            {
                return null;
            }
        }
        private DateTime? GetInputDate(string strDate)
        {
            try
            {
                if (!string.IsNullOrEmpty(strDate) | strDate != "")
                {
                    // Converts using the current culture. Text that cannot be parsed lands in the
                    // catch and gives null.
                    return Convert.ToDateTime(strDate);
                }
                else
                {
                    return null;
                }
            }

            catch (Exception)
            {
                return null;
            }
        }

        private string StrCusSurName()
        {
            int intCusID = fi.NzInt(txtCusID.Value);
            DBEstate.EstCustomerInfo cusAd = new EstCustomerInfo();
            string strSurName = cusAd.GetCusNameByCusID(intCusID);
            return strSurName;
        }
        private void SetAddParam()
        {
            em.strHouse = txtHouse.Text;
            em.strHousing = cboHousing.Text;
            em.intCusID = GetCusID(txtCusID.Value);
            em.strUnit = txtUnit.Text;
            em.strTier = txtTier.Text;
            em.strDoor = txtDoor.Text;
            // Convert.ToInt32 throws on an empty or non-numeric home number. That value is
            // normally filled in by CreatHouseNo.
            em.intHomeNum = Convert.ToInt32(txtHome.Text);
            em.dteEnterDate = GetInputDate(txtDate.Text);
            em.strBasicType = txtBasicType.Text;
            em.strHouseType = txtHouseType.Text;
            em.fltSqace = fi.NzSingle(txtSpace.Text);
            em.strRemarks = txtRemarks.Text;
        }
        private void SetEditParam()
        {
            // Only these fields come from the form. Housing, unit, tier, door and home number are
            // not read on update.
            em.strHouse = txtHouse.Text;
            em.intCusID = GetCusID(txtCusID.Value);
            em.dteEnterDate = GetInputDate(txtDate.Text);
            em.strBasicType = txtBasicType.Text;
            em.strHouseType = txtHouseType.Text;
            em.fltSqace = fi.NzSingle(txtSpace.Text);
            em.strRemarks = txtRemarks.Text;
        }

        private void AddData()
        {
            SetAddParam();
            int intLine = houseAd.InsertData(em);
            if (intLine > 0)
            {
                Response.Redirect("HouseQuery.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息添加失败，信息重复或没有任何信息可添加！   ");
            }
        }
        private void EditData()
        {
            SetEditParam();
            int intLine = houseAd.UpdateData(em);
            if (intLine > 0)
            {
                Response.Redirect("HouseQuery.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息更新失败，请检查输入参数是否正确！   ");
            }
        }
        private void DelData()
        {
            em.strHouse = txtHouse.Text;
            int intLine = houseAd.DeleteData(em);
            if (intLine > 0)
            {
                Response.Redirect("HouseQuery.aspx");
            }
            else
            {
                // A zero row count is reported as the record being in use.
                fp.WebMsgBox(this.Page, "这条信息已经在用，不能删除！");
            }
        }

        private void CreatHouseNo()
        {
            radioValue = RadioButtonList1.SelectedIndex;
            // Index 0 pads the tier to two digits. Housing "A", unit "2", tier "3" and door "01"
            // give tier "03", house "A20301" and home number 20301. A non-numeric tier throws
            // FormatException.
            if (radioValue==0)
            {
                em.strHousing = cboHousing.Text;
                em.strUnit = txtUnit.Text;
                em.strTier = txtTier.Text;
                em.strDoor = txtDoor.Text;
                if (Convert.ToInt32(em.strTier)<10)
                {
                    em.strTier = "0" + Convert.ToInt32(em.strTier).ToString();
                }
                em.strHouse = em.strHousing + em.strUnit + em.strTier + em.strDoor;
                em.intHomeNum = Convert.ToInt32(em.strUnit + em.strTier + em.strDoor);

                txtHouse.Text = em.strHouse;
                txtHome.Text = em.intHomeNum.ToString();
            }
            else
            {
                // Index 1 normalises the tier and prefixes the door with "0". Housing "A", unit
                // "2", tier "03" and door "1" give "301", house "A2-301" and home number 301.
                em.strHousing = cboHousing.Text;
                em.strUnit = txtUnit.Text;
                em.strTier = Convert.ToInt32(txtTier.Text).ToString();
                em.strDoor = txtDoor.Text;
                em.strDoor = "0" + em.strDoor;
                string intHouseNo=em.strTier + em.strDoor;
                
                em.strHouse = em.strHousing + em.strUnit + "-" +intHouseNo;
                em.intHomeNum = Convert.ToInt32(intHouseNo);

                txtHouse.Text = em.strHouse;
                txtHome.Text = em.intHomeNum.ToString();
            }
        }

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("HouseQuery.aspx");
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
            // With no number shown yet, the first click only generates it from the panel fields. A
            // later click inserts the record.
            if (string.IsNullOrEmpty(txtHouse.Text))
            {
                CreatHouseNo();
            }
            else
                AddData();
        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            // Without a house number there is nothing to update, so the click does nothing.
            if (string.IsNullOrEmpty(txtHouse.Text))
            {
            }
            else
                EditData();
        }
        protected void cmdDel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtHouse.Text))
            {
            }
            else
                DelData();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("HouseQuery.aspx");
        }

        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The housing choices depend on the area, so they are rebuilt whenever the area
            // changes.
            BindComboHousing();
        }
        protected void cmdCusSelect_Click(object sender, ImageClickEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCusID.Value))
            {
            }
            else
                txtCusName.Text = StrCusSurName();
        }

        protected void cmdCreart_Click(object sender, EventArgs e)
        {
            CreatHouseNo();
        }
        protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This value only lasts for this request. CreatHouseNo reads the selection itself.
            radioValue = RadioButtonList1.SelectedIndex;
        }
        protected void txtDoor_TextChanged(object sender, EventArgs e)
        {
            // Generation needs a tier, since CreatHouseNo converts it to a number. The unit and
            // door are not checked here.
            if (string.IsNullOrEmpty(txtTier.Text))
            {
                return;
            }
            CreatHouseNo();
        }

    }
}
