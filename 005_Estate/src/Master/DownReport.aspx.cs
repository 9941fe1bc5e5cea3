/*
 * Lists exported report files and lets users download, delete or upload them. On the first
 * request, a StrUrl query value switches the page into export-finished mode and shows
 * HyperDownReport. Otherwise the link is hidden and only the list is shown. The list is filtered
 * by the values from fs.SearchSurName and fs.SearchDepartment. Deleting removes the file on disk
 * first and then its record. Uploading saves the file under ~/UploadFiles/ and registers it
 * through RunMaster.SaveExportFile. Row selection and upload move the link only while it is
 * visible.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DBMaster;
using WebClass;
using ExcelImport;
using System.IO;

namespace Estate.Master
{
    public partial class DownReport : System.Web.UI.Page
    {
        DBMaster.DsMasterTableAdapters.sysExportFileTableAdapter sysExportAd = new DBMaster.DsMasterTableAdapters.sysExportFileTableAdapter();
        FunString fs = new FunString();
        string strEmpName;
        string strDepartment;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (string.IsNullOrEmpty(Request.QueryString["StrUrl"]))
                {
                    lblMessage.Text = "下面是您所导出的报表，您可以下载浏览或删除它！";
                    HyperDownReport.Visible = false;
                }
                else
                {
                    lblMessage.Text = "报表导出成功，请点击这里：";
                    HyperDownReport.Visible = true;
                    string strUrl = Request.QueryString["StrUrl"];
                    // The link is set only for values with no colon that don't start with "//",
                    // "\\" or "/\", which rules out URLs with a scheme and network-path forms. For
                    // any other value the link is shown but its target is not set here.
                    if (strUrl.IndexOf(':') < 0 && !strUrl.StartsWith("//") && !strUrl.StartsWith("\\") && !strUrl.StartsWith("/\\"))
                    {
                        HyperDownReport.NavigateUrl = strUrl;
                    }
                }
                BindDataList();
            }
        }

        private void BindDataList()
        {
            strEmpName = fs.SearchSurName();
            strDepartment = fs.SearchDepartment();

            // The values from fs are passed unchanged as the query's two parameters.
            gvDataList.DataSource = sysExportAd.GetDataByQuery(strEmpName, strDepartment);
            gvDataList.DataBind();
        }

            protected void gvDataList_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            string strUrl = ((Label)gvDataList.Rows[e.NewSelectedIndex].FindControl("lblFilePath")).Text;
            // Outside export-finished mode the link stays hidden, so selecting a row has no
            // effect.
            if (HyperDownReport.Visible)
            {
                HyperDownReport.NavigateUrl = strUrl;
            }
        }

        protected void gvDataList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The grid's DataKeys value is the record ID, converted to int for both the lookup and
            // the delete.
            int intID = Convert.ToInt32(gvDataList.DataKeys[e.RowIndex].Value.ToString());
            DataTable dt = sysExportAd.GetDataByID(intID);
            DataRow[] rows = dt.Select();
            foreach (DataRow dr in rows)
            {
                // Each stored ExportFile path is mapped to a disk path and deleted before the
                // database row is removed. The list is rebound only if that row delete affects at
                // least one row.
                FileInfo drFile = new FileInfo(Server.MapPath(dr["ExportFile"].ToString()));
                drFile.Delete();
            }

            int intLine = sysExportAd.Delete(intID);
            if (intLine > 0)
            {
                BindDataList();
            }
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvDataList.PageIndex = e.NewPageIndex;
            BindDataList();
        }
        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            // An empty result means no file was posted or the name was rejected. The click then
            // ends without any message.
            string strPath = SaveUploadByFileName();
            if (!string.IsNullOrEmpty(strPath))
            {
                RunMaster runAd = new RunMaster();
                runAd.SaveExportFile(strPath);
                BindDataList();

                if (HyperDownReport.Visible)
                {
                    HyperDownReport.NavigateUrl = strPath;
                }
            }
        }

        protected string SaveUploadByFileName()
        {
            string PhotoPath = Server.MapPath("~/UploadFiles/");
            string sourcePath = "";
            string fileName = "";
            if (FileUploadTools.HasFile)
            {
                sourcePath = this.FileUploadTools.PostedFile.FileName;
                // The text after the last backslash drops a Windows client path, GetFileName drops
                // any other path part, and trailing dots and spaces are trimmed. For example,
                // "C:\docs\report.xlsx. " becomes "report.xlsx".
                fileName = Path.GetFileName(sourcePath.Substring(sourcePath.LastIndexOf("\\") + 1)).TrimEnd('.', ' ');
                string[] blockedExt = { ".aspx", ".asp", ".asa", ".asax", ".ascx", ".ashx", ".asmx", ".axd", ".config", ".cshtml", ".vbhtml", ".master", ".svc", ".soap", ".rem", ".shtml", ".shtm", ".stm", ".cer", ".cdx" };
                // Names made only of dots or spaces are rejected, as are names whose extension,
                // lowercased, is in the list above.
                if (fileName.Trim('.', ' ').Length == 0 || blockedExt.Contains(Path.GetExtension(fileName).ToLowerInvariant()))
                {
                    return string.Empty;
                }
                if (File.Exists(PhotoPath + fileName))
                {
                    // When the name is taken, a 32-digit hex GUID is added, so "report.xlsx"
                    // becomes "report_<guid>.xlsx" and the existing file is kept.
                    fileName = Path.GetFileNameWithoutExtension(fileName) + "_" + Guid.NewGuid().ToString("N") + Path.GetExtension(fileName);
                }
                FileUploadTools.SaveAs(PhotoPath + fileName);
                return "~/UploadFiles/" + fileName;
            }
            return string.Empty;
        }
    }
}
