/*
 * Holds eleven string values behind public get/set properties; each setter stores its argument
 * unchanged and each getter returns it, with no trimming, format checks or derived values. Because
 * every field is a string, all of them read null until assigned, and an empty string stays
 * distinct from null.
 */
namespace DBMasterModel
{
    public class CompanyEditModel
    {
        /// <summary>公司名称_Company</summary>
        private string _Company;
        /// <summary>公司名称拼音缩写_Pinyin</summary>
        private string _Pinyin;
        /// <summary>地址_Address</summary>
        private string _Address;
        /// <summary>城市_City</summary>
        private string _City;
        /// <summary>传真_Fax</summary>
        private string _Fax;
        /// <summary>邮编_PostCode</summary>
        private string _PostCode;
        /// <summary>网址_WebSite</summary>
        private string _WebSite;
        /// <summary>银行名称_BankName</summary>
        private string _BankName;
        /// <summary>银行账号_AccountID</summary>
        private string _AccountID;
        /// <summary>纳税号_TaxID</summary>
        private string _TaxID;
        /// <summary>备注_Remarks</summary>
        private string _Remarks;
        /// <summary>
        /// The empty constructor sets nothing, so every property reads null on a new instance.
        /// </summary>
        public CompanyEditModel(){}
		
        public string strCompany{
            get{return _Company;}
            set{_Company=value;}
        }
        /// <summary>
        /// strPinyin is stored independently of strCompany; setting one never updates the other, so
        /// callers must keep the two in step.
        /// </summary>
        public string strPinyin{
            get{return _Pinyin;}
            set{_Pinyin=value;}
        }
        public string strAddress{
            get{return _Address;}
            set{_Address=value;}
        }
        public string strCity{
            get{return _City;}
            set{_City=value;}
        }
        public string strFax{
            get{return _Fax;}
            set{_Fax=value;}
        }
        public string strPostCode{
            get{return _PostCode;}
            set{_PostCode=value;}
        }
        public string strWebSite{
            get{return _WebSite;}
            set{_WebSite=value;}
        }
        public string strBankName{
            get{return _BankName;}
            set{_BankName=value;}
        }
        /// <summary>
        /// strAccountID and strTaxID are strings, so leading zeros and non-digit characters are
        /// kept exactly as given.
        /// </summary>
        public string strAccountID{
            get{return _AccountID;}
            set{_AccountID=value;}
        }
        public string strTaxID{
            get{return _TaxID;}
            set{_TaxID=value;}
        }
        public string strRemarks{
            get{return _Remarks;}
            set{_Remarks=value;}
        }
    }
}
