// Stand-in for the DevExpress.XtraEditors editors (not served by any registry), built on WinForms
// controls: each editor hosts one System.Windows.Forms control and keeps its value in EditValue.
// EditValue and Text bind through DataBindings both ways: EditValueChanged/TextChanged tell the
// Binding; a user's change is written to the data source when it is committed (a pick in a list or
// a check at once, typed text when the editor is left); an editor not changed by the user does not
// write back on validation. Programmatic sets follow the Binding's own DataSourceUpdateMode.
// Two gaps of Mono's Binding are closed here: a change of the bound item's property
// (INotifyPropertyChanged) is read back into the editor, and a "Text" binding's FormatString is
// applied (Mono drops formattingEnabled).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        readonly RepositoryItem props;
        object editValue;
        protected bool Updating;
        protected readonly Control Inner;

        protected BaseEdit()
        {
            props = CreateRepositoryItem();
            props.OwnerEdit = this;
            Size = new Size(100, 20);
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.Leave += (s, e) => PushBindings();
            RefreshView();
        }

        protected abstract RepositoryItem CreateRepositoryItem();
        protected abstract Control CreateInner();
        protected virtual void UpdateView() { }

        public RepositoryItem Properties => props;
        /// <summary>
        /// StyleController and MenuManager are only stored here, so no style or menu comes from
        /// them. In DevExpress, a StyleController sets the editor's appearance.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value, false); }

        // Display text of the value; setting Text sets EditValue to the string.
        [Bindable(true)]
        public override string Text { get => DisplayText; set => EditValue = FormatFromBinding(value); }
        public virtual string DisplayText => editValue == null ? props.NullText ?? "" : Convert.ToString(editValue);

        bool userModified;
        INotifyPropertyChanged hooked;

        internal void SetEditValue(object value, bool fromUser)
        {
            if (value is DBNull) value = null;
            HookSource();
            if (Equals(editValue, value)) return;
            editValue = value;
            if (fromUser) userModified = true;
            RefreshView();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
            if (fromUser && CommitsAtOnce) PushBindings();
        }

        protected virtual bool CommitsAtOnce => true;

        // Writes a user's edit to the bound data source; a value the source cannot take is left out.
        protected void PushBindings()
        {
            if (!userModified) return;
            userModified = false;
            foreach (Binding b in DataBindings)
                if ((b.PropertyName == "EditValue" || b.PropertyName == "Text") && b.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                    try { b.WriteValue(); } catch (Exception) { }
        }

        protected override void OnValidating(CancelEventArgs e) { if (userModified) base.OnValidating(e); }

        static object BoundItem(Binding b) => b.BindingManagerBase != null && b.BindingManagerBase.Count > 0 ? b.BindingManagerBase.Current : null;

        // Follows the bound item so that its property changes reach the editor.
        void HookSource()
        {
            INotifyPropertyChanged item = null;
            foreach (Binding b in DataBindings) if ((item = BoundItem(b) as INotifyPropertyChanged) != null) break;
            if (item == hooked) return;
            if (hooked != null) hooked.PropertyChanged -= OnSourcePropertyChanged;
            hooked = item;
            if (hooked != null) hooked.PropertyChanged += OnSourcePropertyChanged;
        }

        void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new PropertyChangedEventHandler(OnSourcePropertyChanged), sender, e); return; }
            foreach (Binding b in DataBindings)
                if (BoundItem(b) == sender && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == b.BindingMemberInfo.BindingField))
                    try { b.ReadValue(); } catch (Exception) { }
        }

        string FormatFromBinding(string value)
        {
            foreach (Binding b in DataBindings)
            {
                if (b.PropertyName != "Text" || string.IsNullOrEmpty(b.FormatString)) continue;
                var item = BoundItem(b);
                var pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(b.BindingMemberInfo.BindingField, true);
                if (pd?.GetValue(item) is IFormattable f && Convert.ToString(f) == value) return f.ToString(b.FormatString, null);
            }
            return value;
        }

        internal void OnPropertiesChanged() => RefreshView();

        protected void RefreshView()
        {
            if (Updating) return;
            Updating = true;
            try { UpdateView(); } finally { Updating = false; }
        }

        protected Color ReadOnlyBack => props.AppearanceReadOnly.Options.UseBackColor && !props.AppearanceReadOnly.BackColor.IsEmpty
            ? props.AppearanceReadOnly.BackColor : SystemColors.Control;

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox Box => (TextBox)Inner;
        protected override bool CommitsAtOnce => false;

        protected override Control CreateInner()
        {
            var tb = new TextBox { BorderStyle = BorderStyle.FixedSingle };
            tb.TextChanged += (s, e) => { if (!Updating) { Updating = true; try { SetEditValue(tb.Text, true); } finally { Updating = false; } } };
            return tb;
        }

        public override string DisplayText
        {
            get
            {
                if (EditValue == null) return Properties.NullText ?? "";
                return Properties.DisplayFormat.FormatType != FormatType.None ? Properties.DisplayFormat.Format(EditValue) : Convert.ToString(EditValue);
            }
        }

        protected override void UpdateView()
        {
            var tb = Box;
            if (tb.Text != DisplayText) tb.Text = DisplayText;
            tb.ReadOnly = Properties.ReadOnly;
            tb.BackColor = Properties.ReadOnly ? ReadOnlyBack : SystemColors.Window;
            var a = Properties.ReadOnly ? Properties.AppearanceReadOnly : Properties.Appearance;
            tb.TextAlign = a.Options.UseTextOptions && a.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
    }

    public class MemoExEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Control CreateInner()
        {
            var tb = (TextBox)base.CreateInner();
            tb.Multiline = true;
            tb.ScrollBars = ScrollBars.Vertical;
            return tb;
        }
    }

    public class CheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox Box => (CheckBox)Inner;

        public CheckEdit() { Size = new Size(75, 19); }

        protected override Control CreateInner()
        {
            var cb = new CheckBox { AutoCheck = true };
            cb.CheckedChanged += (s, e) => { if (!Updating) SetEditValue(cb.Checked, true); };
            return cb;
        }

        public bool Checked { get => ToBool(EditValue); set => EditValue = value; }
        public override string DisplayText => Properties.Caption;
        static bool ToBool(object v) { try { return v != null && Convert.ToBoolean(v); } catch { return false; } }

        protected override void UpdateView()
        {
            Box.Text = Properties.Caption;
            Box.Checked = ToBool(EditValue);
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;
        readonly List<RadioButton> buttons = new List<RadioButton>();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        protected override Control CreateInner() => new FlowLayoutPanel { WrapContents = false, Padding = new Padding(0), Margin = new Padding(0) };

        // Until one is picked, the selected item is the one whose value equals EditValue.
        public int SelectedIndex
        {
            get => selectedIndex >= 0 ? selectedIndex : Properties.Items.ToList().FindIndex(x => Equals(x.Value, base.EditValue));
            set => Select(value, false);
        }

        void Select(int value, bool fromUser)
        {
            if (value < -1 || value >= Properties.Items.Count) value = -1;
            if (value == selectedIndex) return;
            selectedIndex = value;
            SetEditValue(value >= 0 ? Properties.Items[value].Value : null, fromUser);
            RefreshView();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                int i = Properties.Items.ToList().FindIndex(x => Equals(x.Value, value));
                if (i >= 0 && i != selectedIndex) SelectedIndex = i; else SetEditValue(value, false);
            }
        }

        protected override void UpdateView()
        {
            var items = Properties.Items;
            if (selectedIndex < 0) selectedIndex = SelectedIndex;
            if (buttons.Count != items.Count || buttons.Where((b, i) => b.Text != items[i].Description).Any())
            {
                Inner.Controls.Clear();
                buttons.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    int idx = i;
                    var rb = new RadioButton { Text = items[i].Description, AutoSize = true, Margin = new Padding(1, 0, 1, 0) };
                    rb.CheckedChanged += (s, e) => { if (!Updating && rb.Checked) Select(idx, true); };
                    buttons.Add(rb);
                    Inner.Controls.Add(rb);
                }
            }
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Checked = i == selectedIndex;
                buttons[i].AutoCheck = !Properties.ReadOnly;
            }
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        ComboBox Combo => (ComboBox)Inner;
        List<object> shown = new List<object>();
        protected override bool CommitsAtOnce => true;

        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            cb.SelectedIndexChanged += (s, e) => { if (!Updating && cb.SelectedIndex >= 0) SetEditValue(shown[cb.SelectedIndex], true); };
            cb.TextChanged += (s, e) => { if (!Updating && cb.SelectedIndex < 0) SetEditValue(cb.Text, true); };
            return cb;
        }

        protected override void UpdateView()
        {
            var cb = Combo;
            var items = Properties.Items.ToList();
            if (Properties.Sorted) items = items.OrderBy(i => Convert.ToString(i)).ToList();
            if (!items.SequenceEqual(shown))
            {
                shown = items;
                cb.Items.Clear();
                foreach (var i in items) cb.Items.Add(Convert.ToString(i));
            }
            cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            int idx = shown.FindIndex(i => Equals(i, EditValue) || Equals(Convert.ToString(i), Convert.ToString(EditValue)));
            if (cb.SelectedIndex != idx) cb.SelectedIndex = idx;
            if (idx < 0 && cb.Text != DisplayText) cb.Text = DisplayText;
            // A read-only combo is disabled outright in this stub, so it greys out and cannot take
            // focus. LookUpEdit and DateEdit below do the same. In DevExpress, a ReadOnly editor
            // stays enabled and focusable but refuses changes.
            cb.Enabled = !Properties.ReadOnly;
        }
    }

    public class LookUpEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        ComboBox Combo => (ComboBox)Inner;
        readonly List<object> rows = new List<object>();
        IBindingList watched;
        protected override bool CommitsAtOnce => true;

        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            // The list shows only each row's DisplayMember text in a plain drop-down, with no
            // columns or search. The DevExpress LookUpEdit opens a popup with columns instead.
            cb.SelectionChangeCommitted += (s, e) => { if (cb.SelectedIndex >= 0) SetEditValue(ValueOf(rows[cb.SelectedIndex]), true); };
            return cb;
        }

        static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }
        object ValueOf(object row) => Field(row, Properties.ValueMember);
        string DisplayOf(object row) => Convert.ToString(Field(row, Properties.DisplayMember));

        int IndexOfValue(object v) => rows.FindIndex(r => RepositoryItemImageComboBox.ValuesEqual(ValueOf(r), v));

        public override string DisplayText
        {
            get { int i = IndexOfValue(EditValue); return i >= 0 ? DisplayOf(rows[i]) : Properties.NullText ?? ""; }
        }

        void OnListChanged(object s, ListChangedEventArgs e) => RefreshView();

        protected override void UpdateView()
        {
            var ds = Properties.DataSource;
            var bl = ds as IBindingList;
            if (bl != watched)
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                watched = bl;
                if (watched != null) watched.ListChanged += OnListChanged;
            }
            rows.Clear();
            if (ds != null)
                foreach (var r in ListBindingHelper.GetList(ds) as IEnumerable ?? new object[0]) rows.Add(r);
            var cb = Combo;
            cb.BeginUpdate();
            cb.Items.Clear();
            foreach (var r in rows) cb.Items.Add(DisplayOf(r));
            cb.EndUpdate();
            cb.SelectedIndex = IndexOfValue(EditValue);
            cb.Enabled = !Properties.ReadOnly;
        }
    }

    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        DateTimePicker Picker => (DateTimePicker)Inner;
        protected override bool CommitsAtOnce => true;

        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Short };
            p.ValueChanged += (s, e) => { if (!Updating) SetEditValue(p.Value, true); };
            return p;
        }

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        /// <summary>
        /// Always uses the short date pattern, because the display format and edit mask in
        /// Properties are never read. The DevExpress DateEdit formats its text with them.
        /// </summary>
        public override string DisplayText => EditValue is DateTime d ? d.ToShortDateString() : Properties.NullText ?? "";

        protected override void UpdateView()
        {
            var p = Picker;
            if (EditValue is DateTime d && d >= p.MinDate && d <= p.MaxDate)
            {
                p.Format = DateTimePickerFormat.Short;
                if (p.Value != d) p.Value = d;
            }
            else
            {
                p.Format = DateTimePickerFormat.Custom;
                p.CustomFormat = " ";
            }
            p.Enabled = !Properties.ReadOnly;
        }
    }
}
