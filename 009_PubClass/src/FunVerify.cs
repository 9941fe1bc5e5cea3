/*
 * Checks whether strings convert to a number, a specific numeric type or a date by trying the
 * conversion and reporting success. IsNumeric uses TryParse; the other methods call Convert and
 * treat any exception as false.
 */
using System;
using System.Linq;

namespace PubClass
{
    /// <summary>
    /// 20120511
    /// 验证格式
    /// </summary>
    public class FunVerify
    {
        public FunVerify()
        {
        }
        public  bool IsNumeric(string val)
        {
            try
            {
                Double result = 0;
                // NumberStyles.Any with the current culture accepts signs, thousands separators,
                // currency symbols, parentheses and exponents. In a culture with a comma thousands
                // separator, "(1,234)" therefore passes; null returns false.
                return Double.TryParse(val, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo, out result);
            }
            catch
            {
                return false;
            }
        }
        public bool IsIntNumber(string txtInput)
        {
            try
            {
                // Convert.ToInt32 returns 0 for null, so null passes. "12.5" throws
                // FormatException and "3000000000" throws OverflowException, and both give false.
                Int32 intInput = Convert.ToInt32(txtInput);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool IsSingleNumber(string txtInput)
        {
            try
            {
                Single  singleInput = Convert.ToSingle(txtInput);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool IsDoubleNumber(string txtInput)
        {
            try
            {
                Double  doubleInput = Convert.ToDouble(txtInput);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool IsDecimalNumber(string txtInput)
        {
            try
            {
                Decimal  decimalInput = Convert.ToDecimal(txtInput);
            }
            catch
            {
                return false;
            }
            return true;           
        }
        public bool IsDateTimeFormat(string txtInput)
        {
            try
            {
                // Convert.ToDateTime returns DateTime.MinValue for null, so null is reported as a
                // valid date, just as null passes the other Convert-based checks.
                DateTime datetimeInput = Convert.ToDateTime(txtInput);
            }
            catch
            {
                return false ;
            }
            return true; 
        }             
    }

}
