/*
 * Typed ADO.NET tables for the DsContact data set, each subclassing DataTable. A table builds its
 * columns and primary-key constraint in InitClass through its public constructor, or gets them
 * from the base class (deserialization, Clone) and then rebinds its column fields by name in
 * InitVars, so the column name strings and fields must stay in step. Rows come out typed because
 * NewRowFromBuilder builds the row subclass, and each DataTable row notification is raised again
 * with a typed event argument after the base handler runs. GetTypedTableSchema lets XML
 * serialization describe a table as a diffgram and registers the DsContact schema in the caller's
 * XmlSchemaSet when its byte comparison finds no copy already there.
 */
namespace DBMaster {
    #region Using Directives

    using System;
    using System.Data;
    using System.IO;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections;
    using System.Xml.Serialization;

    #endregion Using Directives


    public partial class DsContact : DataSet {

        public partial class CompanyExcelDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Points each column field at the column of the same name already in Columns. Called
            /// when the columns exist but the fields do not yet refer to them. A name absent from
            /// Columns leaves its field null, because the DataColumnCollection string indexer
            /// returns null for unknown names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.column公司名称 = base.Columns["公司名称"];
                this.column地址 = base.Columns["地址"];
                this.column省区市 = base.Columns["省区市"];
                this.column传真 = base.Columns["传真"];
                this.column邮编 = base.Columns["邮编"];
                this.column开户行 = base.Columns["开户行"];
                this.column账号 = base.Columns["账号"];
                this.column税号 = base.Columns["税号"];
                this.column备注 = base.Columns["备注"];
            }
            
