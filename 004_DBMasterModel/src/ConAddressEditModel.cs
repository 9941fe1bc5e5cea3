/*
 * Holds one int and three strings behind plain get/set properties, with no validation or derived
 * values.
 */
namespace DBMasterModel
{
    public class ConAddressEditModel
    {
        /// <summary>AddID</summary>
        private int _AddID;
        /// <summary>城市</summary>
        private string _City;
        /// <summary>省份_Province</summary>
        private string _Province;
        /// <summary>地区</summary>
        private string _Range;
        public ConAddressEditModel(){}
		
        public int intAddID{
            get{return _AddID;}
            set{_AddID=value;}
        }
        /// <summary>
        /// strCity, strProvince and strRange are stored independently, so nothing here checks that
        /// they describe a consistent place.
        /// </summary>
        public string strCity{
            get{return _City;}
            set{_City=value;}
        }
        public string strProvince{
            get{return _Province;}
            set{_Province=value;}
        }
        public string strRange{
            get{return _Range;}
            set{_Range=value;}
        }
    }
}
