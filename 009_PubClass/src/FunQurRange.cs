/*
 * Turns the optional ends of a query range into concrete bounds. A null or empty string becomes a
 * fixed extreme value; anything else is trimmed and converted, throwing if it does not parse.
 * Dates, integers and floats each have a start and an end method, and the string date methods
 * format the DateTime results as yyyy-MM-dd.
 */
using System;

/// <summary>
/// FunQurRange 区间查询
/// </summary>
namespace PubClass
{
    public class FunQurRange
    {
        public FunQurRange()
        { 
        }
        /// <summary>
        /// 区间查询开始日期
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>日期</returns>
        public DateTime GetStartDate(string strInput)
        {
            DateTime datetime;
            // Only null and "" get the early default. A whitespace-only string is trimmed to "",
            // and Convert.ToDateTime throws FormatException on it.
            if (strInput == null || strInput == string.Empty)
            {
                datetime = Convert.ToDateTime("1900-1-1");
            }
            else
            {
                datetime = Convert.ToDateTime(strInput.Trim());
            }
            return datetime;
        }
        /// <summary>
        /// 区间查询结束日期
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>日期</returns>
        public DateTime GetEndDate(string strInput)
        {
            DateTime datetime;
            if (strInput == null || strInput == string.Empty)
            {
                // Paired with GetStartDate, two empty ends produce a range from the fixed early
                // date to this late one, so a filter on both bounds matches every date in between.
                datetime = Convert.ToDateTime("2099-1-1");
            }
            else
            {
                datetime = Convert.ToDateTime(strInput.Trim());
            }
            return datetime;
        }
        /// <summary>
        /// 区间查询开始日期
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>字符串</returns>
        public string GetStrStartDate(string strInput)
        {
            // Date drops the time of day before formatting, so the string holds only the day in a
            // fixed, culture-independent pattern.
            return GetStartDate(strInput).Date.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 区间查询结束日期
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>字符串</returns>
        public string GetStrEndDate(string strInput)
        {
            return GetEndDate(strInput).Date.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 区间查询开始整数
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>整数</returns>
        public int GetStartInt(string strInput)
        {
            int intResult = 0;
            if (strInput == null || strInput == string.Empty)
            {
                // With no start given, -99999999 becomes the lower bound, so a range built from it
                // matches only values at or above it.
                intResult = -99999999;
            }
            else
            {
                // Convert.ToInt32 throws FormatException for text such as "12.5" and
                // OverflowException outside the int range.
                intResult = Convert.ToInt32(strInput.Trim());
            }
            return intResult;
        }
        /// <summary>
        /// 区间查询结束整数
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>整数</returns>
        public int GetEndInt(string strInput)
        {
            int intResult = 0;
            if (strInput == null || strInput == string.Empty)
            {
                intResult = 99999999;
            }
            else
            {
                intResult = Convert.ToInt32(strInput.Trim());
            }
            return intResult;
        }
        /// <summary>
        /// 区间查询开始Float数据类型
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>Float</returns>
        public float GetStartFloat(string strInput)
        {
            float intResult = 0;
            if (strInput == null || strInput == string.Empty)
            {
                // As a float, -99999999 rounds to -100000000, since floats of this size are spaced
                // 8 apart; the end sentinel likewise becomes 100000000.
                intResult = -99999999;
            }
            else
            {
                intResult = Convert.ToSingle (strInput.Trim());
            }
            return intResult;
        }
        /// <summary>
        /// 区间查询结束Float类型
        /// </summary>
        /// <param name="strInput">字符串</param>
        /// <returns>Float</returns>
        public float GetEndFloat(string strInput)
        {
            float intResult = 0;
            if (strInput == null || strInput == string.Empty)
            {
                intResult = 99999999;
            }
            else
            {
                // Convert.ToSingle parses with the current culture, so the accepted decimal
                // separator follows the system settings.
                intResult = Convert.ToSingle(strInput.Trim());
            }
            return intResult;
        }
    }
}
