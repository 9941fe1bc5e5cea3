/*
 * Builds and exports the quarterly summary report. CreateSumQuarter rebuilds the summary with a
 * stored procedure over the given date range. SelectDate then reads it filtered by house and
 * customer and stores a row count plus six money sums in public fields. ExcelReport uses those
 * fields for the footer and the static repDt for the rows. The totals therefore depend on
 * SelectDate having run on the same instance, and repDt must be assigned by the caller.
 */
using System;
using System.Data;

namespace DBEstate {
    public class EstSumQuarterInfo {
        private DsCostTableAdapters.EstSumQuarterTableAdapter sumQuarterAd;

        /// <summary>
        /// This table is static, so it is shared across every instance and is what ExcelReport
        /// exports.
        /// </summary>
        public static DataTable repDt;//声明静态表格
        /// <summary>
        /// These are written by SelectDate and read by ExcelReport, and each starts at 0.
        /// </summary>
        public int intDoorCount;
        public decimal decSumMoneyjy;
        public decimal decSumMoneyyj;
        public decimal decSumMoneyqc;
        public decimal decSumMoneybq;
        public decimal decSumMoneyqm;
        public decimal decSumMoneysj;
        public EstSumQuarterInfo() {
            sumQuarterAd = new DsCostTableAdapters.EstSumQuarterTableAdapter();
        }
        public int CreateSumQuarter(DBEstateModel.EstSumBookQueryModel qm) {
            try {
                // Only the date range reaches the stored procedure, and filtering by house and
                // customer happens in SelectDate.
                int intRows = sumQuarterAd.sp_SumQuarter_Creat(qm.strStartDate, qm.strEndDate);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        //声明取数据前部分 
        public DataTable SelectDate(DBEstateModel.EstSumBookQueryModel qm) {
            DataTable dtbl = sumQuarterAd.GetDataByQuery(qm.strHouse, qm.strCusName);
            if (dtbl.Rows.Count > 0) {
                // Count ignores rows with a null 楼号, so it can be less than Rows.Count. A money
                // column with no non-null values sums to DBNull and makes Convert.ToDecimal throw
                // uncaught.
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
                // With no matching rows, all totals return to 0 and the method returns null, not
                // an empty table.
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
            ExcelLibrary.CostSumQuarterExport excelExport = new ExcelLibrary.CostSumQuarterExport();//声明类
            //生成脚注
            excelExport.prmDoorCount = intDoorCount.ToString();
            // The "N" format follows the current culture, so 1500 becomes "1,500.00" with en-US
            // settings.
            excelExport.prmSumMoneyjy = decSumMoneyjy.ToString("N");
            excelExport.prmSumMoneyyj = decSumMoneyyj.ToString("N");
            excelExport.prmSumMoneyqc = decSumMoneyqc.ToString("N");
            excelExport.prmSumMoneybq = decSumMoneybq.ToString("N");
            excelExport.prmSumMoneyqm = decSumMoneyqm.ToString("N");
            excelExport.prmSumMoneysj = decSumMoneysj.ToString("N");

            // The returned file name is both passed to RunMaster.SaveExportFile and returned to
            // the caller.
            string strNameFile = excelExport.ExportReport(strRepName, repDt, strFileName, strRepTitle);
            rm.SaveExportFile(strNameFile);
            return strNameFile;
        }
    }
}
