#pragma warning disable 1591

namespace DBMaster {

    // 类型化数据集中缺失的部分：只补各片段与调用者用到的成员
    public partial class DsMaster : global::System.Data.DataSet {
        public partial class vUser_AllRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table typed as vUser_AllDataTable, so row code can reach its column
            /// properties without a cast; it is set once, in the constructor.
            /// </summary>
            private vUser_AllDataTable tablevUser_All;
            /// <summary>
            /// The cast of Table throws InvalidCastException when the builder belongs to any other
            /// table type, so these rows can only live in a vUser_AllDataTable. The constructor is
            /// internal, so only code in this assembly can call it; DataTable supplies the
            /// DataRowBuilder when it creates rows.
            /// </summary>
            internal vUser_AllRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablevUser_All = ((vUser_AllDataTable)(this.Table));
            }
        }

        /// <summary>
        /// Schema for rows read from the vUser_All view: eight columns with the same Chinese names,
        /// in the same order, as the SELECT list in vUser_AllTableAdapter.GetDataByName. ID is int
        /// and every other column is string.
        /// </summary>
        public class vUser_AllDataTable : global::System.Data.DataTable {
            public vUser_AllDataTable() {
                this.TableName = "vUser_All";
                this.Columns.Add("ID", typeof(int));
                this.Columns.Add("用户名", typeof(string));
                this.Columns.Add("姓名", typeof(string));
                this.Columns.Add("密码", typeof(string));
                this.Columns.Add("类型", typeof(string));
                this.Columns.Add("角色", typeof(string));
                this.Columns.Add("状态", typeof(string));
                this.Columns.Add("默认登录", typeof(string));
            }
            /// <summary>
            /// Each column property indexes Columns by name on every call rather than caching the
            /// DataColumn. DataColumnCollection's string indexer returns null when no column has
            /// that name, so renaming a column in the constructor without changing the matching
            /// property makes that property return null.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn 用户名Column { get { return this.Columns["用户名"]; } }
            public global::System.Data.DataColumn 姓名Column { get { return this.Columns["姓名"]; } }
            public global::System.Data.DataColumn 密码Column { get { return this.Columns["密码"]; } }
            public global::System.Data.DataColumn 类型Column { get { return this.Columns["类型"]; } }
            public global::System.Data.DataColumn 角色Column { get { return this.Columns["角色"]; } }
            public global::System.Data.DataColumn 状态Column { get { return this.Columns["状态"]; } }
            public global::System.Data.DataColumn 默认登录Column { get { return this.Columns["默认登录"]; } }
        }

        /// <summary>
        /// Ten columns in the same order as the column list OafileTableAdapter selects. FileID is
        /// int, FileTime is DateTime and the rest are string.
        /// </summary>
        public class OafileDataTable : global::System.Data.DataTable {
            public OafileDataTable() {
                this.TableName = "Oafile";
                this.Columns.Add("FileID", typeof(int));
                this.Columns.Add("FileSender", typeof(string));
                this.Columns.Add("FileAccepter", typeof(string));
                this.Columns.Add("FileTitle", typeof(string));
                this.Columns.Add("FileTime", typeof(global::System.DateTime));
                this.Columns.Add("FileContent", typeof(string));
                this.Columns.Add("Path", typeof(string));
                this.Columns.Add("Examine", typeof(string));
                this.Columns.Add("FileName", typeof(string));
                this.Columns.Add("Department", typeof(string));
            }
            public global::System.Data.DataColumn FileIDColumn { get { return this.Columns["FileID"]; } }
            public global::System.Data.DataColumn FileSenderColumn { get { return this.Columns["FileSender"]; } }
            public global::System.Data.DataColumn FileAccepterColumn { get { return this.Columns["FileAccepter"]; } }
            public global::System.Data.DataColumn FileTitleColumn { get { return this.Columns["FileTitle"]; } }
            public global::System.Data.DataColumn FileTimeColumn { get { return this.Columns["FileTime"]; } }
            public global::System.Data.DataColumn FileContentColumn { get { return this.Columns["FileContent"]; } }
            public global::System.Data.DataColumn PathColumn { get { return this.Columns["Path"]; } }
            public global::System.Data.DataColumn ExamineColumn { get { return this.Columns["Examine"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return this.Columns["FileName"]; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.Columns["Department"]; } }
        }

        /// <summary>
        /// Mirrors the column list that sysExportFileTableAdapter selects, with ExPortDate spelled
        /// with the same casing as in that SQL.
        /// </summary>
        public class sysExportFileDataTable : global::System.Data.DataTable {
            public sysExportFileDataTable() {
                this.TableName = "sysExportFile";
                this.Columns.Add("ExportID", typeof(int));
                this.Columns.Add("ExPortDate", typeof(global::System.DateTime));
                this.Columns.Add("FileName", typeof(string));
                this.Columns.Add("ExportFile", typeof(string));
                this.Columns.Add("EmpName", typeof(string));
                this.Columns.Add("Department", typeof(string));
            }
            public global::System.Data.DataColumn ExportIDColumn { get { return this.Columns["ExportID"]; } }
            public global::System.Data.DataColumn ExPortDateColumn { get { return this.Columns["ExPortDate"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return this.Columns["FileName"]; } }
            public global::System.Data.DataColumn ExportFileColumn { get { return this.Columns["ExportFile"]; } }
            public global::System.Data.DataColumn EmpNameColumn { get { return this.Columns["EmpName"]; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.Columns["Department"]; } }
        }

        /// <summary>
        /// Usered is bool here, while UserEmpowerTableAdapter.GetDataByRole tests the same column
        /// in SQL as Usered = 0, the false value. UserRole and EpcID are int, like the key.
        /// </summary>
        public class UserEmpowerDataTable : global::System.Data.DataTable {
            public UserEmpowerDataTable() {
                this.TableName = "UserEmpower";
                this.Columns.Add("EmpowerID", typeof(int));
                this.Columns.Add("UserRole", typeof(int));
                this.Columns.Add("EpcID", typeof(int));
                this.Columns.Add("EmpowerCode", typeof(string));
                this.Columns.Add("Usered", typeof(bool));
            }
            public global::System.Data.DataColumn EmpowerIDColumn { get { return this.Columns["EmpowerID"]; } }
            public global::System.Data.DataColumn UserRoleColumn { get { return this.Columns["UserRole"]; } }
            public global::System.Data.DataColumn EpcIDColumn { get { return this.Columns["EpcID"]; } }
            public global::System.Data.DataColumn EmpowerCodeColumn { get { return this.Columns["EmpowerCode"]; } }
            public global::System.Data.DataColumn UseredColumn { get { return this.Columns["Usered"]; } }
        }

        /// <summary>
        /// Columns match, in order, the Chinese-named SELECT list of
        /// UserEmpowerListTableAdapter.GetData. 授权序号 is int and is the column that query sorts by.
        /// </summary>
        public class UserEmpowerListDataTable : global::System.Data.DataTable {
            public UserEmpowerListDataTable() {
                this.TableName = "UserEmpowerList";
                this.Columns.Add("编号", typeof(int));
                this.Columns.Add("角色", typeof(string));
                this.Columns.Add("授权序号", typeof(int));
                this.Columns.Add("授权码", typeof(string));
                this.Columns.Add("在用", typeof(bool));
            }
            public global::System.Data.DataColumn 编号Column { get { return this.Columns["编号"]; } }
            public global::System.Data.DataColumn 角色Column { get { return this.Columns["角色"]; } }
            public global::System.Data.DataColumn 授权序号Column { get { return this.Columns["授权序号"]; } }
            public global::System.Data.DataColumn 授权码Column { get { return this.Columns["授权码"]; } }
            public global::System.Data.DataColumn 在用Column { get { return this.Columns["在用"]; } }
        }

        /// <summary>
        /// This row type and every row type after it carries only the builder constructor, with no
        /// field or typed property, so values are read through the DataRow indexers by column name
        /// or index.
        /// </summary>
        public class EmpDepartmentRow : global::System.Data.DataRow {
            internal EmpDepartmentRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class EmployeeRow : global::System.Data.DataRow {
            internal EmployeeRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class sysBackupRow : global::System.Data.DataRow {
            internal sysBackupRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class syskeyRow : global::System.Data.DataRow {
            internal syskeyRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class sysLogbookRow : global::System.Data.DataRow {
            internal sysLogbookRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class sysModelFileRow : global::System.Data.DataRow {
            internal sysModelFileRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class sysRegisterRow : global::System.Data.DataRow {
            internal sysRegisterRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Like the row types above it, UserRoleRow can only be built from a DataRowBuilder by code
        /// in this assembly.
        /// </summary>
        public class UserRoleRow : global::System.Data.DataRow {
            internal UserRoleRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class UsersRow : global::System.Data.DataRow {
            internal UsersRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
    }
}
