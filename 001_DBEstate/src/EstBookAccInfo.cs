/*
 * Wraps a table adapter that queries receipt ledger rows by house, remarks and a receipt date
 * range, and looks up the receipt number of a single ledger entry, turning a failed or empty
 * lookup into 0.
 */
using System;
using System.Data;

namespace DBEstate
{
    /// <summary>
    /// 收款流水查询
    /// </summary>
    public class EstBookAccInfo
    {
        private DsCostTableAdapters.EstBookAccListTableAdapter listAd;

        /// <summary>
        /// EstBookAccInfo构造函数
        /// </summary>
        public EstBookAccInfo()
        {
            listAd = new DsCostTableAdapters.EstBookAccListTableAdapter();
        }
        /// <summary>
        /// 根据收款流水查询模型查询收款流水
        /// </summary>
        /// <param name="qm">房号、摘要为模糊查询条件，开始日期、截止日期为收款日期区间</param>
        /// <returns>返回收款流水表</returns>
        public DataTable SelectData(DBEstateModel.EstBookAccQueryModel qm)
        {
            return listAd.GetDataByQuery(qm.strHouse, qm.strRemarks, qm.strStartDate, qm.strEndDate);
        }
        /// <summary>
        /// 获取流水所属收款单的单据号
        /// </summary>
        /// <param name="intAccID">流水ID</param>
        /// <returns>存在则返回单据号 否则返回0</returns>
        public int GetPayID(int intAccID)
        {
            try
            {
                // A null result and any exception thrown by the query both become 0, so callers
                // cannot tell "no receipt" apart from a failed query.
                return listAd.GetPayID(intAccID) ?? 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
