/*
 * Wraps two typed table adapters to read and write company records. Reads return the adapter's
 * DataTable unchanged. Writes pass the edit model's fields to the adapter by position and turn any
 * exception into a return value of 0. The Excel definition adapter serves only SelectDataList;
 * every other call goes through the company adapter. Each instance builds its own adapters in the
 * constructor, so instances share no adapter state.
 */
using System;
using System.Data;
using DBMaster.DsContactTableAdapters;
using DBMasterModel;

namespace DBMaster
{
    /// <summary>
    /// 公司資訊表
    /// </summary>
    public class CompanyInfo
    {
        /// <summary>
        /// 声明表格转接器
        /// </summary>
        private CompanyTableAdapter companyAd;
        /// <summary>
        /// Excel导入定义表
        /// </summary>
        private CompanyExcelTableAdapter companyExcelAd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CompanyInfo()
        {
            // Both adapters are created here and reused by every method, so a method can be called
            // any time after construction.
            companyAd = new CompanyTableAdapter();
            companyExcelAd = new CompanyExcelTableAdapter();
        }

        /// <summary>
        /// 绑定datatable
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectData()
        {
            DataTable dt = companyAd.GetData();
            return dt;
        }
        /// <summary>
        ///  查询公司名稱
        /// </summary>
        /// <param name="strCompany">公司名</param>
        /// <returns>DataTable</returns>
        public DataTable SelectData(string strCompany)
        {
            // The company name is used as the lookup key for this query.
            DataTable dt = companyAd.GetDataByID(strCompany);
            return dt;
        }
        /// <summary>
        ///  公司名稱名字搜寻
        /// </summary>
        /// <param name="strCompany">公司名</param>
        /// <returns>DataTable</returns>
        public DataTable SelectLikeName(string strCompany)
        {
            DataTable dt = companyAd.GetDataByName(strCompany);
            return dt;
        }
        /// <summary>
        ///  公司名稱Pinyin搜寻
        /// </summary>
        /// <param name="strPinyin">公司名</param>
        /// <returns>DataTable</returns>
        public DataTable SelectLikePinyin(string strPinyin)
        {
            DataTable dt = companyAd.GetDataByPinyin(strPinyin);
            return dt;
        }

        /// <summary>
        /// 绑定datatable,读取excel中的数据
        /// </summary>
        /// <returns>datatbale</returns>
        public DataTable SelectDataList(string strCompany)
        {
            // Only read method that uses the Excel definition adapter, filtered by company name.
            DataTable dt = companyExcelAd.GetData(strCompany);
            return dt;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertData(CompanyEditModel em)
        {
            // Any exception yields 0, so callers cannot tell a failed insert from one that
            // affected no rows.
            try
            {
                // The argument order must match the adapter's Insert signature: the eleven model
                // fields, company name first and remarks last.
                int i = companyAd.Insert(em.strCompany, em.strPinyin, em.strAddress, em.strCity, em.strFax,
                    em.strPostCode, em.strWebSite, em.strBankName, em.strAccountID, em.strTaxID, em.strRemarks);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 自动添加
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int InsertDataAuto(CompanyEditModel em)
        {
            try
            {
                // Only the name and pinyin are sent to the stored procedure; the other model
                // fields are ignored.
                int i = companyAd.sp_Company_Add(em.strCompany, em.strPinyin);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int UpdateData(CompanyEditModel em,string strCurID)
        {
            try
            {
                // strCurID is passed last, after the eleven new values, so the company name itself
                // can be changed by this call.
                int i = companyAd.Update(em.strCompany, em.strPinyin, em.strAddress, em.strCity, em.strFax,
                    em.strPostCode, em.strWebSite, em.strBankName, em.strAccountID, em.strTaxID, em.strRemarks
                    ,strCurID);
                return i;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="em">实体类</param>
        /// <returns>1-成功</returns>
        public int DetleteData(CompanyEditModel em)
        {
            try
            {
                // Only em.strCompany is used to identify the row; the rest of the model is
                // ignored.
                int i = companyAd.Delete(em.strCompany);
                return i;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// 取得公司记录笔数
        /// </summary>
        /// <param name="strCompany">公司名稱</param>
        /// <returns>记录笔数</returns>
        public int GetCompanyCount(string strCompany)
        {
            try
            {
                // If the query returns no value, .Value throws InvalidOperationException, which
                // the catch turns into a count of 0.
                int n = companyAd.GetCompanyCount(strCompany).Value;
                return n;
            }
            catch (Exception) { return 0; }
        }
    }
}
