namespace DBEstate {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsCost : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class QurbookQuarterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn column单据号;
            
            private global::System.Data.DataColumn column付款日期;
            
            private global::System.Data.DataColumn column楼号;
            
            private global::System.Data.DataColumn column客户姓名;
            
            private global::System.Data.DataColumn column面积;
            
            private global::System.Data.DataColumn column科目名称;
            
            private global::System.Data.DataColumn column付款方式;
            
            private global::System.Data.DataColumn column开始时间;
            
            private global::System.Data.DataColumn column结束时间;
            
            private global::System.Data.DataColumn column单价;
            
            private global::System.Data.DataColumn column数量;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column金额;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookQuarterDataTable() {
                this.TableName = "QurbookQuarter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookQuarterDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected QurbookQuarterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单据号Column {
                get {
                    return this.column单据号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 付款日期Column {
                get {
                    return this.column付款日期;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 楼号Column {
                get {
                    return this.column楼号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 客户姓名Column {
                get {
                    return this.column客户姓名;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 面积Column {
                get {
                    return this.column面积;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 科目名称Column {
                get {
                    return this.column科目名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 付款方式Column {
                get {
                    return this.column付款方式;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 开始时间Column {
                get {
                    return this.column开始时间;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 结束时间Column {
                get {
                    return this.column结束时间;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单价Column {
                get {
                    return this.column单价;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 数量Column {
                get {
                    return this.column数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 金额Column {
                get {
                    return this.column金额;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookQuarterRow this[int index] {
                get {
                    return ((QurbookQuarterRow)(this.Rows[index]));
                }
            }
            
            public event QurbookQuarterRowChangeEventHandler QurbookQuarterRowChanging;
            
            public event QurbookQuarterRowChangeEventHandler QurbookQuarterRowChanged;
            
            public event QurbookQuarterRowChangeEventHandler QurbookQuarterRowDeleting;
            
            public event QurbookQuarterRowChangeEventHandler QurbookQuarterRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQurbookQuarterRow(QurbookQuarterRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookQuarterRow AddQurbookQuarterRow(int 单据号, string 付款日期, string 楼号, string 客户姓名, double 面积, string 科目名称, string 付款方式, string 开始时间, string 结束时间, decimal 单价, double 数量, string 单位, decimal 金额) {
                QurbookQuarterRow rowQurbookQuarterRow = ((QurbookQuarterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        单据号,
                        付款日期,
                        楼号,
                        客户姓名,
                        面积,
                        科目名称,
                        付款方式,
                        开始时间,
                        结束时间,
                        单价,
                        数量,
                        单位,
                        金额};
                rowQurbookQuarterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQurbookQuarterRow);
                return rowQurbookQuarterRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookQuarterRow FindBy单据号(int 单据号) {
                return ((QurbookQuarterRow)(this.Rows.Find(new object[] {
                            单据号})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                QurbookQuarterDataTable cln = ((QurbookQuarterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new QurbookQuarterDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.column单据号 = base.Columns["单据号"];
                this.column付款日期 = base.Columns["付款日期"];
                this.column楼号 = base.Columns["楼号"];
                this.column客户姓名 = base.Columns["客户姓名"];
                this.column面积 = base.Columns["面积"];
                this.column科目名称 = base.Columns["科目名称"];
                this.column付款方式 = base.Columns["付款方式"];
                this.column开始时间 = base.Columns["开始时间"];
                this.column结束时间 = base.Columns["结束时间"];
                this.column单价 = base.Columns["单价"];
                this.column数量 = base.Columns["数量"];
                this.column单位 = base.Columns["单位"];
                this.column金额 = base.Columns["金额"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column单据号 = new global::System.Data.DataColumn("单据号", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column付款日期 = new global::System.Data.DataColumn("付款日期", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column付款日期);
                this.column楼号 = new global::System.Data.DataColumn("楼号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new global::System.Data.DataColumn("客户姓名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column面积 = new global::System.Data.DataColumn("面积", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column科目名称 = new global::System.Data.DataColumn("科目名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column付款方式 = new global::System.Data.DataColumn("付款方式", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column付款方式);
                this.column开始时间 = new global::System.Data.DataColumn("开始时间", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new global::System.Data.DataColumn("结束时间", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column单价 = new global::System.Data.DataColumn("单价", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new global::System.Data.DataColumn("数量", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new global::System.Data.DataColumn("金额", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column金额);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.column单据号}, true));
                this.column单据号.AllowDBNull = false;
                this.column单据号.Unique = true;
                this.column付款日期.ReadOnly = true;
                this.column付款日期.MaxLength = 10;
                this.column楼号.MaxLength = 50;
                this.column客户姓名.MaxLength = 50;
                this.column面积.ReadOnly = true;
                this.column科目名称.MaxLength = 50;
                this.column付款方式.MaxLength = 50;
                this.column开始时间.ReadOnly = true;
                this.column开始时间.MaxLength = 10;
                this.column结束时间.ReadOnly = true;
                this.column结束时间.MaxLength = 10;
                this.column单价.ReadOnly = true;
                this.column数量.ReadOnly = true;
                this.column单位.MaxLength = 50;
                this.column金额.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookQuarterRow NewQurbookQuarterRow() {
                return ((QurbookQuarterRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QurbookQuarterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(QurbookQuarterRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QurbookQuarterRowChanged != null)) {
                    this.QurbookQuarterRowChanged(this, new QurbookQuarterRowChangeEvent(((QurbookQuarterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QurbookQuarterRowChanging != null)) {
                    this.QurbookQuarterRowChanging(this, new QurbookQuarterRowChangeEvent(((QurbookQuarterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QurbookQuarterRowDeleted != null)) {
                    this.QurbookQuarterRowDeleted(this, new QurbookQuarterRowChangeEvent(((QurbookQuarterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QurbookQuarterRowDeleting != null)) {
                    this.QurbookQuarterRowDeleting(this, new QurbookQuarterRowChangeEvent(((QurbookQuarterRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQurbookQuarterRow(QurbookQuarterRow row) {
                this.Rows.Remove(row);
            }
            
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
                attribute2.FixedValue = "QurbookQuarterDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class QurbookTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn column单据号;
            
            private global::System.Data.DataColumn column付款日期;
            
            private global::System.Data.DataColumn column楼号;
            
            private global::System.Data.DataColumn column客户姓名;
            
            private global::System.Data.DataColumn column面积;
            
            private global::System.Data.DataColumn column科目名称;
            
            private global::System.Data.DataColumn column付款方式;
            
            private global::System.Data.DataColumn column开始时间;
            
            private global::System.Data.DataColumn column结束时间;
            
            private global::System.Data.DataColumn column单价;
            
            private global::System.Data.DataColumn column数量;
            
            private global::System.Data.DataColumn column单位;
            
            private global::System.Data.DataColumn column金额;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookTypeDataTable() {
                this.TableName = "QurbookType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QurbookTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected QurbookTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单据号Column {
                get {
                    return this.column单据号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 付款日期Column {
                get {
                    return this.column付款日期;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 楼号Column {
                get {
                    return this.column楼号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 客户姓名Column {
                get {
                    return this.column客户姓名;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 面积Column {
                get {
                    return this.column面积;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 科目名称Column {
                get {
                    return this.column科目名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 付款方式Column {
                get {
                    return this.column付款方式;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 开始时间Column {
                get {
                    return this.column开始时间;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 结束时间Column {
                get {
                    return this.column结束时间;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单价Column {
                get {
                    return this.column单价;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 数量Column {
                get {
                    return this.column数量;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 单位Column {
                get {
                    return this.column单位;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn 金额Column {
                get {
                    return this.column金额;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookTypeRow this[int index] {
                get {
                    return ((QurbookTypeRow)(this.Rows[index]));
                }
            }
            
            public event QurbookTypeRowChangeEventHandler QurbookTypeRowChanging;
            
            public event QurbookTypeRowChangeEventHandler QurbookTypeRowChanged;
            
            public event QurbookTypeRowChangeEventHandler QurbookTypeRowDeleting;
            
            public event QurbookTypeRowChangeEventHandler QurbookTypeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQurbookTypeRow(QurbookTypeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookTypeRow AddQurbookTypeRow(int 单据号, string 付款日期, string 楼号, string 客户姓名, double 面积, string 科目名称, string 付款方式, string 开始时间, string 结束时间, decimal 单价, double 数量, string 单位, decimal 金额) {
                QurbookTypeRow rowQurbookTypeRow = ((QurbookTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        单据号,
                        付款日期,
                        楼号,
                        客户姓名,
                        面积,
                        科目名称,
                        付款方式,
                        开始时间,
                        结束时间,
                        单价,
                        数量,
                        单位,
                        金额};
                rowQurbookTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQurbookTypeRow);
                return rowQurbookTypeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookTypeRow FindBy单据号(int 单据号) {
                return ((QurbookTypeRow)(this.Rows.Find(new object[] {
                            单据号})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                QurbookTypeDataTable cln = ((QurbookTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new QurbookTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.column单据号 = base.Columns["单据号"];
                this.column付款日期 = base.Columns["付款日期"];
                this.column楼号 = base.Columns["楼号"];
                this.column客户姓名 = base.Columns["客户姓名"];
                this.column面积 = base.Columns["面积"];
                this.column科目名称 = base.Columns["科目名称"];
                this.column付款方式 = base.Columns["付款方式"];
                this.column开始时间 = base.Columns["开始时间"];
                this.column结束时间 = base.Columns["结束时间"];
                this.column单价 = base.Columns["单价"];
                this.column数量 = base.Columns["数量"];
                this.column单位 = base.Columns["单位"];
                this.column金额 = base.Columns["金额"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column单据号 = new global::System.Data.DataColumn("单据号", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column付款日期 = new global::System.Data.DataColumn("付款日期", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column付款日期);
                this.column楼号 = new global::System.Data.DataColumn("楼号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new global::System.Data.DataColumn("客户姓名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column面积 = new global::System.Data.DataColumn("面积", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column科目名称 = new global::System.Data.DataColumn("科目名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column付款方式 = new global::System.Data.DataColumn("付款方式", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column付款方式);
                this.column开始时间 = new global::System.Data.DataColumn("开始时间", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new global::System.Data.DataColumn("结束时间", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column单价 = new global::System.Data.DataColumn("单价", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new global::System.Data.DataColumn("数量", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new global::System.Data.DataColumn("单位", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new global::System.Data.DataColumn("金额", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column金额);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.column单据号}, true));
                this.column单据号.AllowDBNull = false;
                this.column单据号.Unique = true;
                this.column付款日期.ReadOnly = true;
                this.column付款日期.MaxLength = 10;
                this.column楼号.MaxLength = 50;
                this.column客户姓名.MaxLength = 50;
                this.column面积.ReadOnly = true;
                this.column科目名称.MaxLength = 50;
                this.column付款方式.MaxLength = 50;
                this.column开始时间.ReadOnly = true;
                this.column开始时间.MaxLength = 10;
                this.column结束时间.ReadOnly = true;
                this.column结束时间.MaxLength = 10;
                this.column单价.ReadOnly = true;
                this.column数量.ReadOnly = true;
                this.column单位.MaxLength = 50;
                this.column金额.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QurbookTypeRow NewQurbookTypeRow() {
                return ((QurbookTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QurbookTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(QurbookTypeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QurbookTypeRowChanged != null)) {
                    this.QurbookTypeRowChanged(this, new QurbookTypeRowChangeEvent(((QurbookTypeRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
