namespace DBEstate {
    
    
    public partial class DsEstate : global::System.Data.DataSet {

        public partial class CostTypeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostTypeNameNull() {
                return this.IsNull(this.tableCostType.CostTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostTypeNameNull() {
                this[this.tableCostType.CostTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CostItemRow[] GetCostItemRows() {
                if ((this.Table.ChildRelations["CostItem_FK00"] == null)) {
                    return new CostItemRow[0];
                }
                else {
                    return ((CostItemRow[])(base.GetChildRows(this.Table.ChildRelations["CostItem_FK00"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstAreaRow : global::System.Data.DataRow {
            
            private EstAreaDataTable tableEstArea;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstAreaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstArea = ((EstAreaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area {
                get {
                    return ((string)(this[this.tableEstArea.AreaColumn]));
                }
                set {
                    this[this.tableEstArea.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaName {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.AreaNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“AreaName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.AreaNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“Company”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.CompanyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactName {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.ContactNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“ContactName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.ContactNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“Phone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tel {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.TelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“Tel”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.TelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“Fax”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableEstArea.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstArea”中列“Remarks”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstArea.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNameNull() {
                return this.IsNull(this.tableEstArea.AreaNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNameNull() {
                this[this.tableEstArea.AreaNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNull() {
                return this.IsNull(this.tableEstArea.CompanyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNull() {
                this[this.tableEstArea.CompanyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactNameNull() {
                return this.IsNull(this.tableEstArea.ContactNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactNameNull() {
                this[this.tableEstArea.ContactNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableEstArea.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableEstArea.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelNull() {
                return this.IsNull(this.tableEstArea.TelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelNull() {
                this[this.tableEstArea.TelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableEstArea.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableEstArea.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableEstArea.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableEstArea.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHousingRow[] GetEstHousingRows() {
                if ((this.Table.ChildRelations["EstHousing_FK00"] == null)) {
                    return new EstHousingRow[0];
                }
                else {
                    return ((EstHousingRow[])(base.GetChildRows(this.Table.ChildRelations["EstHousing_FK00"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstHousingRow : global::System.Data.DataRow {
            
            private EstHousingDataTable tableEstHousing;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstHousingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstHousing = ((EstHousingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Housing {
                get {
                    return ((string)(this[this.tableEstHousing.HousingColumn]));
                }
                set {
                    this[this.tableEstHousing.HousingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area {
                get {
                    try {
                        return ((string)(this[this.tableEstHousing.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHousing”中列“Area”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHousing.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HomeNum {
                get {
                    try {
                        return ((int)(this[this.tableEstHousing.HomeNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHousing”中列“HomeNum”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHousing.HomeNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TierNum {
                get {
                    try {
                        return ((int)(this[this.tableEstHousing.TierNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHousing”中列“TierNum”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHousing.TierNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DoorNum {
                get {
                    try {
                        return ((int)(this[this.tableEstHousing.DoorNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHousing”中列“DoorNum”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHousing.DoorNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstAreaRow EstAreaRow {
                get {
                    return ((EstAreaRow)(this.GetParentRow(this.Table.ParentRelations["EstHousing_FK00"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["EstHousing_FK00"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tableEstHousing.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                this[this.tableEstHousing.AreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomeNumNull() {
                return this.IsNull(this.tableEstHousing.HomeNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHomeNumNull() {
                this[this.tableEstHousing.HomeNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTierNumNull() {
                return this.IsNull(this.tableEstHousing.TierNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTierNumNull() {
                this[this.tableEstHousing.TierNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoorNumNull() {
                return this.IsNull(this.tableEstHousing.DoorNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoorNumNull() {
                this[this.tableEstHousing.DoorNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseRow[] GetEstHouseRows() {
                if ((this.Table.ChildRelations["EstHouse_FK00"] == null)) {
                    return new EstHouseRow[0];
                }
                else {
                    return ((EstHouseRow[])(base.GetChildRows(this.Table.ChildRelations["EstHouse_FK00"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CostItemListRow : global::System.Data.DataRow {
            
            private CostItemListDataTable tableCostItemList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CostItemListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostItemList = ((CostItemListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostItemID {
                get {
                    return ((int)(this[this.tableCostItemList.CostItemIDColumn]));
                }
                set {
                    this[this.tableCostItemList.CostItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CostName {
                get {
                    try {
                        return ((string)(this[this.tableCostItemList.CostNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“CostName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.CostNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CostTypeName {
                get {
                    try {
                        return ((string)(this[this.tableCostItemList.CostTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“CostTypeName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.CostTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float StartValue {
                get {
                    try {
                        return ((float)(this[this.tableCostItemList.StartValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“StartValue”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.StartValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableCostItemList.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“Units”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailsName {
                get {
                    try {
                        return ((string)(this[this.tableCostItemList.DetailsNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“DetailsName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.DetailsNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MonthName {
                get {
                    try {
                        return ((string)(this[this.tableCostItemList.MonthNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“MonthName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.MonthNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QuarterName {
                get {
                    try {
                        return ((string)(this[this.tableCostItemList.QuarterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemList”中列“QuarterName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemList.QuarterNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SingeItem {
                get {
                    return ((bool)(this[this.tableCostItemList.SingeItemColumn]));
                }
                set {
                    this[this.tableCostItemList.SingeItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnterValue {
                get {
                    return ((bool)(this[this.tableCostItemList.EnterValueColumn]));
                }
                set {
                    this[this.tableCostItemList.EnterValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ComputSpace {
                get {
                    return ((bool)(this[this.tableCostItemList.ComputSpaceColumn]));
                }
                set {
                    this[this.tableCostItemList.ComputSpaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostNameNull() {
                return this.IsNull(this.tableCostItemList.CostNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostNameNull() {
                this[this.tableCostItemList.CostNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostTypeNameNull() {
                return this.IsNull(this.tableCostItemList.CostTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostTypeNameNull() {
                this[this.tableCostItemList.CostTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartValueNull() {
                return this.IsNull(this.tableCostItemList.StartValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartValueNull() {
                this[this.tableCostItemList.StartValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableCostItemList.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableCostItemList.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailsNameNull() {
                return this.IsNull(this.tableCostItemList.DetailsNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailsNameNull() {
                this[this.tableCostItemList.DetailsNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthNameNull() {
                return this.IsNull(this.tableCostItemList.MonthNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthNameNull() {
                this[this.tableCostItemList.MonthNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuarterNameNull() {
                return this.IsNull(this.tableCostItemList.QuarterNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuarterNameNull() {
                this[this.tableCostItemList.QuarterNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstCustomerRow : global::System.Data.DataRow {
            
            private EstCustomerDataTable tableEstCustomer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstCustomerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstCustomer = ((EstCustomerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CusID {
                get {
                    return ((int)(this[this.tableEstCustomer.CusIDColumn]));
                }
                set {
                    this[this.tableEstCustomer.CusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SurName {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.SurNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“SurName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.SurNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sex {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.SexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Sex”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.SexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.CompanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Company”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.CompanyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Phone”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tel {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.TelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Tel”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.TelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HomeTel {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.HomeTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“HomeTel”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.HomeTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QQCode {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.QQCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“QQCode”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.QQCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Email”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Address”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Remarks”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tableEstCustomer.DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCustomer”中列“Department”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCustomer.DepartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurNameNull() {
                return this.IsNull(this.tableEstCustomer.SurNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurNameNull() {
                this[this.tableEstCustomer.SurNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNull() {
                return this.IsNull(this.tableEstCustomer.SexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexNull() {
                this[this.tableEstCustomer.SexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNull() {
                return this.IsNull(this.tableEstCustomer.CompanyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNull() {
                this[this.tableEstCustomer.CompanyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableEstCustomer.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableEstCustomer.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelNull() {
                return this.IsNull(this.tableEstCustomer.TelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelNull() {
                this[this.tableEstCustomer.TelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomeTelNull() {
                return this.IsNull(this.tableEstCustomer.HomeTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHomeTelNull() {
                this[this.tableEstCustomer.HomeTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQQCodeNull() {
                return this.IsNull(this.tableEstCustomer.QQCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQQCodeNull() {
                this[this.tableEstCustomer.QQCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableEstCustomer.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableEstCustomer.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableEstCustomer.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableEstCustomer.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableEstCustomer.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableEstCustomer.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableEstCustomer.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableEstCustomer.EmpNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                return this.IsNull(this.tableEstCustomer.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                this[this.tableEstCustomer.DepartmentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstHouseRow : global::System.Data.DataRow {
            
            private EstHouseDataTable tableEstHouse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstHouseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstHouse = ((EstHouseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    return ((string)(this[this.tableEstHouse.HouseColumn]));
                }
                set {
                    this[this.tableEstHouse.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Housing {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.HousingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“Housing”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.HousingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CusID {
                get {
                    try {
                        return ((int)(this[this.tableEstHouse.CusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“CusID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.CusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitNo {
                get {
                    try {
                        return ((string)(this[this.tableEstHouse.UnitNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstHouse”中列“UnitNo”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstHouse.UnitNoColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
