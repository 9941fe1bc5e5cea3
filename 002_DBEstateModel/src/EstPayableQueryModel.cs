/*
 * Holds filters for a payable query: area, housing, unit, tier and door text, a start and end
 * number, a cost name, and a start and end date. Strings are kept as typed and the ints default to
 * 0; no property checks its value or links it to another.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Estate Payable QueryModel
    /// </summary>
    public class EstPayableQueryModel
    {
        public EstPayableQueryModel()
        { }

        #region Model
        /// <summary>
        /// Area
        /// </summary>
        private string _Area;
        /// <summary>
        /// Area and housing are separate strings; nothing checks that the housing lies within the
        /// area.
        /// </summary>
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
        /// StartNum
        /// </summary>
        private int _StartNum;
        /// <summary>
        /// intStartNum and intEndNum are plain ints, so a range from 10 to 5 or from 0 to 0 is
        /// stored without complaint.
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
        /// StartDate
        /// </summary>
        private string _StartDate;
        /// <summary>
        /// The date range is held as text, as in the other query models, with no parse or order
        /// check.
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
        #endregion Model
    }
}
