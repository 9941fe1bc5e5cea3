/*
 * Holds one cost line for a house: cost id, house key, cost item id, Sqace, price, amount, units
 * and AbleMoney. Each property reads and writes its own field with no computation, so AbleMoney is
 * stored, not derived.
 */
namespace DBEstateModel
{
    /// <summary>
    /// HouseCost Edit  Model
    /// </summary>
    public class EstHouseCostEditModel
    {
        public EstHouseCostEditModel()
        { }
        #region Model
        /// <summary>
        /// CostID
        /// </summary>
        private int _CostID;
        public int intCostID
        {
            set { _CostID = value; }
            get { return _CostID; }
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
        /// fltSqace and fltAmount are float while decPrice and decAbleMoney are decimal;
        /// multiplying a float by a decimal needs an explicit cast in C#.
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
        /// For example, with a price of 1.5 and a Sqace of 80, this stays 0 until a caller sets
        /// 120; nothing here multiplies them.
        /// </summary>
        public decimal decAbleMoney
        {
            set { _AbleMoney = value; }
            get { return _AbleMoney; }
        }
        #endregion Model
    }
}
