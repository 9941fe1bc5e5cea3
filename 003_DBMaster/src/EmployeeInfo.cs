/*
 * Reads employee records through the employee table and a list view, writes them through the
 * employee table, and proposes the next employee ID. No write method throws; each turns any
 * exception into a return of 0, so a caller cannot tell a failure from a write that touched no
 * rows.
 */
using DBMasterModel;
using System;
using System.Data;

namespace DBMaster
{
    public class EmployeeInfo
    {
        private DsMasterTableAdapters.EmployeeTableAdapter employeeAd;
        private DsMasterTableAdapters.vEmployee_ListTableAdapter vemployeeListAd;
        public EmployeeInfo()
        {
            this.employeeAd = new DsMasterTableAdapters.EmployeeTableAdapter();
            this.vemployeeListAd = new DsMasterTableAdapters.vEmployee_ListTableAdapter();
        }
        /// <summary>
        /// Reads the whole table, takes its largest EmpID and keeps new IDs at or above 10000. An
        /// empty table gives 10000, a maximum of 10005 gives 10006, and a maximum of 42 gives
        /// 10000.
        /// </summary>
        public int GetAutoID()
        {
            DataTable dt = this.employeeAd.GetData();
            int iMinID = 10000;
            if (dt.Rows.Count == 0)
            {
                return iMinID;
            }
            int iMaxID = Convert.ToInt32(dt.Compute("Max([EmpID])", ""));
            if (iMaxID >= iMinID)
            {
                return iMaxID + 1;
            }
            else
            {
                return iMinID;
            }
        }
        public DataTable SelectData()
        {
            DataTable dt = this.employeeAd.GetData();
            return dt;
        }
        public DataTable SelectData(int intAffID)
        {
            DataTable dt = this.employeeAd.GetDataByID(intAffID);
            return dt;
        }
        public DataTable SelectData(string strEmpName)
        {
            DataTable dt = this.employeeAd.GetDataByName(strEmpName);
            return dt;
        }
        public DataTable SelectDataList(string strEmpName)
        {
            DataTable dt = this.vemployeeListAd.GetDataByName(strEmpName);
            return dt;
        }
        public int InsertData(EmployeeModel em)
        {
            try
            {
                // The caller supplies EmpID, for example from GetAutoID; the result is the
                // adapter's affected-row count.
                int i = this.employeeAd.Insert(em.intEmpID, em.strEmpName, em.strSex, em.strDepartment, em.strTitle, em.strPhone, em.strTel, em.strQQcode, em.strEmail, em.strAddress, em.strRemarks, em.strPicture);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int UpdateData(EmployeeModel em)
        {
            try
            {
                // Here the key comes last, after the eleven new field values, whereas in Insert it
                // comes first.
                int i = this.employeeAd.Update(em.strEmpName, em.strSex, em.strDepartment, em.strTitle, em.strPhone, em.strTel, em.strQQcode, em.strEmail, em.strAddress, em.strRemarks, em.strPicture, em.intEmpID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int DetleteData(EmployeeModel em)
        {
            try
            {
                // Only the model's intEmpID is used; its other fields are ignored.
                int i = this.employeeAd.Delete(em.intEmpID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
