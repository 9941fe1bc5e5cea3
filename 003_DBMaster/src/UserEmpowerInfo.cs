/*
 * Manages empowerment codes grouped by user role. The rows can be read by ID, role or code, or
 * through a separate list adapter. GetEpcAutoID keeps each role's EPC IDs in a band starting at
 * role×100+1, and InsertData then stores the chosen ID together with the code and its used flag.
 * Writes return affected-row counts, or 0 on any exception. GetEpcCountByRole has no catch, so its
 * errors reach the caller.
 */
using System;
using DBMaster.DsMasterTableAdapters;
using System.Data;
using DBMasterModel;

namespace DBMaster
{
    public class UserEmpowerInfo
    {
        private UserEmpowerTableAdapter empowerAd;
        private UserEmpowerListTableAdapter empowerListAd;

        public UserEmpowerInfo()
        {
            empowerAd = new UserEmpowerTableAdapter();
            empowerListAd = new UserEmpowerListTableAdapter();
        }

        /// <summary>
        /// For role 3 the first ID is 301; if the role's current maximum is 307 the result is 308.
        /// A null maximum (no rows) or a maximum below 301 gives 301.
        /// </summary>
        public int GetEpcAutoID(int intUserRole)
        {
            int intRtn = intUserRole * 100 + 1;
            // The null-coalescing turns a role with no codes into 0, which always falls below the
            // band start.
            int intMax = empowerAd.GetMaxEpcID(intUserRole) ?? 0;
            if (intMax >= intRtn)
            {
                return intMax + 1;
            }
            return intRtn;
        }

        public DataTable SelectData()
        {
            return empowerAd.GetData();
        }

        public DataTable SelectData(int intEmpowerID)
        {
            return empowerAd.GetDataByID(intEmpowerID);
        }

        public DataTable SelectByRole(int intUserRole)
        {
            return empowerAd.GetDataByRole(intUserRole);
        }

        /// <summary>
        /// Looks up rows by the empowerment code string, which UpdateByEpc also uses as its key.
        /// </summary>
        public DataTable SelectByEPC(string strEPC)
        {
            return empowerAd.GetDataByEPC(strEPC);
        }

        public DataTable SelectDataList()
        {
            return empowerListAd.GetData();
        }

        public int InsertData(UserEmpowerEditModel em)
        {
            try
            {
                // The EPC ID is taken from the model, so callers fill it first, for example with
                // GetEpcAutoID.
                int intRtn = empowerAd.Insert(em.intUserRole, em.intEpcID, em.strEmpowerCode, em.boolUserd);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int UpdateData(UserEmpowerEditModel em)
        {
            try
            {
                // Updates every field, with em.intEmpowerID as the key in the last position.
                int intRtn = empowerAd.Update(em.intUserRole, em.intEpcID, em.strEmpowerCode,
                    em.boolUserd, em.intEmpowerID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Changes only the used flag, for the row matched by the code and not by an ID.
        /// </summary>
        public int UpdateByEpc(UserEmpowerEditModel em)
        {
            try
            {
                int intRtn = empowerAd.UpdateByEpc(em.boolUserd, em.strEmpowerCode);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Does the same as the model overload, taking the flag and the code directly.
        /// </summary>
        public int UpdateByEpc(bool boolboolUserd, string strEmpowerCode)
        {
            try
            {
                int intRtn = empowerAd.UpdateByEpc(boolboolUserd, strEmpowerCode);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes by em.intEmpowerID and ignores the other model fields.
        /// </summary>
        public int DeleteData(UserEmpowerEditModel em)
        {
            try
            {
                int intRtn = empowerAd.Delete(em.intEmpowerID);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int GetEpcCountByRole(int intUserRole)
        {
            // Value throws InvalidOperationException when the count query returns null, and
            // nothing here catches it.
            return  empowerAd.GetEpcCountByRole(intUserRole).Value;
        }
    
    }
}
