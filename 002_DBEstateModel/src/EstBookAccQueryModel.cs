/*
 * Groups the filter values for one query as four strings: a house key, remarks text, and a start
 * and end date.
 */
namespace DBEstateModel
{
    /// <summary>
    /// EstBookAccQueryModel
    /// </summary>
    public class EstBookAccQueryModel
    {
        public EstBookAccQueryModel()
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
        /// Remarks
        /// </summary>
        private string _Remarks;
        public string strRemarks
        {
            set { _Remarks = value; }
            get { return _Remarks; }
        }
        /// <summary>
        /// SrartDate
        /// </summary>
        private string _SrartDate;
        /// <summary>
        /// The dates stay as unparsed strings, so no format is checked and nothing keeps
        /// strStartDate earlier than strEndDate; this property writes the field spelled _SrartDate.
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
