/*
 * Imports house cost lines from an .xls sheet in two steps. Upload saves the file under
 * ~/Downloads and puts its virtual path in txtExcelName; import then reads the first table and
 * inserts one cost record per row. Each row gets a new ID from costAd.GetAutoID, and a row is
 * inserted only when houseAd.GetHouseCount finds its house. The result line reports total rows
 * against inserted rows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

using DBEstate;
using DBEstateModel;
using ExcelImport;
using PubClass;
using WebClass;

namespace Estate.BasicSetup
{
    public partial class ImportHouseCost : System.Web.UI.Page
    {
        private EstHouseInfo houseAd = new EstHouseInfo();
        /// <summary>
        /// Reused for every row; all its fields are reassigned on each pass.
        /// </summary>
        private EstHouseCostEditModel em = new EstHouseCostEditModel();
        private EstHouseCostInfo costAd = new EstHouseCostInfo();

        private FunWebMessage fp = new FunWebMessage();
        private FunFileName fn = new FunFileName();
        private FunIsNull fi = new FunIsNull();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtExcelName.Text = string.Empty;
                txtSummary.Text = string.Empty;
                this.PanelDisplay.Visible = false;
            }
        }

        //完成导入数据宫能
        private void ImportExcelInfo()
        {
            if (string.IsNullOrEmpty(txtExcelName.Text))
            {
                fp.WebMsgBox(this.Page, "请先上传文件，然后在进行导入！");
            }
            else
            {
                string strFilePath = txtExcelName.Text; //得到数据文件

                //与Excel表格产生联系                           
                ExcelDataSet ed = new ExcelDataSet();
                DataSet Ds = ed.GetDsExcel(strFilePath);
                DataTable myTable = Ds.Tables[0]; //得到数据表

                if (myTable.Rows.Count == 0)
                {
                    fp.WebMsgBox(this.Page, "选择的Excel文件中没有数据，导入过程不能进行！");
                }
                else  //向数据库中逐行添加数据
                {
                    int intCount; //计算总共有多少行
                    int intSucceed = 0; //计算成功导入的行数 
                    int intFlow; //执行添加操作发生的标志

                    intCount = myTable.Rows.Count;

                    foreach (DataRow dr in myTable.Rows) //每行一行的取得数据
                    {
                        // Column 0 of the sheet is not read. The ID is fetched before the house
                        // check, so rows that are later skipped still call GetAutoID.
                        em.intCostID = costAd.GetAutoID();
                        // Columns 1 to 7 map by position to strHouse, intCostItemID, fltSqace,
                        // decPrice, fltAmount, strUnits and decAbleMoney; numeric cells pass
                        // through the fi conversions.
                        em.strHouse = dr[1].ToString();
                        em.intCostItemID = fi.NzInt(dr[2].ToString());
                        em.fltSqace = fi.NzSingle(dr[3].ToString());
                        em.decPrice = fi.NzDecimal(dr[4].ToString());
                        em.fltAmount = fi.NzSingle(dr[5].ToString());
                        em.strUnits = dr[6].ToString();
                        em.decAbleMoney = fi.NzDecimal(dr[7].ToString());

                        //房间号在数据库中存在时才进行添加
                        if (houseAd.GetHouseCount(em.strHouse) > 0) 
                        {
                            // Rows whose house is not found are skipped and count only toward the
                            // total.
                            intFlow = costAd.InsertData(em);

                            if (intFlow > 0)
                            {
                                intSucceed ++; //成功插入后传回的数据大于0，每循环一次加1 
                            }
                        }
                    }

                    string strConn;
                    // Example: 8 rows, where 2 name an unknown house and 6 inserts succeed, gives
                    // 共有：8行，成功导入：6行.
                    strConn = "Excel表格中共有：" + intCount.ToString() + "行，";
                    strConn = strConn + "成功导入：" + intSucceed.ToString() + "行，重复行不能导入！";

                    txtSummary.Text = strConn;
                }
            }
        }

        //保存上传的Excel文件 
        protected string SaveExcelFile()
        {
            string strPath = Server.MapPath("~/Downloads/"); //上传文件保存到项目Downloads目录下
            string strTempFile = ""; //临时文件变量
            string strNewFile = ""; //得到ID号，作为文件上传后的新文件名

            //上传Excel文件，XLS扩展名                       
            if (fuExcelFile.HasFile)
            {
                strTempFile = fuExcelFile.PostedFile.FileName;

                string strExpandName;
                strExpandName = fn.GetExpandName(strTempFile);

                // Only an exact .xls extension is accepted. Any other returns an empty path, so a
                // later import asks for an upload first.
                if (strExpandName != ".xls")
                {
                    fp.WebMsgBox(this.Page, "操作终止：请将文件转换为Excel2003格式后再上传，或你上传文件不是Excel文件！");
                    return string.Empty;
                }

                strNewFile = fn.GetFileName(strTempFile);
                fuExcelFile.SaveAs(strPath + strNewFile);  //保存上传后的新文件
            }

            if (string.IsNullOrEmpty(strNewFile))
            {
                return string.Empty;
            }

            return "~/Downloads/" + strNewFile;
        }

        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            // Clearing the summary and hiding the panel keeps an earlier import's result from
            // showing next to a new file.
            this.txtSummary.Text = string.Empty;
            PanelDisplay.Visible = false;

            this.txtExcelName.Text = this.SaveExcelFile();
        }

        protected void cmdImport_Click(object sender, EventArgs e)
        {
            this.ImportExcelInfo(); //执行导入宫能
            this.PanelDisplay.Visible = true;
        }

        //打开查询的平台
        protected void cmdOpenPage_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/CostFinance/EstHouseCostSearch.aspx");
        }
    }
}
