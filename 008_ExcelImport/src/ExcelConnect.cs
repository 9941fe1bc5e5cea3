using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ExcelImport
{
    using PubClass;

    /// <summary>
    /// 该类用于构建Excel的连接字符串
    /// 说明：
    /// 1. 使用该类没修改web.config文件
    /// </summary>
    public class ExcelConnect : Page
    {
        FunFileName fn = new FunFileName();
        /// <summary>
        /// 根据strFilePath（xls的物理路径）获取构建连接字符串
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public string GetExcelConnString(string strFilePath)
        {
            string strConn = "";
            string strExName=fn.GetExpandName(strFilePath);
            
            // The match ignores case: ".xls" and ".XLS" get the Jet provider; ".xlsx" and any other
            // extension get the ACE 12.0 provider.
            if (string.Equals(strExName, ".xls", System.StringComparison.OrdinalIgnoreCase))
                strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                    + Server.MapPath(strFilePath) + ";Extended Properties='Excel 8.0;HDR=YES;'";
            else
                strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                   + Server.MapPath(strFilePath) + ";Extended Properties='Excel 12.0 Xml;HDR=YES;'";
            
            return strConn;
        }//GetExcelConnString
       
        /// <summary>
        /// 根据strFilePath（xls的物理路径）获取构建简单连接字符串
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public string GetExcelConnStr(string strFilePath)
        {
            string strConn = "";
            string strExName = fn.GetExpandName(strFilePath);

            // Same provider choice as above, but without HDR, so the driver's default header
            // handling applies.
            if (strExName == ".xls")
                strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                    + Server.MapPath(strFilePath) + ";Extended Properties='Excel 8.0;'";
            else
                strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                   + Server.MapPath(strFilePath) + ";Extended Properties='Excel 12.0 Xml;'";

            return strConn;
        }//GetExcelConnStr
    }//class ExcelConnect 
}//Namespace ExcelImport
