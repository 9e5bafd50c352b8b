// Stand-in for the DevExpress.XtraEditors containers, label, button, navigator, message box,
// DevExpress.XtraTab and DevExpress.XtraWaitForm (not served by any registry), on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        // A docked group keeps its dock size; auto-size is a look only here.
        public override bool AutoSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position = -1;
        public SplitContainerControl() { Orientation = Orientation.Vertical; }

        // Horizontal: panels side by side (the default); false: one above the other.
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }
        public int SplitterPosition { get => SplitterDistance; set { position = value; ApplyPosition(); } }

        void ApplyPosition()
        {
            int extent = Orientation == Orientation.Vertical ? Width : Height;
            if (position < 0 || extent <= 0) return;
            int max = extent - Panel2MinSize - SplitterWidth;
            if (max > Panel1MinSize) SplitterDistance = Math.Max(Panel1MinSize, Math.Min(position, max));
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ApplyPosition();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// StyleController is only stored here and never applied, unlike DevExpress, where it
        /// supplies the label's appearance settings.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// LineVisible is only stored, and no line is drawn beside the text, unlike the DevExpress
        /// LabelControl.
        /// </summary>
        public bool LineVisible { get; set; }
        // None and Vertical both end auto-sizing.
        public LabelAutoSizeMode AutoSizeMode
        {
            get => mode;
            set { mode = value; AutoSize = false; TextAlign = ContentAlignment.MiddleLeft; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        /// <summary>
        /// StyleController is only stored, so the button's look does not follow the style
        /// controller as it does in DevExpress.
        /// </summary>
        public IStyleController StyleController { get; set; }
        // Raises Click while the button is enabled, shown or not.
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
    }

    public class NavigatorButton
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    // The edit buttons the designer hides; the navigator draws only first / previous / next / last.
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    // First / previous / next / last over the CurrencyManager of a BindingSource DataSource, with "Record i of n".
    public class DataNavigator : Control
    {
        object dataSource;
        CurrencyManager cm;
        readonly Label info = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Fill };

        public DataNavigator()
        {
            Size = new Size(200, 24);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false, Padding = new Padding(0), Margin = new Padding(0) };
            foreach (var (t, d) in new (string, int)[] { ("|<", -2), ("<", -1), (">", 1), (">|", 2) })
            {
                var b = new Button { Text = t, Width = 28, Height = 22, Margin = new Padding(1) };
                b.Click += (s, e) => Go(d);
                bar.Controls.Add(b);
            }
            Controls.Add(info);
            Controls.Add(bar);
        }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Attach(); }
        }

        void Attach()
        {
            if (cm != null) { cm.PositionChanged -= Changed; cm.ItemChanged -= Changed; cm.ListChanged -= ListChanged; }
            cm = (dataSource as BindingSource)?.CurrencyManager;
            if (cm != null) { cm.PositionChanged += Changed; cm.ItemChanged += Changed; cm.ListChanged += ListChanged; }
            Changed(this, EventArgs.Empty);
        }

        bool held;

        // A new DataSource raises PropertyDescriptorChanged, then a Reset on which Mono's
        // CurrencyManager pushes the bound values before it brings a position that the navigator
        // left past the new list's end back inside, and so throws; the bindings wait for the Reset.
        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && cm.Count > 0 && cm.Position >= cm.Count)
            {
                held = true;
                cm.SuspendBinding();
            }
            else if (e.ListChangedType == ListChangedType.Reset && held)
            {
                held = false;
                cm.ResumeBinding();
                cm.Refresh();
            }
            Changed(sender, e);
        }

        void Changed(object sender, EventArgs e) =>
            info.Text = cm == null || cm.Count == 0 ? "Record 0 of 0" : $"Record {cm.Position + 1} of {cm.Count}";

        void Go(int how)
        {
            if (cm == null || cm.Count == 0) return;
            cm.Position = how == -2 ? 0 : how == 2 ? cm.Count - 1 : Math.Max(0, Math.Min(cm.Count - 1, cm.Position + how));
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pending;
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (TabPages.Contains(value)) { SelectedTab = value; pending = null; } else pending = value; }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pending != null && e.Control == pending) SelectedTabPage = pending;
        }
        public void BeginInit() { }
        public void EndInit() { if (pending != null) SelectedTabPage = pending; }
    }
}

namespace DevExpress.XtraWaitForm
{
    // A wait panel: a ring mark, the caption "Please Wait" (when ShowCaption) and the description.
    public class ProgressPanel : Control
    {
        string description = "Loading ...";
        bool showCaption = true;
        public ProgressPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); Size = new Size(246, 66); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        /// <summary>
        /// OnPaint ignores CaptionToDescriptionDistance and TextHorzOffset and uses a fixed 2-pixel
        /// gap between lines and a fixed text offset, while DevExpress ProgressPanel lays out its
        /// text by them.
        /// </summary>
        public int CaptionToDescriptionDistance { get; set; }
        public int TextHorzOffset { get; set; }
        public string Description { get => description; set { description = value; Invalidate(); } }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int d = Math.Max(8, Math.Min(24, Height - 8));
            // The ring is drawn as a still arc, while DevExpress ProgressPanel animates its wait
            // indicator.
            using (var pen = new Pen(Color.SteelBlue, 3)) g.DrawArc(pen, 6, (Height - d) / 2, d, d, 0, 270);
            float x = 6 + d + 8, y = 4;
            var lines = new System.Collections.Generic.List<(string, Font)>();
            // The caption text is fixed here, while DevExpress ProgressPanel has a settable
            // Caption whose default is this text.
            if (showCaption) lines.Add(("Please Wait", AppearanceCaption.Font ?? Font));
            lines.Add((description, AppearanceDescription.Font ?? Font));
            float total = 0;
            foreach (var (t, f) in lines) total += f.GetHeight(g) + 2;
            y = Math.Max(2, (Height - total) / 2);
            foreach (var (t, f) in lines)
            {
                TextRenderer.DrawText(g, t ?? "", f, new Point((int)x, (int)y), ForeColor);
                y += f.GetHeight(g) + 2;
            }
        }
    }
}
