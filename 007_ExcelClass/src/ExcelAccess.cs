/*
 * Builds Excel reports through COM interop. ExcelHelper owns one Excel application, one workbook
 * and a current worksheet. It passes cell styling and merging to ExcelFormat, and
 * DataTable-to-grid conversion to ExcelFunciton. A caller constructs the helper (blank workbook,
 * opened template or opened file), writes DataTable contents or single cells, applies titles,
 * borders, alignment and merges, and ends with one SaveFile overload. Saving quits Excel and
 * releases the application, so SaveFile must be the last call on an instance. Methods share the
 * workSheet and range fields as their target, so after a paginated export later calls act on its
 * last sheet.
 */
using System;
using System.Data;
using System.IO;
using Excel=Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Data.OleDb;
namespace ExcelClass
{
	/// <summary>
	/// Runs one Excel process per instance. workSheet starts as the workbook's first sheet and
	/// changes only in the paginated DataTableToExcel overload.
	/// </summary>
	public class ExcelHelper
	{
		private ExcelFunciton exFunction;
		private ExcelFormat exFormat;

		private Excel.Application app;	
		private Excel.Workbook workBook;
		private Excel.Worksheet workSheet;
		/// <summary>
		/// Scratch range reused by nearly every method; after a call it holds whatever that call
		/// last targeted.
		/// </summary>
		private Excel.Range range;

		private string templetFile;
		private string outputFile;
	
		/// <summary>
		/// Missing.Value placeholder for an omitted COM argument; used as Copy's Before argument so
		/// the clone goes after its source.
		/// </summary>
		object missing;
		/// <summary>
		/// Sheet count from the last paginated export; starts at 1.
		/// </summary>
		private int sheetCount;
		/// <summary>
		/// Prefix for sheet names from the paginated export, e.g. prefix "Data" gives Data-1,
		/// Data-2.
		/// </summary>
		private string sheetPrefixName;
        public string SheetPrefixName
        {
            set 
            { 
                sheetPrefixName = value; 
            }
        }
        /// <summary>
        /// Reads the live count from the workbook, so it includes sheets cloned by the paginated
        /// export.
        /// </summary>
        public int WorkSheetCount
        {
            get 
            {
                return workBook.Sheets.Count; 
            }
        }

        /// <summary>
        /// Only stores the path; the workbook a constructor already opened is not reloaded.
        /// </summary>
        public string TempletFilePath 
        {
            set { templetFile = value; }
        }
        public string OutputFilePath
        {
            set 
            { 
                outputFile = value; 
            }
        }

		/// <summary>
		/// Starts a new Excel application and adds one blank workbook whose first sheet becomes
		/// current; both paths stay null.
		/// </summary>
		public ExcelHelper()
		{
			exFunction = new ExcelFunciton();
			exFormat = new ExcelFormat();

			templetFile = null;
			outputFile = null;
			missing = Missing.Value;	
			sheetCount = 1;
			sheetPrefixName = "页";

			app = new Excel.ApplicationClass();
			workBook = app.Workbooks.Add(System.Type.Missing);
			workSheet = (Excel.Worksheet)workBook.Sheets[1];		
        }

