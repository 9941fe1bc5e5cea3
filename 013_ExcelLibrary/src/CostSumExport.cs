/*
 * Exports a charge summary with a full-width title and a footer of seven label and value pairs
 * filling fourteen cells of one row, labels in odd columns and values in even ones. The prm fields
 * are read when ExportReport runs, so they must be set first. The four subclasses add nothing and
 * behave exactly like this class.
 */
using System.Data;

namespace ExcelLibrary
{
    /// <summary>
    /// 收费汇总导出（按月、按季、按类别、明细共用）：第1行标题，表格从第2行开始，
    /// 表尾为户数和六项金额合计。
    /// </summary>
    public class CostSumExport
    {
        public string prmDoorCount;     //户数
        public string prmSumMoneyjy;    //账户结余
        public string prmSumMoneyyj;    //本期应交
        public string prmSumMoneyqc;    //期初欠费
        public string prmSumMoneybq;    //本期欠费
        public string prmSumMoneyqm;    //累计欠费
        public string prmSumMoneysj;    //实交合计

        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName, string strRepTitle)
        {
            return ExportWriter.Write(strRepName, exDataTable, strFileName, strRepTitle, new string[0],
                new string[] { "户数：", prmDoorCount, "账户结余：", prmSumMoneyjy, "本期应交：", prmSumMoneyyj,
                    "期初欠费：", prmSumMoneyqc, "本期欠费：", prmSumMoneybq, "累计欠费：", prmSumMoneyqm,
                    "实交合计：", prmSumMoneysj });
        }
    }

    /// <summary>按月汇总导出</summary>
    public class CostSumMonthExport : CostSumExport { }

    /// <summary>按季汇总导出</summary>
    public class CostSumQuarterExport : CostSumExport { }

    /// <summary>按类别汇总导出</summary>
    public class CostSumTypeExport : CostSumExport { }

    /// <summary>明细汇总导出</summary>
    public class CostSumDetailsExport : CostSumExport { }
}
