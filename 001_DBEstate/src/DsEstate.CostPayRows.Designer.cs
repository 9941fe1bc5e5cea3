#pragma warning disable 1591

namespace DBEstate {
    
    
    public partial class DsEstate : global::System.Data.DataSet {
        public partial class EstCostPayRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMoneyNull() {
                return this.IsNull(this.tableEstCostPay.PayMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMoneyNull() {
                this[this.tableEstCostPay.PayMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseLeaveNull() {
                return this.IsNull(this.tableEstCostPay.UseLeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseLeaveNull() {
                this[this.tableEstCostPay.UseLeaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeaveMoneyNull() {
                return this.IsNull(this.tableEstCostPay.LeaveMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeaveMoneyNull() {
                this[this.tableEstCostPay.LeaveMoneyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableEstCostPay.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableEstCostPay.EmpNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                return this.IsNull(this.tableEstCostPay.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                this[this.tableEstCostPay.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstCostPaySubRow[] GetEstCostPaySubRows() {
                if ((this.Table.ChildRelations["FK_EstCostPaySub_EstCostPay"] == null)) {
                    return new EstCostPaySubRow[0];
                }
                else {
                    return ((EstCostPaySubRow[])(base.GetChildRows(this.Table.ChildRelations["FK_EstCostPaySub_EstCostPay"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstCostPaySubRow : global::System.Data.DataRow {
            
            private EstCostPaySubDataTable tableEstCostPaySub;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstCostPaySubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstCostPaySub = ((EstCostPaySubDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PsubID {
                get {
                    return ((int)(this[this.tableEstCostPaySub.PsubIDColumn]));
                }
                set {
                    this[this.tableEstCostPaySub.PsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayID {
                get {
                    try {
                        return ((int)(this[this.tableEstCostPaySub.PayIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“PayID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.PayIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostItemID {
                get {
                    try {
                        return ((int)(this[this.tableEstCostPaySub.CostItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“CostItemID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.CostItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateStart {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPaySub.DateStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“DateStart”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.DateStartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateEnd {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPaySub.DateEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“DateEnd”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.DateEndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableEstCostPaySub.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Amount {
                get {
                    try {
                        return ((float)(this[this.tableEstCostPaySub.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableEstCostPaySub.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“Units”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CostMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstCostPaySub.CostMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostPaySub”中列“CostMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostPaySub.CostMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstCostPayRow EstCostPayRow {
                get {
                    return ((EstCostPayRow)(this.GetParentRow(this.Table.ParentRelations["FK_EstCostPaySub_EstCostPay"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_EstCostPaySub_EstCostPay"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayIDNull() {
                return this.IsNull(this.tableEstCostPaySub.PayIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayIDNull() {
                this[this.tableEstCostPaySub.PayIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostItemIDNull() {
                return this.IsNull(this.tableEstCostPaySub.CostItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostItemIDNull() {
                this[this.tableEstCostPaySub.CostItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateStartNull() {
                return this.IsNull(this.tableEstCostPaySub.DateStartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateStartNull() {
                this[this.tableEstCostPaySub.DateStartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateEndNull() {
                return this.IsNull(this.tableEstCostPaySub.DateEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateEndNull() {
                this[this.tableEstCostPaySub.DateEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableEstCostPaySub.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableEstCostPaySub.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableEstCostPaySub.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableEstCostPaySub.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableEstCostPaySub.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableEstCostPaySub.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCostMoneyNull() {
                return this.IsNull(this.tableEstCostPaySub.CostMoneyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCostMoneyNull() {
                this[this.tableEstCostPaySub.CostMoneyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CostPayListRow : global::System.Data.DataRow {
            
            private CostPayListDataTable tableCostPayList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CostPayListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostPayList = ((CostPayListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    return ((int)(this[this.tableCostPayList.单据号Column]));
                }
                set {
                    this[this.tableCostPayList.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 收款日期 {
                get {
                    try {
                        return ((string)(this[this.tableCostPayList.收款日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“收款日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.收款日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    try {
                        return ((string)(this[this.tableCostPayList.楼号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“楼号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableCostPayList.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 面积 {
                get {
                    try {
                        return ((double)(this[this.tableCostPayList.面积Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“面积”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.面积Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 付款方式 {
                get {
                    try {
                        return ((string)(this[this.tableCostPayList.付款方式Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“付款方式”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.付款方式Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 上次结余 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPayList.上次结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“上次结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.上次结余Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本次应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPayList.本次应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“本次应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.本次应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本次交款 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPayList.本次交款Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“本次交款”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.本次交款Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 冲减结余 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPayList.冲减结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“冲减结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.冲减结余Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本次余额 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPayList.本次余额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“本次余额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.本次余额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 登帐 {
                get {
                    try {
                        return ((string)(this[this.tableCostPayList.登帐Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPayList”中列“登帐”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPayList.登帐Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is收款日期Null() {
                return this.IsNull(this.tableCostPayList.收款日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set收款日期Null() {
                this[this.tableCostPayList.收款日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is楼号Null() {
                return this.IsNull(this.tableCostPayList.楼号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set楼号Null() {
                this[this.tableCostPayList.楼号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableCostPayList.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableCostPayList.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is面积Null() {
                return this.IsNull(this.tableCostPayList.面积Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set面积Null() {
                this[this.tableCostPayList.面积Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is付款方式Null() {
                return this.IsNull(this.tableCostPayList.付款方式Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set付款方式Null() {
                this[this.tableCostPayList.付款方式Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is上次结余Null() {
                return this.IsNull(this.tableCostPayList.上次结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set上次结余Null() {
                this[this.tableCostPayList.上次结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本次应交Null() {
                return this.IsNull(this.tableCostPayList.本次应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本次应交Null() {
                this[this.tableCostPayList.本次应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本次交款Null() {
                return this.IsNull(this.tableCostPayList.本次交款Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本次交款Null() {
                this[this.tableCostPayList.本次交款Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is冲减结余Null() {
                return this.IsNull(this.tableCostPayList.冲减结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set冲减结余Null() {
                this[this.tableCostPayList.冲减结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本次余额Null() {
                return this.IsNull(this.tableCostPayList.本次余额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本次余额Null() {
                this[this.tableCostPayList.本次余额Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is登帐Null() {
                return this.IsNull(this.tableCostPayList.登帐Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set登帐Null() {
                this[this.tableCostPayList.登帐Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CostPaySubListRow : global::System.Data.DataRow {
            
            private CostPaySubListDataTable tableCostPaySubList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CostPaySubListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostPaySubList = ((CostPaySubListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 明细ID {
                get {
                    return ((int)(this[this.tableCostPaySubList.明细IDColumn]));
                }
                set {
                    this[this.tableCostPaySubList.明细IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 单据号 {
                get {
                    try {
                        return ((int)(this[this.tableCostPaySubList.单据号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“单据号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.单据号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 收费科目 {
                get {
                    try {
                        return ((string)(this[this.tableCostPaySubList.收费科目Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“收费科目”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.收费科目Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开始时间 {
                get {
                    try {
                        return ((string)(this[this.tableCostPaySubList.开始时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“开始时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.开始时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 结束时间 {
                get {
                    try {
                        return ((string)(this[this.tableCostPaySubList.结束时间Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“结束时间”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.结束时间Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 单价 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPaySubList.单价Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“单价”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.单价Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double 数量 {
                get {
                    try {
                        return ((double)(this[this.tableCostPaySubList.数量Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“数量”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.数量Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 单位 {
                get {
                    try {
                        return ((string)(this[this.tableCostPaySubList.单位Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“单位”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.单位Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 金额 {
                get {
                    try {
                        return ((decimal)(this[this.tableCostPaySubList.金额Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CostPaySubList”中列“金额”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCostPaySubList.金额Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单据号Null() {
                return this.IsNull(this.tableCostPaySubList.单据号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单据号Null() {
                this[this.tableCostPaySubList.单据号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is收费科目Null() {
                return this.IsNull(this.tableCostPaySubList.收费科目Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set收费科目Null() {
                this[this.tableCostPaySubList.收费科目Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开始时间Null() {
                return this.IsNull(this.tableCostPaySubList.开始时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开始时间Null() {
                this[this.tableCostPaySubList.开始时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is结束时间Null() {
                return this.IsNull(this.tableCostPaySubList.结束时间Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set结束时间Null() {
                this[this.tableCostPaySubList.结束时间Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单价Null() {
                return this.IsNull(this.tableCostPaySubList.单价Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单价Null() {
                this[this.tableCostPaySubList.单价Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数量Null() {
                return this.IsNull(this.tableCostPaySubList.数量Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数量Null() {
                this[this.tableCostPaySubList.数量Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is单位Null() {
                return this.IsNull(this.tableCostPaySubList.单位Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set单位Null() {
                this[this.tableCostPaySubList.单位Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is金额Null() {
                return this.IsNull(this.tableCostPaySubList.金额Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set金额Null() {
                this[this.tableCostPaySubList.金额Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstCostInputRow : global::System.Data.DataRow {
            
            private EstCostInputDataTable tableEstCostInput;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstCostInputRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstCostInput = ((EstCostInputDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PsubID {
                get {
                    return ((int)(this[this.tableEstCostInput.PsubIDColumn]));
                }
                set {
                    this[this.tableEstCostInput.PsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    try {
                        return ((string)(this[this.tableEstCostInput.HouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“House”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CusName {
                get {
                    try {
                        return ((string)(this[this.tableEstCostInput.CusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“CusName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.CusNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PayDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEstCostInput.PayDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“PayDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.PayDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CostItemID {
                get {
                    try {
                        return ((int)(this[this.tableEstCostInput.CostItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“CostItemID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.CostItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableEstCostInput.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“Price”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Amount {
                get {
                    try {
                        return ((float)(this[this.tableEstCostInput.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“Amount”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableEstCostInput.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“Units”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CostMoney {
                get {
                    try {
                        return ((decimal)(this[this.tableEstCostInput.CostMoneyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“CostMoney”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.CostMoneyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InputDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEstCostInput.InputDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstCostInput”中列“InputDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstCostInput.InputDateColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
