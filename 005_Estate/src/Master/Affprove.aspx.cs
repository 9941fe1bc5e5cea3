/*
 * Shows one master approval record together with its reply rows and lets the current user change a
 * reply. The page is opened with IntAffsubID in the query string: that reply is loaded, its master
 * ID is looked up and stored in ViewState so later postbacks can restore intCurID. Whether the
 * confirm button shows depends on the master status being 0 or 5 and on the reply's PvName
 * matching the user's surname. Saving writes the reply, rebinds the reply list and then updates
 * the master status with a flag taken from whether the main-key label has text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DBMaster;
using DBMasterModel;
using WebClass;
using PubClass;

namespace Estate.Master
{
    public partial class Affprove : System.Web.UI.Page
    { 
        //标准功能模块实例化
        AffairsProveInfo affproveAd = new AffairsProveInfo();   //总批信息
        AffairsSubInfo affsubAd = new AffairsSubInfo();                   //批复信息
        AffairsEditModel em = new AffairsEditModel();                   //更新Model

        //外部公共类实例化
        FunString fs = new FunString();
        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();
        FunIsNull fi=new FunIsNull();


        //Web全局变量
        public int intCurID;                  //外键总批ID
        /// <summary>
        /// Not kept across postbacks; the reply key reaches SetEditParam through
        /// ViewState["AffsubID"], set in BindEditData.
        /// </summary>
        int intCurSubID;                   //关键字批复ID
        string strSelectPvName;      //来源于批复信息

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                if (Session["UserName"] == null)
                {
                    // The login check runs only on the first request; EditData repeats it before
                    // saving.
                    FunWebMessage.RedirAdminLogin();
                }

                BindComboData();//绑定下拉列表
                //根据传过来的ID值判断，如果ID为空则新增，否则是修改

                if (!string.IsNullOrEmpty(Request.QueryString["IntAffsubID"]))//非空
                {
                    intCurSubID = System.Convert.ToInt32(Request.QueryString["IntAffsubID"]);

                    // BindEditData must run before SetButtonVisible(2) because it fills
                    // strSelectPvName, and intCurID must be set before LoadTextData,
                    // BindSubDataList and SetButtonVisible read it.
                    BindEditData();
                    intCurID = affsubAd.GetAffIdByAffsubID(intCurSubID);
                    ViewState["AffID"] = intCurID;
                    LoadTextData();
                    BindSubDataList();  //绑定子表数据
                    SetButtonVisible(2); //参数传递判断显示按钮
                }
                else
                {
                    ClaneText();
                    SetButtonVisible(1); //参数判断按钮，1表示总批界面
                }
            }
            else if (ViewState["AffID"] != null)
            {
                // Restores the master ID on postbacks; it stays 0 if the page was first opened
                // without IntAffsubID.
                intCurID = (int)ViewState["AffID"];
            }
        }

        //动态添加图标编辑链接Url
        private void SetButtonVisible(int intOption)
        {
            if (intOption == 1)
            {
                this.cmdModify.Visible = true;    //确定按钮
                this.cmdCancel.Visible = true;    //取消按钮
            }
            else  //查询跳转子界面
            {
                this.cmdCancel.Visible = true;    //取消按钮
                //判断当前总批状态，只有=0（保存）或=5（核稿）才可以编辑
                AffairsAddInfo affairsAd = new AffairsAddInfo();
                // Editing is possible only at status 0 or 5 and only for the reply's own author.
                int status = affairsAd.GetAffairsStatus(intCurID);
                if (status == 0|| status ==5)  //总批状态
                {
                    // strSelectPvName is filled only when BindEditData ran earlier in the same
                    // request, as it does on both paths that call this with 2.
                    if (strSelectPvName == wp.strSurName) //当前来源批复来自本人
                    {
                        this.cmdModify.Visible = true;    //确定按钮
                    }
                    else  //当前来源不是本人
                    {
                        this.cmdModify.Visible = false;    //确定按钮
                    }
                }
                else  //总批状态已经转按或决定了，就无法修改,也不允许新增
                {
                    this.cmdModify.Visible = false;    //确定按钮
                }
            }

        }

        //绑定下拉列表显示数据
        private void BindComboData()
        {
            AffproveInfo proveAd = new AffproveInfo();
            cboProveID.DataSource = proveAd.SelectData();
            cboProveID.DataTextField = "ProveName";
            cboProveID.DataValueField = "ProveID";
            cboProveID.DataBind();
            // The blank item is appended after the bound rows and selected, so no approval type is
            // preselected unless BindEditData sets SelectedValue later.
            ListItem blank = new ListItem();
            blank.Selected = true;
            cboProveID.Items.Add(blank);

        }

        //绑定子表数据
        private void BindSubDataList()
        {
            DataTable dtData = new DataTable();
            dtData = affsubAd.SelectListByAffID(intCurID);
            gvSubDataList.DataSource = dtData;
            gvSubDataList.DataBind();
        }

        //绑定数据显示到控件上（根据总批ID主键查询一条记录）
        private void LoadTextData()
        {
            DataTable dtDetails = affproveAd.SelectDetails(intCurID);
            // Reads only the first row; an empty result makes Rows[0] throw.
            txtAffID.Text = dtDetails.Rows[0]["AffID"].ToString();
            txtPathName.Text = dtDetails.Rows[0]["ItemName"].ToString();
            txtSubmitDate.Text = Convert.ToDateTime(dtDetails.Rows[0]["SubmitDate"].ToString()).ToShortDateString();
            txtAffairs.Text  = dtDetails.Rows[0]["Affairs"].ToString();
            txtMainKey.Text = dtDetails.Rows[0]["MainKey"].ToString();
            txtSubmitMen.Text = dtDetails.Rows[0]["SubmitMen"].ToString();
            txtDirectID.Text = dtDetails.Rows[0]["DirectName"].ToString();
            txtStatus.Text = dtDetails.Rows[0]["Status"].ToString();
            SetCtrlVisible();
        }

        //根据当前路径输出设置控件是否出现
        private void SetCtrlVisible()
        {
            AffairsAddInfo adAd = new AffairsAddInfo();
            int PathID = adAd.GetPathByAffID(intCurID);
            AffpathInfo pathAd = new AffpathInfo();
            // The path action value is converted to a bool that shows or hides the main-key and
            // director labels together.
            bool blnShowKey = Convert.ToBoolean(pathAd.GetPathAction(PathID));//判断批准路径是否显示领导签批
            this.lblMainKey.Visible = blnShowKey;
            this.txtMainKey.Visible = blnShowKey;
            this.lblDirectID.Visible = blnShowKey;
            this.txtDirectID.Visible = blnShowKey;
        }


        //清空文本录入
        private void ClaneText()
        {
            BindComboData();
            this.txtNots.Text = string.Empty;
            SetCtrlVisible();
        }

        //绑定批复信息编辑数据
        private void BindEditData()
        {
            DataTable dtAdd = affsubAd.SelectData(intCurSubID);
            txtAffsubID.Value = dtAdd.Rows[0]["AffsubID"].ToString();
            // Kept as a string, matching the string cast in SetEditParam.
            ViewState["AffsubID"] = txtAffsubID.Value;
            txtNots.Text = dtAdd.Rows[0]["Nots"].ToString();
            cboProveID.SelectedValue = dtAdd.Rows[0]["Prove"].ToString();     //绑定处理方式下拉列表控件
            strSelectPvName= dtAdd.Rows[0]["PvName"].ToString();


        }

        //设置更新参数
        private void SetEditParam()
        {

            em.dtePvTime = System.DateTime.Now;
            em.strNots = txtNots.Text;
            em.intProveID = fi.NzInt(cboProveID.SelectedValue.ToString());
            em.intAffsubID = System.Convert.ToInt32((string)ViewState["AffsubID"]);
            em.strSurName = wp.strSurName;
        }


        //编辑数据
        private void EditData()
        {
            if (Session["UserName"] == null)
            {
                FunWebMessage.RedirAdminLogin();
            }
            else
            {
                SetEditParam();
                // On success the reply list is rebound before the master status changes; on
                // failure the status is left as it is.
                int num = affproveAd.UpdateDataBySubID(em);
                if (num > 0)
                {
                    BindSubDataList();
                    EditAffairsStatus();
                }
                else
                {
                    fp.WebMsgBox(this.Page, "批复信息更新失败！   ");
                }
            }
        }


        //批复同时更新页面路径状态和总批状态
        private void EditAffairsStatus()
        {
            //更新总批记录（本页外键总批ID）
            intCurID = System.Convert.ToInt32(this.txtAffID.Text.Trim());

            // The master ID is read back from the txtAffID label filled by LoadTextData, then
            // updated with the flag from boolProveRun.
            affproveAd.EditAffStatus(intCurID, boolProveRun());
        }

        //根据批复情况，判断此总批是否结束
        private bool boolProveRun()
        {
            // An empty main-key label yields false and any text yields true.
            if (string.IsNullOrEmpty(txtMainKey.Text))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #region  点击跳转

        //查询选择按钮
        protected void gvSubDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the grid's data key for the chosen reply; reloading it refreshes
            // the edit fields and button rules, while intCurID comes from ViewState in Page_Load.
            intCurSubID = System.Convert.ToInt32((this.gvSubDataList.SelectedValue.ToString()));
            BindEditData();
            SetButtonVisible(2); //参数传递判断显示按钮
        }


        protected void cmdModify_Click(object sender, EventArgs e)
        {
            EditData();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            // Returns to the same search page as cmdSelect_Click.
            Response.Redirect("AffproveSearch.aspx");
        }

        #endregion

        #region   底部按钮


        //查询界面
        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffproveSearch.aspx");
        }
        //大界面查询
        protected void cmdQuery_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffairsQuery.aspx");
        }

        #endregion
    }
}
