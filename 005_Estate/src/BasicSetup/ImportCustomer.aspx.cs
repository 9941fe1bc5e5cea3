/*
 * Imports customer records from an Excel 2003 (.xls) sheet in two postbacks. The upload button
 * saves the file under ~/Downloads and keeps its virtual path in the txtExcelName label. The
 * import button reads that path back, loads the first table through ExcelDataSet and inserts each
 * row. Rows whose customer ID already exists are skipped, and PanelDisplay shows a summary of
 * total and inserted rows. Import needs upload to have run first, because the label's text is the
 * only link between the two steps.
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
    public partial class ImportCustomer : System.Web.UI.Page
    {
        /// <summary>
        /// One model object is reused for every row; each loop pass overwrites all its fields
        /// before the insert.
        /// </summary>
        private EstCustomerEditModel em = new EstCustomerEditModel();
        private EstCustomerInfo cusAd = new EstCustomerInfo();

        private FunWebMessage fp = new FunWebMessage();
        private FunSession wp = new FunSession();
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
            // An empty label means no upload happened or the last upload was rejected, so there is
            // no file to read.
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
                // Only the first table of the workbook's data set is imported.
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
                        // Columns are read by position: 0 is the customer ID, and 1 to 10 fill
                        // strSurName through strRemarks in the order below, so the sheet's column
                        // order must match.
                        em.intCusID = fi.NzInt(dr[0].ToString());
                        em.strSurName = dr[1].ToString();
                        em.strSex = dr[2].ToString();
                        em.strCompany = dr[3].ToString();
                        em.strPhone = dr[4].ToString();
                        em.strTel = dr[5].ToString();
                        em.strHomeTel = dr[6].ToString();
                        em.strQQcode = dr[7].ToString();
                        em.strEmail = dr[8].ToString();
                        em.strAddress = dr[9].ToString();
                        em.strRemarks = dr[10].ToString();

                        // The employee and department stored on each row come from wp, not from
                        // the sheet.
                        em.strEmpName = wp.strSurName;
                        em.strDepartment = wp.strDepartment;

                        //客户编号在数据库中不存在时才进行添加
                        if (cusAd.GetCusIDCount(em.intCusID) == 0)
                        {
                            // Reached only when GetCusIDCount finds no row with this ID. An insert
                            // returning 0 or less counts toward the total but not as imported.
                            intFlow = cusAd.InsertData(em);

                            if (intFlow > 0)
                            {
                                intSucceed ++; //成功插入后传回的数据大于0，每循环一次加1 
                            }
                        }
                    }

                    string strConn;
                    // Example: 10 sheet rows, 3 with existing IDs and 7 inserts succeeding, gives
                    // 共有：10行，成功导入：7行.
                    strConn = "Excel表格中共有：" + intCount.ToString() + "行，";
                    strConn = strConn + "成功导入：" + intSucceed.ToString() + "行，重复行不能导入！";

                    txtSummary.Text = strConn;
                }
            }
        }

        //保存客户数据Excel文件 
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

                // Only an exact .xls extension passes. Any other, such as .xlsx, shows a message
                // and returns an empty path, which clears the label.
                if (strExpandName != ".xls")
                {
                    fp.WebMsgBox(this.Page, "操作终止：请将文件转换为Excel2003格式后再上传，或你上传文件不是Excel文件！");
                    return string.Empty;
                }

                strNewFile = fn.GetFileName(strTempFile);
                fuExcelFile.SaveAs(strPath + strNewFile);  //保存上传后的新文件
            }

            // Reached with an empty name when no file was chosen.
            if (string.IsNullOrEmpty(strNewFile))
            {
                return string.Empty;
            }

            return "~/Downloads/" + strNewFile;
        }

        protected void cmdUpload_Click(object sender, EventArgs e)
        {
            this.txtSummary.Text = string.Empty;
            PanelDisplay.Visible = false;

            this.txtExcelName.Text = this.SaveExcelFile();
        }

        protected void cmdImport_Click(object sender, EventArgs e)
        {
            this.ImportExcelInfo(); //执行导入宫能
            // The panel is shown after every import click, even when ImportExcelInfo stopped with
            // a message.
            this.PanelDisplay.Visible = true;
        }

        //打开查询的平台
        protected void cmdOpenPage_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Master/Customer.aspx");
        }
    }
}
