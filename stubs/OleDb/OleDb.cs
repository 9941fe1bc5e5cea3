// Stand-in for the Jet/ACE OLE DB provider (Microsoft.Jet.OLEDB.4.0, Microsoft.ACE.OLEDB.12.0) as ExcelImport
// uses it through System.Data.OleDb: the Windows drivers can't be had, so these two classes read the workbook
// themselves with ExcelDataReader. The connection string's Data Source names the workbook (.xls or .xlsx);
// "Select * From [Sheet1$]" fills the table with that sheet, the first row giving the column names as with
// HDR=YES (an empty heading becomes F1, F2, ... by position, as Jet names them). A column whose cells are all
// of one kind keeps it (numbers as Double, dates as DateTime, text as String); a mixed column comes back as
// text. Rows with no value at all are skipped.
// Compiled into ExcelImport (008_ExcelImport/ExcelImport.csproj); there these types take the place of
// System.Data.dll's types of the same names (warning CS0436). Only the members GetExcelTable uses are here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    /// <summary>连接：只记下连接字符串中的工作簿文件</summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly string dataSource;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            dataSource = Convert.ToString(builder["Data Source"]);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>按 Select * From [工作表名$] 读出一张工作表</summary>
    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        /// <summary>填充 dataTable，返回加入的行数</summary>
        public int Fill(DataTable dataTable)
        {
            Match m = Regex.Match(selectCommandText, @"from\s*\[([^\]]*)\]", RegexOptions.IgnoreCase);
            string sheet = m.Groups[1].Value.TrimEnd('$');
            List<object[]> rows = new List<object[]>();
            int fieldCount = 0;
            bool found = false;
            using (FileStream fs = new FileStream(connection.dataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    if (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase)) continue;
                    found = true;
                    fieldCount = reader.FieldCount;
                    while (reader.Read())
                    {
                        object[] values = new object[fieldCount];
                        bool any = false;
                        for (int i = 0; i < fieldCount; i++)
                        {
                            values[i] = reader.GetValue(i);
                            if (values[i] is string && ((string)values[i]).Length == 0) values[i] = null;
                            any |= values[i] != null;
                        }
                        if (any || rows.Count == 0) rows.Add(values);
                    }
                    break;
                } while (reader.NextResult());
            }
            if (!found)
                throw new InvalidOperationException("Microsoft Office Access 数据库引擎找不到对象“" + m.Groups[1].Value + "”。");

            for (int i = 0; i < fieldCount; i++)
            {
                object head = rows.Count > 0 ? rows[0][i] : null;
                string name = head == null ? "F" + (i + 1) : Convert.ToString(head).Trim();
                if (name.Length == 0 || dataTable.Columns.Contains(name)) name = "F" + (i + 1);
                Type type = null;
                for (int r = 1; r < rows.Count; r++)
                {
                    object v = rows[r][i];
                    if (v == null) continue;
                    Type t = v is DateTime ? typeof(DateTime) : v is string ? typeof(string) : v is bool ? typeof(bool) : typeof(double);
                    type = type == null || type == t ? t : typeof(string);
                }
                dataTable.Columns.Add(name, type ?? typeof(string));
            }
            for (int r = 1; r < rows.Count; r++)
            {
                DataRow dr = dataTable.NewRow();
                for (int i = 0; i < fieldCount; i++)
                {
                    object v = rows[r][i];
                    if (v == null) dr[i] = DBNull.Value;
                    else if (dataTable.Columns[i].DataType == typeof(string)) dr[i] = Convert.ToString(v);
                    else dr[i] = dataTable.Columns[i].DataType == typeof(double) ? Convert.ToDouble(v) : v;
                }
                dataTable.Rows.Add(dr);
            }
            return rows.Count > 0 ? rows.Count - 1 : 0;
        }
    }
}
