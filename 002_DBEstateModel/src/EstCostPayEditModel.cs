/*
 * Represents one payment record: pay id and date, house, customer name, Sqace, pay way, several
 * decimal money amounts, a finish flag, and a staff name and department. System is imported for
 * DateTime. Each property simply stores and returns its field. None of the money values is
 * computed from the others inside this class, so keeping decSumMoney, decPayMoney, decUseLeave,
 * decUpLeave and decLeaveMoney consistent is left to the caller.
 */
using System;

namespace DBEstateModel
{
    /// <summary>
    /// EstCostPayEditModel
    /// </summary>
    public class EstCostPayEditModel
    {
        /// <summary>
        /// The empty constructor leaves dtePayDate at DateTime.MinValue, each decimal at 0,
        /// bolFinish false and every string null.
        /// </summary>
        public EstCostPayEditModel()
        { }
        #region Model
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
        /// PayDate
        /// </summary>
        private DateTime _PayDate;
        public DateTime dtePayDate
        {
            set { _PayDate = value; }
            get { return _PayDate; }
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
        /// Sqace
        /// </summary>
        private float _Sqace;
        /// <summary>
        /// Stored as float, unlike the decimal money fields; using it in a money calculation needs
        /// an explicit conversion to decimal.
        /// </summary>
        public float fltSqace
        {
            set { _Sqace = value; }
            get { return _Sqace; }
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
        /// UpLeave
        /// </summary>
        private decimal _UpLeave;
        public decimal decUpLeave
        {
            set { _UpLeave = value; }
            get { return _UpLeave; }
        }
        /// <summary>
        /// SumMoney
        /// </summary>
        private decimal _SumMoney;
        /// <summary>
        /// decimal keeps base-10 amounts exact, so 0.1 plus 0.2 gives exactly 0.3 here, unlike the
        /// float Sqace field.
        /// </summary>
        public decimal decSumMoney
        {
            set { _SumMoney = value; }
            get { return _SumMoney; }
        }
        /// <summary>
        /// PayMoney
        /// </summary>
        private decimal _PayMoney;
        public decimal decPayMoney
        {
            set { _PayMoney = value; }
            get { return _PayMoney; }
        }
        /// <summary>
        /// UseLeave
        /// </summary>
        private decimal _UseLeave;
        public decimal decUseLeave
        {
            set { _UseLeave = value; }
            get { return _UseLeave; }
        }
        /// <summary>
        /// LeaveMoney
        /// </summary>
        private decimal _LeaveMoney;
        public decimal decLeaveMoney
        {
            set { _LeaveMoney = value; }
            get { return _LeaveMoney; }
        }
        /// <summary>
        /// Finish
        /// </summary>
        private bool _Finish;
        /// <summary>
        /// The property prefix here is bol rather than bool as in the other models, so code that
        /// matches names by prefix must allow both.
        /// </summary>
        public bool bolFinish
        {
            set { _Finish = value; }
            get { return _Finish; }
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
