/*
 * Manages registration records through one adapter over the register table. It can look them up
 * all at once, by ID or by order ID, insert, update and delete them, delete by order string, and
 * count the registrations for an order. Each write and the count swallow exceptions and return 0,
 * so a 0 can mean a failure, no matching row, or a true count of zero.
 */
using DBMasterModel;
using System;
using System.Data;

namespace DBMaster
{
    public class SysRegisterInfo
    {
        private DsMasterTableAdapters.sysRegisterTableAdapter registerAd;
        public SysRegisterInfo()
        {
            registerAd = new DsMasterTableAdapters.sysRegisterTableAdapter();
        }
        public DataTable SelectData()
        {
            DataTable dt = registerAd.GetData();
            return dt;
        }
        public DataTable SelectData(int intRegID)
        {
            DataTable dt = registerAd.GetDataByID(intRegID);
            return dt;
        }
        public DataTable SelectData(string strOrderID)
        {
            DataTable dt = registerAd.GetDataByOrder(strOrderID);
            return dt;
        }
        public int InsertData(SysRegisterModel rm)
        {
            try
            {
                int i = registerAd.Insert(rm.strUserName, rm.strOrderID, rm.strRedister);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        public int UpdateData(SysRegisterModel rm)
        {
            try
            {
                // intRegID goes last as the key; the other three fields are the new values.
                int i = registerAd.Update(rm.strUserName, rm.strOrderID, rm.strRedister, rm.intRegID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int DetleteData(SysRegisterModel rm)
        {
            try
            {
                // Deletes by intRegID alone; the model's other fields are ignored.
                int i = registerAd.Delete(rm.intRegID);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int DetleteData(string strOrder)
        {
            try
            {
                // Uses a separate adapter query keyed on the order string rather than on the ID.
                int i = registerAd.DeleteErrRegister(strOrder);
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int GetRigisterCount(string strOrderID)
        {
            try
            {
                // If the result is null, .Value throws, and the catch turns that into 0 as well.
                int i = registerAd.GetRegisterCount(strOrderID).Value;
                return i;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
