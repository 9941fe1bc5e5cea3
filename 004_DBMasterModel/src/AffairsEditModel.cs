/*
 * Groups thirteen values (six ints, two DateTimes and five strings) as private fields behind
 * public get/set properties that have no logic of their own. Nothing is computed or checked: each
 * setter stores its argument unchanged and each getter returns it, so callers may fill the fields
 * in any order and read them back exactly as set. Unset ints read 0, unset DateTime properties
 * read default(DateTime), and unset strings read null.
 */
namespace DBMasterModel
{
    public class AffairsEditModel
    {
        /// <summary>ID_affID</summary>
        private int _affID;
        /// <summary>提交时间_SubmitDate</summary>
        private System.DateTime _submitDate;
        /// <summary>流程ID_PathID</summary>
        private int _pathID;
        /// <summary>事务_Affairs</summary>
        private System.String _affairs;
        /// <summary>关键词_MainKey</summary>
        private System.String _mainKey;
        /// <summary>提交员工编号_DirectID</summary>
        private int _directID;
        /// <summary>状态_Status</summary>
        private int _status;
        /// <summary>提交员工名称_SurName</summary>
        private System.String _SurName;
        /// <summary>审核记录ID_AffsubID</summary>
        private int _affsubID;
        /// <summary>审核流程步骤_PvName</summary>
        private System.String _pvName;
        /// <summary>审核时间_PvTime</summary>
        private System.DateTime _pvTime;
        /// <summary>备注_Nots</summary>
        private System.String _nots;
        /// <summary>审核员工编号_ProveID</summary>
        private int _proveID;
        /// <summary>
        /// The empty constructor leaves every field at its type default, so a new instance carries
        /// no data until callers assign the properties they need.
        /// </summary>
        public AffairsEditModel(){}
		
        public int intAffID{
            get{return _affID;}
            set{_affID=value;}
        }
        public System.DateTime dteSubmitDate{
            get{return _submitDate;}
            set{_submitDate=value;}
        }
        public int intPathID{
            get{return _pathID;}
            set{_pathID=value;}
        }
        public string strAffairs{
            get{return _affairs;}
            set{_affairs=value;}
        }
        public string strMainKey{
            get{return _mainKey;}
            set{_mainKey=value;}
        }
        public int intDirectID{
            get{return _directID;}
            set{_directID=value;}
        }
        /// <summary>
        /// intStatus is a plain int with no range check, so any value, including a negative one, is
        /// kept as given.
        /// </summary>
        public int intStatus{
            get{return _status;}
            set{_status=value;}
        }
        public string strSurName{
            get{return _SurName;}
            set{_SurName=value;}
        }
        public int intAffsubID{
            get{return _affsubID;}
            set{_affsubID=value;}
        }
        public string strPvName{
            get{return _pvName;}
            set{_pvName=value;}
        }
        public System.DateTime dtePvTime{
            get{return _pvTime;}
            set{_pvTime=value;}
        }
        public string strNots{
            get{return _nots;}
            set{_nots=value;}
        }
        public int intProveID{
            get{return _proveID;}
            set{_proveID=value;}
        }
    }
}
