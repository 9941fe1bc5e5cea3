/*
 * Maintains the list of announcement type names, where the name string itself is the key. Lookup,
 * insert, rename and delete all take type strings rather than numeric IDs. Reads pass the
 * adapter's table through; writes return its count, or 0 on any exception.
 */
using System;
using System.Data;
using DBMasterModel;
using DBMaster.DsNewesTableAdapters;

namespace DBMaster
{
    /// <summary>
    /// 公告类型
    /// </summary>
    public class SysNewTypeInfo
    {
        //表格转接器声明
        private sysNewTypeTableAdapter systypeAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysNewTypeInfo()
        {
            systypeAd = new sysNewTypeTableAdapter();
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            return systypeAd.GetData();
        }
        /// <summary>
        /// 绑定datatable,根据类型查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(string strNewType)
        {
            // The type string is passed to the adapter's by-ID query, because the type name serves
            // as the ID.
            return systypeAd.GetDataByID(strNewType);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="strNewType">类型</param>
        /// <returns>1-成功</returns>
        public int InsertData(string strNewType)
        {
            try
            {
                int i = systypeAd.Insert(strNewType);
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
        /// <param name="strNewType">新类型</param>
        /// <param name="strOrgType">原类型</param>
        /// <returns>1-成功</returns>
        public int UpdateData(string strNewType, string strOrgType)
        {
            try
            {
                // strOrgType finds the row and strNewType replaces it. Example: UpdateData("B",
                // "A") renames row A to B.
                int i = systypeAd.Update(strNewType,strOrgType);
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
        /// <param name="strNewType">类型</param>
        /// <returns>1-成功</returns>
        public int DeleteData(string strNewType)
        {
            try
            {
                // Deleting a type does not check whether any news item still uses it.
                // SysNewesInfo.GetNewTypeUseCount returns that count.
                int i = systypeAd.Delete(strNewType);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
