/*
 * Shows a DataTable read-only in a grid that uses the column captions as headers, with an export
 * button that hands the same table to an Excel export.
 */
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Controls
{
    /// <summary>
    /// 以表格显示数据（列标题取列的 Caption），可导出
    /// </summary>
    public class GridViewerForm : Form
    {
        private readonly Button btnExport = new Button { Text = "导出", Dock = DockStyle.Bottom };

        public GridViewerForm(DataTable dt)
        {
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt };
            grid.DataBindingComplete += delegate
            {
                foreach (DataGridViewColumn column in grid.Columns) column.HeaderText = dt.Columns[column.DataPropertyName].Caption;
            };
            // The form's current title is passed as the export's title.
            btnExport.Click += delegate { Torvoza.Eip.BusinessCommon.BusinessCommon.ExportToExcel(dt, Text); };
            Controls.Add(grid);
            // The button is added last, so it takes the bottom strip before the grid fills the
            // rest.
            Controls.Add(btnExport);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 是否显示导出按钮
        /// </summary>
        public bool IsVisibleOfExport { get { return btnExport.Visible; } set { btnExport.Visible = value; } }
    }
}
