/*
 * Builds navigation buttons in the order they are given and later enables or disables them by edit
 * status. InitToolbar creates each button with its caption and icon, gives Export a drop-down menu
 * and Exit a close action, and records every button by item. GetBarItem and SetBarItemStatus only
 * see buttons that InitToolbar has built, so it must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Torvoza.Controls
{
    /// <summary>
    /// 工具栏按钮
    /// </summary>
    public enum ToolbarItems { Find, Import, Export, Exit }

    /// <summary>
    /// 编辑状态
    /// </summary>
    public enum EditStatus { Browse, Invalid }

    /// <summary>
    /// 工具栏管理：按顺序建立按钮，按编辑状态设置按钮可用
    /// </summary>
    public class ToolbarManager
    {
        /// <summary>
        /// Indexed by the enum value, so the order must stay Find, Import, Export, Exit.
        /// </summary>
        private static readonly string[] Captions = { "查询", "导入", "导出", "退出" };
        private readonly Bar _BarNavigation;
        private readonly ImageList _ImageList;
        private readonly Dictionary<ToolbarItems, BarItem> _Items = new Dictionary<ToolbarItems, BarItem>();

        public ToolbarManager(Bar barNavigation, ImageList imageList, Bar barStatus)
        {
            _BarNavigation = barNavigation;
            _ImageList = imageList;
        }

        /// <summary>
        /// 建立工具栏，groupStarts 中的按钮前加分隔线
        /// </summary>
        public void InitToolbar(ToolbarItems[] items, ToolbarItems[] groupStarts)
        {
            foreach (ToolbarItems item in items)
            {
                BarButtonItem button = new BarButtonItem();
                button.Caption = Captions[(int)item];
                // The icon is looked up in the image list by the enum name, for example the key
                // "Export".
                button.Glyph = _ImageList.Images[item.ToString()];
                if (item == ToolbarItems.Export)
                {
                    button.ButtonStyle = BarButtonStyle.DropDown;
                    button.DropDownControl = new PopupMenu(_BarNavigation.Manager);
                    // The drop-down starts with two empty items for the caller to fill in through
                    // GetBarItem.
                    button.DropDownControl.AddItem(new BarButtonItem());
                    button.DropDownControl.AddItem(new BarButtonItem());
                }
                else if (item == ToolbarItems.Exit)
                {
                    button.ItemClick += delegate { _BarNavigation.FindForm().Close(); };
                }
                // A separator goes before a button only if its item appears in groupStarts.
                _BarNavigation.AddItem(button).BeginGroup = Array.IndexOf(groupStarts, item) >= 0;
                // If an item is listed twice, both buttons go on the bar, but the dictionary keeps
                // only the later one.
                _Items[item] = button;
            }
        }

        public BarItem GetBarItem(ToolbarItems item)
        {
            BarItem barItem;
            // Returns null for an item that was never built.
            _Items.TryGetValue(item, out barItem);
            return barItem;
        }

        /// <summary>
        /// 按编辑状态设置按钮可用：无效状态下只有退出可用
        /// </summary>
        public void SetBarItemStatus(EditStatus status)
        {
            foreach (KeyValuePair<ToolbarItems, BarItem> pair in _Items)
            {
                // Browse enables every button; Invalid disables all but Exit.
                pair.Value.Enabled = status != EditStatus.Invalid || pair.Key == ToolbarItems.Exit;
            }
        }
    }
}
