/*
 * Holds one int and four strings behind plain get/set properties with no validation or logic.
 */
namespace DBMasterModel
{
    public class SysBackupEditModel
    {
        /// <summary>ID_BakID</summary>
        private int _bakID;
        /// <summary>用户名_UserName</summary>
        private System.String _UserName;
        /// <summary>备份时间_BackupTime</summary>
        private System.String _BackupTime;
        /// <summary>备份类型_Type</summary>
        private System.String _Type;
        /// <summary>备份路径_Path</summary>
        private System.String _BackupPath;
        public SysBackupEditModel(){}
		
        public int intBakID{
            get{return _bakID;}
            set{_bakID=value;}
        }
        public string strUserName{
            get{return _UserName;}
            set{_UserName=value;}
        }
        /// <summary>
        /// strBackupTime is a string, not a DateTime, so it is never parsed here, and text in any
        /// format is stored as given.
        /// </summary>
        public string strBackupTime{
            get{return _BackupTime;}
            set{_BackupTime=value;}
        }
        public string strType{
            get{return _Type;}
            set{_Type=value;}
        }
        /// <summary>
        /// strBackupPath is stored unchanged, and no check is made that it names an existing
        /// location.
        /// </summary>
        public string strBackupPath{
            get{return _BackupPath;}
            set{_BackupPath=value;}
        }
    }
}
