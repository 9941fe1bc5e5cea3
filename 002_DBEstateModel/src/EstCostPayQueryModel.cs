/*
 * Holds the filter text for a payment query: house, customer name, a date range, a finish value,
 * pay way, staff name and department. All eight are strings with no parsing, defaults or checks,
 * so any unset filter reads as null.
 */
namespace DBEstateModel
{
    /// <summary>
    /// query CostPay
    /// </summary>
    public class EstCostPayQueryModel
    {
        public EstCostPayQueryModel()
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
        /// The start and end dates are neither parsed nor compared; an end before the start is
        /// stored as given.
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
        /// Finish
        /// </summary>
        private string _Finish;
        /// <summary>
        /// Unlike bolFinish in EstCostPayEditModel, finish is a string here, so it can carry values
        /// other than true and false, or null.
        /// </summary>
        public string strFinish
        {
            set { _Finish = value; }
            get { return _Finish; }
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
        /// <summary>
        /// strEmpName and strDepartment are independent strings; nothing here checks that the name
        /// belongs to the department.
        /// </summary>
        public string strDepartment
        {
            set { _Department = value; }
            get { return _Department; }
        }
        #endregion Model
    }
}
