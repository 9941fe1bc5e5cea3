/*
 * Holds three ints, one string and one bool behind plain get/set properties with no checks or
 * derived values.
 */
namespace DBMasterModel
{
    public class UserEmpowerEditModel
    {
        /// <summary>授权ID_EmpowerID</summary>
        private int _EmpowerID;
        /// <summary>所属角色_UserRole_EmpowerType</summary>
        private int _UserRole;
        /// <summary>授权号_EpcID</summary>
        private int _EpcID;
        /// <summary>授权代码_EmpowerCode</summary>
        private System.String _EmpowerCode;
        /// <summary>用户激活_Userd</summary>
        private System.Boolean _Userd;
        public UserEmpowerEditModel(){}
		
        public int intEmpowerID{
            get{return _EmpowerID;}
            set{_EmpowerID=value;}
        }
        /// <summary>
        /// intUserRole accepts any int and reads 0 until set; this class keeps no list of valid
        /// roles.
        /// </summary>
        public int intUserRole{
            get{return _UserRole;}
            set{_UserRole=value;}
        }
        public int intEpcID{
            get{return _EpcID;}
            set{_EpcID=value;}
        }
        public string strEmpowerCode{
            get{return _EmpowerCode;}
            set{_EmpowerCode=value;}
        }
        /// <summary>
        /// boolUserd reads false on a new instance, so an unset object reports false.
        /// </summary>
        public bool boolUserd{
            get{return _Userd;}
            set{_Userd=value;}
        }
    }
}
