/*
 * Holds filters for a house query: house, customer name, unit, tier, door and a date range as
 * strings, plus a start and end number as ints. Each property stores its value as given, with no
 * parsing, trimming or range check.
 */
namespace DBEstateModel
{
    /// <summary>
    /// EstHouseQueryModel
    /// </summary>
    public class EstHouseQueryModel
    {
        public EstHouseQueryModel()
        { }

        #region Model
        /// <summary>
        /// House
        /// </summary>
        private string _House;
        public string strHouse
        {
            set { _House = value; }
            get { return _House; }
        }
        /// <summary>
        /// CusName
        /// </summary>
        private string _CusName;
        public string strCusName
        {
            set { _CusName = value; }
            get { return _CusName; }
        }
        /// <summary>
        /// Unit
        /// </summary>
        private string _Unit;
        /// <summary>
        /// Unit, tier and door are text here, while EstHousingEditModel holds tier and door counts
        /// as ints.
        /// </summary>
        public string strUnit
        {
            set { _Unit = value; }
            get { return _Unit; }
        }
        /// <summary>
        /// Tier
        /// </summary>
        private string _Tier;
        public string strTier
        {
            set { _Tier = value; }
            get { return _Tier; }
        }
        /// <summary>
        /// Door
        /// </summary>
        private string _Door;
        public string strDoor
        {
            set { _Door = value; }
            get { return _Door; }
        }
        /// <summary>
        /// StartDate
        /// </summary>
        private string _StartDate;
        /// <summary>
        /// The dates are plain text, so an empty string or an unparsable date is stored without
        /// error.
        /// </summary>
        public string strStartDate
        {
            set { _StartDate = value; }
            get { return _StartDate; }
        }
        /// <summary>
        /// EndDate
        /// </summary>
        private string _EndDate;
        public string strEndDate
        {
            set { _EndDate = value; }
            get { return _EndDate; }
        }
        /// <summary>
        /// StartNum
        /// </summary>
        private int _StartNum;
        /// <summary>
        /// Both numbers default to 0. Nothing here treats 0 as unset, so an untouched object
        /// carries a range from 0 to 0.
        /// </summary>
        public int intStartNum
        {
            set { _StartNum = value; }
            get { return _StartNum; }
        }
        /// <summary>
        /// EndNum
        /// </summary>
        private int _EndNum;
        public int intEndNum
        {
            set { _EndNum = value; }
            get { return _EndNum; }
        }
        #endregion Model
    }
}
