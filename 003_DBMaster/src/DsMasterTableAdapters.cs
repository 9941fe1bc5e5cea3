/*
 * Gives each database table or view an adapter class derived from TableAdapterBase, and each
 * method runs one fixed SQL statement. Values are never spliced into the SQL text. Each method
 * instead passes the statement plus alternating parameter-name and value arguments to the
 * inherited Fill (yielding a DataTable), Execute (yielding an int), Scalar (yielding an object) or
 * ScalarInt (yielding an int?). Several classes keep their SELECT column list in a Cols constant
 * that the read methods extend with WHERE and ORDER BY clauses. Methods that filter with LIKE pass
 * the caller's string through unchanged, so any wildcards must already be in it.
 */
using System;
using System.Data;

namespace DBMaster.DsMasterTableAdapters
{
    // DsMaster 的表格转接器：各方法的SQL对应 db/Estate.sql 中的表和视图

    public class EmployeeTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Column list shared by the Employee reads. GetData, GetDataByID and GetDataByName only
        /// append a WHERE or ORDER BY, so all three return the same twelve columns.
        /// </summary>
        private const string Cols = "SELECT EmpID, SurName, Sex, Department, Title, Phone, Tel, QQcode, Email, Picture, Address, Remarks FROM Employee";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY EmpID");
        }

        public DataTable GetDataByID(int EmpID)
        {
            return Fill(Cols + " WHERE EmpID = @EmpID", "@EmpID", EmpID);
        }

        public DataTable GetDataByName(string SurName)
        {
            // The value reaches LIKE unchanged: "张%" returns employees whose SurName starts with
            // 张, "%" returns every row with a non-null SurName, and a string without wildcards
            // acts as an equality test.
            return Fill(Cols + " WHERE SurName LIKE @SurName ORDER BY EmpID", "@SurName", SurName);
        }

        /// <summary>
        /// EmpID comes from the caller rather than the database. The parameter order, with Address,
        /// Remarks and Picture last, differs from the Cols order and from Update, where EmpID moves
        /// to the end. Every value except EmpID is a string, so transposed arguments still compile
        /// and write to the wrong columns.
        /// </summary>
        public int Insert(int EmpID, string SurName, string Sex, string Department, string Title, string Phone, string Tel, string QQcode, string Email, string Address, string Remarks, string Picture)
        {
            return Execute("INSERT INTO Employee (EmpID, SurName, Sex, Department, Title, Phone, Tel, QQcode, Email, Address, Remarks, Picture) VALUES (@EmpID, @SurName, @Sex, @Department, @Title, @Phone, @Tel, @QQcode, @Email, @Address, @Remarks, @Picture)",
                "@EmpID", EmpID, "@SurName", SurName, "@Sex", Sex, "@Department", Department, "@Title", Title, "@Phone", Phone,
                "@Tel", Tel, "@QQcode", QQcode, "@Email", Email, "@Address", Address, "@Remarks", Remarks, "@Picture", Picture);
        }

        /// <summary>
        /// Overwrites every column except EmpID in the matching row. The key is the last argument,
        /// after the eleven values.
        /// </summary>
        public int Update(string SurName, string Sex, string Department, string Title, string Phone, string Tel, string QQcode, string Email, string Address, string Remarks, string Picture, int EmpID)
        {
            return Execute("UPDATE Employee SET SurName = @SurName, Sex = @Sex, Department = @Department, Title = @Title, Phone = @Phone, Tel = @Tel, QQcode = @QQcode, Email = @Email, Address = @Address, Remarks = @Remarks, Picture = @Picture WHERE EmpID = @EmpID",
                "@SurName", SurName, "@Sex", Sex, "@Department", Department, "@Title", Title, "@Phone", Phone, "@Tel", Tel,
                "@QQcode", QQcode, "@Email", Email, "@Address", Address, "@Remarks", Remarks, "@Picture", Picture, "@EmpID", EmpID);
        }

        public int Delete(int EmpID)
        {
            return Execute("DELETE FROM Employee WHERE EmpID = @EmpID", "@EmpID", EmpID);
        }

        public int? GetRecCount()
        {
            // COUNT(*) always yields a number, 0 for an empty table.
            return ScalarInt("SELECT COUNT(*) FROM Employee");
        }
    }

    public class vEmployee_ListTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // Only three columns of vEmployee_List, with no ORDER BY, so row order is whatever the
            // database returns.
            return Fill("SELECT EmpID, SurName, Department FROM vEmployee_List");
        }

        public DataTable GetDataByName(string SurName)
        {
            // Same LIKE pass-through as EmployeeTableAdapter.GetDataByName, so the caller adds any
            // % wildcards.
            return Fill("SELECT EmpID, SurName, Department FROM vEmployee_List WHERE SurName LIKE @SurName", "@SurName", SurName);
        }
    }

    public class UsersTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Nine Users columns, Pwd included, shared by the three read methods.
        /// </summary>
        private const string Cols = "SELECT ID, UserName, EmpID, Pwd, UserType, UserRole, Status, Approve, EmpowerCode FROM Users";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY ID");
        }

        public DataTable GetDataByID(int ID)
        {
            return Fill(Cols + " WHERE ID = @ID", "@ID", ID);
        }

        public DataTable GetDataByUserName(string UserName)
        {
            // Exact match, not LIKE. Every row with that UserName comes back, since nothing here
            // enforces uniqueness.
            return Fill(Cols + " WHERE UserName = @UserName", "@UserName", UserName);
        }

        /// <summary>
        /// ID is absent from the column list, so the database supplies it.
        /// </summary>
        public int Insert(string UserName, int? EmpID, string Pwd, int? UserType, int? UserRole, int? Status, string Approve, string EmpowerCode)
        {
            return Execute("INSERT INTO Users (UserName, EmpID, Pwd, UserType, UserRole, Status, Approve, EmpowerCode) VALUES (@UserName, @EmpID, @Pwd, @UserType, @UserRole, @Status, @Approve, @EmpowerCode)",
                "@UserName", UserName, "@EmpID", EmpID, "@Pwd", Pwd, "@UserType", UserType, "@UserRole", UserRole, "@Status", Status, "@Approve", Approve, "@EmpowerCode", EmpowerCode);
        }

        /// <summary>
        /// Writes all eight value columns, Pwd included, to the row with that ID.
        /// </summary>
        public int Update(string UserName, int? EmpID, string Pwd, int? UserType, int? UserRole, int? Status, string Approve, string EmpowerCode, int ID)
        {
            return Execute("UPDATE Users SET UserName = @UserName, EmpID = @EmpID, Pwd = @Pwd, UserType = @UserType, UserRole = @UserRole, Status = @Status, Approve = @Approve, EmpowerCode = @EmpowerCode WHERE ID = @ID",
                "@UserName", UserName, "@EmpID", EmpID, "@Pwd", Pwd, "@UserType", UserType, "@UserRole", UserRole, "@Status", Status, "@Approve", Approve, "@EmpowerCode", EmpowerCode, "@ID", ID);
        }

        /// <summary>
        /// Same as Update except Pwd is left out of the SET list, so the stored password is kept.
        /// ID is still the last argument.
        /// </summary>
        public int UpdateUserInfo(string UserName, int? EmpID, int? UserType, int? UserRole, int? Status, string Approve, string EmpowerCode, int ID)
        {
            return Execute("UPDATE Users SET UserName = @UserName, EmpID = @EmpID, UserType = @UserType, UserRole = @UserRole, Status = @Status, Approve = @Approve, EmpowerCode = @EmpowerCode WHERE ID = @ID",
                "@UserName", UserName, "@EmpID", EmpID, "@UserType", UserType, "@UserRole", UserRole, "@Status", Status, "@Approve", Approve, "@EmpowerCode", EmpowerCode, "@ID", ID);
        }

        public int UpdatePwd(string Pwd, string UserName)
        {
            // Keyed by UserName, not ID, so every row with that name gets the new Pwd. The new
            // value is the first argument and the key the second.
            return Execute("UPDATE Users SET Pwd = @Pwd WHERE UserName = @UserName", "@Pwd", Pwd, "@UserName", UserName);
        }

        public int Delete(int ID)
        {
            return Execute("DELETE FROM Users WHERE ID = @ID", "@ID", ID);
        }

        public int? GetUserCountByEPC(string EmpowerCode)
        {
            // A result of 0 means no user holds the given code.
            return ScalarInt("SELECT COUNT(*) FROM Users WHERE EmpowerCode = @EmpowerCode", "@EmpowerCode", EmpowerCode);
        }

        public object GetUserApproveByName(string UserName)
        {
            // The object is returned as Scalar produced it, so callers must handle both an unknown
            // UserName and a NULL Approve value themselves.
            return Scalar("SELECT Approve FROM Users WHERE UserName = @UserName", "@UserName", UserName);
        }

        public int? GetEmployeeUseCount(int EmpID)
        {
            // A non-zero count means at least one user account references the employee.
            return ScalarInt("SELECT COUNT(*) FROM Users WHERE EmpID = @EmpID", "@EmpID", EmpID);
        }

        public int? GetUserCountByUserName(string UserName)
        {
            return ScalarInt("SELECT COUNT(*) FROM Users WHERE UserName = @UserName", "@UserName", UserName);
        }

        public int? GetUserCountByNameAndPwd(string UserName, string Pwd)
        {
            // Pwd is compared with the supplied string inside SQL, exactly as stored. A count of 1
            // or more means the name and password pair exists.
            return ScalarInt("SELECT COUNT(*) FROM Users WHERE UserName = @UserName AND Pwd = @Pwd", "@UserName", UserName, "@Pwd", Pwd);
        }

        public int? GetRecCount()
        {
            return ScalarInt("SELECT COUNT(*) FROM Users");
        }
    }

    public class vUser_AllTableAdapter : TableAdapterBase
    {
        public DataTable GetDataByName(string Name)
        {
            // IFNULL turns a NULL 姓名 into '' before LIKE, so Name = "%" returns every row,
            // including those with no name. A bare NULL LIKE '%' is not true and would drop those
            // rows.
            return Fill("SELECT ID, 用户名, 姓名, 密码, 类型, 角色, 状态, 默认登录 FROM vUser_All WHERE IFNULL(姓名, '') LIKE @Name ORDER BY ID", "@Name", Name);
        }
    }

    public class UserRoleTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT UserRole, RoleName FROM UserRole ORDER BY UserRole");
        }

        public DataTable GetDataByID(int UserRole)
        {
            return Fill("SELECT UserRole, RoleName FROM UserRole WHERE UserRole = @UserRole", "@UserRole", UserRole);
        }
    }

    public class UserTypeTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // Lookup of user type codes and their names, sorted by code, as UserStatusTableAdapter
            // does for statuses.
            return Fill("SELECT UserType, TypeName FROM UserType ORDER BY UserType");
        }
    }

    public class UserStatusTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT UserStatus, Status FROM UserStatus ORDER BY UserStatus");
        }
    }

    public class EmpDepartmentTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // The table holds only the department name, which also serves as the key for Update
            // and Delete.
            return Fill("SELECT Department FROM EmpDepartment");
        }

        public int Insert(string Department)
        {
            return Execute("INSERT INTO EmpDepartment (Department) VALUES (@Department)", "@Department", Department);
        }

        public int Update(string Department, string Original_Department)
        {
            // Original_Department selects the rows to rename, and every row with that old name
            // changes. Nothing here stops the new name from equalling an existing one.
            return Execute("UPDATE EmpDepartment SET Department = @Department WHERE Department = @Original_Department",
                "@Department", Department, "@Original_Department", Original_Department);
        }

        public int Delete(string Department)
        {
            // Removes every row carrying that name.
            return Execute("DELETE FROM EmpDepartment WHERE Department = @Department", "@Department", Department);
        }
    }

    public class syskeyTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT keyID, KeyName, keyValue FROM syskey");
        }

        public DataTable GetDataByID(int keyID)
        {
            return Fill("SELECT keyID, KeyName, keyValue FROM syskey WHERE keyID = @keyID", "@keyID", keyID);
        }

        public int Insert(int keyID, string KeyName, string keyValue)
        {
            // keyID is supplied by the caller, as in UserSoftTableAdapter.Insert.
            return Execute("INSERT INTO syskey (keyID, KeyName, keyValue) VALUES (@keyID, @KeyName, @keyValue)", "@keyID", keyID, "@KeyName", KeyName, "@keyValue", keyValue);
        }

        public int Update(string keyValue, int keyID)
        {
            // Changes only keyValue; KeyName stays as inserted.
            return Execute("UPDATE syskey SET keyValue = @keyValue WHERE keyID = @keyID", "@keyValue", keyValue, "@keyID", keyID);
        }

        public int Delete(int keyID)
        {
            return Execute("DELETE FROM syskey WHERE keyID = @keyID", "@keyID", keyID);
        }

        public string GetSyskeyValue(int keyID)
        {
            object obj = Scalar("SELECT keyValue FROM syskey WHERE keyID = @keyID", "@keyID", keyID);
            // A null from Scalar is returned as null. Any other object goes through ToString, so a
            // DBNull result would come back as an empty string, because DBNull.ToString returns
            // String.Empty.
            return obj == null ? null : obj.ToString();
        }
    }

    /// <summary>
    /// Same columns, statements and null handling as syskeyTableAdapter, run against the UserSoft
    /// table.
    /// </summary>
    public class UserSoftTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT keyID, KeyName, keyValue FROM UserSoft");
        }

        public int Insert(int keyID, string KeyName, string keyValue)
        {
            return Execute("INSERT INTO UserSoft (keyID, KeyName, keyValue) VALUES (@keyID, @KeyName, @keyValue)", "@keyID", keyID, "@KeyName", KeyName, "@keyValue", keyValue);
        }

        public int Update(string keyValue, int keyID)
        {
            return Execute("UPDATE UserSoft SET keyValue = @keyValue WHERE keyID = @keyID", "@keyValue", keyValue, "@keyID", keyID);
        }

        public int Delete(int keyID)
        {
            return Execute("DELETE FROM UserSoft WHERE keyID = @keyID", "@keyID", keyID);
        }

        public string GetUserSoftValue(int keyID)
        {
            object obj = Scalar("SELECT keyValue FROM UserSoft WHERE keyID = @keyID", "@keyID", keyID);
            return obj == null ? null : obj.ToString();
        }
    }

    public class sysRegisterTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT RegID, UseName, OrderID, Register FROM sysRegister";

        public DataTable GetData()
        {
            // Appends nothing to Cols, so every sysRegister row comes back unsorted.
            return Fill(Cols);
        }

        public DataTable GetDataByID(int RegID)
        {
            return Fill(Cols + " WHERE RegID = @RegID", "@RegID", RegID);
        }

        public DataTable GetDataByOrder(string OrderID)
        {
            // Exact match on OrderID, which can return several rows.
            return Fill(Cols + " WHERE OrderID = @OrderID", "@OrderID", OrderID);
        }

        public int Insert(string UseName, string OrderID, string Register)
        {
            return Execute("INSERT INTO sysRegister (UseName, OrderID, Register) VALUES (@UseName, @OrderID, @Register)", "@UseName", UseName, "@OrderID", OrderID, "@Register", Register);
        }

        public int Update(string UseName, string OrderID, string Register, int RegID)
        {
            return Execute("UPDATE sysRegister SET UseName = @UseName, OrderID = @OrderID, Register = @Register WHERE RegID = @RegID",
                "@UseName", UseName, "@OrderID", OrderID, "@Register", Register, "@RegID", RegID);
        }

        public int Delete(int RegID)
        {
            return Execute("DELETE FROM sysRegister WHERE RegID = @RegID", "@RegID", RegID);
        }

        public int DeleteErrRegister(string OrderID)
        {
            // Same statement as a delete by OrderID: every row with that OrderID is removed,
            // whatever its RegID.
            return Execute("DELETE FROM sysRegister WHERE OrderID = @OrderID", "@OrderID", OrderID);
        }

        public int? GetRegisterCount(string OrderID)
        {
            return ScalarInt("SELECT COUNT(*) FROM sysRegister WHERE OrderID = @OrderID", "@OrderID", OrderID);
        }
    }

    public class UserEmpowerTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT EmpowerID, UserRole, EpcID, EmpowerCode, Usered FROM UserEmpower";

        public DataTable GetData()
        {
            // EmpowerID ascending, the same column the key lookups use.
            return Fill(Cols + " ORDER BY EmpowerID");
        }

        public DataTable GetDataByID(int EmpowerID)
        {
            return Fill(Cols + " WHERE EmpowerID = @EmpowerID", "@EmpowerID", EmpowerID);
        }

        // 该角色可分配的授权码：未停用，也没有用户持有
        public DataTable GetDataByRole(int UserRole)
        {
            // UserEmpower.EmpowerCode inside the subquery refers to the outer row, so the NOT
            // EXISTS check runs per candidate. Rows come back in EpcID order, lowest first.
            return Fill(Cols + " WHERE UserRole = @UserRole AND Usered = 0 AND NOT EXISTS (SELECT * FROM Users u WHERE u.EmpowerCode = UserEmpower.EmpowerCode) ORDER BY EpcID", "@UserRole", UserRole);
        }

        public DataTable GetDataByEPC(string EmpowerCode)
        {
            return Fill(Cols + " WHERE EmpowerCode = @EmpowerCode", "@EmpowerCode", EmpowerCode);
        }

        public int Insert(int? UserRole, int? EpcID, string EmpowerCode, bool Usered)
        {
            // EmpowerID is not inserted, so the database supplies it. Usered goes in as a bool
            // that GetDataByRole later compares with 0.
            return Execute("INSERT INTO UserEmpower (UserRole, EpcID, EmpowerCode, Usered) VALUES (@UserRole, @EpcID, @EmpowerCode, @Usered)",
                "@UserRole", UserRole, "@EpcID", EpcID, "@EmpowerCode", EmpowerCode, "@Usered", Usered);
        }

        public int Update(int? UserRole, int? EpcID, string EmpowerCode, bool Usered, int EmpowerID)
        {
            return Execute("UPDATE UserEmpower SET UserRole = @UserRole, EpcID = @EpcID, EmpowerCode = @EmpowerCode, Usered = @Usered WHERE EmpowerID = @EmpowerID",
                "@UserRole", UserRole, "@EpcID", EpcID, "@EmpowerCode", EmpowerCode, "@Usered", Usered, "@EmpowerID", EmpowerID);
        }

        public int UpdateByEpc(bool Usered, string EmpowerCode)
        {
            // Sets Usered on every row with the given code and leaves the other columns alone. The
            // flag is the first argument and the code the second.
            return Execute("UPDATE UserEmpower SET Usered = @Usered WHERE EmpowerCode = @EmpowerCode", "@Usered", Usered, "@EmpowerCode", EmpowerCode);
        }

        public int Delete(int EmpowerID)
        {
            return Execute("DELETE FROM UserEmpower WHERE EmpowerID = @EmpowerID", "@EmpowerID", EmpowerID);
        }

        public int? GetMaxEpcID(int UserRole)
        {
            // MAX over a role with no rows gives SQL NULL, whereas COUNT(*) in GetEpcCountByRole
            // gives 0. Code that derives a next EpcID from this result must handle the empty-role
            // case.
            return ScalarInt("SELECT MAX(EpcID) FROM UserEmpower WHERE UserRole = @UserRole", "@UserRole", UserRole);
        }

        public int? GetEpcCountByRole(int UserRole)
        {
            return ScalarInt("SELECT COUNT(*) FROM UserEmpower WHERE UserRole = @UserRole", "@UserRole", UserRole);
        }
    }

    public class UserEmpowerListTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // Rows are sorted by 授权序号, the serial column, not by 编号.
            return Fill("SELECT 编号, 角色, 授权序号, 授权码, 在用 FROM UserEmpowerList ORDER BY 授权序号");
        }
    }

    public class sysBackupTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT bakID, UserName, BackupTime, Type, BackupPath FROM sysBackup ORDER BY bakID");
        }

        public int Insert(int bakID, string UserName, string BackupTime, string Type, string BackupPath)
        {
            // bakID and BackupTime both come from the caller. BackupTime is a string rather than a
            // DateTime, so its format is whatever the caller writes.
            return Execute("INSERT INTO sysBackup (bakID, UserName, BackupTime, Type, BackupPath) VALUES (@bakID, @UserName, @BackupTime, @Type, @BackupPath)",
                "@bakID", bakID, "@UserName", UserName, "@BackupTime", BackupTime, "@Type", Type, "@BackupPath", BackupPath);
        }

        public int Update(string UserName, string BackupTime, string Type, string BackupPath, int bakID)
        {
            return Execute("UPDATE sysBackup SET UserName = @UserName, BackupTime = @BackupTime, Type = @Type, BackupPath = @BackupPath WHERE bakID = @bakID",
                "@UserName", UserName, "@BackupTime", BackupTime, "@Type", Type, "@BackupPath", BackupPath, "@bakID", bakID);
        }

        public int Delete(int bakID)
        {
            return Execute("DELETE FROM sysBackup WHERE bakID = @bakID", "@bakID", bakID);
        }
    }

    public class sysExportFileTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT ExportID, ExPortDate, FileName, ExportFile, EmpName, Department FROM sysExportFile";

        public DataTable GetData()
        {
            // Descending ExportID puts the highest IDs first.
            return Fill(Cols + " ORDER BY ExportID DESC");
        }

        public DataTable GetDataByID(int ExportID)
        {
            return Fill(Cols + " WHERE ExportID = @ExportID", "@ExportID", ExportID);
        }

        public DataTable GetDataByQuery(string EmpName, string Department)
        {
            // Both filters wrap their column in IFNULL(…, ''), so "%" for either argument also
            // matches rows where that column is NULL. For example, EmpName "%" with Department
            // "销售%" returns every export whose Department starts with 销售, whether or not EmpName
            // is set.
            return Fill(Cols + " WHERE IFNULL(EmpName, '') LIKE @EmpName AND IFNULL(Department, '') LIKE @Department ORDER BY ExportID DESC",
                "@EmpName", EmpName, "@Department", Department);
        }

        public int Insert(DateTime? ExPortDate, string FileName, string ExportFile, string EmpName, string Department)
        {
            // ExportID is left out, so the database provides it. ExPortDate is nullable.
            return Execute("INSERT INTO sysExportFile (ExPortDate, FileName, ExportFile, EmpName, Department) VALUES (@ExPortDate, @FileName, @ExportFile, @EmpName, @Department)",
                "@ExPortDate", ExPortDate, "@FileName", FileName, "@ExportFile", ExportFile, "@EmpName", EmpName, "@Department", Department);
        }

        public int Update(DateTime? ExPortDate, string FileName, string ExportFile, string EmpName, string Department, int ExportID)
        {
            return Execute("UPDATE sysExportFile SET ExPortDate = @ExPortDate, FileName = @FileName, ExportFile = @ExportFile, EmpName = @EmpName, Department = @Department WHERE ExportID = @ExportID",
                "@ExPortDate", ExPortDate, "@FileName", FileName, "@ExportFile", ExportFile, "@EmpName", EmpName, "@Department", Department, "@ExportID", ExportID);
        }

        public int Delete(int ExportID)
        {
            return Execute("DELETE FROM sysExportFile WHERE ExportID = @ExportID", "@ExportID", ExportID);
        }
    }

    public class sysLogbookTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT sysID, sysDate, UserName, `Describe`, UserIP FROM sysLogbook";

        public DataTable GetData()
        {
            // Highest sysID first.
            return Fill(Cols + " ORDER BY sysID DESC");
        }

        public DataTable GetDataByID(int sysID)
        {
            return Fill(Cols + " WHERE sysID = @sysID", "@sysID", sysID);
        }

        public int Insert(DateTime? sysDate, string UserName, string Describe, string UserIP)
        {
            return Execute("INSERT INTO sysLogbook (sysDate, UserName, `Describe`, UserIP) VALUES (@sysDate, @UserName, @Describe, @UserIP)",
                "@sysDate", sysDate, "@UserName", UserName, "@Describe", Describe, "@UserIP", UserIP);
        }

        public int Update(DateTime? sysDate, string UserName, string Describe, string UserIP, int sysID)
        {
            return Execute("UPDATE sysLogbook SET sysDate = @sysDate, UserName = @UserName, `Describe` = @Describe, UserIP = @UserIP WHERE sysID = @sysID",
                "@sysDate", sysDate, "@UserName", UserName, "@Describe", Describe, "@UserIP", UserIP, "@sysID", sysID);
        }

        public int Delete(int sysID)
        {
            return Execute("DELETE FROM sysLogbook WHERE sysID = @sysID", "@sysID", sysID);
        }

        public object GetMinLogbookDate()
        {
            // MIN over an empty sysLogbook yields SQL NULL rather than a date. The raw object is
            // returned, so callers must check it before converting.
            return Scalar("SELECT MIN(sysDate) FROM sysLogbook");
        }
    }

    public class OafileTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT FileID, FileSender, FileAccepter, FileTitle, FileTime, FileContent, Path, Examine, FileName, Department FROM Oafile";

        public DataTable GetDataBySender(string FileSender, string Examine, string Department)
        {
            // Three LIKE filters joined with AND, each over IFNULL(column, ''). Passing "%" for
            // Examine and Department reduces this to a filter on FileSender alone. Results come
            // back highest FileID first.
            return Fill(Cols + " WHERE IFNULL(FileSender, '') LIKE @FileSender AND IFNULL(Examine, '') LIKE @Examine AND IFNULL(Department, '') LIKE @Department ORDER BY FileID DESC",
                "@FileSender", FileSender, "@Examine", Examine, "@Department", Department);
        }

        public DataTable GetDataByAccepter(string FileAccepter, string Examine, string Department)
        {
            // Same as GetDataBySender, but the first filter is on FileAccepter.
            return Fill(Cols + " WHERE IFNULL(FileAccepter, '') LIKE @FileAccepter AND IFNULL(Examine, '') LIKE @Examine AND IFNULL(Department, '') LIKE @Department ORDER BY FileID DESC",
                "@FileAccepter", FileAccepter, "@Examine", Examine, "@Department", Department);
        }

        public DataTable GetDataByID(int FileID)
        {
            return Fill(Cols + " WHERE FileID = @FileID", "@FileID", FileID);
        }

        public int Insert(string FileSender, string FileAccepter, string FileTitle, DateTime? FileTime, string FileContent, string Path, string Examine, string FileName, string Department)
        {
            // FileID is omitted, so the database supplies it.
            return Execute("INSERT INTO Oafile (FileSender, FileAccepter, FileTitle, FileTime, FileContent, Path, Examine, FileName, Department) VALUES (@FileSender, @FileAccepter, @FileTitle, @FileTime, @FileContent, @Path, @Examine, @FileName, @Department)",
                "@FileSender", FileSender, "@FileAccepter", FileAccepter, "@FileTitle", FileTitle, "@FileTime", FileTime, "@FileContent", FileContent,
                "@Path", Path, "@Examine", Examine, "@FileName", FileName, "@Department", Department);
        }

        public int UpdateExamine(string Examine, int FileID)
        {
            // Changes only Examine; every other column is left as it was.
            return Execute("UPDATE Oafile SET Examine = @Examine WHERE FileID = @FileID", "@Examine", Examine, "@FileID", FileID);
        }

        public int Delete(int FileID)
        {
            return Execute("DELETE FROM Oafile WHERE FileID = @FileID", "@FileID", FileID);
        }
    }

    public class QueriesTableAdapter : TableAdapterBase
    {
        public int? GetEmpIDByUserName(string UserName)
        {
            // Reads Users.EmpID without joining Employee, so it returns the stored ID even when no
            // Employee row has that ID.
            return ScalarInt("SELECT EmpID FROM Users WHERE UserName = @UserName", "@UserName", UserName);
        }

        public object GetUserSurNameByUserName(string UserName)
        {
            // The INNER JOIN yields no row when the user's EmpID is NULL or matches no Employee,
            // so the result is then empty, the same outcome as an unknown UserName.
            return Scalar("SELECT e.SurName FROM Users u INNER JOIN Employee e ON e.EmpID = u.EmpID WHERE u.UserName = @UserName", "@UserName", UserName);
        }

        public object GetUserDepartmentByUserName(string UserName)
        {
            // Same join as GetUserSurNameByUserName, returning Department instead of SurName.
            return Scalar("SELECT e.Department FROM Users u INNER JOIN Employee e ON e.EmpID = u.EmpID WHERE u.UserName = @UserName", "@UserName", UserName);
        }
    }
}
