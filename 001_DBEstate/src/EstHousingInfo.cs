/*
 * Maintains housing records keyed by a string housing code through a single adapter. Three insert
 * paths each check GetHousingCount first and return 0 for an existing code. One path writes all
 * five fields, and two write only code, area and home number. Updates change only tier and door
 * numbers. Deletes are refused while EstHouseInfo reports the code in use. Writes and counts turn
 * exceptions into 0; reads do not catch them.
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
    /// EstHousingInfo 的摘要说明
    /// </summary>
    public class EstHousingInfo
    {
        private EstHousingTableAdapter housingAd;

        //构造函数
        public EstHousingInfo()
        {
            //构造数据库链接
            housingAd = new EstHousingTableAdapter();
        }

        //各种数据返回
        public DataTable SelectData()
        {
            return housingAd.GetData();
        }

        public DataTable SelectData(string strHousing)
        {
            // The string here is the housing code itself, matched by the adapter's ID query.
            return housingAd.GetDataByID(strHousing);
        }

        /// <summary>
        /// SelectByArea uses the adapter's exact-area query; SelectLikeArea below uses its pattern
        /// query.
        /// </summary>
        public DataTable SelectByArea(string strArea)
        {
            return housingAd.GetDataByArea(strArea);
        }

        public DataTable SelectLikeArea(string strArea)
        {
            return housingAd.GetDataLikeArea(strArea);
        }

        //数据操作
        public int InsertData(EstHousingEditModel em)
        {
            try
            {
                // An existing code returns 0 before any insert. A failed count also reads as 0 and
                // lets the insert proceed.
                if (GetHousingCount(em.strHousing) > 0)
                {
                    return 0;
                }

                int intReturn = housingAd.Insert(em.strHousing, em.strArea, em.intHomeNum, em.intTierNum, em.intDoorNum);
                return intReturn;
            }
            catch 
            {
                return 0;
            }
        }

        /// <summary>
        /// 手动录入的不包含楼层和门牌号
        /// </summary>
        /// <param name="em"></param>
        /// <returns></returns>
        public int InsertHousing(EstHousingEditModel em)
        {
            try
            {
                if (GetHousingCount(em.strHousing) > 0)
                {
                    return 0;
                }

                // Tier and door numbers are not passed here; they can be written afterwards
                // through UpdateData.
                int intReturn = housingAd.InsertID(em.strHousing, em.strArea, em.intHomeNum);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same check and insert as the model overload, taking the three values directly.
        /// </summary>
        public int InsertHousing(string strHousing,string strArea,int intHomeNum)
        {
            try
            {
                if (GetHousingCount(strHousing) > 0)
                {
                    return 0;
                }

                int intReturn = housingAd.InsertID(strHousing, strArea, intHomeNum);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int UpdateData(EstHousingEditModel em)
        {
            try
            {
                // The housing code is the key and comes last; area and home number are not among
                // the columns written.
                int intReturn = housingAd.Update(em.intTierNum, em.intDoorNum, em.strHousing);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int UpdateData(int intTierNum,int intDoorNum,string strHousing)
        {
            try
            {
                int intReturn = housingAd.Update(intTierNum, intDoorNum, strHousing);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int DetleteData(EstHousingEditModel em)
        {
            try
            {
                // Housing still used by a house record is not deleted, and 0 is returned instead.
                EstHouseInfo bll = new EstHouseInfo();
                if (bll.GetHousingUseCount(em.strHousing) > 0)
                {
                    return 0;
                }
                int intReturn = housingAd.Delete(em.strHousing);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int DetleteData(string strHousing)
        {
            try
            {
                EstHouseInfo bll = new EstHouseInfo();
                if (bll.GetHousingUseCount(strHousing) > 0)
                {
                    return 0;
                }
                int intReturn = housingAd.Delete(strHousing);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 返回期数是否被引用
        /// </summary>
        /// <returns></returns>
        public int GetAreaUseCount(string strArea)
        {
            try
            {
                // A result above 0 means housing rows still carry that area; any exception also
                // gives 0.
                int intReturn = (int)housingAd.GetAreaUseCount(strArea);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 返回期数，楼栋，门牌号是否存在
        /// </summary>
        /// <returns></returns>
        public int GetHousingCount(string strHousing)
        {
            try
            {
                // All three insert paths use this as their duplicate check, treating any result
                // above 0 as taken.
                int intReturn = (int)housingAd.GetHousingCount(strHousing);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }
    }
}
