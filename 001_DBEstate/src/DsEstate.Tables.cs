// 生成的类型化数据集中缺失的部分：各表的委托、DataTable类（列与类型同各Row类）、缺失的Row类和RowChangeEvent类
using System.Data;

namespace DBEstate {
    
    public partial class DsEstate : global::System.Data.DataSet {
        /// <summary>
        /// Subscribers to EstHouse row changes must take the (object, EstHouseRowChangeEvent)
        /// shape. The handler fields in EstHouseDataTable are declared with this type.
        /// </summary>
        public delegate void EstHouseRowChangeEventHandler(object sender, EstHouseRowChangeEvent e);
        
        /// <summary>
        /// This is the matching delegate for EstHouseInfo, taking an EstHouseInfoRowChangeEvent as
        /// its second argument.
        /// </summary>
        public delegate void EstHouseInfoRowChangeEventHandler(object sender, EstHouseInfoRowChangeEvent e);
        
        public partial class CostDetailsItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private DataColumn columnDetailsID;
            private DataColumn columnDetailsName;
            
            /// <summary>
            /// TableName is set before BeginInit so the table is named before any column exists.
            /// The same string is the key for DataSet.Tables["CostDetailsItem"] and for filling
            /// this table by name through a data adapter, so changing it breaks lookups made by
            /// string. Keep InitClass between BeginInit and EndInit, because DataTable finishes its
            /// schema setup only at EndInit.
            /// </summary>
            public CostDetailsItemDataTable() {
                this.TableName = "CostDetailsItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn DetailsIDColumn { get { return this.columnDetailsID; } }
            public DataColumn DetailsNameColumn { get { return this.columnDetailsName; } }
            /// <summary>
            /// DataTable does not itself implement IEnumerable, so this method is what lets foreach
            /// run over the table directly. Each item comes out typed as object and must be cast to
            /// CostDetailsItemRow. Adding or removing rows inside such a loop throws
            /// InvalidOperationException.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                // The string given to each DataColumn is the name used by row["DetailsID"], by
                // DataView sort and filter expressions, and when a data adapter matches result
                // columns to this table by name. The null expression means the value is stored
                // rather than computed. MappingType.Element makes WriteXml write the value as a
                // child element. No default value is set, so a new row holds DBNull here until it
                // is assigned, and a direct (int) cast of that DBNull throws InvalidCastException.
                this.columnDetailsID = new DataColumn("DetailsID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDetailsID);
                this.columnDetailsName = new DataColumn("DetailsName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDetailsName);
            }
            
            /// <summary>
            /// DataTable.NewRow and row loading both go through this override, which is why every
            /// row in this table is a CostDetailsItemRow. It must agree with GetRowType and with
            /// the cast in the row constructor.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostDetailsItemRow(builder);
            }
            
            /// <summary>
            /// DataTable allocates its row arrays, such as the result of Select, with this element
            /// type. If it named a type other than the one NewRowFromBuilder builds, storing rows
            /// into those arrays would throw ArrayTypeMismatchException.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CostDetailsItemRow);
            }
        }
        
        public partial class CostItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// CostItem stores its lookups as int IDs. CostTypeID, MonthID and QuarterID have the
            /// same names and the same int type as the ID columns of CostType, CostMonthItem and
            /// CostQuarterItem, so their values compare directly.
            /// </summary>
            private DataColumn columnCostItemID;
            private DataColumn columnCostName;
            private DataColumn columnCostTypeID;
            private DataColumn columnStartValue;
            private DataColumn columnUnits;
            /// <summary>
            /// Column names are matched by string, so this column must be written DatailesID in
            /// filters, sorts and adapter fills. It holds int values, the same type as DetailsID in
            /// CostDetailsItem.
            /// </summary>
            private DataColumn columnDatailesID;
            private DataColumn columnMonthID;
            private DataColumn columnQuarterID;
            private DataColumn columnSingeItem;
            private DataColumn columnEnterValue;
            private DataColumn columnComputSpace;
            
