/*
 * A form that shows the customer black list and white list side by side in two read-only grids,
 * both bound to tables of one DataSet. On load it wires the inherited toolbar's Find, Import and
 * Export buttons and gives Import and Export drop-down menus with a black-list entry first and a
 * white-list entry second. Find runs when the form is first shown and reloads that DataSet. Export
 * copies a table from it and relabels its columns before writing it out, and import passes a list
 * index to ImportHelper.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Controls;
using System.IO.IsolatedStorage;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Torvoza.Eip.Excel;

namespace Torvoza.Eip
{
    public class CustomerWhiteBlackForm : FormBill
    {
        /// <summary>
        /// These are table-name keys into the DataSet that Find returns. Binding and export look up
        /// tables by these names, so they must match the names in that DataSet.
        /// </summary>
        private const string CUSTOMERWHITE = "CustomerWhiteList";
        private const string CUSTOMERBLACK = "CustomerBlackList";

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl dgBlack;
        private DevGridView gvBlack;
        private DevExpress.XtraGrid.GridControl dgWhite;
        private DevGridView gvWhite;
        private BarButtonItem btnAdd;
        private BarButtonItem btnDelete;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControlWhite;
        private DevExpress.XtraEditors.GroupControl groupControlBlack;
        private DevExpress.XtraEditors.LabelControl lblToolTip;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.ComponentModel.IContainer components = null;

        private ToolbarManager _BarManager = null;
        /// <summary>
        /// This stays null until the first Find, and the export handlers dereference it. They rely
        /// on the Shown handler having loaded it.
        /// </summary>
        private DataSet _DsMain = null;
        /// <summary>
        /// This single field is reassigned repeatedly: the designer's menu, then the Export
        /// drop-down, then the Import drop-down, and again in SetControlStatus and the click
        /// handlers. It holds whichever menu was fetched last.
        /// </summary>
        PopupMenu popupMenu1;

        public CustomerWhiteBlackForm()
        {
            InitializeComponent();            
        }

        private void CustomerWhiteBlackForm_Load(object sender, EventArgs e)
        {
            // These are subscribed before Find assigns DataSource, so the first binding already
            // triggers caption and width setup.
            dgBlack.DataSourceChanged += new EventHandler(devGridControl_DataSourceChanged);
            dgWhite.DataSourceChanged += new EventHandler(devGridControl_DataSourceChanged);
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbar(new ToolbarItems[] { ToolbarItems.Find, ToolbarItems.Import, ToolbarItems.Export, ToolbarItems.Exit }, new ToolbarItems[] { ToolbarItems.Import, ToolbarItems.Exit });

            _BarManager.GetBarItem(ToolbarItems.Find).ItemClick += new ItemClickEventHandler(ToolbarFind_Click);
            _BarManager.GetBarItem(ToolbarItems.Find).Caption = LanguageManager.LanguageManager.GetLanguage(LanguageManager.LanguageManager.XPReportCaption, "Eidt", "查询(&F)");
            _BarManager.GetBarItem(ToolbarItems.Find).Glyph = imageList1.Images["Find"];

            _BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(ToolbarExport_Click);
            // The Export drop-down is expected to have at least two links. Index 0 is tied to
            // black-list export and index 1 to white-list export.
            popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export)).DropDownControl;
            if (popupMenu1 != null)
            {
                popupMenu1.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarBlackExport_Click);
                popupMenu1.ItemLinks[0].Item.Caption = "导出黑名单";
                popupMenu1.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarWhiteExport_Click);
                popupMenu1.ItemLinks[1].Item.Caption = "导出白名单";
            }            

            _BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import)).DropDownControl;
            if (popupMenu1 != null)
            {
                popupMenu1.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarBlackImport_Click);
                popupMenu1.ItemLinks[0].Item.Caption = "导入黑名单";
                popupMenu1.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarWhiteImport_Click);
                popupMenu1.ItemLinks[1].Item.Caption = "导入白名单";
            }
            else
            {
                BarButtonItem btn = (BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import);
                btn.ButtonStyle = BarButtonStyle.DropDown;
                popupMenu1 = new PopupMenu(barNavigation.Manager);
                btn.DropDownControl = popupMenu1;
                BarButtonItem item = new BarButtonItem();
                item.Caption = "导入黑名单";
                item.ItemClick += new ItemClickEventHandler(ToolbarBlackImport_Click);
                popupMenu1.AddItem(item);
                item = new BarButtonItem();
                item.Caption = "导入白名单";
                item.ItemClick += new ItemClickEventHandler(ToolbarWhiteImport_Click);
                popupMenu1.AddItem(item);
            }

            // With Invalid status, SetControlStatus makes both grids read-only and re-enables
            // Import, Export and Find after SetBarItemStatus has applied that status.
            CurrentEditStatus = EditStatus.Invalid;
            SetControlStatus(CurrentEditStatus);

            //显示条
            StatusBarVisible = false;

            this.Shown+= new EventHandler(CustomerWhiteBlackForm_Shown);
            // This is applied after SetControlStatus has enabled the toolbar items, so nothing
            // later in Load overwrites what it sets.
            AccessRightManager.AccessRightManager.SetAccessRight(_BarManager, "CustomerWhiteBlack");
        }

        /// <summary>
        /// The first query runs once the form is displayed, after Load has attached the grids'
        /// DataSourceChanged handlers.
        /// </summary>
        private void CustomerWhiteBlackForm_Shown(object sender, EventArgs e)
        {            
                ToolbarFind_Click(null, null);
        }

        private void ToolbarFind_Click(object sender, ItemClickEventArgs e)
        {
            using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm())
            {
                wait.Caption = LanguageManager.LanguageManager.GetLanguage(LanguageManager.LanguageManager.XPReportCaption, LanguageManager.LanguageManager.XPMessageBox, "正在查询数据...");
                try
                {
                    // The whole DataSet is replaced. Assigning each grid's DataSource raises
                    // DataSourceChanged for that grid. Exceptions are rethrown unchanged, and
                    // finally closes the wait dialog either way.
                    _DsMain = Torvoza.Fgs.Agent.CustomerWhiteBlack.Find();
                    dgBlack.DataSource = _DsMain.Tables[CUSTOMERBLACK];
                    dgWhite.DataSource = _DsMain.Tables[CUSTOMERWHITE];
                }
                catch
                {
                    throw;
                }
                finally
                {
                    wait.Close();
                }
            }
        }

        private void ToolbarBlackExport_Click(object sender, ItemClickEventArgs e)
        {
            // The table is copied so the renamed columns don't alter the table bound to the grid.
            // The copy must contain Customer_ID, Abbrev and Customer_Na, or the indexer returns
            // null and the rename fails.
            DataTable dt = _DsMain.Tables[CUSTOMERBLACK].Copy();
            dt.Columns["Customer_ID"].ColumnName = "店铺编号";
            dt.Columns["Abbrev"].ColumnName = "店铺简称";
            dt.Columns["Customer_Na"].ColumnName = "店铺名称";

            Torvoza.Eip.BusinessCommon.BusinessCommon.ExportToExcel(dt, "店铺黑名单");
        }
        private void ToolbarWhiteExport_Click(object sender, ItemClickEventArgs e)
        {
            DataTable dt = _DsMain.Tables[CUSTOMERWHITE].Copy();
            dt.Columns["Customer_ID"].ColumnName = "店铺编号";
            dt.Columns["Abbrev"].ColumnName = "店铺简称";
            dt.Columns["Customer_Na"].ColumnName = "店铺名称";

            Torvoza.Eip.BusinessCommon.BusinessCommon.ExportToExcel(dt, "店铺白名单");
        }

        private void ToolbarBlackImport_Click(object sender, ItemClickEventArgs e)
        {            
            // The 0 selects the black list and 1 the white list, matching the menu order. The
            // grids are not reloaded here; Find has to run again to show imported data.
            ImportHelper.Import(0);
        }
        private void ToolbarWhiteImport_Click(object sender, ItemClickEventArgs e)
        {            
            ImportHelper.Import(1);
        }

        private void ToolbarExport_Click(object sender, ItemClickEventArgs e)
        {
            // The drop-down is fetched again because popupMenu1 may currently hold the Import
            // menu. The menu is shown at the cursor position.
            popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export)).DropDownControl;
            popupMenu1.ShowPopup(barManager1, MousePosition);
        }
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
        {
            popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import)).DropDownControl;
            popupMenu1.ShowPopup(barManager1, MousePosition);
        }

        private void PostGridEdit()
        {
            gvBlack.PostEditor();
            gvBlack.UpdateCurrentRow();
            gvWhite.PostEditor();
            gvWhite.UpdateCurrentRow();
        }

        private void SetControlStatus(EditStatus currentEditStatus)
        {
            gvWhite.OptionsBehavior.Editable = false;
            gvBlack.OptionsBehavior.Editable = false;
            _BarManager.SetBarItemStatus(currentEditStatus);
            _BarManager.GetBarItem(ToolbarItems.Import).Enabled = true;
            _BarManager.GetBarItem(ToolbarItems.Export).Enabled = true;
            _BarManager.GetBarItem(ToolbarItems.Find).Enabled = true;
            // Both Import menu entries take the Import button's enabled state, which was set to
            // true just above.
            popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import)).DropDownControl;
            if (popupMenu1 != null)
            {
                popupMenu1.ItemLinks[0].Item.Enabled = _BarManager.GetBarItem(ToolbarItems.Import).Enabled;
                popupMenu1.ItemLinks[1].Item.Enabled = _BarManager.GetBarItem(ToolbarItems.Import).Enabled;
            }

        }

        private void devGridControl_DataSourceChanged(object sender, EventArgs e)
        {
            // The handler is attached only to dgBlack and dgWhite, so sender is one of them and
            // its MainView is a DevGridView.
            DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)sender;
            DevGridView gridView = (DevGridView)gridControl.MainView;

            // The three field names are paired by position with their display captions.
            LanguageManager.LanguageManager.GridViewSetCaption(gridView, LanguageManager.LanguageManager.XPReportCaption, new String[] { "Customer_ID", "Abbrev", "Customer_Na" },
                    new String[] { "店铺编号", "店铺简称", "店铺名称" });
            // Columns are fitted to content first, and auto width is then turned off. Without
            // that, the grid would stretch the columns to fill its width.
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowFooter = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only components registered in the container are disposed here, such as the tooltip
            // controller, popup menu and bar manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout puts the black list in the left column and the white list in the right, at
        /// 50% each. A 22-pixel bottom row holds the hint label. The designer builds popupMenu1
        /// with btnAdd and btnDelete, but Load reassigns that field to the toolbar's drop-downs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerWhiteBlackForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControlWhite = new DevExpress.XtraEditors.GroupControl();
            this.dgWhite = new DevExpress.XtraGrid.GridControl();
            this.gvWhite = new DevGridView();
            this.groupControlBlack = new DevExpress.XtraEditors.GroupControl();
            this.dgBlack = new DevExpress.XtraGrid.GridControl();
            this.gvBlack = new DevGridView();
            this.lblToolTip = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenu1 = new PopupMenu(this.components);
            this.btnAdd = new BarButtonItem();
            this.btnDelete = new BarButtonItem();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWhite)).BeginInit();
            this.groupControlWhite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBlack)).BeginInit();
            this.groupControlBlack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupControlWhite, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControlBlack, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblToolTip, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(906, 578);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // groupControlWhite
            // 
            this.groupControlWhite.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlWhite.AppearanceCaption.Options.UseFont = true;
            this.groupControlWhite.Controls.Add(this.dgWhite);
            this.groupControlWhite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlWhite.Location = new System.Drawing.Point(456, 3);
            this.groupControlWhite.Name = "groupControlWhite";
            this.groupControlWhite.Size = new System.Drawing.Size(447, 550);
            this.groupControlWhite.TabIndex = 51;
            this.groupControlWhite.Text = "白名单";
            // 
            // dgWhite
            // 
            this.dgWhite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWhite.Location = new System.Drawing.Point(2, 25);
            this.dgWhite.MainView = this.gvWhite;
            this.dgWhite.Name = "dgWhite";
            this.dgWhite.Size = new System.Drawing.Size(443, 523);
            this.dgWhite.TabIndex = 1;
            this.dgWhite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWhite});
            // 
            // gvWhite
            // 
            this.gvWhite.AllowAddRow = true;
            this.gvWhite.AllowDeleteRow = true;
            this.gvWhite.AllowSetEditColumnColor = true;
            this.gvWhite.DisplayZeros = false;
            this.gvWhite.GridControl = this.dgWhite;
            this.gvWhite.Name = "gvWhite";
            this.gvWhite.OptionsView.ShowGroupPanel = false;
            this.gvWhite.ShowDeleteMessage = true;
            // 
            // groupControlBlack
            // 
            this.groupControlBlack.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlBlack.Appearance.Options.UseFont = true;
            this.groupControlBlack.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlBlack.AppearanceCaption.Options.UseFont = true;
            this.groupControlBlack.Controls.Add(this.dgBlack);
            this.groupControlBlack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlBlack.Location = new System.Drawing.Point(3, 3);
            this.groupControlBlack.Name = "groupControlBlack";
            this.groupControlBlack.Size = new System.Drawing.Size(447, 550);
            this.groupControlBlack.TabIndex = 52;
            this.groupControlBlack.Text = "黑名单";
            // 
            // dgBlack
            // 
            this.dgBlack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBlack.Location = new System.Drawing.Point(2, 25);
            this.dgBlack.MainView = this.gvBlack;
            this.dgBlack.Name = "dgBlack";
            this.dgBlack.Size = new System.Drawing.Size(443, 523);
            this.dgBlack.TabIndex = 0;
            this.dgBlack.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBlack});
            // 
            // gvBlack
            // 
            this.gvBlack.AllowAddRow = true;
            this.gvBlack.AllowDeleteRow = true;
            this.gvBlack.AllowSetEditColumnColor = true;
            this.gvBlack.DisplayZeros = false;
            this.gvBlack.GridControl = this.dgBlack;
            this.gvBlack.Name = "gvBlack";
            this.gvBlack.OptionsView.ShowGroupPanel = false;
            this.gvBlack.ShowDeleteMessage = true;
            // 
            // lblToolTip
            // 
            this.lblToolTip.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip.Appearance.Image")));
            this.lblToolTip.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToolTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblToolTip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblToolTip.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblToolTip.Location = new System.Drawing.Point(3, 559);
            this.lblToolTip.Name = "lblToolTip";
            this.lblToolTip.Size = new System.Drawing.Size(45, 16);
            this.lblToolTip.TabIndex = 53;
            this.lblToolTip.ToolTip = "导入方式均为覆盖。";
            this.lblToolTip.ToolTipController = this.toolTipController1;
            this.lblToolTip.ToolTipTitle = "操作提示";
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 10000;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopCenter;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnAdd, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnDelete, BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnAdd
            // 
            this.btnAdd.Id = 3;
            this.btnAdd.Name = "btnAdd";
            // 
            // btnDelete
            // 
            this.btnDelete.Id = 4;
            this.btnDelete.Name = "btnDelete";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.btnAdd,
            this.btnDelete});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 31);
            this.barDockControlTop.Size = new System.Drawing.Size(906, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 609);
            this.barDockControlBottom.Size = new System.Drawing.Size(906, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 578);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(906, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 578);
            // 
            // CustomerWhiteBlackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 636);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CustomerWhiteBlackForm";
            this.Text = "店铺黑白名单设置";
            this.Load += new System.EventHandler(this.CustomerWhiteBlackForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWhite)).EndInit();
            this.groupControlWhite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBlack)).EndInit();
            this.groupControlBlack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
