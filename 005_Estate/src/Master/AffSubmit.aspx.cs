/*
 * Creates, edits and deletes an affairs record with a path, submit date and text, plus a main key
 * and direct ID for some paths. The first request binds both lists. It then either loads the
 * record named by IntAffID together with its sub-items grid, or clears the form for a new entry.
 * GetPathAction for the selected path decides whether the main key and direct ID controls show,
 * and this is rechecked on load, clear and path change. Inserts and updates read the controls
 * through SetParam and return to AffSubmitSearch.aspx on a positive result, and every write first
 * checks the UserName session entry.
 */
using System;
using System.Data;
namespace Estate.Master
{
    public class AffSubmit : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.LinkButton cmdAdd;
        protected System.Web.UI.WebControls.LinkButton cmdSelect;
        protected System.Web.UI.WebControls.LinkButton cmdQuery;
        protected System.Web.UI.WebControls.DropDownList cboPathID;
        protected System.Web.UI.WebControls.TextBox txtSubmitDate;
        protected System.Web.UI.WebControls.ImageButton cmdDate;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfvPath;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfvDate;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfvAffairs;
        protected System.Web.UI.WebControls.TextBox txtAffairs;
        protected System.Web.UI.WebControls.Label lblMainKey;
        protected System.Web.UI.WebControls.TextBox txtMainKey;
        protected System.Web.UI.WebControls.Label lblDirectID;
        protected System.Web.UI.WebControls.DropDownList cboDirectID;
        protected System.Web.UI.WebControls.LinkButton cmdNew;
        protected System.Web.UI.WebControls.LinkButton cmdSave;
        protected System.Web.UI.WebControls.LinkButton cmdUpdate;
        protected System.Web.UI.WebControls.LinkButton cmdDel;
        protected System.Web.UI.WebControls.LinkButton cmdCancel;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected System.Web.UI.WebControls.GridView gvSubDataList;
        protected System.Web.UI.WebControls.HiddenField txtAffID;

