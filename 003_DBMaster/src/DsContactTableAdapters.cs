/*
 * Holds the SQL behind the contact data set: one adapter class for each of the Company,
 * ConAddress, Contact and ContactType tables and the vContactInfo view, plus two classes that
 * return Company and Contact rows under Chinese column aliases. Every method passes a fixed SQL
 * string, followed by alternating parameter names and values, to Fill, Execute or ScalarInt
 * inherited from TableAdapterBase, so no value is ever pasted into the SQL text. The LIKE filters
 * use whatever pattern the caller passes, wildcards included. The count methods report how many
 * rows hold a given company name, city or address ID.
 */
using System;
using System.Data;

namespace DBMaster.DsContactTableAdapters
{
    // DsContact（往来单位与联系人）的表格转接器

    public class CompanyTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Shared column list for the four reads below, so they all return the same columns; each
        /// caller appends its WHERE or ORDER BY clause with a leading space.
        /// </summary>
        private const string Cols = "SELECT Company, Pinyin, Address, City, Fax, PostCode, WebSite, BankName, AccountID, TaxID, Remarks FROM Company";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY Company");
        }

        public DataTable GetDataByID(string Company)
        {
            // Exact equality with no wildcards, unlike GetDataByName; Update and Delete key on the
            // same column.
            return Fill(Cols + " WHERE Company = @Company", "@Company", Company);
        }

        public DataTable GetDataByName(string Company)
        {
            // The pattern is used as passed: "%" returns every named company, "Ab%" returns names
            // starting with Ab, and a value with no wildcard matches only equal names. There is no
            // IFNULL here, so a row whose Company is NULL never matches.
            return Fill(Cols + " WHERE Company LIKE @Company ORDER BY Company", "@Company", Company);
        }

        public DataTable GetDataByPinyin(string Pinyin)
        {
            // Rows whose Pinyin is NULL never match, not even "%", because the column is not
            // wrapped in IFNULL as the Contact queries are.
            return Fill(Cols + " WHERE Pinyin LIKE @Pinyin ORDER BY Company", "@Pinyin", Pinyin);
        }

        public int Insert(string Company, string Pinyin, string Address, string City, string Fax, string PostCode, string WebSite, string BankName, string AccountID, string TaxID, string Remarks)
        {
            return Execute("INSERT INTO Company (Company, Pinyin, Address, City, Fax, PostCode, WebSite, BankName, AccountID, TaxID, Remarks) VALUES (@Company, @Pinyin, @Address, @City, @Fax, @PostCode, @WebSite, @BankName, @AccountID, @TaxID, @Remarks)",
                "@Company", Company, "@Pinyin", Pinyin, "@Address", Address, "@City", City, "@Fax", Fax, "@PostCode", PostCode,
                "@WebSite", WebSite, "@BankName", BankName, "@AccountID", AccountID, "@TaxID", TaxID, "@Remarks", Remarks);
        }

        public int Update(string Company, string Pinyin, string Address, string City, string Fax, string PostCode, string WebSite, string BankName, string AccountID, string TaxID, string Remarks, string Original_Company)
        {
            // The new name in Company and the old name in Original_Company let this statement
            // rename the key; pass the same name twice to keep it. Contact rows that hold the old
            // name are not changed by this statement (see GetCompanyUseCount).
            return Execute("UPDATE Company SET Company = @Company, Pinyin = @Pinyin, Address = @Address, City = @City, Fax = @Fax, PostCode = @PostCode, WebSite = @WebSite, BankName = @BankName, AccountID = @AccountID, TaxID = @TaxID, Remarks = @Remarks WHERE Company = @Original_Company",
                "@Company", Company, "@Pinyin", Pinyin, "@Address", Address, "@City", City, "@Fax", Fax, "@PostCode", PostCode,
                "@WebSite", WebSite, "@BankName", BankName, "@AccountID", AccountID, "@TaxID", TaxID, "@Remarks", Remarks, "@Original_Company", Original_Company);
        }

        public int Delete(string Company)
        {
            // Contact rows whose Company holds this name are left as they are.
            return Execute("DELETE FROM Company WHERE Company = @Company", "@Company", Company);
        }

        // 公司名称不存在时自动添加，返回添加的行数
        public int sp_Company_Add(string Company, string Pinyin)
        {
            // The SELECT from DUAL yields one row only when NOT EXISTS finds no row with this
            // name, so the insert adds 1 row for a new name and 0 for a name already present. For
            // example, calling it twice with the same name adds the row once.
            return Execute("INSERT INTO Company (Company, Pinyin) SELECT @Company, @Pinyin FROM DUAL WHERE NOT EXISTS (SELECT * FROM Company WHERE Company = @Company)",
                "@Company", Company, "@Pinyin", Pinyin);
        }

        public int? GetCompanyCount(string Company)
        {
            // Exact-name count; 0 means the name is not in Company.
            return ScalarInt("SELECT COUNT(*) FROM Company WHERE Company = @Company", "@Company", Company);
        }
    }

    public class CompanyExcelTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string Company)
        {
            // Pinyin and WebSite are not selected; the result columns carry Chinese headings in
            // place of the column names.
            return Fill("SELECT Company AS 公司名称, Address AS 地址, City AS 省区市, Fax AS 传真, PostCode AS 邮编, BankName AS 开户行, AccountID AS 账号, TaxID AS 税号, Remarks AS 备注 FROM Company WHERE Company LIKE @Company ORDER BY Company",
                "@Company", Company);
        }
    }

    public class ConAddressTableAdapter : TableAdapterBase
    {
        private const string Cols = "SELECT AddID, City, Province, AddRange FROM ConAddress";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY AddID");
        }

        public DataTable GetDataByID(int AddID)
        {
            return Fill(Cols + " WHERE AddID = @AddID", "@AddID", AddID);
        }

        public DataTable GetDataLikeName(string City)
        {
            return Fill(Cols + " WHERE City LIKE @City ORDER BY AddID", "@City", City);
        }

        public DataTable GetDataByQuery(string Province, string AddRange)
        {
            // IFNULL turns a NULL Province or AddRange into '', so "%" still matches that row,
            // while a pattern such as "%x%" does not.
            return Fill(Cols + " WHERE IFNULL(Province, '') LIKE @Province AND IFNULL(AddRange, '') LIKE @AddRange ORDER BY AddID",
                "@Province", Province, "@AddRange", AddRange);
        }

        public int Insert(string City, string Province, string AddRange)
        {
            // AddID is not in the column list, so its value comes from the table's own default for
            // that column.
            return Execute("INSERT INTO ConAddress (City, Province, AddRange) VALUES (@City, @Province, @AddRange)", "@City", City, "@Province", Province, "@AddRange", AddRange);
        }

        public int Update(string City, string Province, string AddRange, int AddID)
        {
            // Keyed by AddID; all three text columns are overwritten, so pass the current values
            // for any that should stay.
            return Execute("UPDATE ConAddress SET City = @City, Province = @Province, AddRange = @AddRange WHERE AddID = @AddID",
                "@City", City, "@Province", Province, "@AddRange", AddRange, "@AddID", AddID);
        }

        public int Delete(int AddID)
        {
            // Contact rows whose Native holds this AddID are left as they are; GetAddressUseCount
            // counts them.
            return Execute("DELETE FROM ConAddress WHERE AddID = @AddID", "@AddID", AddID);
        }

        public int? GetAddCityCount(string City)
        {
            return ScalarInt("SELECT COUNT(*) FROM ConAddress WHERE City = @City", "@City", City);
        }
    }

    public class ContactTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Eighteen columns shared by all the reads below, ordered by ContactID in each.
        /// </summary>
        private const string Cols = "SELECT ContactID, SurName, Sex, ConType, Company, ConDepartment, Title, Phone, Tel, HomeTel, QQCode, Email, Address, Remarks, EmpName, Department, ProveID, Native FROM Contact";

        public DataTable GetData()
        {
            return Fill(Cols + " ORDER BY ContactID");
        }

        public DataTable GetDataByID(int ContactID)
        {
            return Fill(Cols + " WHERE ContactID = @ContactID", "@ContactID", ContactID);
        }

        public DataTable GetDataByName(string SurName, int ConType)
        {
            // SurName is a LIKE pattern but ConType must be equal; rows with a NULL SurName never
            // match here.
            return Fill(Cols + " WHERE SurName LIKE @SurName AND ConType = @ConType ORDER BY ContactID", "@SurName", SurName, "@ConType", ConType);
        }

        public DataTable GetDataByWebQuery(string SurName, string Sex, int ConType, string Company, string EmpName, string Department)
        {
            // Every text filter is wrapped in IFNULL, so passing "%" in each box returns every
            // contact of that ConType, NULLs included. ConType itself is compared by equality and
            // cannot be wildcarded.
            return Fill(Cols + " WHERE IFNULL(SurName, '') LIKE @SurName AND IFNULL(Sex, '') LIKE @Sex AND ConType = @ConType AND IFNULL(Company, '') LIKE @Company AND IFNULL(EmpName, '') LIKE @EmpName AND IFNULL(Department, '') LIKE @Department ORDER BY ContactID",
                "@SurName", SurName, "@Sex", Sex, "@ConType", ConType, "@Company", Company, "@EmpName", EmpName, "@Department", Department);
        }

        // 客户（ConType 1）
        public DataTable GetDataByCustom(string SurName, string EmpName, string Department)
        {
            // Same rule as GetDataByWebQuery, with the type fixed in the SQL and no Sex or Company
            // filter.
            return Fill(Cols + " WHERE ConType = 1 AND IFNULL(SurName, '') LIKE @SurName AND IFNULL(EmpName, '') LIKE @EmpName AND IFNULL(Department, '') LIKE @Department ORDER BY ContactID",
                "@SurName", SurName, "@EmpName", EmpName, "@Department", Department);
        }

        // 供应商（ConType 2）
        public DataTable GetDataBySupply(string SurName, string EmpName, string Department)
        {
            return Fill(Cols + " WHERE ConType = 2 AND IFNULL(SurName, '') LIKE @SurName AND IFNULL(EmpName, '') LIKE @EmpName AND IFNULL(Department, '') LIKE @Department ORDER BY ContactID",
                "@SurName", SurName, "@EmpName", EmpName, "@Department", Department);
        }

        public DataTable GetDataByQuery(string SurName, string Sex, int ConType, string Company, string ConDepartment, string Title, string Address, string EmpName, string Department)
        {
            // Nine IFNULL-wrapped LIKE filters plus an exact ConType; a "%" in every text argument
            // lists all contacts of that type.
            return Fill(Cols + " WHERE IFNULL(SurName, '') LIKE @SurName AND IFNULL(Sex, '') LIKE @Sex AND ConType = @ConType AND IFNULL(Company, '') LIKE @Company AND IFNULL(ConDepartment, '') LIKE @ConDepartment AND IFNULL(Title, '') LIKE @Title AND IFNULL(Address, '') LIKE @Address AND IFNULL(EmpName, '') LIKE @EmpName AND IFNULL(Department, '') LIKE @Department ORDER BY ContactID",
                "@SurName", SurName, "@Sex", Sex, "@ConType", ConType, "@Company", Company, "@ConDepartment", ConDepartment, "@Title", Title,
                "@Address", Address, "@EmpName", EmpName, "@Department", Department);
        }

        public int Insert(int ContactID, string SurName, string Sex, int? ConType, string Company, int? Native, string ProveID, string ConDepartment, string Title, string Phone, string Tel, string HomeTel, string QQCode, string Email, string Address, string Remarks, string EmpName, string Department)
        {
            // ContactID is supplied by the caller and is not generated by this statement.
            return Execute("INSERT INTO Contact (ContactID, SurName, Sex, ConType, Company, Native, ProveID, ConDepartment, Title, Phone, Tel, HomeTel, QQCode, Email, Address, Remarks, EmpName, Department) VALUES (@ContactID, @SurName, @Sex, @ConType, @Company, @Native, @ProveID, @ConDepartment, @Title, @Phone, @Tel, @HomeTel, @QQCode, @Email, @Address, @Remarks, @EmpName, @Department)",
                "@ContactID", ContactID, "@SurName", SurName, "@Sex", Sex, "@ConType", ConType, "@Company", Company, "@Native", Native, "@ProveID", ProveID,
                "@ConDepartment", ConDepartment, "@Title", Title, "@Phone", Phone, "@Tel", Tel, "@HomeTel", HomeTel, "@QQCode", QQCode, "@Email", Email,
                "@Address", Address, "@Remarks", Remarks, "@EmpName", EmpName, "@Department", Department);
        }

        public int Update(string SurName, string Sex, int? ConType, string Company, int? Native, string ProveID, string ConDepartment, string Title, string Phone, string Tel, string HomeTel, string QQCode, string Email, string Address, string Remarks, string EmpName, string Department, int ContactID)
        {
            // ContactID comes last, both in the signature and in the argument list, and serves
            // only as the WHERE key, so the contact's ID is never changed.
            return Execute("UPDATE Contact SET SurName = @SurName, Sex = @Sex, ConType = @ConType, Company = @Company, Native = @Native, ProveID = @ProveID, ConDepartment = @ConDepartment, Title = @Title, Phone = @Phone, Tel = @Tel, HomeTel = @HomeTel, QQCode = @QQCode, Email = @Email, Address = @Address, Remarks = @Remarks, EmpName = @EmpName, Department = @Department WHERE ContactID = @ContactID",
                "@SurName", SurName, "@Sex", Sex, "@ConType", ConType, "@Company", Company, "@Native", Native, "@ProveID", ProveID,
                "@ConDepartment", ConDepartment, "@Title", Title, "@Phone", Phone, "@Tel", Tel, "@HomeTel", HomeTel, "@QQCode", QQCode, "@Email", Email,
                "@Address", Address, "@Remarks", Remarks, "@EmpName", EmpName, "@Department", Department, "@ContactID", ContactID);
        }

        public int Delete(int ContactID)
        {
            return Execute("DELETE FROM Contact WHERE ContactID = @ContactID", "@ContactID", ContactID);
        }

        public int? GetAddressUseCount(int AddID)
        {
            // Counts contacts whose Native column holds this ConAddress AddID.
            return ScalarInt("SELECT COUNT(*) FROM Contact WHERE Native = @AddID", "@AddID", AddID);
        }

        public int? GetCompanyUseCount(string Company)
        {
            // Counts contacts that hold this exact company name; Company's Update and Delete do
            // not change these rows.
            return ScalarInt("SELECT COUNT(*) FROM Contact WHERE Company = @Company", "@Company", Company);
        }
    }

    public class ContactExcelTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string SurName, string Sex, string Company, string EmpName, string Department, int ConType)
        {
            // EmpName, Department and ConType filter the rows but are not in the result, and
            // SurName, Sex, Company, EmpName and Department use the same IFNULL rule as the
            // Contact queries.
            return Fill("SELECT ContactID AS 编号, SurName AS 姓名, Sex AS 性别, Company AS 公司名称, ConDepartment AS 部门, Title AS 职务, Phone AS 移动电话, Tel AS 办公电话, HomeTel AS 家庭电话, QQCode AS QQ号码, Email AS 电子邮件, Address AS 地址, Remarks AS 备注 FROM Contact WHERE IFNULL(SurName, '') LIKE @SurName AND IFNULL(Sex, '') LIKE @Sex AND IFNULL(Company, '') LIKE @Company AND IFNULL(EmpName, '') LIKE @EmpName AND IFNULL(Department, '') LIKE @Department AND ConType = @ConType ORDER BY ContactID",
                "@SurName", SurName, "@Sex", Sex, "@Company", Company, "@EmpName", EmpName, "@Department", Department, "@ConType", ConType);
        }
    }

    public class vContactInfoTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            // The view's columns already have Chinese names, so no aliases are needed.
            return Fill("SELECT 编号, 姓名, 性别, 公司名称, 部门, 职务, 移动电话, 固定电话, 家庭电话, QQ号码, 电子信箱, 地址 FROM vContactInfo ORDER BY 编号");
        }
    }

    public class ContactTypeTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Fill("SELECT ConType, TypeName FROM ContactType ORDER BY ConType");
        }

        public int Insert(int ConType, string TypeName)
        {
            // ConType is supplied by the caller as the key.
            return Execute("INSERT INTO ContactType (ConType, TypeName) VALUES (@ConType, @TypeName)", "@ConType", ConType, "@TypeName", TypeName);
        }

        public int Update(string TypeName, int ConType)
        {
            // Only the name changes; the ConType key stays, so Contact rows that use it are
            // unaffected.
            return Execute("UPDATE ContactType SET TypeName = @TypeName WHERE ConType = @ConType", "@TypeName", TypeName, "@ConType", ConType);
        }

        public int Delete(int ConType)
        {
            // Contact rows whose ConType holds this value are left as they are.
            return Execute("DELETE FROM ContactType WHERE ConType = @ConType", "@ConType", ConType);
        }
    }
}
