/*
 * Holds query filters as five strings: house, customer name, status, and a start and end date.
 * Each property stores its value unchanged.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Estate Yawn QueryModel
    /// </summary>
    public class EstYawnQueryModel
    {
        public EstYawnQueryModel()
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
        /// Status
        /// </summary>
        private string _Status;
        /// <summary>
        /// Status is free text; any value, including null or empty, is accepted.
        /// </summary>
        public string strStatus
        {
            set { _Status = value; }
            get { return _Status; }
        }
        /// <summary>
        /// SrartDate
        /// </summary>
        private string _SrartDate;
        /// <summary>
        /// strStartDate writes the field spelled _SrartDate; neither date is parsed or compared
        /// with the other.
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
        #endregion Model
    }
}
