/*
 * Holds five values, three ints and two strings, behind plain get/set properties with no
 * validation or logic.
 */
namespace DBMasterModel
{
    public class AffpathSubEditModel
    {
        /// <summary>子流程ID_PathSubID</summary>
        private int _PathSubID;
        /// <summary>(流程ID)_PathID</summary>
        private int _PathID;
        /// <summary>流程顺序_PvOrder</summary>
        private int _PvOrder;
        /// <summary>流程名称_PvName</summary>
        private System.String _PvName;
        /// <summary>激活_PvAction</summary>
        private System.String _PvAction;
        public AffpathSubEditModel(){}
		
        public int intPathSubID{
            get{return _PathSubID;}
            set{_PathSubID=value;}
        }
        public int intPathID{
            get{return _PathID;}
            set{_PathID=value;}
        }
        /// <summary>
        /// intPvOrder is stored as given; nothing here keeps order values unique or contiguous
        /// across instances.
        /// </summary>
        public int intPvOrder{
            get{return _PvOrder;}
            set{_PvOrder=value;}
        }
        public string strPvName{
            get{return _PvName;}
            set{_PvName=value;}
        }
        /// <summary>
        /// strPvAction is a string, not a bool, so any text is accepted, and an unset value reads
        /// null.
        /// </summary>
        public string strPvAction{
            get{return _PvAction;}
            set{_PvAction=value;}
        }
    }
}
