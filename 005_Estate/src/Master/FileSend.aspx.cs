/*
 * Lets the signed-in user send a file to an employee and lists the files they have sent. Sending
 * saves the upload under ~/UploadFiles with a random prefix. It then inserts a record holding
 * sender, receiver, title, content, stored path, a not-yet-received status, the original name and
 * the department. The list grid is filtered by the current user, the department and a status
 * drop-down, and deleting a row removes both the stored file and its record. PanelSend and
 * PanelList switch between the send form and the list.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;

namespace Estate.Master
{
    public partial class FileSend : System.Web.UI.Page
    {
        private DBMaster.DsMasterTableAdapters.vEmployee_ListTableAdapter vemployeeListAd = new DBMaster.DsMasterTableAdapters.vEmployee_ListTableAdapter();
        private DBMaster.DsMasterTableAdapters.OafileTableAdapter oafileAd = new DBMaster.DsMasterTableAdapters.OafileTableAdapter();
        private WebClass.FunSession wp = new WebClass.FunSession();
        private WebClass.FunString fs = new WebClass.FunString();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private PubClass.FunFileName fn = new PubClass.FunFileName();
        /// <summary>
        /// Stored path of the latest upload, set by SendFile from saveImageA.
        /// </summary>
        private string strpath;
        private string strExamine;
        private string strSurname;
        private string strDepment;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["UserName"] == null)
            {
                WebClass.FunWebMessage.RedirAdminLogin();  
            }

            if (!IsPostBack)
            {
                BindEmployee();
                BingGvFile();
                PanelList.Visible = false;
                PanelSend.Visible = true;
            }
        }

        private void BindEmployee()
        {
            ddlEmpName.DataSource = vemployeeListAd.GetData();
            ddlEmpName.DataTextField = "SurName";
            ddlEmpName.DataValueField = "SurName";
            ddlEmpName.DataBind();
        }

        private void BingGvFile()
        {
            // The 全部 (all) option is sent as "%" instead of being passed through fs.SearchString
            // like the other statuses.
            if (DropDownListSend.Text=="全部")
            {
                strExamine = "%";
            }
            else
            {
                strExamine = fs.SearchString(DropDownListSend.Text);
            }
            
            strSurname=fs.SearchSurName();
            strDepment=fs.SearchDepartment();
            gvFile.DataSource = oafileAd.GetDataBySender(strSurname, strExamine, strDepment);
            // FileID is set as the data key on every bind so gvFile_RowDeleting can read the ID of
            // a row.
            gvFile.DataKeyNames = new string[] { "FileID" };
            gvFile.DataBind();
            
        }

        /// <summary>
        /// Saves the upload and returns its app-relative path; with no file it saves nothing and
        /// returns only the folder path. A name with a blocked extension throws ArgumentException.
        /// A 32-digit hex GUID plus an underscore is prefixed so two uploads named report.doc do
        /// not overwrite each other.
        /// </summary>
        protected string saveImageA()
        {

            string filePath = Server.MapPath("~/UploadFiles/");
            string fileName = "";
            string fileName1 = "";
            
            if (fuOafile.HasFile)
            {
                fileName = fuOafile.PostedFile.FileName;
                // Path.GetFileName keeps only the last segment, since some browsers send the
                // client's full path.
                fileName1 = Path.GetFileName(fileName);
                if (IsBlockedType(fileName1))
                {
                    throw new ArgumentException("Invalid file type.");
                }
                fileName1 = Guid.NewGuid().ToString("N") + "_" + fileName1;
                fuOafile.SaveAs(GetUploadPath(filePath, fileName1));

            }
            return "~/UploadFiles/" + fileName1;
        }

        /// <summary>
        /// Saves the upload under the name produced by fn.GetFileName, without the extension check
        /// or GUID prefix that saveImageA applies; the path still goes through GetUploadPath.
        /// </summary>
        protected string saveImageB()
        {

            string filePath = Server.MapPath("~/UploadFiles/");
            string fileName = "";
            string fileName1 = "";

            if (fuOafile.HasFile)
            {
                fileName = fuOafile.PostedFile.FileName;
                fileName1 = Path.GetFileName(fn.GetFileName(fileName));
                fuOafile.SaveAs(GetUploadPath(filePath, fileName1));

            }
            return "~/UploadFiles/" + fileName1;
        }

        private static readonly string[] blockedExtensions = { ".aspx", ".asp", ".asa", ".ashx", ".asmx", ".ascx", ".asax", ".axd", ".config", ".cshtml", ".vbhtml", ".svc", ".master", ".cer", ".cdx", ".rem", ".soap", ".xamlx", ".shtm", ".shtml", ".stm", ".idc", ".htr", ".php" };

        /// <summary>
        /// Trailing dots and spaces are trimmed before the extension is taken and lower-cased, so
        /// "page.ASPX. " yields ".aspx" and is blocked.
        /// </summary>
        private static bool IsBlockedType(string name)
        {
            string ext = Path.GetExtension(name.TrimEnd('.', ' ')).ToLowerInvariant();
            return blockedExtensions.Contains(ext);
        }

        /// <summary>
        /// Returns the full path of name inside folder, or throws ArgumentException. A missing
        /// trailing separator is appended to basePath inside the condition; the null comparison is
        /// always false and only serves to run the append. The full path must then start with
        /// basePath and be longer than it, so an empty name, a name that resolves to the folder
        /// itself, or one like ..\web.config that resolves outside the folder is rejected.
        /// </summary>
        private static string GetUploadPath(string folder, string name)
        {
            string basePath = Path.GetFullPath(folder);
            string fullPath = Path.GetFullPath(Path.Combine(basePath, name));
            if (string.IsNullOrEmpty(name) || !basePath.EndsWith(Path.DirectorySeparatorChar.ToString())
                && (basePath += Path.DirectorySeparatorChar) == null
                || !fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                || fullPath.Length == basePath.Length)
            {
                throw new ArgumentException("Invalid file name.");
            }
            return fullPath;
        }

        /// <summary>
        /// Checks for a file first so no record is written without one; saveImageA may throw, and
        /// btnSend_Click catches that and shows the message.
        /// </summary>
        private void SendFile()
        {
            
            if (fuOafile.HasFile)
            {
                string fullname = fuOafile.PostedFile.FileName;
                // The original file name is stored for display, while strpath holds the prefixed
                // stored name.
                string filename = Path.GetFileName(fullname);
                
                strpath = saveImageA();
                string strSender = wp.strSurName;
                string strReceive = ddlEmpName.Text;
                string strTitle = txtTitle.Text;
                DateTime datSend = DateTime.Today;
                string strContent = txtContent.Text;
                // Every new record starts with the status 未接收 (not received).
                string strExamine = "未接收";
                string strFileName = filename;
                string strDepment = wp.strDepartment;


                // A positive result clears title and content; otherwise the message reports a
                // server connection failure.
                int intResult = oafileAd.Insert(strSender, strReceive, strTitle, datSend, strContent,
                                                strpath, strExamine, strFileName, strDepment);

                if (intResult > 0)
                {
                    lblMessage.Text = "文件上传成功！";
                    txtTitle.Text = "";
                    txtContent.Text = "";
                }
                else
                {
                    lblMessage.Text = "文件上传失败，请检查服务器连接是否正常！";
                }
            }
            else
            {
                lblMessage.Text = "你没有选择上传文件，系统终止操作";
            }

        }

        protected void gvFile_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            
            // Reads the FileID data key of the deleted row and deletes each stored file the record
            // points to before removing the record; FileInfo.Delete does nothing when the file is
            // already gone.
            int strFileID = Convert.ToInt32(gvFile.DataKeys[e.RowIndex].Value.ToString());
            System.Data.DataTable dt = oafileAd.GetDataByID(strFileID);
            System.Data.DataRow[] arrayDr = dt.Select();
            foreach (System.Data.DataRow dr in arrayDr)
            {
                FileInfo file = new FileInfo(Server.MapPath(dr["Path"].ToString()));
                file.Delete();
            }
            
            // The grid is rebound only when the record delete affected a row.
            int intResult = oafileAd.Delete(strFileID);
            if (intResult > 0)
            {
                BingGvFile();
            }
        }
        protected void gvFile_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Rebinding is needed because the grid keeps no data source between requests.
            gvFile.PageIndex = e.NewPageIndex;
            BingGvFile();
        }
        protected void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // After an exception the panels do not switch and the error text is shown in
                // lblMessage; on success the list is rebound and shown.
                SendFile();
                BingGvFile();
                PanelList.Visible = true;
                PanelSend.Visible = false;
            }
            catch (Exception err)
            {
                lblMessage.Text = err.Message;
            }
        }
        protected void btnReset_Click(object sender, EventArgs e)
        {
            txtTitle.Text = "";
            txtContent.Text = "";
        }
        protected void DropDownListSend_SelectedIndexChanged(object sender, EventArgs e)
        {
            BingGvFile();
        }
        protected void LinkSend_Click(object sender, EventArgs e)
        {
            PanelList.Visible = false;
            PanelSend.Visible = true;
        }
        protected void LinkIncept_Click(object sender, EventArgs e)
        {
            PanelList.Visible = true;
            PanelSend.Visible = false;
        }
        protected void LinkDelect_Click(object sender, EventArgs e)
        {
            // Opens the separate download page.
            Response.Redirect("~/Master/FileDown.aspx");
        }
        protected void cmdToAdd_Click(object sender, EventArgs e)
        {
            PanelList.Visible = false;
            PanelSend.Visible = true;
        }
    }
}
