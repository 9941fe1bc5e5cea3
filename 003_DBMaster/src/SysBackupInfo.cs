/*
 * Keeps a log of system backups through one table adapter, each with an ID, user name, time, type
 * and path. GetAutoID computes IDs from the rows already stored, and the caller hands them to
 * InsertData through the edit model. Reads return the adapter's table; writes return its count, or
 * 0 on any exception.
 */
using System;
using System.Data;
using DBMaster.DsMasterTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 系统备份
    /// </summary>
    public class SysBackupInfo
    {
        //表格转接器声明
        private sysBackupTableAdapter backupAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysBackupInfo()
        {
            backupAd = new sysBackupTableAdapter();
        }


        #region 取得bak的ID

        /// <summary>
        /// The next backup ID is the largest bakID plus one, or 1 for an empty table. Example: with
        /// IDs 1 to 4 stored, it returns 5. The whole table is loaded just to take the maximum.
        /// </summary>
        public int GetAutoID()
        {
            DataTable dt = backupAd.GetData();

            int returnValue = 1;
            if (dt.Rows.Count == 0) { return returnValue; }
            int intMaxID = Convert.ToInt32(dt.Compute("Max([bakID])", ""));
            if (intMaxID >= returnValue) { return intMaxID + 1; }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = backupAd.GetData();
            return dt;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(SysBackupEditModel em)
        {
            try
            {
                // strBackupTime is a string, so its format is whatever the caller supplies.
                int i = backupAd.Insert(em.intBakID,em.strUserName,em.strBackupTime,em.strType,em.strBackupPath);
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(SysBackupEditModel em)
        {
            try
            {
                // bakID, passed last, selects the row, and all other fields are overwritten.
                int i = backupAd.Update(em.strUserName, em.strBackupTime, em.strType, em.strBackupPath,em.intBakID);
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int DetleteData(SysBackupEditModel em)
        {
            try
            {
                int i = backupAd.Delete(em.intBakID);
                return i;
            }
            catch (Exception) { return 0; }
        }
    }
}
