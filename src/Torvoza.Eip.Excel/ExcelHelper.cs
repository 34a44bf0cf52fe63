/*
 * Writes a DataTable to a single sheet named Sheet1. Column names go in row 0, and data row r goes
 * in sheet row r+1, with every value written as text through ConvertService.ConvertToString. The
 * whole workbook is built in memory before the file is created, and File.Create replaces any file
 * already at that path.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Torvoza.Common;

namespace Torvoza.Eip.Excel
{
    public static class ExcelHelper
    {
        /// <summary>
        /// 写入 Excel 文件：首行为列名，其后每行一条数据；按扩展名写 .xlsx 或 .xls
        /// </summary>
        public static void Write(DataTable dt, string fileName)
        {
            // Only a name ending in .xlsx, in any letter case, gives the XSSF format; for example,
            // "a.XLSX" gives XSSF, while ".xls" or no extension gives HSSF.
            IWorkbook workbook = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Numbers and dates therefore become string cells, which is how the import
                    // reads them back.
                    row.CreateCell(c).SetCellValue(ConvertService.ConvertToString(dt.Rows[r][c]));
                }
            }
            using (FileStream fs = File.Create(fileName))
            {
                workbook.Write(fs);
            }
        }
    }
}
