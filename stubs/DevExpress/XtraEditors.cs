// Stand-in for DevExpress XtraEditors and Utils, which no registry serves: only the members that Torvoza EIP
// calls, each handing on to the Windows Forms control that does that work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap }
    public enum ToolTipLocation { Default, TopCenter }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions { public bool UseFont { get; set; } }

    public class TextOptions { public WordWrap WordWrap { get; set; } }

    /// <summary>Shows tool tips with a title: a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip { ShowAlways = true };
        public ToolTipController(IContainer container) { }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public bool Rounded { get { return tip.IsBalloon; } set { tip.IsBalloon = value; } }
        public bool ShowBeak { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        internal void SetToolTip(Control control, string title, string text) { tip.ToolTipTitle = title; tip.SetToolTip(control, text); }
    }

    /// <summary>A small window, shown at once, that shows its caption while work goes on.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            Controls.Add(label);
            Show();
        }

        public string Caption { get { return label.Text; } set { label.Text = value; Refresh(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None }

    /// <summary>A captioned box: a panel that draws its Text in the caption font above its controls.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        public GroupControl() { Padding = new Padding(2, 25, 2, 2); BorderStyle = BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { if (Appearance.Options.UseFont) Font = Appearance.Font; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Point(4, 4), ForeColor);
        }
    }

    /// <summary>A label that shows its appearance's image and its controller's tool tip.</summary>
    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipController ToolTipController { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Image = Appearance.Image;
            ImageAlign = Appearance.ImageAlign;
            if (ToolTipController != null) ToolTipController.SetToolTip(this, ToolTipTitle, ToolTip);
        }
    }
}
