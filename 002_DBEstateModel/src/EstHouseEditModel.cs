/*
 * Holds one house record: the house key, its housing, an optional customer id, unit, tier and door
 * text, a home number, an optional enter date, basic and house type, Sqace and remarks. System is
 * imported for DateTime. Every property is a direct field wrapper, and no value is derived from
 * another.
 */
using System;

namespace DBEstateModel
{
    /// <summary>
    /// estate House Edit Model
    /// </summary>
    public class EstHouseEditModel
    {
        public EstHouseEditModel()
        { }
        #region Model
        /// <summary>
        /// House
        /// </summary>
        private string _House;
        public string strHouse
        {
            set { _House = value; }
            get { return _House; }
        }
        /// <summary>
        /// Housing
        /// </summary>
        private string _Housing;
        public string strHousing
        {
            set { _Housing = value; }
            get { return _Housing; }
        }
        /// <summary>
        /// CusID
        /// </summary>
        private int? _CusID;
        /// <summary>
        /// Nullable, so it starts as null rather than 0 and can stay null when no customer id is
        /// assigned.
        /// </summary>
        public int? intCusID
        {
            set { _CusID = value; }
            get { return _CusID; }
        }
        /// <summary>
        /// UnitNo
        /// </summary>
        private string _UnitNo;
        /// <summary>
        /// strUnit stores into _UnitNo, strTier into _TierNo and strDoor into _DoorNo, so the
        /// property and field names differ.
        /// </summary>
        public string strUnit
        {
            set { _UnitNo = value; }
            get { return _UnitNo; }
        }
        /// <summary>
        /// TierNo
        /// </summary>
        private string _TierNo;
        public string strTier
        {
            set { _TierNo = value; }
            get { return _TierNo; }
        }
        /// <summary>
        /// DoorNo
        /// </summary>
        private string _DoorNo;
        public string strDoor
        {
            set { _DoorNo = value; }
            get { return _DoorNo; }
        }
        /// <summary>
        /// HomeNo
        /// </summary>
        private int _HomeNo;
        /// <summary>
        /// intHomeNum writes _HomeNo; it is a non-nullable int, so it reads 0 until set.
        /// </summary>
        public int intHomeNum
        {
            set { _HomeNo = value; }
            get { return _HomeNo; }
        }
        /// <summary>
        /// EnterDate
        /// </summary>
        private DateTime? _EnterDate;
        /// <summary>
        /// Nullable DateTime, so an unset date reads as null instead of DateTime.MinValue as in the
        /// non-nullable date fields of other models.
        /// </summary>
        public DateTime? dteEnterDate
        {
            set { _EnterDate = value; }
            get { return _EnterDate; }
        }
        /// <summary>
        /// BasicType
        /// </summary>
        private string _BasicType;
        public string strBasicType
        {
            set { _BasicType = value; }
            get { return _BasicType; }
        }
        /// <summary>
        /// HouseType
        /// </summary>
        private string _HouseType;
        public string strHouseType
        {
            set { _HouseType = value; }
            get { return _HouseType; }
        }
        /// <summary>
        /// Sqace
        /// </summary>
        private float _Sqace;
        /// <summary>
        /// Stored as float, so area values are approximate; reads 0 until assigned.
        /// </summary>
        public float fltSqace
        {
            set { _Sqace = value; }
            get { return _Sqace; }
        }
        /// <summary>
        /// Remarks
        /// </summary>
        private string _Remarks;
        public string strRemarks
        {
            set { _Remarks = value; }
            get { return _Remarks; }
        }
        #endregion Model
    }
}
