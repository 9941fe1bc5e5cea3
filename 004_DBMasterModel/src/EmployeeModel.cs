/*
 * Holds twelve values, one int and eleven strings, behind public get/set properties; each setter
 * stores its argument unchanged and each getter returns it, with no checks or derived values.
 * Unset strings read null, and intEmpID reads 0 until assigned.
 */
namespace DBMasterModel
{
    public class EmployeeModel
    {
        /// <summary>EmpID</summary>
        private int _EmpID;
        /// <summary>EmpName</summary>
        private string _EmpName;
        /// <summary>Sex</summary>
        private string _Sex;
        /// <summary>Department</summary>
        private string _Department;
        /// <summary>Title</summary>
        private string _Title;
        /// <summary>Phone</summary>
        private string _Phone;
        /// <summary>Tel</summary>
        private string _Tel;
        /// <summary>QQcode</summary>
        private string _QQcode;
        /// <summary>Email</summary>
        private string _Email;
        /// <summary>Picture</summary>
        private string _Picture;
        /// <summary>Address</summary>
        private string _Address;
        /// <summary>Remarks</summary>
        private string _Remarks;
        /// <summary>
        /// The empty constructor sets nothing, so callers must assign every property they rely on.
        /// </summary>
        public EmployeeModel(){}
		
        /// <summary>
        /// intEmpID accepts any int, including 0 and negative values, and nothing here keeps it
        /// unique.
        /// </summary>
        public int intEmpID{
            get{return _EmpID;}
            set{_EmpID=value;}
        }
        public string strEmpName{
            get{return _EmpName;}
            set{_EmpName=value;}
        }
        public string strSex{
            get{return _Sex;}
            set{_Sex=value;}
        }
        public string strDepartment{
            get{return _Department;}
            set{_Department=value;}
        }
        public string strTitle{
            get{return _Title;}
            set{_Title=value;}
        }
        public string strPhone{
            get{return _Phone;}
            set{_Phone=value;}
        }
        public string strTel{
            get{return _Tel;}
            set{_Tel=value;}
        }
        public string strQQcode{
            get{return _QQcode;}
            set{_QQcode=value;}
        }
        /// <summary>
        /// strEmail is stored without any format check, so any text, including an empty string, is
        /// kept.
        /// </summary>
        public string strEmail{
            get{return _Email;}
            set{_Email=value;}
        }
        /// <summary>
        /// strPicture holds only a string; this class neither loads nor checks whatever that string
        /// refers to.
        /// </summary>
        public string strPicture{
            get{return _Picture;}
            set{_Picture=value;}
        }
        public string strAddress{
            get{return _Address;}
            set{_Address=value;}
        }
        public string strRemarks{
            get{return _Remarks;}
            set{_Remarks=value;}
        }
    }
}
