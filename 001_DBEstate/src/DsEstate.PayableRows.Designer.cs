namespace DBEstate {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsEstate")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DsEstate : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EstHouseCostListRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableEstHouseCostList.金额Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstPayableRow : global::System.Data.DataRow {
            
            private EstPayableDataTable tableEstPayable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstPayableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstPayable = ((EstPayableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PsubID {
                get {
                    return ((int)(this[this.tableEstPayable.PsubIDColumn]));
                }
                set {
                    this[this.tableEstPayable.PsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    try {
                        return ((string)(this[this.tableEstPayable.HouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“House”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateStart {
                get {
                    try {
                        return ((string)(this[this.tableEstPayable.DateStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“DateStart”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.DateStartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateEnd {
                get {
                    try {
                        return ((string)(this[this.tableEstPayable.DateEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“DateEnd”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.DateEndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostItemID {
                get {
                    try {
                        return ((int)(this[this.tableEstPayable.CostItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“CostItemID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.CostItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sqace {
                get {
                    try {
                        return ((float)(this[this.tableEstPayable.SqaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“Sqace”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.SqaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayable.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Amount {
                get {
                    try {
                        return ((float)(this[this.tableEstPayable.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableEstPayable.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“Units”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AbleMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayable.AbleMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“AbleMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.AbleMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayable.PayMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“PayMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.PayMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LeaveMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayable.LeaveMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayable”中列“LeaveMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayable.LeaveMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseNull() {
                return this.IsNull(this.tableEstPayable.HouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseNull() {
                this[this.tableEstPayable.HouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateStartNull() {
                return this.IsNull(this.tableEstPayable.DateStartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateStartNull() {
                this[this.tableEstPayable.DateStartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateEndNull() {
                return this.IsNull(this.tableEstPayable.DateEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateEndNull() {
                this[this.tableEstPayable.DateEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostItemIDNull() {
                return this.IsNull(this.tableEstPayable.CostItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostItemIDNull() {
                this[this.tableEstPayable.CostItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSqaceNull() {
                return this.IsNull(this.tableEstPayable.SqaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSqaceNull() {
                this[this.tableEstPayable.SqaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableEstPayable.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableEstPayable.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableEstPayable.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableEstPayable.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableEstPayable.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableEstPayable.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbleMoneyNull() {
                return this.IsNull(this.tableEstPayable.AbleMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbleMoneyNull() {
                this[this.tableEstPayable.AbleMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyNull() {
                return this.IsNull(this.tableEstPayable.PayMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyNull() {
                this[this.tableEstPayable.PayMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeaveMoneyNull() {
                return this.IsNull(this.tableEstPayable.LeaveMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeaveMoneyNull() {
                this[this.tableEstPayable.LeaveMoneyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstPayableListRow : global::System.Data.DataRow {
            
            private EstPayableListDataTable tableEstPayableList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstPayableListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstPayableList = ((EstPayableListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据ID {
                get {
                    return ((int)(this[this.tableEstPayableList.单据IDColumn]));
                }
                set {
                    this[this.tableEstPayableList.单据IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableEstPayableList.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstPayableList.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableEstPayableList.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableEstPayableList.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableEstPayableList.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 面积 {
                get {
                    try {
                        return ((float)(this[this.tableEstPayableList.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayableList.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 数量 {
                get {
                    try {
                        return ((float)(this[this.tableEstPayableList.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableEstPayableList.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayableList.应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayableList.实交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“实交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.实交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstPayableList.欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstPayableList”中列“欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstPayableList.欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableEstPayableList.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableEstPayableList.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstPayableList.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstPayableList.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableEstPayableList.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableEstPayableList.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableEstPayableList.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableEstPayableList.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableEstPayableList.科目名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableEstPayableList.科目名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableEstPayableList.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableEstPayableList.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableEstPayableList.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableEstPayableList.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableEstPayableList.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableEstPayableList.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableEstPayableList.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableEstPayableList.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is应交Null() {
                return this.IsNull(this.tableEstPayableList.应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set应交Null() {
                this[this.tableEstPayableList.应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交Null() {
                return this.IsNull(this.tableEstPayableList.实交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交Null() {
                this[this.tableEstPayableList.实交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is欠费Null() {
                return this.IsNull(this.tableEstPayableList.欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set欠费Null() {
                this[this.tableEstPayableList.欠费Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstYawnRow : global::System.Data.DataRow {
            
            private EstYawnDataTable tableEstYawn;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstYawnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstYawn = ((EstYawnDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YawID {
                get {
                    return ((int)(this[this.tableEstYawn.YawIDColumn]));
                }
                set {
                    this[this.tableEstYawn.YawIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime YawDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEstYawn.YawDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“YawDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.YawDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    try {
                        return ((string)(this[this.tableEstYawn.HouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“House”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CusName {
                get {
                    try {
                        return ((string)(this[this.tableEstYawn.CusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“CusName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.CusNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UpLeave {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawn.UpLeaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“UpLeave”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.UpLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawn.SumMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“SumMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.SumMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawn.PayMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“PayMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.PayMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal YawMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawn.YawMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawn”中列“YawMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawn.YawMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYawDateNull() {
                return this.IsNull(this.tableEstYawn.YawDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYawDateNull() {
                this[this.tableEstYawn.YawDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseNull() {
                return this.IsNull(this.tableEstYawn.HouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseNull() {
                this[this.tableEstYawn.HouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCusNameNull() {
                return this.IsNull(this.tableEstYawn.CusNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCusNameNull() {
                this[this.tableEstYawn.CusNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpLeaveNull() {
                return this.IsNull(this.tableEstYawn.UpLeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpLeaveNull() {
                this[this.tableEstYawn.UpLeaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumMoneyNull() {
                return this.IsNull(this.tableEstYawn.SumMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumMoneyNull() {
                this[this.tableEstYawn.SumMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyNull() {
                return this.IsNull(this.tableEstYawn.PayMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyNull() {
                this[this.tableEstYawn.PayMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYawMoneyNull() {
                return this.IsNull(this.tableEstYawn.YawMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYawMoneyNull() {
                this[this.tableEstYawn.YawMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstYawnSubRow[] GetEstYawnSubRows() {
                if ((this.Table.ChildRelations["FK_EstYawnSub_EstYawn"] == null)) {
                    return new EstYawnSubRow[0];
                }
                else {
                    return ((EstYawnSubRow[])(base.GetChildRows(this.Table.ChildRelations["FK_EstYawnSub_EstYawn"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstYawnSubRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table; every property below reads and writes this row through its
            /// column objects, so renaming a column must also rename the matching *Column property
            /// on the table.
            /// </summary>
            private EstYawnSubDataTable tableEstYawnSub;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstYawnSubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstYawnSub = ((EstYawnSubDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PsubID {
                get {
                    return ((int)(this[this.tableEstYawnSub.PsubIDColumn]));
                }
                set {
                    this[this.tableEstYawnSub.PsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YawID {
                get {
                    try {
                        return ((int)(this[this.tableEstYawnSub.YawIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“YawID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.YawIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostItemID {
                get {
                    try {
                        return ((int)(this[this.tableEstYawnSub.CostItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“CostItemID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.CostItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateStart {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnSub.DateStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“DateStart”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.DateStartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateEnd {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnSub.DateEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“DateEnd”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.DateEndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sqace {
                get {
                    try {
                        return ((float)(this[this.tableEstYawnSub.SqaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“Sqace”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.SqaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawnSub.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Amount {
                get {
                    try {
                        return ((float)(this[this.tableEstYawnSub.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnSub.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“Units”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.UnitsColumn] = value;
                }
            }
        }
    }
}
