/*
 * Small UI helpers: a message box wrapper, and an export that asks for a save path and then hands
 * the table to ExcelHelper.Write, which picks the workbook format from the chosen extension.
 */
using System.Data;
using System.Windows.Forms;
using Torvoza.Eip.Excel;

namespace Torvoza.Eip.BusinessCommon
{
    public static class BusinessCommon
    {
        public static void ShowMessage(string text, string caption)
        {
            MessageBox.Show(text, caption);
        }

        /// <summary>
        /// 选择保存位置后导出为 Excel（.xls 或 .xlsx）
        /// </summary>
        public static void ExportToExcel(DataTable dt, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                // Because of DefaultExt, a name typed without an extension gets .xls added, which
                // makes ExcelHelper write the older format.
                dialog.DefaultExt = "xls";
                dialog.Filter = "Excel files (*.xls)|*.xls|Excel files (*.xlsx)|*.xlsx";
                // If the dialog is cancelled, nothing is written.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExcelHelper.Write(dt, dialog.FileName);
                }
            }
        }
    }
}