		/// <summary>
		/// Checks both paths before starting Excel, so a bad argument throws without launching an
		/// Excel process. The template is opened read-write: SaveFile() writes back over it, while
		/// SaveFile(fileName) leaves it unchanged.
		/// </summary>
		public ExcelHelper(string templetFilePath, string outputFilePath)
		{
			exFunction = new ExcelFunciton();
			exFormat = new ExcelFormat();

			templetFile = null;
			outputFile = null;
			missing = Missing.Value;	
			sheetCount = 1;
			sheetPrefixName = "页";

			if(templetFilePath == null) throw(new Exception("Excel模板文件路径不能为空！"));
			if(outputFilePath == null)	throw(new Exception("输出Excel文件路径不能为空！"));
			if(!File.Exists(templetFilePath))	throw(new Exception("指定路径的Excel模板文件不存在！"));

			templetFile = templetFilePath;
			outputFile = outputFilePath;

			app = new Excel.ApplicationClass();
			// The third argument, false, opens the file for editing; every later optional
			// parameter is given explicitly.
			workBook = app.Workbooks.Open(templetFile, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, 1, 0);
			workSheet = (Excel.Worksheet)workBook.Sheets[1];							
		}
		/// <summary>
		/// Opens an existing file for editing. A null name also ends in the not-found exception,
		/// because File.Exists returns false for null.
		/// </summary>
		public ExcelHelper(string fileName)
		{
			exFunction = new ExcelFunciton();
			exFormat = new ExcelFormat();

			templetFile = null;
			outputFile = null;
			missing = Missing.Value;	
			sheetCount = 1;
			sheetPrefixName = "页";

			if(!File.Exists(fileName))	throw(new Exception("指定路径的Excel文件不存在！"));

			app = new Excel.ApplicationClass();
			workBook = app.Workbooks.Open(fileName, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, 1, 0);
			workSheet = (Excel.Worksheet)workBook.Sheets[1];							
		}
		/// <summary>
		/// Styles the whole current sheet, then renames it; Excel rejects duplicate, over-long or
		/// badly formed sheet names with a COM exception.
		/// </summary>
		public void ReportInitail(string strRepName)
		{
			exFormat.SheetInitial(workSheet);
			workSheet.Name = strRepName;
		}
        /// <summary>
        /// Merges the block (clearing old contents), writes text into it, then styles the same
        /// block with the first preset; the next five setters follow this pattern with other
        /// presets.
        /// </summary>
        public void SetMainTitle(int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {            
            exFormat.MergeCells(workSheet, beginRow, beginColumn, endRow, endColumn, text);
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeFormat01(range);
        }
        public void SetSubTitle(int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {
            exFormat.MergeCells(workSheet, beginRow, beginColumn, endRow, endColumn, text);
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeFormat02(range);
        }
        public void SetPrintTitle(int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {
            exFormat.MergeCells(workSheet, beginRow, beginColumn, endRow, endColumn, text);
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeFormat03(range);
        }
        /// <summary>
        /// Borders the block; intType picks the palette index as in ExcelFormat.SetRangeBorders.
        /// </summary>
        public void SetDataRangeBorders(int beginRow, int beginColumn, int endRow, int endColumn, int intType)
        {
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeBorders(range, intType);
        }

        /// <summary>
        /// Styles and aligns a block without merging or writing, so its text must already be there,
        /// e.g. the header row written by DataTableToExcel.
        /// </summary>
        public void SetRepTitle(int beginRow, int beginColumn, int endRow, int endColumn, int intAlign)
        {
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeFormat04(range);
            exFormat.SetRangeHAlign(range, intAlign);
        }
        /// <summary>
        /// Applies an explicit font, palette-index colors and horizontal alignment to the block;
        /// fontColor and backColor are ColorIndex values, not RGB.
        /// </summary>
        public void SetDataRangeStyle(int beginRow, int beginColumn, int endRow, int endColumn, int intType, string strFont, int fontSize, int fontColor, bool fontBold, int backColor, int intAlign)
        {
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.ExcelRangeSet(range, strFont, fontSize, fontColor, fontBold, backColor);
            exFormat.SetRangeHAlign(range, intAlign);
        }
        public void SetSubTitleL(int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {
            exFormat.MergeCells(workSheet, beginRow, beginColumn, endRow, endColumn, text);
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeFormat05(range);

        }
        public void SetSubTitleR(int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {
            exFormat.MergeCells(workSheet, beginRow, beginColumn, endRow, endColumn, text);
            range = exFormat.GetCurRange(workSheet, beginRow, beginColumn, endRow, endColumn);
            exFormat.SetRangeFormat06(range);

        }
        /// <summary>
        /// Writes one cell, then borders and aligns only that cell using the SetRangeBorders and
        /// SetRangeHAlign codes.
        /// </summary>
        public void WriteSingeCells(int rowIndex, int columnIndex, string strInput, int intBrdType, int intHAlign)
        {
            range = exFormat.GetCurCells(workSheet, rowIndex, columnIndex);
            range.Value2 = strInput;
            exFormat.SetRangeBorders(range, intBrdType);
            exFormat.SetRangeHAlign(range, intHAlign);

        }
        public void MergeCells(int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {
            exFormat.MergeCells(workSheet, beginRow, beginColumn, endRow, endColumn, text);
        }
        /// <summary>
        /// Merges runs of equal adjacent values in one column; ExcelFormat.MergeRows shows how runs
        /// are found.
        /// </summary>
        public void MergeRows(int dirColumn, int beginRow, int rows)
        {
            exFormat.MergeRows(workSheet, dirColumn, beginRow, rows);
        }
        public void SheetAutoRC()
        {
            exFormat.SheetAutoRC(workSheet);
        }

        /// <summary>
        /// Writes a header row of column names at beginRow and the data below it, using one Value2
        /// assignment of a string grid: a single COM call instead of one per cell.
        /// </summary>
        public void DataTableToExcel(DataTable dt, int beginRow, int beginColumn)
        {
            string[,] strText = exFunction.strArray(dt);

            int rows = dt.Rows.Count;
            int cols = dt.Columns.Count;

            range = (Excel.Range)workSheet.Cells[beginRow, beginColumn];
            // Sized to the grid from strArray, which is rows+1 by cols+1; e.g. 3 rows and 2
            // columns written at B2 fill B2:D5.
            range = range.get_Resize(rows+1, cols+1);
            range.Value2 = strText;

            // Alignment starts below the header. SetDataRangeHAlign numbers columns from sheet
            // column 1, so it lines up with the data only when beginColumn is 1.
            SetDataRangeHAlign(dt, beginRow + 1);
        }
        /// <summary>
        /// Splits the table across sheets of at most rows data rows each. Every sheet is cloned
        /// from the workbook's first sheet, and each chunk is written at the same top-left cell
        /// with no header row. Example: 250 rows with rows = 100 gives 3 sheets holding 100, 100
        /// and 50 rows.
        /// </summary>
        public void DataTableToExcel(DataTable dt, int rows, int top, int left)
        {
            int dtRows = dt.Rows.Count;
            int dtCols = dt.Columns.Count;

            // rows must be positive; zero throws DivideByZeroException in GetSheetCount. An empty
            // table yields 0 sheets, so nothing is cloned or written.
            sheetCount = GetSheetCount(dtRows, rows);
            int i = 1;

//          Copy需要复制的sheet
            while ( i < sheetCount)
            {
                // Copying sheet i with Before missing and After sheet i puts the clone at position
                // i+1. After the loop, positions 1 to sheetCount all hold copies of the original
                // first sheet, made before any data was written.
                workSheet = (Excel.Worksheet)workBook.Worksheets[i];
                workSheet.Copy(missing, workBook.Worksheets[i]);
                i++;
            }

// 循环向各个工作表写数据            
            for (i = 1; i <= sheetCount; i++)
            {
                // fr is the first table row of this chunk and to is one past its last; the final
                // sheet takes the remainder, e.g. fr 200 and to 250 for the third sheet above.
                int fr = (i - 1) * rows;
                int to = i * rows;
                if (i == sheetCount) to = dtRows;
                workSheet = (Excel.Worksheet)workBook.Worksheets[i];
                // Replaces whatever name Excel gave the cloned sheet.
                workSheet.Name = sheetPrefixName + "-" + i.ToString();

// 拷贝数据到数组
                int aRows = to - fr;
                // Cells come straight from ToString, so DBNull becomes an empty string and none of
                // strArray's decimal rounding or date shortening applies.
                string[,] strText = new string[aRows, dtCols];
                for (int j = 0; j < aRows; j++)
                {
                    for (int k = 0; k < dtCols; k++)
                    {
                        strText[j, k] = dt.Rows[fr + j][k].ToString();
                    }
                }
                range = (Excel.Range)workSheet.Cells[top, left];
                range = range.get_Resize(aRows, dtCols);
                range.Value2 = strText;
            }

        }
        // The SetCells function puts object data into a single cell
        public void SetCells(int rowIndex, int columnIndex, string text)
        {
            // Any failure is replaced by a new exception carrying only the cell coordinates in its
            // message; the original is not attached as an inner exception.
            try
            {
                workSheet.Cells[rowIndex, columnIndex] = text;

            }
            catch
            {
                throw (new Exception("向单元格[" + rowIndex + "," + columnIndex + "]写数据出错！"));

            }

        }
		/// <summary>
		/// The SaveFile function saves the workbook and quits Excel. 
		/// </summary>
		public void SaveFile()
		{
			// Save writes back to the path the workbook was opened from. The finally block
			// releases the application even if Save or Quit throws, so the instance cannot be used
			// afterwards either way.
			try                
			{
                workBook.Save();
				app.Quit();		
			}   
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				Dispose();
			}
		}	
        public void SaveFile(string fileName)
        {
            // Marking the workbook as saved keeps Quit from prompting about unsaved changes.
            // SaveCopyAs writes a copy without changing the open workbook's own path, so a
            // template opened by the constructor stays unmodified on disk.
            try
            {
                workBook.Saved = true;
                workBook.SaveCopyAs(fileName);
                app.Quit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Dispose();
            }
        }	

        /// <summary>
        /// Ceiling division: 250 and 100 leave remainder 50, giving 2 + 1 = 3; 200 and 100 leave
        /// none, giving exactly 2. Both SaveFile overloads depend on nothing here; only the
        /// paginated export calls it.
        /// </summary>
        public int GetSheetCount(int rowCount, int rows)
        {
            int amari = rowCount % rows;
            if (amari == 0)
                return rowCount / rows;
            else 
                return Convert.ToInt32(rowCount/rows) + 1;
        }

		/// <summary>
		/// Releases the application's COM reference after Quit and forces a collection so the
		/// runtime drops its lingering references to Excel; afterwards app is null.
		/// </summary>
		private void Dispose()
		{
			// Only a COM object (real Excel) has a reference to release; the stand-in is a plain object.
			if (Marshal.IsComObject(app)) Marshal.ReleaseComObject(app);
			app = null; 
			GC.Collect();
		}

        // 设置单元格对齐方式
        public void SetDataRangeHAlign(DataTable dt, int intStartRow)
        {
            // Covers rows intStartRow to intStartRow + rows inclusive in sheet columns 1 to cols.
            // Decimal columns go right (code 2); Double, Single and DateTime are centered (code 0
            // falls to the default); columns of other types are left unchanged.
            int rows = dt.Rows.Count;
            int cols = dt.Columns.Count;

            int intEndRow = intStartRow + rows;
        
            for (int i = 0; i < cols; i++)
            {
                // Compares exact runtime types, so an Int32 or String column matches no branch.
                if (dt.Columns[i].DataType == System.Type.GetType("System.Decimal"))
                {
                    range = exFormat.GetCurRange(workSheet, intStartRow, i + 1, intEndRow, i + 1);  // HAlign 2 right align
                    exFormat.SetRangeHAlign(range, 2);
                }
                else if (dt.Columns[i].DataType == System.Type.GetType("System.Double"))
                {
                    range = exFormat.GetCurRange(workSheet, intStartRow, i + 1, intEndRow, i + 1);
                    exFormat.SetRangeHAlign(range, 0);
                }
                else if (dt.Columns[i].DataType == System.Type.GetType("System.Single"))
                {
                    range = exFormat.GetCurRange(workSheet, intStartRow, i + 1, intEndRow, i + 1);
                    exFormat.SetRangeHAlign(range, 0);
                }
                else if (dt.Columns[i].DataType == System.Type.GetType("System.DateTime"))
                {
                    range = exFormat.GetCurRange(workSheet, intStartRow, i + 1, intEndRow, i + 1);
                    exFormat.SetRangeHAlign(range, 0);

                }
            }
        }
        /// <summary>
        /// Re-parses typed columns in place with Excel's Text to Columns, turning cells that hold
        /// numbers or dates as text into real values. Decimal, Double and Single use the general
        /// format; DateTime uses year-month-day parsing. It uses the same row span and column-1
        /// numbering as SetDataRangeHAlign, so it must run after the data is written.
        /// </summary>
        public void RunTextToCloumns(DataTable dt, int intStartRow)
        {
            int rows = dt.Rows.Count;
            int cols = dt.Columns.Count;

            int intEndRow = intStartRow + rows;

            for (int i = 0; i < cols; i++)
            {
                if (dt.Columns[i].DataType == System.Type.GetType("System.Decimal"))
                {
                    TextToCloumnsNumber(intStartRow, intEndRow, i + 1);          
                }
                else if (dt.Columns[i].DataType == System.Type.GetType("System.Double"))
                {
                    TextToCloumnsNumber(intStartRow, intEndRow, i + 1); 
                }
                else if (dt.Columns[i].DataType == System.Type.GetType("System.Single"))
                {
                    TextToCloumnsNumber(intStartRow, intEndRow, i + 1); 
                }
                else if (dt.Columns[i].DataType == System.Type.GetType("System.DateTime"))
                {
                    TextToCloumnsDateTime(intStartRow, intEndRow, i + 1); 

                }
            }
        }

        private void TextToCloumnsNumber(int intStartRow, int intEnsRow, int colIndex)
        {
            // you may have a problem with text to columns, that is, the converted data are ok, but the alignment is
            // still text align(left)
            // you can fixed it by:
            range = exFormat.GetCurRange(workSheet, intStartRow, colIndex, intEnsRow, colIndex);
            // Destination is the top cell of the same column, so parsed values overwrite the
            // originals. Tab and comma are delimiters, so text after a comma spills into the
            // column to the right. The final true reads a trailing minus, as in 12-, as negative.
            range.Select();
            Excel.Range destination = (Excel.Range)workSheet.Cells[intStartRow, colIndex];
            range.TextToColumns(destination, Excel.XlTextParsingType.xlDelimited,
                Excel.XlTextQualifier.xlTextQualifierDoubleQuote, false, true,
                false, true, false, false, false, Excel.XlColumnDataType.xlGeneralFormat, Type.Missing, Type.Missing,
                 true);

        }
        private void TextToCloumnsDateTime(int intStartRow, int intEnsRow, int colIndex)
        {
            // you may have a problem with text to columns, that is, the converted data are ok, but the alignment is
            // still text align(left)
            // you can fixed it by:
            range = exFormat.GetCurRange(workSheet, intStartRow, colIndex, intEnsRow, colIndex);
            // The YMD field type expects year, month and day in that order in the cell text, such
            // as strArray's short date strings under a year-first culture.
            range.Select();
            Excel.Range destination = (Excel.Range)workSheet.Cells[intStartRow, colIndex];
            range.TextToColumns(destination, Excel.XlTextParsingType.xlDelimited,
                Excel.XlTextQualifier.xlTextQualifierDoubleQuote, false, true,
                false, true, false, false, false, Excel.XlColumnDataType.xlYMDFormat, Type.Missing, Type.Missing,
                 true);
            // Puting the converted date in the required format
            range.NumberFormatLocal = "yyyy-MM-dd";
        }
    }
    /// <summary>
    /// Stateless helpers, each acting on the sheet or range passed in; ExcelHelper holds one
    /// instance.
    /// </summary>
    public class ExcelFormat
    {
        public ExcelFormat()
        {
        }
        /// <summary>
        /// Works through Cells, so it styles every cell at once; later range styles override it
        /// locally.
        /// </summary>
        public void SheetInitial(Excel.Worksheet xlsSheet)
        {
            xlsSheet.Cells.Interior.ColorIndex = 2;
            xlsSheet.Cells.Font.Size = 10;
            xlsSheet.Cells.Font.Name = "宋体";
            xlsSheet.Cells.Font.Name = "Arial";

        }
        /// <summary>
        /// Autofits all columns, then all rows, centers everything vertically and leaves the
        /// selection at row 5, column 1. Select only succeeds when this sheet is the active one.
        /// </summary>
        public void SheetAutoRC(Excel.Worksheet xlsSheet)
        {
            xlsSheet.Cells.EntireColumn.AutoFit();
            xlsSheet.Cells.EntireRow.AutoFit();
            xlsSheet.Cells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Excel.Range myRange;
            myRange = (Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[5, 1];
            myRange.Select();
        }
        public Excel.Range GetCurCells(Excel.Worksheet xlsSheet, int rowIndex, int columnIndex)
        {
            return (Microsoft.Office.Interop.Excel.Range)xlsSheet.Cells[rowIndex, columnIndex];
        }
        /// <summary>
        /// Inclusive, 1-based block between two corner cells; e.g. (1,1,2,3) is A1:C2.
        /// </summary>
        public Excel.Range GetCurRange(Excel.Worksheet xlsSheet, int beginRow, int beginColumn, int endRow, int endColumn)
        {
            return xlsSheet.get_Range(xlsSheet.Cells[beginRow, beginColumn], xlsSheet.Cells[endRow, endColumn]);
        }

        /// <summary>
        /// Returns silently on a null sheet; range is not checked. Alignment codes: 1 left, 2
        /// right, anything else centered.
        /// </summary>
        public void MergeRange(Excel.Worksheet xlsSheet, Excel.Range range, bool boolClear, int intHAlign)
        {
            if (xlsSheet == null)
            {
                return;
            }
            if (boolClear)
            {
                range.ClearContents();
            }
            range.MergeCells = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            if (intHAlign == 1)
            {
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            }
            else if (intHAlign == 2)
            {
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            }
            else
            {
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            }
        }

        /// <summary>
        /// Clears the block first, so Excel never merges several non-empty cells (which raises its
        /// data-loss prompt), then writes text into the merged block.
        /// </summary>
        public void MergeCells(Excel.Worksheet xlsSheet, int beginRow, int beginColumn, int endRow, int endColumn, string text)
        {
            if (xlsSheet == null)
            {
                return;
            }
            Excel.Range curRange = GetCurRange(xlsSheet, beginRow, beginColumn, endRow, endColumn);
            MergeRange(xlsSheet, curRange, true, 0);
            curRange.Value2 = text;
        }

        // 同一列内相邻行，内容相同，的单元格连接。
        public void MergeRows(Excel.Worksheet xlsSheet, int dirColumn, int beginRow, int rows)
        {
            int iRow;
            int iRowsMerge = beginRow;
            int inCount = 0;
            string orgString;
            string curString;

            if (xlsSheet == null)
            {
                return;
            }
            // Compares each row with the next and counts a run of matches. On the first mismatch a
            // run is merged. Example: from beginRow 2 with rows 4 and values A,A,B,B,C, rows 2-3
            // merge as A and rows 4-5 as B.
            for (iRow = beginRow; iRow < beginRow + rows; iRow++)
            {
                Excel.Range cell1 = GetCurCells(xlsSheet, iRow, dirColumn);
                Excel.Range cell2 = GetCurCells(xlsSheet, iRow + 1, dirColumn);
                // Uses displayed Text, so equal values shown with different number formats count
                // as different.
                orgString = cell1.Text.ToString();
                curString = cell2.Text.ToString();
                if (orgString == curString)
                {
                    inCount++;
                }
                else
                {
                    if (inCount > 0)
                    {
                        // A run of inCount matches spans inCount + 1 rows starting at iRowsMerge.
                        int iEndRow = iRowsMerge + inCount;
                        MergeCells(xlsSheet, iRowsMerge, dirColumn, iEndRow, dirColumn, orgString);
                    }
                    iRowsMerge = iRow + 1;
                    inCount = 0;
                }
            }
        }
        /// <summary>
        /// Sets line style 1 (continuous) on the range's whole Borders collection. intType 1 to 4
        /// choose fixed palette indices; any other value falls back to index 1.
        /// </summary>
        public void SetRangeBorders(Excel.Range exRange, int intType)
        {
            exRange.Borders.LineStyle = 1;
            switch (intType)
            {
                case 1:
                    exRange.Borders.ColorIndex = 16;
                    break;
                case 2:
                    exRange.Borders.ColorIndex = 37;
                    break;
                case 3:
                    exRange.Borders.ColorIndex = 12;
                    break;
                case 4:
                    exRange.Borders.ColorIndex = 40;
                    break;

                default:
                    exRange.Borders.ColorIndex = 1;
                    break;
            }

        }
        /// <summary>
        /// Colors go through ColorIndex, so they are palette indices; all five settings apply to
        /// every cell of the range.
        /// </summary>
        public void ExcelRangeSet(Excel.Range exRange, string strFont, int fontSize, int fontColor, bool fontBold,  int backColor)
        {
            exRange.Font.Name = strFont;
            exRange.Font.ColorIndex = fontColor;
            exRange.Font.Size = fontSize;
            exRange.Font.Bold = fontBold;
            exRange.Interior.ColorIndex = backColor;
        }
        /// <summary>
        /// Presets 01 to 06 are fixed argument sets for ExcelRangeSet; 05 and 06 also align left
        /// and right.
        /// </summary>
        public void SetRangeFormat01(Excel.Range range)
        {
            ExcelRangeSet(range, "宋体", 18, 11, true, 2);
        }
        public void SetRangeFormat02(Excel.Range range)
        {
            ExcelRangeSet(range, "宋体", 11, 46, true, 2);
        }
        public void SetRangeFormat03(Excel.Range range)
        {
            ExcelRangeSet(range, "宋体", 11, 41, true, 2);
        }
        public void SetRangeFormat04(Excel.Range range)
        {
            ExcelRangeSet(range, "宋体", 11, 01, true, 15);
        }
        public void SetRangeFormat05(Excel.Range range)
        {
            ExcelRangeSet(range, "宋体", 11, 11, false, 2);
            SetRangeHAlign(range, 1);
        }
        public void SetRangeFormat06(Excel.Range range)
        {
            ExcelRangeSet(range, "宋体", 11, 11, false, 2);
            SetRangeHAlign(range, 2);
        }

        /// <summary>
        /// Codes: 1 left, 2 right; anything else, including 0, is centered.
        /// </summary>
        public void SetRangeHAlign(Excel.Range range, int exOption)
        {
            switch (exOption)
            {
                case 1:
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    break;
                case 2:
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    break;
                default:
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    break;
            }
        }
    }
    /// <summary>
    /// Turns a DataTable into a string grid for one bulk Value2 write.
    /// </summary>
    public class ExcelFunciton
    {
        public ExcelFunciton()
        { }

        // 用于DataTable 赋值Excel 2
        public string[,] strArray(DataTable dt)
        {
            int dtRows = dt.Rows.Count;
            int dtCols = dt.Columns.Count;
            // Row 0 holds the column names. The grid is also one column wider than the table; that
            // last column is never assigned and stays null.
            string[,] result = new string[dtRows + 1, dtCols + 1];

            for (int j = 0; j < dtCols; j++)
            {
                result[0, j] = dt.Columns[j].ColumnName.ToString();
            }
            for (int i = 0; i < dtRows; i++)
            {
                for (int j = 0; j < dtCols; j++)
                {
                    if (dt.Columns[j].DataType == System.Type.GetType("System.Decimal"))
                    {
                        // Decimals are rounded to 2 places with Decimal.Round's default banker's
                        // rounding: 2.345 becomes 2.34 and 2.355 becomes 2.36. DBNull becomes an
                        // empty string. The value is parsed back from its culture-formatted
                        // ToString.
                        if (dt.Rows[i][j] != DBNull.Value)
                            result[i + 1, j] = Decimal.Round(Convert.ToDecimal(dt.Rows[i][j].ToString()), 2).ToString();
                        else
                            result[i + 1, j] = "";
                    }
                    else if (dt.Columns[j].DataType == System.Type.GetType("System.DateTime"))
                    {
                        // Dates lose their time part; the text follows the current culture's short
                        // date pattern.
                        if (dt.Rows[i][j] != DBNull.Value)
                            result[i + 1, j] = Convert.ToDateTime(dt.Rows[i][j].ToString()).ToShortDateString();
                        else
                            result[i + 1, j] = "";

                    }
                    else
                        result[i + 1, j] = dt.Rows[i][j].ToString();
                }
            }
            return result;
        }
    }
}
