/*
 * Holds five ints and four strings behind public get/set properties; each property is a direct
 * read or write of one private field, with no validation, conversion or derived value.
 */
namespace DBMasterModel
{
    public class UserModel
    {
        /// <summary>ID</summary>
        private int _UserID;
        /// <summary>用户名</summary>
        private string _UserName;
        /// <summary>密码</summary>
        private string _Pwd;
        /// <summary>用户EmpID</summary>
        private int _EmpID;
        /// <summary>用户类型</summary>
        private int _UserType;
        /// <summary>用户角色</summary>
        private int _UserRole;
        /// <summary>用户状态</summary>
        private int _UserStatus;
        /// <summary>审核字段</summary>
        private string _Approve;
        /// <summary>系统授权查询字符串</summary>
        private string _EmpowerCode;
        /// <summary>
        /// The empty constructor leaves all ints at 0 and all strings null, so callers must assign
        /// each property they need.
        /// </summary>
        public UserModel(){}
		
        public int intUserID{
            get{return _UserID;}
            set{_UserID=value;}
        }
        public string strUserName{
            get{return _UserName;}
            set{_UserName=value;}
        }
        /// <summary>
        /// strPwd stores whatever string it is given, unchanged; this class applies no hashing or
        /// comparison of its own.
        /// </summary>
        public string strPwd{
            get{return _Pwd;}
            set{_Pwd=value;}
        }
        /// <summary>
        /// intEmpID is a plain int, and nothing here checks that it matches any other object's ID.
        /// </summary>
        public int intEmpID{
            get{return _EmpID;}
            set{_EmpID=value;}
        }
        public int intUserType{
            get{return _UserType;}
            set{_UserType=value;}
        }
        public int intUserRole{
            get{return _UserRole;}
            set{_UserRole=value;}
        }
        public int intUserStatus{
            get{return _UserStatus;}
            set{_UserStatus=value;}
        }
        public string strApprove{
            get{return _Approve;}
            set{_Approve=value;}
        }
        public string strEmpowerCode{
            get{return _EmpowerCode;}
            set{_EmpowerCode=value;}
        }
    }
}
