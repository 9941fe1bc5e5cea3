/*
 * Keeps the affair status lookup table: it reads all rows or the subset from the adapter's Action
 * query, and it inserts, renames or deletes statuses by integer ID. Each write returns the
 * affected-row count, or 0 after any exception, so a failure reads like a write that changed
 * nothing.
 */
using System;
using DBMaster.DsOfficeTableAdapters;
using System.Data;

namespace DBMaster
{
    //事务状态
    public class AffstatusInfo
    {
        private AffstatusTableAdapter statusAd;

        public AffstatusInfo()
        {
            statusAd = new AffstatusTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = statusAd.GetData();
            return resDT;

        }

        /// <summary>
        /// Takes no parameter; which statuses are returned is decided entirely by the
        /// GetDataByAction query of the adapter.
        /// </summary>
        public DataTable SelectByAction()
        {
            DataTable resDT = statusAd.GetDataByAction();
            return resDT;
        
        }

        /// <summary>
        /// The status ID is supplied by the caller and is not generated or checked here.
        /// </summary>
        public int InsertData(int intStatusID, string strStatus)
        {
            try
            {
                int intRtn = statusAd.Insert(intStatusID, strStatus);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Argument order is new text first, key last, matching the adapter's update signature.
        /// </summary>
        public int UpdateData(string strStatus, int intStatusID)
        {
            try
            {
                int intRtn = statusAd.Update(strStatus, intStatusID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// A 0 result covers both a missing ID and a thrown exception.
        /// </summary>
        public int DetleteData(int intStatusID)
        {
            try
            {
                int intRtn = statusAd.Delete(intStatusID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }
    }
}
