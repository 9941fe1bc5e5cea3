namespace DBEstate {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsEstate : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EstYawnSubRow : global::System.Data.DataRow {
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AbleMoney {
                get {
                    try {
                        // A DBNull value fails the decimal unbox with InvalidCastException, which
                        // is rethrown as StrongTypingException; callers should check
                        // IsAbleMoneyNull first when the column may be empty.
                        return ((decimal)(this[this.tableEstYawnSub.AbleMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text says the column value is DBNull; the original cast
                        // exception stays attached as the inner exception.
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“AbleMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning a decimal never clears the column; use SetAbleMoneyNull to store
                    // DBNull.
                    this[this.tableEstYawnSub.AbleMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMoney {
                get {
                    try {
                        // Same null rule as AbleMoney: read only after IsPayMoneyNull returns
                        // false, or the getter throws StrongTypingException.
                        return ((decimal)(this[this.tableEstYawnSub.PayMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“PayMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.PayMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LeaveMoney {
                get {
                    try {
                        // Throws StrongTypingException when the stored value is DBNull; check
                        // IsLeaveMoneyNull before reading.
                        return ((decimal)(this[this.tableEstYawnSub.LeaveMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSub”中列“LeaveMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSub.LeaveMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstYawnRow EstYawnRow {
                get {
                    // Looks up the parent through the relation named "FK_EstYawnSub_EstYawn"; the
                    // name must match the relation registered on the dataset, otherwise the
                    // indexer yields null and GetParentRow throws.
                    return ((EstYawnRow)(this.GetParentRow(this.Table.ParentRelations["FK_EstYawnSub_EstYawn"])));
                }
                set {
                    // Setting the parent copies the parent key into this row's foreign key column;
                    // passing null clears that link.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_EstYawnSub_EstYawn"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYawIDNull() {
                // YawID has no typed property in this class, so this check and its setter are the
                // only typed access to that column here.
                return this.IsNull(this.tableEstYawnSub.YawIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYawIDNull() {
                // Storing DBNull goes through the column indexer, so column constraints such as
                // AllowDBNull are enforced at this point.
                this[this.tableEstYawnSub.YawIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostItemIDNull() {
                return this.IsNull(this.tableEstYawnSub.CostItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostItemIDNull() {
                this[this.tableEstYawnSub.CostItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateStartNull() {
                return this.IsNull(this.tableEstYawnSub.DateStartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateStartNull() {
                this[this.tableEstYawnSub.DateStartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateEndNull() {
                return this.IsNull(this.tableEstYawnSub.DateEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateEndNull() {
                this[this.tableEstYawnSub.DateEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSqaceNull() {
                return this.IsNull(this.tableEstYawnSub.SqaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSqaceNull() {
                this[this.tableEstYawnSub.SqaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableEstYawnSub.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableEstYawnSub.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableEstYawnSub.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableEstYawnSub.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableEstYawnSub.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableEstYawnSub.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading AbleMoney; the typed getter cannot return a null decimal and
            /// throws instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbleMoneyNull() {
                return this.IsNull(this.tableEstYawnSub.AbleMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbleMoneyNull() {
                this[this.tableEstYawnSub.AbleMoneyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading PayMoney to avoid StrongTypingException on empty values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyNull() {
                return this.IsNull(this.tableEstYawnSub.PayMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyNull() {
                this[this.tableEstYawnSub.PayMoneyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading LeaveMoney to avoid StrongTypingException on empty values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeaveMoneyNull() {
                return this.IsNull(this.tableEstYawnSub.LeaveMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeaveMoneyNull() {
                this[this.tableEstYawnSub.LeaveMoneyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstYawnListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor and reused by every accessor; all rows of this class
            /// belong to an EstYawnListDataTable.
            /// </summary>
            private EstYawnListDataTable tableEstYawnList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstYawnListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because only EstYawnListDataTable creates this row type through
                // its row builder; the constructor is internal so callers cannot build rows
                // elsewhere.
                this.tableEstYawnList = ((EstYawnListDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 通知ID {
                get {
                    // 通知ID has no try/catch and no Is…Null pair, so it is treated as never null; a
                    // DBNull here would surface as a raw InvalidCastException.
                    return ((int)(this[this.tableEstYawnList.通知IDColumn]));
                }
                set {
                    this[this.tableEstYawnList.通知IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 生成日期 {
                get {
                    try {
                        // 生成日期 is kept as a string, not a DateTime, so no date parsing or
                        // validation happens in this layer.
                        return ((string)(this[this.tableEstYawnList.生成日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“生成日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.生成日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnList.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnList.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 上次结余 {
                get {
                    try {
                        // Decimal getters in this row throw StrongTypingException on DBNull; test
                        // the matching Is…Null method first.
                        return ((decimal)(this[this.tableEstYawnList.上次结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“上次结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.上次结余Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本次应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawnList.本次应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“本次应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.本次应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本次交款 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawnList.本次交款Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“本次交款”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.本次交款Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 欠交金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawnList.欠交金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“欠交金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.欠交金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 状态 {
                get {
                    try {
                        // 状态 is a free string; this class applies no set of allowed values.
                        return ((string)(this[this.tableEstYawnList.状态Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnList”中列“状态”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnList.状态Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is生成日期Null() {
                return this.IsNull(this.tableEstYawnList.生成日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set生成日期Null() {
                this[this.tableEstYawnList.生成日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableEstYawnList.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableEstYawnList.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstYawnList.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstYawnList.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is上次结余Null() {
                return this.IsNull(this.tableEstYawnList.上次结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set上次结余Null() {
                this[this.tableEstYawnList.上次结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本次应交Null() {
                return this.IsNull(this.tableEstYawnList.本次应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本次应交Null() {
                this[this.tableEstYawnList.本次应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本次交款Null() {
                return this.IsNull(this.tableEstYawnList.本次交款Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本次交款Null() {
                this[this.tableEstYawnList.本次交款Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is欠交金额Null() {
                return this.IsNull(this.tableEstYawnList.欠交金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set欠交金额Null() {
                this[this.tableEstYawnList.欠交金额Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is状态Null() {
                return this.IsNull(this.tableEstYawnList.状态Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set状态Null() {
                this[this.tableEstYawnList.状态Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstYawnSubListRow : global::System.Data.DataRow {
            
            private EstYawnSubListDataTable tableEstYawnSubList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstYawnSubListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set once in the constructor; the cast holds because only EstYawnSubListDataTable
                // builds this row type.
                this.tableEstYawnSubList = ((EstYawnSubListDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 明细ID {
                get {
                    // 明细ID is read without a null guard and has no Is…Null pair, so it is expected
                    // to always hold a value.
                    return ((int)(this[this.tableEstYawnSubList.明细IDColumn]));
                }
                set {
                    this[this.tableEstYawnSubList.明细IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    try {
                        // 单据号 is nullable unlike 明细ID; a DBNull raises StrongTypingException, so
                        // check Is单据号Null first.
                        return ((int)(this[this.tableEstYawnSubList.单据号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“单据号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目 {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnSubList.科目Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“科目”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.科目Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        // Start and end times are strings; comparing them as text orders them
                        // correctly only when they share one fixed format.
                        return ((string)(this[this.tableEstYawnSubList.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnSubList.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 面积 {
                get {
                    try {
                        // 面积 and 数量 are float while prices and amounts are decimal; mixing them in
                        // arithmetic needs an explicit conversion, and float keeps only about
                        // seven significant digits.
                        return ((float)(this[this.tableEstYawnSubList.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        // 单价 is decimal, so money totals keep exact base-ten cents, e.g. 2.50 × 3
                        // gives 7.50 with no rounding drift.
                        return ((decimal)(this[this.tableEstYawnSubList.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float 数量 {
                get {
                    try {
                        // Reading a DBNull quantity throws StrongTypingException; check Is数量Null
                        // first.
                        return ((float)(this[this.tableEstYawnSubList.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableEstYawnSubList.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 应交 {
                get {
                    try {
                        // 应交, 实交 and 欠费 are each stored separately; this row computes none from
                        // the others, so a writer that changes one must update the others itself.
                        return ((decimal)(this[this.tableEstYawnSubList.应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawnSubList.实交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“实交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.实交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstYawnSubList.欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstYawnSubList”中列“欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstYawnSubList.欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单据号Null() {
                return this.IsNull(this.tableEstYawnSubList.单据号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单据号Null() {
                this[this.tableEstYawnSubList.单据号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目Null() {
                return this.IsNull(this.tableEstYawnSubList.科目Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目Null() {
                this[this.tableEstYawnSubList.科目Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableEstYawnSubList.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableEstYawnSubList.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableEstYawnSubList.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableEstYawnSubList.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableEstYawnSubList.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableEstYawnSubList.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableEstYawnSubList.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableEstYawnSubList.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableEstYawnSubList.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableEstYawnSubList.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableEstYawnSubList.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableEstYawnSubList.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is应交Null() {
                return this.IsNull(this.tableEstYawnSubList.应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set应交Null() {
                this[this.tableEstYawnSubList.应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交Null() {
                return this.IsNull(this.tableEstYawnSubList.实交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交Null() {
                this[this.tableEstYawnSubList.实交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is欠费Null() {
                return this.IsNull(this.tableEstYawnSubList.欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set欠费Null() {
                this[this.tableEstYawnSubList.欠费Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstCostPayRow : global::System.Data.DataRow {
            
            private EstCostPayDataTable tableEstCostPay;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstCostPayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set once in the constructor; the cast holds because only EstCostPayDataTable
                // builds this row type.
                this.tableEstCostPay = ((EstCostPayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayID {
                get {
                    // PayID has no null guard and no Is…Null pair, so it is expected to always be
                    // set.
                    return ((int)(this[this.tableEstCostPay.PayIDColumn]));
                }
                set {
                    this[this.tableEstCostPay.PayIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PayDate {
                get {
                    try {
                        // A DBNull date fails the DateTime unbox and is rethrown as
                        // StrongTypingException; check IsPayDateNull first.
                        return ((global::System.DateTime)(this[this.tableEstCostPay.PayDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“PayDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.PayDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPay.HouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“House”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CusName {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPay.CusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“CusName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.CusNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Sqace {
                get {
                    try {
                        // The column is named Sqace; the name must stay as written to match the
                        // table's SqaceColumn.
                        return ((float)(this[this.tableEstCostPay.SqaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“Sqace”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.SqaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Payway {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPay.PaywayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“Payway”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.PaywayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UpLeave {
                get {
                    try {
                        // UpLeave, SumMoney, PayMoney, UseLeave and LeaveMoney are each stored
                        // independently; this row derives none of them from the others.
                        return ((decimal)(this[this.tableEstCostPay.UpLeaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“UpLeave”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.UpLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstCostPay.SumMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“SumMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.SumMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMoney {
                get {
                    try {
                        // This PayMoney belongs to EstCostPay and is a separate column from
                        // EstYawnSubRow.PayMoney.
                        return ((decimal)(this[this.tableEstCostPay.PayMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“PayMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.PayMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UseLeave {
                get {
                    try {
                        // UseLeave and LeaveMoney have getters and setters here but no Is…Null or
                        // Set…Null methods in this class, so reading them when empty can only be
                        // caught as StrongTypingException.
                        return ((decimal)(this[this.tableEstCostPay.UseLeaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“UseLeave”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.UseLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LeaveMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstCostPay.LeaveMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“LeaveMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.LeaveMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Finish {
                get {
                    // Finish is read without a null guard, so a DBNull raises a raw
                    // InvalidCastException instead of StrongTypingException.
                    return ((bool)(this[this.tableEstCostPay.FinishColumn]));
                }
                set {
                    this[this.tableEstCostPay.FinishColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        // EmpName and Department have no Is…Null helpers in this class; an empty
                        // value shows up only as StrongTypingException on read.
                        return ((string)(this[this.tableEstCostPay.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPay.DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPay”中列“Department”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPay.DepartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayDateNull() {
                // Call before PayDate; the typed getter cannot return a null DateTime.
                return this.IsNull(this.tableEstCostPay.PayDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayDateNull() {
                this[this.tableEstCostPay.PayDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseNull() {
                return this.IsNull(this.tableEstCostPay.HouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseNull() {
                this[this.tableEstCostPay.HouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCusNameNull() {
                return this.IsNull(this.tableEstCostPay.CusNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCusNameNull() {
                this[this.tableEstCostPay.CusNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSqaceNull() {
                return this.IsNull(this.tableEstCostPay.SqaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSqaceNull() {
                this[this.tableEstCostPay.SqaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaywayNull() {
                return this.IsNull(this.tableEstCostPay.PaywayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaywayNull() {
                this[this.tableEstCostPay.PaywayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpLeaveNull() {
                return this.IsNull(this.tableEstCostPay.UpLeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpLeaveNull() {
                this[this.tableEstCostPay.UpLeaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumMoneyNull() {
                return this.IsNull(this.tableEstCostPay.SumMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumMoneyNull() {
                // Storing DBNull for SumMoney makes the SumMoney getter throw until a decimal is
                // assigned again.
                this[this.tableEstCostPay.SumMoneyColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
