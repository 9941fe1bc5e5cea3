/*
 * Keeps the user software settings table of integer IDs, key names and key values, with the same
 * shape as the system key wrapper. Writes return the affected-row count, or 0 after any exception.
 * GetUserSoftValue returns the adapter's string, or an empty string if the call throws.
 */
using System;
using DBMaster.DsMasterTableAdapters;
using System.Data;

namespace DBMaster
{
    public class UserSoftInfo
    {
        private UserSoftTableAdapter usersoftAd;

        public UserSoftInfo()
        { 
            usersoftAd = new UserSoftTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = usersoftAd.GetData();
            return resDT;

        }

        /// <summary>
        /// The ID is chosen by the caller; a duplicate key error is caught and yields 0.
        /// </summary>
        public int InsertData(int intkeyID, string strKeyName, string strKeyValue)
        {
            try
            {
                int intRtn = usersoftAd.Insert(intkeyID, strKeyName, strKeyValue);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Changes only the value of the row with this ID; the new value comes first and the ID
        /// last.
        /// </summary>
        public int UpdateData(string strKeyValue, int intKeyID)
        {
            try
            {
                int intRtn = usersoftAd.Update(strKeyValue, intKeyID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// A 0 result means either no row with this ID or an exception.
        /// </summary>
        public int DetleteData(int intKeyID)
        {
            try
            {
                int intRtn = usersoftAd.Delete(intKeyID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Only exceptions are mapped to an empty string; whatever the adapter returns for a
        /// missing key is passed through unchanged.
        /// </summary>
        public string GetUserSoftValue(int intKey)
        {
            try
            {
                string strRtn = usersoftAd.GetUserSoftValue(intKey);
                return strRtn;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
