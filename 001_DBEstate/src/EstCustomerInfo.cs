/*
 * Manages customer records through one table adapter: ID generation, lookups by ID or filter,
 * insert, update, name lookup and guarded delete. Deletes first ask EstHouseInfo whether any house
 * still points to the customer, and return 0 if so. Write and scalar methods swallow exceptions
 * and return 0 or an empty string. Reads and GetAutoID let exceptions through.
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
    /// EstCustomerInfo 的摘要说明
    /// </summary>
    public class EstCustomerInfo
    {
        private EstCustomerTableAdapter cusAd;

        //构造函数
        public EstCustomerInfo()
        {
            //构造数据库连接
            cusAd = new EstCustomerTableAdapter();
        }

        /// <summary>
        /// 客户编号自动生成
        /// </summary>
        /// <returns></returns>
        public int GetAutoID()
        {
            // 1 is the floor: a maximum of 41 yields 42, while a maximum of 0 or below yields 1.
            // The max query is not wrapped in try/catch.
            int intReturn = 1;
            int intMax = (int)cusAd.GetMaxID();
            if (intMax >= intReturn)
            {
                return intMax + 1;
            }

            return intReturn;
        }

        //各种数据返回
        public DataTable SelectData()
        {
            return cusAd.GetData();
        }

        public DataTable SelectData(int intCusID)
        {
            return cusAd.GetDataByID(intCusID);
        }

        /// <summary>
        /// The four-filter overload uses the adapter's query method. The three-filter overload
        /// below uses its name-matching method and has no sex filter.
        /// </summary>
        public DataTable SelectData(string strSurName, string strSex, string strEmpName, string strDepartment)
        {
            return cusAd.GetDataByQuery(strSurName, strSex, strEmpName, strDepartment);
        }

        public DataTable SelectData(string strSurName, string strEmpName, string strDepartment)
        {
            return cusAd.GetDataLikeName(strSurName, strEmpName, strDepartment);
        }

        //数据操作
        public int InsertData(EstCustomerEditModel em)
        {
            try
            {
                // Arguments follow the adapter's Insert order with the ID first. No existence
                // check is made here, unlike the cost item and housing inserts; if the adapter
                // throws, 0 is returned.
                int intReturn = cusAd.Insert(em.intCusID, em.strSurName,em.strSex, em.strCompany, em.strPhone, em.strTel, em.strHomeTel,em.strQQcode,em.strEmail, em.strAddress, em.strRemarks, em.strEmpName, em.strDepartment);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int UpdateData(EstCustomerEditModel em)
        {
            try
            {
                // Takes the same fields as the insert, but with the ID moved last as the key.
                int intReturn = cusAd.Update(em.strSurName, em.strSex, em.strCompany, em.strPhone,em.strTel,em.strHomeTel, em.strQQcode, em.strEmail, em.strAddress, em.strRemarks, em.strEmpName, em.strDepartment, em.intCusID);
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
        public int DetleteData(EstCustomerEditModel em)
        {
            try
            {
                // A new EstHouseInfo is made on each call. Any house referencing the customer
                // blocks the delete and 0 is returned.
                EstHouseInfo bll = new EstHouseInfo();
                if (bll.GetCusIDUseCount(em.intCusID) > 0)
                {
                    return 0;
                }
                int intReturn = cusAd.Delete(em.intCusID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// ID-only overload with the same guard as the model version.
        /// </summary>
        public int DetleteData(int intCusID)
        {
            try
            {
                EstHouseInfo bll = new EstHouseInfo();
                if (bll.GetCusIDUseCount(intCusID) > 0)
                {
                    return 0;
                }
                int intReturn = cusAd.Delete(intCusID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public string GetCusNameByCusID(int intCusID)
        {
            try
            {
                string strReturn = cusAd.GetCusNameByCusID(intCusID);
                return strReturn;
            }
            catch
            {
                // An exception yields an empty string, so a failed lookup looks like a customer
                // with no name.
                return string.Empty;
            }
        }

        /// <summary>
        /// 返回客户编号是否存在
        /// </summary>
        /// <returns></returns>
        public int GetCusIDCount(int intCusID)
        {
            try
            {
                // Casts the scalar count; any failure reads as 0, so the ID is treated as absent.
                int intReturn = (int)cusAd.GetCusIDCount(intCusID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }
    }
}
