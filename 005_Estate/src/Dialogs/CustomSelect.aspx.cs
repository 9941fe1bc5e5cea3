/*
 * Customer picker dialog. The grid lists customers whose name matches the typed text, further
 * narrowed by fs.SearchSurName and fs.SearchDepartment, and each row is keyed on CusID. Selecting
 * a row writes that ID into the hidden field txtGetvalue, which is rendered into the page. Typing
 * a name or paging rebinds the list from scratch.
 */
using System;
using DBEstate;
using PubClass;
using WebClass;

namespace Estate.Dialogs
{
    public partial class CustomSelect : System.Web.UI.Page
    {
        /// <summary>
        /// 打开功能操作类
        /// </summary>
        private EstCustomerInfo cusAd = new EstCustomerInfo();

        private FunString fs = new FunString();

        #region 加载操作

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                BindDataSource();
            }
        }
        //绑定数据
        private void BindDataSource()
        {
            string strInputname = fs.SearchString(txtInputName.Text);
            // The two extra filters come from fs and not from controls on this page.
            gvDataList.DataSource = cusAd.SelectData(strInputname, fs.SearchSurName(), fs.SearchDepartment());
            gvDataList.DataKeyNames = new string[] { "CusID" };
            gvDataList.DataBind();
        }
        #endregion 加载操作

        #region 列表框操作

        //选择数据
        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intCurID;
            // SelectedValue is the row's CusID because DataKeyNames is set in BindDataSource.
            intCurID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            txtGetvalue.Value = intCurID.ToString();
        }
        #endregion 列表框操作

        #region 随机检索

        protected void txtInputName_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }

        #endregion 随机检索

        #region 列表框分页

        protected void gvDataList_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataSource();
        }
        #endregion 列表框分页
    }
}
