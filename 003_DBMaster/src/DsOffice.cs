#pragma warning disable 1591

namespace DBMaster {

    // 类型化数据集中缺失的部分：只补各片段与调用者用到的成员
    public partial class DsOffice : global::System.Data.DataSet {
        /// <summary>
        /// Handlers receive the sender and a QurAffsubmitRowChangeEvent that holds the changed row
        /// and the action taken on it.
        /// </summary>
        public delegate void QurAffsubmitRowChangeEventHandler(object sender, QurAffsubmitRowChangeEvent e);

        /// <summary>
        /// Immutable event argument: both fields are set once in the constructor and only read
        /// afterwards, so a handler cannot swap the row or action it was given.
        /// </summary>
        public class QurAffsubmitRowChangeEvent : global::System.EventArgs {
            private QurAffsubmitRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Neither argument is checked, so a null row is stored and later returned from Row as
            /// is.
            /// </summary>
            public QurAffsubmitRowChangeEvent(QurAffsubmitRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public QurAffsubmitRow Row { get { return this.eventRow; } }
            /// <summary>
            /// A DataRowAction value such as Add, Change or Delete, exactly as passed to the
            /// constructor.
            /// </summary>
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Same pattern as the QurAffsubmit delegate above, for changes to QurAffproveRow objects.
        /// </summary>
        public delegate void QurAffproveRowChangeEventHandler(object sender, QurAffproveRowChangeEvent e);

        /// <summary>
        /// Identical in shape to QurAffsubmitRowChangeEvent apart from the row type it carries.
        /// </summary>
        public class QurAffproveRowChangeEvent : global::System.EventArgs {
            private QurAffproveRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public QurAffproveRowChangeEvent(QurAffproveRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public QurAffproveRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class QurAffproveDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Backing fields for the accessor properties below; the eight fields line up, name for
            /// name and in the same order, with the eight columns QurAffactionDataTable adds by
            /// name.
            /// </summary>
            private global::System.Data.DataColumn columnAffsubID;
            private global::System.Data.DataColumn columnAffID;
            private global::System.Data.DataColumn column流程;
            private global::System.Data.DataColumn column提交日期;
            private global::System.Data.DataColumn column提交人;
            private global::System.Data.DataColumn column状态;
            private global::System.Data.DataColumn columnStatusID;
            private global::System.Data.DataColumn columnPvName;
            private QurAffproveRowChangeEventHandler bg;
            private QurAffproveRowChangeEventHandler bh;
            private QurAffproveRowChangeEventHandler bi;
            private QurAffproveRowChangeEventHandler bj;
            /// <summary>
            /// TableName is set before BeginInit so the name is already in place while InitClass
            /// runs; BeginInit and EndInit bracket the set-up, with EndInit finishing any work the
            /// DataTable deferred during it.
            /// </summary>
            public QurAffproveDataTable() {
                this.TableName = "QurAffprove";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// These accessors return the stored fields directly rather than looking the name up in
            /// Columns, so they reflect whatever the fields hold after construction.
            /// </summary>
            public global::System.Data.DataColumn AffsubIDColumn { get { return this.columnAffsubID; } }
            public global::System.Data.DataColumn AffIDColumn { get { return this.columnAffID; } }
            public global::System.Data.DataColumn 流程Column { get { return this.column流程; } }
            public global::System.Data.DataColumn 提交日期Column { get { return this.column提交日期; } }
            public global::System.Data.DataColumn 提交人Column { get { return this.column提交人; } }
            public global::System.Data.DataColumn 状态Column { get { return this.column状态; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.columnStatusID; } }
            public global::System.Data.DataColumn PvNameColumn { get { return this.columnPvName; } }
            /// <summary>
            /// DataTable does not implement IEnumerable itself, so this lets callers foreach over
            /// the table and receive its DataRow objects in Rows order; it is virtual so a derived
            /// table can enumerate differently.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Column order here fixes each column's ordinal, so positional access such as ItemArray
        /// follows it. Only names and types are set, with no primary key and no AllowDBNull or
        /// AutoIncrement changes, so the table itself accepts duplicate or DBNull AffID values.
        /// </summary>
        public class AffairsDataTable : global::System.Data.DataTable {
            public AffairsDataTable() {
                this.TableName = "Affairs";
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("SubmitDate", typeof(global::System.DateTime));
                this.Columns.Add("PathID", typeof(int));
                this.Columns.Add("Affairs", typeof(string));
                this.Columns.Add("MainKey", typeof(string));
                this.Columns.Add("DirectID", typeof(int));
                this.Columns.Add("SubmitMen", typeof(string));
                this.Columns.Add("StatusID", typeof(int));
            }
            /// <summary>
            /// Each accessor looks its column up by name on every call. DataColumnCollection's
            /// string indexer returns null for an unknown name, so a name changed in the
            /// constructor but not here yields null rather than an exception.
            /// </summary>
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn SubmitDateColumn { get { return this.Columns["SubmitDate"]; } }
            public global::System.Data.DataColumn PathIDColumn { get { return this.Columns["PathID"]; } }
            public global::System.Data.DataColumn AffairsColumn { get { return this.Columns["Affairs"]; } }
            public global::System.Data.DataColumn MainKeyColumn { get { return this.Columns["MainKey"]; } }
            public global::System.Data.DataColumn DirectIDColumn { get { return this.Columns["DirectID"]; } }
            public global::System.Data.DataColumn SubmitMenColumn { get { return this.Columns["SubmitMen"]; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.Columns["StatusID"]; } }
        }

        /// <summary>
        /// Built like AffairsDataTable. AffID and PvOrder are plain int columns, so nothing in this
        /// table ties a row to an Affairs row or keeps PvOrder unique within one AffID.
        /// </summary>
        public class AffairsSubDataTable : global::System.Data.DataTable {
            public AffairsSubDataTable() {
                this.TableName = "AffairsSub";
                this.Columns.Add("AffsubID", typeof(int));
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("PvOrder", typeof(int));
                this.Columns.Add("PvName", typeof(string));
                this.Columns.Add("PvTime", typeof(global::System.DateTime));
                this.Columns.Add("Nots", typeof(string));
                this.Columns.Add("Prove", typeof(int));
            }
            public global::System.Data.DataColumn AffsubIDColumn { get { return this.Columns["AffsubID"]; } }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn PvOrderColumn { get { return this.Columns["PvOrder"]; } }
            public global::System.Data.DataColumn PvNameColumn { get { return this.Columns["PvName"]; } }
            public global::System.Data.DataColumn PvTimeColumn { get { return this.Columns["PvTime"]; } }
            public global::System.Data.DataColumn NotsColumn { get { return this.Columns["Nots"]; } }
            public global::System.Data.DataColumn ProveColumn { get { return this.Columns["Prove"]; } }
        }

        /// <summary>
        /// Pairs DirectID with DirectName; AffairsDataTable carries only the int DirectID.
        /// </summary>
        public class AffDirectDataTable : global::System.Data.DataTable {
            public AffDirectDataTable() {
                this.TableName = "AffDirect";
                this.Columns.Add("DirectID", typeof(int));
                this.Columns.Add("DirectName", typeof(string));
            }
            public global::System.Data.DataColumn DirectIDColumn { get { return this.Columns["DirectID"]; } }
            public global::System.Data.DataColumn DirectNameColumn { get { return this.Columns["DirectName"]; } }
        }

        /// <summary>
        /// Enableday is an int and Action a bool, but both still allow DBNull because nothing
        /// changes AllowDBNull, so readers must check IsNull before casting.
        /// </summary>
        public class AffpathDataTable : global::System.Data.DataTable {
            public AffpathDataTable() {
                this.TableName = "Affpath";
                this.Columns.Add("PathID", typeof(int));
                this.Columns.Add("ItemName", typeof(string));
                this.Columns.Add("Describe", typeof(string));
                this.Columns.Add("Enableday", typeof(int));
                this.Columns.Add("Action", typeof(bool));
            }
            public global::System.Data.DataColumn PathIDColumn { get { return this.Columns["PathID"]; } }
            public global::System.Data.DataColumn ItemNameColumn { get { return this.Columns["ItemName"]; } }
            public global::System.Data.DataColumn DescribeColumn { get { return this.Columns["Describe"]; } }
            public global::System.Data.DataColumn EnabledayColumn { get { return this.Columns["Enableday"]; } }
            public global::System.Data.DataColumn ActionColumn { get { return this.Columns["Action"]; } }
        }

        /// <summary>
        /// Shares the PvOrder and PvName columns with AffairsSub, but adds a string PvAction and
        /// has its own PathSubID column ahead of PathID.
        /// </summary>
        public class AffpathSubDataTable : global::System.Data.DataTable {
            public AffpathSubDataTable() {
                this.TableName = "AffpathSub";
                this.Columns.Add("PathSubID", typeof(int));
                this.Columns.Add("PathID", typeof(int));
                this.Columns.Add("PvOrder", typeof(int));
                this.Columns.Add("PvName", typeof(string));
                this.Columns.Add("PvAction", typeof(string));
            }
            public global::System.Data.DataColumn PathSubIDColumn { get { return this.Columns["PathSubID"]; } }
            public global::System.Data.DataColumn PathIDColumn { get { return this.Columns["PathID"]; } }
            public global::System.Data.DataColumn PvOrderColumn { get { return this.Columns["PvOrder"]; } }
            public global::System.Data.DataColumn PvNameColumn { get { return this.Columns["PvName"]; } }
            public global::System.Data.DataColumn PvActionColumn { get { return this.Columns["PvAction"]; } }
        }

        /// <summary>
        /// AffairsSub holds an int Prove, while vAffairsSub carries a string ProveName in the same
        /// position; ProveName is the column this table places beside ProveID.
        /// </summary>
        public class AffproveDataTable : global::System.Data.DataTable {
            public AffproveDataTable() {
                this.TableName = "Affprove";
                this.Columns.Add("ProveID", typeof(int));
                this.Columns.Add("ProveName", typeof(string));
            }
            public global::System.Data.DataColumn ProveIDColumn { get { return this.Columns["ProveID"]; } }
            public global::System.Data.DataColumn ProveNameColumn { get { return this.Columns["ProveName"]; } }
        }

        /// <summary>
        /// StatusID beside its Status text. Affairs, vAffSubmitDate and QurAffaction carry the int
        /// StatusID, while vAffAction, vAffSubmit, vAffProve and vAffairsDetails carry the string
        /// Status.
        /// </summary>
        public class AffstatusDataTable : global::System.Data.DataTable {
            public AffstatusDataTable() {
                this.TableName = "Affstatus";
                this.Columns.Add("StatusID", typeof(int));
                this.Columns.Add("Status", typeof(string));
            }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.Columns["StatusID"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }
        }

        /// <summary>
        /// Has exactly the same seven column names, types and order as vAffSubmitDataTable, so rows
        /// can be moved between the two by ItemArray; changing one schema alone breaks that.
        /// </summary>
        public class vAffActionDataTable : global::System.Data.DataTable {
            public vAffActionDataTable() {
                this.TableName = "vAffAction";
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("AffDate", typeof(global::System.DateTime));
                this.Columns.Add("SubmitItem", typeof(string));
                this.Columns.Add("AffDesCribe", typeof(string));
                this.Columns.Add("Affcontent", typeof(string));
                this.Columns.Add("Status", typeof(string));
                this.Columns.Add("EmpName", typeof(string));
            }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn AffDateColumn { get { return this.Columns["AffDate"]; } }
            public global::System.Data.DataColumn SubmitItemColumn { get { return this.Columns["SubmitItem"]; } }
            public global::System.Data.DataColumn AffDesCribeColumn { get { return this.Columns["AffDesCribe"]; } }
            public global::System.Data.DataColumn AffcontentColumn { get { return this.Columns["Affcontent"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }
            public global::System.Data.DataColumn EmpNameColumn { get { return this.Columns["EmpName"]; } }
        }

        /// <summary>
        /// Carries Affairs's columns in the same positions, but the int PathID, DirectID and
        /// StatusID are replaced by string ItemName, DirectName and Status, the text columns of
        /// Affpath, AffDirect and Affstatus.
        /// </summary>
        public class vAffairsDetailsDataTable : global::System.Data.DataTable {
            public vAffairsDetailsDataTable() {
                this.TableName = "vAffairsDetails";
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("SubmitDate", typeof(global::System.DateTime));
                this.Columns.Add("ItemName", typeof(string));
                this.Columns.Add("Affairs", typeof(string));
                this.Columns.Add("MainKey", typeof(string));
                this.Columns.Add("DirectName", typeof(string));
                this.Columns.Add("Status", typeof(string));
                this.Columns.Add("SubmitMen", typeof(string));
            }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn SubmitDateColumn { get { return this.Columns["SubmitDate"]; } }
            public global::System.Data.DataColumn ItemNameColumn { get { return this.Columns["ItemName"]; } }
            public global::System.Data.DataColumn AffairsColumn { get { return this.Columns["Affairs"]; } }
            public global::System.Data.DataColumn MainKeyColumn { get { return this.Columns["MainKey"]; } }
            public global::System.Data.DataColumn DirectNameColumn { get { return this.Columns["DirectName"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }
            public global::System.Data.DataColumn SubmitMenColumn { get { return this.Columns["SubmitMen"]; } }
        }

        /// <summary>
        /// Same as AffairsSubDataTable except for the last column, where the int Prove is replaced
        /// by a string ProveName.
        /// </summary>
        public class vAffairsSubDataTable : global::System.Data.DataTable {
            public vAffairsSubDataTable() {
                this.TableName = "vAffairsSub";
                this.Columns.Add("AffsubID", typeof(int));
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("PvOrder", typeof(int));
                this.Columns.Add("PvName", typeof(string));
                this.Columns.Add("PvTime", typeof(global::System.DateTime));
                this.Columns.Add("Nots", typeof(string));
                this.Columns.Add("ProveName", typeof(string));
            }
            public global::System.Data.DataColumn AffsubIDColumn { get { return this.Columns["AffsubID"]; } }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn PvOrderColumn { get { return this.Columns["PvOrder"]; } }
            public global::System.Data.DataColumn PvNameColumn { get { return this.Columns["PvName"]; } }
            public global::System.Data.DataColumn PvTimeColumn { get { return this.Columns["PvTime"]; } }
            public global::System.Data.DataColumn NotsColumn { get { return this.Columns["Nots"]; } }
            public global::System.Data.DataColumn ProveNameColumn { get { return this.Columns["ProveName"]; } }
        }

        public class vAffSubmitDataTable : global::System.Data.DataTable {
            public vAffSubmitDataTable() {
                this.TableName = "vAffSubmit";
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("AffDate", typeof(global::System.DateTime));
                this.Columns.Add("SubmitItem", typeof(string));
                this.Columns.Add("AffDesCribe", typeof(string));
                this.Columns.Add("Affcontent", typeof(string));
                this.Columns.Add("Status", typeof(string));
                this.Columns.Add("EmpName", typeof(string));
            }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn AffDateColumn { get { return this.Columns["AffDate"]; } }
            public global::System.Data.DataColumn SubmitItemColumn { get { return this.Columns["SubmitItem"]; } }
            public global::System.Data.DataColumn AffDesCribeColumn { get { return this.Columns["AffDesCribe"]; } }
            public global::System.Data.DataColumn AffcontentColumn { get { return this.Columns["Affcontent"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }
            public global::System.Data.DataColumn EmpNameColumn { get { return this.Columns["EmpName"]; } }
        }

        /// <summary>
        /// All four columns are value types, yet each can still hold DBNull in a row, so code that
        /// combines SubmitDate with Enableday must test both for null first.
        /// </summary>
        public class vAffSubmitDateDataTable : global::System.Data.DataTable {
            public vAffSubmitDateDataTable() {
                this.TableName = "vAffSubmitDate";
                this.Columns.Add("AffID", typeof(int));
                // Typed DateTime, unlike 提交日期 in QurAffactionDataTable, so dates here compare and
                // sort as dates.
                this.Columns.Add("SubmitDate", typeof(global::System.DateTime));
                this.Columns.Add("StatusID", typeof(int));
                this.Columns.Add("Enableday", typeof(int));
            }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn SubmitDateColumn { get { return this.Columns["SubmitDate"]; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.Columns["StatusID"]; } }
            public global::System.Data.DataColumn EnabledayColumn { get { return this.Columns["Enableday"]; } }
        }

        /// <summary>
        /// vAffSubmit's seven columns with AffsubID added in front, which shifts every other
        /// column's ordinal by one compared with that table.
        /// </summary>
        public class vAffProveDataTable : global::System.Data.DataTable {
            public vAffProveDataTable() {
                this.TableName = "vAffProve";
                this.Columns.Add("AffsubID", typeof(int));
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("AffDate", typeof(global::System.DateTime));
                this.Columns.Add("SubmitItem", typeof(string));
                this.Columns.Add("AffDesCribe", typeof(string));
                this.Columns.Add("Affcontent", typeof(string));
                this.Columns.Add("Status", typeof(string));
                this.Columns.Add("EmpName", typeof(string));
            }
            public global::System.Data.DataColumn AffsubIDColumn { get { return this.Columns["AffsubID"]; } }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            public global::System.Data.DataColumn AffDateColumn { get { return this.Columns["AffDate"]; } }
            public global::System.Data.DataColumn SubmitItemColumn { get { return this.Columns["SubmitItem"]; } }
            public global::System.Data.DataColumn AffDesCribeColumn { get { return this.Columns["AffDesCribe"]; } }
            public global::System.Data.DataColumn AffcontentColumn { get { return this.Columns["Affcontent"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.Columns["Status"]; } }
            public global::System.Data.DataColumn EmpNameColumn { get { return this.Columns["EmpName"]; } }
        }

        /// <summary>
        /// Same column names as QurAffproveDataTable, but built by name like the other tables here.
        /// 提交日期 is typed string, so its values sort and filter as text: for example "9" sorts after
        /// "10".
        /// </summary>
        public class QurAffactionDataTable : global::System.Data.DataTable {
            public QurAffactionDataTable() {
                this.TableName = "QurAffaction";
                this.Columns.Add("AffsubID", typeof(int));
                this.Columns.Add("AffID", typeof(int));
                this.Columns.Add("流程", typeof(string));
                this.Columns.Add("提交日期", typeof(string));
                this.Columns.Add("提交人", typeof(string));
                this.Columns.Add("状态", typeof(string));
                this.Columns.Add("StatusID", typeof(int));
                this.Columns.Add("PvName", typeof(string));
            }
            public global::System.Data.DataColumn AffsubIDColumn { get { return this.Columns["AffsubID"]; } }
            public global::System.Data.DataColumn AffIDColumn { get { return this.Columns["AffID"]; } }
            /// <summary>
            /// These lookups use the column names exactly as given, so each string must match the
            /// one passed to Columns.Add character for character, or the accessor returns null.
            /// </summary>
            public global::System.Data.DataColumn 流程Column { get { return this.Columns["流程"]; } }
            public global::System.Data.DataColumn 提交日期Column { get { return this.Columns["提交日期"]; } }
            public global::System.Data.DataColumn 提交人Column { get { return this.Columns["提交人"]; } }
            public global::System.Data.DataColumn 状态Column { get { return this.Columns["状态"]; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.Columns["StatusID"]; } }
            public global::System.Data.DataColumn PvNameColumn { get { return this.Columns["PvName"]; } }
        }
    }
}
