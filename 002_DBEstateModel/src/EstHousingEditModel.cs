/*
 * Holds one housing record: its key and area as strings, and three integer counts for homes, tiers
 * and doors. Each property is a plain read/write wrapper over its field.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Housing Edit Model
    /// </summary>
    public class EstHousingEditModel
    {
        public EstHousingEditModel()
        { }

        #region Model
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
        /// Area
        /// </summary>
        private string _Area;
        public string strArea
        {
            set { _Area = value; }
            get { return _Area; }
        }
        /// <summary>
        /// Home Num
        /// </summary>
        private int _HomeNum;
        /// <summary>
        /// The three counts are independent: setting tiers to 6 and doors to 4 does not set
        /// intHomeNum to 24, and negative values are accepted.
        /// </summary>
        public int intHomeNum
        {
            set { _HomeNum = value; }
            get { return _HomeNum; }
        }
        /// <summary>
        /// Tier Num
        /// </summary>
        private int _TierNum;
        public int intTierNum
        {
            set { _TierNum = value; }
            get { return _TierNum; }
        }
        /// <summary>
        /// Door Num
        /// </summary>
        private int _DoorNum;
        public int intDoorNum
        {
            set { _DoorNum = value; }
            get { return _DoorNum; }
        }
        #endregion Model
    }
}
