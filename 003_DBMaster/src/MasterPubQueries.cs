/*
 * Gives single-value lookups of a user's employee ID, surname and department by user name through
 * the shared queries adapter. Any failure, including a null result, becomes a default value: 0 for
 * the ID and an empty string for the text.
 */
using System;

using DBMaster.DsMasterTableAdapters;

namespace DBMaster
{
    public class MasterPubQueries
    {
        private QueriesTableAdapter qurAd;

        public MasterPubQueries()
        {
            qurAd = new QueriesTableAdapter();
        }

        public int GetEmpIDByUserName(string struName)
        {
            try
            {
                // Value throws on a null result, so an unknown user name yields 0 just like a
                // database error.
                int intRtn= qurAd.GetEmpIDByUserName(struName).Value; 
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public string GetUserSurNameByUserName(string struName)
        {
            try
            {
                // ToString on a null result throws, which the catch turns into an empty string.
                return qurAd.GetUserSurNameByUserName(struName).ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        public string GetUserDepartmentByUserName(string struName)
        {
            try
            {
                // Same fallback as the surname lookup: a missing user gives an empty string
                // instead of null.
                return qurAd.GetUserDepartmentByUserName(struName).ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        
        }
    
        
    }
}
