/*
 * Carries six values as private fields behind public get/set properties with no checks or logic;
 * each setter stores its argument unchanged.
 */
namespace DBMasterModel
{
    public class AffairsQueryModel
    {
        /// <summary>
        /// _status is a string rather than an int, so any text can be stored in it. _affDateA and
        /// _affDateB are independent, and nothing here keeps one before the other; both read
        /// default(DateTime) until set.
        /// </summary>
        private string _status;  private System.DateTime _affDateA;  private System.DateTime _affDateB;  private string _itemName;  private string _affcontent;  private string _SurName;
        public AffairsQueryModel() {}

        public string strStatus
        {
            get { return _status; }
            set { _status = value; }
        }
        public System.DateTime dteAffDateA
        {
            get { return _affDateA; }
            set { _affDateA = value; }
        }
        public System.DateTime dteAffDateB
        {
            get { return _affDateB; }
            set { _affDateB = value; }
        }
        public string strItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        public string strAffcontent
        {
            get { return _affcontent; }
            set { _affcontent = value; }
        }
        public string strSurName
        {
            get { return _SurName; }
            set { _SurName = value; }
        }
    }
}
