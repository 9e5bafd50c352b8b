// Stand-in for DevExpress.XtraEditors.Repository / .Controls / .Mask (not served by any registry):
// the editors' Properties objects, their item collections and the enums the designer files name.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Utils
{
    // A list that tells its owner when AddRange (the designer's only way of filling it) adds to it.
    public class NotifyCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter }
    public enum LabelAutoSizeMode { None, Vertical }
    public enum RadioGroupItemsLayout { Flow }
    public interface IStyleController { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { DateTime }
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { DropDown, Combo }
    public enum CheckStyles { Radio }
    public enum BorderStyles { NoBorder, HotFlat }

    // Editor buttons are not drawn: an editor shows its inner WinForms control only.
    public class EditorButton
    {
        /// <summary>
        /// Every constructor argument is discarded and no Kind or Caption property exists, whereas
        /// DevExpress's EditorButton keeps and exposes them.
        /// </summary>
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) { }
    }

    public class ImageComboBoxItem
    {
        /// <summary>
        /// The description is discarded, unlike DevExpress's ImageComboBoxItem, which keeps it as
        /// Description and shows it in the drop-down list.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public object Value { get; }
        public int ImageIndex { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    // The lookup's drop-down shows the display member only; its columns are not drawn.
    public class LookUpColumnInfo
    {
        /// <summary>
        /// Field name and caption are discarded, whereas DevExpress's LookUpColumnInfo exposes them
        /// as FieldName and Caption.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption) { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit OwnerEdit;
        internal void Changed() => OwnerEdit?.OnPropertiesChanged();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public void BeginInit() { }
        public void EndInit() => Changed();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public BorderStyles ButtonsStyle { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        bool sorted;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => Changed(); }
        public NotifyCollection<object> Items { get; } = new NotifyCollection<object>();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get => sorted; set { sorted = value; Changed(); } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
        public ImageCollection SmallImages { get; set; }

        public ImageComboBoxItem GetItem(object value)
        {
            foreach (var i in Items) if (ValuesEqual(i.Value, value)) return i;
            return null;
        }
        // The image in SmallImages of the item whose Value matches.
        public Image GetImage(object value)
        {
            var item = GetItem(value);
            if (item == null || item.ImageIndex < 0) return null;
            return SmallImages?.Images[item.ImageIndex];
        }
        internal static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            try { return Equals(a, Convert.ChangeType(b, a.GetType())); } catch { return false; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public NotifyCollection<RadioGroupItem> Items { get; } = new NotifyCollection<RadioGroupItem>();
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }
}
