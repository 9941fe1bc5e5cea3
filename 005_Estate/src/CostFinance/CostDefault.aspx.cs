/*
 * Landing page for fee collection, where each button checks the building held in
 * PubProperty.strHouse and then either shows a message box or redirects to a detail page.
 * Page_Load sends a request without a UserName session value to the admin login. On the first
 * request it also clears the shared building, so a button sees a building only if one was chosen
 * after this page loaded. Creating a bill fetches the next pay ID before inserting the row, and
 * hands that ID to EstCostPay.aspx.
 */
namespace Estate.CostFinance
{
    using DBEstate;
    using DBEstateModel;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WebClass;
    using PubClass;

    public class CostDefault : System.Web.UI.Page
    {
        private DBEstate.EstCostPayInfo payAd = new DBEstate.EstCostPayInfo();
        private DBEstateModel.EstCostPayEditModel em = new DBEstateModel.EstCostPayEditModel();
        private DBEstate.EstPayableInfo ableAd = new DBEstate.EstPayableInfo();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunSession wp = new WebClass.FunSession();
        private WebClass.FunString fs = new WebClass.FunString();

        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected LinkButton cmdSelect;
        protected Estate.UserCtrls.HouseSelect HouseSelect1;
        protected LinkButton cmdYawn;
        protected LinkButton cmdPayed;
        protected LinkButton cmdCreat;

        protected void cmdCreat_Click(object sender, EventArgs e)
        {
            // The checks run in this order: the current period must have payable rows, a building
            // must be chosen, and that building must have outstanding dues. A bill is inserted
            // only when all three pass.
            if (this.ableAd.GetCurbookCount(fs.SearchApprove()) == 0)
            {
                this.fp.WebMsgBox(this.Page, "经检测没有发现本期的应交费用清单，将影响收费操作，请添加本期应交费用后再进行收费操作！");
            }
            else if (string.IsNullOrEmpty(PubProperty.strHouse))
            {
                this.fp.WebMsgBox(this.Page, "请选择一个楼号后创建收费单！");
            }
            else if (this.ableAd.GetYawnCount(PubProperty.strHouse) == 0)
            {
                this.fp.WebMsgBox(this.Page, "您选择的楼号没有欠费或没有应交，不能创建单据！");
            }
            else
            {
                // The ID is fetched before the insert so that the redirect can name the new bill.
                // The model itself only receives the building, employee name and department here.
                int intPayID = this.payAd.GetAutoID();
                this.em.strHouse = PubProperty.strHouse;
                this.em.strEmpName = this.wp.strSurName;
                this.em.strDepartment = this.wp.strDepartment;
                // A returned row count of zero or less counts as failure, and shows a message
                // instead of redirecting.
                int intRow = this.payAd.InsertData(this.em);
                if (intRow > 0)
                {
                    base.Response.Redirect("EstCostPay.aspx?IntPayID=" + intPayID.ToString());
                }
                else
                {
                    this.fp.WebMsgBox(this.Page, "单据创建不成功，您选择的楼号可能没有欠费！");
                }
            }
        }

        protected void cmdPayed_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PubProperty.strHouse))
            {
                this.fp.WebMsgBox(this.Page, "请选择一个楼号后再进行操作！");
            }
            else
            {
                base.Response.Redirect("HousePayDetails.aspx");
            }
        }

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            base.Response.Redirect("CostBook.aspx");
        }

        protected void cmdYawn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PubProperty.strHouse))
            {
                this.fp.WebMsgBox(this.Page, "请选择一个楼号后再进行操作！");
            }
            else
            {
                base.Response.Redirect("HouseCostDetails.aspx");
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (base.Session["UserName"] == null)
            {
                WebClass.FunWebMessage.RedirAdminLogin();
            }

            if (!base.IsPostBack)
            {
                // Clearing the shared building on a fresh request means a building picked on an
                // earlier visit does not carry over into this one.
                PubProperty.strHouse = string.Empty;
            }
        }
    }
}
