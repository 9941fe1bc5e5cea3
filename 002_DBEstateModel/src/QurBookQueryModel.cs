/*
 * Holds query filters as eight strings: house, customer name, cost item name, pay way, and two
 * separate date ranges. Each property stores its text unchanged, with no parsing or cross-checks.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Qur Book QueryModel
    /// </summary>
    public class QurBookQueryModel
    {
        public QurBookQueryModel()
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
        /// strCostItem reads and writes _CostName, so the property and field names differ.
        /// </summary>
        public string strCostItem
        {
            set { _CostName = value; }
            get { return _CostName; }
        }
        /// <summary>
        /// Payway
        /// </summary>
        private string _Payway;
        public string strPayway
        {
            set { _Payway = value; }
            get { return _Payway; }
        }
        /// <summary>
        /// SrartDate
        /// </summary>
        private string _SrartDate;
        /// <summary>
        /// strStartDate and strEndDate form one range, and strDateStart and strDateEnd another. The
        /// two pairs live in separate fields, so setting one pair leaves the other null.
        /// </summary>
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
        /// <summary>
        /// DateStart
        /// </summary>
        private string _DateStart;
        /// <summary>
        /// Like the first pair, these are neither parsed nor ordered, so an end earlier than the
        /// start is stored as given.
        /// </summary>
        public string strDateStart
        {
            set { _DateStart = value; }
            get { return _DateStart; }
        }
        /// <summary>
        /// DateEnd
        /// </summary>
        private string _DateEnd;
        public string strDateEnd
        {
            set { _DateEnd = value; }
            get { return _DateEnd; }
        }
        #endregion Model
    }
}
