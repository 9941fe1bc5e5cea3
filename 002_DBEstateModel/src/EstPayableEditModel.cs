/*
 * Holds one payable line: PsubID, house, a start and end date as strings, cost item id, Sqace,
 * price, amount, units and three decimal money values. Each property simply stores its value, and
 * no money figure is computed from the others in this class.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Estate PayableSub Edit Model.
    /// </summary>
    public class EstPayableEditModel
    {
        public EstPayableEditModel()
        { }
        #region Model
        /// <summary>
        /// PsubID
        /// </summary>
        private int _PsubID;
        /// <summary>
        /// Defaults to 0 like the other ints, so an object whose id was never set and one with an
        /// id of 0 look the same.
        /// </summary>
        public int intPsubID
        {
            set { _PsubID = value; }
            get { return _PsubID; }
        }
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
        /// StartDate
        /// </summary>
        private string _StartDate;
        /// <summary>
        /// The dates are unparsed strings; neither their order nor their format is checked.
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
        /// CostItemID
        /// </summary>
        private int _CostItemID;
        public int intCostItemID
        {
            set { _CostItemID = value; }
            get { return _CostItemID; }
        }
        /// <summary>
        /// Sqace
        /// </summary>
        private float _Sqace;
        /// <summary>
        /// Area and amount are float while price and money are decimal; combining them needs an
        /// explicit conversion.
        /// </summary>
        public float fltSqace
        {
            set { _Sqace = value; }
            get { return _Sqace; }
        }
        /// <summary>
        /// Price
        /// </summary>
        private decimal _Price;
        public decimal decPrice
        {
            set { _Price = value; }
            get { return _Price; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        private float _Amount;
        public float fltAmount
        {
            set { _Amount = value; }
            get { return _Amount; }
        }
        /// <summary>
        /// Units
        /// </summary>
        private string _Units;
        /// <summary>
        /// Free text, null until set.
        /// </summary>
        public string strUnits
        {
            set { _Units = value; }
            get { return _Units; }
        }
        /// <summary>
        /// AbleMoney
        /// </summary>
        private decimal _AbleMoney;
        /// <summary>
        /// decAbleMoney, decPayMoney and decLeaveMoney are independent fields: for AbleMoney 100
        /// and PayMoney 60, decLeaveMoney stays 0 until a caller sets 40.
        /// </summary>
        public decimal decAbleMoney
        {
            set { _AbleMoney = value; }
            get { return _AbleMoney; }
        }
        /// <summary>
        /// PayMoney
        /// </summary>
        private decimal _PayMoney;
        public decimal decPayMoney
        {
            set { _PayMoney = value; }
            get { return _PayMoney; }
        }
        /// <summary>
        /// LeaveMoney
        /// </summary>
        private decimal _LeaveMoney;
        public decimal decLeaveMoney
        {
            set { _LeaveMoney = value; }
            get { return _LeaveMoney; }
        }
        #endregion Model
    }
}
