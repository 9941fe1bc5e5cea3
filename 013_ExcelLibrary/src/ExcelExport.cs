/*
 * Turns a DataTable into an .xls file in the site's export folder. Each ExportReport overload only
 * packs its title arguments into either a single full-width title or left and right title pairs.
 * ExportWriter.Write then lays the sheet out row by row with ExcelHelper, saves it under a
 * timestamped name and returns the virtual path. The cost export classes reuse the same writer and
 * add footer cells.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using ExcelClass;

namespace ExcelLibrary
{
    /// <summary>
    /// 将DataTable导出为Excel文件（.xls），文件放在网站的导出文件夹 ~/ExportFiles/ 中。
    /// 工作表以报表名称命名；表格第一行是列名，其下是数据行。各重载的标题位置（行号从1起）：
    /// 1、3个参数：没有标题，表格从第1行开始；
    /// 2、4个参数：第1行标题，表格从第2行开始；
    /// 3、5个参数：第1行左右标题，表格从第2行开始；
    /// 4、7个参数：第1、2行左右标题，表格从第3行开始；
    /// 5、9个参数：第1、2、3行左右标题，表格从第4行开始。
    /// 返回生成文件的虚拟路径（~/ExportFiles/前缀+时间.xls），供下载页链接和删除。
    /// </summary>
    public class ExcelExport
    {
        /// <param name="strRepName">工作表名称</param>
        /// <param name="exDataTable">数据源DataTable</param>
        /// <param name="strFileName">文件名前缀</param>
        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName)
        {
            return ExportWriter.Write(strRepName, exDataTable, strFileName, null, new string[0], new string[0]);
        }

        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName, string strRepTitle)
        {
            return ExportWriter.Write(strRepName, exDataTable, strFileName, strRepTitle, new string[0], new string[0]);
        }

        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName,
            string strRepTitle, string strRightTitle)
        {
            // The two titles travel as one left and right pair, not as a full-width title, so row
            // 1 is split at the column midpoint.
            return ExportWriter.Write(strRepName, exDataTable, strFileName, null,
                new string[] { strRepTitle, strRightTitle }, new string[0]);
        }

        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName,
            string strLeftTitle1, string strRightTitle1, string strLeftTitle2, string strRightTitle2)
        {
            return ExportWriter.Write(strRepName, exDataTable, strFileName, null,
                new string[] { strLeftTitle1, strRightTitle1, strLeftTitle2, strRightTitle2 }, new string[0]);
        }

        public string ExportReport(string strRepName, DataTable exDataTable, string strFileName,
            string strLeftTitle1, string strRightTitle1,
            string strLeftTitle2, string strRightTitle2,
            string strLeftTitle3, string strRightTitle3)
        {
            return ExportWriter.Write(strRepName, exDataTable, strFileName, null,
                new string[] { strLeftTitle1, strRightTitle1, strLeftTitle2, strRightTitle2, strLeftTitle3, strRightTitle3 },
                new string[0]);
        }
    }

    /// <summary>
    /// 用ExcelHelper写出一张报表：标题、表格、表尾，保存到导出文件夹。
    /// </summary>
    internal static class ExportWriter
    {
        internal const string ExportFolder = "~/ExportFiles/";

        /// <param name="strRepTitle">整行标题，null为没有</param>
        /// <param name="pairTitles">左右标题，两个一行</param>
        /// <param name="footer">表尾，在表格下空一行，依次每格一项（名称、数值交替）</param>
        internal static string Write(string strRepName, DataTable dt, string strFileName,
            string strRepTitle, string[] pairTitles, string[] footer)
        {
            ExcelHelper exHelper = new ExcelHelper();
            exHelper.ReportInitail(strRepName);

            // Widths are clamped to at least 1 so a table without columns still gets a one-column
            // title. With 5 columns half is 2: a left title spans columns 1-2 and the right one
            // 3-5; with 1 column the right title lands in column 2, beside the table.
            int cols = Math.Max(dt.Columns.Count, 1);
            int half = Math.Max(cols / 2, 1);
            int row = 1;
            if (strRepTitle != null)
            {
                exHelper.SetMainTitle(row, 1, row, cols, strRepTitle);
                row++;
            }
            // Titles are consumed two per row, so pairTitles needs an even length; every overload
            // above passes whole pairs.
            for (int i = 0; i < pairTitles.Length; i += 2)
            {
                exHelper.SetSubTitleL(row, 1, row, half, pairTitles[i]);
                exHelper.SetSubTitleR(row, half + 1, row, Math.Max(cols, half + 1), pairTitles[i + 1]);
                row++;
            }

            //表格：列名一行，其下为数据
            exHelper.DataTableToExcel(dt, row, 1);
            // The header sits on row and data rows follow, with borders over the header plus every
            // data row. For a full title, two pair rows and 10 data rows: header on row 4, data on
            // rows 5-14, borders on rows 4-14.
            exHelper.SetRepTitle(row, 1, row, cols, 0);
            exHelper.SetDataRangeBorders(row, 1, row + dt.Rows.Count, cols, 1);
            exHelper.RunTextToCloumns(dt, row + 1);

            // One row is skipped after the last data row: in that example the footer goes on row
            // 16 and row 15 stays empty. Labels at even indexes and values at odd ones get
            // different final arguments.
            int footRow = row + dt.Rows.Count + 2;
            for (int i = 0; i < footer.Length; i++)
                exHelper.WriteSingeCells(footRow, i + 1, footer[i], 1, i % 2 == 0 ? 1 : 2);
            exHelper.SheetAutoRC();

            // The millisecond timestamp keeps repeated exports with the same prefix apart; the
            // returned path is the virtual folder plus this name, used for linking and deleting.
            string strName = strFileName + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xls";
            exHelper.SaveFile(Path.Combine(ExportPath(), strName));
            return ExportFolder + strName;
        }

        /// <summary>
        /// 导出文件夹的物理路径：网站中由虚拟路径映射；不在网站中运行时为程序目录下的ExportFiles。
        /// </summary>
        private static string ExportPath()
        {
            // HttpContext.Current is null outside a request, so the fallback uses the
            // application's base directory.
            return HttpContext.Current != null ? HttpContext.Current.Server.MapPath(ExportFolder)
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportFiles");
        }
    }
}
