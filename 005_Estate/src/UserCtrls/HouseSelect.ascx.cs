/*
 * User control for picking a house. The area dropdown plus the building and room text boxes form a
 * search string for houseAd.SelectLikeHouse, and the results are bound to a grid. Selecting a row
 * writes the grid's selected key into the shared PubProperty.strHouse, which other pages read as
 * the chosen house. The area dropdown is preset and possibly locked according to the session user.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DBEstate;

namespace Estate.UserCtrls
{
    public partial class HouseSelect : System.Web.UI.UserControl
    {
        private DBEstate.EstHouseInfo houseAd = new DBEstate.EstHouseInfo();
        private WebClass.FunString fs = new WebClass.FunString();
        private WebClass.FunSession wp = new WebClass.FunSession();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The area list, and any preset area, must be in place before the first search,
                // since the search reads cboArea.Text.
                BindComboArea();
                BindDataSource();
            }
        }
        
        #region 自定义查询方法
        private string strArea;
        private string strHousing;
        private string strHomeNum;
        private string strSearchHouse()
        {
            strArea = fs.SearchString(cboArea.Text);
            // A non-empty building gets "号" appended before SearchString, so "5" is searched as
            // "5号". An empty building stays empty.
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            strHomeNum = fs.SearchString(txtHomeNum.Text);
            string strWhere = strArea + strHousing + strHomeNum;
            return strWhere;
        }
        private void BindComboArea()
        {
            DBEstate.EstAreaInfo areaAd = new DBEstate.EstAreaInfo();
            DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            //如果员工分配了小区，则显示模式更改为专属模式
            if (!string.IsNullOrEmpty(wp.strApprove))
            {
                // Setting Text selects the list item with that value. If the assigned area is not
                // among the bound items, the DropDownList throws ArgumentOutOfRangeException.
                cboArea.Text = wp.strApprove;
            }
            //如果不是系统管理员则不可修改办公小区
            if (wp.strUserType == "1")
            {
                cboArea.Enabled = true;
            }
            else
            {
                cboArea.Enabled = false;
            }
            
        }
        private void BindDataSource()
        {
            gvDataList.DataSource = houseAd.SelectLikeHouse(strSearchHouse());
            gvDataList.DataBind();
         }
        #endregion

        #region 处理文本框动作
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's selected key value becomes the shared house used by the voucher creation
            // page.
            string strHouse =gvDataList.SelectedValue.ToString() ;
            PubProperty.strHouse = strHouse;
        }
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the area clears the building and room so the new search covers the whole
            // area.
            txtHomeNum.Text = string.Empty;
            txtHousing.Text = string.Empty;
            BindDataSource();
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataSource();
        }
        protected void txtHouseNo_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }
        protected void txtHousing_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }
        #endregion
    }
}
