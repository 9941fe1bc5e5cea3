#pragma warning disable 1591

namespace DBEstate {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsCost : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class QurbookTypeRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurbookType.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurbookType”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurbookType.金额Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款日期Null() {
                return this.IsNull(this.tableQurbookType.付款日期Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款日期Null() {
                this[this.tableQurbookType.付款日期Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableQurbookType.楼号Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableQurbookType.楼号Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableQurbookType.客户姓名Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableQurbookType.客户姓名Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableQurbookType.面积Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableQurbookType.面积Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableQurbookType.科目名称Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableQurbookType.科目名称Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableQurbookType.付款方式Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableQurbookType.付款方式Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableQurbookType.开始时间Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableQurbookType.开始时间Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableQurbookType.结束时间Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableQurbookType.结束时间Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableQurbookType.单价Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableQurbookType.单价Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableQurbookType.数量Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableQurbookType.数量Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableQurbookType.单位Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableQurbookType.单位Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableQurbookType.金额Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableQurbookType.金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstBookAccListRow : global::System.Data.DataRow {
            
            private EstBookAccListDataTable tableEstBookAccList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstBookAccListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstBookAccList = ((EstBookAccListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 流水ID {
                get {
                    return ((int)(this[this.tableEstBookAccList.流水IDColumn]));
                }
                set {
                    this[this.tableEstBookAccList.流水IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 序号 {
                get {
                    try {
                        return ((int)(this[this.tableEstBookAccList.序号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“序号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.序号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    try {
                        return ((int)(this[this.tableEstBookAccList.单据号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“单据号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 日期 {
                get {
                    try {
                        return ((string)(this[this.tableEstBookAccList.日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableEstBookAccList.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 摘要 {
                get {
                    try {
                        return ((string)(this[this.tableEstBookAccList.摘要Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“摘要”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.摘要Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 借方 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstBookAccList.借方Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“借方”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.借方Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 贷方 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstBookAccList.贷方Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“贷方”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.贷方Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 余额 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstBookAccList.余额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstBookAccList”中列“余额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstBookAccList.余额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is序号Null() {
                return this.IsNull(this.tableEstBookAccList.序号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set序号Null() {
                this[this.tableEstBookAccList.序号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单据号Null() {
                return this.IsNull(this.tableEstBookAccList.单据号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单据号Null() {
                this[this.tableEstBookAccList.单据号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is日期Null() {
                return this.IsNull(this.tableEstBookAccList.日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set日期Null() {
                this[this.tableEstBookAccList.日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableEstBookAccList.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableEstBookAccList.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is摘要Null() {
                return this.IsNull(this.tableEstBookAccList.摘要Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set摘要Null() {
                this[this.tableEstBookAccList.摘要Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is借方Null() {
                return this.IsNull(this.tableEstBookAccList.借方Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set借方Null() {
                this[this.tableEstBookAccList.借方Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is贷方Null() {
                return this.IsNull(this.tableEstBookAccList.贷方Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set贷方Null() {
                this[this.tableEstBookAccList.贷方Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is余额Null() {
                return this.IsNull(this.tableEstBookAccList.余额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set余额Null() {
                this[this.tableEstBookAccList.余额Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CostItemSumListRow : global::System.Data.DataRow {
            
            private CostItemSumListDataTable tableCostItemSumList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CostItemSumListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostItemSumList = ((CostItemSumListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 科目编号 {
                get {
                    return ((int)(this[this.tableCostItemSumList.科目编号Column]));
                }
                set {
                    this[this.tableCostItemSumList.科目编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 明细科目 {
                get {
                    try {
                        return ((string)(this[this.tableCostItemSumList.明细科目Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemSumList”中列“明细科目”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemSumList.明细科目Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableCostItemSumList.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemSumList”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemSumList.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableCostItemSumList.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemSumList”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemSumList.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实收金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostItemSumList.实收金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostItemSumList”中列“实收金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostItemSumList.实收金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is明细科目Null() {
                return this.IsNull(this.tableCostItemSumList.明细科目Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set明细科目Null() {
                this[this.tableCostItemSumList.明细科目Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableCostItemSumList.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableCostItemSumList.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableCostItemSumList.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableCostItemSumList.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实收金额Null() {
                return this.IsNull(this.tableCostItemSumList.实收金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实收金额Null() {
                this[this.tableCostItemSumList.实收金额Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CostTypeSumListRow : global::System.Data.DataRow {
            
            private CostTypeSumListDataTable tableCostTypeSumList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CostTypeSumListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostTypeSumList = ((CostTypeSumListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 科目编号 {
                get {
                    return ((int)(this[this.tableCostTypeSumList.科目编号Column]));
                }
                set {
                    this[this.tableCostTypeSumList.科目编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 总账科目 {
                get {
                    try {
                        return ((string)(this[this.tableCostTypeSumList.总账科目Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostTypeSumList”中列“总账科目”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostTypeSumList.总账科目Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableCostTypeSumList.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostTypeSumList”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostTypeSumList.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableCostTypeSumList.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostTypeSumList”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostTypeSumList.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实收金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostTypeSumList.实收金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostTypeSumList”中列“实收金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostTypeSumList.实收金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is总账科目Null() {
                return this.IsNull(this.tableCostTypeSumList.总账科目Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set总账科目Null() {
                this[this.tableCostTypeSumList.总账科目Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableCostTypeSumList.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableCostTypeSumList.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableCostTypeSumList.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableCostTypeSumList.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实收金额Null() {
                return this.IsNull(this.tableCostTypeSumList.实收金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实收金额Null() {
                this[this.tableCostTypeSumList.实收金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QurPayablebookRow : global::System.Data.DataRow {
            
            private QurPayablebookDataTable tableQurPayablebook;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurPayablebookRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurPayablebook = ((QurPayablebookDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 明细ID {
                get {
                    return ((int)(this[this.tableQurPayablebook.明细IDColumn]));
                }
                set {
                    this[this.tableQurPayablebook.明细IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 编制日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.编制日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“编制日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.编制日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableQurPayablebook.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 科目名称 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.科目名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“科目名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.科目名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurPayablebook.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableQurPayablebook.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableQurPayablebook.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurPayablebook.应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurPayablebook.实交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“实交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.实交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableQurPayablebook.欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurPayablebook”中列“欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurPayablebook.欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is编制日期Null() {
                return this.IsNull(this.tableQurPayablebook.编制日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set编制日期Null() {
                this[this.tableQurPayablebook.编制日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableQurPayablebook.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableQurPayablebook.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableQurPayablebook.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableQurPayablebook.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableQurPayablebook.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableQurPayablebook.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is科目名称Null() {
                return this.IsNull(this.tableQurPayablebook.科目名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set科目名称Null() {
                this[this.tableQurPayablebook.科目名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableQurPayablebook.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableQurPayablebook.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableQurPayablebook.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableQurPayablebook.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableQurPayablebook.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableQurPayablebook.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableQurPayablebook.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableQurPayablebook.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableQurPayablebook.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableQurPayablebook.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is应交Null() {
                return this.IsNull(this.tableQurPayablebook.应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set应交Null() {
                this[this.tableQurPayablebook.应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交Null() {
                return this.IsNull(this.tableQurPayablebook.实交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交Null() {
                this[this.tableQurPayablebook.实交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is欠费Null() {
                return this.IsNull(this.tableQurPayablebook.欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set欠费Null() {
                this[this.tableQurPayablebook.欠费Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstSumDetailsRowChangeEvent : global::System.EventArgs {
            private EstSumDetailsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstSumDetailsRowChangeEvent(EstSumDetailsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstSumDetailsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
