/*
 * Disables every toolbar button for which the configured user holds no AccessRight row on the
 * given function. The Exit button is left as it is. All of the user's rows are loaded once and
 * then filtered in memory for each ToolbarItems value.
 */
using System;
using System.Configuration;
using System.Data;
using DevExpress.XtraBars;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip.AccessRightManager
{
    public static class AccessRightManager
    {
        /// <summary>
        /// 按登录用户在该功能上的权限设置工具栏：未授权的按钮不可用，退出除外
        /// 登录用户取配置 UserID（登录的替身）
        /// </summary>
        public static void SetAccessRight(ToolbarManager barManager, string functionId)
        {
            // Fetches the user's rows for every function; the match on functionId is done
            // afterwards by DataTable.Select.
            DataTable dtRight = Generic.SelectTableDataByID("AccessRight", "Function_ID, Item", "User_ID", ConfigurationManager.AppSettings["UserID"]);
            foreach (ToolbarItems item in Enum.GetValues(typeof(ToolbarItems)))
            {
                BarItem barItem = barManager.GetBarItem(item);
                // Items are matched by enum name, so ToolbarItems.Export needs Item = 'Export'.
                // Enum values with no bar item are skipped. Buttons are only ever disabled here,
                // never re-enabled.
                if (barItem != null && item != ToolbarItems.Exit && dtRight.Select("Function_ID = '" + functionId + "' AND Item = '" + item + "'").Length == 0)
                {
                    barItem.Enabled = false;
                }
            }
        }
    }
}
