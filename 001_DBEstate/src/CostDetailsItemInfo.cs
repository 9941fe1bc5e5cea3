/*
 * Wraps the cost-detail-item table adapter with ID allocation, reads and guarded writes. Inserts
 * refuse a name that GetTypeNameCount already finds, and deletes refuse an ID that CostItemInfo
 * still reports as in use. Each write returns the affected row count, and 0 stands for both a
 * refused call and a failed one, so callers cannot tell them apart.
 */
using System;
using System.Data;

namespace DBEstate {
    public class CostDetailsItemInfo {
        private DsEstateTableAdapters.CostDetailsItemTableAdapter detailsAd;
        public CostDetailsItemInfo() {
            detailsAd = new DsEstateTableAdapters.CostDetailsItemTableAdapter();
        }//初始化变量
        /// <summary>
        /// The next ID is the current maximum plus one, with 1 as the floor: a max of 7 gives 8,
        /// and a max of 0 or below gives 1.
        /// </summary>
        public int GetAutoID() {
            int no = 1;
            int maxID = Convert.ToInt32(detailsAd.GetMaxID());
            if (maxID >= no) {
                return maxID + 1;
            }
            else {
                return no;
            }
        }
        public DataTable SelectData() {
            DataTable dtbl = detailsAd.GetData();
            return dtbl;
        }
        /// <summary>
        /// 表格数据查询
        /// </summary>
        /// <param name="intDetailsID">明细编码</param>
        /// <returns>返回表格</returns>
        public DataTable SelectData(int intDetailsID) {
            DataTable dtbl = detailsAd.GetDataByID(intDetailsID);
            return dtbl;
        }//第二种初始化表格
        //往数据库添加新记录
        public int InsertData(int intDetailsID, string strDetailsName) {
            try {
                // The duplicate-name check runs first. If the count query itself throws,
                // GetTypeNameCount reports 0 and the insert is still attempted.
                if (GetTypeNameCount(strDetailsName) > 0) {
                    return 0;
                }
                int intRows = detailsAd.Insert(intDetailsID, strDetailsName);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        /// <summary>
        /// The name comes before the ID to match the adapter's Update parameter order, and no
        /// duplicate-name check is made here.
        /// </summary>
        public int UpdateData(string strDetailsName, int intDetailsID) {
            try {
                int intRows = detailsAd.Update(strDetailsName, intDetailsID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        //删除选定的记录
        public int DeleteData(int intDetailsID) {
            try {
                CostItemInfo costItem = new CostItemInfo();
                // An item that any cost item still uses (count above 0) is left in place and
                // reported as 0 rows.
                if (costItem.GetDatailesIDUseCount(intDetailsID) > 0) {
                    return 0;
                }

                int intRows = detailsAd.Delete(intDetailsID);
                return intRows;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetTypeNameCount(string strDetailsName) {
            try {
                // This is a scalar count of rows carrying this name, and any exception is reported
                // as 0, which InsertData reads as not present.
                int intCount = Convert.ToInt32(detailsAd.GetDetailsNameCount(strDetailsName));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }//获取已有的记录数
    }
}
