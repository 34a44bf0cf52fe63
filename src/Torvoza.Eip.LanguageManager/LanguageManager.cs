/*
 * Passes captions through untranslated: GetLanguage returns the given text, whatever the category
 * and key, so GridViewSetCaption simply writes each caption onto the column bound to the field of
 * the same index.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip.LanguageManager
{
    /// <summary>
    /// 多语言：程序的语言即代码所写的语言，没有译文，原文照用
    /// </summary>
    public static class LanguageManager
    {
        public const string XPReportCaption = "XPReportCaption";
        public const string XPMessageBox = "XPMessageBox";

        public static string GetLanguage(string category, string key, string text)
        {
            return text;
        }

        /// <summary>
        /// 设置表格列标题
        /// </summary>
        public static void GridViewSetCaption(GridView view, string category, string[] fieldNames, string[] captions)
        {
            for (int i = 0; i < fieldNames.Length; i++)
            {
                GridColumn column = view.Columns[fieldNames[i]];
                // Captions are paired with fieldNames by index, so captions must be at least as
                // long as fieldNames. Fields that have no bound column are skipped without error.
                if (column != null) column.Caption = GetLanguage(category, fieldNames[i], captions[i]);
            }
        }
    }
}
