/*
 * Holds filters for a house cost query: area, housing, unit, tier and door as strings, a cost
 * name, and a start and end number. The strings are unparsed text, and the two numbers are plain
 * ints with no link between them.
 */
namespace DBEstateModel
{
    /// <summary>
    /// HouseCost query model
    /// </summary>
    public class EstHouseCostQueryModel
    {
        public EstHouseCostQueryModel()
        { }

        #region Model
        /// <summary>
        /// Area
        /// </summary>
        private string _Area;
        public string strArea
        {
            set { _Area = value; }
            get { return _Area; }
        }
        /// <summary>
        /// Housing
        /// </summary>
        private string _Housing;
        public string strHousing
        {
            set { _Housing = value; }
            get { return _Housing; }
        }
        /// <summary>
        /// Unit
        /// </summary>
        private string _Unit;
        public string strUnit
        {
            set { _Unit = value; }
            get { return _Unit; }
        }
        /// <summary>
        /// Tier
        /// </summary>
        private string _Tier;
        /// <summary>
        /// Unit, tier and door are strings here, so values with leading zeros are kept as typed
        /// rather than turned into numbers.
        /// </summary>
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
        /// CostName
        /// </summary>
        private string _CostName;
        public string strCostName
        {
            set { _CostName = value; }
            get { return _CostName; }
        }
        /// <summary>
        /// StartNum
        /// </summary>
        private int _StartNum;
        /// <summary>
        /// Defaults to 0, as does intEndNum. Nothing checks that the start is not above the end, so
        /// a range from 10 to 5 is stored as given.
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
