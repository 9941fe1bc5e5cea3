/// <summary>
/// FunConnText 连接文本信息字符串
/// </summary>
namespace PubClass
{
    public class FunConnText
    {
        public FunConnText()
        { 
        }
        /// <summary>
        /// Appends the connector only when the field is non-empty, so joining several fields skips
        /// the blank ones: "A" with "," gives "A,", and "" gives "".
        /// </summary>
        public string GetFieldText(string strfield, string connText)
        {
            if (string.IsNullOrEmpty(strfield))
            {
                return "";
            }
            return strfield+ connText;
        }
        /// <summary>
        /// Writes the label, a full-width colon, the value and a full-width semicolon. An empty or
        /// null value yields "", so the caller's concatenation drops that item even when the label
        /// is set.
        /// </summary>
        public string GetCtrlContent(string stCtrlName, string stContent)
        {
            if (string.IsNullOrEmpty(stContent)||stContent=="")
            {
                return "";
            }
            return stCtrlName + "：" + stContent+"；";
        }
        /// <summary>
        /// Picks one of four sentences by which ends are present. Both ends give a from–to range;
        /// only the start gives a range running up to now; only the end gives a range up to that
        /// end; neither gives "", so nothing is added to the caller's text.
        /// </summary>
        public string GetDateRange(string stCtrlName,string startDate, string endDate)
        {
            string strResult;
            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                strResult = stCtrlName+"时间段从：" + startDate + "，到：" + endDate + "为止。";
            }
            else if (!string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate))
            {
                strResult = stCtrlName + "时间段从：" + startDate + "，到目前为止。";
            }
            else if (string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                strResult =stCtrlName+"时间段截止到："+ endDate + "为止。";
            }
            else
            {
                strResult = "";
            }
            return strResult;
        }

        /// <summary>
        /// Matches GetDateRange except when both dates are empty. Then it returns the label
        /// followed by 时间段为：全部 instead of "", so the period is still mentioned.
        /// </summary>
        public string GetDateRangeB(string stCtrlName, string startDate, string endDate)
        {
            string strResult;
            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                strResult = stCtrlName + "时间段从：" + startDate + "，到：" + endDate + "为止。";
            }
            else if (!string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate))
            {
                strResult = stCtrlName + "时间段从：" + startDate + "，到目前为止。";
            }
            else if (string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                strResult = stCtrlName + "时间段截止到：" + endDate + "为止。";
            }
            else
            {
                strResult = stCtrlName + "时间段为：全部";
            }
            return strResult;
        }

        /// <summary>
        /// Follows the same four cases as GetDateRange for number bounds. With only a start, the
        /// range is described as running to the maximum; with neither bound it returns "".
        /// </summary>
        public string GetNumberRange(string stCtrlName, string startNum, string endNum)
        {
            string strResult;
            if (!string.IsNullOrEmpty(startNum) && !string.IsNullOrEmpty(endNum))
            {
                strResult = stCtrlName + "编号段从：" + startNum + "，到：" + endNum + "为止。";
            }
            else if (!string.IsNullOrEmpty(startNum) && string.IsNullOrEmpty(endNum))
            {
                strResult = stCtrlName + "编号段从：" + startNum + "，到最大。";
            }
            else if (string.IsNullOrEmpty(startNum) && !string.IsNullOrEmpty(endNum))
            {
                strResult = stCtrlName + "编号段截止到：" + endNum + "为止。";
            }
            else
            {
                strResult = "";
            }
            return strResult;
        }
    }
}
