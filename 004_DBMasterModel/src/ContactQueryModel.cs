/*
 * Holds nine values, one int and eight strings, behind plain get/set properties that store and
 * return each value unchanged, with no validation.
 */
namespace DBMasterModel
{
    public class ContactQueryModel
    {
        /// <summary>客户类型_ContactType</summary>
        private int _ContactType;
        /// <summary>客户姓名_SurName</summary>
        private System.String _SurName;
        /// <summary>性别_Sex</summary>
        private System.String _Sex;
        /// <summary>客户单位_Company</summary>
        private System.String _Company;
        /// <summary>客户部门_ConDepartment</summary>
        private System.String _ConDepartment;
        /// <summary>职位_Title</summary>
        private System.String _Title;
        /// <summary>客户地址_Address</summary>
        private System.String _Address;
        /// <summary>录入员工_EmpName</summary>
        private System.String _EmpName;
        /// <summary>所属部门_Departmemt</summary>
        private System.String _Departmemt;
        /// <summary>
        /// The empty constructor leaves intContactType at 0 and every string property null, so a
        /// fresh instance carries no values until callers set them.
        /// </summary>
        public ContactQueryModel(){}
		
        /// <summary>
        /// intContactType accepts any int; because 0 is both its default and an ordinary value, the
        /// object cannot tell whether it was set.
        /// </summary>
        public int intContactType{
            get{return _ContactType;}
            set{_ContactType=value;}
        }
        /// <summary>
        /// strSurName is stored as given, with no trimming, so surrounding spaces stay part of the
        /// value.
        /// </summary>
        public string strSurName{
            get{return _SurName;}
            set{_SurName=value;}
        }
        public string strSex{
            get{return _Sex;}
            set{_Sex=value;}
        }
        public string strCompany{
            get{return _Company;}
            set{_Company=value;}
        }
        public string strConDepartment{
            get{return _ConDepartment;}
            set{_ConDepartment=value;}
        }
        public string strTitle{
            get{return _Title;}
            set{_Title=value;}
        }
        public string strAddress{
            get{return _Address;}
            set{_Address=value;}
        }
        public string strEmpName{
            get{return _EmpName;}
            set{_EmpName=value;}
        }
        /// <summary>
        /// strDepartmemt reads and writes _Departmemt, and callers must use this exact name.
        /// </summary>
        public string strDepartmemt{
            get{return _Departmemt;}
            set{_Departmemt=value;}
        }
    }
}
