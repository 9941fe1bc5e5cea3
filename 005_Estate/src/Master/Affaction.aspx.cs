/*
 * Shows one submitted affair read-only and lets the user mark it actioned. On the first GET,
 * Page_Load reads IntAffID from the query string and checks that the current user is the approver
 * on the last sub-step. If so, it stores the id in ViewState and fills the text boxes and the
 * sub-step grid. The submit postback reads the id back from ViewState, calls UpdateDataStatus and
 * returns to AffactionSearch.aspx.
 */
namespace Estate.Master
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DBMaster;
    using DBMasterModel;
    using WebClass;

    public partial class Affaction : System.Web.UI.Page
    {
        private AffairsActionInfo affactionAd = new AffairsActionInfo();
        private AffairsSubInfo affsubAd = new AffairsSubInfo();
        private AffairsEditModel em = new AffairsEditModel();
        private FunString fs = new FunString();
        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
        /// <summary>
        /// Set only on the first load and in cmdSubmit_Click, so on other postbacks it stays 0.
        /// </summary>
        public int intCurID;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["UserName"] == null)
            {
                FunWebMessage.RedirAdminLogin();
            }

            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["IntAffID"]))
                {
                    // A non-numeric IntAffID makes Convert.ToInt32 throw FormatException.
                    intCurID = Convert.ToInt32(Request.QueryString["IntAffID"]);
                    //只有流程最后一步的批复人（执行人）可以打开，与执行列表相同
                    DataTable dtSub = affsubAd.SelectListByAffID(intCurID);
                    if (dtSub.Rows.Count == 0 || dtSub.Rows[dtSub.Rows.Count - 1]["PvName"].ToString() != wp.strSurName)
                    {
                        Response.Redirect("AffactionSearch.aspx");
                    }
                    // Fields are rebuilt on every request, so the id is kept here for
                    // cmdSubmit_Click.
                    ViewState["IntCurID"] = intCurID;
                    LoadTextData();
                    BindSubDataList();
                }
                else
                    Response.Redirect("AffactionSearch.aspx");
            }
        }

        /// <summary>
        /// 绑定子项列表
        /// </summary>
        private void BindSubDataList()
        {
            // Depends on intCurID already being set; the same query runs again as in Page_Load.
            gvSubDataList.DataSource = affsubAd.SelectListByAffID(intCurID);
            gvSubDataList.DataBind();
        }

        /// <summary>
        /// 加载控件数据
        /// </summary>
        private void LoadTextData()
        {
            DataTable dt = affactionAd.SelectDetails(intCurID);

            // Assumes SelectDetails returns at least one row; an empty table throws here.
            txtAffID.Text = dt.Rows[0]["AffID"].ToString();
            txtPathName.Text = dt.Rows[0]["ItemName"].ToString();
            // The value goes through its string form and is parsed with the current culture, then
            // only the date part is shown.
            txtSubmitDate.Text = Convert.ToDateTime(dt.Rows[0]["SubmitDate"].ToString()).ToShortDateString();
            txtAffairs.Text = dt.Rows[0]["Affairs"].ToString();
            txtMainKey.Text = dt.Rows[0]["MainKey"].ToString();
            txtSubmitMen.Text = dt.Rows[0]["SubmitMen"].ToString();
            txtDirectID.Text = dt.Rows[0]["DirectName"].ToString();
            txtStatus.Text = dt.Rows[0]["Status"].ToString();

            //设置策控件是否显示
            SetCtrlVisible();
        }

        /// <summary>
        /// 设置策控件是否显示
        /// </summary>
        private void SetCtrlVisible()
        {
            AffairsAddInfo add = new AffairsAddInfo();
            int intPath = add.GetPathByAffID(intCurID);
            AffpathInfo path = new AffpathInfo();
            // Whatever GetPathAction returns is passed to Convert.ToBoolean, which decides whether
            // the main-line and handler fields are shown.
            bool blsIsAction = Convert.ToBoolean(path.GetPathAction(intPath));

            lblMainKey.Visible = blsIsAction;           //工作主线
            txtMainKey.Visible = blsIsAction;
            lblDirectID.Visible = blsIsAction;          //办理人
            txtDirectID.Visible = blsIsAction;
        }

        protected void cmdSubmit_Click(object sender, EventArgs e)
        {
            // If ViewState holds no id, Convert.ToInt32(null) gives 0, and UpdateDataStatus is
            // called with 0.
            intCurID = Convert.ToInt32(ViewState["IntCurID"]);
            affactionAd.UpdateDataStatus(intCurID);
            Response.Redirect("AffactionSearch.aspx");
        }
        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffactionSearch.aspx");
        }
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffactionSearch.aspx");
        }
        protected void cmdQuery_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffairsQuery.aspx");
        }
    }
}
