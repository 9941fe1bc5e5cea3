/*
 * Lets a user search houses by area, building number and home number, then pick one from a paged
 * grid. On first load the area list is bound, and it may be preset and locked from session values;
 * then the grid is filled. Every filter change or page change rebuilds the search text through
 * strSearchHouse and rebinds the grid. The chosen row's key ends up in the hidden field
 * txtGetName.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using WebClass;
using DBEstate;
using DBEstateModel;

namespace Estate.Dialogs
{
    public partial class HouseSelect : System.Web.UI.Page
    {
        private EstHouseInfo houseAd = new EstHouseInfo();
        private EstHouseQueryModel qm = new EstHouseQueryModel();

        private string strArea;
        private string strHousing;
        private string strHomeNum;
        private FunString fs = new FunString();
        private FunSession wp = new FunSession();

        
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Areas are bound before the grid because strSearchHouse reads cboArea.Text.
                BindComboArea();
                BindDataSource();
            }
        }

        #region "格式化查询字符串"

        /// <summary>
        /// Builds the search text by passing each filter through fs.SearchString and joining the
        /// three results in area, building, home order. A building entry gets "号" appended only
        /// when it is non-empty, so typing 3 searches on 3号 while a blank box stays blank.
        /// </summary>
        private string strSearchHouse()
        {
            //区域名称
            strArea = fs.SearchString(cboArea.Text);
            //幢号
            strHousing = fs.SearchString(string.IsNullOrEmpty(txtHousing.Text) ? txtHousing.Text : txtHousing.Text + "号");
            //家编号
            strHomeNum =  fs.SearchString( txtHomeNum.Text);
            //格式化后的字符串
            string strReturn = strArea + strHousing + strHomeNum ;
            return strReturn;

        }
        #endregion

        #region "绑定下拉列表"
        private void BindComboArea()
        {
            EstAreaInfo estArea = new EstAreaInfo();
            DataTable dt = estArea.SelectData();
            //下拉列表不可输入，因此采用字段名称
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            
            // A non-empty session value strApprove preselects the area, and only user type "1" may
            // change it; every other user stays on that area.
            if (!string.IsNullOrEmpty(wp.strApprove)) 
            { 
                cboArea.Text = wp.strApprove ; 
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
        #endregion
           
        #region "绑定数据控件"
        private void BindDataSource()
        {
            gvDataList.DataSource = houseAd.SelectLikeHouse(strSearchHouse());
            gvDataList.DataBind();
        }
        #endregion 

        #region "控件事件"
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected row's key goes into the hidden field, so it is rendered into the page
            // and posted back.
            string strTemp = gvDataList.SelectedValue.ToString();
            txtGetName.Value = strTemp;
        }
        protected void cboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the other filters so the new area is not narrowed by numbers typed for the
            // old one.
            txtHomeNum.Text = string.Empty;
            txtHousing.Text = string.Empty;
            BindDataSource();
        }
        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid's data source is not kept across postbacks, so the new page index is set
            // and the data is queried again.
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
