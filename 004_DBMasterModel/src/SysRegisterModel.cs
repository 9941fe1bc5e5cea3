/*
 * Holds one int and three strings behind plain get/set properties that store and return their
 * values unchanged.
 */
namespace DBMasterModel
{
    public class SysRegisterModel
    {
        /// <summary>ID_RegID</summary>
        private int _RegID;
        /// <summary>注册用户名_UserName</summary>
        private System.String _UserName;
        /// <summary>注册序列号_OrderID</summary>
        private System.String _OrderID;
        /// <summary>注册人_Redister</summary>
        private System.String _Redister;
        public SysRegisterModel(){}
		
        public int intRegID{
            get{return _RegID;}
            set{_RegID=value;}
        }
        public string strUserName{
            get{return _UserName;}
            set{_UserName=value;}
        }
        /// <summary>
        /// strOrderID is a string, so leading zeros and any non-digit characters are preserved, and
        /// no format is checked here.
        /// </summary>
        public string strOrderID{
            get{return _OrderID;}
            set{_OrderID=value;}
        }
        public string strRedister{
            get{return _Redister;}
            set{_Redister=value;}
        }
    }
}
