// Stand-in for DevExpress.Utils / DevExpress.Data / DevExpress.Images (not served by any registry):
// appearance and format objects, image collections and the enums the designer files name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True }
    public enum HorzAlignment { Default, Far }
    public enum FormatType { None, Numeric, DateTime }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    // Looks only; Changed lets an owner apply colours and font when they are set.
    public class AppearanceObject
    {
        Color back = Color.Empty, fore = Color.Empty; Font font;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        // Text of a value under this format: "{0:N2}" composite strings or plain format strings ("d", "N2").
        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            string f = FormatString ?? "";
            if (FormatType == FormatType.None || f.Length == 0) return Convert.ToString(value);
            if (f.Contains("{0")) return string.Format(f, value);
            return value is IFormattable fm ? fm.ToString(f, null) : Convert.ToString(value);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    // Stands for the serialized image list of a .resx; its content is not used.
    [Serializable]
    public class ImageCollectionStreamer { }

    public class ImageCollectionImages
    {
        readonly List<Image> images = new List<Image>();
        public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;
        internal void Insert(int index, Image image) => images.Insert(index, image);
        // The designer names the images; nothing looks an image up by name.
        public void SetKeyName(int index, string name) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public void InsertGalleryImage(string imageName, string resourceUri, Image image, int index) => Images.Insert(index, image);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }
    public enum UnboundColumnType { Bound, Integer, Boolean }
}

namespace DevExpress.Images
{
    // The gallery images are not shipped: each name gets a blank 16x16 placeholder.
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string name) => new Bitmap(16, 16);
    }
}
