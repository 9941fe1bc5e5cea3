/*
 * Loads a worksheet of an Excel file, given as a site virtual path such as ~/Downloads/a.xls, into
 * a DataSet. GetDsExcel takes the OLE DB connection string from ExcelConnect, which picks the Jet
 * or ACE provider by the file extension. It passes that string to GetExcelTable, which fills one
 * DataTable.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;    //用于连接Excel
using Microsoft.Office.Interop;


namespace ExcelImport
{
    /// <summary>
    /// 得到Excel中的Sheet1的数据可以通过OLEDB或者通过Excel来实现，对应的返回值类型为：datatable
    /// 说明：
    /// 1. Excel有两个版本--Excel97-2003和Excel2007，在这两个版本引用的引擎不一样，前者为
    /// microsoft.jet.oledb.4.0 而后者为AceOLEDB.12.0
    /// </summary>
    public class   ExcelDataSet : Page
    {
        //用于构建连接字符串
        ExcelConnect exConn = new ExcelConnect();

        /// <summary>
        /// 得到Excel（strFilePath为网站内的虚拟路径，如~/Downloads/a.xls）中Sheet1的数据，
        /// 第一行为列名
        /// </summary>
        public System.Data.DataSet GetDsExcel(string strFilePath)
        {
            GetExcelTable exTable = new GetExcelTable();
            System.Data.DataSet ds = new System.Data.DataSet();
            // Only the worksheet named Sheet1 is read. The trailing $ makes OLE DB treat the whole
            // sheet as a table, and the HDR=YES setting in the connection string turns the first
            // row into column names.
            ds.Tables.Add(exTable.GetOleDataTable("Sheet1$", exConn.GetExcelConnString(strFilePath)));
            return ds;
        }

        #region 只读属性--ReturnStatus、ReturnMessage
        private int _ReturnStatus;
        private string _ReturnMessage;
        public  int ReturnStatus
        {
            get
            {
                return this._ReturnStatus;
            }
        }//ReturnStatus
        public string ReturnMessage
        {
            get
            {
                return this._ReturnMessage;
            }
        }//ReturnMessage
        #endregion
    }//class ExcelDataSet
}//ExcelImport
