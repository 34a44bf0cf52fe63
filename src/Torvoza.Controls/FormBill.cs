/*
 * A base form for bill windows that builds one DevExpress bar manager for a navigation bar, a
 * bottom status bar and a context menu, then docks both bars into the form when it loads.
 * Subclasses fill the bars and the protected image list, and read the edit status and status-bar
 * visibility through properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Torvoza.Controls
{
    /// <summary>
    /// 单据窗体基类：导航工具栏、状态栏、右键菜单与图标列表
    /// </summary>
    public class FormBill : Form
    {
        protected ImageList imageList1 = new ImageList();
        protected Bar barNavigation = new Bar();
        protected Bar barStatus = new Bar();
        protected PopupMenu popupMenuContext;

        public FormBill()
        {
            // The bar, the status bar and the context menu all need this single manager, so it is
            // created before any of them is wired up.
            BarManager barManager = new BarManager(new Container());
            barManager.Form = this;
            barNavigation.Manager = barManager;
            barStatus.Manager = barManager;
            barStatus.Dock = DockStyle.Bottom;
            popupMenuContext = new PopupMenu(barManager);
        }

        /// <summary>
        /// 当前编辑状态
        /// </summary>
        public EditStatus CurrentEditStatus { get; set; }

        /// <summary>
        /// 是否显示状态栏
        /// </summary>
        public bool StatusBarVisible { get { return barStatus.Visible; } set { barStatus.Visible = value; } }

        protected override void OnLoad(EventArgs e)
        {
            //工具栏最后加入，最先停靠
            Controls.Add(barStatus);
            Controls.Add(barNavigation);
            // The bars are added before base.OnLoad so they are already docked when Load handlers
            // run.
            base.OnLoad(e);
        }
    }
}
