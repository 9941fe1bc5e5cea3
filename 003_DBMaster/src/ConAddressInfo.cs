/*
 * Wraps the contact-address adapter for cities with their province and range. Four SelectData
 * overloads differ only by parameters: none returns all rows, an integer selects an ID, one string
 * searches city names, and two strings query by province and range. Writes return the adapter's
 * count, or 0 on any exception. GetAddCityCount gives the number of rows for a city.
 */
using System;
using System.Data;
using DBMaster.DsContactTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 聯絡地址類
    /// </summary>
    public class ConAddressInfo
    {
        /// <summary>
        /// 声明表格转接器
        /// </summary>
        private ConAddressTableAdapter conAddressAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConAddressInfo()
        {
            conAddressAd = new ConAddressTableAdapter();
        }

        /// <summary>
        /// 绑定datatable,就是查询所有的记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = conAddressAd.GetData();
            return dt;
        }
        /// <summary>
        /// 绑定datatable,根据id查询记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(int intAddID)
        {
            DataTable dt = conAddressAd.GetDataByID(intAddID);
            return dt;
        }
        /// <summary>
        /// 绑定datatable,根据城市搜寻记录
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData(string strCity)
        {
            // The city text goes to a name-matching query, and that query decides how partial
            // matches work.
            DataTable dt = conAddressAd.GetDataLikeName(strCity);
            return dt;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable SelectData(string strPrvince,string strAddRange)
        {
            DataTable dt = conAddressAd.GetDataByQuery(strPrvince,strAddRange);
            return dt;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(ConAddressEditModel em)
        {
            try
            {
                // No ID is sent, so the new row's ID comes from outside this code. Nothing here
                // checks for an existing city first; GetAddCityCount returns that count
                // separately.
                int i = conAddressAd.Insert(em.strCity, em.strProvince, em.strRange);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(ConAddressEditModel em)
        {
            try
            {
                // intAddID selects the row, and city, province and range are all overwritten.
                int i = conAddressAd.Update(em.strCity, em.strProvince, em.strRange,em.intAddID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int DetleteData(ConAddressEditModel em)
        {
            try
            {
                int i = conAddressAd.Delete(em.intAddID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 取得城市记录笔数
        /// </summary>
        /// <param name="strCity">城市名字</param>
        /// <returns>个数</returns>
        public int GetAddCityCount(string strCity)
        {
            try
            {
                // Returns 0 both when no row matches and when the call throws, including when the
                // scalar has no value and .Value throws.
                int n = conAddressAd.GetAddCityCount(strCity).Value;
                return n;
            }
            catch (Exception) { return 0; }
        }
    }
}
