namespace DBMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsOffice : global::System.Data.DataSet 
    {
        
        public partial class AffairsSubRow : global::System.Data.DataRow 
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PvName {
                get {
                    try {
                        return ((string)(this[this.tableAffairsSub.PvNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffairsSub”中列“PvName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairsSub.PvNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PvTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAffairsSub.PvTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffairsSub”中列“PvTime”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairsSub.PvTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nots {
                get {
                    try {
                        return ((string)(this[this.tableAffairsSub.NotsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffairsSub”中列“Nots”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairsSub.NotsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Prove {
                get {
                    try {
                        return ((int)(this[this.tableAffairsSub.ProveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffairsSub”中列“Prove”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairsSub.ProveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AffairsRow AffairsRow {
                get {
                    return ((AffairsRow)(this.GetParentRow(this.Table.ParentRelations["FK_AffairsSub_Affairs"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_AffairsSub_Affairs"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvOrderNull() {
                return this.IsNull(this.tableAffairsSub.PvOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvOrderNull() {
                this[this.tableAffairsSub.PvOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvNameNull() {
                return this.IsNull(this.tableAffairsSub.PvNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvNameNull() {
                this[this.tableAffairsSub.PvNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvTimeNull() {
                return this.IsNull(this.tableAffairsSub.PvTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvTimeNull() {
                this[this.tableAffairsSub.PvTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotsNull() {
                return this.IsNull(this.tableAffairsSub.NotsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotsNull() {
                this[this.tableAffairsSub.NotsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProveNull() {
                return this.IsNull(this.tableAffairsSub.ProveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProveNull() {
                this[this.tableAffairsSub.ProveColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AffDirectRow : global::System.Data.DataRow 
        {
            
            private AffDirectDataTable tableAffDirect;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AffDirectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffDirect = ((AffDirectDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DirectID {
                get {
                    return ((int)(this[this.tableAffDirect.DirectIDColumn]));
                }
                set {
                    this[this.tableAffDirect.DirectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectName {
                get {
                    try {
                        return ((string)(this[this.tableAffDirect.DirectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffDirect”中列“DirectName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffDirect.DirectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectNameNull() {
                return this.IsNull(this.tableAffDirect.DirectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectNameNull() {
                this[this.tableAffDirect.DirectNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AffpathRow : global::System.Data.DataRow 
        {
            
            private AffpathDataTable tableAffpath;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AffpathRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffpath = ((AffpathDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PathID {
                get {
                    return ((int)(this[this.tableAffpath.PathIDColumn]));
                }
                set {
                    this[this.tableAffpath.PathIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    return ((string)(this[this.tableAffpath.ItemNameColumn]));
                }
                set {
                    this[this.tableAffpath.ItemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Describe {
                get {
                    try {
                        return ((string)(this[this.tableAffpath.DescribeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Affpath”中列“Describe”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffpath.DescribeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Enableday {
                get {
                    try {
                        return ((int)(this[this.tableAffpath.EnabledayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Affpath”中列“Enableday”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffpath.EnabledayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Action {
                get {
                    return ((bool)(this[this.tableAffpath.ActionColumn]));
                }
                set {
                    this[this.tableAffpath.ActionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescribeNull() {
                return this.IsNull(this.tableAffpath.DescribeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescribeNull() {
                this[this.tableAffpath.DescribeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledayNull() {
                return this.IsNull(this.tableAffpath.EnabledayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledayNull() {
                this[this.tableAffpath.EnabledayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AffpathSubRow[] GetAffpathSubRows() {
                if ((this.Table.ChildRelations["FK_AffpathSub_Affpath"] == null)) {
                    return new AffpathSubRow[0];
                }
                else {
                    return ((AffpathSubRow[])(base.GetChildRows(this.Table.ChildRelations["FK_AffpathSub_Affpath"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AffpathSubRow : global::System.Data.DataRow 
        {
            
            private AffpathSubDataTable tableAffpathSub;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AffpathSubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffpathSub = ((AffpathSubDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PathSubID {
                get {
                    return ((int)(this[this.tableAffpathSub.PathSubIDColumn]));
                }
                set {
                    this[this.tableAffpathSub.PathSubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PathID {
                get {
                    return ((int)(this[this.tableAffpathSub.PathIDColumn]));
                }
                set {
                    this[this.tableAffpathSub.PathIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PvOrder {
                get {
                    return ((int)(this[this.tableAffpathSub.PvOrderColumn]));
                }
                set {
                    this[this.tableAffpathSub.PvOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PvName {
                get {
                    try {
                        return ((string)(this[this.tableAffpathSub.PvNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffpathSub”中列“PvName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffpathSub.PvNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PvAction {
                get {
                    try {
                        return ((string)(this[this.tableAffpathSub.PvActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“AffpathSub”中列“PvAction”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffpathSub.PvActionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AffpathRow AffpathRow {
                get {
                    return ((AffpathRow)(this.GetParentRow(this.Table.ParentRelations["FK_AffpathSub_Affpath"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_AffpathSub_Affpath"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvNameNull() {
                return this.IsNull(this.tableAffpathSub.PvNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvNameNull() {
                this[this.tableAffpathSub.PvNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvActionNull() {
                return this.IsNull(this.tableAffpathSub.PvActionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvActionNull() {
                this[this.tableAffpathSub.PvActionColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AffproveRow : global::System.Data.DataRow 
        {
            
            private AffproveDataTable tableAffprove;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AffproveRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffprove = ((AffproveDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProveID {
                get {
                    return ((int)(this[this.tableAffprove.ProveIDColumn]));
                }
                set {
                    this[this.tableAffprove.ProveIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProveName {
                get {
                    try {
                        return ((string)(this[this.tableAffprove.ProveNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Affprove”中列“ProveName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffprove.ProveNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProveNameNull() {
                return this.IsNull(this.tableAffprove.ProveNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProveNameNull() {
                this[this.tableAffprove.ProveNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AffstatusRow : global::System.Data.DataRow 
        {
            
            private AffstatusDataTable tableAffstatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AffstatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffstatus = ((AffstatusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    return ((int)(this[this.tableAffstatus.StatusIDColumn]));
                }
                set {
                    this[this.tableAffstatus.StatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableAffstatus.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Affstatus”中列“Status”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffstatus.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableAffstatus.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableAffstatus.StatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class vAffActionRow : global::System.Data.DataRow 
        {
            
            private vAffActionDataTable tablevAffAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vAffActionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevAffAction = ((vAffActionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tablevAffAction.AffIDColumn]));
                }
                set {
                    this[this.tablevAffAction.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AffDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablevAffAction.AffDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffAction”中列“AffDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffAction.AffDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmitItem {
                get {
                    try {
                        return ((string)(this[this.tablevAffAction.SubmitItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffAction”中列“SubmitItem”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffAction.SubmitItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AffDesCribe {
                get {
                    try {
                        return ((string)(this[this.tablevAffAction.AffDesCribeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffAction”中列“AffDesCribe”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffAction.AffDesCribeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Affcontent {
                get {
                    try {
                        return ((string)(this[this.tablevAffAction.AffcontentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffAction”中列“Affcontent”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffAction.AffcontentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tablevAffAction.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffAction”中列“Status”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffAction.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        return ((string)(this[this.tablevAffAction.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffAction”中列“EmpName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffAction.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffDateNull() {
                return this.IsNull(this.tablevAffAction.AffDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffDateNull() {
                this[this.tablevAffAction.AffDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmitItemNull() {
                return this.IsNull(this.tablevAffAction.SubmitItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmitItemNull() {
                this[this.tablevAffAction.SubmitItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffDesCribeNull() {
                return this.IsNull(this.tablevAffAction.AffDesCribeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffDesCribeNull() {
                this[this.tablevAffAction.AffDesCribeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffcontentNull() {
                return this.IsNull(this.tablevAffAction.AffcontentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffcontentNull() {
                this[this.tablevAffAction.AffcontentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tablevAffAction.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tablevAffAction.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tablevAffAction.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tablevAffAction.EmpNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class vAffairsDetailsRow : global::System.Data.DataRow 
        {
            
            private vAffairsDetailsDataTable tablevAffairsDetails;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vAffairsDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevAffairsDetails = ((vAffairsDetailsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tablevAffairsDetails.AffIDColumn]));
                }
                set {
                    this[this.tablevAffairsDetails.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SubmitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablevAffairsDetails.SubmitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsDetails”中列“SubmitDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsDetails.SubmitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    return ((string)(this[this.tablevAffairsDetails.ItemNameColumn]));
                }
                set {
                    this[this.tablevAffairsDetails.ItemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Affairs {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsDetails.AffairsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsDetails”中列“Affairs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsDetails.AffairsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MainKey {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsDetails.MainKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsDetails”中列“MainKey”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsDetails.MainKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectName {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsDetails.DirectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsDetails”中列“DirectName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsDetails.DirectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsDetails.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsDetails”中列“Status”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsDetails.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmitMen {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsDetails.SubmitMenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsDetails”中列“SubmitMen”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsDetails.SubmitMenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmitDateNull() {
                return this.IsNull(this.tablevAffairsDetails.SubmitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmitDateNull() {
                this[this.tablevAffairsDetails.SubmitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAffairsNull() {
                return this.IsNull(this.tablevAffairsDetails.AffairsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAffairsNull() {
                this[this.tablevAffairsDetails.AffairsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainKeyNull() {
                return this.IsNull(this.tablevAffairsDetails.MainKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainKeyNull() {
                this[this.tablevAffairsDetails.MainKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectNameNull() {
                return this.IsNull(this.tablevAffairsDetails.DirectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectNameNull() {
                this[this.tablevAffairsDetails.DirectNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tablevAffairsDetails.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tablevAffairsDetails.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubmitMenNull() {
                return this.IsNull(this.tablevAffairsDetails.SubmitMenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubmitMenNull() {
                this[this.tablevAffairsDetails.SubmitMenColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class vAffairsSubRow : global::System.Data.DataRow 
        {
            
            private vAffairsSubDataTable tablevAffairsSub;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vAffairsSubRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevAffairsSub = ((vAffairsSubDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffsubID {
                get {
                    return ((int)(this[this.tablevAffairsSub.AffsubIDColumn]));
                }
                set {
                    this[this.tablevAffairsSub.AffsubIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AffID {
                get {
                    return ((int)(this[this.tablevAffairsSub.AffIDColumn]));
                }
                set {
                    this[this.tablevAffairsSub.AffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PvOrder {
                get {
                    try {
                        return ((int)(this[this.tablevAffairsSub.PvOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsSub”中列“PvOrder”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsSub.PvOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PvName {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsSub.PvNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsSub”中列“PvName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsSub.PvNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PvTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablevAffairsSub.PvTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsSub”中列“PvTime”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsSub.PvTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nots {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsSub.NotsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsSub”中列“Nots”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsSub.NotsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProveName {
                get {
                    try {
                        return ((string)(this[this.tablevAffairsSub.ProveNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vAffairsSub”中列“ProveName”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevAffairsSub.ProveNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvOrderNull() {
                return this.IsNull(this.tablevAffairsSub.PvOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvOrderNull() {
                this[this.tablevAffairsSub.PvOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvNameNull() {
                return this.IsNull(this.tablevAffairsSub.PvNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvNameNull() {
                this[this.tablevAffairsSub.PvNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPvTimeNull() {
                return this.IsNull(this.tablevAffairsSub.PvTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPvTimeNull() {
                this[this.tablevAffairsSub.PvTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotsNull() {
                return this.IsNull(this.tablevAffairsSub.NotsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotsNull() {
                this[this.tablevAffairsSub.NotsColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