        DBMasterModel.AffairsEditModel em = new DBMasterModel.AffairsEditModel();
        DBMaster.AffairsAddInfo affairsAd = new DBMaster.AffairsAddInfo();
        DBMaster.AffairsSubInfo affairsSubAd = new DBMaster.AffairsSubInfo();
        WebClass.FunString fs = new WebClass.FunString();
        WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        WebClass.FunSession wp = new WebClass.FunSession();
        PubClass.FunIsNull fi = new PubClass.FunIsNull();
        /// <summary>
        /// This is set from IntAffID only during the first request; as an instance field it reads 0
        /// on later postbacks unless set again.
        /// </summary>
        public int intCurID;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing UserName session entry calls RedirAdminLogin before the rest of the
                // setup.
                if (Session["UserName"] == null)
                {
                    WebClass.FunWebMessage.RedirAdminLogin();
                }
                BindComboData();
                if (!string.IsNullOrEmpty(Request.QueryString["IntAffID"]))
                {
                    // The ID must be set before LoadTextData, BindSubDataList and
                    // SetButtonVisible(2), because each of them reads intCurID.
                    intCurID = Convert.ToInt32(Request.QueryString["IntAffID"]);
                    LoadTextData();
                    BindSubDataList();
                    SetButtonVisible(2);
                    // This runs after LoadTextData so the visibility matches the loaded path.
                    SetCtrlVisible();
                }
                else
                {
                    ClaneText();
                    SetButtonVisible(1);
                }
            }
        }
        /// <summary>
        /// Mode 1 hides the sub-items panel and shows only Save. Other values show New and the
        /// panel, and allow Update and Delete only while GetAffairsStatus returns 0, so a record
        /// whose status has moved on cannot be changed here.
        /// </summary>
        private void SetButtonVisible(int intOption)
        {
            if (intOption == 1)
            {
                cmdNew.Visible = false;
                cmdSave.Visible = true;
                cmdDel.Visible = false;
                cmdUpdate.Visible = false;
                Panel1.Visible = false;
            }
            else
            {
                cmdNew.Visible = true;
                cmdSave.Visible = false;
                Panel1.Visible = true;
                int intStatus =affairsAd.GetAffairsStatus(intCurID);
                if (intStatus == 0)
                {
                    cmdDel.Visible = true;
                    cmdUpdate.Visible = true;
                }
                else
                {
                    cmdDel.Visible = false;
                    cmdUpdate.Visible = false;
                }
            }
        }
        /// <summary>
        /// On a path change, this updates the conditional controls, fills an empty submit date with
        /// today's short date in the server culture, and moves focus to the affairs text.
        /// </summary>
        private void SetPathItem()
        {
            SetCtrlVisible();
            if (string.IsNullOrEmpty(txtSubmitDate.Text))
            {
                txtSubmitDate.Text = System.DateTime.Now.ToShortDateString();
            }
            txtAffairs.Focus();
        }
        //是否关联事务;
        private void SetCtrlVisible()
        {
            // The selected path ID, passed through NzInt, goes to GetPathAction. Convert.ToBoolean
            // turns the result into one flag that governs all four main key and direct ID
            // controls.
            int intNumb = fi.NzInt(cboPathID.SelectedValue.ToString());
            DBMaster.AffpathInfo PathAd = new DBMaster.AffpathInfo();
            Boolean bl = Convert.ToBoolean(PathAd.GetPathAction(intNumb));
            lblMainKey.Visible = bl;
            txtMainKey.Visible = bl;
            lblDirectID.Visible = bl;
            cboDirectID.Visible = bl;
        }

        /// <summary>
        /// Setting a list's Text to empty selects the item whose value is empty, which is the blank
        /// item that BindComboData appended.
        /// </summary>
        private void ClaneText()
        {
            txtAffID.Value = string.Empty;
            txtSubmitDate.Text = string.Empty;
            cboPathID.Text = string.Empty;
            txtAffairs.Text = string.Empty;
            txtMainKey.Text = string.Empty;
            cboDirectID.Text = string.Empty;
            SetCtrlVisible();
        }
        //提交信息;
        private void LoadTextData()
        {
            // This assumes the ID exists: with no matching row, reading Rows[0] throws an
            // IndexOutOfRangeException.
            System.Data.DataTable dt = affairsAd.SelectData(intCurID);
            // The ID is stored in the hidden field so EditData and DelData can read it back on the
            // postback.
            txtAffID.Value = dt.Rows[0]["AffID"].ToString();
            cboPathID.SelectedValue = dt.Rows[0]["PathID"].ToString();
            // The date is shown as a short date so SetParam can parse it back with
            // Convert.ToDateTime under the same culture.
            txtSubmitDate.Text = Convert.ToDateTime(dt.Rows[0]["SubmitDate"].ToString()).ToShortDateString();
            txtAffairs.Text = dt.Rows[0]["Affairs"].ToString();
            txtMainKey.Text = dt.Rows[0]["MainKey"].ToString();
            cboDirectID.SelectedValue = dt.Rows[0]["DirectID"].ToString();
        }
        private void BindComboData()
        {
            // Both lists get a selected blank item after binding, so a new form starts with no
            // direct ID and no path chosen.
            DBMaster.AffDireatInfo direatAd = new DBMaster.AffDireatInfo();
            cboDirectID.DataSource = direatAd.SelectData();
            cboDirectID.DataTextField = "DirectName";
            cboDirectID.DataValueField = "DirectID";
            cboDirectID.DataBind();
            System.Web.UI.WebControls.ListItem blank = new System.Web.UI.WebControls.ListItem();
            blank.Selected = true;
            cboDirectID.Items.Add(blank);
            DBMaster.AffpathInfo PathAd = new DBMaster.AffpathInfo();
            cboPathID.DataSource = PathAd.SelectData();
            cboPathID.DataTextField = "ItemName";
            cboPathID.DataValueField = "PathID";
            cboPathID.DataBind();
            System.Web.UI.WebControls.ListItem blank1 = new System.Web.UI.WebControls.ListItem();
            blank1.Selected = true;
            cboPathID.Items.Add(blank1);
        }
        //绑定单据的子单;
        private void BindSubDataList()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Lists the sub-items of the current record; this runs only in edit mode, for the
            // panel that mode 1 hides.
            dt = affairsSubAd.SelectListByAffID(intCurID);
            this.gvSubDataList.DataSource = dt;
            this.gvSubDataList.DataBind();
        }

        private void SetParam()
        {
            em.intPathID = fi.NzInt(cboPathID.SelectedValue.ToString());
            // Convert.ToDateTime throws on empty or unparsable text, so the submit date must be
            // filled before Save or Update.
            em.dteSubmitDate = Convert.ToDateTime(txtSubmitDate.Text);
            em.strAffairs = txtAffairs.Text;
            em.strMainKey = txtMainKey.Text;
            em.intDirectID = fi.NzInt(cboDirectID.SelectedValue.ToString());
            // Status is written as 0 on both inserts and updates; updates are offered only while
            // the status is 0, so an update keeps it there.
            em.intStatus = 0;
            em.strSurName = wp.strSurName;
        }
        private void AddData()
        {
            if (Session["UserName"] == null)
            {
                WebClass.FunWebMessage.RedirAdminLogin();
            }
            else
            {
                // The ID is taken before SetParam runs; the order does not matter because SetParam
                // does not touch intAffID.
                em.intAffID = affairsAd.GetAutoID();
                SetParam();
                int x = affairsAd.InsertData(em);
                if (x > 0)
                {
                    Response.Redirect("AffSubmitSearch.aspx");
                }
                else
                {
                    fp.WebMsgBox(this.Page, "事务信息添加失败！   ");
                }
            }
        }
        private void EditData()
        {
            if (Session["UserName"] == null)
            {
                WebClass.FunWebMessage.RedirAdminLogin();
            }
            else
            {
                // The ID comes from the hidden field that LoadTextData set; Convert.ToInt32 throws
                // if that field is empty or not a number.
                em.intAffID = Convert.ToInt32(txtAffID.Value.Trim());
                SetParam();
                int x = affairsAd.UpdateData(em);
                if (x > 0)
                {
                    Response.Redirect("AffSubmitSearch.aspx");
                }
                else
                {
                    fp.WebMsgBox(this.Page, "事务信息更新失败！   ");
                }
            }
        }
        private void DelData()
        {
            if (Session["UserName"] == null)
            {
                WebClass.FunWebMessage.RedirAdminLogin();
                return;
            }
            em.intAffID = Convert.ToInt32(txtAffID.Value.Trim());
            // DetleteData receives em with only intAffID set from this request, since SetParam is
            // not called.
            int x = affairsAd.DetleteData(em);
            if (x > 0)
            {
                Response.Redirect("AffSubmitSearch.aspx");
            }
            else
            {
                fp.WebMsgBox(this.Page, "事务信息删除失败！   ");
            }
        }



        protected void cmdAdd_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
        }

        protected void cmdSelect_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffSubmitSearch.aspx");
        }

        /// <summary>
        /// A path change calls SetPathItem, which toggles the conditional controls and prefills the
        /// date.
        /// </summary>
        protected void cboPathID_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPathItem();
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            ClaneText();
            SetButtonVisible(1);
        }

        protected void cmdSave_Click(object sender, EventArgs e)
        {
            AddData();
        }

        protected void cmdUpdate_Click(object sender, EventArgs e)
        {
            EditData();
        }

        protected void cmdDel_Click(object sender, EventArgs e)
        {
            // An empty hidden ID means no record is loaded, so Delete does nothing.
            if (string.IsNullOrEmpty(txtAffID.Value))
            {
            }
            else
                DelData();
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffSubmitSearch.aspx");
        }

        protected void cmdQuery_Click(object sender, EventArgs e)
        {
            Response.Redirect("AffairsQuery.aspx");
        }

    }
}
