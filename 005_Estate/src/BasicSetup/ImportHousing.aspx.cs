/*
 * Uploads an Excel 2003 workbook and imports its rows as housing records, in two separate
 * postbacks. cmdUpload_Click saves the posted .xls file under ~/Downloads and keeps its virtual
 * path in the txtExcelName label, whose text survives later postbacks. cmdImport_Click reads that
 * path and loads the first worksheet table. It copies the first five columns of each row into the
 * shared em model and inserts the row only when its area already exists. It then reports total and
 * imported row counts in txtSummary.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DBEstate;
using PubClass;
using ExcelImport;
using WebClass;
using DBEstateModel;

namespace Estate.BasicSetup
{
    public partial class ImportHousing : System.Web.UI.Page
    {
        /// <summary>
        /// One model instance serves every row; all five fields are overwritten before each insert,
        /// so no values carry over from the previous row.
        /// </summary>
        EstHousingEditModel em = new EstHousingEditModel();

        /// <summary>
        /// areaAd is used only to check that an area exists; housingAd performs the inserts.
        /// </summary>
        DBEstate.EstAreaInfo areaAd = new EstAreaInfo();
        DBEstate.EstHousingInfo housingAd = new EstHousingInfo();

        FunWebMessage fp = new FunWebMessage();
        FunFileName fn = new FunFileName();
        FunIsNull fi = new FunIsNull();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The first request clears the path and summary and hides the result panel. Later
            // postbacks keep the label text, which is how the uploaded path reaches the import
            // step.
            if (!IsPostBack)
            {
                txtExcelName.Text = string.Empty;
                txtSummary.Text = string.Empty;
                PanelDisplay.Visible = false;
            }
        }

        /// <summary>
        /// 导入Excel数据
        /// </summary>
        private void ImportExcelInfo()
        {
            // The label is empty when no upload has succeeded, because SaveExcelFile returns an
            // empty string for a missing or rejected file.
            if (string.IsNullOrEmpty(txtExcelName.Text))
            {
                fp.WebMsgBox(this.Page, "请先上传文件，然后在进行导入！");
                return;
            }

            //Excel文件位置
            string strExcelPath = txtExcelName.Text;
            ExcelDataSet excel = new ExcelDataSet();
            // The stored virtual path ("~/Downloads/name.xls") is passed as is, and only the first
            // table of the returned DataSet is used.
            DataSet ds = excel.GetDsExcel(strExcelPath);

            DataTable dt = ds.Tables[0];
            // An empty sheet stops the import before txtSummary is written.
            if (dt.Rows.Count == 0)
            {
                fp.WebMsgBox(this.Page, "选择的Excel文件中没有数据，导入过程不能进行！");
                return;
            }
            //导入成功信息
            int intCount2 = dt.Rows.Count; //行数统计
            // intCount2 counts every sheet row, and intCount2Flag counts only rows whose insert
            // returned a positive value.
            int intCount2Flag = 0;
            int intOut;

            //循环导入记录
            //楼盘、小区、楼号、层数、户数
            foreach (DataRow row in dt.Rows)
            {
                // Columns are read by position, so the spreadsheet's column order must match this
                // mapping; header names are ignored.
                em.strHousing = row[0].ToString();
                em.strArea = row[1].ToString();
                em.intHomeNum = fi.NzInt(row[2].ToString());
                em.intTierNum = fi.NzInt(row[3].ToString());
                em.intDoorNum = fi.NzInt(row[4].ToString());

                //这里要做小区的判断工作（不存在的小区不导入）
                if (areaAd.GetAreaCount(em.strArea) > 0)
                {
                    // Rows with an unknown area are skipped and not counted.
                    intOut = housingAd.InsertData(em);
                    if (intOut > 0)
                    {
                        intCount2Flag++;
                    }
                }
            }
            //--------------------------------
            string strError = "Excel表格中共有：" + intCount2.ToString() + "行，";
            // For example, with 10 sheet rows and 7 successful inserts, the summary reports 10
            // rows and 7 imported.
            strError += "成功导入：" + intCount2Flag.ToString() + "行，重复行不能导入！";
            txtSummary.Text = strError;
        }

        /// <summary>
        /// 保存导入的Excel文件
        /// </summary>
        protected string SaveExcelFile()
        {
            // The file is written to the physical folder behind ~/Downloads, but the method
            // returns the virtual path.
            string strOutPath = Server.MapPath("~/Downloads/");
            string strFullPath = "";
            string strFileName = "";
            string strExName = "";

            if (fuExcelFile.HasFile)
            {
                strFullPath = fuExcelFile.PostedFile.FileName;
                strExName = fn.GetExpandName(strFullPath);
                // The extension must equal ".xls" exactly. Any other extension shows the message
                // and returns empty, so the caller clears the stored path.
                if (strExName != ".xls")
                {
                    fp.WebMsgBox(this.Page, "操作终止：请将文件转换为Excel2003格式后再上传，或你上传文件不是Excel文件！");
                    return string.Empty;
                }
                // Path.GetFileName keeps only the name, dropping any client-side directory part.
                strFileName = Path.GetFileName(fn.GetFileName(strFullPath));
                fuExcelFile.SaveAs(strOutPath + strFileName);
            }
            // With no posted file, strFileName stays empty and so does the returned path.
            if (string.IsNullOrEmpty(strFileName))
            {
                return string.Empty;
            }
            return "~/Downloads/" + strFileName;
        }

        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            //上传数据清空上传信息
            txtSummary.Text = string.Empty;
            // The old summary is hidden so it is not shown next to a newly uploaded file.
            PanelDisplay.Visible = false;
            txtExcelName.Text = SaveExcelFile();
        }

        protected void cmdImport_Click(object sender, EventArgs e)
        {
            ImportExcelInfo();
            // The panel is shown even when the import stopped early, in which case the summary
            // stays empty.
            PanelDisplay.Visible = true;
        }

        protected void cmdOpenPage_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Master/Housing.aspx");
        }
    }
}
