namespace DBEstate {
    public partial class DsCost : global::System.Data.DataSet {
        /// <summary>
        ///表示“QurPayablebook”表的强类型表示形式。
        ///</summary>
        public partial class QurPayablebookDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ay != null)) {
                    this.ay(this, new QurPayablebookRowChangeEvent(((QurPayablebookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bb != null)) {
                    this.bb(this, new QurPayablebookRowChangeEvent(((QurPayablebookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ba != null)) {
                    this.ba(this, new QurPayablebookRowChangeEvent(((QurPayablebookRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQurPayablebookRow(QurPayablebookRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            ///获取指示“QurPayablebookDataTable”方案的 XmlSchemaComplexType。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsCost ds = new DsCost();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "QurPayablebookDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///表示“EstSumDetails”表中的强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstSumDetailsRow : global::System.Data.DataRow {
            
            private EstSumDetailsDataTable tableEstSumDetails;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstSumDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstSumDetails = ((EstSumDetailsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    return ((string)(this[this.tableEstSumDetails.楼号Column]));
                }
                set {
                    this[this.tableEstSumDetails.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstSumDetails.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 账户结余 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.账户结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“账户结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.账户结余Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.本期应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“本期应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.本期应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 期初欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.期初欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“期初欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.期初欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.本期欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“本期欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.本期欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 累计欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.累计欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“累计欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.累计欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 物业管理费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.物业管理费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“物业管理费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.物业管理费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 天然气初装 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.天然气初装Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“天然气初装”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.天然气初装Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 数字电视初装 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.数字电视初装Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“数字电视初装”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.数字电视初装Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 可视门铃初装 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.可视门铃初装Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“可视门铃初装”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.可视门铃初装Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 天然气复压 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.天然气复压Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“天然气复压”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.天然气复压Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 天然气预充 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.天然气预充Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“天然气预充”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.天然气预充Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 水费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.水费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“水费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.水费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 电费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.电费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“电费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.电费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 亮化费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.亮化费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“亮化费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.亮化费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 装修保证金 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.装修保证金Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“装修保证金”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.装修保证金Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 采暖费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.采暖费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“采暖费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.采暖费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交合计 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumDetails.实交合计Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumDetails”中列“实交合计”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumDetails.实交合计Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstSumDetails.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstSumDetails.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is账户结余Null() {
                return this.IsNull(this.tableEstSumDetails.账户结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set账户结余Null() {
                this[this.tableEstSumDetails.账户结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期应交Null() {
                return this.IsNull(this.tableEstSumDetails.本期应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期应交Null() {
                this[this.tableEstSumDetails.本期应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is期初欠费Null() {
                return this.IsNull(this.tableEstSumDetails.期初欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set期初欠费Null() {
                this[this.tableEstSumDetails.期初欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期欠费Null() {
                return this.IsNull(this.tableEstSumDetails.本期欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期欠费Null() {
                this[this.tableEstSumDetails.本期欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is累计欠费Null() {
                return this.IsNull(this.tableEstSumDetails.累计欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set累计欠费Null() {
                this[this.tableEstSumDetails.累计欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is物业管理费Null() {
                return this.IsNull(this.tableEstSumDetails.物业管理费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set物业管理费Null() {
                this[this.tableEstSumDetails.物业管理费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is天然气初装Null() {
                return this.IsNull(this.tableEstSumDetails.天然气初装Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set天然气初装Null() {
                this[this.tableEstSumDetails.天然气初装Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is数字电视初装Null() {
                return this.IsNull(this.tableEstSumDetails.数字电视初装Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set数字电视初装Null() {
                this[this.tableEstSumDetails.数字电视初装Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is可视门铃初装Null() {
                return this.IsNull(this.tableEstSumDetails.可视门铃初装Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set可视门铃初装Null() {
                this[this.tableEstSumDetails.可视门铃初装Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is天然气复压Null() {
                return this.IsNull(this.tableEstSumDetails.天然气复压Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set天然气复压Null() {
                this[this.tableEstSumDetails.天然气复压Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is天然气预充Null() {
                return this.IsNull(this.tableEstSumDetails.天然气预充Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set天然气预充Null() {
                this[this.tableEstSumDetails.天然气预充Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is水费Null() {
                return this.IsNull(this.tableEstSumDetails.水费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set水费Null() {
                this[this.tableEstSumDetails.水费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is电费Null() {
                return this.IsNull(this.tableEstSumDetails.电费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set电费Null() {
                this[this.tableEstSumDetails.电费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is亮化费Null() {
                return this.IsNull(this.tableEstSumDetails.亮化费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set亮化费Null() {
                this[this.tableEstSumDetails.亮化费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is装修保证金Null() {
                return this.IsNull(this.tableEstSumDetails.装修保证金Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set装修保证金Null() {
                this[this.tableEstSumDetails.装修保证金Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is采暖费Null() {
                return this.IsNull(this.tableEstSumDetails.采暖费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set采暖费Null() {
                this[this.tableEstSumDetails.采暖费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交合计Null() {
                return this.IsNull(this.tableEstSumDetails.实交合计Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交合计Null() {
                this[this.tableEstSumDetails.实交合计Column] = global::System.Convert.DBNull;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstSumMonthRow : global::System.Data.DataRow {
            
            private EstSumMonthDataTable tableEstSumMonth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstSumMonthRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstSumMonth = ((EstSumMonthDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    return ((string)(this[this.tableEstSumMonth.楼号Column]));
                }
                set {
                    this[this.tableEstSumMonth.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstSumMonth.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 账户结余 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.账户结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“账户结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.账户结余Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期应交 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.本期应交Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“本期应交”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.本期应交Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 期初欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.期初欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“期初欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.期初欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 本期欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.本期欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“本期欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.本期欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 累计欠费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.累计欠费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“累计欠费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.累计欠费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 物业管理费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.物业管理费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“物业管理费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.物业管理费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 亮化费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.亮化费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“亮化费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.亮化费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 采暖费 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.采暖费Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“采暖费”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.采暖费Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 实交合计 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumMonth.实交合计Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumMonth”中列“实交合计”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumMonth.实交合计Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is客户姓名Null() {
                return this.IsNull(this.tableEstSumMonth.客户姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set客户姓名Null() {
                this[this.tableEstSumMonth.客户姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is账户结余Null() {
                return this.IsNull(this.tableEstSumMonth.账户结余Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set账户结余Null() {
                this[this.tableEstSumMonth.账户结余Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期应交Null() {
                return this.IsNull(this.tableEstSumMonth.本期应交Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期应交Null() {
                this[this.tableEstSumMonth.本期应交Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is期初欠费Null() {
                return this.IsNull(this.tableEstSumMonth.期初欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set期初欠费Null() {
                this[this.tableEstSumMonth.期初欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is本期欠费Null() {
                return this.IsNull(this.tableEstSumMonth.本期欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set本期欠费Null() {
                this[this.tableEstSumMonth.本期欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is累计欠费Null() {
                return this.IsNull(this.tableEstSumMonth.累计欠费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set累计欠费Null() {
                this[this.tableEstSumMonth.累计欠费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is物业管理费Null() {
                return this.IsNull(this.tableEstSumMonth.物业管理费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set物业管理费Null() {
                this[this.tableEstSumMonth.物业管理费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is亮化费Null() {
                return this.IsNull(this.tableEstSumMonth.亮化费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set亮化费Null() {
                this[this.tableEstSumMonth.亮化费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is采暖费Null() {
                return this.IsNull(this.tableEstSumMonth.采暖费Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set采暖费Null() {
                this[this.tableEstSumMonth.采暖费Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is实交合计Null() {
                return this.IsNull(this.tableEstSumMonth.实交合计Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set实交合计Null() {
                this[this.tableEstSumMonth.实交合计Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstSumQuarterRow : global::System.Data.DataRow {
            
            private EstSumQuarterDataTable tableEstSumQuarter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstSumQuarterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEstSumQuarter = ((EstSumQuarterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 楼号 {
                get {
                    return ((string)(this[this.tableEstSumQuarter.楼号Column]));
                }
                set {
                    this[this.tableEstSumQuarter.楼号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 客户姓名 {
                get {
                    try {
                        return ((string)(this[this.tableEstSumQuarter.客户姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“客户姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.客户姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal 账户结余 {
                get {
                    try {
                        return ((decimal)(this[this.tableEstSumQuarter.账户结余Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“EstSumQuarter”中列“账户结余”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableEstSumQuarter.账户结余Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
