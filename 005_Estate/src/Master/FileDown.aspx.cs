/*
 * Lists files addressed to the current user and department, filtered by the receive status chosen
 * in DropDownListSend, where "全部" is sent as "%". Choosing a row marks that file as received
 * through UpdateExamine and then redirects to the path shown in the row. Paging and filter changes
 * only rebind through BingGvFile, which reads the drop-down each time.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate.Master
{
    public partial class FileDown : System.Web.UI.Page
    {
        private DBMaster.DsMasterTableAdapters.OafileTableAdapter oafileAd = new DBMaster.DsMasterTableAdapters.OafileTableAdapter();
        private WebClass.FunSession wp = new WebClass.FunSession();
        private WebClass.FunString  fs = new WebClass.FunString();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();

        private string strExamine;
        private string strSurname;
        private string strDepment;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This session check runs on every request, postbacks included, before any binding.
            if (Session["UserName"] == null)
            {
                WebClass.FunWebMessage.RedirAdminLogin();
            }

            if (!IsPostBack)
            {
                BingGvFile();
            }
        }
        private void BingGvFile()
        {
            if (DropDownListSend.Text == "全部")
            {
                strExamine = "%";
            }
            else
            {
                strExamine = fs.SearchString(DropDownListSend.Text);
            }
            // The user name and department come from FunString helpers, not from page controls.
            strSurname  = fs.SearchSurName();
            strDepment  = fs.SearchDepartment();
            gvFile.DataSource = oafileAd.GetDataByAccepter(strSurname,strExamine,strDepment);
            // FileID is set as the data key so gvFile_SelectedIndexChanging can read the selected
            // file's ID from DataKeys.
            gvFile.DataKeyNames = new string[1] { "FileID" };
            gvFile.DataBind();
        }

        protected void gvFile_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvFile.PageIndex = e.NewPageIndex;
            BingGvFile();

        }
        protected void DropDownListSend_SelectedIndexChanged(object sender, EventArgs e)
        {
            BingGvFile();

        }
        protected void LinkSend_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Master/FileSend.aspx");
        }
        protected void gvFile_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {

            // The path comes from the lblPath label in the chosen row. The ID comes from DataKeys
            // at the same index and is cast to int, so the FileID column must hold int values.
            string strUrl = ((Label)(gvFile.Rows[e.NewSelectedIndex]).FindControl("lblPath")).Text;
            int intFileID = (int)gvFile.DataKeys[e.NewSelectedIndex].Value;
            strExamine = "已接收";
            int intReturn = oafileAd.UpdateExamine(strExamine, intFileID);
            // UpdateExamine returns the number of rows it changed. Only when at least one row
            // changed does the page rebind and open the file. With 0, no redirect happens and the
            // selection goes on as normal.
            if (intReturn > 0)
            {
                // Setting the index to -1 removes the row highlight before the list is rebound.
                gvFile.SelectedIndex = -1;
                BingGvFile();
                Response.Redirect(strUrl);
            }
        }

        protected void gvFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This rebind runs only when the changing handler did not redirect.
            BingGvFile();
        }
    }
}
