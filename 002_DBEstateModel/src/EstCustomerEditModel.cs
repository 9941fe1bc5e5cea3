/*
 * Carries one customer record: an integer CusID plus surname, sex, company, three phone fields,
 * QQcode, email, address, remarks, and a staff name and department. Apart from the id, every value
 * is a string stored exactly as assigned, with no format check on phone numbers or email. There is
 * no shared state; each property touches only its own field.
 */
namespace DBEstateModel
{
    /// <summary>
    /// Estate Customer EditModel 
    /// </summary>
    public class EstCustomerEditModel
    {
        /// <summary>
        /// The empty constructor leaves intCusID at 0 and each of the twelve strings null, so a new
        /// object cannot be told apart from one whose id was set to 0.
        /// </summary>
        public EstCustomerEditModel()
        { }
        #region Model
        /// <summary>
        /// CusID
        /// </summary>
        private int _CusID;
        public int intCusID
        {
            set { _CusID = value; }
            get { return _CusID; }
        }
        /// <summary>
        /// SurName
        /// </summary>
        private string _SurName;
        public string strSurName
        {
            set { _SurName = value; }
            get { return _SurName; }
        }
        /// <summary>
        /// Sex
        /// </summary>
        private string _Sex;
        /// <summary>
        /// Free text; any value, including null or empty, is accepted.
        /// </summary>
        public string strSex
        {
            set { _Sex = value; }
            get { return _Sex; }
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
        /// Phone
        /// </summary>
        private string _Phone;
        /// <summary>
        /// strPhone, strTel and strHomeTel are three independent fields; setting one leaves the
        /// others unchanged.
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
        /// HomeTel
        /// </summary>
        private string _HomeTel;
        public string strHomeTel
        {
            set { _HomeTel = value; }
            get { return _HomeTel; }
        }
        /// <summary>
        /// QQcode
        /// </summary>
        private string _QQcode;
        public string strQQcode
        {
            set { _QQcode = value; }
            get { return _QQcode; }
        }
        /// <summary>
        /// Email
        /// </summary>
        private string _Email;
        /// <summary>
        /// No validation runs here, so a string without an at sign is stored as given.
        /// </summary>
        public string strEmail
        {
            set { _Email = value; }
            get { return _Email; }
        }
        /// <summary>
        /// Address
        /// </summary>
        private string _Address;
        public string strAddress
        {
            set { _Address = value; }
            get { return _Address; }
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
        /// EmpName
        /// </summary>
        private string _EmpName;
        public string strEmpName
        {
            set { _EmpName = value; }
            get { return _EmpName; }
        }
        /// <summary>
        /// Department
        /// </summary>
        private string _Department;
        public string strDepartment
        {
            set { _Department = value; }
            get { return _Department; }
        }
        #endregion Model
    }
}
