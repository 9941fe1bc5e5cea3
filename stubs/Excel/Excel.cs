// Stand-in for Microsoft.Office.Interop.Excel (Microsoft Excel driven by COM automation).
// Excel itself can't be had on the server, so this keeps the workbook in memory: its sheets, the cell
// values and the merged areas that ExcelClass.ExcelHelper writes; Save and SaveCopyAs write a real .xls
// through NPOI, and Workbooks.Open reads one the same way. Formatting calls (fonts, colours, borders,
// alignment, AutoFit, Select) are accepted and not kept; TextToColumns turns numeric or year-month-day text
// into numbers and dates as Excel does; NumberFormatLocal is kept for the cells it is set on.
// Only the members that 007_ExcelClass uses are here. Rows and columns are 1-based, as in Excel.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps all cell data in each Worksheet's dictionaries keyed by (row &lt;&lt; 16) | column, so
    /// row 3, column 2 gives 196610. A Range holds only its corner numbers and reads or writes
    /// those dictionaries, so every Range over one sheet sees the same cells.
    /// </summary>
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlPlatform { xlWindows = 2 }
    public enum XlTextParsingType { xlDelimited = 1 }
    public enum XlTextQualifier { xlTextQualifierDoubleQuote = 1 }
    public enum XlColumnDataType { xlGeneralFormat = 1, xlYMDFormat = 5 }

    /// <summary>Excel 应用程序</summary>
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        public Workbooks Workbooks { get { return workbooks; } }
        public void Quit() { }
    }

    /// <summary>可以 new 的应用程序类</summary>
    public class ApplicationClass : Application
    {
    }

    /// <summary>工作簿集合：新建或打开</summary>
    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(null);
            book.AddSheet("Sheet1", book.sheets.Count);
            return book;
        }

        /// <summary>
        /// Every argument but Filename is ignored, and a formula cell keeps only its cached result
        /// while error and blank cells are dropped. Excel applies these arguments and keeps the
        /// formulas.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook book = new Workbook(Filename);
            IWorkbook wb;
            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
                wb = WorkbookFactory.Create(fs);
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet sh = wb.GetSheetAt(s);
                Worksheet ws = book.AddSheet(sh.SheetName, book.sheets.Count);
                for (int r = sh.FirstRowNum; r <= sh.LastRowNum; r++)
                {
                    IRow row = sh.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                    {
                        object v = CellValue(cell, cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType);
                        if (v != null) ws.values[Key(r + 1, cell.ColumnIndex + 1)] = v;
                    }
                }
                for (int m = 0; m < sh.NumMergedRegions; m++)
                {
                    CellRangeAddress a = sh.GetMergedRegion(m);
                    ws.merges.Add(new int[] { a.FirstRow + 1, a.FirstColumn + 1, a.LastRow + 1, a.LastColumn + 1 });
                }
            }
            return book;
        }

        private static object CellValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                default: return null;
            }
        }

        internal static long Key(int row, int col) { return ((long)row << 16) | (uint)col; }
    }

    /// <summary>工作簿：工作表、保存</summary>
    public class Workbook
    {
        internal readonly List<Worksheet> sheets = new List<Worksheet>();
        private readonly string fileName;

        internal Workbook(string fileName)
        {
            this.fileName = fileName;
        }

        internal Worksheet AddSheet(string name, int index)
        {
            Worksheet ws = new Worksheet(this, name);
            sheets.Insert(index, ws);
            return ws;
        }

        public Sheets Sheets { get { return new Sheets(this); } }
        public Sheets Worksheets { get { return new Sheets(this); } }
        public bool Saved { get; set; }

        /// <summary>保存到打开时的文件；新建的工作簿还没有文件名</summary>
        public void Save()
        {
            if (fileName == null) throw new InvalidOperationException("工作簿还没有文件名。");
            Write(fileName);
            Saved = true;
        }

        public void SaveCopyAs(object Filename)
        {
            Write((string)Filename);
        }

        /// <summary>
        /// Save and SaveCopyAs both write the .xls form through HSSFWorkbook whatever the
        /// extension, while Excel keeps the workbook's own format.
        /// </summary>
        private void Write(string path)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            Dictionary<string, ICellStyle> formats = new Dictionary<string, ICellStyle>();
            foreach (Worksheet ws in sheets)
            {
                ISheet sh = wb.CreateSheet(ws.name);
                List<long> keys = new List<long>(ws.values.Keys);
                keys.Sort();
                foreach (long key in keys)
                {
                    int r = (int)(key >> 16), c = (int)(key & 0xFFFF);
                    IRow row = sh.GetRow(r - 1) ?? sh.CreateRow(r - 1);
                    ICell cell = row.CreateCell(c - 1);
                    object v = ws.values[key];
                    string fmt;
                    ws.formats.TryGetValue(key, out fmt);
                    if (v is DateTime)
                    {
                        cell.SetCellValue((DateTime)v);
                        if (fmt == null) fmt = "yyyy-mm-dd";
                    }
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (v is double || v is int || v is decimal || v is float || v is long)
                        cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v));
                    if (fmt != null)
                    {
                        ICellStyle style;
                        if (!formats.TryGetValue(fmt, out style))
                        {
                            style = wb.CreateCellStyle();
                            style.DataFormat = wb.CreateDataFormat().GetFormat(fmt);
                            formats[fmt] = style;
                        }
                        cell.CellStyle = style;
                    }
                }
                foreach (int[] m in ws.merges)
                    sh.AddMergedRegion(new CellRangeAddress(m[0] - 1, m[2] - 1, m[1] - 1, m[3] - 1));
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                wb.Write(fs);
        }
    }

    /// <summary>工作表集合，序号从 1 开始</summary>
    public class Sheets
    {
        private readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }
        public int Count { get { return book.sheets.Count; } }
        /// <summary>
        /// Excel also accepts a sheet name here, but this stub passes Index through
        /// Convert.ToInt32, so a name throws FormatException.
        /// </summary>
        public object this[object Index] { get { return book.sheets[Convert.ToInt32(Index) - 1]; } }
    }

    /// <summary>工作表：单元格的值、合并区域</summary>
    public class Worksheet
    {
        internal readonly Workbook book;
        internal string name;
        internal readonly Dictionary<long, object> values = new Dictionary<long, object>();
        internal readonly Dictionary<long, string> formats = new Dictionary<long, string>();
        internal readonly List<int[]> merges = new List<int[]>();

        internal Worksheet(Workbook book, string name)
        {
            this.book = book;
            this.name = name;
        }

        /// <summary>
        /// Any string is taken, unlike Excel, which refuses a name another sheet already has or one
        /// with characters such as / or ?.
        /// </summary>
        public string Name { set { name = value; } }

        /// <summary>整张表的单元格</summary>
        public Range Cells { get { return new Range(this, 1, 1, 65536, 256); } }

        /// <summary>两个角单元格之间的区域（先后不限）</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, Math.Min(a.row1, b.row1), Math.Min(a.col1, b.col1),
                Math.Max(a.row2, b.row2), Math.Max(a.col2, b.col2));
        }

        /// <summary>复制本表，放在 Before 之前或 After 之后</summary>
        public void Copy(object Before, object After)
        {
            // Excel puts the copy in a new workbook when neither Before nor After is given. Here
            // IndexOf gives -1, and AddSheet's insert throws.
            Worksheet at = (After as Worksheet) ?? (Before as Worksheet);
            int index = book.sheets.IndexOf(at) + (After is Worksheet ? 1 : 0);
            string copyName = name;
            for (int n = 2; book.sheets.Exists(s => s.name == copyName); n++) copyName = name + " (" + n + ")";
            Worksheet copy = book.AddSheet(copyName, index);
            foreach (KeyValuePair<long, object> kv in values) copy.values[kv.Key] = kv.Value;
            foreach (KeyValuePair<long, string> kv in formats) copy.formats[kv.Key] = kv.Value;
            foreach (int[] m in merges) copy.merges.Add((int[])m.Clone());
        }

        /// <summary>合并区域中除左上角以外的单元格</summary>
        internal bool Hidden(int row, int col)
        {
            foreach (int[] m in merges)
                if (row >= m[0] && row <= m[2] && col >= m[1] && col <= m[3] && (row != m[0] || col != m[1]))
                    return true;
            return false;
        }
    }

    /// <summary>单元格区域</summary>
    public class Range
    {
        internal readonly Worksheet sheet;
        internal readonly int row1, col1, row2, col2;
        private readonly Font font = new Font();
        private readonly Interior interior = new Interior();
        private readonly Borders borders = new Borders();

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
        }

        /// <summary>区域内相对左上角的单元格；赋值即写入它的值</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).Value2 = value; }
        }

        private Range Cell(object RowIndex, object ColumnIndex)
        {
            int r = row1 + Convert.ToInt32(RowIndex) - 1, c = col1 + Convert.ToInt32(ColumnIndex) - 1;
            return new Range(sheet, r, c, r, c);
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(sheet, row1, col1, row1 + Convert.ToInt32(RowSize) - 1, col1 + Convert.ToInt32(ColumnSize) - 1);
        }

        /// <summary>二维数组按位置写入区域，单个值写入区域的每个单元格</summary>
        public object Value2
        {
            set
            {
                Array block = value as Array;
                for (int r = row1; r <= row2; r++)
                    for (int c = col1; c <= col2; c++)
                    {
                        object v = value;
                        if (block != null)
                        {
                            int i = r - row1, j = c - col1;
                            v = i < block.GetLength(0) && j < block.GetLength(1)
                                ? block.GetValue(i + block.GetLowerBound(0), j + block.GetLowerBound(1)) : null;
                        }
                        Set(r, c, sheet.Hidden(r, c) ? null : v);
                    }
            }
        }

        private void Set(int r, int c, object v)
        {
            long key = Workbooks.Key(r, c);
            if (v == null || (v is string && (string)v == "")) sheet.values.Remove(key);
            else sheet.values[key] = v;
        }

        /// <summary>左上角单元格显示的文字</summary>
        public object Text
        {
            // Excel also formats numbers and gives null when the cells' texts differ. This stub
            // formats only dates with a kept format and reads only the top-left cell.
            get
            {
                object v;
                if (!sheet.values.TryGetValue(Workbooks.Key(row1, col1), out v)) return "";
                string fmt;
                if (v is DateTime && sheet.formats.TryGetValue(Workbooks.Key(row1, col1), out fmt))
                    return ((DateTime)v).ToString(fmt.Replace("mm", "MM"));
                return Convert.ToString(v);
            }
        }

        public void ClearContents()
        {
            for (int r = row1; r <= row2; r++)
                for (int c = col1; c <= col2; c++)
                    sheet.values.Remove(Workbooks.Key(r, c));
        }

        /// <summary>合并时只留左上角的值；与之重叠的旧合并区域被取消</summary>
        public object MergeCells
        {
            set
            {
                sheet.merges.RemoveAll(m => m[0] <= row2 && m[2] >= row1 && m[1] <= col2 && m[3] >= col1);
                if (!Convert.ToBoolean(value)) return;
                sheet.merges.Add(new int[] { row1, col1, row2, col2 });
                for (int r = row1; r <= row2; r++)
                    for (int c = col1; c <= col2; c++)
                        if (r != row1 || c != col1) sheet.values.Remove(Workbooks.Key(r, c));
            }
        }

        public object NumberFormatLocal
        {
            set
            {
                for (int r = row1; r <= row2; r++)
                    for (int c = col1; c <= col2; c++)
                        sheet.formats[Workbooks.Key(r, c)] = Convert.ToString(value);
            }
        }

        /// <summary>
        /// 分列：区域（一列）中的文字按 FieldInfo 转换后写到 Destination 起的同一列。
        /// 常规格式把数字文字变成数值，YMD 格式把年-月-日文字变成日期；不能转换的保持原文字。
        /// </summary>
        public object TextToColumns(object Destination, XlTextParsingType DataType, XlTextQualifier TextQualifier,
            object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other,
            object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator,
            object TrailingMinusNumbers)
        {
            // Nothing is split into fields: the delimiter, qualifier and separator arguments are
            // ignored, and only the first column is read. FieldInfo must be one boxed
            // XlColumnDataType, whereas Excel takes an array of column and type pairs.
            Range dest = (Range)Destination;
            string[] ymd = { "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-M-d H:mm:ss", "yyyy/M/d H:mm:ss" };
            for (int r = row1; r <= row2; r++)
            {
                object v;
                if (!sheet.values.TryGetValue(Workbooks.Key(r, col1), out v) || !(v is string)) continue;
                string s = ((string)v).Trim();
                double d;
                DateTime t;
                object result = v;
                if ((XlColumnDataType)FieldInfo == XlColumnDataType.xlYMDFormat)
                {
                    if (DateTime.TryParseExact(s, ymd, CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) result = t;
                }
                else if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) result = d;
                dest.sheet.values[Workbooks.Key(dest.row1 + r - row1, dest.col1)] = result;
            }
            return true;
        }

        // 以下格式设置只被接受，不保存。
        public Font Font { get { return font; } }
        public Interior Interior { get { return interior; } }
        public Borders Borders { get { return borders; } }
        public object HorizontalAlignment { set { } }
        public object VerticalAlignment { set { } }
        /// <summary>
        /// Excel widens these to whole columns or rows, but here they return the same range.
        /// </summary>
        public Range EntireColumn { get { return this; } }
        public Range EntireRow { get { return this; } }
        public object AutoFit() { return true; }
        public object Select() { return true; }
    }

    public class Font
    {
        public object Name { set { } }
        public object Size { set { } }
        public object ColorIndex { set { } }
        public object Bold { set { } }
    }

    public class Interior
    {
        public object ColorIndex { set { } }
    }

    public class Borders
    {
        public object LineStyle { set { } }
        public object ColorIndex { set { } }
    }
}
