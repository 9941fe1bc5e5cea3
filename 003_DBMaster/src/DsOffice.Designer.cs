using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DBMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsOffice : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class QurAffsubmitDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>定义列</summary>
            private DataColumn columnAffID;

            /// <summary>定义列</summary>
            private DataColumn column提交日期;

            /// <summary>定义列</summary>
            private DataColumn column流程;

            /// <summary>定义列</summary>
            private DataColumn column事务;

            /// <summary>定义列</summary>
            private DataColumn column提交人;

            /// <summary>定义列</summary>
            private DataColumn columnStatusID;

            /// <summary>定义列</summary>
            private DataColumn column状态;
            //OnRowChanging事件
            public event QurAffsubmitRowChangeEventHandler QurAffsubmitRowChanging;

            //OnRowChanged事件
            public event QurAffsubmitRowChangeEventHandler QurAffsubmitRowChanged;

            //OnRowDeleting事件
            public event QurAffsubmitRowChangeEventHandler QurAffsubmitRowDeleting;

            //OnRowDeleted事件
            public event QurAffsubmitRowChangeEventHandler QurAffsubmitRowDeleted;

            [DebuggerNonUserCode()]
            public QurAffsubmitDataTable() {
                this.TableName = "QurAffsubmit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal QurAffsubmitDataTable(DataTable table) {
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

            [DebuggerNonUserCode()]
            protected QurAffsubmitDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public DataColumn AffIDColumn {
                get {
                    return this.columnAffID;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn 提交日期Column {
                get {
                    return this.column提交日期;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn 流程Column {
                get {
                    return this.column流程;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn 事务Column {
                get {
                    return this.column事务;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn 提交人Column {
                get {
                    return this.column提交人;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn 状态Column {
                get {
                    return this.column状态;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public QurAffsubmitRow this[int index] {
                get {
                    return ((QurAffsubmitRow)(this.Rows[index]));
                }
            }

            [DebuggerNonUserCode()]
            public void AddQurAffsubmitRow(QurAffsubmitRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            public QurAffsubmitRow AddQurAffsubmitRow(int AffID, string 提交日期, string 流程, string 事务, string 提交人, int StatusID, string 状态) {
                QurAffsubmitRow rowQurAffsubmitRow = ((QurAffsubmitRow)(this.NewRow()));
                rowQurAffsubmitRow.ItemArray = new object[] {
                        AffID,
                        提交日期,
                        流程,
                        事务,
                        提交人,
                        StatusID,
                        状态};
                this.Rows.Add(rowQurAffsubmitRow);
                return rowQurAffsubmitRow;
            }

            [DebuggerNonUserCode()]
            public QurAffsubmitRow FindByAffID(int AffID) {
                return ((QurAffsubmitRow)(this.Rows.Find(new object[] {
                            AffID})));
            }

            [DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                QurAffsubmitDataTable cln = ((QurAffsubmitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new QurAffsubmitDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnAffID = base.Columns["AffID"];
                this.column提交日期 = base.Columns["提交日期"];
                this.column流程 = base.Columns["流程"];
                this.column事务 = base.Columns["事务"];
                this.column提交人 = base.Columns["提交人"];
                this.columnStatusID = base.Columns["StatusID"];
                this.column状态 = base.Columns["状态"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnAffID = new DataColumn("AffID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAffID);
                this.column提交日期 = new DataColumn("提交日期", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column提交日期);
                this.column流程 = new DataColumn("流程", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column流程);
                this.column事务 = new DataColumn("事务", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column事务);
                this.column提交人 = new DataColumn("提交人", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column提交人);
                this.columnStatusID = new DataColumn("StatusID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.column状态 = new DataColumn("状态", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column状态);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnAffID}, true));
                this.columnAffID.AllowDBNull = false;
                this.columnAffID.Unique = true;
                this.column提交日期.ReadOnly = true;
                this.column提交日期.MaxLength = 10;
                this.column流程.AllowDBNull = false;
                this.column流程.MaxLength = 50;
                this.column事务.MaxLength = 1000;
                this.column提交人.MaxLength = 50;
                this.column状态.MaxLength = 50;
            }

            [DebuggerNonUserCode()]
            public QurAffsubmitRow NewQurAffsubmitRow() {
                return ((QurAffsubmitRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QurAffsubmitRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(QurAffsubmitRow);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QurAffsubmitRowChanged != null)) {
                    this.QurAffsubmitRowChanged(this, new QurAffsubmitRowChangeEvent(((QurAffsubmitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QurAffsubmitRowChanging != null)) {
                    this.QurAffsubmitRowChanging(this, new QurAffsubmitRowChangeEvent(((QurAffsubmitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QurAffsubmitRowDeleted != null)) {
                    this.QurAffsubmitRowDeleted(this, new QurAffsubmitRowChangeEvent(((QurAffsubmitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QurAffsubmitRowDeleting != null)) {
                    this.QurAffsubmitRowDeleting(this, new QurAffsubmitRowChangeEvent(((QurAffsubmitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveQurAffsubmitRow(QurAffsubmitRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DsOffice ds = new DsOffice();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "QurAffsubmitDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
                    } finally {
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
        
        public partial class QurAffproveDataTable : DataTable, System.Collections.IEnumerable {

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnAffsubID = new DataColumn("AffsubID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAffsubID);
                this.columnAffID = new DataColumn("AffID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAffID);
                this.column流程 = new DataColumn("流程", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column流程);
                this.column提交日期 = new DataColumn("提交日期", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column提交日期);
                this.column提交人 = new DataColumn("提交人", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column提交人);
                this.column状态 = new DataColumn("状态", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.column状态);
                this.columnStatusID = new DataColumn("StatusID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnPvName = new DataColumn("PvName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPvName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnAffsubID}, true));
                this.columnAffsubID.AllowDBNull = false;
                this.columnAffsubID.Unique = true;
                this.columnAffID.AllowDBNull = false;
                this.column流程.AllowDBNull = false;
                this.column流程.MaxLength = 50;
                this.column提交日期.ReadOnly = true;
                this.column提交日期.MaxLength = 10;
                this.column提交人.MaxLength = 50;
                this.column状态.MaxLength = 50;
                this.columnPvName.MaxLength = 50;
            }

            [DebuggerNonUserCode()]
            public QurAffproveRow NewQurAffproveRow() {
                return ((QurAffproveRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new QurAffproveRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(QurAffproveRow);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bh != null)) {
                    this.bh(this, new QurAffproveRowChangeEvent(((QurAffproveRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bg != null)) {
                    this.bg(this, new QurAffproveRowChangeEvent(((QurAffproveRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bj != null)) {
                    this.bj(this, new QurAffproveRowChangeEvent(((QurAffproveRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bi != null)) {
                    this.bi(this, new QurAffproveRowChangeEvent(((QurAffproveRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveQurAffproveRow(QurAffproveRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DsOffice ds = new DsOffice();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "QurAffproveDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
                    } finally {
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public class AffairsRow : DataRow {
            
            private AffairsDataTable tableAffairs;
            
            [DebuggerNonUserCode()]
            internal AffairsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffairs = ((AffairsDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public int AffID {
                get {
                    return ((int)(this[this.tableAffairs.AffIDColumn]));
                }
                set {
                    this[this.tableAffairs.AffIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime SubmitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAffairs.SubmitDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“SubmitDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.SubmitDateColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int PathID {
                get {
                    try {
                        return ((int)(this[this.tableAffairs.PathIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“PathID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.PathIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Affairs {
                get {
                    try {
                        return ((string)(this[this.tableAffairs.AffairsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“Affairs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.AffairsColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MainKey {
                get {
                    try {
                        return ((string)(this[this.tableAffairs.MainKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“MainKey”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.MainKeyColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int DirectID {
                get {
                    try {
                        return ((int)(this[this.tableAffairs.DirectIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“DirectID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.DirectIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string SubmitMen {
                get {
                    try {
                        return ((string)(this[this.tableAffairs.SubmitMenColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“SubmitMen”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.SubmitMenColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableAffairs.StatusIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“Affairs”中列“StatusID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairs.StatusIDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public bool IsSubmitDateNull() {
                return this.IsNull(this.tableAffairs.SubmitDateColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetSubmitDateNull() {
                this[this.tableAffairs.SubmitDateColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPathIDNull() {
                return this.IsNull(this.tableAffairs.PathIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPathIDNull() {
                this[this.tableAffairs.PathIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsAffairsNull() {
                return this.IsNull(this.tableAffairs.AffairsColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetAffairsNull() {
                this[this.tableAffairs.AffairsColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsMainKeyNull() {
                return this.IsNull(this.tableAffairs.MainKeyColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetMainKeyNull() {
                this[this.tableAffairs.MainKeyColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsDirectIDNull() {
                return this.IsNull(this.tableAffairs.DirectIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetDirectIDNull() {
                this[this.tableAffairs.DirectIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsSubmitMenNull() {
                return this.IsNull(this.tableAffairs.SubmitMenColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetSubmitMenNull() {
                this[this.tableAffairs.SubmitMenColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableAffairs.StatusIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetStatusIDNull() {
                this[this.tableAffairs.StatusIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public AffairsSubRow[] GetAffairsSubRows() {
                if ((this.Table.ChildRelations["FK_AffairsSub_Affairs"] == null)) {
                    return new AffairsSubRow[0];
                }
                else {
                    return ((AffairsSubRow[])(base.GetChildRows(this.Table.ChildRelations["FK_AffairsSub_Affairs"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AffairsSubRow : DataRow {
            
            private AffairsSubDataTable tableAffairsSub;
            
            [DebuggerNonUserCode()]
            internal AffairsSubRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableAffairsSub = ((AffairsSubDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public int AffsubID {
                get {
                    return ((int)(this[this.tableAffairsSub.AffsubIDColumn]));
                }
                set {
                    this[this.tableAffairsSub.AffsubIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int AffID {
                get {
                    return ((int)(this[this.tableAffairsSub.AffIDColumn]));
                }
                set {
                    this[this.tableAffairsSub.AffIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int PvOrder {
                get {
                    try {
                        return ((int)(this[this.tableAffairsSub.PvOrderColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("表“AffairsSub”中列“PvOrder”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableAffairsSub.PvOrderColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
