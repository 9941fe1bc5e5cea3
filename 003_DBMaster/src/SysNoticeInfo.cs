/*
 * Stores notices through one table adapter, each with a title, body, author and date. Queries
 * cover all rows, one ID, a title search, a title and author query, and a fixed-size list from
 * GetDataByTop50; they pass the adapter's table through without catching errors. Insert, update
 * and delete catch any exception and return 0, so 0 means either that no row changed or that the
 * call failed.
 */
using System;
using System.Data;
using DBMasterModel;
using DBMaster.DsNewesTableAdapters;

namespace DBMaster
{
    /// <summary>
    /// 公告类
    /// </summary>
    public class SysNoticeInfo
    {
        //表格转接器声明
        private sysNoticeTableAdapter notsAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysNoticeInfo()
        {
            notsAd = new sysNoticeTableAdapter();
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            return notsAd.GetData();
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(int intNoticeID)
        {
            return notsAd.GetDataByID(intNoticeID);
        }
        /// <summary>
        /// 绑定datatable,根据标题搜寻记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(string strTitle)
        {
            return notsAd.GetDataLikeTitle(strTitle);
        }
        /// <summary>
        /// 绑定datatable,查询前50笔记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectTop50()
        {
            // The adapter's query decides which 50 rows come back and in what order.
            return notsAd.GetDataByTop50();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectData(string strTitle, string strAuthor)
        {
            // A two-filter query on title and author; the single-string overload searches the
            // title only.
            return notsAd.GetDataByQuery(strTitle, strAuthor);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(SysNoticeEditModel em)
        {
            try
            {
                // No notice ID is passed, so the row's ID is assigned outside this code. The date
                // is stored as supplied.
                int i = notsAd.Insert(em.strNotsTitle, em.strNotice, em.strNotsAuthor, em.dteNotsDate);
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
        public int UpdateData(SysNoticeEditModel em)
        {
            try
            {
                // intNoticeID goes last and selects the row, and all four content fields are
                // replaced.
                int i = notsAd.Update(em.strNotsTitle, em.strNotice, em.strNotsAuthor, em.dteNotsDate, em.intNoticeID);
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
        public int DeleteData(SysNoticeEditModel em)
        {
            try
            {
                // Deletes by ID only; the other fields on the model are ignored.
                int i = notsAd.Delete(em.intNoticeID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
