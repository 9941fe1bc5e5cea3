/*
 * Exports DataTables to .xls through ExcelLibrary, loads the files back with NPOI's HSSF reader
 * and checks the sheet name, title rows, merged regions, header, cell values and footer. ReadBack
 * maps the returned virtual path onto the test's base directory, loads the first sheet and deletes
 * the file, so no export is left behind. Text reads any cell as a string, which lets number and
 * text cells be compared alike.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Estate.Tests
{
    /// <summary>Excel export (ExcelLibrary over ExcelClass), read back from the files.</summary>
    public class ExcelTests
    {
        private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        private static ISheet ReadBack(string virtualPath)
        {
            Assert.StartsWith("~/ExportFiles/", virtualPath);
            Assert.EndsWith(".xls", virtualPath);
            string file = Path.Combine(Base, virtualPath.Substring(2));
            HSSFWorkbook wb;
            // The stream is closed before the file is deleted.
            using (FileStream fs = File.OpenRead(file)) wb = new HSSFWorkbook(fs);
            File.Delete(file);
            return wb.GetSheetAt(0);
        }

        private static string Text(ISheet sh, int row, int col)
        {
            ICell c = sh.GetRow(row)?.GetCell(col);
            // Returns null when the row or cell does not exist, and a numeric cell comes back as
            // its double's ToString.
            return c == null ? null : c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue;
        }

        [Fact]
        public void CostBookExportWritesTitleRowsAndFooter()
        {
            // The export writes into ExportFiles, so the folder has to exist first.
            Directory.CreateDirectory(Path.Combine(Base, "ExportFiles"));
            DataTable dt = new DataTable();
            dt.Columns.Add("单据号", typeof(string));
            dt.Columns.Add("房号", typeof(string));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Rows.Add("P001", "1-101", 1000.5m);
            // 234.126 is stored as the number 234.13.
            dt.Rows.Add("P002", "1-102", 234.126m);

            ExcelLibrary.CostBookExport export = new ExcelLibrary.CostBookExport();
            export.prmPayCount = "2";
            // Footer values are passed as strings and written as they are.
            export.prmSumMoney = "1,234.63";
            ISheet sh = ReadBack(export.ExportReport("收款账簿", dt, "账簿_", "查询条件：一号楼"));

            Assert.Equal("收款账簿", sh.SheetName);
            Assert.Equal("查询条件：一号楼", Text(sh, 0, 0));                     // title, merged over the table's width
            // The three columns span A to C, so the title is merged over A1:C1.
            Assert.Equal("A1:C1", sh.GetMergedRegion(0).FormatAsString());
            Assert.Equal(new[] { "单据号", "房号", "金额" }, new[] { Text(sh, 1, 0), Text(sh, 1, 1), Text(sh, 1, 2) });
            Assert.Equal("P001", Text(sh, 2, 0));
            Assert.Equal(1000.5, sh.GetRow(2).GetCell(2).NumericCellValue);     // money becomes a number, rounded to 2 places
            Assert.Equal("1-102", Text(sh, 3, 1));
            Assert.Equal(234.13, sh.GetRow(3).GetCell(2).NumericCellValue);
            Assert.Null(sh.GetRow(4));                                          // a blank row before the footer
            // The footer on row 5 holds label and value pairs.
            Assert.Equal(new[] { "收费笔数：", "2", "收费金额：", "1,234.63" },
                new[] { Text(sh, 5, 0), Text(sh, 5, 1), Text(sh, 5, 2), Text(sh, 5, 3) });
        }

        [Fact]
        public void ExportWithTwoTitlePairsStartsTheTableOnRowThree()
        {
            Directory.CreateDirectory(Path.Combine(Base, "ExportFiles"));
            DataTable dt = new DataTable();
            // These columns are untyped, so the values stay text and "20" is read back as a
            // string.
            foreach (string c in new[] { "费用", "应交", "实交", "欠费" }) dt.Columns.Add(c);
            dt.Rows.Add("物业费", "100", "80", "20");

            // Four title strings make two rows of pairs, each row split into columns 0 to 1 and 2
            // to 3.
            ISheet sh = ReadBack(new ExcelLibrary.ExcelExport().ExportReport("应交详单", dt, "详单_",
                "姓名：张三", "累计交款：80.00元", "楼号：1-101", "本期交款：80.00元"));

            Assert.Equal(new[] { "姓名：张三", "累计交款：80.00元" }, new[] { Text(sh, 0, 0), Text(sh, 0, 2) });
            Assert.Equal(new[] { "楼号：1-101", "本期交款：80.00元" }, new[] { Text(sh, 1, 0), Text(sh, 1, 2) });
            Assert.Equal("费用", Text(sh, 2, 0));
            Assert.Equal("20", Text(sh, 3, 3));
            Assert.Equal(4, sh.NumMergedRegions);                               // each title over half the width
        }
    }
}
