// Stand-in for DevExpress XtraBars, which no registry serves: only the members that Torvoza EIP calls,
// each handing on to the Windows Forms control that does that work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public enum BarButtonStyle { Default, DropDown }
    public enum BarLinkUserDefines { PaintStyle }
    public enum BarItemPaintStyle { CaptionGlyph }

    /// <summary>A bar item: a tool strip button that raises ItemClick.</summary>
    public class BarItem : Component
    {
        internal readonly ToolStripButton Button = new ToolStripButton();
        public BarItem() { Button.Click += delegate { PerformClick(); }; }
        public event ItemClickEventHandler ItemClick;
        public string Caption { get { return Button.Text; } set { Button.Text = value; } }
        public Image Glyph { get { return Button.Image; } set { Button.Image = value; } }
        public bool Enabled { get { return Button.Enabled; } set { Button.Enabled = value; } }
        public int Id { get; set; }
        public string Name { get; set; }
        public void PerformClick() { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// ButtonStyle and DropDownControl are only stored in this stub: no arrow is drawn and the
        /// popup never opens, whereas DevExpress opens DropDownControl from the arrow of a DropDown
        /// button.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
    }

    public class BarItemLink
    {
        private readonly ToolStrip owner;
        internal BarItemLink(BarItem item, ToolStrip owner) { Item = item; this.owner = owner; }
        public BarItem Item { get; private set; }
        /// <summary>Starts a group on a bar: a separator before the item.</summary>
        public bool BeginGroup { set { if (value) owner.Items.Insert(owner.Items.IndexOf(Item.Button), new ToolStripSeparator()); } }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>A bar: a tool strip of bar items.</summary>
    public class Bar : ToolStrip
    {
        public BarManager Manager { get; set; }
        public BarItemLink AddItem(BarItem item) { Items.Add(item.Button); return new BarItemLink(item, this); }
    }

    /// <summary>A popup menu: pops up a context menu of its item links.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        public PopupMenu(IContainer container) { }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        /// <summary>
        /// Popup links have no owner strip in this stub, so setting BeginGroup true on one throws a
        /// NullReferenceException, whereas DevExpress draws a separator in the menu.
        /// </summary>
        public BarItemLink AddItem(BarItem item) { BarItemLink link = new BarItemLink(item, null); ItemLinks.Add(link); return link; }
        public void BeginInit() { }
        public void EndInit() { foreach (LinkPersistInfo info in LinksPersistInfo) AddItem(info.Item); }

        public void ShowPopup(BarManager manager, Point point)
        {
            menu.Items.Clear();
            foreach (BarItemLink link in ItemLinks)
            {
                BarItem item = link.Item;
                menu.Items.Add(item.Caption, item.Glyph, delegate { item.PerformClick(); }).Enabled = item.Enabled;
            }
            menu.Show(point);
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { }
        public Control Form { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control { }
}
