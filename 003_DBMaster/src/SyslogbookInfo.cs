/*
 * Reads and writes system log entries through one table adapter, each with a date, user name,
 * description and client IP. Reads return the adapter's table directly. Insert, update and delete
 * return its count, or 0 on any exception. GetLogbookDate returns the earliest log date as text.
 */
using System;
using System.Data;
using DBMasterModel;
using DBMaster.DsMasterTableAdapters;

namespace DBMaster
{
    /// <summary>
    /// 日誌訊息
    /// </summary>
    public class SyslogbookInfo
    {
        //表格轉接器声明
        private sysLogbookTableAdapter logbookAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SyslogbookInfo()
        {
            logbookAd = new sysLogbookTableAdapter();
        }

        /// <summary>
        /// 绑定datatable
        /// </summary>
        /// <returns>datatbale</returns> 
        public DataTable SelectData()
        {
            DataTable dt = logbookAd.GetData();
            return dt;
        }
        /// <summary>
        /// 绑定datatable
        /// </summary>
        /// <returns>datatbale</returns> 
        public DataTable SelectData(int intBookID)
        {
            DataTable dt = logbookAd.GetDataByID(intBookID);
            return dt;
        }
        /// <summary>
        /// Adds one log row from the model. The row ID is not passed and comes from outside this
        /// code.
        /// </summary>
        public int InsertData(SysLogbookModel em)
        {
            try
            {
                int i = logbookAd.Insert(em.dteSysDate, em.strUserName, em.strDescribe, em.strUserIP);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// intSysID, passed last, selects which log row is overwritten.
        /// </summary>
        public int UpdateData(SysLogbookModel em)
        {
            try
            {
                int i = logbookAd.Update(em.dteSysDate, em.strUserName, em.strDescribe, em.strUserIP,em.intSysID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes by intSysID, returning 0 when no row matched or the call threw.
        /// </summary>
        public int DetleteData(SysLogbookModel em)
        {
            try
            {
                int i = logbookAd.Delete(em.intSysID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 取得日誌起始日期
        /// </summary>
        /// <returns>日期</returns>
        public string GetLogbookDate()
        {
            try
            {
                // The earliest date is turned into text with ToString. If the call throws, an
                // empty string is returned instead.
                string date = logbookAd.GetMinLogbookDate().ToString();
                return date;
            }
            catch (Exception) { return string.Empty; }
        }

    }
}
