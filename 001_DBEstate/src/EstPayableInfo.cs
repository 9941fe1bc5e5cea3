/*
 * Covers the payable table (amounts due per house): ID allocation, reads by ID or house, filtered
 * listings, bulk generation and bulk edits through sp_EstPayable stored procedures, and money
 * totals. ableAd serves the raw table, its scalar queries and the stored procedures, while listAd
 * serves the listings whose columns 应交, 实交 and 欠费 feed the totals. Each query-model total re-runs
 * SelectData(qm, intOption), so showing three totals costs three queries. Writes and scalar
 * lookups swallow exceptions and return 0 or an empty string, while the plain reads let adapter
 * errors propagate.
 */
using System;
using System.Data;
using DBEstateModel;
using PubClass;

namespace DBEstate {
    public class EstPayableInfo {
        private DsEstateTableAdapters.EstPayableTableAdapter ableAd;
        private DsEstateTableAdapters.EstPayableListTableAdapter listAd;
        public EstPayableInfo() {
            ableAd = new DsEstateTableAdapters.EstPayableTableAdapter();
            listAd = new DsEstateTableAdapters.EstPayableListTableAdapter();
        }//初始化变量
        public int GetAutoID() {
            int no = 1;
            // For example, a max of 41 gives 42.
            int maxID = Convert.ToInt32(ableAd.GetMaxID());
            if (maxID >= no) {
                return maxID + 1;
            }
            else {
                return no;
            }
        }//取得某一表格的最大编码+1的值，没有则为1

        public DataTable SelectData() {
            DataTable dtbl = ableAd.GetData();
            return dtbl;
        }
        /// <summary>
        /// 表格数据查询
        /// </summary>
        /// <param name="intPsubID">记录编码</param>
        /// <returns>返回表格</returns>
        public DataTable SelectData(int intPsubID) {
            DataTable dtbl = ableAd.GetDataByID(intPsubID);
            return dtbl;
        }//第二种初始化表格

        public DataTable SelectData(string strHouse) {
            DataTable dtbl = ableAd.GetDataByHouse(strHouse);
            return dtbl;
        }

