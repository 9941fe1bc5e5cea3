/*
 * Wraps two table adapters for cost items. Reads go straight through to them and return their
 * DataTables. Writes and count lookups are wrapped in try/catch and turn any exception into 0.
 * InsertData first calls GetCostItemIDCount and refuses an ID that already exists. Both delete
 * overloads ask EstHouseCostInfo whether any house cost still uses the item before deleting.
 * Optional reference IDs pass through NzInputID on insert and update, so 0 reaches the database as
 * null.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WebClass;
using PubClass;
using DBEstate.DsEstateTableAdapters;
using DBEstateModel;

namespace DBEstate
{
    /// <summary>
    /// EstCostItemInfo 的摘要说明
    /// </summary>
    public class CostItemInfo
    {
        /// <summary>
        /// Serves the single-table reads, all writes, and the scalar count and start-value queries.
        /// </summary>
        private CostItemTableAdapter itemAd;
        /// <summary>
        /// Used only by the string overload of SelectDate.
        /// </summary>
        private CostItemListTableAdapter listAd;

        //构造函数
        public CostItemInfo()
        {
            //构造数据库连接
            itemAd = new CostItemTableAdapter();
            listAd = new CostItemListTableAdapter();
        }

        /// <summary>
        /// 各种数据返回
        /// </summary>
        /// <returns></returns>
        public DataTable SelectDate()
        {
            // The read methods have no try/catch, so adapter exceptions reach the caller, unlike
            // the write and count methods below.
            DataTable dt = itemAd.GetData();
            return dt;
        }

        public DataTable SelectDate(int intCostItemID)
        {
            DataTable dt = itemAd.GetDataByID(intCostItemID);
            return dt;
        }

        public DataTable SelectDate(string strCostName)
        {
            DataTable dt = listAd.GetDataLikeName(strCostName);
            return dt;
        }

        /// <summary>
        /// Maps 0 to null so that an unset details, month or quarter reference is stored as null.
        /// For example, 0 becomes null and 7 stays 7, while negative values pass through unchanged.
        /// </summary>
        private int? NzInputID(int intInput)
        {
            if(intInput == 0)
            {
                return null;
            }
            else
            {
                return intInput;
            }
        }

        /// <summary>
        /// 数据操作
        /// </summary>
        /// <param name="em"></param>
        /// <returns></returns>
        public int InsertData(CostItemEditModel em)
        {
            try
            {
                // A taken ID returns 0 without touching the table. GetCostItemIDCount also yields
                // 0 when its own query throws, so a failed check lets the insert go ahead.
                if (GetCostItemIDCount(em.intCostItemID) > 0)
                {
                    return 0;
                }

                // Argument order must match the adapter's Insert signature: the ID comes first
                // here, while Update takes it last.
                int intReturn = itemAd.Insert(em.intCostItemID, em.strCostName, em.intCostTypeID, em.fltStartValue, em.strUnits, NzInputID(em.intDetailsID), NzInputID(em.intMonthID), NzInputID(em.intQuarterID),em.boolSingeItem,em.boolEnterValue,em.boolComputSqace);
                return intReturn;
            }
            catch
            {
                // 0 is returned for a duplicate ID and for any exception alike, so callers cannot
                // tell the two apart.
                return 0;
            }
        }

        public int UpdateData(CostItemEditModel em)
        {
            try
            {
                // Writes every editable column of the row keyed by em.intCostItemID, which is
                // passed last; the item's own ID is not changed.
                int intReturn = itemAd.Update(em.strCostName, em.intCostTypeID, em.fltStartValue, em.strUnits, NzInputID(em.intDetailsID), NzInputID(em.intMonthID), NzInputID(em.intQuarterID),em.boolSingeItem,em.boolEnterValue,em.boolComputSqace,em.intCostItemID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="em"></param>
        /// <returns></returns>
        public int DetleteData(CostItemEditModel em)
        {
            try
            {
                // A new EstHouseCostInfo is created on each call to count house cost rows that
                // reference this item. Any count above 0 blocks the delete and returns 0.
                EstHouseCostInfo bll = new EstHouseCostInfo();
                if (bll.GetCostItemIDUseCount(em.intCostItemID) > 0)
                {
                    return 0;
                }
                int intReturn = itemAd.Delete(em.intCostItemID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same usage guard and delete as the model overload, taking the ID directly.
        /// </summary>
        public int DetleteData(int intCostItemID)
        {
            try
            {
                EstHouseCostInfo bll = new EstHouseCostInfo();
                if (bll.GetCostItemIDUseCount(intCostItemID) > 0)
                {
                    return 0;
                }
                int intReturn = itemAd.Delete(intCostItemID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询项目代码是否存在
        /// </summary>
        /// <param name="intCostItemID"></param>
        /// <returns></returns>
        public int GetCostItemIDCount(int intCostItemID)
        {
            try
            {
                // The adapter's scalar result is cast to int. Any exception from the query or the
                // cast returns 0, which InsertData reads as "not present".
                int intReturn = (int)itemAd.GetCostItemIDCount(intCostItemID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询是否有分类正在引用
        /// </summary>
        /// <param name="intCostTypeID"></param>
        /// <returns></returns>
        public int GetCostTypeIDUseCount(int intCostTypeID)
        {
            try
            {
                // A result above 0 means items still refer to the type; a failing query also reads
                // as 0.
                int intReturn = (int)itemAd.GetCostTypeIDUseCount(intCostTypeID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询明细是否有引用
        /// </summary>
        /// <param name="intDetailsID"></param>
        /// <returns></returns>
        public int GetDatailesIDUseCount(int intDetailsID)
        {
            try
            {
                int intReturn = (int)itemAd.GetDatailesIDUseCount(intDetailsID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询明细月费是否有引用
        /// </summary>
        /// <param name="intMonthID"></param>
        /// <returns></returns>
        public int GetMonthIDUseCount(int intMonthID)
        {
            try
            {
                int intReturn = (int)itemAd.GetMonthIDUseCount(intMonthID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 查询明细季费是否有引用
        /// </summary>
        /// <param name="intQuarterID"></param>
        /// <returns></returns>
        public int GetQuarterIDUseCount(int intQuarterID)
        {
            try
            {
                int intReturn = (int)itemAd.GetQuarterIDUseCount(intQuarterID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public float GetStartValue(int intCostItemID)
        {
            try
            {
                // The adapter result is cast to float. On any exception 0f is returned, the same
                // value as a real start value of zero.
                float fltReturn = (float)itemAd.GetStartValue(intCostItemID);
                return fltReturn;
            }
            catch
            {
                return 0f;
            }
        }
    }
}
