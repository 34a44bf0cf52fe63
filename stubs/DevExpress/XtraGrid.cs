// Stand-in for DevExpress XtraGrid, which no registry serves: only the members that Torvoza EIP calls,
// each handing on to the Windows Forms DataGridView that does that work.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A grid that shows its DataSource: a DataGridView with its views.</summary>
    public class GridControl : DataGridView
    {
        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly DataGridViewColumn column;
        internal GridColumn(DataGridViewColumn column) { this.column = column; }
        public string Caption { get { return column.HeaderText; } set { column.HeaderText = value; } }
    }

    public class GridColumnCollection
    {
        private readonly DataGridView grid;
        internal GridColumnCollection(DataGridView grid) { this.grid = grid; }
        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.DataPropertyName == fieldName) return new GridColumn(column);
                return null;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView, ISupportInitialize
    {
        public GridView() { OptionsView = new GridOptionsView(this); OptionsBehavior = new GridOptionsBehavior(this); }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridColumnCollection Columns { get { return new GridColumnCollection(GridControl); } }
        public void PostEditor() { GridControl.EndEdit(); }
        /// <summary>
        /// In this stub, UpdateCurrentRow only ends the cell edit, the same as PostEditor;
        /// DevExpress also commits the current row to its data source.
        /// </summary>
        public void UpdateCurrentRow() { GridControl.EndEdit(); }
        public void BestFitColumns() { GridControl.AutoResizeColumns(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class GridOptionsView
    {
        private readonly GridView view;
        internal GridOptionsView(GridView view) { this.view = view; }
        /// <summary>
        /// ShowGroupPanel and ShowFooter are only stored here and do not change the DataGridView,
        /// whereas in DevExpress they show or hide the group panel and the footer.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth
        {
            get { return view.GridControl.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { view.GridControl.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
    }

    public class GridOptionsBehavior
    {
        private readonly GridView view;
        internal GridOptionsBehavior(GridView view) { this.view = view; }
        public bool Editable { get { return !view.GridControl.ReadOnly; } set { view.GridControl.ReadOnly = !value; } }
    }
}
