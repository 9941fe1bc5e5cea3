/*
 * Collects string filters for a cost input query: house, customer name, cost item name, an Inputed
 * value and a date range. Every value, including Inputed and the dates, is text with no parsing or
 * checks.
 */
namespace DBEstateModel
{
    /// <summary>
    /// EstCostInputQueryModel
    /// </summary>
    public class EstCostInputQueryModel
    {
        public EstCostInputQueryModel()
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
        /// CostName
        /// </summary>
        private string _CostName;
        /// <summary>
        /// The public name strCostItem reads and writes the field _CostName, so code using either
        /// name refers to the same value.
        /// </summary>
        public string strCostItem
        {
            set { _CostName = value; }
            get { return _CostName; }
        }
        /// <summary>
        /// Inputed
        /// </summary>
        private string _Inputed;
        /// <summary>
        /// Held as a string rather than a bool, so any text, including null or empty, is accepted
        /// as is.
        /// </summary>
        public string strInputed
        {
            set { _Inputed = value; }
            get { return _Inputed; }
        }
        /// <summary>
        /// SrartDate
        /// </summary>
        private string _SrartDate;
        public string strStartDate
        {
            set { _SrartDate = value; }
            get { return _SrartDate; }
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
