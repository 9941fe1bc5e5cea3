/*
 * Holds eighteen values behind public get/set properties; each property is a direct read or write
 * of one private field, with no checks, conversions or derived values. Three are ints and the rest
 * are strings, so unset ints read 0 and unset strings read null. Callers may set the fields in any
 * order, and the object itself enforces no relation between them.
 */
namespace DBMasterModel
{
    public class ContactEditModel
    {
        /// <summary>ID_ContactID</summary>
        private int _ContactID;
        /// <summary>客户名称_ConName</summary>
        private System.String _ConName;
        /// <summary>性别_Sex</summary>
        private System.String _Sex;
        /// <summary>客户类型_ConType</summary>
        private int _ConType;
        /// <summary>客户单位_Company</summary>
        private System.String _Company;
        /// <summary>客户部门_ConDepartment</summary>
        private System.String _ConDepartment;
        /// <summary>职位_Title</summary>
        private System.String _Title;
        /// <summary>手机_Phone</summary>
        private System.String _Phone;
        /// <summary>固定号码_Tel</summary>
        private System.String _Tel;
        /// <summary>家庭电话_HomeTel</summary>
        private System.String _HomeTel;
        /// <summary>QQ号码_QQcode</summary>
        private System.String _QQcode;
        /// <summary>电子邮箱_Email</summary>
        private System.String _Email;
        /// <summary>信息序号_Native</summary>
        private int _Native;
        /// <summary>客户地区_ProveID</summary>
        private System.String _ProveID;
        /// <summary>联系地址_Address</summary>
        private System.String _Address;
        /// <summary>备注_Remarks</summary>
        private System.String _Remarks;
        /// <summary>录入员工_EmpName</summary>
        private System.String _EmpName;
        /// <summary>所属部门_Department</summary>
        private System.String _Department;
        /// <summary>
        /// The empty constructor sets nothing, so a fresh instance has intContactID 0 and every
        /// string null until callers fill them in.
        /// </summary>
        public ContactEditModel(){}
		
        public int intContactID{
            get{return _ContactID;}
            set{_ContactID=value;}
        }
        public string strConName{
            get{return _ConName;}
            set{_ConName=value;}
        }
        public string strSex{
            get{return _Sex;}
            set{_Sex=value;}
        }
        /// <summary>
        /// intConType accepts any int and reads 0 until set, so a value of 0 cannot be told apart
        /// from an unassigned one.
        /// </summary>
        public int intConType{
            get{return _ConType;}
            set{_ConType=value;}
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
        /// <summary>
        /// strPhone, strTel and strHomeTel are separate strings with no format check; digits,
        /// spaces or symbols are all stored as given.
        /// </summary>
        public string strPhone{
            get{return _Phone;}
            set{_Phone=value;}
        }
        public string strTel{
            get{return _Tel;}
            set{_Tel=value;}
        }
        public string strHomeTel{
            get{return _HomeTel;}
            set{_HomeTel=value;}
        }
        public string strQQcode{
            get{return _QQcode;}
            set{_QQcode=value;}
        }
        public string strEmail{
            get{return _Email;}
            set{_Email=value;}
        }
        /// <summary>
        /// intNative is an int that reads 0 until set; this class keeps no sequence or uniqueness
        /// for it.
        /// </summary>
        public int intNative{
            get{return _Native;}
            set{_Native=value;}
        }
        /// <summary>
        /// strProveID is a string here, so it can hold any text rather than only a numeric ID.
        /// </summary>
        public string strProveID{
            get{return _ProveID;}
            set{_ProveID=value;}
        }
        public string strAddress{
            get{return _Address;}
            set{_Address=value;}
        }
        public string strRemarks{
            get{return _Remarks;}
            set{_Remarks=value;}
        }
        public string strEmpName{
            get{return _EmpName;}
            set{_EmpName=value;}
        }
        /// <summary>
        /// strDepartment and strConDepartment are separate fields; setting one never changes the
        /// other.
        /// </summary>
        public string strDepartment{
            get{return _Department;}
            set{_Department=value;}
        }
    }
}
