/*
 * Carries the editable fields of one area record, all as strings: the area key, its name, a
 * company, a contact name, two phone fields, a fax and remarks. Each property passes straight
 * through to its backing field with no trimming or format check, so null, empty or long text is
 * kept exactly as given.
 */
namespace DBEstateModel
{
    public class EstAreaEditModel
    {
        /// <summary>
        /// The empty constructor leaves all eight strings null; a caller that needs empty text
        /// instead of null must assign it.
        /// </summary>
        public EstAreaEditModel()
        { }
        #region Model
        /// <summary>
        /// Area
        /// </summary>
        private string _Area;
        public string strArea
        {
            set { _Area = value; }
            get { return _Area; }
        }
        /// <summary>
        /// AreaName
        /// </summary>
        private string _AreaName;
        public string strAreaName
        {
            set { _AreaName = value; }
            get { return _AreaName; }
        }
        /// <summary>
        /// Company
        /// </summary>
        private string _Company;
        public string strCompany
        {
            set { _Company = value; }
            get { return _Company; }
        }
        /// <summary>
        /// ContactName
        /// </summary>
        private string _ContactName;
        public string strContactName
        {
            set { _ContactName = value; }
            get { return _ContactName; }
        }
        /// <summary>
        /// Phone
        /// </summary>
        private string _Phone;
        /// <summary>
        /// strPhone and strTel are separate fields; nothing copies one into the other.
        /// </summary>
        public string strPhone
        {
            set { _Phone = value; }
            get { return _Phone; }
        }
        /// <summary>
        /// Tel
        /// </summary>
        private string _Tel;
        public string strTel
        {
            set { _Tel = value; }
            get { return _Tel; }
        }
        /// <summary>
        /// Fax
        /// </summary>
        private string _Fax;
        public string strFax
        {
            set { _Fax = value; }
            get { return _Fax; }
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
        #endregion Model
    }
}
