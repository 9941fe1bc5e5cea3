/*
 * Creates a new fee-payment voucher for the house chosen on the page. The house is held in the
 * shared PubProperty.strHouse, which is set when a row is picked in the house selector. cmdCreat
 * checks three things in order: the current-period payable list exists, a house is selected, and
 * that house has an amount owed or payable. Only then does it insert the voucher and redirect to
 * EstCostPay.aspx with the new ID. Page_Load clears the shared house on first load so a selection
 * from another page is not reused.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DBEstate;

namespace Estate.CostFinance
{
    public partial class EstCostPayCreat : System.Web.UI.Page
    {
        private DBEstate.EstCostPayInfo payAd = new DBEstate.EstCostPayInfo();
        private DBEstateModel.EstCostPayEditModel em = new DBEstateModel.EstCostPayEditModel();
        private DBEstate.EstPayableInfo ableAd = new DBEstate.EstPayableInfo();

        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private WebClass.FunSession wp = new WebClass.FunSession();
        private WebClass.FunString fs = new WebClass.FunString();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["UserName"] == null)
            {
                // Users without a session user name are sent to the admin login.
                WebClass.FunWebMessage.RedirAdminLogin();
            }

            if (!IsPostBack)
            {
                PubProperty.strHouse = string.Empty;
            }
        }
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("EstCostPaySearch.aspx");
        }

        protected void cmdCreat_Click(object sender, EventArgs e)
        {
            if (ableAd.GetCurbookCount(fs.SearchApprove()) == 0)
            {
                fp.WebMsgBox(this.Page, "经检测没有发现本期的应交费用清单，将影响收费操作，请添加本期应交费用后再进行收费操作！");
            }
            else
            {
                if (string.IsNullOrEmpty(PubProperty.strHouse))
                {
                    fp.WebMsgBox(this.Page, "请选择一个楼号后创建收费单！");
                }
                else
                {
                    if (ableAd.GetYawnCount(PubProperty.strHouse) == 0)
                    {
                        fp.WebMsgBox(this.Page, "您选择的楼号没有欠费或没有应交，不能创建单据！");
                    }
                    else
                    {
                        // The ID is fetched before the insert and only used to build the redirect
                        // URL. InsertData itself returns just a count.
                        int intID = payAd.GetAutoID();
                        //构造参数表
                        em.strHouse = PubProperty.strHouse;
                        em.strEmpName = wp.strSurName;
                        em.strDepartment = wp.strDepartment;
                        //开始插入数据
                        int intResult = payAd.InsertData(em);
                        if (intResult > 0)
                        {
                            // Response.Redirect ends the request here, so no code after it runs on
                            // success.
                            Response.Redirect("EstCostPay.aspx?IntPayID=" + intID.ToString());
                        }
                        else
                        {
                            fp.WebMsgBox(this.Page, "单据创建不成功，您选择的楼号可能没有欠费！");
                        }
                    }
                }
            }
        }
    }
}
