/*
 * A fixed, screen-centred tool window whose single label fills it and asks the user to wait; it
 * has no logic of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Controls
{
    /// <summary>
    /// 等待窗体
    /// </summary>
    public class FormWaiting : Form
    {
        public FormWaiting()
        {
            Text = "请稍候";
            ClientSize = new Size(260, 60);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Controls.Add(new Label { Text = "正在处理数据，请稍候...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
