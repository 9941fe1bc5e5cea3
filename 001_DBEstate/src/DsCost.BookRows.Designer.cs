namespace DBEstate {
    
    
    /// <summary>
    ///表示强类型数据集。
    ///</summary>
    public partial class DsCost : global::System.Data.DataSet {
        /// <summary>
        ///以强类型演示 DataRow。
        ///</summary>
        public partial class QurbookItemRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookItem.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookItem.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款日期Null() {
                return this.IsNull(this.tableQurbookItem.付款日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款日期Null() {
                this[this.tableQurbookItem.付款日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableQurbookItem.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableQurbookItem.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableQurbookItem.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableQurbookItem.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableQurbookItem.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableQurbookItem.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableQurbookItem.科目名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableQurbookItem.科目名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableQurbookItem.付款方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableQurbookItem.付款方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableQurbookItem.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableQurbookItem.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableQurbookItem.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableQurbookItem.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableQurbookItem.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableQurbookItem.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableQurbookItem.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableQurbookItem.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableQurbookItem.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableQurbookItem.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableQurbookItem.金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableQurbookItem.金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///以强类型演示 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QurbookMonthRow : global::System.Data.DataRow {
            
            private QurbookMonthDataTable tableQurbookMonth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookMonthRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurbookMonth = ((QurbookMonthDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    return ((int)(this[this.tableQurbookMonth.单据号Column]));
                }
                set {
                    this[this.tableQurbookMonth.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.付款日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“付款日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.付款日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookMonth.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookMonth.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookMonth.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookMonth.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookMonth.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookMonth”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookMonth.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款日期Null() {
                return this.IsNull(this.tableQurbookMonth.付款日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款日期Null() {
                this[this.tableQurbookMonth.付款日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableQurbookMonth.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableQurbookMonth.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableQurbookMonth.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableQurbookMonth.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableQurbookMonth.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableQurbookMonth.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableQurbookMonth.科目名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableQurbookMonth.科目名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableQurbookMonth.付款方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableQurbookMonth.付款方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableQurbookMonth.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableQurbookMonth.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableQurbookMonth.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableQurbookMonth.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableQurbookMonth.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableQurbookMonth.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableQurbookMonth.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableQurbookMonth.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableQurbookMonth.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableQurbookMonth.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableQurbookMonth.金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableQurbookMonth.金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///以强类型演示 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QurbookQuarterRow : global::System.Data.DataRow {
            
            private QurbookQuarterDataTable tableQurbookQuarter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookQuarterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurbookQuarter = ((QurbookQuarterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    return ((int)(this[this.tableQurbookQuarter.单据号Column]));
                }
                set {
                    this[this.tableQurbookQuarter.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.付款日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“付款日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.付款日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookQuarter.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookQuarter.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookQuarter.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookQuarter.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookQuarter.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookQuarter”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookQuarter.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款日期Null() {
                return this.IsNull(this.tableQurbookQuarter.付款日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款日期Null() {
                this[this.tableQurbookQuarter.付款日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableQurbookQuarter.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableQurbookQuarter.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableQurbookQuarter.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableQurbookQuarter.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableQurbookQuarter.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableQurbookQuarter.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableQurbookQuarter.科目名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableQurbookQuarter.科目名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableQurbookQuarter.付款方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableQurbookQuarter.付款方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableQurbookQuarter.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableQurbookQuarter.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableQurbookQuarter.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableQurbookQuarter.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableQurbookQuarter.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableQurbookQuarter.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableQurbookQuarter.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableQurbookQuarter.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableQurbookQuarter.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableQurbookQuarter.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableQurbookQuarter.金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableQurbookQuarter.金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///以强类型演示 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QurbookTypeRow : global::System.Data.DataRow {
            
            private QurbookTypeDataTable tableQurbookType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurbookType = ((QurbookTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    return ((int)(this[this.tableQurbookType.单据号Column]));
                }
                set {
                    this[this.tableQurbookType.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.付款日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“付款日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.付款日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookType.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookType.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookType.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookType.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.单位Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