        /// <summary>
        /// intOption picks the listing. 0 uses GetDataByQueryNoAble, 1 uses GetDataByAbled, and any
        /// other value, such as 2 or -1, uses GetDataByQuery. All three get the same ten filters,
        /// in this order: area, housing, unit, tier, door, start and end number, cost name, start
        /// and end date.
        /// </summary>
        public DataTable SelectData(EstPayableQueryModel qm, int intOption) {
            DataTable dtbl;
            if (intOption == 0) {
                dtbl = listAd.GetDataByQueryNoAble(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor,
                      qm.intStartNum, qm.intEndNum, qm.strCostName, qm.strStartDate, qm.strEndDate);
            }
            else {
                if (intOption == 1) {
                    dtbl = listAd.GetDataByAbled(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor,
                          qm.intStartNum, qm.intEndNum, qm.strCostName, qm.strStartDate, qm.strEndDate);
                }
                else {
                    dtbl = listAd.GetDataByQuery(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor,
                          qm.intStartNum, qm.intEndNum, qm.strCostName, qm.strStartDate, qm.strEndDate);
                }
            }
            return dtbl;
        }//查询欠费信息
        public DataTable SelectYawn(string strHouse) {
            DataTable dtbl = listAd.GetDataByHouse(strHouse);
            return dtbl;
        }//列出该户仍欠的所有费用，包括为当月费用
        public DataTable SelectYawn(string strHouse, string strStartDate) {
            DataTable dtbl = listAd.GetDataByHouseUp(strHouse, strStartDate);
            return dtbl;
        }//列出该户仍欠该日期以前的所有费用
        public DataTable SelectYawn(string strHouse, string strStartDate, string strEndDate) {
            DataTable dtbl = listAd.GetDataByHouseCur(strHouse, strStartDate, strEndDate);
            return dtbl;
        }//列出该户仍欠该月度的费用
        //往数据库添加新记录
        public int InsertData(EstPayableEditModel em) {
            try
            {//调用存储过程 
                // The house, period, cost item, fltSqace, price, amount, units and due money are
                // passed as given, and intPsubID is not sent for a new row.
                int intRows = ableAd.sp_EstPayable_AddRow(em.strHouse, em.strStartDate, em.strEndDate, em.intCostItemID,
                      em.fltSqace, em.decPrice, em.fltAmount, em.strUnits, em.decAbleMoney);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//添加一条记录

        public int UpdateData(EstPayableEditModel em) {
            try {//调用存储过程 
                // This takes the same fields as the insert, with intPsubID last to pick the row to
                // edit.
                int intRows = ableAd.sp_EstPayable_EditRow(em.strHouse, em.strStartDate, em.strEndDate, em.intCostItemID,
                      em.fltSqace, em.decPrice, em.fltAmount, em.strUnits, em.decAbleMoney, em.intPsubID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//更新选取的记录
        public int DeleteData(EstPayableEditModel em) {
            try {
                int intRows = ableAd.sp_EstPayable_DelByID(em.intPsubID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//删除选定的记录

        public int InsertHouseCost(string strArea) {
            try {
                // One stored-procedure call generates rows for the whole area, and the return is
                // that call's row count, or 0 on failure.
                int intRows = ableAd.sp_EstPayable_Creat(strArea);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//插入生成应交表数据记录
        public int EstPayableAddItem(EstPayableQueryModel qm, string strStartDate, string strEndDate,
                                     int intCostItemID, float fltAmount, decimal decPrice) {
            try {
                // The location filters and number range come from the query model, but the period
                // is taken from the explicit strStartDate and strEndDate, not from qm's own date
                // fields.
                int intRows = ableAd.sp_EstPayable_AddItem(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier,
                        qm.strDoor, qm.intStartNum, qm.intEndNum, strStartDate, strEndDate, intCostItemID,
                        fltAmount, decPrice);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//在应交表增加一项数据

        public int UpdatePayMoney(EstPayableQueryModel qm, decimal decNewPrice) {
            try {
                // Unlike EstPayableAddItem, the period and cost name here come from the query
                // model, and decNewPrice is the only value passed besides those filters.
                int intRows = ableAd.sp_EstPayable_Update(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier,
                        qm.strDoor, qm.intStartNum, qm.intEndNum, qm.strStartDate, qm.strEndDate,
                        qm.strCostName, decNewPrice);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//更改应交表应交款金额

        public int DeleteDataSelect(EstPayableQueryModel qm) {
            try {
                // The same filter set as UpdatePayMoney, but this parameter order puts the dates
                // before the cost name.
                int intRows = ableAd.sp_EstPayable_DelByQuery(qm.strArea, qm.strHousing, qm.strUnit, qm.strTier, qm.strDoor,
                      qm.intStartNum, qm.intEndNum, qm.strStartDate, qm.strEndDate, qm.strCostName);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        /// <summary>
        /// 获取当月计收的总数
        /// </summary>
        /// <param name="strArea">小区编码</param>
        /// <returns>返回整型数据</returns>
        public int GetCurbookCount(string strArea) {
            try {
                FunDateTime fdt = new FunDateTime();
                // The month bounds from FunDateTime are formatted with a fixed yyyy-MM-dd pattern,
                // so the separators do not follow the machine's culture settings.
                string firstDay = fdt.FirstDayDate().ToString("yyyy-MM-dd");
                string lastDay = fdt.LastDayDate().ToString("yyyy-MM-dd");
                int intCount = Convert.ToInt32(ableAd.GetCurDateCount(firstDay, lastDay, strArea));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetHouseUseCount(string strHouse) {
            try {
                // A scalar count of payable rows for this house, or 0 if the query throws.
                int intCount = Convert.ToInt32(ableAd.GetHouseUseCount(strHouse));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        /// <summary>
        /// 查询历史欠费记录数
        /// </summary>
        /// <param name="strHouse">房屋編碼</param>
        /// <returns>返回整型值</returns>
        public int GetYawnCount(string strHouse) {
            try {
                // Any exception here gives 0, the same value as a house with no arrears records.
                int intCount = Convert.ToInt32(ableAd.GetYawnCount(strHouse));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public decimal GetSumAbleMoney(string strHouse) {
            try {
                // The three per-house totals come straight from scalar queries. Convert.ToDecimal
                // turns a null scalar into 0, and any exception also gives 0.
                decimal decSum = Convert.ToDecimal(ableAd.GetSumAbleMoney(strHouse));
                return decSum;
            }
            catch (Exception) {
                return 0;
            }
        }
        public decimal GetSumPayMoney(string strHouse) {
            try {
                decimal decSum = Convert.ToDecimal(ableAd.GetSumPayMoney(strHouse));
                return decSum;
            }
            catch (Exception) {
                return 0;
            }
        }
        public decimal GetSumLeaveMoney(string strHouse) {
            try {
                decimal decSum = Convert.ToDecimal(ableAd.GetSumLeaveMoney(strHouse));
                return decSum;
            }
            catch (Exception) {
                return 0;
            }
        }
        public decimal GetSumAbleMoney(EstPayableQueryModel qm, int intOption) {
            try {
                DataTable dtbl = SelectData(qm, intOption);
                // Compute sums the 应交 column of a freshly queried listing. On an empty table Sum
                // yields DBNull, Convert.ToDecimal throws, and the catch returns 0. The total is
                // rounded to one decimal with Math.Round's default to-even rule, so 1234.56
                // becomes 1234.6 and 10.25 becomes 10.2.
                decimal decSum = Convert.ToDecimal(dtbl.Compute("Sum([应交])", ""));
                return Math.Round(decSum , 1);
            }
            catch (Exception) {
                return 0;
            }
        }
        public decimal GetSumPayMoney(EstPayableQueryModel qm, int intOption) {
            try {
                DataTable dtbl = SelectData(qm, intOption);
                // The same pattern over the 实交 column, with its own run of the listing query.
                decimal decSum = Convert.ToDecimal(dtbl.Compute("Sum([实交])", ""));
                return Math.Round(decSum, 1);
            }
            catch (Exception) {
                return 0;
            }
        }
        public decimal GetSumLeaveMoney(EstPayableQueryModel qm, int intOption) {
            try {
                DataTable dtbl = SelectData(qm, intOption);
                // The same pattern over 欠费, built from the same listing SelectData returns for
                // these inputs.
                decimal decSum = Convert.ToDecimal(dtbl.Compute("Sum([欠费])", ""));
                return Math.Round(decSum, 1);
            }
            catch (Exception) {
                return 0;
            }
        }
        public string GetHouseByID(int intPsubID) {
            try {
                // Returns the house code that owns a payable row, or an empty string when the
                // lookup throws.
                string strHouse = ableAd.GetHouseByID(intPsubID);
                return strHouse;
            }
            catch (Exception) {
                return string.Empty;
            }
        }
    }
}
