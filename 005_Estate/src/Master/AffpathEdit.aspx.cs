/*
 * Edits approval workflows (流程) and their steps on one page. The master side lists workflows in
 * gvSearchList and loads, adds, updates or deletes one. The sub side lists the current workflow's
 * steps in gvDataList and adds, updates or deletes a step. The current workflow ID lives in the
 * hidden field txtPathID, which BindSubData reads on every bind, and the selected step ID lives in
 * ViewState["PathSubID"]; intPathID and intPathSubID are plain fields that hold only within one
 * request. The link and cmd save/update buttons switch between add and edit modes as records are
 * loaded or cleared.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using WebClass;

namespace Estate.Master
{
    public partial class AffpathEdit : System.Web.UI.Page
    {
        private FunWebMessage fp = new FunWebMessage();
        //1_数据集定义
        //1_1_流程主表
        DBMaster.AffpathInfo pathAd = new DBMaster.AffpathInfo();
        /// <summary>
        /// em and ems are recreated on each request and filled right before each database call.
        /// </summary>
        DBMasterModel.AffpathEditModel em = new DBMasterModel.AffpathEditModel();
        //1_2_流程子表
        DBMaster.AffpathsubInfo pathsubAd = new DBMaster.AffpathsubInfo();
        DBMasterModel.AffpathSubEditModel ems = new DBMasterModel.AffpathSubEditModel();
        //1_3_当前流程ID
        private int intPathID;
        /// <summary>
        /// Set from the grid selection only for LoadSubTextData. Later postbacks rely on the
        /// ViewState copy instead.
        /// </summary>
        private int intPathSubID;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, and redirects to the admin login when the
            // session has no UserName.
            Boolean boolSession = Session["UserName"] == null;
            if (boolSession)
            {
                FunWebMessage.RedirAdminLogin();
            }

            if (!IsPostBack)
            {
                BindListBoxData();
                // This 0 is overwritten by BindSubData from txtPathID. On first load that field is
                // empty, so the steps are queried for ID 0.
                intPathID = 0;
                BindSubData();

                linkSave.Visible = true;
                cmdSave.Visible = true;
                linkUpdate.Visible = false;
                cmdUpdate.Visible = false;

            }
        }
        #region  流程主表

        private void BindListBoxData()
        {
            gvSearchList.DataSource = pathAd.SelectData();
            gvSearchList.DataBind();
        }
        private void BindSubData()
        {
            // The hidden field is the source of truth across postbacks. When it is empty, no
            // workflow is current and ID 0 is used.
            if (string.IsNullOrEmpty(txtPathID.Value))
                { intPathID = 0; }
            else
                { intPathID = Convert.ToInt32(txtPathID.Value); }
            
            gvDataList.DataSource = pathsubAd.SelectByPathID(intPathID);
            gvDataList.DataBind();
        }

        //流程名称事件
        protected void txtItemName_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPathID.Value))
            {
                // The first time a name is typed for a workflow that has no ID yet, the next ID is
                // taken from GetAutoID and kept in the hidden field. Later saves and step adds
                // then use that ID.
                txtPathID.Value = Convert.ToString(pathAd.GetAutoID());
            }
            txtDescribe.Focus();
        }

        //主表查询索引
        protected void gvSearchList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //未选择
            if (gvSearchList.SelectedIndex == -1)
            {
                ;
            }
            //列表有记录
            else if (gvSearchList.Rows.Count > 0)
            {
                // intPathID must be set before LoadMasterTextData, which looks the workflow up by
                // that field.
                intPathID = Convert.ToInt32(gvSearchList.SelectedValue.ToString());
                LoadMasterTextData();
                // BindSubData reads txtPathID, which LoadMasterTextData has just filled, so the
                // step grid follows the selected workflow.
                BindSubData();
            }
            //列表无记录
            else
            {
                intPathID = 0;
            }
        }

        #region 编辑
        private void SetMasterParam()
        {
            // Safe to parse only after CheckMasterData has confirmed that txtPathID is not empty.
            em.intPathID = Convert.ToInt32(txtPathID.Value);
            em.strItemName = txtItemName.Text;
            em.strDescribe = txtDescribe.Text;
            if (string.IsNullOrEmpty(txtEnableday.Text))
            {
                DBMaster.UserSoftInfo ad = new DBMaster.UserSoftInfo();
                // When no day count is typed, the value comes from the user software setting keyed
                // 1200, trimmed and parsed.
                em.intEnableday = Convert.ToInt32(ad.GetUserSoftValue(1200).Trim());
            }
            else
            {
                em.intEnableday = Convert.ToInt32(txtEnableday.Text);
            }

            em.boolAction = checkAction.Checked;
        }
        /// <summary>
        /// Clears the master fields and returns the buttons to add mode, with linkSave shown and
        /// linkUpdate hidden.
        /// </summary>
        private void ClaneMasterText()
        {
            txtPathID.Value = string.Empty;
            txtItemName.Text = string.Empty;
            txtDescribe.Text = string.Empty;
            txtEnableday.Text = string.Empty;
            checkAction.Checked = false;

            linkSave.Visible = true;
            cmdSave.Visible = true;
            linkUpdate.Visible = false;
            cmdUpdate.Visible = false;
        }
        #endregion

        #region 流程添加
        private void MasterAddData()
        {
            // InsertData returns the affected row count, and any positive value counts as success.
            int intMaster = pathAd.InsertData(em);

            //检查是否成功
            if (intMaster > 0)
            {
                BindListBoxData();
                BindSubData();
                ClaneSubData();
                //清除文本，插入焦点
                txtPvOrder.Focus();
                // After a save, the workflow stays current in edit mode: linkUpdate is shown and
                // the step fields are cleared for entering steps.
                linkSave.Visible = false;
                cmdSave.Visible = true;
                linkUpdate.Visible = true;
                cmdUpdate.Visible = false;
            }
            else
            {
                fp.WebMsgBox(this.Page, "流程添加失败！    ");
            }
        }
        #endregion
        #region 流程更新
        private void MasterEditData()
        {
            int intMaster = pathAd.UpdateData(em);

            //检查是否成功
            if (intMaster > 0)
            {
                //在列表查询中重绑定数据
                BindListBoxData();
                BindSubData();
                //清除文本，插入焦点
                ClaneSubData();
                txtPvOrder.Focus();
                linkSave.Visible = false;
                cmdSave.Visible = true;
                linkUpdate.Visible = true;
                cmdUpdate.Visible = false;
            }
            else
            {
                fp.WebMsgBox(this.Page, "流程更新失败！    ");
            }

        }
        #endregion
        #region 流程删除
        private void MasterDelData()
        {
            // em.intPathID was set by linkDel_Click just before this call.
            int intmaster = pathAd.DetleteData(em);
            //检查是否成功
            if (intmaster > 0)
            {
                BindListBoxData();
                if (gvSearchList.Rows.Count > 0)
                {
                    gvSearchList.Focus();
                    // After a delete, the last remaining row is selected and loaded. When no rows
                    // remain, the form falls back to add mode with ID 0.
                    gvSearchList.SelectedIndex = gvSearchList.Rows.Count - 1;
                    //绑定数据
                    intPathID = Convert.ToInt32(gvSearchList.SelectedValue.ToString());
                    LoadMasterTextData();
                    BindSubData();
                }
                else
                    //否则文本全部为空
                {
                    intPathID = 0;
                    ClaneMasterText();
                }
                // Runs in both branches, so the step inputs are always cleared after a successful
                // delete.
                ClaneSubData();
            }
            else
            {
                fp.WebMsgBox(this.Page, "流程删除失败！    ");
            }

        }
        #endregion

        #region 数据加载、检查
        private void LoadMasterTextData()
        {
            // Reads the first row found for intPathID into the master fields.
            DataTable dt = pathAd.SelectData(intPathID);
            txtPathID.Value = dt.Rows[0]["PathID"].ToString();
            txtItemName.Text = dt.Rows[0]["ItemName"].ToString();
            txtDescribe.Text = dt.Rows[0]["Describe"].ToString();
            txtEnableday.Text = dt.Rows[0]["Enableday"].ToString();
            // The Action column is converted through its text form, for example True or False.
            checkAction.Checked = Convert.ToBoolean(dt.Rows[0]["Action"].ToString());

            linkSave.Visible = false;
            cmdSave.Visible = true;
            linkUpdate.Visible = true;
            cmdUpdate.Visible = false;

        }
        #region 数据检查
        /// <summary>
        /// Returns true when a required field is missing, so true means the data is incomplete.
        /// </summary>
        private Boolean CheckMasterData()
        {
            if (string.IsNullOrEmpty(txtPathID.Value))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(txtItemName.Text))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(txtEnableday.Text))
            {
                return true;
            }
            else
                return false;

        }

        #endregion
        #endregion


        //新建
        protected void linkSave_Click(object sender, EventArgs e)
        {
 
            // Both new and update paths run the same completeness check before filling em.
            if (CheckMasterData())
            {
                fp.WebMsgBox(this.Page, "关键数据项流程姓名、有效天数等没有数据，不能添加信息！");
                txtItemName.Focus();
            }
            else
            {
                SetMasterParam();
                MasterAddData();
            }
         }

        //保存保存
        protected void linkUpdate_Click(object sender, EventArgs e)
        {
 
            if (CheckMasterData())
            {
                fp.WebMsgBox(this.Page, "关键数据项流程姓名、有效天数等没有数据，不能添加信息！");
                txtItemName.Focus();
            }
            else
            {
                SetMasterParam();
                MasterEditData();
            }
         }

        #endregion

        #region 流程子表

        protected void gvDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copied into ViewState because intPathSubID does not survive to the update or delete
            // postback.
            intPathSubID = Convert.ToInt32(gvDataList.SelectedValue.ToString());
            ViewState["PathSubID"] = intPathSubID;
            LoadSubTextData();
        }

        //新建
        protected void linkNew_Click(object sender, EventArgs e)
        {
            ClaneMasterText();
            intPathID = 0;
            BindSubData();
        }
        protected void linkDel_Click(object sender, EventArgs e)
        {
            // An empty hidden field means no workflow is current, so nothing happens.
            if (string.IsNullOrEmpty(txtPathID.Value))
            {
            }
            else
            {
                em.intPathID = Convert.ToInt32(txtPathID.Value.Trim());
                DBMaster.AffairsAddInfo affair = new DBMaster.AffairsAddInfo();
                // Deletion is refused while GetPathUesCount reports any use of this workflow.
                if (affair.GetPathUesCount(em.intPathID) > 0)
                {
                    fp.WebMsgBox(this.Page, "本流程已经启用，不能删除！   ");
                }
                else
                    MasterDelData();
            }
        }


        private void SetSubTableParam()
        {
            // Step rows use workflow ID 0 when no workflow ID exists yet.
            ems.intPathID = string.IsNullOrEmpty(txtPathID.Value) ? 0 : Convert.ToInt32(txtPathID.Value);
            if (string.IsNullOrEmpty(txtPvOrder.Text))
            {
                ems.intPvOrder = 0;
            }
            else
            {
                // The step order must be an integer; the text is trimmed before parsing.
                ems.intPvOrder = Convert.ToInt32(txtPvOrder.Text.Trim());
            }
            ems.strPvName = txtPvName.Value;
            ems.strPvAction = cboPvAction.Text;
        }
        private void ClaneSubData()
        {
            txtPvOrder.Text = string.Empty;
            txtPvName.Value = string.Empty;
            cboPvAction.Text = string.Empty;
            cmdSave.Visible = true;
            cmdUpdate.Visible = false;
        }

        #region 添加流程
        private void SubAddData()
        {
            int intMaster = pathsubAd.InsertData(ems);

            //检查是否成功
            if (intMaster > 0)
            {
                BindSubData();
                ClaneSubData();
                //清除文本，插入焦点
                txtPvOrder.Focus();
            }
            else
            {
                fp.WebMsgBox(this.Page, "流程添加失败！    ");
            }
        }
        #endregion
        #region 流程更新
        private void SubEditData()
        {
            // Uses the ID stored by the last step selection. If nothing was stored,
            // Convert.ToInt32 of null yields 0.
            ems.intPathSubID = Convert.ToInt32(ViewState["PathSubID"]);
            int intMaster = pathsubAd.UpdateData(ems);

            //检查是否成功
            if (intMaster > 0)
            {
                //在列表查询中重绑定数据
                BindSubData();
                //清除文本，插入焦点
                ClaneSubData();
                txtPvOrder.Focus();
            }
            else
            {
                fp.WebMsgBox(this.Page, "流程更新失败！    ");
            }
        }
        #endregion
        private void SubDelData()
        {
            int intDiscount = pathsubAd.DetleteData(ems);
            //检查是否成功
            if (intDiscount > 0)
            {
                BindSubData();
                ClaneSubData();
            }
            else
            {
                fp.WebMsgBox(this.Page, "流程删除失败！    ");
            }
        }

        #region 加载数据
        private void LoadSubTextData()
        {
            DataTable dt = pathsubAd.SelectData(intPathSubID);
            txtPvOrder.Text = dt.Rows[0]["PvOrder"].ToString();
            txtPvName.Value = dt.Rows[0]["PvName"].ToString();
            cboPvAction.Text = dt.Rows[0]["PvAction"].ToString();

            // Loading a step switches the sub buttons to edit mode, hiding cmdSave and showing
            // cmdUpdate.
            cmdSave.Visible = false;
            cmdUpdate.Visible = true;

        }
        #endregion

        #region 数据检查

        /// <summary>
        /// Returns true when order, approver or action is missing, so true means the step is
        /// incomplete.
        /// </summary>
        private Boolean CheckData()
        {
            if (string.IsNullOrEmpty(txtPvOrder.Text))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(txtPvName.Value))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(cboPvAction.Text))
            {
                return true;
            }
            else
                return false;
        }

        #endregion



        #region 按钮事件

        //新建
        protected void cmdNew_Click(object sender, EventArgs e)
        {
            ems.intPathID = string.IsNullOrEmpty(txtPathID.Value) ? 0 : Convert.ToInt32(txtPathID.Value);
            ClaneSubData();
            txtPvOrder.Focus();
        }

        //删除
        protected void cmdDel_Click(object sender, EventArgs e)
        {
            // A non-empty order box is taken as the sign that a step is loaded.
            if (string.IsNullOrEmpty(txtPvOrder.Text))
            {
            }
            else
            {
                ems.intPathSubID = Convert.ToInt32(ViewState["PathSubID"]);
                SubDelData();
                txtPvOrder.Focus();
            }
        }

        //保存保存
        protected void cmdSave_Click(object sender, EventArgs e)
        {
            //检查文字情况
            if (CheckData())
            {
                fp.WebMsgBox(this.Page, "关键数据项审批级数、审批人员或审批动作等没有数据，不能添加信息！");
                txtPvOrder.Focus();
            }
            else
            {
                SetSubTableParam();
                SubAddData();
                // Runs whatever the outcome, so the inputs are cleared even when SubAddData
                // reports failure.
                ClaneSubData();
                txtPvOrder.Focus();
            }
        }
        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                fp.WebMsgBox(this.Page, "关键数据项审批级数、审批人员或审批动作等没有数据，不能添加信息！");
                txtPvOrder.Focus();
            }
            else
            {
                SetSubTableParam();
                SubEditData();
                ClaneSubData();
                txtPvOrder.Focus();
            }
        }
        #endregion

        #endregion


    }
}
