/*
 * Wraps typed-dataset table adapters for the affairs tables: it reads affair rows and a filtered
 * list view, computes the next affair ID, and inserts, updates and deletes affairs. InsertData
 * does not generate a key; it stores em.intAffID as given, which GetAutoID can supply as the
 * current maximum plus one. After a successful insert, InsertData runs sp_Affairs_SubAdd with the
 * same ID and path, and removes the new row again if that call throws. Nearly every write or
 * scalar method catches any exception and returns 0. A 0 result therefore means either that
 * nothing matched or that the call failed.
 */
using System;
using DBMaster.DsOfficeTableAdapters;
using System.Data;
using DBMasterModel;

namespace DBMaster
{
    public class AffairsAddInfo
    {
        private AffairsTableAdapter affairsAd;
        private AffairsSubTableAdapter affairsSubAd;
        private vAffSubmitTableAdapter affairsListAd;

        public AffairsAddInfo()
        {
            affairsAd = new AffairsTableAdapter();
            affairsSubAd = new AffairsSubTableAdapter();
            affairsListAd = new vAffSubmitTableAdapter();
        }

        /// <summary>
        /// Loads the whole affairs table and returns one more than the largest AffID. For example,
        /// a maximum of 41 gives 42. An empty table gives 1, and so does a maximum below 1.
        /// </summary>
        public int GetAutoID()
        {
            DataTable resDT = affairsAd.GetData();
            int intRtn = 1;
            if (resDT.Rows.Count == 0)
            {
                return intRtn;
            }

            // Compute evaluates the aggregate over the table already in memory and does not send a
            // new database query.
            int intMax = Convert.ToInt32(resDT.Compute("Max([AffID])", ""));
            if (intMax >= intRtn)
            {
                return intMax + 1;
            }
            return intRtn;
        }

        public DataTable SelectData()
        {
            DataTable resDT = affairsAd.GetData();
            return resDT;
        }

        public DataTable SelectData(int intAffID)
        {
            DataTable resDT = affairsAd.GetDataByID(intAffID);
            return resDT;
        }

        /// <summary>
        /// Every filter field of the query model goes straight to the list adapter, so any
        /// interpretation of empty or null filters happens in that adapter's query.
        /// </summary>
        public DataTable SelectDataList(AffairsQueryModel qm)
        {
            DataTable resDT = affairsListAd.GetDataByQuery(qm.dteAffDateA, qm.dteAffDateB, qm.strItemName,
                qm.strAffcontent, qm.strStatus, qm.strSurName);

            return resDT;
        }

        public int InsertData(AffairsEditModel em)
        {
            try
            {
                int intRtn;

                // A DirectID of 0 means none, so the column is written as null instead of 0.
                if (em.intDirectID == 0)
                {
                    intRtn = affairsAd.Insert(em.intAffID, em.dteSubmitDate, em.intPathID, em.strAffairs,
                        em.strMainKey, null, em.strSurName, em.intStatus);
                }
                else
                {
                    intRtn = affairsAd.Insert(em.intAffID, em.dteSubmitDate, em.intPathID, em.strAffairs,
                        em.strMainKey, em.intDirectID, em.strSurName, em.intStatus);
                }

                // The sub-add procedure only runs when the insert affected a row, so a failed
                // insert creates no sub rows.
                if (intRtn > 0)
                {
                    // The return value is ignored; if the procedure throws, the task row is removed
                    // again and 0 is returned.
                    try
                    {
                        affairsAd.sp_Affairs_SubAdd(em.intAffID, em.intPathID );
                    }
                    catch (Exception)
                    {
                        // If this Delete throws as well, its exception replaces the original one
                        // and still ends in the outer catch.
                        affairsAd.Delete(em.intAffID);
                        throw;
                    }
                }

                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Uses the same 0-to-null mapping for DirectID as InsertData; the affair ID is the last
        /// argument because it is the WHERE key.
        /// </summary>
        public int UpdateData(AffairsEditModel em)
        {
            try
            {
                int intRtn;
                if (em.intDirectID == 0)
                {
                    intRtn = affairsAd.Update(em.dteSubmitDate, em.intPathID, em.strAffairs,
                        em.strMainKey, null, em.strSurName, em.intStatus, em.intAffID);
                }
                else
                {
                    intRtn = affairsAd.Update(em.dteSubmitDate, em.intPathID, em.strAffairs,
                        em.strMainKey, em.intDirectID, em.strSurName, em.intStatus, em.intAffID);
                
                }
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        
        }

        /// <summary>
        /// Deletes by em.intAffID only; no other field of the model is read.
        /// </summary>
        public int DetleteData(AffairsEditModel em)
        {
            try
            {
                int intRtn = affairsAd.Delete(em.intAffID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        public int ExecAffairsToLose()
        {
            try
            {
                // A null procedure result makes ToString throw, and a result that is not numeric
                // makes ToInt32 throw; both cases end as 0.
                int intRtn = Convert.ToInt32(affairsAd.sp_Affairs_Lose().ToString());
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int AffairsSubAutoAdd(int intAffID, int intPathID)
        {
            try
            {
                // Runs the same procedure that InsertData calls after an insert, but returns its
                // result as a number, with 0 on failure.
                int intRtn = Convert.ToInt32(affairsAd.sp_Affairs_SubAdd(intAffID, intPathID).ToString());
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        
        }

        //得到事务的状态
        public int GetAffairsStatus(int intAffID)
        {
            try
            {
                // Value throws when the query returns null, for example when no affair has this
                // ID, so a missing affair also yields 0.
                int intRtn = affairsAd.GetAffairsStatus(intAffID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        
        }

        public int GetPathByAffID(int intAffID)
        {
            try
            {
                int intRtn = affairsAd.GetPathIDByAffID(intAffID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        
        }

        /// <summary>
        /// Counts the uses of a path. Because a failure also yields 0, a 0 here does not prove the
        /// path is unused.
        /// </summary>
        public int GetPathUesCount(int intPathID)
        {
            try
            {
                int intRtn = affairsAd.GetPathUesCount(intPathID).Value;
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        
        }
    }
}
