#pragma warning disable 1591

namespace DBMaster {

    // 类型化数据集中缺失的部分：只补各片段与调用者用到的成员
    public partial class DsContact : global::System.Data.DataSet {
        /// <summary>
        /// Handlers receive the sender and a CompanyExcelRowChangeEvent that carries the affected
        /// row and the DataRowAction describing the change.
        /// </summary>
        public delegate void CompanyExcelRowChangeEventHandler(object sender, CompanyExcelRowChangeEvent e);

        /// <summary>
        /// The row and the action are captured once in the constructor and exposed only through
        /// getters, so an instance cannot change after it is built. Nothing checks the arguments,
        /// so a null row is stored and returned exactly as given.
        /// </summary>
        public class CompanyExcelRowChangeEvent : global::System.EventArgs {
            private CompanyExcelRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CompanyExcelRowChangeEvent(CompanyExcelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CompanyExcelRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void ContactExcelRowChangeEventHandler(object sender, ContactExcelRowChangeEvent e);

        /// <summary>
        /// Follows the same fixed row-and-action pattern as CompanyExcelRowChangeEvent, but for
        /// ContactExcelRow.
        /// </summary>
        public class ContactExcelRowChangeEvent : global::System.EventArgs {
            private ContactExcelRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ContactExcelRowChangeEvent(ContactExcelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ContactExcelRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void vContactInfoRowChangeEventHandler(object sender, vContactInfoRowChangeEvent e);

        /// <summary>
        /// Follows the same fixed row-and-action pattern for vContactInfoRow. Its handler delegate
        /// is declared just above.
        /// </summary>
        public class vContactInfoRowChangeEvent : global::System.EventArgs {
            private vContactInfoRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public vContactInfoRowChangeEvent(vContactInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public vContactInfoRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class CompanyExcelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn column公司名称;
            private global::System.Data.DataColumn column地址;
            private global::System.Data.DataColumn column省区市;
            private global::System.Data.DataColumn column传真;
            private global::System.Data.DataColumn column邮编;
            private global::System.Data.DataColumn column开户行;
            private global::System.Data.DataColumn column账号;
            private global::System.Data.DataColumn column税号;
            private global::System.Data.DataColumn column备注;
            private CompanyExcelRowChangeEventHandler cf;
            private CompanyExcelRowChangeEventHandler cg;
            private CompanyExcelRowChangeEventHandler ch;
            private CompanyExcelRowChangeEventHandler ci;
            /// <summary>
            /// TableName is set before initialization. InitClass runs between BeginInit and
            /// EndInit, so the table stays in its ISupportInitialize initialization state while the
            /// schema is set up, and anything DataTable defers during that state is applied at
            /// EndInit.
            /// </summary>
            public CompanyExcelDataTable() {
                this.TableName = "CompanyExcel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// These accessors return the stored column fields directly instead of calling
            /// Columns[name]. They therefore reflect whatever column each field was last set to,
            /// even if the table's Columns collection has changed since.
            /// </summary>
            public global::System.Data.DataColumn 公司名称Column { get { return this.column公司名称; } }
            public global::System.Data.DataColumn 地址Column { get { return this.column地址; } }
            public global::System.Data.DataColumn 省区市Column { get { return this.column省区市; } }
            public global::System.Data.DataColumn 传真Column { get { return this.column传真; } }
            public global::System.Data.DataColumn 邮编Column { get { return this.column邮编; } }
            public global::System.Data.DataColumn 开户行Column { get { return this.column开户行; } }
            public global::System.Data.DataColumn 账号Column { get { return this.column账号; } }
            public global::System.Data.DataColumn 税号Column { get { return this.column税号; } }
            public global::System.Data.DataColumn 备注Column { get { return this.column备注; } }
            /// <summary>
            /// Non-generic enumeration over Rows, so a foreach over the table yields each row typed
            /// as object. The caller must cast each item to DataRow or to the typed row.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class vContactInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// Rebinds each field to the column of the same name already in the table, rather than
            /// creating new columns. The DataColumnCollection string indexer returns null for a
            /// name it does not find, so a column that is absent or renamed leaves its field null
            /// and does not throw. For example, if "QQ号码" is missing, columnQQ号码 becomes null while
            /// the other eleven fields still bind.
            /// </summary>
            internal void InitVars() {
                this.column编号 = base.Columns["编号"];
                this.column姓名 = base.Columns["姓名"];
                this.column性别 = base.Columns["性别"];
                this.column公司名称 = base.Columns["公司名称"];
                this.column部门 = base.Columns["部门"];
                this.column职务 = base.Columns["职务"];
                this.column移动电话 = base.Columns["移动电话"];
                this.column固定电话 = base.Columns["固定电话"];
                this.column家庭电话 = base.Columns["家庭电话"];
                this.columnQQ号码 = base.Columns["QQ号码"];
                this.column电子信箱 = base.Columns["电子信箱"];
                this.column地址 = base.Columns["地址"];
            }
            /// <summary>
            /// Creates the twelve columns and adds each one right after it is built. The add order
            /// fixes the ordinals: 编号 is 0, 姓名 is 1, and 地址 is 11, so reordering these pairs shifts
            /// every position-based access. The null expression makes each column hold stored
            /// values rather than computed ones, and MappingType.Element writes each value as an
            /// XML element when the data is serialized.
            /// </summary>
            private void InitClass() {
                // 编号 is the only int column here. A value assigned to it must convert to int,
                // while the other eleven columns accept strings.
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
                this.column固定电话 = new global::System.Data.DataColumn("固定电话", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column固定电话);
                this.column家庭电话 = new global::System.Data.DataColumn("家庭电话", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column家庭电话);
                this.columnQQ号码 = new global::System.Data.DataColumn("QQ号码", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQQ号码);
                this.column电子信箱 = new global::System.Data.DataColumn("电子信箱", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column电子信箱);
                this.column地址 = new global::System.Data.DataColumn("地址", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column地址);
            }
        }

        public partial class ConAddressProvinceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// A single string column named "Province". ProvinceColumn depends on that exact name.
            /// </summary>
            public ConAddressProvinceDataTable() {
                this.TableName = "ConAddressProvince";
                this.Columns.Add("Province", typeof(string));
            }
            /// <summary>
            /// Looks the column up by name on each call. This returns null if the column was
            /// removed or renamed after construction.
            /// </summary>
            public global::System.Data.DataColumn ProvinceColumn { get { return this.Columns["Province"]; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Eleven string columns, whose ordinals follow the Add order: Company is 0, Pinyin is 1,
        /// and Remarks is 10. No primary key or unique constraint is defined here, so duplicate
        /// Company values are accepted.
        /// </summary>
        public class CompanyDataTable : global::System.Data.DataTable {
            public CompanyDataTable() {
                this.TableName = "Company";
                this.Columns.Add("Company", typeof(string));
                this.Columns.Add("Pinyin", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("City", typeof(string));
                this.Columns.Add("Fax", typeof(string));
                this.Columns.Add("PostCode", typeof(string));
                this.Columns.Add("WebSite", typeof(string));
                this.Columns.Add("BankName", typeof(string));
                this.Columns.Add("AccountID", typeof(string));
                this.Columns.Add("TaxID", typeof(string));
                this.Columns.Add("Remarks", typeof(string));
            }
            /// <summary>
            /// Each accessor does a name lookup. If a name in the constructor changes without the
            /// matching accessor changing too, that accessor returns null instead of failing.
            /// </summary>
            public global::System.Data.DataColumn CompanyColumn { get { return this.Columns["Company"]; } }
            public global::System.Data.DataColumn PinyinColumn { get { return this.Columns["Pinyin"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public global::System.Data.DataColumn CityColumn { get { return this.Columns["City"]; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.Columns["Fax"]; } }
            public global::System.Data.DataColumn PostCodeColumn { get { return this.Columns["PostCode"]; } }
            public global::System.Data.DataColumn WebSiteColumn { get { return this.Columns["WebSite"]; } }
            public global::System.Data.DataColumn BankNameColumn { get { return this.Columns["BankName"]; } }
            public global::System.Data.DataColumn AccountIDColumn { get { return this.Columns["AccountID"]; } }
            public global::System.Data.DataColumn TaxIDColumn { get { return this.Columns["TaxID"]; } }
            public global::System.Data.DataColumn RemarksColumn { get { return this.Columns["Remarks"]; } }
        }

        /// <summary>
        /// Eighteen columns. ContactID, ConType and Native are int and the other fifteen are
        /// string. Ordinals follow the Add order, so ContactID is 0, Company is 4, and Native is
        /// 17.
        /// </summary>
        public class ContactDataTable : global::System.Data.DataTable {
            public ContactDataTable() {
                this.TableName = "Contact";
                this.Columns.Add("ContactID", typeof(int));
                this.Columns.Add("SurName", typeof(string));
                this.Columns.Add("Sex", typeof(string));
                this.Columns.Add("ConType", typeof(int));
                this.Columns.Add("Company", typeof(string));
                this.Columns.Add("ConDepartment", typeof(string));
                this.Columns.Add("Title", typeof(string));
                this.Columns.Add("Phone", typeof(string));
                this.Columns.Add("Tel", typeof(string));
                this.Columns.Add("HomeTel", typeof(string));
                this.Columns.Add("QQCode", typeof(string));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("Remarks", typeof(string));
                this.Columns.Add("EmpName", typeof(string));
                this.Columns.Add("Department", typeof(string));
                this.Columns.Add("ProveID", typeof(string));
                this.Columns.Add("Native", typeof(int));
            }
            /// <summary>
            /// Name-based lookups like these return null for a missing column. Code that reads rows
            /// through them should expect that if the schema above is edited.
            /// </summary>
            public global::System.Data.DataColumn ContactIDColumn { get { return this.Columns["ContactID"]; } }
            public global::System.Data.DataColumn SurNameColumn { get { return this.Columns["SurName"]; } }
            public global::System.Data.DataColumn SexColumn { get { return this.Columns["Sex"]; } }
            public global::System.Data.DataColumn ConTypeColumn { get { return this.Columns["ConType"]; } }
            public global::System.Data.DataColumn CompanyColumn { get { return this.Columns["Company"]; } }
            public global::System.Data.DataColumn ConDepartmentColumn { get { return this.Columns["ConDepartment"]; } }
            public global::System.Data.DataColumn TitleColumn { get { return this.Columns["Title"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.Columns["Phone"]; } }
            public global::System.Data.DataColumn TelColumn { get { return this.Columns["Tel"]; } }
            public global::System.Data.DataColumn HomeTelColumn { get { return this.Columns["HomeTel"]; } }
            public global::System.Data.DataColumn QQCodeColumn { get { return this.Columns["QQCode"]; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.Columns["Email"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public global::System.Data.DataColumn RemarksColumn { get { return this.Columns["Remarks"]; } }
            public global::System.Data.DataColumn EmpNameColumn { get { return this.Columns["EmpName"]; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.Columns["Department"]; } }
            public global::System.Data.DataColumn ProveIDColumn { get { return this.Columns["ProveID"]; } }
            public global::System.Data.DataColumn NativeColumn { get { return this.Columns["Native"]; } }
        }

        /// <summary>
        /// Two columns: ConType (int) and TypeName (string). ConType has the same name and type as
        /// the column in ContactDataTable, but no DataRelation or constraint between the two tables
        /// is created here.
        /// </summary>
        public class ContactTypeDataTable : global::System.Data.DataTable {
            public ContactTypeDataTable() {
                this.TableName = "ContactType";
                this.Columns.Add("ConType", typeof(int));
                this.Columns.Add("TypeName", typeof(string));
            }
            public global::System.Data.DataColumn ConTypeColumn { get { return this.Columns["ConType"]; } }
            public global::System.Data.DataColumn TypeNameColumn { get { return this.Columns["TypeName"]; } }
        }

        /// <summary>
        /// One string column, City, which has the same name as the City column in CompanyDataTable
        /// and ConAddressDataTable.
        /// </summary>
        public class CompanyCityDataTable : global::System.Data.DataTable {
            public CompanyCityDataTable() {
                this.TableName = "CompanyCity";
                this.Columns.Add("City", typeof(string));
            }
            public global::System.Data.DataColumn CityColumn { get { return this.Columns["City"]; } }
        }

        /// <summary>
        /// The table is named "ConAddProvince", but its only column is named "ConAddProvice".
        /// ConAddProviceColumn looks up that exact column string, so changing either the
        /// constructor or the accessor without the other makes the accessor return null.
        /// </summary>
        public class ConAddProvinceDataTable : global::System.Data.DataTable {
            public ConAddProvinceDataTable() {
                this.TableName = "ConAddProvince";
                this.Columns.Add("ConAddProvice", typeof(string));
            }
            public global::System.Data.DataColumn ConAddProviceColumn { get { return this.Columns["ConAddProvice"]; } }
        }

        /// <summary>
        /// One string column, AddRange, which has the same name as the AddRange column in
        /// ConAddressDataTable.
        /// </summary>
        public class ConAddRangeDataTable : global::System.Data.DataTable {
            public ConAddRangeDataTable() {
                this.TableName = "ConAddRange";
                this.Columns.Add("AddRange", typeof(string));
            }
            public global::System.Data.DataColumn AddRangeColumn { get { return this.Columns["AddRange"]; } }
        }

        /// <summary>
        /// Four columns: AddID (int), followed by City, Province and AddRange (string), at ordinals
        /// 0 to 3. The last three have the same names as the single columns of CompanyCity,
        /// ConAddressProvince and ConAddRange. No key, relation or constraint links those tables to
        /// this one.
        /// </summary>
        public class ConAddressDataTable : global::System.Data.DataTable {
            public ConAddressDataTable() {
                this.TableName = "ConAddress";
                this.Columns.Add("AddID", typeof(int));
                this.Columns.Add("City", typeof(string));
                this.Columns.Add("Province", typeof(string));
                this.Columns.Add("AddRange", typeof(string));
            }
            /// <summary>
            /// Like the other simple tables, these accessors look up columns by name and return
            /// null if a name no longer matches.
            /// </summary>
            public global::System.Data.DataColumn AddIDColumn { get { return this.Columns["AddID"]; } }
            public global::System.Data.DataColumn CityColumn { get { return this.Columns["City"]; } }
            public global::System.Data.DataColumn ProvinceColumn { get { return this.Columns["Province"]; } }
            public global::System.Data.DataColumn AddRangeColumn { get { return this.Columns["AddRange"]; } }
        }
    }
}
