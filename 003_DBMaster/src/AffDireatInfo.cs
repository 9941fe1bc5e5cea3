/*
 * Wraps one table adapter to read, add, rename and remove administrative subject categories, each
 * keyed by an integer ID that the caller supplies. Reads pass the adapter's DataTable straight
 * through. Writes return the adapter's integer result, and any exception becomes 0.
 */
using System.Data;
using DBMaster.DsOfficeTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 行政科目类别
    /// </summary>
    public class AffDireatInfo
    {
        /// <summary>
        /// 声明表格转接器
        /// </summary>
        private AffDirectTableAdapter dirAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AffDireatInfo()
        {
            dirAd = new AffDirectTableAdapter();
        }


        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = dirAd.GetData();
            return dt;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="intDirectID">类别ID</param>
        /// <param name="strDirectName">类别名称</param>
        /// <returns>1-成功</returns>
        public int InsertData(int intDirectID, string strDirectName)
        {
            try
            {
                // The caller chooses the ID. A rejected insert throws inside the adapter and comes
                // back here as 0, the same value as an insert that changed nothing.
                int i = dirAd.Insert(intDirectID, strDirectName);
                return i;
            }
            catch (System.Exception) { return 0; }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="strDirectName">类别名称</param>
        /// <param name="intDirectID">类别ID</param>
        /// <returns>1-成功</returns>
        public int UpdateData(string strDirectName, int intDirectID)
        {
            try
            {
                // The name comes first and the ID last, matching the adapter's parameter order
                // rather than the order InsertData uses.
                int i = dirAd.Update(strDirectName, intDirectID);
                return i;
            }
            catch (System.Exception) { return 0; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="intDirectID">类别ID</param>
        /// <returns>1-成功</returns>
        public int DetleteData(int intDirectID)
        {
            try
            {
                // 0 covers both an ID that matched no row and a delete that threw.
                int i = dirAd.Delete(intDirectID);
                return i;
            }
            catch (System.Exception) { return 0; }
        }
    }
}
