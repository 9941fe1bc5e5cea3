/*
 * Shows one payment-reminder notice: its header fields and its detail rows, both looked up by the
 * ID from the IntYawID query string. The ID is also stored in the hidden field txtYawID. That lets
 * the print button pass it to EstYawnPrint.aspx on a later postback, when intCurID is no longer
 * set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using WebClass;

namespace Estate.CusService
{
    public partial class EstYawns : System.Web.UI.Page
    {
        //单元类
        DBEstate.EstYawnInfo yawAd = new DBEstate.EstYawnInfo();
        DBEstate.EstYawnSubInfo subAd = new DBEstate.EstYawnSubInfo();
        FunWebMessage fp = new FunWebMessage();
        FunString fs = new FunString();
        PubClass.FunIsNull fi = new PubClass.FunIsNull();
        PubClass.FunDateTime fdt = new PubClass.FunDateTime();
        FunSession wp = new FunSession();
        /// <summary>
        /// Holds the ID only during the first request; postback handlers read txtYawID instead.
        /// </summary>
        private int intCurID; //存放当前催款通知ID

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["IntYawID"]))
                {
                    intCurID = Convert.ToInt32(Request.QueryString["IntYawID"]);
                    LoadTextBoxData();
                    LoadDataList();
                }
                else
                {
                    Response.Redirect("EstYawnSearch.aspx");
                }
            }
        }

        private void LoadTextBoxData()
        {

            DataTable dt = yawAd.SelectData(intCurID);
            // An unknown ID leaves every label and txtYawID empty. The print button then sends an
            // empty IntYawID, which EstYawnPrint treats as missing, so it redirects to the search
            // page.
            if (dt.Rows.Count == 0)
            {
                return;
            }

            txtYawID.Value = dt.Rows[0]["通知ID"].ToString();
            // Date and money columns are passed as text through the fi helpers before display.
            txtDate.Text = fi.NzDateTime(dt.Rows[0]["生成日期"].ToString());
            txtHouse.Text = dt.Rows[0]["楼号"].ToString();
            txtCusName.Text = dt.Rows[0]["客户姓名"].ToString();
            txtAbleMoney.Text = fi.NzDecimal(dt.Rows[0]["本次应交"].ToString()).ToString();
            txtPayMoney.Text = fi.NzDecimal(dt.Rows[0]["本次交款"].ToString()).ToString();
            txtYawMoney.Text = fi.NzDecimal(dt.Rows[0]["欠交金额"].ToString()).ToString();
        }

        private void LoadDataList()
        {
            // Detail rows are loaded even when no header row was found.
            DataTable dt = subAd.SelectData(intCurID);
            gvDataList.DataSource = dt;
            gvDataList.DataBind();
        }

        protected void cmdPrint_Click(object sender, EventArgs e)
        {
            string strYawID = txtYawID.Value;
            Response.Redirect("EstYawnPrint.aspx?IntYawID=" + strYawID);
        }

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstYawnSearch.aspx");
        }
    }
}
