/*
 * Defines two strongly typed tables for a DataSet, each exposing its columns, rows and row events
 * through typed members over the plain DataTable API. Construction calls InitClass to create the
 * columns in a fixed order. Clone and deserialization call InitVars instead, which rebinds the
 * cached column fields by name to columns that already exist. The typed Add overloads build an
 * ItemArray in that same column order, so the InitClass order and the array order must change
 * together. Row events flow from the base DataTable overrides into typed events that carry the row
 * already cast to its typed class.
 */
using System;
using System.Data;
namespace DBEstate {
    using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsEstate : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EstHouseDataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column accessor returns a field that InitClass or InitVars fills. If neither
            /// has run, or InitVars found no column with that name, the accessor returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UnitNoColumn {
                get {
                    return this.columnUnitNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TierNoColumn {
                get {
                    return this.columnTierNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DoorNoColumn {
                get {
                    return this.columnDoorNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HomeNoColumn {
                get {
                    return this.columnHomeNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EnterDateColumn {
                get {
                    return this.columnEnterDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BasicTypeColumn {
                get {
                    return this.columnBasicType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HouseTypeColumn {
                get {
                    return this.columnHouseType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }

            /// <summary>
            /// Returns the column InitClass creates as Sqace with type float, so values stored
            /// through it are single precision.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SqaceColumn {
                get {
                    return this.columnSqace;
                }
            }
            
            /// <summary>
            /// Hidden from designer property grids by Browsable(false); the value is the live
            /// Rows.Count, so it changes as rows are added or removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the DataRowCollection entry to EstHouseRow; this holds because
            /// NewRowFromBuilder creates every row as that type. An index outside 0..Count-1 throws
            /// from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseRow this[int index] {
                get {
                    return ((EstHouseRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The Synchronized add and remove accessors lock on the table instance, so subscribing
            /// from several threads does not lose handlers. The combined delegate is the one
            /// OnRowChanging invokes.
            /// </summary>
            public event EstHouseRowChangeEventHandler EstHouseRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cn += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cn -= value;
                }
            }
            
            /// <summary>
            /// Subscribers are combined into the delegate OnRowChanged invokes after a row change
            /// has been applied.
            /// </summary>
            public event EstHouseRowChangeEventHandler EstHouseRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.co += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.co -= value;
                }
            }

            /// <summary>
            /// Subscribers are combined into the delegate OnRowDeleting invokes before a row is
            /// deleted.
            /// </summary>
            public event EstHouseRowChangeEventHandler EstHouseRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cp += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cp -= value;
                }
            }

            /// <summary>
            /// Subscribers are combined into the delegate OnRowDeleted invokes after a row is
            /// deleted.
            /// </summary>
            public event EstHouseRowChangeEventHandler EstHouseRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cq += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cq -= value;
                }
            }

            /// <summary>
            /// The row should come from NewEstHouseRow on this table. Rows.Add rejects a row that
            /// already belongs to a table, and the House unique constraint rejects a duplicate or
            /// null House.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEstHouseRow(EstHouseRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and attaches a row in one call. The parent row is reduced to the
            /// value in its first column, which is stored as the Housing value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseRow AddEstHouseRow(string House, EstHousingRow parentEstHousingRowByEstHouse_FK00, int CusID, string UnitNo, string TierNo, string DoorNo, int HomeNo, System.DateTime EnterDate, string BasicType, string HouseType, string Remarks, float Sqace) {
                EstHouseRow rowEstHouseRow = ((EstHouseRow)(this.NewRow()));
                // Array positions must match the InitClass column order: 0 House, 1 Housing, 2
                // CusID, through 11 Sqace. Slot 1 starts as null and stays null unless a parent
                // row is given.
                object[] columnValuesArray = new object[] {
                        House,
                        null,
                        CusID,
                        UnitNo,
                        TierNo,
                        DoorNo,
                        HomeNo,
                        EnterDate,
                        BasicType,
                        HouseType,
                        Remarks,
                        Sqace};
                // With a null parent, Housing keeps the null from the array, which ItemArray
                // stores as DBNull. With a parent, slot 1 takes the parent's first column value;
                // for example, a parent whose first column holds "B2" gives Housing "B2".
                if ((parentEstHousingRowByEstHouse_FK00 != null)) {
                    columnValuesArray[1] = parentEstHousingRowByEstHouse_FK00[0];
                }
                // ItemArray fills the detached row, applying column types and MaxLength checks.
                // Uniqueness of House is only checked by the Rows.Add that follows.
                rowEstHouseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEstHouseRow);
                return rowEstHouseRow;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key that InitClass sets on House, so it takes the
            /// single key value. It returns null when no row has that House.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseRow FindByHouse(string House) {
                return ((EstHouseRow)(this.Rows.Find(new object[] {
                            House})));
            }
            
            /// <summary>
            /// Enumerates the underlying DataRowCollection, so each item is an EstHouseRow boxed as
            /// object and needs a cast in a foreach with a typed loop variable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema without
            /// rows. InitVars then points the copy's cached column fields at the copy's own
            /// columns, so its typed accessors do not read this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                EstHouseDataTable cln = ((EstHouseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a fresh table of the same kind, as in Clone,
            /// so copies stay EstHouseDataTable rather than plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new EstHouseDataTable();
            }
            
            /// <summary>
            /// Looks each column up by its name string. A name missing from Columns leaves that
            /// field null, so these strings must match the names used in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnHouse = base.Columns["House"];
                this.columnHousing = base.Columns["Housing"];
                this.columnCusID = base.Columns["CusID"];
                this.columnUnitNo = base.Columns["UnitNo"];
                this.columnTierNo = base.Columns["TierNo"];
                this.columnDoorNo = base.Columns["DoorNo"];
                this.columnHomeNo = base.Columns["HomeNo"];
                this.columnEnterDate = base.Columns["EnterDate"];
                this.columnBasicType = base.Columns["BasicType"];
                this.columnHouseType = base.Columns["HouseType"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnSqace = base.Columns["Sqace"];
            }
            
            /// <summary>
            /// Column order here fixes ItemArray positions for AddEstHouseRow. Each field is
            /// assigned before its column is added, so the accessors and the collection hold the
            /// same object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnHouse = new DataColumn("House", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnHousing = new DataColumn("Housing", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHousing);
                this.columnCusID = new DataColumn("CusID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCusID);
                this.columnUnitNo = new DataColumn("UnitNo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitNo);
                this.columnTierNo = new DataColumn("TierNo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTierNo);
                this.columnDoorNo = new DataColumn("DoorNo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDoorNo);
                this.columnHomeNo = new DataColumn("HomeNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnHomeNo);
                this.columnEnterDate = new DataColumn("EnterDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEnterDate);
                this.columnBasicType = new DataColumn("BasicType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBasicType);
                this.columnHouseType = new DataColumn("HouseType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouseType);
                this.columnRemarks = new DataColumn("Remarks", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnSqace = new DataColumn("Sqace", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnSqace);
                // The true argument makes House the primary key, which FindByHouse and Rows.Find
                // rely on. Removing it would make Find throw for lack of a key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnHouse}, true));
                // With AllowDBNull false and Unique true, House must be present and distinct in
                // every attached row.
                this.columnHouse.AllowDBNull = false;
                this.columnHouse.Unique = true;
                // A string longer than the MaxLength set for its column is rejected on assignment;
                // here that is 50 characters for most text columns and 255 for Remarks.
                this.columnHouse.MaxLength = 50;
                this.columnHousing.MaxLength = 50;
                this.columnUnitNo.MaxLength = 50;
                this.columnTierNo.MaxLength = 50;
                this.columnDoorNo.MaxLength = 50;
                this.columnBasicType.MaxLength = 50;
                this.columnHouseType.MaxLength = 50;
                this.columnRemarks.MaxLength = 255;
            }
            
            /// <summary>
            /// The returned row is detached; it is not in Rows until AddEstHouseRow(row) or
            /// Rows.Add is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseRow NewEstHouseRow() {
                return ((EstHouseRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow produce EstHouseRow instances, which every cast to EstHouseRow in this
            /// class depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EstHouseRow(builder);
            }
            
            /// <summary>
            /// Reports EstHouseRow as this table's row type to the DataTable machinery, matching
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EstHouseRow);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed EstHouseRowChanged subscribers receive the
            /// same action with the row cast to EstHouseRow. The null check skips the allocation
            /// when nobody subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.co != null)) {
                    this.co(this, new EstHouseRowChangeEvent(((EstHouseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the changing phase: base handlers run, then typed
            /// EstHouseRowChanging subscribers run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cn != null)) {
                    this.cn(this, new EstHouseRowChangeEvent(((EstHouseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleted event after the base handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cq != null)) {
                    this.cq(this, new EstHouseRowChangeEvent(((EstHouseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleting event after the base handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.cp != null)) {
                    this.cp(this, new EstHouseRowChangeEvent(((EstHouseRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove detaches the row outright. Unlike Delete, it leaves no row in the
            /// Deleted state for a later update to act on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEstHouseRow(EstHouseRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type for this table when it is serialized on its own. It also
            /// adds the whole DataSet schema to xs unless a matching schema is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway DsEstate supplies the namespace and the serializable schema, so this
                // static method needs no existing instance.
                DsEstate ds = new DsEstate();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // which is where an inline schema goes.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // which carries the row data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes record the DataSet namespace and the typed table name, letting
                // a reader map the XML back to EstHouseDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "EstHouseDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Fetched before the containment check because both the comparison and the final
                // Add use it.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already has schemas in the same target namespace is a byte
                // comparison needed. Otherwise the schema is added straight away.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in xs under that namespace, writing each into s2 for
                        // comparison against s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for each candidate, so truncating it first keeps bytes
                            // from the previous schema from lingering.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different byte length are skipped without reading. For
                            // example, 1200 bytes against 1180 bytes never enters the byte loop.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per step and stops at the end of
                                // s1 or at the first differing pair. If the first difference is at
                                // byte 40 of 1200, s1.Position ends at 41.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is treated as a match, so the type is
                                // returned without adding a duplicate schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every exit, including the early return
                        // from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no existing schema was treated as a match, or none shared the
                // namespace.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EstHouseInfoDataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields filled by InitClass or InitVars; each public ...Column accessor below
            /// returns one of them.
            /// </summary>
            private DataColumn column楼号;
            
            private DataColumn column幢号;
            
            private DataColumn column客户姓名;
            
            private DataColumn column单元;
            
            private DataColumn column层号;

            private DataColumn column户号;

            private DataColumn column房号;

            private DataColumn column入住时间;

            private DataColumn column基本户型;

            private DataColumn column户型;
            
            private DataColumn column面积;

            private DataColumn column备注;

            /// <summary>
            /// Delegates behind the four typed row events. Each is null until something subscribes,
            /// which the On... overrides check before invoking.
            /// </summary>
            private EstHouseInfoRowChangeEventHandler estHouseInfoRowChangingHandler;
            
            private EstHouseInfoRowChangeEventHandler estHouseInfoRowChangedHandler;
            
            private EstHouseInfoRowChangeEventHandler estHouseInfoRowDeletingHandler;
            
            private EstHouseInfoRowChangeEventHandler estHouseInfoRowDeletedHandler;
            
            /// <summary>
            /// BeginInit and EndInit wrap InitClass, so the columns are built as one initialization
            /// before the table is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseInfoDataTable() {
                this.TableName = "EstHouseInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table without creating any columns,
            /// leaving column setup to the caller. Table must belong to a DataSet, since its
            /// DataSet properties are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EstHouseInfoDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Copies CaseSensitive, Locale and Namespace only when they differ from the owning
                // DataSet, so values inherited from the DataSet stay inherited.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two CultureInfo objects with the
                // same name count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied every time, without comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores columns and rows from the serialized data; InitVars
            /// then binds the cached column fields to those restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EstHouseInfoDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the field set by InitClass or InitVars, or null if neither found this
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 楼号Column {
                get {
                    return this.column楼号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 幢号Column {
                get {
                    return this.column幢号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 客户姓名Column {
                get {
                    return this.column客户姓名;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 单元Column {
                get {
                    return this.column单元;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 层号Column {
                get {
                    return this.column层号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 户号Column {
                get {
                    return this.column户号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 房号Column {
                get {
                    return this.column房号;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 入住时间Column {
                get {
                    return this.column入住时间;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 基本户型Column {
                get {
                    return this.column基本户型;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 户型Column {
                get {
                    return this.column户型;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 面积Column {
                get {
                    return this.column面积;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn 备注Column {
                get {
                    return this.column备注;
                }
            }
            
            /// <summary>
            /// Hidden from designer property grids; returns the live row count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row as EstHouseInfoRow; an
            /// index outside 0..Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseInfoRow this[int index] {
                get {
                    return ((EstHouseInfoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Synchronized accessors lock on the table instance while combining or removing
            /// handlers for the changing event.
            /// </summary>
            public event EstHouseInfoRowChangeEventHandler EstHouseInfoRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.estHouseInfoRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.estHouseInfoRowChangingHandler -= value;
                }
            }
            
            public event EstHouseInfoRowChangeEventHandler EstHouseInfoRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.estHouseInfoRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.estHouseInfoRowChangedHandler -= value;
                }
            }
            
            public event EstHouseInfoRowChangeEventHandler EstHouseInfoRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.estHouseInfoRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.estHouseInfoRowDeletingHandler -= value;
                }
            }
            
            public event EstHouseInfoRowChangeEventHandler EstHouseInfoRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.estHouseInfoRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.estHouseInfoRowDeletedHandler -= value;
                }
            }

            /// <summary>
            /// Rows.Add rejects a row already attached to a table. InitClass sets no key or unique
            /// constraint here, so duplicate 楼号 values are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEstHouseInfoRow(EstHouseInfoRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Unlike the EstHouse overload, this takes no parent row. 入住时间 is a string limited to
            /// 10 characters, and 面积 is a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseInfoRow AddEstHouseInfoRow(string 楼号, int 幢号, string 客户姓名, string 单元, string 层号, string 户号, int 房号, string 入住时间, string 基本户型, string 户型, double 面积, string 备注) {
                EstHouseInfoRow rowEstHouseInfoRow = ((EstHouseInfoRow)(this.NewRow()));
                // Array order must match the InitClass column order, from 楼号 at position 0 to 备注
                // at position 11.
                rowEstHouseInfoRow.ItemArray = new object[] {
                        楼号,
                        幢号,
                        客户姓名,
                        单元,
                        层号,
                        户号,
                        房号,
                        入住时间,
                        基本户型,
                        户型,
                        面积,
                        备注};
                // Attaches the filled row; a null 楼号 is rejected here or on the ItemArray
                // assignment because that column disallows DBNull.
                this.Rows.Add(rowEstHouseInfoRow);
                return rowEstHouseInfoRow;
            }
            
            /// <summary>
            /// Yields rows from the underlying collection as object, each castable to
            /// EstHouseInfoRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After base.Clone, InitVars rebinds the cached column fields to the copy's own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                EstHouseInfoDataTable cln = ((EstHouseInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable create further instances as EstHouseInfoDataTable, for example during
            /// Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new EstHouseInfoDataTable();
            }
            
            /// <summary>
            /// Lookups use the exact column names from InitClass. A missing name sets that field to
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.column楼号 = base.Columns["楼号"];
                this.column幢号 = base.Columns["幢号"];
                this.column客户姓名 = base.Columns["客户姓名"];
                this.column单元 = base.Columns["单元"];
                this.column层号 = base.Columns["层号"];
                this.column户号 = base.Columns["户号"];
                this.column房号 = base.Columns["房号"];
                this.column入住时间 = base.Columns["入住时间"];
                this.column基本户型 = base.Columns["基本户型"];
                this.column户型 = base.Columns["户型"];
                this.column面积 = base.Columns["面积"];
                this.column备注 = base.Columns["备注"];
            }
            
            /// <summary>
            /// Creates the twelve columns in the order AddEstHouseInfoRow relies on, assigning each
            /// field before adding its column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column幢号 = new DataColumn("幢号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column幢号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column单元 = new DataColumn("单元", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单元);
                this.column层号 = new DataColumn("层号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column层号);
                this.column户号 = new DataColumn("户号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column户号);
                this.column房号 = new DataColumn("房号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column房号);
                this.column入住时间 = new DataColumn("入住时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column入住时间);
                this.column基本户型 = new DataColumn("基本户型", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column基本户型);
                this.column户型 = new DataColumn("户型", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column户型);
                this.column面积 = new DataColumn("面积", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column备注 = new DataColumn("备注", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column备注);
                // 楼号 is the only column that must be non-null, but it carries no uniqueness rule,
                // unlike House in EstHouseDataTable.
                this.column楼号.AllowDBNull = false;
                this.column楼号.MaxLength = 50;
                this.column客户姓名.MaxLength = 50;
                this.column单元.MaxLength = 50;
                this.column层号.MaxLength = 50;
                this.column户号.MaxLength = 50;
                // 入住时间 and 面积 are marked ReadOnly, and 入住时间 is capped at 10 characters.
                this.column入住时间.ReadOnly = true;
                this.column入住时间.MaxLength = 10;
                this.column基本户型.MaxLength = 50;
                this.column户型.MaxLength = 50;
                this.column面积.ReadOnly = true;
                this.column备注.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EstHouseInfoRow NewEstHouseInfoRow() {
                return ((EstHouseInfoRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow produce EstHouseInfoRow instances, which every typed cast in this class
            /// depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EstHouseInfoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EstHouseInfoRow);
            }
            
            /// <summary>
            /// Base handlers run first, then typed subscribers receive the row cast to
            /// EstHouseInfoRow with the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.estHouseInfoRowChangedHandler != null)) {
                    this.estHouseInfoRowChangedHandler(this, new EstHouseInfoRowChangeEvent(((EstHouseInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.estHouseInfoRowChangingHandler != null)) {
                    this.estHouseInfoRowChangingHandler(this, new EstHouseInfoRowChangeEvent(((EstHouseInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.estHouseInfoRowDeletedHandler != null)) {
                    this.estHouseInfoRowDeletedHandler(this, new EstHouseInfoRowChangeEvent(((EstHouseInfoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Typed deleting subscribers run after the base handlers, before the deletion
            /// completes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.estHouseInfoRowDeletingHandler != null)) {
                    this.estHouseInfoRowDeletingHandler(this, new EstHouseInfoRowChangeEvent(((EstHouseInfoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from Rows directly, leaving no Deleted-state row behind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEstHouseInfoRow(EstHouseInfoRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
