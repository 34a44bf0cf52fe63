/*
 * Reads customer IDs from the first column of a user-chosen Excel sheet and hands them to the
 * white/black list import. Import runs the flow: a file dialog, then a sheet-name form, then
 * opening the file and building an NPOI workbook that matches its extension. GetSheetData then
 * splits the IDs into those found in the Customer table and those not found. If any ID is unknown,
 * the import is skipped and the unknown IDs are listed in a grid; otherwise the known IDs are
 * imported with the caller's type.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using Torvoza.Controls;
using Torvoza.Eip.BusinessCommon;
using Torvoza.Eip.LanguageManager;
using Torvoza.Eip.AccessRightManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Resources;

namespace Torvoza.Eip
{
    public class ImportHelper
    {
        /// <summary>
        /// 根据版本获取不同excel工作簿
        /// </summary>
        /// <param name="excelfs">文件流</param>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public static IWorkbook GetWorkbookInstanceByVersion(FileStream excelfs,string fileName)
        {
            IWorkbook workbook;
            // The extension check ignores case; any other file, including one picked under "All
            // files", is parsed as the older binary .xls format.
            if (fileName.EndsWith(".xlsx",StringComparison.OrdinalIgnoreCase))
            {
                workbook = new XSSFWorkbook(excelfs);
            }
            else
            {
                workbook = new HSSFWorkbook(excelfs);
            }

            return workbook;
        }

        /// <summary>
        /// 批量导入渠道信息
        /// </summary>
        public static bool Import(int type)
        {
            // Created before the try so that the finally block can close whichever waiting form fw
            // refers to, even on the early returns after the sheet form or the missing-sheet
            // check.
            FormWaiting fw = new FormWaiting();
            try
            {
                DataTable dtError = null;
                OpenFileDialog ofdialog = new OpenFileDialog();
                ofdialog.DefaultExt = "xls";
                ofdialog.Filter = "Excel files (*.xls)|*.xls|Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                string fileName;
                if (ofdialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = ofdialog.FileName;
                    System.Windows.Forms.Application.DoEvents();
                    fw = new FormWaiting();
                    fw.Show();
                }
                else
                {
                    // Cancelling the file dialog returns before any waiting form is shown.
                    return false;
                }
                string sheetName = "";
                SelectExcelSheetForm form = new SelectExcelSheetForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    sheetName = form.SheetName;
                }
                else
                {
                    return false;
                }
                IWorkbook workbook=null;
                // FileShare.ReadWrite lets the file be read even while another program has it open
                // for writing.
                using(FileStream excelfs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    workbook= GetWorkbookInstanceByVersion(excelfs, fileName);
                    ISheet sheet = workbook.GetSheet(sheetName);
                    if (sheet == null)
                    {
                        BusinessCommon.BusinessCommon.ShowMessage(LanguageManager.LanguageManager.GetLanguage("", "SheetName", "工作表不正确，请检查！"), "");
                        return false;
                    }
                    DataTable dt;

                    if (!GetSheetData(sheet, out dt, ref dtError)) return false;
                    // A single unknown ID blocks the whole batch; nothing is imported until the
                    // sheet is corrected.
                    if (GenericCommon.IsHasRow(dtError))
                    {
                        GridViewerForm gf = new GridViewerForm(dtError);
                        gf.IsVisibleOfExport = false;
                        gf.Size = new Size(250, 320);
                        gf.Text = "导入过程中遇到异常数据，下列渠道不存在，请检查！";
                        gf.ShowDialog();
                    }
                    else
                    {
                        // The caller's type is passed through unchanged together with the
                        // deduplicated IDs wrapped in a data set.
                        Fgs.Agent.CustomerWhiteBlack.Import(GenericCommon.GetDataTableDataSet(dt),type);
                        BusinessCommon.BusinessCommon.ShowMessage("导入完成", "");
                    }
                    excelfs.Close();
                }
                
            }
            finally
            {
                if (fw != null)
                {
                    fw.Close();
                }
            }

            // Also reached after the error grid is shown, so true means the file was processed,
            // not that rows were imported.
            return true;
        }

        /// <summary>
        /// 取所有工作簿数据
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private static bool GetSheetData(ISheet sheet, out DataTable dt, ref DataTable dtError)
        {
            // Import passes null, so each call builds a fresh error table with a single
            // Customer_ID column.
            if (dtError == null)
            {
                dtError = new DataTable();
                DataColumn dc1 = dtError.Columns.Add("Customer_ID", typeof(string));
                dc1.Caption = "渠道编号";
            }
            
            dt = new DataTable();
            IRow row = sheet.GetRow(sheet.FirstRowNum);
            DataColumn Customer_ID = dt.Columns.Add("Customer_ID", typeof(string));
            // The first row is skipped as a header/sample row; with FirstRowNum 0, data is read
            // from row 1 through LastRowNum inclusive.
            int batchImportRow = sheet.FirstRowNum + 1;//导入批次起始行号;模板有样例行数据

            for (int rowNum = batchImportRow; rowNum <= sheet.LastRowNum; rowNum++)
            {

                row = sheet.GetRow(rowNum);

                // Rows with no stored cells come back null and are skipped, as are blank IDs
                // below.
                if (row == null) continue;

                // Only column 0 is read; every other column in the row is ignored.
                string customer_id = ConvertService.ConvertToString(row.GetCell(0));
                if (string.IsNullOrWhiteSpace(customer_id))
                {
                    continue;
                }
                else
                {
                    // One database lookup per non-blank row, made before the duplicate check, so
                    // repeated IDs are looked up again.
                    DataTable dtCustomer_ID = Fgs.Agent.Generic.SelectTableDataByID("Customer", "Customer_ID", "Customer_ID", customer_id);
                    if (GenericCommon.IsHasRow(dtCustomer_ID))
                    {
                        // Duplicates are matched after trimming and upper-casing, so "ab1" and "
                        // AB1" count once, and the first spelling is stored untrimmed. Unknown IDs
                        // get no such check and appear in the error grid once per occurrence.
                        if (dt.AsEnumerable().Where(r => r.Field<string>("Customer_ID").Trim().ToUpper() == customer_id.Trim().Trim().ToUpper()).ToList().Count <= 0)//如果不重复则加入datatable
                        {
                            DataRow dr = dt.NewRow();
                            dr[Customer_ID] = customer_id;

                            dt.Rows.Add(dr);
                        }
                        
                    }
                    else
                    {
                        DataRow dr = dtError.NewRow();
                        dr["Customer_ID"] = customer_id;

                        dtError.Rows.Add(dr);
                    }                        
                }
            }
            return true;
        }
        /// <summary>
        /// 多次替换，替换Excel中特殊字符
        /// </summary>
        /// <param name="str"></param>
        private static void KillExcelSpecialCharacter(ref string str)
        {
            //替换制表符、回车符、换行符
            string patternWhiteSpace = "[" + "\t\n\r" + "]";            
            // Tabs, carriage returns and line feeds are removed wherever they occur, and the
            // result is written back through the ref parameter.
            str = Regex.Replace(str, patternWhiteSpace, string.Empty, RegexOptions.IgnoreCase);
        }
    }
}
