/*
 * Uses three table adapters, each created once per instance, for affair actions. One view returns
 * the filtered action list, another returns one affair's details, and the affairs table is read
 * and written to advance an affair's status. Each call goes straight to the database and hands
 * back the adapter's result unchanged.
 */
using DBMasterModel;
using System;
using System.Data;

namespace DBMaster
{
    public class AffairsActionInfo
    {
        private DsOfficeTableAdapters.vAffActionTableAdapter vAffActionAd;
        private DsOfficeTableAdapters.AffairsTableAdapter affairsAd;
        private DsOfficeTableAdapters.vAffairsDetailsTableAdapter vAffairsDetailsAd;
        public AffairsActionInfo()
        {
            this.vAffActionAd = new DsOfficeTableAdapters.vAffActionTableAdapter();
            this.affairsAd = new DsOfficeTableAdapters.AffairsTableAdapter();
            this.vAffairsDetailsAd = new DsOfficeTableAdapters.vAffairsDetailsTableAdapter();
        }
        public DataTable SelectActionList(AffairsQueryModel qm)
        {
            // The six query fields are passed in this fixed order, with the two date bounds first.
            DataTable table = this.vAffActionAd.GetDataByQuery(qm.dteAffDateA, qm.dteAffDateB, qm.strItemName, qm.strAffcontent, qm.strStatus, qm.strSurName);
            return table;
        }
        public DataTable SelectDetails(int intAffID)
        {
            DataTable table = this.vAffairsDetailsAd.GetDataByID(intAffID);
            return table;
        }
        public void UpdateDataStatus(int intAffID)
        {
            try
            {
                // If the status is null, .Value throws; that exception and any database error
                // propagate unchanged to the caller.
                int status = this.affairsAd.GetAffairsStatus(intAffID).Value;
                // Only status 2 is advanced, to 3; any other value leaves the row untouched.
                if (status == 2)
                {
                    this.affairsAd.sp_Affairs_UpdateStatus(3, intAffID);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
