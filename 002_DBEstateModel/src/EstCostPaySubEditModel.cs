/*
 * Describes one sub line of a payment: its own PsubID, the PayID of the payment it belongs to, a
 * cost item id, a start and end date as strings, price, amount, units and cost money. Properties
 * are plain field wrappers, so the link through intPayID is only a stored number and nothing here
 * checks it.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Received PaySub Edit Model.
    /// </summary>

    public class EstCostPaySubEditModel
    {

        /// <summary>
        /// All ints and decimals start at 0 and all strings at null until assigned.
        /// </summary>
        public EstCostPaySubEditModel()
        { }
        #region Model
        /// <summary>
        /// PsubID
        /// </summary>
        private int _PsubID;
        public int intPsubID
        {
            set { _PsubID = value; }
            get { return _PsubID; }
        }
        /// <summary>
        /// PayID
        /// </summary>
        private int _PayID;
        public int intPayID
        {
            set { _PayID = value; }
            get { return _PayID; }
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
        /// StartDate
        /// </summary>
        private string _StartDate;
        /// <summary>
        /// Kept as strings, unlike the DateTime fields in EstCostInputEditModel, so no date format
        /// or ordering is enforced.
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
        /// CostMoney
        /// </summary>
        private decimal _CostMoney;
        /// <summary>
        /// Not computed from decPrice and fltAmount: a price of 3 with an amount of 2 leaves this
        /// at 0 until a caller sets 6.
        /// </summary>
        public decimal decCostMoney
        {
            set { _CostMoney = value; }
            get { return _CostMoney; }
        }
        #endregion Model
    }
}
