/*
 * Serves the cost-input screens through two adapters. inputAd holds the raw cost-input rows and
 * handles inserts, updates, deletes and the fine-entered flag, while listAd returns a filtered
 * listing built from an EstCostInputQueryModel. Write methods take an edit model, pass selected
 * fields to the adapter and return the affected row count, turning any exception into 0. Reads
 * have no try/catch, so adapter errors reach the caller.
 */
using System;
using System.Data;
using DBEstateModel;

namespace DBEstate {
    public class EstCostInputInfo {
        private DsEstateTableAdapters.EstCostInputTableAdapter inputAd;
        private DsEstateTableAdapters.EstCostInputListTableAdapter listAd;
        public EstCostInputInfo() {
            inputAd = new DsEstateTableAdapters.EstCostInputTableAdapter();
            listAd = new DsEstateTableAdapters.EstCostInputListTableAdapter();
        }//初始化变量
         //初始化表格
        public DataTable SelectData() {
            DataTable dtbl = inputAd.GetData();
            return dtbl;
        }
        /// <summary>
        /// 表格数据查询
        /// </summary>
        /// <param name="intPsubID">记录编码</param>
        /// <returns>返回表格</returns>
        public DataTable SelectData(int intPsubID) {
            DataTable dtbl = inputAd.GetDataByID(intPsubID);
            return dtbl;
        }//第二种初始化表格
        public DataTable SelectData(EstCostInputQueryModel qm) {
            // Six string filters go straight to the list query in this order: house, customer
            // name, start date, end date, cost item, inputed. A filter's meaning, such as how an
            // empty value is treated, is decided by the query, not here.
            DataTable dtbl = listAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strStartDate, qm.strEndDate, qm.strCostItem, qm.strInputed);
            return dtbl; 
        }

        //往数据库添加新记录
        public int InsertData(EstCostInputEditModel em) {
            try {
                // Price, amount, units and money are stored as given, and no total is recomputed
                // from price times amount here.
                int intRows = inputAd.Insert(em.intPsubID, em.strHouse, em.strCusName, em.dtePayDate, em.intCostItemID,
                       em.decPrice, em.fltAmount, em.strUnits, em.decCostMoney);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//添加一条记录

        public int UpdateData(EstCostInputEditModel em) {
            try {
                // Only the input date and fine-entered flag are written, keyed by intPsubID, and
                // the edit model's other fields are ignored.
                int intRows = inputAd.Update(em.dteInputDate, em.boolFineEnter, em.intPsubID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//更新选取的记录

        public int DeleteData(EstCostInputEditModel em) {
            try {
                // Only intPsubID is taken from the edit model, so a model with just that field set
                // is enough to delete.
                int intRows = inputAd.Delete(em.intPsubID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }//删除选定的记录
        //获取该记录是否已经进行精确收费
        public bool GetFineEntered(int intPsubID) {
            try {
                // Convert.ToBoolean turns a null scalar into false, and any exception also yields
                // false, so false covers both not entered and a failed query.
                bool boolCount = Convert.ToBoolean(inputAd.GetFineEntered(intPsubID));
                return boolCount;
            }
            catch (Exception) {
                return false;
            }
        }
  
    }
}
