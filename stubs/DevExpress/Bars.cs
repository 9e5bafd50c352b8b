// Stand-in for DevExpress.XtraBars (BarManager, BarButtonItem, PopupMenu; not served by any
// registry). A PopupMenu shows its links as a ContextMenuStrip; choosing an entry, or calling
// BarItem.PerformClick(), raises that item's ItemClick (only while the item is Enabled).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class DxImageUri { public string Uri { get; set; } }

    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; } = BarItemVisibility.Always;
        public BarManager Manager { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => PerformClick(null);
        internal void PerformClick(BarItemLink link)
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : NotifyCollection<LinkPersistInfo> { }
    public class BarItems : NotifyCollection<BarItem> { }
    public class BarItemLinkCollection : NotifyCollection<BarItemLink> { }

    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public BarItems Items { get; } = new BarItems();
        public System.Collections.Generic.List<BarDockControl> DockControls { get; } = new System.Collections.Generic.List<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu() { LinksPersistInfo.Changed += (s, e) => Sync(); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event CancelEventHandler BeforePopup;
        public bool Visible => strip != null && strip.Visible;

        void Sync()
        {
            ItemLinks.Clear();
            foreach (var l in LinksPersistInfo) ItemLinks.Add(new BarItemLink(l.Item) { BeginGroup = l.BeginGroup });
        }

        public BarItemLink AddItem(BarItem item)
        {
            LinksPersistInfo.Add(new LinkPersistInfo(item));
            return ItemLinks[ItemLinks.Count - 1];
        }
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { LinksPersistInfo.Clear(); ItemLinks.Clear(); }

        // Builds the menu from the links as they are now (captions, glyphs, Enabled, Visibility).
        public void ShowPopup(Point screenPoint)
        {
            var cancel = new CancelEventArgs();
            BeforePopup?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (var link in ItemLinks.ToList())
            {
                var item = link.Item;
                if (item == null || item.Visibility == BarItemVisibility.Never || item.Visibility == BarItemVisibility.OnlyInCustomizing) continue;
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled };
                var l = link;
                mi.Click += (s, e) => l.Item.PerformClick(l);
                strip.Items.Add(mi);
            }
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() => strip?.Close();

        protected override void Dispose(bool disposing) { if (disposing) strip?.Dispose(); base.Dispose(disposing); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
