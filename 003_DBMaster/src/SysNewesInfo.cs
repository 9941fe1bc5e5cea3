/*
 * Stores news items through one table adapter, each with a title, type, content, author and date.
 * Reads come in five forms: all rows, one by ID, a title search, a combined title, type and author
 * query, and all rows of one type. Each read returns the adapter's table directly, so a database
 * exception reaches the caller. Writes and the type-usage count catch every exception and return 0
 * instead.
 */
using System;
using System.Data;
using DBMasterModel;
using DBMaster.DsNewesTableAdapters;

namespace DBMaster
{
    /// <summary>
    /// 新闻类
    /// </summary>
    public class SysNewesInfo
    {
        //表格转接器声明
        private sysNewesTableAdapter newAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysNewesInfo()
        {
            newAd = new sysNewesTableAdapter();
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            return newAd.GetData();
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(int intNewID)
        {
            return newAd.GetDataByID(intNewID);
        }
        /// <summary>
        /// 绑定datatable,根据标题搜寻记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(string strTitle)
        {
            // The title text goes to a title-matching query. SelectData(string, string, string)
            // adds type and author filters.
            return newAd.GetDataLikeTitle(strTitle);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectData(string strTitle,string strType, string strAuthor)
        {
            return newAd.GetDataByQuery(strTitle,strType,strAuthor);
        }
        /// <summary>
        /// 绑定datatable,根据类型查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectbyTypeID(string strType)
        {
            // Unlike the three-argument query, this filters only on type.
            return newAd.GetDataByType(strType);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(SysNewesEditModel em)
        {
            try
            {
                // No news ID is passed, and dteNewDate is stored as the caller sets it.
                int i = newAd.Insert(em.strNewTitle, em.strNewType,em.strNewContent,em.strNewAuthor,em.dteNewDate);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(SysNewesEditModel em)
        {
            try
            {
                // intNewID, passed last, selects the row to overwrite.
                int i = newAd.Update(em.strNewTitle, em.strNewType, em.strNewContent, em.strNewAuthor, em.dteNewDate, em.intNewID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int DeleteData(SysNewesEditModel em)
        {
            try
            {
                int i = newAd.Delete(em.intNewID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 查询类型被使用的次数
        /// </summary>
        /// <param name="strNewType">类型</param>
        /// <returns>次数</returns>
        public int GetNewTypeUseCount(string strNewType)
        {
            try
            {
                // Counts news rows whose type equals strNewType. 0 also comes back when the call
                // throws or .Value finds no value, so a failure reads the same as an unused type.
                int n = newAd.GetNewTypeUseCount(strNewType).Value;
                return n;
            }
            catch (Exception) { return 0; }
        }
    }
}
