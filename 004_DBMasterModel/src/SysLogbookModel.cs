/*
 * Holds an int, a DateTime and three strings behind plain get/set properties that have no logic of
 * their own.
 */
namespace DBMasterModel
{
    public class SysLogbookModel
    {
        /// <summary>ID</summary>
        private int _sysID;
        /// <summary>日志日期_Date</summary>
        private System.DateTime _sysDate;
        /// <summary>用户名_UserName</summary>
        private System.String _UserName;
        /// <summary>描述_Describe</summary>
        private System.String _Describe;
        /// <summary>IP_UserIP</summary>
        private System.String _UserIP;
        public SysLogbookModel(){}
		
        public int intSysID{
            get{return _sysID;}
            set{_sysID=value;}
        }
        /// <summary>
        /// dteSysDate is stored as given, so its Kind and time zone are whatever the caller
        /// supplies.
        /// </summary>
        public System.DateTime dteSysDate{
            get{return _sysDate;}
            set{_sysDate=value;}
        }
        public string strUserName{
            get{return _UserName;}
            set{_UserName=value;}
        }
        public string strDescribe{
            get{return _Describe;}
            set{_Describe=value;}
        }
        /// <summary>
        /// strUserIP is a plain string with no address format check.
        /// </summary>
        public string strUserIP{
            get{return _UserIP;}
            set{_UserIP=value;}
        }
    }
}
