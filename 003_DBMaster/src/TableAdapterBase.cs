/*
 * Base for the table adapters: each helper opens a new MySQL connection from the "Estate"
 * connection string, builds a command from alternating name and value arguments, runs it, and
 * disposes the connection before returning. Fill returns a table, Execute a row count, Scalar the
 * first cell and ScalarInt that cell as an int.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DBMaster
{
    /// <summary>
    /// 表格转接器的基类：连接字符串"Estate"取自配置文件，命令参数用@name
    /// </summary>
    public abstract class TableAdapterBase
    {
        public static string ConnectionString
        {
            // Read from configuration on every call; a missing "Estate" entry makes the indexer
            // return null and this getter throw.
            get { return ConfigurationManager.ConnectionStrings["Estate"].ConnectionString; }
        }

        private static MySqlCommand NewCommand(MySqlConnection conn, string strSql, object[] prms)
        {
            MySqlCommand cmd = new MySqlCommand(strSql, conn);
            // Arguments are read two at a time; a trailing name without a value is skipped, and
            // null values become DBNull.Value so they are sent as SQL NULL.
            for (int i = 0; i + 1 < prms.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)prms[i], prms[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>查询结果填入表格；prms为参数名与参数值交替排列</summary>
        protected static T Fill<T>(T dt, string strSql, params object[] prms) where T : DataTable
        {
            // The connection is not opened here; the data adapter opens and closes it around Fill.
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlDataAdapter da = new MySqlDataAdapter(NewCommand(conn, strSql, prms)))
            {
                // Suspends notifications, index maintenance and constraints while rows load;
                // EndLoadData restores them and can throw if the loaded rows break the table's
                // constraints.
                dt.BeginLoadData();
                da.Fill(dt);
                dt.EndLoadData();
            }
            return dt;
        }

        protected static DataTable Fill(string strSql, params object[] prms)
        {
            return Fill(new DataTable(), strSql, prms);
        }

        /// <summary>执行命令，返回受影响的行数</summary>
        protected static int Execute(string strSql, params object[] prms)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                return NewCommand(conn, strSql, prms).ExecuteNonQuery();
            }
        }

        /// <summary>返回第一行第一列，NULL时返回null</summary>
        protected static object Scalar(string strSql, params object[] prms)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                object obj = NewCommand(conn, strSql, prms).ExecuteScalar();
                // ExecuteScalar gives null for an empty result and DBNull for a NULL cell; both
                // become null here.
                return obj == DBNull.Value ? null : obj;
            }
        }

        protected static int? ScalarInt(string strSql, params object[] prms)
        {
            object obj = Scalar(strSql, prms);
            // Convert.ToInt32 accepts the long that COUNT(*) returns, so a count of 3 becomes 3; a
            // value beyond int range throws OverflowException.
            return obj == null ? (int?)null : Convert.ToInt32(obj);
        }
    }
}
