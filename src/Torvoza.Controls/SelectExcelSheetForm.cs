/*
 * A small modal dialog that asks for an Excel sheet name: Enter triggers OK and Esc triggers
 * Cancel, and the buttons' DialogResult values close the dialog when it is shown with ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Controls
{
    /// <summary>
    /// 输入要导入的 Excel 工作表名称
    /// </summary>
    public class SelectExcelSheetForm : Form
    {
        private readonly TextBox txtSheetName = new TextBox { Location = new Point(100, 15), Width = 165 };

        public SelectExcelSheetForm()
        {
            Text = "选择工作表";
            ClientSize = new Size(280, 85);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(100, 50) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(190, 50) };
            Controls.AddRange(new Control[] { new Label { Text = "工作表名称：", Location = new Point(10, 18), AutoSize = true }, txtSheetName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Returns the raw text, untrimmed, so it can be empty if the user pressed OK without
        /// typing.
        /// </summary>
        public string SheetName { get { return txtSheetName.Text; } }
    }
}
