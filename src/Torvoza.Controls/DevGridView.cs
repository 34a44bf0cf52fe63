/*
 * Extends the grid view so that, once initialization ends, it hooks three events of the grid
 * control. Row adding and deleting are allowed only when the matching Allow flag is set and the
 * grid is not read-only. Editable columns can be tinted, numeric zeros can be shown blank, and
 * each row deletion by the user can be guarded by a Yes/No prompt. The formatting and deleting
 * flags are read on every event, but the add and delete permissions are recomputed only at EndInit
 * and when ReadOnly changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Controls
{
    /// <summary>
    /// 表格视图：可编辑时可新增行、删除行（删除前提示）、可编辑列着色、零值不显示
    /// </summary>
    public class DevGridView : GridView
    {
        public bool AllowAddRow { get; set; }
        public bool AllowDeleteRow { get; set; }
        public bool AllowSetEditColumnColor { get; set; }
        public bool DisplayZeros { get; set; }
        public bool ShowDeleteMessage { get; set; }

        public override void EndInit()
        {
            base.EndInit();
            // ReadOnlyChanged fires only on later changes, so the permissions are applied once
            // here. GridControl and the Allow flags must already be set when EndInit runs, because
            // GridControl is dereferenced straight away.
            GridControl_ReadOnlyChanged(null, EventArgs.Empty);
            GridControl.ReadOnlyChanged += GridControl_ReadOnlyChanged;
            GridControl.CellFormatting += GridControl_CellFormatting;
            GridControl.UserDeletingRow += GridControl_UserDeletingRow;
        }

        //只读时不能新增、删除行
        private void GridControl_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Both conditions must hold: for example, AllowAddRow true with ReadOnly true gives
            // false, and setting ReadOnly back to false gives true.
            GridControl.AllowUserToAddRows = AllowAddRow && !GridControl.ReadOnly;
            GridControl.AllowUserToDeleteRows = AllowDeleteRow && !GridControl.ReadOnly;
        }

        private void GridControl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (AllowSetEditColumnColor && !GridControl.Columns[e.ColumnIndex].ReadOnly)
            {
                e.CellStyle.BackColor = Color.LightYellow;
            }
            // Only boxed int, decimal and double values are blanked, so 0, 0m and 0.0 show as
            // empty. A long or float zero, or DBNull, is shown unchanged.
            if (!DisplayZeros && (e.Value is int || e.Value is decimal || e.Value is double) && Convert.ToDouble(e.Value) == 0)
            {
                e.Value = "";
                // Setting FormattingApplied stops the grid from formatting the value any further,
                // so the empty string is displayed as it is.
                e.FormattingApplied = true;
            }
        }

        private void GridControl_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The delete is cancelled only when the prompt is shown and the answer is not Yes.
            // When ShowDeleteMessage is false, the delete always goes ahead.
            e.Cancel = ShowDeleteMessage && MessageBox.Show("确定要删除当前行吗？", "", MessageBoxButtons.YesNo) != DialogResult.Yes;
        }
    }
}
