/*
 * Generates the current period's payable records for one area. On the first request the area list
 * is filled, preset from wp.strApprove when that is set, and left editable only when
 * wp.strUserType is "1". Save first checks that the area has no records in the current period and
 * then asks InsertHouseCost to create them.
 */
using System;
namespace Estate.CostFinance
{
    public class EstPayableInsert : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.LinkButton cmdSelect;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected System.Web.UI.WebControls.DropDownList cboArea;
        protected System.Web.UI.WebControls.LinkButton cmdSave;

        DBEstate.EstPayableInfo payAd = new DBEstate.EstPayableInfo();
        WebClass.FunSession wp = new WebClass.FunSession();
        WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        WebClass.FunString fs = new WebClass.FunString();
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                BindAreaData();
            }

        }

        private void BindAreaData()
        {

            DBEstate.EstAreaInfo areaAd = new DBEstate.EstAreaInfo();
            System.Data.DataTable dt = areaAd.SelectData();
            cboArea.DataSource = dt;
            cboArea.DataTextField = "Area";
            cboArea.DataValueField = "Area";
            cboArea.DataBind();
            // The appended blank item is selected, so Save does nothing until an area is picked,
            // unless wp.strApprove presets one.
            System.Web.UI.WebControls.ListItem blank = new System.Web.UI.WebControls.ListItem();
            blank.Selected = true;
            cboArea.Items.Add(blank);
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
        protected void cmdSelect_Click(object sender, System.EventArgs e)
        {
            Response.Redirect("EstPayableSearch.aspx");
        }

       //生成数据  GetCurbookCount 本期账单生成;
        protected void cmdSave_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(cboArea.SelectedValue)) { return; }
            string strArea = cboArea.Text;

            // A positive count for the area in the current period blocks a second run. The lookup
            // gets the area through fs.SearchString, while the insert below gets the raw text.
            if (payAd.GetCurbookCount(fs.SearchString(strArea)) > 0)
            {
                fp.WebMsgBox(this.Page, "本期数据已经存在，不能重复生成，但你可以增补项目！");
                return;
            }

            int x = payAd.InsertHouseCost(strArea);
            // A positive InsertHouseCost result returns to EstPayableSearch.aspx; otherwise a
            // failure message goes to WebMsgBox and the page stays open.
            if (x > 0)
            {
                Response.Redirect("EstPayableSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息删除失败，请确认服务器连接是否正常！");
            }
        }

    }
}
