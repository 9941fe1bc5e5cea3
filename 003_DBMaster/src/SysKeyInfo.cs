/*
 * Keeps the system key table of integer IDs, key names and key values. It lists all rows or one
 * row by ID, inserts, changes or deletes a key, and reads a single value by ID. The writes return
 * affected-row counts, or 0 after any exception. The value lookup returns an empty string after an
 * exception, and otherwise whatever the adapter returns.
 */
using System;
using DBMaster.DsMasterTableAdapters;
using System.Data;

namespace DBMaster
{
    public class SysKeyInfo
    {
        private syskeyTableAdapter syskeyAd;

        public SysKeyInfo()
        {
            syskeyAd = new syskeyTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = syskeyAd.GetData();
            return resDT;

        }

        /// <summary>
        /// The argument is named intRegID but is handed to GetDataByID as the key ID.
        /// </summary>
        public DataTable SelectData(int intRegID)
        {
            DataTable resDT = syskeyAd.GetDataByID(intRegID);
            return resDT;

        }

        /// <summary>
        /// The caller supplies the ID, name and value; nothing here prevents a duplicate ID, whose
        /// error becomes 0.
        /// </summary>
        public int InsertData(int intkeyID, string strKeyName, string strKeyValue)
        {
            try
            {
                int intRtn = syskeyAd.Insert(intkeyID, strKeyName, strKeyValue);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only the value can change here; the key name keeps what InsertData stored.
        /// </summary>
        public int UpdateData(string strKeyValue, int intKeyID)
        {
            try
            {
                int intRtn = syskeyAd.Update(strKeyValue, intKeyID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public int DetleteData(int intKeyID)
        {
            try
            {
                int intRtn = syskeyAd.Delete(intKeyID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Only an exception is mapped to an empty string; the adapter's result is returned
        /// unchanged, including when no row matches.
        /// </summary>
        public string GetSyskeyValue(int intKey)
        {
            try
            {
                string strRtn = syskeyAd.GetSyskeyValue(intKey);
                return strRtn;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    
    }
}
