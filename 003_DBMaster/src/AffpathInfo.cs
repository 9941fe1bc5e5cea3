/*
 * Manages administrative workflow definitions through one table adapter: it lists all of them or
 * one by ID, and it inserts, updates and deletes them. Insert takes the ID from the caller.
 * GetAutoID computes the next ID from the loaded rows, and the caller passes it into InsertData
 * through the edit model. GetPathAction reads a single boolean flag for each workflow.
 */
using System;
using System.Data;
using DBMaster.DsOfficeTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 行政流程类
    /// </summary>
    public class AffpathInfo
    {
        /// <summary>
        /// 声明表格转接器
        /// </summary>
        private AffpathTableAdapter pathAd;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public AffpathInfo()
        {
            pathAd = new AffpathTableAdapter();
        }

        /// <summary>
        /// Returns one more than the largest PathID in the full table, or 1 when the table is empty
        /// or the largest ID is below 1. Example: IDs 2, 5 and 9 give 10, and a single row with ID
        /// 0 gives 1.
        /// </summary>
        public int GetAutoID()
        {
            DataTable dt = pathAd.GetData();

            int returnValue = 1;
            if (dt.Rows.Count==0) { return returnValue; }
            // DataTable.Compute evaluates the Max aggregate over all loaded rows, with no row
            // filter applied.
            int intMaxID = Convert.ToInt32(dt.Compute("Max([PathID])", ""));
            if (intMaxID >= returnValue) { return intMaxID + 1; }
            return returnValue;
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = pathAd.GetData();           
            return dt;
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(int intPathID)
        {
            DataTable dt = pathAd.GetDataByID(intPathID);
            return dt;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(AffpathEditModel em)
        {
            try
            {
                // Fields map to the adapter by position, with the ID first. Any database error
                // returns 0.
                int i = pathAd.Insert(em.intPathID, em.strItemName, em.strDescribe, em.intEnableday, em.boolAction);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(AffpathEditModel em)
        {
            try
            {
                int i = pathAd.Update(em.strItemName, em.strDescribe, em.intEnableday, em.boolAction,em.intPathID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int DetleteData(AffpathEditModel em)
        {
            try
            {
                int i = pathAd.Delete(em.intPathID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取流程的动作值
        /// </summary>
        /// <returns>流程的动作值;出错时为False</returns>
        public bool GetPathAction(int intPathID)
        {
            try
            {
                // When the stored flag has no value, .Value throws and the method returns false,
                // the same result as a stored false.
                bool b = pathAd.GetPathActionValue(intPathID).Value;
                return b;
            }
            catch (Exception) { return false; }
        }

    }
}
