/*
 * Reads and writes cost payment records through a header adapter and a detail adapter. Creation,
 * finishing and returning go through adapter methods named after stored procedures. GetAutoID
 * proposes the next payment number from a configured starting value and the current highest ID.
 * Read methods pass adapter exceptions through, while every write method catches them and returns
 * 0.
 */
using System;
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
    /// EstCostPayInfo 的摘要说明
    /// </summary>
    public class EstCostPayInfo
    {
        private EstCostPayTableAdapter payAd;//主表
        private CostPayListTableAdapter listAd;//明细表

        //构造函数
        public EstCostPayInfo()
        {
            //构造数据库连接
            payAd = new EstCostPayTableAdapter();
            listAd = new CostPayListTableAdapter();
        }

        /// <summary>
        /// 缴费编号自动生成
        /// </summary>
        /// <returns></returns>
        public int GetAutoID()
        {
            UserSoftInfo userinfo = new UserSoftInfo();
            string strSetValue = userinfo.GetUserSoftValue(1108);
            int intSet,intMax;
            // A null or empty setting means numbering starts at 1.
            if (string.IsNullOrEmpty(strSetValue))
            {
                intSet = 1;
            }
            else
            {
                // Nothing in this method catches exceptions, so a non-numeric setting or a failing
                // maximum query throws to the caller.
                intSet = Convert.ToInt32(strSetValue);
            }

            intMax = (int)payAd.GetMaxID();
            // The result is the larger of the configured start and one past the maximum. With
            // setting "500" and max 120 it returns 500; with max 600 it returns 601.
            if (intMax >= intSet)
            {
                return intMax + 1;
            }

            return intSet;
        }

        //各种数据返回
        public DataTable SelectData()
        {
            return payAd.GetData();
        }

        public DataTable SelectData(int intPayID)
        {
            return payAd.GetDataByID(intPayID);
        }

        public DataTable SelectData(EstCostPayQueryModel qm)
        {
            // Passes all eight query-model filters, including the date bounds as strings, to the
            // detail adapter in the order its query expects.
            return listAd.GetDataByQuery(qm.strHouse, qm.strCusName, qm.strStartDate, qm.strEndDate, qm.strFinish, qm.strEmpName, qm.strDepartment, qm.strPayway);
        }

        public DataTable SelectList(int intPayID)
        {
            return listAd.GetDataByID(intPayID);
        }
        
        public DataTable SelectList(string strHouse)
        {
            return listAd.GetDataByHouse(strHouse);
        }

        //数据操作
        public int InsertData(EstCostPayEditModel em)
        {
            try
            {
                // Only house, employee and department are supplied on creation; UpdateData is the
                // method that writes the amounts.
                int intReturn = payAd.sp_EstCostPay_Creat(em.strHouse, em.strEmpName, em.strDepartment);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int UpdateData(EstCostPayEditModel em)
        {
            try
            {
                // Writes only the paid amount, the used balance and the remaining balance for the
                // row keyed by em.intPayID.
                int intReturn = payAd.UpdatePayOption(em.decPayMoney, em.decUseLeave, em.decLeaveMoney, em.intPayID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int DeleteData(EstCostPayEditModel em)
        {
            try
            {
                // Deletes the header row by ID, with no usage check before it.
                int intReturn = payAd.Delete(em.intPayID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int EstCostPayFinish(EstCostPayEditModel em)
        {
            try
            {
                // Finish and Return each have a model overload and an ID overload that call the
                // same procedure. 0 is also what a thrown exception produces.
                int intReturn = payAd.sp_EstCostPay_Finish(em.intPayID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int EstCostPayFinish(int intPayID)
        {
            try
            {
                int intReturn = payAd.sp_EstCostPay_Finish(intPayID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }

        public int EstCostPayReturn(EstCostPayEditModel em)
        {
            try
            {
                int intReturn = payAd.sp_EstCostPay_Return(em.intPayID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }
        public int EstCostPayReturn(int intPayID)
        {
            try
            {
                int intReturn = payAd.sp_EstCostPay_Return(intPayID);
                return intReturn;
            }
            catch
            {
                return 0;
            }
        }
    }
}
