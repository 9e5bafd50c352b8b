// Stand-in for DevExpress.XtraGrid (GridControl, GridView, GridColumn and their event types; not
// served by any registry), drawn by a read-only System.Windows.Forms.DataGridView.
// Row handles are the rows as shown (after SortInfo, ascending). The focused row follows the
// Position of a BindingSource DataSource and setting FocusedRowHandle moves that Position.
// FocusedRowChanged is raised whenever the focused handle or the focused row object changes,
// including when the list is reset (focus goes to the first row) or emptied (InvalidRowHandle).
// Unbound columns are filled through CustomUnboundColumnData; a ColumnEdit
// RepositoryItemImageComboBox shows its item's image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid;
        object dataSource;
        IBindingList watched; BindingSource watchedBs;
        BaseView mainView;

        public GridControl()
        {
            Size = new Size(400, 200);
            // Cells are never edited in this stub. The DataGridView stays read-only, and neither
            // OptionsBehavior.Editable nor OptionsColumn.AllowEdit or ReadOnly is ever read. In
            // DevExpress, a GridView's cells are editable by default.
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, BackgroundColor = Color.White, AutoGenerateColumns = false,
                EditMode = DataGridViewEditMode.EditProgrammatically, BorderStyle = BorderStyle.FixedSingle,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            Grid.Click += (s, e) => OnClick(e);
            Controls.Add(Grid);
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        internal ColumnView View => mainView as ColumnView;

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; }
        }

        public object DataSource { get => dataSource; set { dataSource = value; Attach(); } }

        void Attach()
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            if (watchedBs != null) watchedBs.PositionChanged -= OnPositionChanged;
            watched = ListBindingHelper.GetList(dataSource) as IBindingList;
            watchedBs = dataSource as BindingSource;
            if (watched != null) watched.ListChanged += OnListChanged;
            if (watchedBs != null) watchedBs.PositionChanged += OnPositionChanged;
            View?.Rebuild(true);
        }

        void OnListChanged(object sender, ListChangedEventArgs e) =>
            View?.Rebuild(e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged);
        void OnPositionChanged(object sender, EventArgs e) => View?.FollowPosition();

        internal IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        internal BindingSource PositionSource => watchedBs;

        public void BeginInit() { }
        public void EndInit() => View?.Rebuild(true);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption; bool visible; int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit; UnboundColumnType unboundType;
        internal ColumnView View;
        void Changed() => View?.ColumnsChanged();

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        // Without a Caption the field name is shown with spaces before its capitals.
        public string Caption { get => caption ?? System.Text.RegularExpressions.Regex.Replace(fieldName, "(?<=[a-z])(?=[A-Z])", " "); set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public UnboundColumnType UnboundType { get => unboundType; set { unboundType = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    // Ascending is the only order there is.
    public class GridColumnSortInfo
    {
        /// <summary>
        /// The sortOrder argument is dropped, so Descending sorts the same as Ascending here.
        /// DevExpress honours ColumnSortOrder.Descending.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; }
        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { ShowAlways }

    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    // Unbound cells are only read here (the grid is not edited), so IsGetData is always true.
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, object row) { Column = column; Row = row; }
        public GridColumn Column { get; }
        public object Value { get; set; }
        public bool IsGetData => true;
        public object Row { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class ColumnViewOptionsBehavior { public bool Editable { get; set; } = true; }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        protected int InitCount;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set { gridControl = value; if (value != null && value.MainView != this) value.MainView = this; OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }
        public event MouseEventHandler MouseUp;
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        public void BeginInit() => InitCount++;
        public virtual void EndInit() => InitCount = Math.Max(0, InitCount - 1);
    }

    public class ColumnView : BaseView
    {
        readonly List<object> rows = new List<object>();
        readonly List<int> sourceIndex = new List<int>();
        List<GridColumn> shownColumns = new List<GridColumn>();
        int focused = GridControl.InvalidRowHandle;
        object focusedRow;
        bool syncing, hooked;

        public ColumnView()
        {
            Columns.Changed += (s, e) => { foreach (var c in Columns) c.View = this; ColumnsChanged(); };
            SortInfo.Changed += (s, e) => ColumnsChanged();
        }

        public NotifyCollection<GridColumn> Columns { get; } = new NotifyCollection<GridColumn>();
        public NotifyCollection<GridColumnSortInfo> SortInfo { get; } = new NotifyCollection<GridColumnSortInfo>();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public int RowCount => rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focused);

        public int FocusedRowHandle { get => focused; set => SetFocused(value, true); }

        public override void EndInit() { base.EndInit(); if (InitCount == 0) Rebuild(true); }
        protected override void OnGridControlChanged() { hooked = false; Rebuild(true); }
        internal void ColumnsChanged() { if (InitCount == 0) Rebuild(false); }

        object FieldOf(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var props = TypeDescriptor.GetProperties(row);
            var pd = props.Find(field, false) ?? props.Find(field, true);
            return pd?.GetValue(row);
        }

        object ValueOf(int handle, GridColumn col)
        {
            if (col.UnboundType == UnboundColumnType.Bound) return FieldOf(rows[handle], col.FieldName);
            var e = new CustomColumnDataEventArgs(col, rows[handle]);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        static readonly Bitmap NoImage = new Bitmap(1, 1);
        object CellOf(int handle, GridColumn col)
        {
            object v = ValueOf(handle, col);
            if (col.ColumnEdit is RepositoryItemImageComboBox ic) return ic.GetImage(v) ?? (object)NoImage;
            if (v == null || v is DBNull) return "";
            if (col.DisplayFormat.FormatType != FormatType.None) return col.DisplayFormat.Format(v);
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            return Convert.ToString(v);
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.CompareOrdinal(a.ToString(), b.ToString()); }
        }

        void Hook()
        {
            var gc = GridControl;
            if (hooked || gc == null) return;
            hooked = true;
            var g = gc.Grid;
            g.CurrentCellChanged += (s, e) => { if (!syncing && g.CurrentCell != null) SetFocused(g.CurrentCell.RowIndex, true); };
            g.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0) SetFocused(e.RowIndex, true); };
            g.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(Mouse(g, e, 1), e.RowIndex, e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count ? shownColumns[e.ColumnIndex] : null); };
            g.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(Mouse(g, e, 2), e.RowIndex, e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count ? shownColumns[e.ColumnIndex] : null); };
            g.MouseUp += (s, e) => RaiseMouseUp(e);
        }

        static MouseEventArgs Mouse(DataGridView g, DataGridViewCellMouseEventArgs e, int clicks)
        {
            var cell = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            return new MouseEventArgs(e.Button, clicks, cell.X + e.X, cell.Y + e.Y, e.Delta);
        }

        protected virtual void OnRowClick(MouseEventArgs e, int rowHandle, GridColumn column) { }
        protected virtual void ApplyLooks(DataGridView g) { }

        // Re-reads the list, sorts it, refills the grid and re-syncs the focused row.
        internal void Rebuild(bool reset)
        {
            var gc = GridControl;
            if (gc == null || gc.MainView != this || InitCount > 0) return;
            Hook();
            var list = gc.List;
            object keep = focusedRow;
            rows.Clear(); sourceIndex.Clear();
            if (list != null) for (int i = 0; i < list.Count; i++) { rows.Add(list[i]); sourceIndex.Add(i); }
            var sorts = SortInfo.Where(s => s.Column != null).ToList();
            if (sorts.Count > 0 && rows.Count > 1)
            {
                var order = Enumerable.Range(0, rows.Count).ToList();
                var keys = order.Select(h => sorts.Select(s => ValueOf(h, s.Column)).ToArray()).ToList();
                order.Sort((x, y) =>
                {
                    for (int k = 0; k < sorts.Count; k++)
                    {
                        int c = CompareValues(keys[x][k], keys[y][k]);
                        if (c != 0) return c;
                    }
                    return x.CompareTo(y);
                });
                var r2 = order.Select(i => rows[i]).ToList(); var s2 = order.Select(i => sourceIndex[i]).ToList();
                rows.Clear(); rows.AddRange(r2); sourceIndex.Clear(); sourceIndex.AddRange(s2);
            }
            Fill(gc.Grid);
            int target = rows.Count == 0 ? GridControl.InvalidRowHandle
                : !reset && keep != null && rows.IndexOf(keep) >= 0 ? rows.IndexOf(keep)
                : !reset && IsValidRowHandle(focused) ? focused : 0;
            SetFocused(target, true, force: true);
        }

        void Fill(DataGridView g)
        {
            syncing = true;
            try
            {
                var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
                g.Rows.Clear();
                if (!cols.SequenceEqual(shownColumns) || g.Columns.Count != cols.Count)
                {
                    g.Columns.Clear();
                    foreach (var c in cols)
                    {
                        DataGridViewColumn dc = c.ColumnEdit is RepositoryItemImageComboBox
                            ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Normal }
                            : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        // Clicking a header never sorts in this stub. In DevExpress, clicking a
                        // column header sorts by that column.
                        dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                        if (c.OptionsColumn.FixedWidth) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; dc.Width = Math.Max(16, c.Width); }
                        else { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dc.FillWeight = Math.Max(1, c.Width); dc.MinimumWidth = 16; }
                        if (c.DisplayFormat.FormatType == FormatType.Numeric) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        g.Columns.Add(dc);
                    }
                    shownColumns = cols;
                }
                for (int i = 0; i < cols.Count; i++) g.Columns[i].HeaderText = cols[i].OptionsColumn.ShowCaption ? cols[i].Caption : "";
                ApplyLooks(g);
                if (cols.Count > 0)
                    for (int h = 0; h < rows.Count; h++) g.Rows.Add(cols.Select(c => CellOf(h, c)).ToArray());
            }
            finally { syncing = false; }
        }

        internal void FollowPosition()
        {
            var bs = GridControl?.PositionSource;
            if (syncing || bs == null) return;
            SetFocused(sourceIndex.IndexOf(bs.Position), true);
        }

        void SetFocused(int handle, bool raise, bool force = false)
        {
            handle = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(handle, rows.Count - 1));
            int prev = focused;
            object row = GetRow(handle);
            bool changed = prev != handle || !ReferenceEquals(row, focusedRow);
            if (!changed && !force) return;
            focused = handle; focusedRow = row;
            syncing = true;
            try
            {
                var g = GridControl?.Grid;
                if (g != null && IsValidRowHandle(handle) && handle < g.Rows.Count && g.Columns.Count > 0)
                {
                    try { g.CurrentCell = g.Rows[handle].Cells[0]; g.Rows[handle].Selected = true; } catch (InvalidOperationException) { }
                }
                var bs = GridControl?.PositionSource;
                // A new DataSource raises PropertyDescriptorChanged before the Reset that moves the
                // CurrencyManager, whose Position may then lie past the new list's end and cannot be
                // left; the Reset brings the focus back here.
                if (bs != null && IsValidRowHandle(handle) && bs.Position < bs.Count && bs.Position != sourceIndex[handle]) bs.Position = sourceIndex[handle];
            }
            finally { syncing = false; }
            if (changed && raise) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFullFocus }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        /// <summary>
        /// Only the mouse data is kept, and the clicked row handle and column are dropped. The
        /// DevExpress RowCellClickEventArgs exposes both.
        /// </summary>
        public RowCellClickEventArgs(MouseEventArgs me) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel and EnableAppearanceOddRow are never read, so no group panel is drawn and
        /// odd rows get no styling of their own. In DevExpress, the group panel shows by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;

        protected override void OnRowClick(MouseEventArgs e, int rowHandle, GridColumn column)
        {
            if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e));
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }

        protected override void ApplyLooks(DataGridView g)
        {
            // Only FocusedRow's colours are applied. FocusedCell, SelectedRow, Row, TopNewRow,
            // FocusRectStyle and OptionsSelection have no effect in this stub, while DevExpress
            // draws with them.
            var f = Appearance.FocusedRow;
            g.DefaultCellStyle.SelectionBackColor = f.Options.UseBackColor && !f.BackColor.IsEmpty ? f.BackColor : SystemColors.Highlight;
            g.DefaultCellStyle.SelectionForeColor = f.Options.UseForeColor && !f.ForeColor.IsEmpty ? f.ForeColor : SystemColors.HighlightText;
            // Alternating rows get one fixed tint here. DevExpress takes the even-row colour from
            // the view's appearances.
            g.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(245, 247, 250) : Color.Empty;
        }
    }
}
