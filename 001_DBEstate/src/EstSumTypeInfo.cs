/*
 * Builds and exports the summary-by-type report. CreateSumType produces the summary data through a
 * stored procedure for the start and end dates. SelectDate loads it with house and customer
 * filters and records a count and six money totals in public fields. ExcelReport turns those
 * fields into footer strings and exports the static repDt. SelectDate has to be called first on
 * the same instance, and the caller has to fill repDt, as this class never sets it.
 */
using System;
using System.Data;

namespace DBEstate {
    public class EstSumTypeInfo {
        private DsCostTableAdapters.EstSumTypeTableAdapter sumTypeAd;

        /// <summary>
        /// The table is static, so its content is common to all instances and is the data
        /// ExcelReport writes out.
        /// </summary>
        public static DataTable repDt;//声明静态表格
        /// <summary>
        /// These fields carry totals from SelectDate to ExcelReport, and each holds 0 until set.
        /// </summary>
        public int intDoorCount;
        public decimal decSumMoneyjy;
        public decimal decSumMoneyyj;
        public decimal decSumMoneyqc;
        public decimal decSumMoneybq;
        public decimal decSumMoneyqm;
        public decimal decSumMoneysj;
        public EstSumTypeInfo() {
            sumTypeAd = new DsCostTableAdapters.EstSumTypeTableAdapter();
        }
        public int CreateSumType(DBEstateModel.EstSumBookQueryModel qm) {
            try {
                // The stored procedure receives the start and end date only, and the other filters
                // are used at read time.
                int intRows = sumTypeAd.sp_SumType_Creat(qm.strStartDate, qm.strEndDate);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        //声明取数据前部分 
        public DataTable SelectDate(DBEstateModel.EstSumBookQueryModel qm) {
            DataTable dtbl = sumTypeAd.GetDataByQuery(qm.strHouse, qm.strCusName);
            if (dtbl.Rows.Count > 0) {
                // Count counts non-null 楼号 values. A money column that is null in every row sums
                // to DBNull, and the conversion then throws without being caught.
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
                // If nothing matches, the totals are cleared to 0 and null is returned.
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
            ExcelLibrary.CostSumTypeExport excelExport = new ExcelLibrary.CostSumTypeExport();//声明类
            //生成脚注
            excelExport.prmDoorCount = intDoorCount.ToString();
            // "N" uses the current culture's separators and two decimals, so 250 becomes "250.00"
            // with en-US settings.
            excelExport.prmSumMoneyjy = decSumMoneyjy.ToString("N");
            excelExport.prmSumMoneyyj = decSumMoneyyj.ToString("N");
            excelExport.prmSumMoneyqc = decSumMoneyqc.ToString("N");
            excelExport.prmSumMoneybq = decSumMoneybq.ToString("N");
            excelExport.prmSumMoneyqm = decSumMoneyqm.ToString("N");
            excelExport.prmSumMoneysj = decSumMoneysj.ToString("N");

            // ExportReport's file name is saved through RunMaster and returned.
            string strNameFile = excelExport.ExportReport(strRepName, repDt, strFileName, strRepTitle);
            rm.SaveExportFile(strNameFile);
            return strNameFile;
        }
    }
}