            /// <summary>
            /// The table name "CostItem" is the lookup key in DataSet.Tables and for adapter fills
            /// by name. Keep InitClass inside the BeginInit/EndInit pair.
            /// </summary>
            public CostItemDataTable() {
                this.TableName = "CostItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn CostNameColumn { get { return this.columnCostName; } }
            public DataColumn CostTypeIDColumn { get { return this.columnCostTypeID; } }
            public DataColumn StartValueColumn { get { return this.columnStartValue; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn DatailesIDColumn { get { return this.columnDatailesID; } }
            public DataColumn MonthIDColumn { get { return this.columnMonthID; } }
            public DataColumn QuarterIDColumn { get { return this.columnQuarterID; } }
            public DataColumn SingeItemColumn { get { return this.columnSingeItem; } }
            public DataColumn EnterValueColumn { get { return this.columnEnterValue; } }
            public DataColumn ComputSpaceColumn { get { return this.columnComputSpace; } }
            /// <summary>
            /// foreach over the table yields DataRow objects typed as object. Cast each one to
            /// CostItemRow, and do not add or remove rows during the loop.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnCostName = new DataColumn("CostName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCostName);
                this.columnCostTypeID = new DataColumn("CostTypeID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostTypeID);
                // StartValue is float, while Price and the *Money columns in other tables are
                // decimal. A float keeps about 7 significant digits, and C# has no implicit
                // float-to-decimal conversion, so mixing this value with a decimal needs an
                // explicit cast, which rounds to at most 7 significant digits.
                this.columnStartValue = new DataColumn("StartValue", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnStartValue);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnDatailesID = new DataColumn("DatailesID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDatailesID);
                this.columnMonthID = new DataColumn("MonthID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMonthID);
                this.columnQuarterID = new DataColumn("QuarterID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuarterID);
                // These three flags are bool columns, so a stored value is true, false or DBNull.
                // DBNull is neither true nor false: test with IsNull before casting to bool.
                this.columnSingeItem = new DataColumn("SingeItem", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSingeItem);
                this.columnEnterValue = new DataColumn("EnterValue", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEnterValue);
                this.columnComputSpace = new DataColumn("ComputSpace", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnComputSpace);
            }
            
            /// <summary>
            /// Every row this table creates is a CostItemRow. The constructor it calls casts the
            /// table back to CostItemDataTable.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostItemRow(builder);
            }
            
            /// <summary>
            /// Must name the same type that NewRowFromBuilder builds, because typed row arrays are
            /// allocated from it.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CostItemRow);
            }
        }
        
        public partial class CostMonthItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This two-column lookup table uses an int MonthID with the same name and type as
            /// CostItem.MonthID. MonthName is free text.
            /// </summary>
            private DataColumn columnMonthID;
            private DataColumn columnMonthName;
            
            /// <summary>
            /// "CostMonthItem" is the key used by DataSet.Tables and by name-based fills. The
            /// column setup stays between BeginInit and EndInit.
            /// </summary>
            public CostMonthItemDataTable() {
                this.TableName = "CostMonthItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn MonthIDColumn { get { return this.columnMonthID; } }
            public DataColumn MonthNameColumn { get { return this.columnMonthName; } }
            /// <summary>
            /// Rows come out typed as object. Cast each one to CostMonthItemRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnMonthID = new DataColumn("MonthID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMonthID);
                this.columnMonthName = new DataColumn("MonthName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMonthName);
            }
            
            /// <summary>
            /// Produces CostMonthItemRow, matching GetRowType below and the cast in that row's
            /// constructor.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostMonthItemRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostMonthItemRow);
            }
        }
        
        public partial class CostQuarterItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This two-column lookup table uses an int QuarterID with the same name and type as
            /// CostItem.QuarterID.
            /// </summary>
            private DataColumn columnQuarterID;
            private DataColumn columnQuarterName;
            
            /// <summary>
            /// "CostQuarterItem" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public CostQuarterItemDataTable() {
                this.TableName = "CostQuarterItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn QuarterIDColumn { get { return this.columnQuarterID; } }
            public DataColumn QuarterNameColumn { get { return this.columnQuarterName; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnQuarterID = new DataColumn("QuarterID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnQuarterID);
                this.columnQuarterName = new DataColumn("QuarterName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnQuarterName);
            }
            
            /// <summary>
            /// Produces CostQuarterItemRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostQuarterItemRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostQuarterItemRow);
            }
        }
        
        public partial class CostTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// CostTypeID has the same name and int type as CostItem.CostTypeID. CostTypeName is
            /// the text that CostItemList carries in its place.
            /// </summary>
            private DataColumn columnCostTypeID;
            private DataColumn columnCostTypeName;
            
            /// <summary>
            /// "CostType" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public CostTypeDataTable() {
                this.TableName = "CostType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CostTypeIDColumn { get { return this.columnCostTypeID; } }
            public DataColumn CostTypeNameColumn { get { return this.columnCostTypeName; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnCostTypeID = new DataColumn("CostTypeID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostTypeID);
                this.columnCostTypeName = new DataColumn("CostTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCostTypeName);
            }
            
            /// <summary>
            /// Produces CostTypeRow, whose constructor casts the table back to CostTypeDataTable.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostTypeRow);
            }
        }
        
        public partial class EstAreaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Every column here is a string, including the Area key. Filter and Select comparisons
            /// on strings ignore case unless CaseSensitive is set on the table or its DataSet, so
            /// "a1" and "A1" match each other in an expression.
            /// </summary>
            private DataColumn columnArea;
            private DataColumn columnAreaName;
            private DataColumn columnCompany;
            private DataColumn columnContactName;
            private DataColumn columnPhone;
            private DataColumn columnTel;
            private DataColumn columnFax;
            private DataColumn columnRemarks;
            
            /// <summary>
            /// "EstArea" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstAreaDataTable() {
                this.TableName = "EstArea";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn AreaColumn { get { return this.columnArea; } }
            public DataColumn AreaNameColumn { get { return this.columnAreaName; } }
            public DataColumn CompanyColumn { get { return this.columnCompany; } }
            public DataColumn ContactNameColumn { get { return this.columnContactName; } }
            public DataColumn PhoneColumn { get { return this.columnPhone; } }
            public DataColumn TelColumn { get { return this.columnTel; } }
            public DataColumn FaxColumn { get { return this.columnFax; } }
            public DataColumn RemarksColumn { get { return this.columnRemarks; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnArea = new DataColumn("Area", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnAreaName = new DataColumn("AreaName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAreaName);
                this.columnCompany = new DataColumn("Company", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnContactName = new DataColumn("ContactName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnContactName);
                this.columnPhone = new DataColumn("Phone", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnTel = new DataColumn("Tel", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTel);
                this.columnFax = new DataColumn("Fax", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnRemarks = new DataColumn("Remarks", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRemarks);
            }
            
            /// <summary>
            /// Produces EstAreaRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstAreaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstAreaRow);
            }
        }
        
        public partial class EstHousingDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Housing and Area are string keys, and Area has the same name and type as
            /// EstArea.Area. HomeNum, TierNum and DoorNum are int, so they sort numerically, unlike
            /// the string keys.
            /// </summary>
            private DataColumn columnHousing;
            private DataColumn columnArea;
            private DataColumn columnHomeNum;
            private DataColumn columnTierNum;
            private DataColumn columnDoorNum;
            
            /// <summary>
            /// "EstHousing" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstHousingDataTable() {
                this.TableName = "EstHousing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn HousingColumn { get { return this.columnHousing; } }
            public DataColumn AreaColumn { get { return this.columnArea; } }
            public DataColumn HomeNumColumn { get { return this.columnHomeNum; } }
            public DataColumn TierNumColumn { get { return this.columnTierNum; } }
            public DataColumn DoorNumColumn { get { return this.columnDoorNum; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnHousing = new DataColumn("Housing", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHousing);
                this.columnArea = new DataColumn("Area", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnHomeNum = new DataColumn("HomeNum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnHomeNum);
                this.columnTierNum = new DataColumn("TierNum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTierNum);
                this.columnDoorNum = new DataColumn("DoorNum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDoorNum);
            }
            
            /// <summary>
            /// Produces EstHousingRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstHousingRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstHousingRow);
            }
        }
        
        public partial class CostItemListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This table follows CostItem column for column. CostTypeName, DetailsName, MonthName
            /// and QuarterName are strings in the places where CostItem has its four int IDs.
            /// StartValue stays float and the three flags stay bool, so every other value copies
            /// across unchanged.
            /// </summary>
            private DataColumn columnCostItemID;
            private DataColumn columnCostName;
            private DataColumn columnCostTypeName;
            private DataColumn columnStartValue;
            private DataColumn columnUnits;
            private DataColumn columnDetailsName;
            private DataColumn columnMonthName;
            private DataColumn columnQuarterName;
            private DataColumn columnSingeItem;
            private DataColumn columnEnterValue;
            private DataColumn columnComputSpace;
            
            /// <summary>
            /// "CostItemList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public CostItemListDataTable() {
                this.TableName = "CostItemList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn CostNameColumn { get { return this.columnCostName; } }
            public DataColumn CostTypeNameColumn { get { return this.columnCostTypeName; } }
            public DataColumn StartValueColumn { get { return this.columnStartValue; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn DetailsNameColumn { get { return this.columnDetailsName; } }
            public DataColumn MonthNameColumn { get { return this.columnMonthName; } }
            public DataColumn QuarterNameColumn { get { return this.columnQuarterName; } }
            public DataColumn SingeItemColumn { get { return this.columnSingeItem; } }
            public DataColumn EnterValueColumn { get { return this.columnEnterValue; } }
            public DataColumn ComputSpaceColumn { get { return this.columnComputSpace; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnCostName = new DataColumn("CostName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCostName);
                this.columnCostTypeName = new DataColumn("CostTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCostTypeName);
                this.columnStartValue = new DataColumn("StartValue", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnStartValue);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnDetailsName = new DataColumn("DetailsName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDetailsName);
                this.columnMonthName = new DataColumn("MonthName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMonthName);
                this.columnQuarterName = new DataColumn("QuarterName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnQuarterName);
                this.columnSingeItem = new DataColumn("SingeItem", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSingeItem);
                this.columnEnterValue = new DataColumn("EnterValue", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEnterValue);
                this.columnComputSpace = new DataColumn("ComputSpace", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnComputSpace);
            }
            
            /// <summary>
            /// Produces CostItemListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostItemListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostItemListRow);
            }
        }
        
        public partial class EstCustomerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// CusID is the only int column; everything else is a string. Phone-like values such as
            /// Phone, Tel, HomeTel and QQCode therefore keep leading zeros: "0123" stays "0123",
            /// where an int column would hold 123.
            /// </summary>
            private DataColumn columnCusID;
            private DataColumn columnSurName;
            private DataColumn columnSex;
            private DataColumn columnCompany;
            private DataColumn columnPhone;
            private DataColumn columnTel;
            private DataColumn columnHomeTel;
            private DataColumn columnQQCode;
            private DataColumn columnEmail;
            private DataColumn columnAddress;
            private DataColumn columnRemarks;
            /// <summary>
            /// EmpName and Department have the same names and string type as the columns of the
            /// same names in EstCostPay.
            /// </summary>
            private DataColumn columnEmpName;
            private DataColumn columnDepartment;
            
            /// <summary>
            /// "EstCustomer" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstCustomerDataTable() {
                this.TableName = "EstCustomer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CusIDColumn { get { return this.columnCusID; } }
            public DataColumn SurNameColumn { get { return this.columnSurName; } }
            public DataColumn SexColumn { get { return this.columnSex; } }
            public DataColumn CompanyColumn { get { return this.columnCompany; } }
            public DataColumn PhoneColumn { get { return this.columnPhone; } }
            public DataColumn TelColumn { get { return this.columnTel; } }
            public DataColumn HomeTelColumn { get { return this.columnHomeTel; } }
            public DataColumn QQCodeColumn { get { return this.columnQQCode; } }
            public DataColumn EmailColumn { get { return this.columnEmail; } }
            public DataColumn AddressColumn { get { return this.columnAddress; } }
            public DataColumn RemarksColumn { get { return this.columnRemarks; } }
            public DataColumn EmpNameColumn { get { return this.columnEmpName; } }
            public DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnCusID = new DataColumn("CusID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCusID);
                this.columnSurName = new DataColumn("SurName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSurName);
                this.columnSex = new DataColumn("Sex", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnCompany = new DataColumn("Company", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnPhone = new DataColumn("Phone", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnTel = new DataColumn("Tel", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTel);
                this.columnHomeTel = new DataColumn("HomeTel", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHomeTel);
                this.columnQQCode = new DataColumn("QQCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnQQCode);
                this.columnEmail = new DataColumn("Email", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnRemarks = new DataColumn("Remarks", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnEmpName = new DataColumn("EmpName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmpName);
                this.columnDepartment = new DataColumn("Department", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDepartment);
            }
            
            /// <summary>
            /// Produces EstCustomerRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstCustomerRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstCustomerRow);
            }
        }
        
        public partial class CostPaywayDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This table has one string column and no ID, so rows are told apart only by their
            /// Payway text. Its name and type match EstCostPay.Payway.
            /// </summary>
            private DataColumn columnPayway;
            
            /// <summary>
            /// "CostPayway" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public CostPaywayDataTable() {
                this.TableName = "CostPayway";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PaywayColumn { get { return this.columnPayway; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnPayway = new DataColumn("Payway", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPayway);
            }
            
            /// <summary>
            /// Produces CostPaywayRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostPaywayRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostPaywayRow);
            }
        }
        
        public partial class EstHouseCostDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Price and AbleMoney are decimal; Sqace and Amount are float. Any product of the two
            /// kinds needs an explicit cast. For example, (decimal)12.5f * 1.20m gives 15.000m, and
            /// without the cast the expression does not compile.
            /// </summary>
            private DataColumn columnCostID;
            private DataColumn columnHouse;
            private DataColumn columnCostItemID;
            /// <summary>
            /// This column is matched by the string "Sqace", and EstPayable, EstYawnSub and
            /// EstCostPay use the same name and float type.
            /// </summary>
            private DataColumn columnSqace;
            private DataColumn columnPrice;
            private DataColumn columnAmount;
            private DataColumn columnUnits;
            private DataColumn columnAbleMoney;
            
            /// <summary>
            /// "EstHouseCost" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstHouseCostDataTable() {
                this.TableName = "EstHouseCost";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CostIDColumn { get { return this.columnCostID; } }
            public DataColumn HouseColumn { get { return this.columnHouse; } }
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn SqaceColumn { get { return this.columnSqace; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn AmountColumn { get { return this.columnAmount; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn AbleMoneyColumn { get { return this.columnAbleMoney; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnCostID = new DataColumn("CostID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostID);
                this.columnHouse = new DataColumn("House", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnSqace = new DataColumn("Sqace", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnSqace);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnAmount = new DataColumn("Amount", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnAbleMoney = new DataColumn("AbleMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnAbleMoney);
            }
            
            /// <summary>
            /// Produces EstHouseCostRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstHouseCostRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstHouseCostRow);
            }
        }
        
        public partial class EstHouseCostListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column types follow EstHouseCost position by position, except the third: 科目 is a
            /// string here, where EstHouseCost has the int CostItemID. These names are exact
            /// strings used verbatim in lookups, filters and fills.
            /// </summary>
            private DataColumn column资费ID;
            private DataColumn column楼号;
            private DataColumn column科目;
            private DataColumn column面积;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column金额;
            
            /// <summary>
            /// "EstHouseCostList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstHouseCostListDataTable() {
                this.TableName = "EstHouseCostList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 资费IDColumn { get { return this.column资费ID; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 科目Column { get { return this.column科目; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 金额Column { get { return this.column金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column资费ID = new DataColumn("资费ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column资费ID);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column科目 = new DataColumn("科目", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目);
                this.column面积 = new DataColumn("面积", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new DataColumn("金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column金额);
            }
            
            /// <summary>
            /// Produces EstHouseCostListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstHouseCostListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstHouseCostListRow);
            }
        }
        
        public partial class EstPayableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// DateStart and DateEnd are strings, so Select, Sort and filter compare them as text.
            /// As text "10" sorts before "9", so only fixed-width, zero-padded values order the way
            /// their numbers do.
            /// </summary>
            private DataColumn columnPsubID;
            private DataColumn columnHouse;
            private DataColumn columnDateStart;
            private DataColumn columnDateEnd;
            private DataColumn columnCostItemID;
            private DataColumn columnSqace;
            private DataColumn columnPrice;
            private DataColumn columnAmount;
            private DataColumn columnUnits;
            /// <summary>
            /// AbleMoney, PayMoney and LeaveMoney are decimal, so sums over them carry no binary
            /// rounding. Reading them back needs (decimal), not (double).
            /// </summary>
            private DataColumn columnAbleMoney;
            private DataColumn columnPayMoney;
            private DataColumn columnLeaveMoney;
            
            /// <summary>
            /// "EstPayable" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstPayableDataTable() {
                this.TableName = "EstPayable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PsubIDColumn { get { return this.columnPsubID; } }
            public DataColumn HouseColumn { get { return this.columnHouse; } }
            public DataColumn DateStartColumn { get { return this.columnDateStart; } }
            public DataColumn DateEndColumn { get { return this.columnDateEnd; } }
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn SqaceColumn { get { return this.columnSqace; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn AmountColumn { get { return this.columnAmount; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn AbleMoneyColumn { get { return this.columnAbleMoney; } }
            public DataColumn PayMoneyColumn { get { return this.columnPayMoney; } }
            public DataColumn LeaveMoneyColumn { get { return this.columnLeaveMoney; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnPsubID = new DataColumn("PsubID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPsubID);
                this.columnHouse = new DataColumn("House", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnDateStart = new DataColumn("DateStart", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateStart);
                this.columnDateEnd = new DataColumn("DateEnd", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateEnd);
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnSqace = new DataColumn("Sqace", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnSqace);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnAmount = new DataColumn("Amount", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnAbleMoney = new DataColumn("AbleMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnAbleMoney);
                this.columnPayMoney = new DataColumn("PayMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPayMoney);
                this.columnLeaveMoney = new DataColumn("LeaveMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveMoney);
            }
            
            /// <summary>
            /// Produces EstPayableRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstPayableRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstPayableRow);
            }
        }
        
        public partial class EstPayableListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column types follow EstPayable, with two differences: 客户姓名 is an extra string
            /// after 楼号, and 科目名称 is a string where EstPayable has the int CostItemID. 开始时间 and
            /// 结束时间 are text, like DateStart and DateEnd.
            /// </summary>
            private DataColumn column单据ID;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column科目名称;
            private DataColumn column面积;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column应交;
            private DataColumn column实交;
            private DataColumn column欠费;
            
            /// <summary>
            /// "EstPayableList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstPayableListDataTable() {
                this.TableName = "EstPayableList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 单据IDColumn { get { return this.column单据ID; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 科目名称Column { get { return this.column科目名称; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 应交Column { get { return this.column应交; } }
            public DataColumn 实交Column { get { return this.column实交; } }
            public DataColumn 欠费Column { get { return this.column欠费; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column单据ID = new DataColumn("单据ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据ID);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column科目名称 = new DataColumn("科目名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column面积 = new DataColumn("面积", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column应交 = new DataColumn("应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column应交);
                this.column实交 = new DataColumn("实交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交);
                this.column欠费 = new DataColumn("欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column欠费);
            }
            
            /// <summary>
            /// Produces EstPayableListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstPayableListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstPayableListRow);
            }
        }
        
        public partial class EstYawnDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// YawDate is DateTime, so it sorts and filters chronologically, unlike the string date
            /// columns. A DateTime also carries a time of day, so an equality filter against a
            /// date-only value misses rows whose time is not midnight.
            /// </summary>
            private DataColumn columnYawID;
            private DataColumn columnYawDate;
            private DataColumn columnHouse;
            private DataColumn columnCusName;
            /// <summary>
            /// UpLeave, SumMoney, PayMoney and YawMoney are all decimal. These names also appear in
            /// EstCostPay with the same type.
            /// </summary>
            private DataColumn columnUpLeave;
            private DataColumn columnSumMoney;
            private DataColumn columnPayMoney;
            private DataColumn columnYawMoney;
            
            /// <summary>
            /// "EstYawn" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstYawnDataTable() {
                this.TableName = "EstYawn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn YawIDColumn { get { return this.columnYawID; } }
            public DataColumn YawDateColumn { get { return this.columnYawDate; } }
            public DataColumn HouseColumn { get { return this.columnHouse; } }
            public DataColumn CusNameColumn { get { return this.columnCusName; } }
            public DataColumn UpLeaveColumn { get { return this.columnUpLeave; } }
            public DataColumn SumMoneyColumn { get { return this.columnSumMoney; } }
            public DataColumn PayMoneyColumn { get { return this.columnPayMoney; } }
            public DataColumn YawMoneyColumn { get { return this.columnYawMoney; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnYawID = new DataColumn("YawID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnYawID);
                this.columnYawDate = new DataColumn("YawDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnYawDate);
                this.columnHouse = new DataColumn("House", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnCusName = new DataColumn("CusName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCusName);
                this.columnUpLeave = new DataColumn("UpLeave", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnUpLeave);
                this.columnSumMoney = new DataColumn("SumMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnSumMoney);
                this.columnPayMoney = new DataColumn("PayMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPayMoney);
                this.columnYawMoney = new DataColumn("YawMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnYawMoney);
            }
            
            /// <summary>
            /// Produces EstYawnRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstYawnRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstYawnRow);
            }
        }
        
        public partial class EstYawnSubDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This table has EstPayable's columns without House and with an int YawID of the same
            /// name and type as EstYawn.YawID, so detail rows are matched to an EstYawn row by that
            /// value.
            /// </summary>
            private DataColumn columnPsubID;
            private DataColumn columnYawID;
            private DataColumn columnCostItemID;
            private DataColumn columnDateStart;
            private DataColumn columnDateEnd;
            private DataColumn columnSqace;
            private DataColumn columnPrice;
            private DataColumn columnAmount;
            private DataColumn columnUnits;
            private DataColumn columnAbleMoney;
            private DataColumn columnPayMoney;
            private DataColumn columnLeaveMoney;
            
            /// <summary>
            /// "EstYawnSub" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstYawnSubDataTable() {
                this.TableName = "EstYawnSub";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PsubIDColumn { get { return this.columnPsubID; } }
            public DataColumn YawIDColumn { get { return this.columnYawID; } }
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn DateStartColumn { get { return this.columnDateStart; } }
            public DataColumn DateEndColumn { get { return this.columnDateEnd; } }
            public DataColumn SqaceColumn { get { return this.columnSqace; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn AmountColumn { get { return this.columnAmount; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn AbleMoneyColumn { get { return this.columnAbleMoney; } }
            public DataColumn PayMoneyColumn { get { return this.columnPayMoney; } }
            public DataColumn LeaveMoneyColumn { get { return this.columnLeaveMoney; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnPsubID = new DataColumn("PsubID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPsubID);
                this.columnYawID = new DataColumn("YawID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnYawID);
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnDateStart = new DataColumn("DateStart", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateStart);
                this.columnDateEnd = new DataColumn("DateEnd", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateEnd);
                this.columnSqace = new DataColumn("Sqace", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnSqace);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnAmount = new DataColumn("Amount", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnAbleMoney = new DataColumn("AbleMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnAbleMoney);
                this.columnPayMoney = new DataColumn("PayMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPayMoney);
                this.columnLeaveMoney = new DataColumn("LeaveMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveMoney);
            }
            
            /// <summary>
            /// Produces EstYawnSubRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstYawnSubRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstYawnSubRow);
            }
        }
        
        public partial class EstYawnListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// 通知ID is int, while 生成日期 is text. Filtering or sorting on 生成日期 compares strings, not
            /// dates. 状态 is a string column too.
            /// </summary>
            private DataColumn column通知ID;
            private DataColumn column生成日期;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column上次结余;
            private DataColumn column本次应交;
            private DataColumn column本次交款;
            private DataColumn column欠交金额;
            private DataColumn column状态;
            
            /// <summary>
            /// "EstYawnList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstYawnListDataTable() {
                this.TableName = "EstYawnList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 通知IDColumn { get { return this.column通知ID; } }
            public DataColumn 生成日期Column { get { return this.column生成日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 上次结余Column { get { return this.column上次结余; } }
            public DataColumn 本次应交Column { get { return this.column本次应交; } }
            public DataColumn 本次交款Column { get { return this.column本次交款; } }
            public DataColumn 欠交金额Column { get { return this.column欠交金额; } }
            public DataColumn 状态Column { get { return this.column状态; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column通知ID = new DataColumn("通知ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column通知ID);
                this.column生成日期 = new DataColumn("生成日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column生成日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column上次结余 = new DataColumn("上次结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column上次结余);
                this.column本次应交 = new DataColumn("本次应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本次应交);
                this.column本次交款 = new DataColumn("本次交款", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本次交款);
                this.column欠交金额 = new DataColumn("欠交金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column欠交金额);
                this.column状态 = new DataColumn("状态", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column状态);
            }
            
            /// <summary>
            /// Produces EstYawnListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstYawnListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstYawnListRow);
            }
        }
        
        public partial class EstYawnSubListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column types follow EstYawnSub position by position, except 科目, which is a
            /// string where EstYawnSub has the int CostItemID. 单据号 is int, the same as in
            /// CostPayList and EstCostInputList.
            /// </summary>
            private DataColumn column明细ID;
            private DataColumn column单据号;
            private DataColumn column科目;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column面积;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column应交;
            private DataColumn column实交;
            private DataColumn column欠费;
            
            /// <summary>
            /// "EstYawnSubList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstYawnSubListDataTable() {
                this.TableName = "EstYawnSubList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 明细IDColumn { get { return this.column明细ID; } }
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 科目Column { get { return this.column科目; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 应交Column { get { return this.column应交; } }
            public DataColumn 实交Column { get { return this.column实交; } }
            public DataColumn 欠费Column { get { return this.column欠费; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column明细ID = new DataColumn("明细ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column明细ID);
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column科目 = new DataColumn("科目", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column面积 = new DataColumn("面积", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column应交 = new DataColumn("应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column应交);
                this.column实交 = new DataColumn("实交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交);
                this.column欠费 = new DataColumn("欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column欠费);
            }
            
            /// <summary>
            /// Produces EstYawnSubListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstYawnSubListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstYawnSubListRow);
            }
        }
        
        public partial class EstCostPayDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// PayDate is DateTime and Sqace is float. The five columns from UpLeave to LeaveMoney
            /// are decimal. Finish is bool, so it reads as true, false or DBNull.
            /// </summary>
            private DataColumn columnPayID;
            private DataColumn columnPayDate;
            private DataColumn columnHouse;
            private DataColumn columnCusName;
            private DataColumn columnSqace;
            private DataColumn columnPayway;
            private DataColumn columnUpLeave;
            private DataColumn columnSumMoney;
            private DataColumn columnPayMoney;
            private DataColumn columnUseLeave;
            private DataColumn columnLeaveMoney;
            private DataColumn columnFinish;
            private DataColumn columnEmpName;
            private DataColumn columnDepartment;
            
            /// <summary>
            /// "EstCostPay" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstCostPayDataTable() {
                this.TableName = "EstCostPay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PayIDColumn { get { return this.columnPayID; } }
            public DataColumn PayDateColumn { get { return this.columnPayDate; } }
            public DataColumn HouseColumn { get { return this.columnHouse; } }
            public DataColumn CusNameColumn { get { return this.columnCusName; } }
            public DataColumn SqaceColumn { get { return this.columnSqace; } }
            public DataColumn PaywayColumn { get { return this.columnPayway; } }
            public DataColumn UpLeaveColumn { get { return this.columnUpLeave; } }
            public DataColumn SumMoneyColumn { get { return this.columnSumMoney; } }
            public DataColumn PayMoneyColumn { get { return this.columnPayMoney; } }
            public DataColumn UseLeaveColumn { get { return this.columnUseLeave; } }
            public DataColumn LeaveMoneyColumn { get { return this.columnLeaveMoney; } }
            public DataColumn FinishColumn { get { return this.columnFinish; } }
            public DataColumn EmpNameColumn { get { return this.columnEmpName; } }
            public DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnPayID = new DataColumn("PayID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPayID);
                this.columnPayDate = new DataColumn("PayDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnPayDate);
                this.columnHouse = new DataColumn("House", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnCusName = new DataColumn("CusName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCusName);
                this.columnSqace = new DataColumn("Sqace", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnSqace);
                this.columnPayway = new DataColumn("Payway", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPayway);
                this.columnUpLeave = new DataColumn("UpLeave", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnUpLeave);
                this.columnSumMoney = new DataColumn("SumMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnSumMoney);
                this.columnPayMoney = new DataColumn("PayMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPayMoney);
                this.columnUseLeave = new DataColumn("UseLeave", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnUseLeave);
                this.columnLeaveMoney = new DataColumn("LeaveMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveMoney);
                this.columnFinish = new DataColumn("Finish", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFinish);
                this.columnEmpName = new DataColumn("EmpName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmpName);
                this.columnDepartment = new DataColumn("Department", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDepartment);
            }
            
            /// <summary>
            /// Produces EstCostPayRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstCostPayRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstCostPayRow);
            }
        }
        
        public partial class EstCostPaySubDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// PayID has the same name and int type as EstCostPay.PayID. Unlike EstYawnSub, this
            /// table has no Sqace and a single decimal CostMoney column in place of the three money
            /// columns.
            /// </summary>
            private DataColumn columnPsubID;
            private DataColumn columnPayID;
            private DataColumn columnCostItemID;
            private DataColumn columnDateStart;
            private DataColumn columnDateEnd;
            private DataColumn columnPrice;
            private DataColumn columnAmount;
            private DataColumn columnUnits;
            private DataColumn columnCostMoney;
            
            /// <summary>
            /// "EstCostPaySub" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstCostPaySubDataTable() {
                this.TableName = "EstCostPaySub";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PsubIDColumn { get { return this.columnPsubID; } }
            public DataColumn PayIDColumn { get { return this.columnPayID; } }
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn DateStartColumn { get { return this.columnDateStart; } }
            public DataColumn DateEndColumn { get { return this.columnDateEnd; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn AmountColumn { get { return this.columnAmount; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn CostMoneyColumn { get { return this.columnCostMoney; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnPsubID = new DataColumn("PsubID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPsubID);
                this.columnPayID = new DataColumn("PayID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPayID);
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnDateStart = new DataColumn("DateStart", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateStart);
                this.columnDateEnd = new DataColumn("DateEnd", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateEnd);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnAmount = new DataColumn("Amount", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnCostMoney = new DataColumn("CostMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnCostMoney);
            }
            
            /// <summary>
            /// Produces EstCostPaySubRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstCostPaySubRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstCostPaySubRow);
            }
        }
        
        public partial class CostPayListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Position by position this table lines up with the first twelve columns of
            /// EstCostPay, but 收款日期 is a string, 面积 is double rather than float, and 登帐 is a string
            /// rather than bool.
            /// </summary>
            private DataColumn column单据号;
            private DataColumn column收款日期;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column面积;
            private DataColumn column付款方式;
            private DataColumn column上次结余;
            private DataColumn column本次应交;
            private DataColumn column本次交款;
            private DataColumn column冲减结余;
            private DataColumn column本次余额;
            private DataColumn column登帐;
            
            /// <summary>
            /// "CostPayList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public CostPayListDataTable() {
                this.TableName = "CostPayList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 收款日期Column { get { return this.column收款日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 付款方式Column { get { return this.column付款方式; } }
            public DataColumn 上次结余Column { get { return this.column上次结余; } }
            public DataColumn 本次应交Column { get { return this.column本次应交; } }
            public DataColumn 本次交款Column { get { return this.column本次交款; } }
            public DataColumn 冲减结余Column { get { return this.column冲减结余; } }
            public DataColumn 本次余额Column { get { return this.column本次余额; } }
            public DataColumn 登帐Column { get { return this.column登帐; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column收款日期 = new DataColumn("收款日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column收款日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                // This column stores double. Unboxing a value read from it needs (double), because
                // (float)row["面积"] throws InvalidCastException.
                this.column面积 = new DataColumn("面积", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column付款方式 = new DataColumn("付款方式", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款方式);
                this.column上次结余 = new DataColumn("上次结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column上次结余);
                this.column本次应交 = new DataColumn("本次应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本次应交);
                this.column本次交款 = new DataColumn("本次交款", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本次交款);
                this.column冲减结余 = new DataColumn("冲减结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column冲减结余);
                this.column本次余额 = new DataColumn("本次余额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本次余额);
                this.column登帐 = new DataColumn("登帐", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column登帐);
            }
            
            /// <summary>
            /// Produces CostPayListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostPayListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostPayListRow);
            }
        }
        
        public partial class CostPaySubListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The types follow EstCostPaySub, except that 收费科目 is a string in place of the int
            /// CostItemID, and 数量 is double where Amount there is float.
            /// </summary>
            private DataColumn column明细ID;
            private DataColumn column单据号;
            private DataColumn column收费科目;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column金额;
            
            /// <summary>
            /// "CostPaySubList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public CostPaySubListDataTable() {
                this.TableName = "CostPaySubList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 明细IDColumn { get { return this.column明细ID; } }
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 收费科目Column { get { return this.column收费科目; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 金额Column { get { return this.column金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column明细ID = new DataColumn("明细ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column明细ID);
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column收费科目 = new DataColumn("收费科目", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column收费科目);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                // A value read from this column must be unboxed as double. A (float) cast of it
                // throws InvalidCastException.
                this.column数量 = new DataColumn("数量", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new DataColumn("金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column金额);
            }
            
            /// <summary>
            /// Produces CostPaySubListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostPaySubListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CostPaySubListRow);
            }
        }
        
        public partial class EstCostInputDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// PayDate and InputDate are both DateTime, so they compare chronologically. FineEnter
            /// is bool. CostMoney is decimal, while Amount is float.
            /// </summary>
            private DataColumn columnPsubID;
            private DataColumn columnHouse;
            private DataColumn columnCusName;
            private DataColumn columnPayDate;
            private DataColumn columnCostItemID;
            private DataColumn columnPrice;
            private DataColumn columnAmount;
            private DataColumn columnUnits;
            private DataColumn columnCostMoney;
            private DataColumn columnInputDate;
            private DataColumn columnFineEnter;
            
            /// <summary>
            /// "EstCostInput" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstCostInputDataTable() {
                this.TableName = "EstCostInput";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PsubIDColumn { get { return this.columnPsubID; } }
            public DataColumn HouseColumn { get { return this.columnHouse; } }
            public DataColumn CusNameColumn { get { return this.columnCusName; } }
            public DataColumn PayDateColumn { get { return this.columnPayDate; } }
            public DataColumn CostItemIDColumn { get { return this.columnCostItemID; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn AmountColumn { get { return this.columnAmount; } }
            public DataColumn UnitsColumn { get { return this.columnUnits; } }
            public DataColumn CostMoneyColumn { get { return this.columnCostMoney; } }
            public DataColumn InputDateColumn { get { return this.columnInputDate; } }
            public DataColumn FineEnterColumn { get { return this.columnFineEnter; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnPsubID = new DataColumn("PsubID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPsubID);
                this.columnHouse = new DataColumn("House", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnCusName = new DataColumn("CusName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCusName);
                this.columnPayDate = new DataColumn("PayDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnPayDate);
                this.columnCostItemID = new DataColumn("CostItemID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCostItemID);
                this.columnPrice = new DataColumn("Price", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnAmount = new DataColumn("Amount", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnUnits = new DataColumn("Units", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnCostMoney = new DataColumn("CostMoney", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnCostMoney);
                this.columnInputDate = new DataColumn("InputDate", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInputDate);
                this.columnFineEnter = new DataColumn("FineEnter", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFineEnter);
            }
            
            /// <summary>
            /// Produces EstCostInputRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstCostInputRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstCostInputRow);
            }
        }
        
        public partial class EstCostInputListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The two date columns in this table have different types: 付款日期 is a string and
            /// compares as text, while 充值日期 is DateTime. 充值 is a string, not bool.
            /// </summary>
            private DataColumn column单据号;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column付款日期;
            private DataColumn column科目;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column金额;
            private DataColumn column充值;
            private DataColumn column充值日期;
            
            /// <summary>
            /// "EstCostInputList" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public EstCostInputListDataTable() {
                this.TableName = "EstCostInputList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 付款日期Column { get { return this.column付款日期; } }
            public DataColumn 科目Column { get { return this.column科目; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 金额Column { get { return this.column金额; } }
            public DataColumn 充值Column { get { return this.column充值; } }
            public DataColumn 充值日期Column { get { return this.column充值日期; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column付款日期 = new DataColumn("付款日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款日期);
                this.column科目 = new DataColumn("科目", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new DataColumn("金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column金额);
                this.column充值 = new DataColumn("充值", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column充值);
                this.column充值日期 = new DataColumn("充值日期", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.column充值日期);
            }
            
            /// <summary>
            /// Produces EstCostInputListRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstCostInputListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EstCostInputListRow);
            }
        }
        
        public partial class UserSoftDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column names differ in case: keyID, KeyName, keyValue. The property names keep
            /// that casing, so keyIDColumn and KeyNameColumn differ in their first letter. keyValue
            /// is a string, so numeric settings stored there must be parsed by the reader.
            /// </summary>
            private DataColumn columnkeyID;
            private DataColumn columnKeyName;
            private DataColumn columnkeyValue;
            
            /// <summary>
            /// "UserSoft" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public UserSoftDataTable() {
                this.TableName = "UserSoft";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn keyIDColumn { get { return this.columnkeyID; } }
            public DataColumn KeyNameColumn { get { return this.columnKeyName; } }
            public DataColumn keyValueColumn { get { return this.columnkeyValue; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnkeyID = new DataColumn("keyID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnkeyID);
                this.columnKeyName = new DataColumn("KeyName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnKeyName);
                this.columnkeyValue = new DataColumn("keyValue", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnkeyValue);
            }
            
            /// <summary>
            /// Produces UserSoftRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserSoftRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(UserSoftRow);
            }
        }
        
        public partial class Calnoren_AreaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Every column here is a string, and the names are the exact strings used in lookups
            /// and fills.
            /// </summary>
            private DataColumn column小区;
            private DataColumn column小区名称;
            private DataColumn column物业公司;
            private DataColumn column服务电话;
            private DataColumn column销售热线;
            private DataColumn column地址;
            
            /// <summary>
            /// "Calnoren_Area" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public Calnoren_AreaDataTable() {
                this.TableName = "Calnoren_Area";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 小区Column { get { return this.column小区; } }
            public DataColumn 小区名称Column { get { return this.column小区名称; } }
            public DataColumn 物业公司Column { get { return this.column物业公司; } }
            public DataColumn 服务电话Column { get { return this.column服务电话; } }
            public DataColumn 销售热线Column { get { return this.column销售热线; } }
            public DataColumn 地址Column { get { return this.column地址; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column小区 = new DataColumn("小区", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column小区);
                this.column小区名称 = new DataColumn("小区名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column小区名称);
                this.column物业公司 = new DataColumn("物业公司", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column物业公司);
                this.column服务电话 = new DataColumn("服务电话", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column服务电话);
                this.column销售热线 = new DataColumn("销售热线", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column销售热线);
                this.column地址 = new DataColumn("地址", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column地址);
            }
            
            /// <summary>
            /// Produces Calnoren_AreaRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Calnoren_AreaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Calnoren_AreaRow);
            }
        }
        
        public partial class Edit_AreaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// These are the first two columns of Calnoren_Area, with the same names and the same
            /// string type, so values copy between the two tables directly.
            /// </summary>
            private DataColumn column小区;
            private DataColumn column小区名称;
            
            /// <summary>
            /// "Edit_Area" is the key used by DataSet.Tables and by name-based fills.
            /// </summary>
            public Edit_AreaDataTable() {
                this.TableName = "Edit_Area";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 小区Column { get { return this.column小区; } }
            public DataColumn 小区名称Column { get { return this.column小区名称; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.column小区 = new DataColumn("小区", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column小区);
                this.column小区名称 = new DataColumn("小区名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column小区名称);
            }
            
            /// <summary>
            /// Produces Edit_AreaRow, matching GetRowType below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Edit_AreaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Edit_AreaRow);
            }
        }
        
        public partial class EstHouseDataTable {
            
            private DataColumn columnHouse;
            
            private DataColumn columnHousing;
            
            private DataColumn columnCusID;
            
            private DataColumn columnUnitNo;
            
            private DataColumn columnTierNo;
            
            private DataColumn columnDoorNo;
            
            private DataColumn columnHomeNo;
            
            private DataColumn columnEnterDate;
            
            private DataColumn columnBasicType;
            
            private DataColumn columnHouseType;
            
            private DataColumn columnRemarks;
            
            private DataColumn columnSqace;
            
            private EstHouseRowChangeEventHandler cn;
            
            private EstHouseRowChangeEventHandler co;
            
            private EstHouseRowChangeEventHandler cp;
            
            private EstHouseRowChangeEventHandler cq;
            
            /// <summary>
            /// "EstHouse" is the key used by DataSet.Tables and by name-based fills. InitClass runs
            /// between BeginInit and EndInit, as in the other tables.
            /// </summary>
            public EstHouseDataTable() {
                this.TableName = "EstHouse";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn HouseColumn { get { return this.columnHouse; } }
            public DataColumn HousingColumn { get { return this.columnHousing; } }
            public DataColumn CusIDColumn { get { return this.columnCusID; } }
        }
        
        public partial class CostTypeRow {
            
            /// <summary>
            /// This field is typed to the owning table and assigned once, in the constructor.
            /// </summary>
            private CostTypeDataTable tableCostType;
            
            internal CostTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast holds only because rows of this type are built by
                // CostTypeDataTable.NewRowFromBuilder. The constructor is internal, so outside
                // code gets rows through NewRow on the table. A row handed a builder from any
                // other table type would throw InvalidCastException here.
                this.tableCostType = ((CostTypeDataTable)(this.Table));
            }
        }
        
        public partial class CostDetailsItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is assigned once, in the constructor, from the owning table.
            /// </summary>
            private CostDetailsItemDataTable tableCostDetailsItem;
            
            internal CostDetailsItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cached table reference is typed and set once, here. It relies on
                // CostDetailsItemDataTable being the only table whose NewRowFromBuilder creates
                // this row type.
                this.tableCostDetailsItem = ((CostDetailsItemDataTable)(this.Table));
            }
        }
        
        public partial class CostItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is assigned once, in the constructor, from the owning table.
            /// </summary>
            private CostItemDataTable tableCostItem;
            
            internal CostItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only for rows created by CostItemDataTable, whose
                // NewRowFromBuilder is the one place in this file that builds a CostItemRow.
                this.tableCostItem = ((CostItemDataTable)(this.Table));
            }
        }
        
        public partial class CostMonthItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is assigned once, in the constructor, from the owning table.
            /// </summary>
            private CostMonthItemDataTable tableCostMonthItem;
            
            internal CostMonthItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only for rows created by CostMonthItemDataTable. The internal
                // constructor keeps construction inside this assembly.
                this.tableCostMonthItem = ((CostMonthItemDataTable)(this.Table));
            }
        }
        
        public partial class CostQuarterItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is assigned once, in the constructor, from the owning table.
            /// </summary>
            private CostQuarterItemDataTable tableCostQuarterItem;
            
            internal CostQuarterItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only for rows created by CostQuarterItemDataTable. Rows are
                // obtained through NewRow on that table, not by calling this constructor.
                this.tableCostQuarterItem = ((CostQuarterItemDataTable)(this.Table));
            }
        }
        
    }
}
