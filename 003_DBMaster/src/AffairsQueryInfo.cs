/*
 * Provides read-only lookups of affairs by a person's surname, with each query backed by its own
 * table adapter created in the constructor. Submitted affairs can be fetched for a name alone or
 * narrowed to one status ID; the other two lookups take only the name. Nothing is cached, so every
 * call runs a fresh query.
 */
using DBMasterModel;
using System.Data;

namespace DBMaster
{
    public class AffairsQueryInfo
    {
        private DsOfficeTableAdapters.QurAffsubmitTableAdapter submitAd;
        private DsOfficeTableAdapters.QurAffproveTableAdapter proveAd;
        private DsOfficeTableAdapters.QurAffactionTableAdapter actionAd;
        public AffairsQueryInfo()
        {
            this.submitAd = new DsOfficeTableAdapters.QurAffsubmitTableAdapter();
            this.proveAd = new DsOfficeTableAdapters.QurAffproveTableAdapter();
            this.actionAd = new DsOfficeTableAdapters.QurAffactionTableAdapter();
        }
        public DataTable SelectSubmit(string strSurName)
        {
            DataTable table = this.submitAd.GetDataByName(strSurName);
            return table;
        }
        public DataTable SelectSubmit(string strSurName, int intStatusID)
        {
            // This uses the same adapter as the name-only overload, with the status ID added as a
            // second filter.
            DataTable table = this.submitAd.GetDataByStatus(strSurName, intStatusID);
            return table;
        }
        public DataTable SelectProve(string strSurName)
        {
            DataTable table = this.proveAd.GetDataByPvName(strSurName);
            return table;
        }
        public DataTable SelectAction(string strSurName)
        {
            DataTable table = this.actionAd.GetDataByPvName(strSurName);
            return table;
        }
    }
}
