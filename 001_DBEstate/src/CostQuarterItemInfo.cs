/*
 * Wraps one table adapter for quarterly report subjects and offers select, insert, update and
 * delete, with each write returning the affected row count. Insert first checks how many subjects
 * already carry the name, and delete first asks CostItemInfo how many cost items use the ID. A
 * positive count blocks the write, and any exception is caught and also returned as 0, so callers
 * get 0 for blocked, unchanged and failed writes alike.
 */
using System;
using System.Data;

namespace DBEstate
{
    /// <summary>
    /// 费用项目季报科目管理信息
    /// </summary>
    public class CostQuarterItemInfo
    {
        private DsEstateTableAdapters.CostQuarterItemTableAdapter quarterAd;

        /// <summary>
        /// CostQuarterItemInfo构造函数
        /// </summary>
        public CostQuarterItemInfo()
        {
            quarterAd = new DsEstateTableAdapters.CostQuarterItemTableAdapter();
        }
        /// <summary>
        /// 查询所有 返回季报科目管理信息
        /// </summary>
        /// <returns>返回季报科目管理信息表</returns>
        public DataTable SelectData()
        {
            return quarterAd.GetData();
        }
        /// <summary>
        /// 插入季报科目管理信息记录
        /// </summary>
        /// <param name="intQuarterID">季报科目ID</param>
        /// <param name="strQuarterName">季报科目名称</param>
        /// <returns>返回被影响行数 名称已存在返回0</returns>
        public int InsertData(int intQuarterID, string strQuarterName)
        {
            try
            {
                // A failed count query yields 0 from GetQuarterNameCount, so the insert is still
                // attempted in that case.
                if (GetQuarterNameCount(strQuarterName) > 0)
                {
                    return 0;
                }
                return quarterAd.Insert(intQuarterID, strQuarterName);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新季报科目管理信息记录
        /// </summary>
        /// <param name="strQuarterName">季报科目名称</param>
        /// <param name="intQuarterID">季报科目ID</param>
        /// <returns>返回被影响行数</returns>
        public int UpdateData(string strQuarterName, int intQuarterID)
        {
            try
            {
                // Arguments go name first, then ID, which is the reverse of InsertData.
                return quarterAd.Update(strQuarterName, intQuarterID);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除季报科目管理信息记录 费用项目已使用此季报科目时不删除
        /// </summary>
        /// <param name="intQuarterID">季报科目ID</param>
        /// <returns>返回被影响行数</returns>
        public int DeleteData(int intQuarterID)
        {
            try
            {
                CostItemInfo ci = new CostItemInfo();
                // Example: ID 3 used by two cost items gives a count of 2, so 0 is returned and
                // nothing is deleted.
                if (ci.GetQuarterIDUseCount(intQuarterID) > 0)
                {
                    return 0;
                }
                return quarterAd.Delete(intQuarterID);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 季报科目名称的条数 用于查询新增记录是否存在
        /// </summary>
        private int GetQuarterNameCount(string strQuarterName)
        {
            try
            {
                // The scalar result is cast straight to int, so a null result throws and the catch
                // turns it into 0.
                return (int)quarterAd.GetQuarterNameCount(strQuarterName);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
