/*
 * Builds and exports the monthly summary report. CreateSumMonth regenerates the summary through a
 * stored procedure for the query model's date range. SelectDate reads the rows for a house and
 * customer filter and keeps a count and six money totals in public fields. ExcelReport turns those
 * totals into footer text and exports the static repDt. SelectDate must run first on the same
 * instance, and the caller must set repDt, since this class never assigns it.
 */
using System;
using System.Data;

namespace DBEstate {
    public class EstSumMonthInfo {
        private DsCostTableAdapters.EstSumMonthTableAdapter sumMonthAd;

        /// <summary>
        /// This is one shared table for all instances, so two reports prepared at once would export
        /// the same data.
        /// </summary>
        public static DataTable repDt;//声明静态表格
        /// <summary>
        /// These are the footer values: a count and six sums, all 0 until SelectDate runs.
        /// </summary>
        public int intDoorCount;
        public decimal decSumMoneyjy;
        public decimal decSumMoneyyj;
        public decimal decSumMoneyqc;
        public decimal decSumMoneybq;
        public decimal decSumMoneyqm;
        public decimal decSumMoneysj;
        public EstSumMonthInfo() {
            sumMonthAd = new DsCostTableAdapters.EstSumMonthTableAdapter();
        }
        public int CreateSumMonth(DBEstateModel.EstSumBookQueryModel qm) {
            try {
                // The stored procedure sees only the start and end dates, and the house and
                // customer filters apply at read time.
                int intRows = sumMonthAd.sp_SumMonth_Creat(qm.strStartDate, qm.strEndDate);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        //声明取数据前部分 
        public DataTable SelectDate(DBEstateModel.EstSumBookQueryModel qm) {
            DataTable dtbl = sumMonthAd.GetDataByQuery(qm.strHouse, qm.strCusName);
            if (dtbl.Rows.Count > 0) {
                // Count skips rows with a null 楼号. A money column that is null in every row sums
                // to DBNull and makes Convert.ToDecimal throw, and nothing here catches that.
                intDoorCount = Convert.ToInt32(dtbl.Compute("Count([楼号])", ""));
                decSumMoneyjy = Convert.ToDecimal(dtbl.Compute("Sum([账户结余])", ""));
                decSumMoneyyj = Convert.ToDecimal(dtbl.Compute("Sum([本期应交])", ""));
                decSumMoneyqc = Convert.ToDecimal(dtbl.Compute("Sum([期初欠费])", ""));
                decSumMoneybq = Convert.ToDecimal(dtbl.Compute("Sum([本期欠费])", ""));
                decSumMoneyqm = Convert.ToDecimal(dtbl.Compute("Sum([累计欠费])", ""));
                decSumMoneysj = Convert.ToDecimal(dtbl.Compute("Sum([实交合计])", ""));

                return dtbl;
            }
            else {
                // An empty result zeroes the totals and returns null rather than an empty table.
                intDoorCount = 0;
                decSumMoneyjy = 0;
                decSumMoneyyj = 0;
                decSumMoneyqc = 0;
                decSumMoneybq = 0;
                decSumMoneyqm = 0;
                decSumMoneysj = 0;
                return null;
            }
        }
        public string ExcelReport(string strRepName, string strFileName, string strRepTitle) {
            MasterRunClass.RunMaster rm = new MasterRunClass.RunMaster();//运行类
            ExcelLibrary.CostSumMonthExport excelExport = new ExcelLibrary.CostSumMonthExport();//声明类
            //生成脚注
            excelExport.prmDoorCount = intDoorCount.ToString();
            // "N" formats under the current culture, so 9876.5 becomes "9,876.50" with en-US
            // settings.
            excelExport.prmSumMoneyjy = decSumMoneyjy.ToString("N");
            excelExport.prmSumMoneyyj = decSumMoneyyj.ToString("N");
            excelExport.prmSumMoneyqc = decSumMoneyqc.ToString("N");
            excelExport.prmSumMoneybq = decSumMoneybq.ToString("N");
            excelExport.prmSumMoneyqm = decSumMoneyqm.ToString("N");
            excelExport.prmSumMoneysj = decSumMoneysj.ToString("N");

            // The exported file name goes to SaveExportFile and back to the caller.
            string strNameFile = excelExport.ExportReport(strRepName, repDt, strFileName, strRepTitle);
            rm.SaveExportFile(strNameFile);
            return strNameFile;
        }
    }
}
