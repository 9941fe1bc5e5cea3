#pragma warning disable 1591

namespace DBMaster {
    
    
    /// <summary>
    ///表示类型化的 DataSet。
    ///</summary>
    public partial class DsOffice : global::System.Data.DataSet {
        
        public partial class vAffairsSubRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProveNameNull() {
                return this.IsNull(this.tablevAffairsSub.ProveNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProveNameNull() {
                this[this.tablevAffairsSub.ProveNameColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class vAffSubmitRow : global::System.Data.DataRow {
            
            private vAffSubmitDataTable tablevAffSubmit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vAffSubmitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevAffSubmit = ((vAffSubmitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tablevAffSubmit.AffIDColumn]));
                }
                set {
                    this[this.tablevAffSubmit.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AffDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablevAffSubmit.AffDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmit”中列“AffDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmit.AffDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmitItem {
                get {
                    try {
                        return ((string)(this[this.tablevAffSubmit.SubmitItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmit”中列“SubmitItem”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmit.SubmitItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AffDesCribe {
                get {
                    try {
                        return ((string)(this[this.tablevAffSubmit.AffDesCribeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmit”中列“AffDesCribe”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmit.AffDesCribeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Affcontent {
                get {
                    try {
                        return ((string)(this[this.tablevAffSubmit.AffcontentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmit”中列“Affcontent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmit.AffcontentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tablevAffSubmit.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmit”中列“Status”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmit.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tablevAffSubmit.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmit”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmit.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffDateNull() {
                return this.IsNull(this.tablevAffSubmit.AffDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffDateNull() {
                this[this.tablevAffSubmit.AffDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmitItemNull() {
                return this.IsNull(this.tablevAffSubmit.SubmitItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmitItemNull() {
                this[this.tablevAffSubmit.SubmitItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffDesCribeNull() {
                return this.IsNull(this.tablevAffSubmit.AffDesCribeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffDesCribeNull() {
                this[this.tablevAffSubmit.AffDesCribeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffcontentNull() {
                return this.IsNull(this.tablevAffSubmit.AffcontentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffcontentNull() {
                this[this.tablevAffSubmit.AffcontentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tablevAffSubmit.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tablevAffSubmit.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tablevAffSubmit.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tablevAffSubmit.EmpNameColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class vAffSubmitDateRow : global::System.Data.DataRow {
            
            private vAffSubmitDateDataTable tablevAffSubmitDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vAffSubmitDateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevAffSubmitDate = ((vAffSubmitDateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tablevAffSubmitDate.AffIDColumn]));
                }
                set {
                    this[this.tablevAffSubmitDate.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SubmitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablevAffSubmitDate.SubmitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmitDate”中列“SubmitDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmitDate.SubmitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tablevAffSubmitDate.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmitDate”中列“StatusID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmitDate.StatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Enableday {
                get {
                    try {
                        return ((int)(this[this.tablevAffSubmitDate.EnabledayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffSubmitDate”中列“Enableday”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffSubmitDate.EnabledayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmitDateNull() {
                return this.IsNull(this.tablevAffSubmitDate.SubmitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmitDateNull() {
                this[this.tablevAffSubmitDate.SubmitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tablevAffSubmitDate.StatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusIDNull() {
                this[this.tablevAffSubmitDate.StatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledayNull() {
                return this.IsNull(this.tablevAffSubmitDate.EnabledayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledayNull() {
                this[this.tablevAffSubmitDate.EnabledayColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class vAffProveRow : global::System.Data.DataRow {
            
            private vAffProveDataTable tablevAffProve;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vAffProveRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevAffProve = ((vAffProveDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffsubID {
                get {
                    return ((int)(this[this.tablevAffProve.AffsubIDColumn]));
                }
                set {
                    this[this.tablevAffProve.AffsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    try {
                        return ((int)(this[this.tablevAffProve.AffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“AffID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AffDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablevAffProve.AffDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“AffDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.AffDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmitItem {
                get {
                    try {
                        return ((string)(this[this.tablevAffProve.SubmitItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“SubmitItem”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.SubmitItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AffDesCribe {
                get {
                    try {
                        return ((string)(this[this.tablevAffProve.AffDesCribeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“AffDesCribe”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.AffDesCribeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Affcontent {
                get {
                    try {
                        return ((string)(this[this.tablevAffProve.AffcontentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“Affcontent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.AffcontentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tablevAffProve.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“Status”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tablevAffProve.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffProve”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffProve.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffIDNull() {
                return this.IsNull(this.tablevAffProve.AffIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffIDNull() {
                this[this.tablevAffProve.AffIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffDateNull() {
                return this.IsNull(this.tablevAffProve.AffDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffDateNull() {
                this[this.tablevAffProve.AffDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmitItemNull() {
                return this.IsNull(this.tablevAffProve.SubmitItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmitItemNull() {
                this[this.tablevAffProve.SubmitItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffDesCribeNull() {
                return this.IsNull(this.tablevAffProve.AffDesCribeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffDesCribeNull() {
                this[this.tablevAffProve.AffDesCribeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffcontentNull() {
                return this.IsNull(this.tablevAffProve.AffcontentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffcontentNull() {
                this[this.tablevAffProve.AffcontentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tablevAffProve.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tablevAffProve.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tablevAffProve.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tablevAffProve.EmpNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QurAffactionRow : global::System.Data.DataRow {
            
            private QurAffactionDataTable tableQurAffaction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurAffactionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurAffaction = ((QurAffactionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffsubID {
                get {
                    return ((int)(this[this.tableQurAffaction.AffsubIDColumn]));
                }
                set {
                    this[this.tableQurAffaction.AffsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tableQurAffaction.AffIDColumn]));
                }
                set {
                    this[this.tableQurAffaction.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 流程 {
                get {
                    return ((string)(this[this.tableQurAffaction.流程Column]));
                }
                set {
                    this[this.tableQurAffaction.流程Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 提交日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffaction.提交日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffaction”中列“提交日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffaction.提交日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 提交人 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffaction.提交人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffaction”中列“提交人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffaction.提交人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 状态 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffaction.状态Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffaction”中列“状态”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffaction.状态Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableQurAffaction.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffaction”中列“StatusID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffaction.StatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PvName {
                get {
                    try {
                        return ((string)(this[this.tableQurAffaction.PvNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffaction”中列“PvName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffaction.PvNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提交日期Null() {
                return this.IsNull(this.tableQurAffaction.提交日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提交日期Null() {
                this[this.tableQurAffaction.提交日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提交人Null() {
                return this.IsNull(this.tableQurAffaction.提交人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提交人Null() {
                this[this.tableQurAffaction.提交人Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is状态Null() {
                return this.IsNull(this.tableQurAffaction.状态Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set状态Null() {
                this[this.tableQurAffaction.状态Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableQurAffaction.StatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusIDNull() {
                this[this.tableQurAffaction.StatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvNameNull() {
                return this.IsNull(this.tableQurAffaction.PvNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvNameNull() {
                this[this.tableQurAffaction.PvNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QurAffproveRow : global::System.Data.DataRow {
            
            private QurAffproveDataTable tableQurAffprove;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurAffproveRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurAffprove = ((QurAffproveDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffsubID {
                get {
                    return ((int)(this[this.tableQurAffprove.AffsubIDColumn]));
                }
                set {
                    this[this.tableQurAffprove.AffsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tableQurAffprove.AffIDColumn]));
                }
                set {
                    this[this.tableQurAffprove.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 流程 {
                get {
                    return ((string)(this[this.tableQurAffprove.流程Column]));
                }
                set {
                    this[this.tableQurAffprove.流程Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 提交日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffprove.提交日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffprove”中列“提交日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffprove.提交日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 提交人 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffprove.提交人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffprove”中列“提交人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffprove.提交人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 状态 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffprove.状态Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffprove”中列“状态”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffprove.状态Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableQurAffprove.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffprove”中列“StatusID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffprove.StatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PvName {
                get {
                    try {
                        return ((string)(this[this.tableQurAffprove.PvNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffprove”中列“PvName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffprove.PvNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提交日期Null() {
                return this.IsNull(this.tableQurAffprove.提交日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提交日期Null() {
                this[this.tableQurAffprove.提交日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提交人Null() {
                return this.IsNull(this.tableQurAffprove.提交人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提交人Null() {
                this[this.tableQurAffprove.提交人Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is状态Null() {
                return this.IsNull(this.tableQurAffprove.状态Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set状态Null() {
                this[this.tableQurAffprove.状态Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableQurAffprove.StatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusIDNull() {
                this[this.tableQurAffprove.StatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvNameNull() {
                return this.IsNull(this.tableQurAffprove.PvNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvNameNull() {
                this[this.tableQurAffprove.PvNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QurAffsubmitRow : global::System.Data.DataRow {
            
            private QurAffsubmitDataTable tableQurAffsubmit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurAffsubmitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQurAffsubmit = ((QurAffsubmitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tableQurAffsubmit.AffIDColumn]));
                }
                set {
                    this[this.tableQurAffsubmit.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 提交日期 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffsubmit.提交日期Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffsubmit”中列“提交日期”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffsubmit.提交日期Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 流程 {
                get {
                    return ((string)(this[this.tableQurAffsubmit.流程Column]));
                }
                set {
                    this[this.tableQurAffsubmit.流程Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 事务 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffsubmit.事务Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffsubmit”中列“事务”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffsubmit.事务Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 提交人 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffsubmit.提交人Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffsubmit”中列“提交人”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffsubmit.提交人Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableQurAffsubmit.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffsubmit”中列“StatusID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffsubmit.StatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 状态 {
                get {
                    try {
                        return ((string)(this[this.tableQurAffsubmit.状态Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“QurAffsubmit”中列“状态”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableQurAffsubmit.状态Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提交日期Null() {
                return this.IsNull(this.tableQurAffsubmit.提交日期Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提交日期Null() {
                this[this.tableQurAffsubmit.提交日期Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is事务Null() {
                return this.IsNull(this.tableQurAffsubmit.事务Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set事务Null() {
                this[this.tableQurAffsubmit.事务Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is提交人Null() {
                return this.IsNull(this.tableQurAffsubmit.提交人Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set提交人Null() {
                this[this.tableQurAffsubmit.提交人Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableQurAffsubmit.StatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusIDNull() {
                this[this.tableQurAffsubmit.StatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is状态Null() {
                return this.IsNull(this.tableQurAffsubmit.状态Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set状态Null() {
                this[this.tableQurAffsubmit.状态Column] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
