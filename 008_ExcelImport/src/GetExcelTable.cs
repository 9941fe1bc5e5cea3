/*
 * Reads one Excel sheet through OLE DB into a DataTable. It can also turn any DataTable into a
 * two-dimensional object array that holds a header row of column names followed by the data rows.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace ExcelImport
{
    public class GetExcelTable
    {
        public GetExcelTable()
        {
        }
        /// <summary>
        /// 根据Excel表明和Excel连接字符串获取表
        /// </summary>
        /// <param name="strTabName"></param>
        /// <param name="strConn"></param>
        /// <returns></returns>
        public DataTable GetOleDataTable(string strTabName, string strConn)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                // Any ']' in the name is stripped so that the name cannot close the bracketed
                // identifier early, and a null name becomes empty. For example, "Sheet1$" gives
                // Select * From [Sheet1$].
                string sqlsel = "Select * From [" + (strTabName ?? "").Replace("]", "") + "]";
                OleDbDataAdapter da = new OleDbDataAdapter(sqlsel, conn);
                // Fill opens and closes the connection itself, and the using block disposes of it
                // even if Fill throws.
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 将DataTable转成Excel数组
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public object[,] DataTableArray(DataTable dt)
        {
            // The array gets rowCount + 1 rows: row 0 holds the column names and row m + 1 holds
            // data row m. For example, 3 rows and 2 columns give a 4×2 array.
            int rowCount = dt.Rows.Count;       //数据行数
            int colCount = dt.Columns.Count;    //数据列数 

            //表格数据赋值给数组 
            object[,] arr = new object[rowCount + 1, colCount];

            //加入表格的字段行
            for (int n = 0; n < colCount; n++)
            {
                arr[0, n] = dt.Columns[n].ColumnName.Trim();
            }

            //表格数据赋值给数组  
            for (int m = 0; m < rowCount; m++)
            {
                for (int n = 0; n < colCount; n++)
                {
                    // Each cell is stored as a trimmed string, so the original column types are
                    // lost, and a DBNull value becomes an empty string.
                    arr[m + 1, n] = dt.Rows[m][n].ToString().Trim();
                }
            }
            return arr;
        }//DataTableArray
    }
}
