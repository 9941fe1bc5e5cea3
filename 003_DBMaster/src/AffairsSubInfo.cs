/*
 * Reads sub-items of an affair, either from the base table or from a list view, both keyed by
 * affair ID. Its three scalar lookups turn a null query result or any exception into 0. So 0
 * cannot be told apart from a real zero count or from an ID that does not exist.
 */
using System;
using DBMaster.DsOfficeTableAdapters;
using System.Data;

namespace DBMaster
{
    public class AffairsSubInfo
    {
        private AffairsSubTableAdapter affairsSubAd;
        private vAffairsSubTableAdapter affairsSubListAd;

        public AffairsSubInfo()
        {
            affairsSubAd = new AffairsSubTableAdapter();
            affairsSubListAd = new vAffairsSubTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = affairsSubAd.GetData();
            return resDT;
        }

        public DataTable SelectData(int intAffsubID)
        {
            DataTable resDT = affairsSubAd.GetDataByID(intAffsubID);
            return resDT;
        }

        /// <summary>
        /// Reads the raw sub rows of the base table, while SelectListByAffID reads the same affair
        /// through the view adapter.
        /// </summary>
        public DataTable SelectByAffID(int intAffID)
        {
            DataTable resDT = affairsSubAd.GetDataByAffID(intAffID);
            return resDT;

        }

        public DataTable SelectListByAffID(int intAffID)
        {
            DataTable resDT = affairsSubListAd.GetDataByAffID(intAffID);
            return resDT;

        }

        public int GetAffIdByAffsubID(int intAffsubID)
        {
            try
            {
                // Value on a null result throws InvalidOperationException, which the catch turns
                // into 0 for an unknown sub ID.
                int intRtn = affairsSubAd.GetAffIdByAffsubID(intAffsubID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Passes an affair ID, not a sub ID, and returns whatever integer the adapter query
        /// yields, or 0 on null or error.
        /// </summary>
        public int GetAffsubNotProve(int intAffID)
        {
            try
            {
                int intRtn = affairsSubAd.GetAffsubNotProve(intAffID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int GetAffsubYesProve(int intAffID)
        {
            try
            {
                // Same pattern as GetAffsubNotProve, using the YesProve query of the adapter.
                int intRtn = affairsSubAd.GetAffsubYesProve(intAffID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        
        }
    
        
    }
}
