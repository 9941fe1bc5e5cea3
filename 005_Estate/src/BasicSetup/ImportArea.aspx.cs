/*
 * Imports area records from an Excel 2003 .xls file in two postbacks. cmdUpload saves the posted
 * file under ~/Downloads and writes its app-relative path into the txtExcelName label. cmdImport
 * then reads the first table of that file and inserts each row whose area code is not already
 * stored. The label text is what links the two steps, so an import is refused until an upload has
 * set it. The result appears in PanelDisplay as rows read versus rows inserted.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Estate.BasicSetup
{
    public partial class ImportArea : System.Web.UI.Page
    {
        /// <summary>
        /// One model object is reused for every row, and all eight of its fields are overwritten on
        /// each pass.
        /// </summary>
        private DBEstateModel.EstAreaEditModel em = new DBEstateModel.EstAreaEditModel();
        private DBEstate.EstAreaInfo areaAd = new DBEstate.EstAreaInfo();
        private WebClass.FunWebMessage fp = new WebClass.FunWebMessage();
        private PubClass.FunFileName fn = new PubClass.FunFileName();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtExcelName.Text = string.Empty;
                txtSummary.Text = string.Empty;
                PanelDisplay.Visible = false;
            }
        }
        private void ImportExcelInfo()
        {
            // The label is empty if nothing was uploaded, or if SaveExcelFile rejected the file
            // and returned an empty string.
            if (string.IsNullOrEmpty(txtExcelName.Text))
            {
                fp.WebMsgBox(this.Page, "请先上传文件，然后在进行导入！");
            }
            else
            {
                string strExcelName = txtExcelName.Text;
                ExcelImport.ExcelDataSet xls = new ExcelImport.ExcelDataSet();
                DataSet dsOriginal = xls.GetDsExcel(strExcelName);
                DataTable dt = dsOriginal.Tables[0];
                
                if (dt.Rows.Count == 0)
                {
                    fp.WebMsgBox(this.Page, "选择的Excel文件中没有数据，导入过程不能进行！");
                }
                else
                {
                    int intExcelRow;
                    int intInsertRow = 0;
                    intExcelRow = dt.Rows.Count;
                    int i;
                    // Columns are read by position, so the sheet must hold columns 0 to 7 in this
                    // order. A row with fewer columns makes the DataRow indexer throw.
                    foreach (DataRow dr in dt.Rows)
                    {
                          em.strArea = dr[0].ToString();
                          em.strAreaName = dr[1].ToString();
                          em.strCompany= dr[2].ToString();
                          em.strContactName = dr[3].ToString();
                          em.strPhone= dr[4].ToString();
                          em.strTel = dr[5].ToString();
                          em.strFax = dr[6].ToString();
                          em.strRemarks = dr[7].ToString();
                          // A row is inserted only when its area code has no existing record.
                          // Because each insert happens before the next check, a code repeated
                          // later in the same file is also skipped.
                          if (areaAd.GetAreaCount(em.strArea) == 0)
                          {
                              i = areaAd.InsertData(em);
                              if (i > 0)
                              {
                                  intInsertRow++;
                              }
                          }
                    }
                    // Example: 10 rows in the sheet with 3 codes already stored gives "10 rows, 7
                    // imported". Rows that were skipped or failed count in the first number only.
                    string strShow = "Excel表格中共有：" + intExcelRow.ToString() + "行，";
                    strShow = strShow + "成功导入：" + intInsertRow.ToString() + "行，重复行不能导入！";
                    txtSummary.Text = strShow;
                }
            }
        }
        /// <summary>
        /// Returns the app-relative path of the saved file. It returns an empty string when no file
        /// was posted or the file was rejected.
        /// </summary>
        protected string SaveExcelFile()
        {
            string strPath = Server.MapPath("~/Downloads/");
            string StrFileName = "";
            string srtName = "";
            string strExpand = "";
            if (fuExcelFile.HasFile)
            {
                StrFileName = fuExcelFile.PostedFile.FileName;
                strExpand = fn.GetExpandName(StrFileName);
                // Only the ".xls" extension is accepted, so an .xlsx file stops here with a
                // message.
                if (strExpand != ".xls")
                {
                    fp.WebMsgBox(this.Page, "操作终止：请将文件转换为Excel2003格式后再上传，或你上传文件不是Excel文件！");
                    return string.Empty;
                }
                else
                {
                    // Path.GetFileName strips any directory part from the client-supplied name.
                    // The combined full path must still start with the Downloads folder path, or
                    // the upload is rejected with the same message.
                    srtName = System.IO.Path.GetFileName(fn.GetFileName(StrFileName));
                    string strFullName = System.IO.Path.GetFullPath(System.IO.Path.Combine(strPath, srtName));
                    if (string.IsNullOrEmpty(srtName) ||
                        !strFullName.StartsWith(System.IO.Path.GetFullPath(strPath), StringComparison.OrdinalIgnoreCase))
                    {
                        fp.WebMsgBox(this.Page, "操作终止：请将文件转换为Excel2003格式后再上传，或你上传文件不是Excel文件！");
                        return string.Empty;
                    }
                    fuExcelFile.SaveAs(strFullName);
                }
            }
            // Reached with an empty name when no file was posted, so the caller clears the label.
            if (string.IsNullOrEmpty(srtName))
            {
                return string.Empty;
            }
            string strResourceName = "~/Downloads/" + srtName;
            return strResourceName;
        }
        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            txtSummary.Text = string.Empty;
            PanelDisplay.Visible = false;
            // Clears the previous summary so an old import result is not shown next to a new
            // upload.
            txtExcelName.Text=SaveExcelFile();
        }
        protected void cmdImport_Click(object sender, EventArgs e)
        {
            ImportExcelInfo();
            // The panel is shown whether or not ImportExcelInfo got as far as writing a summary.
            PanelDisplay.Visible = true;
        }
        protected void cmdOpenPage_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Master/Area.aspx");
        }
    }
}
