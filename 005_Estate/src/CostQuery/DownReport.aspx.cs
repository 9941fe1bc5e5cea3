/*
 * Lists the signed-in user's exported report files and lets the user download or delete them, or
 * upload a file into ~/UploadFiles/. On the first request StrUrl from the query string is placed
 * on HyperDownReport only when IsLocalUrl accepts it. Later events change that link only while it
 * is visible. An upload goes through SaveUploadByFileName, and a non-empty result is recorded by
 * RunMaster before the grid is rebound. Deleting a row removes from disk each file listed under
 * that ID, and then deletes the record.
 */
namespace Estate.CostQuery
{
    using DBMaster;
    using System;
    using System.Data;
    using System.IO;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WebClass;

    public class DownReport : System.Web.UI.Page
    {
        private DBMaster.DsMasterTableAdapters.sysExportFileTableAdapter sysExportAd = new DBMaster.DsMasterTableAdapters.sysExportFileTableAdapter();
        private string strDepartment;
        private string strEmpName;
        private WebClass.FunString fs = new WebClass.FunString();

        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected Label lblMessage;
        protected HyperLink HyperDownReport;
        protected GridView gvDataList;
        protected FileUpload FileUploadTools;
        protected LinkButton cmdUpload;

        private void BindDataList()
        {
            // The list is filtered by the surname and department that FunString returns. They are
            // re-read on every bind rather than kept between requests.
            this.strEmpName = this.fs.SearchSurName();
            this.strDepartment = this.fs.SearchDepartment();
            this.gvDataList.DataSource = this.sysExportAd.GetDataByQuery(this.strEmpName, this.strDepartment);
            this.gvDataList.DataBind();
        }

        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            string strFileName = this.SaveUploadByFileName();
            if (!string.IsNullOrEmpty(strFileName))
            {
                RunMaster runAd = new RunMaster();
                runAd.SaveExportFile(strFileName);
                this.BindDataList();
                // The link is updated only while it is visible. On a page opened without an
                // accepted StrUrl, an upload is still recorded but no link appears.
                if (this.HyperDownReport.Visible)
                {
                    this.HyperDownReport.NavigateUrl = strFileName;
                }
            }
        }

        protected void gvDataList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            this.gvDataList.PageIndex = e.NewPageIndex;
            this.BindDataList();
        }

        protected void gvDataList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The row's data key is the record ID. Every ExportFile path stored under it is mapped
            // to disk and deleted before the record itself is deleted.
            int ID = Convert.ToInt32(this.gvDataList.DataKeys[e.RowIndex].Value.ToString());
            DataTable myTable = this.sysExportAd.GetDataByID(ID);
            foreach (DataRow da in myTable.Select())
            {
                FileInfo file = new FileInfo(base.Server.MapPath(da["ExportFile"].ToString()));
                // FileInfo.Delete does nothing when the file no longer exists, so a path whose
                // file has already gone does not block the record delete.
                file.Delete();
            }
            int intRow = this.sysExportAd.Delete(ID);
            if (intRow > 0)
            {
                // The grid is rebound only when a record was actually removed.
                this.BindDataList();
            }
        }

        protected void gvDataList_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The path comes from the row's lblFilePath template label, not from the grid's data
            // keys.
            Label myLabel = (Label) this.gvDataList.Rows[e.NewSelectedIndex].FindControl("lblFilePath");
            string strFilePath = myLabel.Text;
            if (this.HyperDownReport.Visible)
            {
                this.HyperDownReport.NavigateUrl = strFilePath;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                // An empty StrUrl, or one that IsLocalUrl rejects, falls back to the plain list
                // message with the link hidden.
                if (string.IsNullOrEmpty(base.Request.QueryString["StrUrl"]) || !IsLocalUrl(base.Request.QueryString["StrUrl"]))
                {
                    this.lblMessage.Text = "下面是您所导出的报表，您可以下载浏览或删除它";
                    this.HyperDownReport.Visible = false;
                }
                else
                {
                    this.lblMessage.Text = "报表导出成功，请点击这里：";
                    this.HyperDownReport.Visible = true;
                    this.HyperDownReport.NavigateUrl = base.Request.QueryString["StrUrl"];
                }
                this.BindDataList();
            }
        }

        private static bool IsLocalUrl(string strUrl)
        {
            // A value is rejected if it contains any colon, which covers any scheme prefix, or if
            // it starts with //, a backslash or /\. For example, ~/UploadFiles/a.xls passes and
            // //x/a does not.
            return strUrl.IndexOf(':') < 0 && !strUrl.StartsWith("//") && !strUrl.StartsWith("\\") && !strUrl.StartsWith("/\\");
        }

        private static bool IsBlockedExtension(string strExt)
        {
            string[] blocked = new string[] { ".aspx", ".asp", ".ashx", ".asmx", ".ascx", ".asax", ".axd", ".config", ".cshtml", ".vbhtml", ".svc", ".master", ".soap", ".rem", ".cer", ".asa", ".shtml", ".shtm", ".stm", ".php" };
            // The extension is compared with its dot, in lower case and by exact match. A null
            // extension becomes empty, which is not in the list.
            return Array.IndexOf(blocked, (strExt ?? "").ToLowerInvariant()) >= 0;
        }

        protected string SaveUploadByFileName()
        {
            string xlsPath = base.Server.MapPath("~/UploadFiles/");
            string fileFullName = "";
            string fileName = "";
            if (this.FileUploadTools.HasFile)
            {
                fileFullName = this.FileUploadTools.PostedFile.FileName;
                // The posted name may carry a client path, so it is cut after the last backslash.
                // GetFileName then also drops any forward-slash prefix.
                fileName = Path.GetFileName(fileFullName.Substring(fileFullName.LastIndexOf(@"\") + 1));
                string filePath = Path.GetFullPath(Path.Combine(xlsPath, fileName));
                // An empty string is returned for an empty name, for a listed extension, or when
                // the resolved path's folder differs from the upload folder. That folder
                // comparison ignores case and trims the trailing separator.
                if (string.IsNullOrEmpty(fileName) || !string.Equals(Path.GetDirectoryName(filePath), Path.GetFullPath(xlsPath).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase) || IsBlockedExtension(Path.GetExtension(filePath)))
                {
                    return string.Empty;
                }
                if (File.Exists(filePath))
                {
                    // When the name already exists, a 32-hex-digit GUID is appended before the
                    // extension (report.xls becomes report_<guid>.xls), so the earlier file is
                    // kept.
                    fileName = Path.GetFileNameWithoutExtension(filePath) + "_" + Guid.NewGuid().ToString("N") + Path.GetExtension(filePath);
                    filePath = Path.Combine(Path.GetDirectoryName(filePath), fileName);
                }
                this.FileUploadTools.SaveAs(filePath);
                // This app-relative path is what gets recorded and used as the link URL.
                return "~/UploadFiles/" + fileName;
            }
            return string.Empty;
        }
    }
}
