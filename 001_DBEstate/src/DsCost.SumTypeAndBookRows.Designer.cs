namespace DBEstate {
    
    
    public partial class DsCost : global::System.Data.DataSet {
        
        /// <summary>
        ///表示强类型行的类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstSumTypeRow : global::System.Data.DataRow {
            
            private EstSumTypeDataTable tableEstSumType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstSumTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstSumType = ((EstSumTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    return ((string)(this[this.tableEstSumType.楼号Column]));
                }
                set {
                    this[this.tableEstSumType.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstSumType.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 账户结余 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.账户结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“账户结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.账户结余Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.本期应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“本期应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.本期应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 期初欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.期初欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“期初欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.期初欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.本期欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“本期欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.本期欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 累计欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.累计欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“累计欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.累计欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 物业费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.物业费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“物业费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.物业费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 采暖费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.采暖费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“采暖费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.采暖费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 基本费用 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.基本费用Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“基本费用”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.基本费用Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 一次性费用 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.一次性费用Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“一次性费用”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.一次性费用Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交合计 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumType.实交合计Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumType”中列“实交合计”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumType.实交合计Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstSumType.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstSumType.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is账户结余Null() {
                return this.IsNull(this.tableEstSumType.账户结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set账户结余Null() {
                this[this.tableEstSumType.账户结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期应交Null() {
                return this.IsNull(this.tableEstSumType.本期应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期应交Null() {
                this[this.tableEstSumType.本期应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is期初欠费Null() {
                return this.IsNull(this.tableEstSumType.期初欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set期初欠费Null() {
                this[this.tableEstSumType.期初欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期欠费Null() {
                return this.IsNull(this.tableEstSumType.本期欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期欠费Null() {
                this[this.tableEstSumType.本期欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is累计欠费Null() {
                return this.IsNull(this.tableEstSumType.累计欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set累计欠费Null() {
                this[this.tableEstSumType.累计欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is物业费Null() {
                return this.IsNull(this.tableEstSumType.物业费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set物业费Null() {
                this[this.tableEstSumType.物业费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is采暖费Null() {
                return this.IsNull(this.tableEstSumType.采暖费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set采暖费Null() {
                this[this.tableEstSumType.采暖费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is基本费用Null() {
                return this.IsNull(this.tableEstSumType.基本费用Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set基本费用Null() {
                this[this.tableEstSumType.基本费用Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is一次性费用Null() {
                return this.IsNull(this.tableEstSumType.一次性费用Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set一次性费用Null() {
                this[this.tableEstSumType.一次性费用Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交合计Null() {
                return this.IsNull(this.tableEstSumType.实交合计Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交合计Null() {
                this[this.tableEstSumType.实交合计Column] = global::System.Convert.DBNull;
            }
        }

        
        public partial class EstSumQuarterRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.本期应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“本期应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.本期应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 期初欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.期初欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“期初欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.期初欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.本期欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“本期欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.本期欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 累计欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.累计欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“累计欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.累计欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 物业管理费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.物业管理费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“物业管理费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.物业管理费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 亮化费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.亮化费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“亮化费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.亮化费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交合计 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.实交合计Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“实交合计”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.实交合计Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstSumQuarter.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstSumQuarter.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is账户结余Null() {
                return this.IsNull(this.tableEstSumQuarter.账户结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set账户结余Null() {
                this[this.tableEstSumQuarter.账户结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期应交Null() {
                return this.IsNull(this.tableEstSumQuarter.本期应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期应交Null() {
                this[this.tableEstSumQuarter.本期应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is期初欠费Null() {
                return this.IsNull(this.tableEstSumQuarter.期初欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set期初欠费Null() {
                this[this.tableEstSumQuarter.期初欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期欠费Null() {
                return this.IsNull(this.tableEstSumQuarter.本期欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期欠费Null() {
                this[this.tableEstSumQuarter.本期欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is累计欠费Null() {
                return this.IsNull(this.tableEstSumQuarter.累计欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set累计欠费Null() {
                this[this.tableEstSumQuarter.累计欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is物业管理费Null() {
                return this.IsNull(this.tableEstSumQuarter.物业管理费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set物业管理费Null() {
                this[this.tableEstSumQuarter.物业管理费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is亮化费Null() {
                return this.IsNull(this.tableEstSumQuarter.亮化费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set亮化费Null() {
                this[this.tableEstSumQuarter.亮化费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交合计Null() {
                return this.IsNull(this.tableEstSumQuarter.实交合计Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交合计Null() {
                this[this.tableEstSumQuarter.实交合计Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行的类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QurbookDetailsRow : global::System.Data.DataRow {
            
            private QurbookDetailsDataTable tableQurbookDetails;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurbookDetails = ((QurbookDetailsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    return ((int)(this[this.tableQurbookDetails.单据号Column]));
                }
                set {
                    this[this.tableQurbookDetails.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.付款日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“付款日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.付款日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookDetails.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookDetails.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookDetails.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookDetails.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookDetails.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookDetails”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookDetails.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款日期Null() {
                return this.IsNull(this.tableQurbookDetails.付款日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款日期Null() {
                this[this.tableQurbookDetails.付款日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableQurbookDetails.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableQurbookDetails.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableQurbookDetails.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableQurbookDetails.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableQurbookDetails.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableQurbookDetails.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableQurbookDetails.科目名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableQurbookDetails.科目名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableQurbookDetails.付款方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableQurbookDetails.付款方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableQurbookDetails.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableQurbookDetails.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableQurbookDetails.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableQurbookDetails.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableQurbookDetails.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableQurbookDetails.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableQurbookDetails.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableQurbookDetails.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableQurbookDetails.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableQurbookDetails.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableQurbookDetails.金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableQurbookDetails.金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行的类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QurbookItemRow : global::System.Data.DataRow {
            
            private QurbookItemDataTable tableQurbookItem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurbookItem = ((QurbookItemDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    return ((int)(this[this.tableQurbookItem.单据号Column]));
                }
                set {
                    this[this.tableQurbookItem.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.付款日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“付款日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.付款日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableQurbookItem.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurbookItem.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookItem.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookItem”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookItem.单价Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
