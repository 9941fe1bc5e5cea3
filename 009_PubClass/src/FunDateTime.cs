/*
 * Formats date strings and computes calendar boundaries. The month boundaries come from the system
 * clock, and the week boundaries come from a given date with either Monday or Sunday as the first
 * day. The week methods format to yyyy-MM-dd and parse back, which returns the day at midnight.
 */
using System;

/// <summary>
/// FunDateTime 日期类
/// </summary>
namespace PubClass
{
    public class FunDateTime
    {
        public FunDateTime()
        { 
        }
        /// <summary>
        /// 获得符合格式的日期
        /// </summary>
        /// <param name="strInputText"></param>
        /// <returns></returns>
        public string GetDateString(string strInputText)
        {
            if (string.IsNullOrEmpty(strInputText)||strInputText=="")
            {
                return string.Empty;
            }
            else
            {
                return Convert.ToDateTime(strInputText).Date.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 获得符合格式的日期
        /// </summary>
        /// <param name="strInputText"></param>
        /// <returns></returns>
        public string GetShortDateString(string strInputText)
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
        public string GetTime(int Number)
        {
            // Takes the current time to the second, which gives 19 characters with a one-character
            // date separator, and cuts Number characters off the end. Cutting 3 leaves yyyy/MM/dd
            // HH:mm and cutting 9 leaves only the date; a Number above the length makes Substring
            // throw.
            DateTime CurrentTime = Convert.ToDateTime(DateTime.Now.ToString());
            string newTime =CurrentTime.ToString("yyyy/MM/dd HH:mm:ss");
            string reTime = newTime.Substring(0, newTime.Length - Number);
            return reTime;
        }
        /// <summary>
        /// FirstDayDate 本月1号日期
        /// </summary>  
        public DateTime FirstDayDate()
        {
            // Returns midnight on the first of the current month, while FirstDayDateB keeps the
            // current time of day.
            DateTime NewDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            return NewDateTime;
        }
        /// <summary>
        /// FirstDayDate 本月1号日期
        /// </summary>  
        public DateTime FirstDayDateB()
        {
           DateTime NewDateTime = DateTime.Now.AddDays(-DateTime.Now.Day + 1);
            return NewDateTime;
        }
        /// <summary>
        /// LastDayDate 本月最后1天日期
        /// </summary>
        public DateTime LastDayDate()
        {
            DateTime NewDateTime = (DateTime.Now.AddMonths(1));
            // Steps to the first day of next month and back one day. The year is taken from the
            // shifted date, so in the last month of the year it moves into the next year and
            // returns the year's last day.
            NewDateTime = new DateTime(NewDateTime.Year, (DateTime.Now.AddMonths(1)).Month, 1);
            NewDateTime = NewDateTime.AddDays(-1);
            return NewDateTime;
        }
        /// <summary>
        /// LastDayDate 本月最后1天日期
        /// </summary>
        public DateTime LastDayDateB()
        {
            DateTime NewDateTime = (DateTime.Now.AddMonths(1));
            // Subtracting the shifted date's own day number lands on this month's last day and
            // keeps the current time. On the 15th, next month's 15th minus 15 days is the last
            // day; on the 31st before a 28-day month, the shift clamps to the 28th and minus 28
            // again gives the 31st.
            NewDateTime =NewDateTime.AddDays(-DateTime.Now.AddMonths(1).Day);
            return NewDateTime;            
        }
        /// <summary>
        /// 获取本周第一天【星期一为第一天】
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public DateTime GetWeekFirstDayOne(DateTime datetime)
        {
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);
            // DayOfWeek counts Sunday as 0, so this remaps Monday to 0 and Sunday to 6. A
            // Wednesday (3) becomes 2 and steps back two days to Monday; a Sunday steps back six.
            weeknow = (weeknow == 0 ? 6 : (weeknow - 1));
            int daydiff = (-1) * weeknow;
            string FirstDay = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
            return Convert.ToDateTime(FirstDay);
        }
        /// <summary>
        /// 获取本周最后一天
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public DateTime GetWeekLastDayOne(DateTime datetime)
        {
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);
            // Treating Sunday as 7 makes the step 7 minus the day. Wednesday (3) moves forward
            // four days to Sunday, and a Sunday stays put.
            weeknow = (weeknow == 0 ? 7 : weeknow);
            int daydiff = (7 - weeknow);
            string LastDay = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
            return Convert.ToDateTime(LastDay);
        }
        /// <summary>
        /// GetWeekFirstDaySun 获取本周第一天（星期日为第一天）
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public DateTime GetWeekFirstDaySun(DateTime datetime)
        {
            //星期天为第一天
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);
            // Stepping back by the raw DayOfWeek value lands on Sunday; a Sunday input stays the
            // same day.
            int daydiff = (-1) * weeknow;

            string FirstDay = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
            return Convert.ToDateTime(FirstDay);
        }
        /// <summary>
        /// GetWeekLastDaySun 获取本周最后一天（星期日为第一天）
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public DateTime GetWeekLastDaySun(DateTime datetime)
        {
            //星期天为第一天
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);
            // 6 minus DayOfWeek moves forward to Saturday: Sunday (0) goes six days ahead and
            // Saturday stays.
            int daydiff = (7 - weeknow) - 1;

            string LastDay = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
            return Convert.ToDateTime(LastDay);
        }

    }
}
