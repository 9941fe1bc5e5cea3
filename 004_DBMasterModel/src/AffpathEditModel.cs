/*
 * Holds five values behind plain get/set properties; nothing is validated or derived, so an
 * instance reflects exactly what callers assign.
 */
namespace DBMasterModel
{
    public class AffpathEditModel
    {
        /// <summary>流程ID_PathID</summary>
        private int _PathID;
        /// <summary>流程名称_ItemName</summary>
        private System.String _ItemName;
        /// <summary>流程描述_Describe</summary>
        private System.String _Describe;
        /// <summary>流程规定使用的时间_Enableday</summary>
        private int _Enableday;
        /// <summary>流程激活_Action</summary>
        private System.Boolean _Action;
        public AffpathEditModel(){}
		
        public int intPathID{
            get{return _PathID;}
            set{_PathID=value;}
        }
        public string strItemName{
            get{return _ItemName;}
            set{_ItemName=value;}
        }
        public string strDescribe{
            get{return _Describe;}
            set{_Describe=value;}
        }
        /// <summary>
        /// intEnableday accepts any int, including zero or negative values, and reads 0 until
        /// assigned.
        /// </summary>
        public int intEnableday{
            get{return _Enableday;}
            set{_Enableday=value;}
        }
        /// <summary>
        /// boolAction reads false on a new instance, so an object whose setter is never called
        /// reports false.
        /// </summary>
        public bool boolAction{
            get{return _Action;}
            set{_Action=value;}
        }
    }
}
