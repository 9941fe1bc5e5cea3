/*
 * Holds one cost item record as a flat set of values: an integer id, a name, a type id, a float
 * start value, a units string, detail, month and quarter ids, and three flags. Each public
 * property reads or writes its own private field directly, with no checks, no conversion and no
 * state shared with other properties, so callers may set them in any order. Nothing here ties the
 * ids to each other or to any other model; that pairing is left to whatever code fills the object.
 */
namespace DBEstateModel
{
    /// <summary>
    /// CostItems Edit Model 
    /// </summary>
    public class CostItemEditModel
    {
        /// <summary>
        /// The constructor sets nothing, so every int starts at 0, fltStartValue at 0, strCostName
        /// and strUnits at null, and each bool at false until assigned.
        /// </summary>
        public CostItemEditModel()
        { }

        #region Model
        /// <summary>
        /// CostItemID
        /// </summary>
        private int _CostItemID;
        public int intCostItemID
        {
            set { _CostItemID = value; }
            get { return _CostItemID; }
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
        /// CostTypeID
        /// </summary>
        private int _CostTypeID;
        public int intCostTypeID
        {
            set { _CostTypeID = value; }
            get { return _CostTypeID; }
        }
        /// <summary>
        /// StartValue
        /// </summary>
        private float _StartValue;
        /// <summary>
        /// Stored as float, so a value such as 0.1 is kept only approximately; combining it with a
        /// decimal field needs an explicit conversion in C#.
        /// </summary>
        public float fltStartValue
        {
            set { _StartValue = value; }
            get { return _StartValue; }
        }
        /// <summary>
        ///Units
        /// </summary>
        private string _Units;
        public string strUnits
        {
            set { _Units = value; }
            get { return _Units; }
        }
        /// <summary>
        /// DetailsID
        /// </summary>
        private int _DetailsID;
        public int intDetailsID
        {
            set { _DetailsID = value; }
            get { return _DetailsID; }
        }
        /// <summary>
        /// MonthID
        /// </summary>
        private int _MonthID;
        /// <summary>
        /// Month and quarter ids are independent ints: setting one never updates the other, and no
        /// range is enforced, so 0 and 13 are both accepted.
        /// </summary>
        public int intMonthID
        {
            set { _MonthID = value; }
            get { return _MonthID; }
        }
        /// <summary>
        /// QuarterID
        /// </summary>
        private int _QuarterID;
        public int intQuarterID
        {
            set { _QuarterID = value; }
            get { return _QuarterID; }
        }
        /// <summary>
        /// SingeItem
        /// </summary>
        private bool _SingeItem;
        public bool boolSingeItem
        {
            set { _SingeItem = value; }
            get { return _SingeItem; }
        }
        /// <summary>
        /// EnterValue
        /// </summary>
        private bool _EnterValue;
        public bool boolEnterValue
        {
            set { _EnterValue = value; }
            get { return _EnterValue; }
        }
        /// <summary>
        /// ComputSqace
        /// </summary>
        private bool _ComputSqace;
        public bool boolComputSqace
        {
            set { _ComputSqace = value; }
            get { return _ComputSqace; }
        }
        #endregion Model
    }
}
