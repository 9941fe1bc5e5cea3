/*
 * Gives read-only access to two adapters. The parameterless SelectData returns the main table from
 * subAd. The integer overload returns the rows matching intYawID from listAd. No exceptions are
 * caught, so adapter errors reach the caller.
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
    /// EstYawnSubInfo 的摘要说明
    /// </summary>
    public class EstYawnSubInfo
    {
        private EstYawnSubTableAdapter subAd;
        private EstYawnSubListTableAdapter listAd;

        //构造函数
        public EstYawnSubInfo()
        {
            //构造数据库连接
            subAd = new EstYawnSubTableAdapter();
            listAd = new EstYawnSubListTableAdapter();
        }

        //各种数据返回
        public DataTable SelectData()
        {
            return subAd.GetData();
        }

        public DataTable SelectData(int intYawID)
        {
            // The ID goes to listAd, not subAd, so this overload's results come from the list
            // query.
            return listAd.GetDataByYawID(intYawID);
        }
    }
}