            /// <summary>
            /// Builds the schema from nothing: nine string columns, added in this order, then a
            /// primary-key constraint and the length limits. Column order fixes each value's
            /// position in ItemArray.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes the column as a child element when the table is
                // serialized to XML.
                this.column公司名称 = new global::System.Data.DataColumn("公司名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column公司名称);
                this.column地址 = new global::System.Data.DataColumn("地址", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column地址);
                this.column省区市 = new global::System.Data.DataColumn("省区市", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column省区市);
                this.column传真 = new global::System.Data.DataColumn("传真", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column传真);
                this.column邮编 = new global::System.Data.DataColumn("邮编", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column邮编);
                this.column开户行 = new global::System.Data.DataColumn("开户行", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column开户行);
                this.column账号 = new global::System.Data.DataColumn("账号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column账号);
                this.column税号 = new global::System.Data.DataColumn("税号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column税号);
                this.column备注 = new global::System.Data.DataColumn("备注", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column备注);
                // The final true makes this unique constraint the primary key. Rows.Find then
                // searches 公司名称, and adding a second row with the same company name throws
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.column公司名称}, true));
                // With AllowDBNull false, a row with no 公司名称 value is rejected when it is added to
                // the table.
                this.column公司名称.AllowDBNull = false;
                this.column公司名称.Unique = true;
                // MaxLength is enforced when a string value is assigned, and a longer value
                // throws. For example, an 11-character value for 邮编 (limit 10) fails, while 10
                // characters pass.
                this.column公司名称.MaxLength = 50;
                this.column地址.MaxLength = 100;
                this.column省区市.MaxLength = 50;
                this.column传真.MaxLength = 50;
                this.column邮编.MaxLength = 10;
                this.column开户行.MaxLength = 50;
                this.column账号.MaxLength = 50;
                this.column税号.MaxLength = 50;
                this.column备注.MaxLength = 255;
            }
            
            /// <summary>
            /// Goes through NewRow, which calls NewRowFromBuilder below, so the cast always
            /// succeeds. The row stays detached until it is added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CompanyExcelRow NewCompanyExcelRow() {
                return ((CompanyExcelRow)(this.NewRow()));
            }
            
            /// <summary>
            /// This override makes every row this table creates a CompanyExcelRow, which is what
            /// keeps the casts in the event methods and accessors valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CompanyExcelRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class to use when it builds typed row arrays, for example
            /// the results of Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CompanyExcelRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base call comes first so the untyped RowChanged event fires before the typed
                // notification below.
                base.OnRowChanged(e);
                if ((this.cg != null)) {
                    this.cg(this, new CompanyExcelRowChangeEvent(((CompanyExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Runs before the change is committed. An exception from a handler here propagates
                // to the code that made the change.
                base.OnRowChanging(e);
                if ((this.cf != null)) {
                    this.cf(this, new CompanyExcelRowChangeEvent(((CompanyExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Runs after the row is marked Deleted. Reading its current values at that point
                // throws DeletedRowInaccessibleException, so handlers must use
                // DataRowVersion.Original.
                base.OnRowDeleted(e);
                if ((this.ci != null)) {
                    this.ci(this, new CompanyExcelRowChangeEvent(((CompanyExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Runs while the row can still be read, before it is marked Deleted.
                base.OnRowDeleting(e);
                if ((this.ch != null)) {
                    this.ch(this, new CompanyExcelRowChangeEvent(((CompanyExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCompanyExcelRow(CompanyExcelRow row) {
                // Rows.Remove detaches the row entirely instead of marking it Deleted as
                // row.Delete() does. AcceptChanges or a data adapter therefore never sees the
                // removal as a deletion.
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the complex type that the XmlSchemaProvider attribute asks for. It allows any
            /// number of schema elements followed by one diffgram element, and pins the data set
            /// namespace and table type name as fixed attributes. As a side effect, it adds the
            /// whole DsContact schema to xs unless the comparison below finds a copy already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A throwaway DsContact instance, used only for its Namespace and its serializable
                // schema.
                DsContact ds = new DsContact();
                // Accepts zero or more elements from the XML Schema namespace, validated laxly, so
                // an inline schema may precede the data.
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one element from
                // the diffgram namespace, which carries the row data.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attribute values let a reader match the XML to this data set namespace and
                // this table type.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CompanyExcelDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas for this target namespace is there anything
                // to compare. Otherwise control skips straight to the Add at the end.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        // The DsContact schema is serialized once into s1. Each candidate is
                        // serialized into s2 and compared with it byte by byte.
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Truncating s2 before each write keeps bytes from the previous
                            // candidate from staying in the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different serialized length are skipped without a byte
                            // scan.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per pass and stops at the end of
                                // s1 or at the first read that differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The method then
                                // returns without adding, so xs does not get a second copy of the
                                // schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit path, including the
                        // early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace is new to xs or no candidate passed the comparison.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        /// Serializable allows binary serialization through the protected constructor.
        /// XmlSchemaProvider names the static method below that XmlSerializer calls for this type's
        /// schema.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")] 
        public class ContactExcelDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields give typed access without a name lookup on every read. They are set by
            /// InitClass for new tables and by InitVars otherwise.
            /// </summary>
            private DataColumn column编号;
            
            private DataColumn column姓名;
            
            private DataColumn column性别;
            
            private DataColumn column公司名称;
            
            private DataColumn column部门;
            
            private DataColumn column职务;
            
            private DataColumn column移动电话;
            
            private DataColumn column办公电话;
            
            private DataColumn column家庭电话;
            
            private DataColumn columnQQ号码;
            
            private DataColumn column电子邮件;
            
            private DataColumn column地址;
            
            private DataColumn column备注;
            
            /// <summary>
            /// InitClass runs between BeginInit and EndInit, so the columns and the constraint are
            /// added while the table is in its initialization state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactExcelDataTable() {
                this.TableName = "ContactExcel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table, with no columns or rows,
            /// and leaves the column fields unset. CaseSensitive, Locale and Namespace are copied
            /// only when they differ from the owning data set's, so otherwise they keep following
            /// the data set. For example, a table in zh-CN inside an en-US data set takes zh-CN.
            /// The source table must belong to a DataSet, because that DataSet's properties are
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactExcelDataTable(DataTable table) {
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
            
            /// <summary>
            /// The base constructor restores the columns from the serialized stream. InitVars then
            /// rebinds the fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ContactExcelDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property returns its cached field, which can be used in expressions,
            /// sorts or bindings. It is null if InitVars found no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 编号Column {
                get {
                    return this.column编号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 姓名Column {
                get {
                    return this.column姓名;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 性别Column {
                get {
                    return this.column性别;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 公司名称Column {
                get {
                    return this.column公司名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 部门Column {
                get {
                    return this.column部门;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 职务Column {
                get {
                    return this.column职务;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 移动电话Column {
                get {
                    return this.column移动电话;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 办公电话Column {
                get {
                    return this.column办公电话;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 家庭电话Column {
                get {
                    return this.column家庭电话;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QQ号码Column {
                get {
                    return this.columnQQ号码;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 电子邮件Column {
                get {
                    return this.column电子邮件;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 地址Column {
                get {
                    return this.column地址;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 备注Column {
                get {
                    return this.column备注;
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
            public ContactExcelRow this[int index] {
                get {
                    return ((ContactExcelRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events are raised by the On… overrides below, each after the matching
            /// untyped DataTable event.
            /// </summary>
            public event ContactExcelRowChangeEventHandler ContactExcelRowChanging;
            
            public event ContactExcelRowChangeEventHandler ContactExcelRowChanged;
            
            public event ContactExcelRowChangeEventHandler ContactExcelRowDeleting;
            
            public event ContactExcelRowChangeEventHandler ContactExcelRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddContactExcelRow(ContactExcelRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds a new row from individual values. ItemArray assigns by position, so the
            /// parameter order must match the column order in InitClass. Calling this twice with 编号
            /// = 1 throws ConstraintException on the second Rows.Add, and that second row stays
            /// detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactExcelRow AddContactExcelRow(int 编号, string 姓名, string 性别, string 公司名称, string 部门, string 职务, string 移动电话, string 办公电话, string 家庭电话, string QQ号码, string 电子邮件, string 地址, string 备注) {
                ContactExcelRow rowContactExcelRow = ((ContactExcelRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        编号,
                        姓名,
                        性别,
                        公司名称,
                        部门,
                        职务,
                        移动电话,
                        办公电话,
                        家庭电话,
                        QQ号码,
                        电子邮件,
                        地址,
                        备注};
                // Type and MaxLength checks happen here, before the row joins the table, so an
                // over-long value fails without touching Rows.
                rowContactExcelRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowContactExcelRow);
                return rowContactExcelRow;
            }
            
            /// <summary>
            /// Rows.Find uses the primary key set up in InitClass, which is 编号. It returns null
            /// when no row has the given value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactExcelRow FindBy编号(int 编号) {
                return ((ContactExcelRow)(this.Rows.Find(new object[] {
                            编号})));
            }
            
            /// <summary>
            /// Enumerates Rows directly, so rows marked Deleted are included. Each item is a
            /// ContactExcelRow typed as object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The clone's column fields do not refer to its own columns until InitVars rebinds
                // them by name, so the typed properties then return the clone's columns.
                ContactExcelDataTable cln = ((ContactExcelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this when it needs a new instance, for Clone or Copy, so the
            /// copy is a ContactExcelDataTable and not a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ContactExcelDataTable();
            }
            
            /// <summary>
            /// Same name-based rebinding as CompanyExcelDataTable.InitVars, over this table's
            /// thirteen columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.column编号 = base.Columns["编号"];
                this.column姓名 = base.Columns["姓名"];
                this.column性别 = base.Columns["性别"];
                this.column公司名称 = base.Columns["公司名称"];
                this.column部门 = base.Columns["部门"];
                this.column职务 = base.Columns["职务"];
                this.column移动电话 = base.Columns["移动电话"];
                this.column办公电话 = base.Columns["办公电话"];
                this.column家庭电话 = base.Columns["家庭电话"];
                this.columnQQ号码 = base.Columns["QQ号码"];
                this.column电子邮件 = base.Columns["电子邮件"];
                this.column地址 = base.Columns["地址"];
                this.column备注 = base.Columns["备注"];
            }
            
            /// <summary>
            /// 编号 is the only int column and the primary key, and the remaining twelve are strings.
            /// Unlike CompanyExcel, 地址 is capped at 50 here rather than 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column编号 = new global::System.Data.DataColumn("编号", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column编号);
                this.column姓名 = new global::System.Data.DataColumn("姓名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column姓名);
                this.column性别 = new global::System.Data.DataColumn("性别", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column性别);
                this.column公司名称 = new global::System.Data.DataColumn("公司名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column公司名称);
                this.column部门 = new global::System.Data.DataColumn("部门", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column部门);
                this.column职务 = new global::System.Data.DataColumn("职务", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column职务);
                this.column移动电话 = new global::System.Data.DataColumn("移动电话", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column移动电话);
                this.column办公电话 = new global::System.Data.DataColumn("办公电话", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column办公电话);
                this.column家庭电话 = new global::System.Data.DataColumn("家庭电话", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column家庭电话);
                this.columnQQ号码 = new global::System.Data.DataColumn("QQ号码", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQQ号码);
                this.column电子邮件 = new global::System.Data.DataColumn("电子邮件", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column电子邮件);
                this.column地址 = new global::System.Data.DataColumn("地址", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column地址);
                this.column备注 = new global::System.Data.DataColumn("备注", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column备注);
                // The true flag makes 编号 the primary key that FindBy编号 depends on. A duplicate 编号
                // throws ConstraintException when the row is added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.column编号}, true));
                // An int column has no MaxLength, so 编号 is only required and unique.
                this.column编号.AllowDBNull = false;
                this.column编号.Unique = true;
                // Every string column except 备注 (255) is limited to 50 characters. Longer
                // assignments throw.
                this.column姓名.MaxLength = 50;
                this.column性别.MaxLength = 50;
                this.column公司名称.MaxLength = 50;
                this.column部门.MaxLength = 50;
                this.column职务.MaxLength = 50;
                this.column移动电话.MaxLength = 50;
                this.column办公电话.MaxLength = 50;
                this.column家庭电话.MaxLength = 50;
                this.columnQQ号码.MaxLength = 50;
                this.column电子邮件.MaxLength = 50;
                this.column地址.MaxLength = 50;
                this.column备注.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactExcelRow NewContactExcelRow() {
                return ((ContactExcelRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ContactExcelRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ContactExcelRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base event fires first, then ContactExcelRowChanged with the typed row and
                // the same DataRowAction.
                base.OnRowChanged(e);
                if ((this.ContactExcelRowChanged != null)) {
                    this.ContactExcelRowChanged(this, new ContactExcelRowChangeEvent(((ContactExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Fires before the change is committed. An exception from a handler reaches the
                // code that made the change.
                base.OnRowChanging(e);
                if ((this.ContactExcelRowChanging != null)) {
                    this.ContactExcelRowChanging(this, new ContactExcelRowChangeEvent(((ContactExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // The row is already Deleted here, so handlers can read only its Original values.
                base.OnRowDeleted(e);
                if ((this.ContactExcelRowDeleted != null)) {
                    this.ContactExcelRowDeleted(this, new ContactExcelRowChangeEvent(((ContactExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Fires while the row's current values can still be read.
                base.OnRowDeleting(e);
                if ((this.ContactExcelRowDeleting != null)) {
                    this.ContactExcelRowDeleting(this, new ContactExcelRowChangeEvent(((ContactExcelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveContactExcelRow(ContactExcelRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Follows the same procedure as CompanyExcelDataTable.GetTypedTableSchema, differing
            /// only in the fixed tableTypeName. Both register the same DsContact schema, so
            /// whichever runs second can find it already in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DsContact ds = new DsContact();
                XmlSchemaAny any1 = new XmlSchemaAny();
                // Accepts zero or more elements from the XML Schema namespace, allowing an inline
                // schema before the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                // Requires exactly one element from the diffgram namespace.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // A fixed namespace value ties the XML to the DsContact data set namespace.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ContactExcelDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The full DsContact schema is what gets compared against and possibly added to
                // xs.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        // s1 holds this schema's bytes for every comparison in the loop.
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Clearing s2 keeps the previous candidate's bytes out of this
                            // comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal length is required before any bytes are compared.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams together until the end of s1 or until two
                                // reads differ.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as finding the schema, so the
                                // method returns without adding a copy.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed however the try block exits.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // The schema is added when its namespace is new to xs or no candidate passed the
                // comparison.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")] 
        public partial class vContactInfoDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// The view's columns mostly match ContactExcel, but 固定电话 and 电子信箱 take the place of
            /// 办公电话 and 电子邮件, and there is no 备注.
            /// </summary>
            private DataColumn column编号;
            
            private DataColumn column姓名;
            
            private DataColumn column性别;
            
            private DataColumn column公司名称;
            
            private DataColumn column部门;
            
            private DataColumn column职务;
            
            private DataColumn column移动电话;
            
            private DataColumn column固定电话;
            
            private DataColumn column家庭电话;
            
            private DataColumn columnQQ号码;
            
            private DataColumn column电子信箱;
            
            private DataColumn column地址;
            
            /// <summary>
            /// cn holds the handlers for vContactInfoRowChanging. Its add and remove accessors
            /// below combine into this field.
            /// </summary>
            private vContactInfoRowChangeEventHandler cn;
            
            private vContactInfoRowChangeEventHandler co;
            
            private vContactInfoRowChangeEventHandler cp;
            
            private vContactInfoRowChangeEventHandler cq;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public vContactInfoDataTable() {
                this.TableName = "vContactInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vContactInfoDataTable(DataTable table) {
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
            protected vContactInfoDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each property returns its cached column, or null if InitVars found no column by that
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 编号Column {
                get {
                    return this.column编号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 姓名Column {
                get {
                    return this.column姓名;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 性别Column {
                get {
                    return this.column性别;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 公司名称Column {
                get {
                    return this.column公司名称;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 部门Column {
                get {
                    return this.column部门;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 职务Column {
                get {
                    return this.column职务;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 移动电话Column {
                get {
                    return this.column移动电话;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 固定电话Column {
                get {
                    return this.column固定电话;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 家庭电话Column {
                get {
                    return this.column家庭电话;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QQ号码Column {
                get {
                    return this.columnQQ号码;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 电子信箱Column {
                get {
                    return this.column电子信箱;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 地址Column {
                get {
                    return this.column地址;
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
            public vContactInfoRow this[int index] {
                get {
                    return ((vContactInfoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Explicit accessors store subscribers in cn. MethodImplOptions.Synchronized locks on
            /// the table instance in add and remove, so concurrent subscribe and unsubscribe calls
            /// cannot lose each other's changes to the delegate.
            /// </summary>
            public event vContactInfoRowChangeEventHandler vContactInfoRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cn += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cn -= value;
                }
            }
        }
    }
}
