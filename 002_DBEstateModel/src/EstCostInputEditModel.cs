/*
 * Holds one entered cost line: a PsubID, house and customer name, pay date, cost item id, price,
 * amount, units, money total, input date and a FineEnter flag. System is imported for DateTime.
 * Every property is a plain read/write wrapper over its field, so values are stored exactly as set
 * and no total is recomputed.
 */
using System;

namespace DBEstateModel
{
    /// <summary>
    /// Enter CotsInput Edit data Collected rules 
    /// </summary>
    public class EstCostInputEditModel
    {
        /// <summary>
        /// With the empty constructor, both DateTime fields start at DateTime.MinValue rather than
        /// null, so an unset date cannot be told apart from that value.
        /// </summary>
        public EstCostInputEditModel()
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
        /// PayDate
        /// </summary>
        private DateTime _PayDate;
        public DateTime dtePayDate
        {
            set { _PayDate = value; }
            get { return _PayDate; }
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
        /// Price
        /// </summary>
        private decimal _Price;
        /// <summary>
        /// decPrice is decimal while fltAmount is float, so multiplying them needs an explicit
        /// cast. decCostMoney is not derived from them here: for price 2.5 and amount 4 it stays 0
        /// until a caller sets it to 10.
        /// </summary>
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
        public decimal decCostMoney
        {
            set { _CostMoney = value; }
            get { return _CostMoney; }
        }
        /// <summary>
        /// InputDate
        /// </summary>
        private DateTime _InputDate;
        public DateTime dteInputDate
        {
            set { _InputDate = value; }
            get { return _InputDate; }
        }
        /// <summary>
        /// FineEnter
        /// </summary>
        private bool _FineEnter;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        public bool boolFineEnter
        {
            set { _FineEnter = value; }
            get { return _FineEnter; }
        }
        #endregion Model
    }
}
