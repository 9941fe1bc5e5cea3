/*
 * Manages pay-sub rows, each tied to a parent pay record through intPayID. Reads come either from
 * subAd's raw table or from listAd's display list for the same pay ID. Inserts and deletes go
 * through the sp_EstCostPaySub stored procedures, while UpdateData rewrites only one row's cost
 * money. Every write and GetPayID return 0 on any exception, so 0 means both nothing changed and
 * failed.
 */
using System;
using System.Data;
using DBEstateModel;

namespace DBEstate {
    public class EstCostPaySubInfo {
        private DsEstateTableAdapters.EstCostPaySubTableAdapter subAd;
        private DsEstateTableAdapters.CostPaySubListTableAdapter listAd;
        public EstCostPaySubInfo() {
            subAd = new DsEstateTableAdapters.EstCostPaySubTableAdapter();
            listAd = new DsEstateTableAdapters.CostPaySubListTableAdapter();
        }//初始化变量
        //初始化表格
        public DataTable SelectData() {
            DataTable dtbl = subAd.GetData();
            return dtbl;
        }
        /// <summary>
        /// 表格数据查询
        /// </summary>
        /// <param name="intPsubID">记录编码</param>
        /// <returns>返回表格</returns>
        public DataTable SelectData(int intPsubID) {
            DataTable dtbl = subAd.GetDataByID(intPsubID);
            return dtbl;
        }//第二种初始化表格
        public DataTable SelectByPayID(int intPayID) {
            DataTable dtbl = subAd.GetDataByPayID(intPayID);
            return dtbl;
        }
        public DataTable SelectListByPayID(int intPayID) {
            // This returns the same pay ID's rows as SelectByPayID, but from the list adapter's
            // shape of the data rather than the raw table.
            DataTable dtbl = listAd.GetDataByPayID(intPayID);
            return dtbl;
        }
        //往数据库添加新记录
        public int InsertData(EstCostPaySubEditModel em) {
            try {
                // The stored procedure receives the parent pay ID, the period as strings, price,
                // amount, units and money, and intPsubID is not passed here.
                int intRows = subAd.sp_EstCostPaySub_AddRow(em.intPayID, em.intCostItemID, em.strStartDate, em.strEndDate, em.decPrice, em.fltAmount, em.strUnits, em.decCostMoney);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//添加一条记录

        public int UpdateData(EstCostPaySubEditModel em) {
            try {
                // Only decCostMoney is written for the row named by intPsubID, and price, amount
                // and units are not sent.
                int intRows = subAd.Update(em.decCostMoney, em.intPsubID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        //删除选定的记录
        public int DeleteData(EstCostPaySubEditModel em) {
            try {
                //删除预交款单格记录
                int intRows = subAd.sp_EstCostPaySub_Delrow(em.intPsubID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        /// <summary>
        /// Looks up the parent pay ID of one sub row, and 0 is returned when the lookup or
        /// conversion throws.
        /// </summary>
        public int GetPayID(int intPsubID) {
            try {
                int intID = Convert.ToInt32(subAd.GetPayID(intPsubID));
                return intID;
            }
            catch (Exception) {
                return 0;
            }
        }
    }
}
