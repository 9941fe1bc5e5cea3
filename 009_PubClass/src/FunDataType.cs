/*
 * Converts strings to int, DateTime, decimal, bool and a percentage float. Each conversion except
 * ConvertPercent returns a fixed fallback instead of throwing on null, empty or unparsable input.
 * The methods are independent and hold no state.
 */
using System;

/// <summary>
/// FunDateType 数据类型转换类
/// </summary>
namespace PubClass
{
    public class FunDataType
    {
        public FunDataType()
        { 
        }
        /// <summary>
        /// 转换为整数类型
        /// </summary>
        /// <param name="value">输入值</param>
        /// <returns>整型</returns>
        public int ConvertToInt(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return -1;
            }
            // A parsed "-1" and a failed parse both return -1, so callers cannot tell them apart.
            int num = -1;
            if (!int.TryParse(value, out num))
            {
                num = -1;
            }
            return num;
        }
        public DateTime ConvertToDateTime(string value)
        {
            DateTime time = DateTime.Parse("1900-01-01");
            if (string.IsNullOrEmpty(value))
            {
                return time;
            }
            // On failure TryParse overwrites time with DateTime.MinValue, which is why the fixed
            // fallback date is assigned again.
            if (!DateTime.TryParse(value, out time))
            {
                time = DateTime.Parse("1900-01-01");
            }
            return time;
        }
        public decimal ConvertToDecimal(string value)
        {
            decimal num = 0.0M;
            if (string.IsNullOrEmpty(value))
            {
                return num;
            }
            decimal.TryParse(value, out num);
            return num;
        }
        public bool ConvertToBoolean(string value)
        {
            bool result = false;
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }
            // Only "true" or "false" parse, in any letter case and with surrounding spaces;
            // anything else, including "1", leaves false.
            bool.TryParse(value, out result);
            return result;
        }
           /// <summary>
        /// 转换百分数
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public float ConvertPercent(string strInput)
        {
            if (string.IsNullOrEmpty(strInput))
            {
                return 0.0f;
            }   
            // Drops the last character, expected to be the percent sign, and divides by 100, so
            // "45%" becomes 0.45. A remainder that is not a number makes Convert.ToSingle throw.
            int len=strInput.Length-1;
            string timeStr=strInput.Substring(0,len);
            return Convert.ToSingle(timeStr)/100f;
        }
    }
}
