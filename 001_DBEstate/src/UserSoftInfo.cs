/*
 * Reads the UserSoft table through its adapter: SelectData returns every row, and GetUserSoftValue
 * returns one value by integer key, or an empty string if the lookup throws.
 */
using System;
using System.Data;

namespace DBEstate {
    public class UserSoftInfo {
        private DsEstateTableAdapters.UserSoftTableAdapter softAd;
        public UserSoftInfo() {
            softAd = new DsEstateTableAdapters.UserSoftTableAdapter();
        }
        public DataTable SelectData() {
            DataTable dtbl = softAd.GetData();
            return dtbl;
        }
        public string GetUserSoftValue(int intKey) {
            try {
                return softAd.GetUserSoftValue(intKey);
            }
            catch (Exception) {
                return string.Empty;
            }
        }
    }
}
