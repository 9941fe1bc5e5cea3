/*
 * Writes a receipts book through ExportWriter with a full-width title and a footer of two label
 * and value pairs in four cells; set prmPayCount and prmSumMoney before calling, since they are
 * read at call time.
 */
using System.Data;

namespace ExcelLibrary
{
    /// <summary>
    /// 收款账簿导出：第1行标题，表格从第2行开始，表尾为收费笔数和收费金额。
    /// </summary>
    public class CostBookExport
    {
        public string prmPayCount;      //收费笔数
        public string prmSumMoney;      //收费金额

        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName, string strRepTitle)
        {
            return ExportWriter.Write(strRepName, exDataTable, strFileName, strRepTitle, new string[0],
                new string[] { "收费笔数：", prmPayCount, "收费金额：", prmSumMoney });
        }
    }
}
