#pragma warning disable 1591

namespace DBEstate {
    
    
    public partial class DsEstate : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EstHouseRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TierNo {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.TierNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“TierNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.TierNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoorNo {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.DoorNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“DoorNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.DoorNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HomeNo {
                get {
                    try {
                        return ((int)(this[this.tableEstHouse.HomeNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“HomeNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.HomeNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EnterDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEstHouse.EnterDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“EnterDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.EnterDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BasicType {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.BasicTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“BasicType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.BasicTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HouseType {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.HouseTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“HouseType”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.HouseTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“Remarks”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sqace {
                get {
                    try {
                        return ((float)(this[this.tableEstHouse.SqaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“Sqace”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.SqaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHousingRow EstHousingRow {
                get {
                    return ((EstHousingRow)(this.GetParentRow(this.Table.ParentRelations["EstHouse_FK00"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["EstHouse_FK00"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHousingNull() {
                return this.IsNull(this.tableEstHouse.HousingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHousingNull() {
                this[this.tableEstHouse.HousingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCusIDNull() {
                return this.IsNull(this.tableEstHouse.CusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCusIDNull() {
                this[this.tableEstHouse.CusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNoNull() {
                return this.IsNull(this.tableEstHouse.UnitNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNoNull() {
                this[this.tableEstHouse.UnitNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTierNoNull() {
                return this.IsNull(this.tableEstHouse.TierNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTierNoNull() {
                this[this.tableEstHouse.TierNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoorNoNull() {
                return this.IsNull(this.tableEstHouse.DoorNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoorNoNull() {
                this[this.tableEstHouse.DoorNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomeNoNull() {
                return this.IsNull(this.tableEstHouse.HomeNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHomeNoNull() {
                this[this.tableEstHouse.HomeNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnterDateNull() {
                return this.IsNull(this.tableEstHouse.EnterDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnterDateNull() {
                this[this.tableEstHouse.EnterDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBasicTypeNull() {
                return this.IsNull(this.tableEstHouse.BasicTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBasicTypeNull() {
                this[this.tableEstHouse.BasicTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseTypeNull() {
                return this.IsNull(this.tableEstHouse.HouseTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseTypeNull() {
                this[this.tableEstHouse.HouseTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableEstHouse.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableEstHouse.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSqaceNull() {
                return this.IsNull(this.tableEstHouse.SqaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSqaceNull() {
                this[this.tableEstHouse.SqaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseCostRow[] GetEstHouseCostRows() {
                if ((this.Table.ChildRelations["FK_EstHousePayable_EstHouse"] == null)) {
                    return new EstHouseCostRow[0];
                }
                else {
                    return ((EstHouseCostRow[])(base.GetChildRows(this.Table.ChildRelations["FK_EstHousePayable_EstHouse"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstHouseInfoRow : global::System.Data.DataRow {
            
            private EstHouseInfoDataTable tableEstHouseInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstHouseInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstHouseInfo = ((EstHouseInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    return ((string)(this[this.tableEstHouseInfo.楼号Column]));
                }
                set {
                    this[this.tableEstHouseInfo.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 幢号 {
                get {
                    try {
                        return ((int)(this[this.tableEstHouseInfo.幢号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“幢号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.幢号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单元 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.单元Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“单元”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.单元Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 层号 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.层号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“层号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.层号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 户号 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.户号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“户号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.户号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 房号 {
                get {
                    try {
                        return ((int)(this[this.tableEstHouseInfo.房号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“房号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.房号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 入住时间 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.入住时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“入住时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.入住时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 基本户型 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.基本户型Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“基本户型”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.基本户型Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 户型 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.户型Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“户型”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.户型Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableEstHouseInfo.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseInfo.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseInfo”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseInfo.备注Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is幢号Null() {
                return this.IsNull(this.tableEstHouseInfo.幢号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set幢号Null() {
                this[this.tableEstHouseInfo.幢号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstHouseInfo.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstHouseInfo.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单元Null() {
                return this.IsNull(this.tableEstHouseInfo.单元Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单元Null() {
                this[this.tableEstHouseInfo.单元Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is层号Null() {
                return this.IsNull(this.tableEstHouseInfo.层号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set层号Null() {
                this[this.tableEstHouseInfo.层号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is户号Null() {
                return this.IsNull(this.tableEstHouseInfo.户号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set户号Null() {
                this[this.tableEstHouseInfo.户号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is房号Null() {
                return this.IsNull(this.tableEstHouseInfo.房号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set房号Null() {
                this[this.tableEstHouseInfo.房号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is入住时间Null() {
                return this.IsNull(this.tableEstHouseInfo.入住时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set入住时间Null() {
                this[this.tableEstHouseInfo.入住时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is基本户型Null() {
                return this.IsNull(this.tableEstHouseInfo.基本户型Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set基本户型Null() {
                this[this.tableEstHouseInfo.基本户型Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is户型Null() {
                return this.IsNull(this.tableEstHouseInfo.户型Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set户型Null() {
                this[this.tableEstHouseInfo.户型Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableEstHouseInfo.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableEstHouseInfo.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableEstHouseInfo.备注Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableEstHouseInfo.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CostPaywayRow : global::System.Data.DataRow {
            
            private CostPaywayDataTable tableCostPayway;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CostPaywayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostPayway = ((CostPaywayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Payway {
                get {
                    return ((string)(this[this.tableCostPayway.PaywayColumn]));
                }
                set {
                    this[this.tableCostPayway.PaywayColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstHouseCostRow : global::System.Data.DataRow {
            
            private EstHouseCostDataTable tableEstHouseCost;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstHouseCostRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstHouseCost = ((EstHouseCostDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostID {
                get {
                    return ((int)(this[this.tableEstHouseCost.CostIDColumn]));
                }
                set {
                    this[this.tableEstHouseCost.CostIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseCost.HouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“House”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostItemID {
                get {
                    try {
                        return ((int)(this[this.tableEstHouseCost.CostItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“CostItemID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.CostItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sqace {
                get {
                    try {
                        return ((float)(this[this.tableEstHouseCost.SqaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“Sqace”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.SqaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableEstHouseCost.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Amount {
                get {
                    try {
                        return ((float)(this[this.tableEstHouseCost.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseCost.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“Units”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AbleMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstHouseCost.AbleMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCost”中列“AbleMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCost.AbleMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseRow EstHouseRow {
                get {
                    return ((EstHouseRow)(this.GetParentRow(this.Table.ParentRelations["FK_EstHousePayable_EstHouse"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_EstHousePayable_EstHouse"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseNull() {
                return this.IsNull(this.tableEstHouseCost.HouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseNull() {
                this[this.tableEstHouseCost.HouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostItemIDNull() {
                return this.IsNull(this.tableEstHouseCost.CostItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostItemIDNull() {
                this[this.tableEstHouseCost.CostItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSqaceNull() {
                return this.IsNull(this.tableEstHouseCost.SqaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSqaceNull() {
                this[this.tableEstHouseCost.SqaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableEstHouseCost.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableEstHouseCost.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableEstHouseCost.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableEstHouseCost.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableEstHouseCost.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableEstHouseCost.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbleMoneyNull() {
                return this.IsNull(this.tableEstHouseCost.AbleMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbleMoneyNull() {
                this[this.tableEstHouseCost.AbleMoneyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstHouseCostListRow : global::System.Data.DataRow {
            
            private EstHouseCostListDataTable tableEstHouseCostList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstHouseCostListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstHouseCostList = ((EstHouseCostListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 资费ID {
                get {
                    return ((int)(this[this.tableEstHouseCostList.资费IDColumn]));
                }
                set {
                    this[this.tableEstHouseCostList.资费IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseCostList.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseCostList.科目Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“科目”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.科目Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 面积 {
                get {
                    try {
                        return ((float)(this[this.tableEstHouseCostList.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstHouseCostList.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 数量 {
                get {
                    try {
                        return ((float)(this[this.tableEstHouseCostList.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableEstHouseCostList.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstHouseCostList.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouseCostList”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouseCostList.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableEstHouseCostList.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableEstHouseCostList.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目Null() {
                return this.IsNull(this.tableEstHouseCostList.科目Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目Null() {
                this[this.tableEstHouseCostList.科目Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableEstHouseCostList.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableEstHouseCostList.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableEstHouseCostList.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableEstHouseCostList.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableEstHouseCostList.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableEstHouseCostList.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableEstHouseCostList.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableEstHouseCostList.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableEstHouseCostList.金额Column);
            }
        }
    }
}

#pragma warning restore 1591
