/*
 * Supplies record counts for areas, housing, houses, house costs, customers and the current
 * month's payables. Each method creates its own table adapter for the one query it needs, and
 * passes any area code through FunString.SearchString before querying. Every method returns 0 when
 * its query throws, so a 0 means either no rows or a failed query.
 */
using System;
using PubClass;
using WebClass;

namespace DBEstate {
    public class EstateInit {
        /// <summary>
        /// These are shared helpers: fd builds the month bounds in GetCurPayableCount, and fs
        /// prepares the area filter strings.
        /// </summary>
        private FunDateTime fd = new FunDateTime();
        private FunString fs = new FunString();
        public EstateInit() {
        }
        public int GetAreaCount() {
            try {
                DsEstateTableAdapters.EstAreaTableAdapter areaAd = new DsEstateTableAdapters.EstAreaTableAdapter();
                int intCount = Convert.ToInt32(areaAd.GetRecCount());
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetHousingCount(string strArea) {
            try {
                DsEstateTableAdapters.EstHousingTableAdapter areaAd = new DsEstateTableAdapters.EstHousingTableAdapter();
                // The area code is transformed by SearchString before it reaches the count query,
                // and the query receives that result, not the raw code.
                int intCount = Convert.ToInt32(areaAd.GetRecCount(fs.SearchString(strArea)));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetHouseCount(string strArea) {
            try {
                DsEstateTableAdapters.EstHouseTableAdapter area = new DsEstateTableAdapters.EstHouseTableAdapter();
                int intCount = Convert.ToInt32(area.GetRecCount(fs.SearchString(strArea)));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetHouseCostCount(string strArea) {
            try {
                DsEstateTableAdapters.EstHouseCostTableAdapter area = new DsEstateTableAdapters.EstHouseCostTableAdapter();
                int intCount = Convert.ToInt32(area.GetRecCount(fs.SearchString(strArea)));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetCustomerCount() {
            try {
                DsEstateTableAdapters.EstCustomerTableAdapter tableAd = new DsEstateTableAdapters.EstCustomerTableAdapter();
                int intCount = Convert.ToInt32(tableAd.GetRecCount());
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
        public int GetCurPayableCount(string strArea) {
            try {

                DsEstateTableAdapters.EstPayableTableAdapter tableAd = new DsEstateTableAdapters.EstPayableTableAdapter();
                // Unlike EstPayableInfo.GetCurbookCount, these bounds go through
                // ToShortDateString, which follows the current culture, before fd.GetDateString
                // converts them, so the strings sent depend on machine date settings and on
                // GetDateString.
                string firstDate = fd.GetDateString(fd.FirstDayDate().ToShortDateString());
                string lastDate = fd.GetDateString(fd.LastDayDate().ToShortDateString());
                // The transformed area and both month bounds together select the payable rows
                // being counted.
                int intCount = Convert.ToInt32(tableAd.GetRecCount(fs.SearchString(strArea), firstDate, lastDate));
                return intCount;
            }
            catch (Exception) {
                return 0;
            }
        }
    }
}
