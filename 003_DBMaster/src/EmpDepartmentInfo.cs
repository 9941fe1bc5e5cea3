/*
 * Keeps the department table, where the department name itself serves as the key. Insert, rename
 * and delete therefore all work on names and not on IDs. Each write returns the affected-row
 * count, with 0 after any exception.
 */
using System;
using DBMaster.DsMasterTableAdapters;
using System.Data;

namespace DBMaster
{
    public class EmpDepartmentInfo
    {
        private EmpDepartmentTableAdapter departmentAd;

        public EmpDepartmentInfo()
        {
            departmentAd = new EmpDepartmentTableAdapter();
        }

        public DataTable SelectData()
        {
            DataTable resDT = departmentAd.GetData();
            return resDT;

        }

        /// <summary>
        /// Only the name is passed, so no ID is chosen here.
        /// </summary>
        public int InsertData(string strDepartment)
        {
            try
            {
                int intRtn = departmentAd.Insert(strDepartment);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The new name is the value to write and the old name selects the row; swapping the two
        /// arguments would rename nothing or the wrong department.
        /// </summary>
        public int UpdateData(string strNewDepartment,string strDepartment)
        {
            try
            {
                int intRtn = departmentAd.Update(strNewDepartment, strDepartment);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes by exact name; a 0 result covers both no match and an exception.
        /// </summary>
        public int DetleteData(string strDepartment)
        {
            try
            {
                int intRtn = departmentAd.Delete(strDepartment);
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }
    
    }
}
