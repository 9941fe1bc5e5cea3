/*
 * Manages the steps of an administrative workflow through one table adapter. Each row belongs to a
 * workflow ID and carries an order, a name and an action text. Rows can be listed all together, by
 * their own ID or by owning workflow, and they can be inserted, updated or deleted, with write
 * failures reported as 0.
 */
using System;
using System.Data;
using DBMaster.DsOfficeTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 行政流程子项目类
    /// </summary>
    public class AffpathsubInfo
    {
        /// <summary>
        /// 声明表格转接器
        /// </summary>
        private AffpathSubTableAdapter pathsubAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AffpathsubInfo()
        {
            pathsubAd = new AffpathSubTableAdapter();
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = pathsubAd.GetData();
            return dt;
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(int intPathSubID)
        {
            DataTable dt = pathsubAd.GetDataByID(intPathSubID);
            return dt;
        }
        /// <summary>
        ///  查询子项目
        /// </summary>
        /// <param name="intPathID">流程ID</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByPathID(int intPathID)
        {
            // Returns the step rows of one workflow. Their ordering comes from the adapter's
            // query, not from this method.
            DataTable dt = pathsubAd.GetDataByPathID(intPathID);
            return dt;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(AffpathSubEditModel em)
        {
            try
            {
                // No step ID is passed, so the row's own ID is assigned outside this code.
                // intPvOrder is stored as given, with no check against the orders already used in
                // the workflow.
                int i = pathsubAd.Insert(em.intPathID, em.intPvOrder, em.strPvName, em.strPvAction);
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
        public int UpdateData(AffpathSubEditModel em)
        {
            try
            {
                // The step ID comes last and selects the row. The workflow ID is rewritten too, so
                // a step can be moved to another workflow.
                int i = pathsubAd.Update(em.intPathID, em.intPvOrder, em.strPvName, em.strPvAction,em.intPathSubID);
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
        public int DetleteData(AffpathSubEditModel em)
        {
            try
            {
                int i = pathsubAd.Delete(em.intPathSubID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
