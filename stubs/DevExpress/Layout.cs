// Stand-in for DevExpress.XtraLayout / .XtraLayout.Utils / .XtraDataLayout (not served by any
// registry). A LayoutControl places each item's control from the item's Location/Size inside its
// groups (a bordered group draws its frame and caption, its items start 12,33 inside it), with the
// item's caption (Text, TextSize.Width wide) on the left where TextVisible. Items in HiddenItems,
// items with Visibility Never and controls that no item shows are hidden. It scrolls when the root
// group is larger than the control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    // Only the left and top padding place anything (the root group's content).
    public struct Padding
    {
        /// <summary>
        /// Right and bottom are dropped here, while DevExpress's Padding keeps all four sides as
        /// properties.
        /// </summary>
        public Padding(int left, int right, int top, int bottom) { Left = left; Top = top; }
        public int Left { get; }
        public int Top { get; }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// ColumnIndex is only stored and nothing places an item by it, whereas DevExpress uses it to
    /// put an item in a column of a table-layout group.
    /// </summary>
    public class OptionsTableLayoutItem { public int ColumnIndex { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text; Point location; Size size; Size textSize; bool textVisible = true;
        LayoutVisibility visibility = LayoutVisibility.Always;
        internal LayoutControlGroup ParentGroup;
        internal LayoutControl RootOwner;

        internal LayoutControl Owner => RootOwner ?? ParentGroup?.Owner;
        protected void Changed() => Owner?.RequestArrange();

        public string Name { get; set; }
        public string Text { get => text ?? Name ?? ""; set { text = value; Changed(); } }
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public Size TextSize { get => textSize; set { textSize = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        /// <summary>
        /// AllowHotTrack is stored but no highlight is ever drawn, unlike DevExpress, which
        /// hot-tracks the item under the mouse when it is true.
        /// </summary>
        public bool AllowHotTrack { get; set; } = true;
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public void BeginInit() { }
        public void EndInit() => Changed();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control { get => control; set { control = value; Changed(); } }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        bool borders = true;
        public LayoutControlGroup()
        {
            Items.Changed += (s, e) => { foreach (var i in Items) i.ParentGroup = this; Changed(); };
        }
        public NotifyCollection<BaseLayoutItem> Items { get; } = new NotifyCollection<BaseLayoutItem>();
        public bool GroupBordersVisible { get => borders; set { borders = value; Changed(); } }
        /// <summary>
        /// ExpandButtonVisible, AllowDrawBackground and EnableIndentsWithoutBorders are only stored
        /// and change nothing that Place or OnPaint does, unlike DevExpress, where they show an
        /// expand button, paint the group background and add indents to a borderless group.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Utils.Padding Padding { get; set; }
    }

    public class LayoutControl : ScrollableControl, IStyleController, ISupportInitialize
    {
        LayoutControlGroup root;
        readonly List<(Rectangle, string)> frames = new List<(Rectangle, string)>();
        readonly List<(Rectangle, string)> captions = new List<(Rectangle, string)>();
        readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();
        const int CaptionBand = 24;

        public LayoutControl()
        {
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            HiddenItems.Changed += (s, e) => RequestArrange();
        }

        public NotifyCollection<BaseLayoutItem> HiddenItems { get; } = new NotifyCollection<BaseLayoutItem>();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => root;
            set { if (root != null) root.RootOwner = null; root = value; if (root != null) root.RootOwner = this; RequestArrange(); }
        }

        internal void RequestArrange() => PerformLayout();

        public void BeginInit() { }
        public void EndInit() => RequestArrange();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        bool IsShown(BaseLayoutItem item) => !HiddenItems.Contains(item) && item.Visibility == LayoutVisibility.Always;

        void Arrange()
        {
            if (root == null) return;
            frames.Clear(); captions.Clear();
            var placed = new HashSet<Control>();
            Place(root, Point.Empty, placed);
            foreach (Control c in Controls)
            {
                if (placed.Contains(c)) { if (hiddenByLayout.Remove(c)) c.Visible = true; }
                else if (hiddenByLayout.Add(c)) c.Visible = false;
            }
            AutoScrollMinSize = new Size(root.Location.X + root.Size.Width, root.Location.Y + root.Size.Height);
            Invalidate();
        }

        void Place(BaseLayoutItem item, Point origin, HashSet<Control> placed)
        {
            if (!IsShown(item)) return;
            var r = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
            if (item is LayoutControlGroup g)
            {
                Point content;
                if (!g.GroupBordersVisible) content = g == root ? new Point(r.X + g.Padding.Left, r.Y + g.Padding.Top) : r.Location;
                else { frames.Add((r, g.Text)); content = new Point(r.X + 12, r.Y + 33); }
                foreach (var child in g.Items) Place(child, content, placed);
            }
            else if (item is LayoutControlItem li && li.Control != null && li.Control.Parent == this)
            {
                int tw = 0;
                if (li.TextVisible)
                {
                    tw = li.TextSize.Width > 0 ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, Font).Width;
                    captions.Add((new Rectangle(r.X + 2, r.Y + 2, tw, Math.Max(1, r.Height - 4)), li.Text));
                }
                int x = r.X + 2 + (tw > 0 ? tw + 3 : 0);
                var sp = AutoScrollPosition;
                li.Control.Bounds = new Rectangle(x + sp.X, r.Y + 2 + sp.Y, Math.Max(1, r.Right - 2 - x), Math.Max(1, r.Height - 4));
                placed.Add(li.Control);
            }
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var sp = AutoScrollPosition;
            using (var band = new SolidBrush(Color.FromArgb(232, 236, 242)))
            using (var pen = new Pen(Color.FromArgb(170, 180, 195)))
            using (var bold = new Font(Font, FontStyle.Bold))
                foreach (var (rect, text) in frames)
                {
                    var rr = new Rectangle(rect.X + sp.X, rect.Y + sp.Y, rect.Width - 1, rect.Height - 1);
                    g.FillRectangle(band, rr.X, rr.Y, rr.Width, CaptionBand);
                    g.DrawRectangle(pen, rr);
                    TextRenderer.DrawText(g, text, bold, new Rectangle(rr.X + 8, rr.Y, rr.Width - 16, CaptionBand), ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            foreach (var (rect, text) in captions)
                TextRenderer.DrawText(g, text, Font, new Rectangle(rect.X + sp.X, rect.Y + sp.Y, rect.Width, rect.Height), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        /// <summary>
        /// DataSource is only stored and no items are created or bound from it, whereas
        /// DevExpress's DataLayoutControl uses it to retrieve fields and generate layout items for
        /// them.
        /// </summary>
        public object DataSource { get; set; }
    }
}
