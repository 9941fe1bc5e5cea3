/*
 * Builds and exports the detail summary report. CreateSumDetails fills the summary through a
 * stored procedure for a start and end date. SelectDate then reads those rows filtered by house
 * and customer and keeps a row count and six money totals in public fields. ExcelReport writes
 * those totals as the footer and the static repDt as the body of an Excel file. So SelectDate must
 * run on the same instance before ExcelReport, and the caller must set repDt, because nothing here
 * assigns it.
 */
using System;
using System.Data;

namespace DBEstate {
    public class EstSumDetailsInfo {
        private DsCostTableAdapters.EstSumDetailsTableAdapter sumDetailsAd;

        /// <summary>
        /// Because this is static, one table is shared by every instance, and ExcelReport exports
        /// whatever was stored here last.
        /// </summary>
        public static DataTable repDt;//声明静态表格
        /// <summary>
        /// SelectDate fills these totals and ExcelReport reads them, and a fresh instance holds 0
        /// in each.
        /// </summary>
        public int intDoorCount;
        public decimal decSumMoneyjy;
        public decimal decSumMoneyyj;
        public decimal decSumMoneyqc;
        public decimal decSumMoneybq;
        public decimal decSumMoneyqm;
        public decimal decSumMoneysj;
        public EstSumDetailsInfo() {
            sumDetailsAd = new DsCostTableAdapters.EstSumDetailsTableAdapter();
        }
        public int CreateSumDetails(DBEstateModel.EstSumBookQueryModel qm) {
            try {
                // Only the two dates are passed, and the house and customer filters are applied
                // later in SelectDate.
                int intRows = sumDetailsAd.sp_SumDetails_Creat(qm.strStartDate , qm.strEndDate);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        //声明取数据前部分 
        public DataTable SelectDate(DBEstateModel.EstSumBookQueryModel qm) {
            DataTable dtbl = sumDetailsAd.GetDataByQuery(qm.strHouse, qm.strCusName);
            if (dtbl.Rows.Count > 0) {
                // Count([楼号]) counts only rows whose 楼号 is not null. A money column that is null
                // in every row sums to DBNull, and Convert.ToDecimal then throws, which is not
                // caught here.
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
                // With no rows, every total resets to 0 and null is returned instead of an empty
                // table.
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
        public string ExcelReport(string strRepName , string strFileName , string strRepTitle) {
            MasterRunClass.RunMaster rm = new MasterRunClass.RunMaster();//运行类
            ExcelLibrary.CostSumDetailsExport excelExport = new ExcelLibrary.CostSumDetailsExport();//声明类
            //生成脚注
            excelExport.prmDoorCount = intDoorCount.ToString();
            // "N" adds group separators and two decimals under the current culture, so 12345.6
            // becomes "12,345.60" with en-US settings.
            excelExport.prmSumMoneyjy = decSumMoneyjy.ToString("N");
            excelExport.prmSumMoneyyj = decSumMoneyyj.ToString("N");
            excelExport.prmSumMoneyqc = decSumMoneyqc.ToString("N");
            excelExport.prmSumMoneybq = decSumMoneybq.ToString("N");
            excelExport.prmSumMoneyqm = decSumMoneyqm.ToString("N");
            excelExport.prmSumMoneysj = decSumMoneysj.ToString("N");

            // ExportReport returns the written file's name, which is handed to
            // RunMaster.SaveExportFile and then returned.
            string strNameFile = excelExport.ExportReport(strRepName , repDt , strFileName , strRepTitle);
            rm.SaveExportFile(strNameFile);
            return strNameFile;
        }
    }
}
