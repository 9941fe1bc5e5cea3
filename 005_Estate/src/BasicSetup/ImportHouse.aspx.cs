/*
 * Uploads an Excel 97-2003 workbook of houses to the server, then reads its first sheet and
 * inserts each row as a house record. The work takes two postbacks. The upload handler saves the
 * file and keeps its app-relative path in the txtExcelName label. The import handler later reads
 * that label back, so an upload has to come first. Each row is mapped by column position into one
 * shared edit model, and the summary compares total rows with successful inserts.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBEstate;
using DBEstateModel;
using PubClass;
using WebClass;

namespace Estate.BasicSetup
{
    public partial class ImportHouse : System.Web.UI.Page
    {
        EstHousingInfo housingAd = new EstHousingInfo();
        /// <summary>
        /// One model object is reused for every imported row, so each loop pass must assign every
        /// field, or a value from the previous row would carry over.
        /// </summary>
        EstHouseEditModel em = new EstHouseEditModel();
        EstHouseInfo houseAd = new EstHouseInfo();
        FunWebMessage fp = new FunWebMessage();
        FunFileName fn = new FunFileName();
        FunIsNull fi = new FunIsNull();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtExcelName.Text = string.Empty;
                txtSummary.Text = string.Empty;
                PanelDisplay.Visible = false;
            };
        }

        private void ImportExcelInfo()
        {
            
           
            // The label is empty when no upload happened or when SaveExcelFile rejected the file
            // and returned an empty string.
            if (string.IsNullOrEmpty(txtExcelName.Text))
            {
                fp.WebMsgBox(this.Page, "请先上传文件，然后在进行导入！");
            }
            else
            {
                string filename = txtExcelName.Text;
                ExcelImport.ExcelDataSet ds = new ExcelImport.ExcelDataSet();
                System.Data.DataSet dsExcel = ds.GetDsExcel(filename);
                // Only the first table of the returned data set is read.
                System.Data.DataTable dtbExcel = dsExcel.Tables[0];
                if (dtbExcel.Rows.Count == 0)
                {
                    fp.WebMsgBox(this.Page, "选择的Excel文件中没有数据，导入过程不能进行！");
                }
                else
                {
                    int TotalRow;
                    int Success=0;
                      
                    TotalRow = dtbExcel.Rows.Count;
                    // Columns are read by position, so the sheet must keep this order: house,
                    // housing, customer ID, unit, tier, door, home number, enter date, basic type,
                    // house type, fltSqace value, remarks.
                    foreach (System.Data.DataRow dr in dtbExcel.Rows)
                    {
                        em.strHouse = dr[0].ToString();
                        em.strHousing = dr[1].ToString();

                        string strCusID = dr[2].ToString();
                        em.intCusID = GetCusID(strCusID);

                        em.strUnit = dr[3].ToString();
                        em.strTier = dr[4].ToString();
                        em.strDoor = dr[5].ToString();
                        em.intHomeNum =fi.NzInt(dr[6].ToString());
                        
                        string strDate = dr[7].ToString();
                        em.dteEnterDate = GetInputDate(strDate);

                        
                        em.strBasicType = dr[8].ToString();
                        em.strHouseType = dr[9].ToString();
                        em.fltSqace = fi.NzSingle(dr[10].ToString());
                        em.strRemarks = dr[11].ToString();
                        

                        // Rows whose housing lookup count is not above zero are skipped without a
                        // message and only lower the success count.
                        if (housingAd.GetHousingCount(em.strHousing) > 0)
                        {
                            int intNum = houseAd.InsertData(em);
                            // Take 10 rows where 2 have unknown housings and 1 insert returns 0:
                            // the summary reports 10 in total and 7 imported.
                            if (intNum > 0)
                            {
                                Success = Success + 1;
                            };
                        };
                    };
                    string strResult = "Excel表格中共有：" + TotalRow.ToString() + "行，";
                    strResult = strResult + "成功导入："+ Success.ToString() + "行，重复行不能导入！";
                    txtSummary.Text = strResult;
                }
           }
        }


        /// <summary>
        /// An empty cell returns null, other text goes through NzInt, and any exception becomes
        /// null, so the import loop keeps going.
        /// </summary>
        private int? GetCusID(string strCusID)
        {
            try
            {
                if (!String.IsNullOrEmpty(strCusID) | strCusID != "")
                {
                    int intCusID = fi.NzInt(strCusID);
                    return intCusID;
                }
                else
                {
                    return null;
                }
               
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Convert.ToDateTime parses with the current culture and throws on text it cannot read.
        /// The catch turns that into null, so a bad date leaves the enter date empty instead of
        /// stopping the import.
        /// </summary>
        private DateTime? GetInputDate(string strDate)
        {
            try
            {
                if (!String.IsNullOrEmpty(strDate) | strDate != "")
                {
                    DateTime myDate =Convert.ToDateTime(strDate);
                    return myDate;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the app-relative path of the saved file, or an empty string when nothing was
        /// posted or the extension check fails; ImportExcelInfo later opens this path.
        /// </summary>
        protected string  SaveExcelFile()
        {

            //文件保存目录路径

            String savePath = Server.MapPath("~/Downloads/");

            string filename = "";
            string saveFileName = "";
            String strExpandName = "";
           if (fuExcelFile.HasFile)
            {
                filename = fuExcelFile.PostedFile.FileName;
                strExpandName = fn.GetExpandName(filename);
                // Only the exact extension .xls passes; any other shows a message and saves
                // nothing.
                if (strExpandName != ".xls")
                {
                    fp.WebMsgBox(this.Page, "操作终止：请将文件转换为Excel2003格式后再上传，或你上传文件不是Excel文件！");
                    return string.Empty;
                };

                // Only the bare file name is appended to the Downloads path, and SaveAs overwrites
                // a file of the same name.
                saveFileName = System.IO.Path.GetFileName(fn.GetFileName(filename));

                fuExcelFile.SaveAs(savePath+saveFileName);
                
            }
           if (string.IsNullOrEmpty(saveFileName))
           {
               return string.Empty;
           }
           return "~/Downloads/" + saveFileName;
       
        }

        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            txtSummary.Text = string.Empty;
            PanelDisplay.Visible = false;
            // Clearing the summary first keeps an earlier import result from showing beside a
            // newly uploaded file.
            txtExcelName.Text = SaveExcelFile();
        }

        protected void cmdImport_Click(object sender, EventArgs e)
        {
            ImportExcelInfo();
            // The panel also shows when ImportExcelInfo only raised a message box, and then the
            // summary keeps its earlier text.
            PanelDisplay.Visible = true;
        }

        protected void cmdOpenPage_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Master/HouseQuery.aspx");
        }
    }
}
