/*
 * Converts strings to a short date string or to numbers, treating null and empty input as the
 * empty or zero value. Text that does not parse makes the Convert call throw. The methods are
 * independent and stateless.
 */
using System;

/// <summary>
/// FunIsNull处理空值
/// </summary>
namespace PubClass
{
    public class FunIsNull
    {
        public FunIsNull()
        { 
        }
        public string NzDateTime(string strInputText)
        {
            if (string.IsNullOrEmpty(strInputText) || strInputText == "")
            {
                return string.Empty;
            }
            else
            {
                return Convert.ToDateTime(strInputText).ToShortDateString();
            }
        }
        public decimal NzDecimal(string strInputText)
        {
            decimal strResult;
            // For "" both tests fail and 0 is used. Null passes the second test, but
            // Convert.ToDecimal returns 0 for null, so both end as 0. Whitespace reaches Convert
            // and throws.
            if (!string.IsNullOrEmpty(strInputText) || strInputText != "")
            {
                strResult = Convert.ToDecimal(strInputText);
            }
            else
            {
                strResult = 0;
            }
            // Decimal.Round uses banker's rounding: 2.345 becomes 2.34 and 2.355 becomes 2.36.
            return Decimal.Round(strResult,2);
        }
        public double NzDouble(string strInputText)
        {
            double strResult;
            if (!string.IsNullOrEmpty(strInputText) || strInputText != "")
            {
                strResult = Convert.ToDouble(strInputText);
            }
            else
            {
                strResult = 0;
            }
            return strResult;
         }
        public float NzSingle(string strInputText)
        {
            float strResult;
            if (!string.IsNullOrEmpty(strInputText) || strInputText != "")
            {
                strResult = Convert.ToSingle(strInputText);
            }
            else
            {
                strResult = 0;
            }
            return strResult;
         }
        public int NzInt(string strInputText)
        {
            int strResult;
            if (!string.IsNullOrEmpty(strInputText) || strInputText != "")
            {
                // As in NzDecimal, null and empty both give 0, and text outside the int range
                // throws OverflowException.
                strResult = Convert.ToInt32(strInputText);
            }
            else
            {
                strResult = 0;
            }
            return strResult;
        }
    }
}
