/*
 * Keeps the approval lookup table: it lists the rows and inserts, renames or deletes one entry
 * keyed by an integer ID. Each write returns the adapter's affected-row count. Any exception
 * returns 0 instead, so a duplicate ID or a constraint error looks the same as a write that
 * changed nothing.
 */
using System;
using DBMaster.DsOfficeTableAdapters;
using System.Data;

namespace DBMaster
{
    //批复
    public class AffproveInfo
    {
        private AffproveTableAdapter proveAd;

        public AffproveInfo()
        {
            proveAd = new AffproveTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = proveAd.GetData();
            return resDT;

        }

        /// <summary>
        /// The caller chooses the ID; nothing here checks whether it is already taken.
        /// </summary>
        public int InsertData(int intProveID, string strProveName)
        {
            try
            {
                int intRtn = proveAd.Insert(intProveID, strProveName);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The new name comes first and the ID last, because the ID is the key of the update.
        /// </summary>
        public int UpdateData(string strProveName, int intProveID)
        {
            try
            {
                int intRtn = proveAd.Update(strProveName, intProveID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns 0 both when no row has this ID and when the delete throws.
        /// </summary>
        public int DetleteData(int intProveID)
        {
            try
            {
                int intRtn = proveAd.Delete(intProveID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        
    }
}
