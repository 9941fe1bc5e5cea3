/*
 * Imports house data for an area from one of two outside sources chosen by a radio list. Mode 0
 * uses areaAd, which the page's messages call the sales system, and mode 1 uses editAd, the
 * auto-numbering system. SetPanelAndButton checks whether the chosen source has any areas. If it
 * does, Panel1 shows that source's areas and its import button; if not, Panel2 shows an
 * explanation. Each import button passes the area and the session's surname and department to its
 * source and, on a positive result, moves to Area.aspx for that area.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DBEstate;
using WebClass;

namespace Estate.Master
{
    public partial class GetHouseInfo : System.Web.UI.Page
    {
        CalnorenAreaInfo areaAd = new CalnorenAreaInfo();
        EditAreaInfo editAd = new EditAreaInfo();
        FunWebMessage fp = new FunWebMessage();
        FunSession wp = new FunSession();

        /// <summary>
        /// Mode index from rdoSelectMode. It starts at 2, which falls to the default branch where
        /// only cmdAddArea shows, and it is not kept between requests, so the change handler
        /// reloads it.
        /// </summary>
        private int rdoValue;
        string strArea;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                rdoValue = 2;
                SetPanelAndButton();
            }
        }
        //绑定楼盘销售系统小区数据
        private void BindCalnorenAreaData()
        {
            DataTable dtbTemp = areaAd.SelectData();
            // An empty source leaves the combo as it was, without the blank entry.
            if (dtbTemp.Rows.Count == 0)
            {
                return;
            }
            cboArea.DataSource = dtbTemp;
            cboArea.DataTextField = "小区";
            cboArea.DataValueField = "小区";
            cboArea.DataBind();
            ListItem newItem = new ListItem();
            newItem.Selected = true;
            cboArea.Items.Add(newItem);
        }
        //绑定楼盘自动编号系统小区数据
        private void BindEditAreaData()
        {
            DataTable dtbTemp = editAd.SelectData();
            if (dtbTemp.Rows.Count == 0)
            {
                return;
            }
            cboArea.DataSource = dtbTemp;
            cboArea.DataTextField = "小区";
            cboArea.DataValueField = "小区";
            cboArea.DataBind();
            ListItem newItem = new ListItem();
            newItem.Selected = true;
            cboArea.Items.Add(newItem);
        }
        //设置面版和单击按钮的使用
        private void SetPanelAndButton()
        {
            // Cases 0 and 1 differ only in which source they count and bind, which import button
            // they reveal and the message text; a count of zero swaps to Panel2 and offers
            // cmdAddArea instead.
            switch (rdoValue)
            {
                case 0:
                    if (areaAd.GetAreaCount() == 0)
                    {
                        Panel1.Visible = false;
                        Panel2.Visible = true;

                        cmdGetBySales.Visible = false;
                        cmdGetByEdit.Visible = false;
                        cmdAddArea.Visible = true;
                        lblMessage.Text = "经验证本系统并没有与销售系统一起运行，不能从销售系统获取信息！";
                    }
                    else
                    {
                        Panel1.Visible = true;
                        Panel2.Visible = false;

                        cmdGetBySales.Visible = true;
                        cmdGetByEdit.Visible = false;
                        cmdAddArea.Visible = false;
                        lblMessage.Text = "";
                        BindCalnorenAreaData();
                    }
                    break;
                case 1:
                    if (editAd.GetAreaCount() == 0)
                    {
                        Panel1.Visible = false;
                        Panel2.Visible = true;

                        cmdGetBySales.Visible = false;
                        cmdGetByEdit.Visible = false;
                        cmdAddArea.Visible = true;
                        lblMessage.Text = "经验证本系统并没有与自动编号系统一起运行，不能从自动编号系统获取信息！";
                    }
                    else
                    {
                        Panel1.Visible = true;
                        Panel2.Visible = false;

                        cmdGetBySales.Visible = false;
                        cmdGetByEdit.Visible = true;
                        cmdAddArea.Visible = false;
                        lblMessage.Text = "";
                        BindEditAreaData();
                    }
                    break;
                // Any other index hides both panels and leaves only cmdAddArea; lblMessage is not
                // changed here.
                default:
                    Panel1.Visible = false;
                    Panel2.Visible = false;

                    cmdGetBySales.Visible = false;
                    cmdGetByEdit.Visible = false;
                    cmdAddArea.Visible = true;
                    break;
            }
        }
        protected void rdoSelectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            rdoValue = rdoSelectMode.SelectedIndex;
            SetPanelAndButton();
        }

        protected void cmdGetBySales_Click(object sender, EventArgs e)
        {
            // When no area is selected, including the appended blank entry, nothing is imported.
            if (string.IsNullOrEmpty(cboArea.Text))
            {
                return;
            }
            strArea = cboArea.Text;
            int intTemp = areaAd.GetSeltaDexInfo(strArea, wp.strSurName, wp.strDepartment);
            if (intTemp > 0)
            {
                fp.WebMsgBox(this.Page, "信息获取完毕，请检查结果！");
                // Area.aspx receives the imported area as StrArea.
                Response.Redirect("Area.aspx?StrArea=" + strArea);
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息不成功或没有可获取的信息！");
            }
        }

        /// <summary>
        /// Same flow as cmdGetBySales_Click, but it calls editAd.GetHouseEditInfo.
        /// </summary>
        protected void cmdGetByEdit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboArea.Text))
            {
                return;
            }
            strArea = cboArea.Text;
            int intTemp = editAd.GetHouseEditInfo(strArea, wp.strSurName, wp.strDepartment);
            if (intTemp > 0)
            {
                fp.WebMsgBox(this.Page, "信息获取完毕，请检查结果！");
                Response.Redirect("Area.aspx?StrArea=" + strArea);
            }
            else
            {
                fp.WebMsgBox(this.Page, "信息不成功或没有可获取的信息！");
            }
        }

        protected void cmdNew_Click(object sender, EventArgs e)
        {
            // Opens Area.aspx with no StrArea, unlike the two import paths.
            Response.Redirect("Area.aspx");
        }
}
}
