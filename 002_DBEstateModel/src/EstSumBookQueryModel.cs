/*
 * Holds query filters as four strings, house, customer name, start date and end date, each stored
 * exactly as given with no trimming or validation.
 */
namespace DBEstateModel
{
    /// <summary>
    /// EstSumBookQueryModel
    /// </summary>
    public class EstSumBookQueryModel
    {
        public EstSumBookQueryModel()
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
        /// StartDate
        /// </summary>
        private string _StartDate;
        /// <summary>
        /// Both dates are unparsed strings, so nothing keeps the start before the end or checks the
        /// format, and unset values read as null.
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
