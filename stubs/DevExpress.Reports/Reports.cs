// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI): banded reports whose labels
// bind to BindingSources, laid out onto pages (units: 1/100 inch), then printed to a printer
// folder, previewed in a window, or exported to PDF / images (see Printing.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Holds the report model (controls, bands and bindings) and lays it out. CreateDocument runs
    /// ReportLayout, which places the report header, the detail band, each DetailReportBand row by
    /// row and then the report footer, top to bottom. It starts a new page when a band would cross
    /// into the page-footer area, and at the end adds the page footer to every page once the page
    /// count is known. Pages is cached, so later exports and previews reuse the old layout until
    /// CreateDocument is called again.
    /// </summary>
    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public List<XRControl> Controls { get; } = new List<XRControl>();
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        public event PrintEventHandler BeforePrint;
        /// <summary>
        /// The event args are created and then discarded, so setting Cancel has no effect here. In
        /// DevExpress, cancelling BeforePrint keeps the control from being printed.
        /// </summary>
        internal void OnBeforePrint() => BeforePrint?.Invoke(this, new PrintEventArgs());
    }

    public class XRLabel : XRControl { }

    /// <summary>A horizontal line through the middle of its box.</summary>
    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
    }

    /// <summary>Page number text: "Page n of m".</summary>
    public class XRPageInfo : XRControl { }

    /// <summary>Binds a property (only "Text" is used) to a member of a data source.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    public abstract class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageFooterBand : Band { }
    public class DetailBand : Band { }
    public class GroupHeaderBand : Band { public bool RepeatEveryPage { get; set; } }

    public class BandCollection : List<Band>
    {
        internal T Get<T>() where T : Band => this.OfType<T>().FirstOrDefault();
    }

    /// <summary>A sub-report: its GroupHeaderBand, then its DetailBand once per row of DataSource (a list or BindingSource).</summary>
    public class DetailReportBand : Band
    {
        /// <summary>
        /// Layout reads only the GroupHeaderBand and the DetailBand from this collection. Any other
        /// band added here is never printed, unlike DevExpress, which also prints a detail report's
        /// other bands.
        /// </summary>
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
    }

    public class XtraReport : Component
    {
        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        /// <summary>
        /// Page size is fixed and read-only here. DevExpress lets PageWidth and PageHeight be set
        /// and derives them from the paper kind.
        /// </summary>
        public int PageWidth { get; } = 827;    // A4 in 1/100 inch
        public int PageHeight { get; } = 1169;
        public Font Font { get; set; } = new Font("Arial", 9f);

        internal List<List<Brick>> Pages { get; private set; }

        public void CreateDocument() => Pages = new ReportLayout(this).Run();

        internal List<List<Brick>> EnsureDocument()
        {
            if (Pages == null) CreateDocument();
            return Pages;
        }

        public void Print(string printerName) => PageExport.ToPrinter(this, printerName);
        public void ExportToPdf(string path) => PdfExport.Write(EnsureDocument(), PageWidth, PageHeight, path);
        public void ExportToImage(string path, ImageExportOptions options) => PageExport.ToImage(this, path, options);
    }

    /// <summary>Shows the report's rendered pages in a non-modal preview window.</summary>
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }

        public void ShowPreview()
        {
            var pages = Report.EnsureDocument();
            var form = new Form { Text = "Print Preview", Width = 900, Height = 1000, BackColor = Color.DimGray };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            for (int i = 0; i < pages.Count; i++)
            {
                var bmp = PageExport.RenderPage(Report, i, 96);
                panel.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size, Margin = new Padding(20, 10, 20, 10) });
            }
            form.Controls.Add(panel);
            form.FormClosed += (s, e) => { foreach (Control c in panel.Controls) (c as PictureBox)?.Image?.Dispose(); };
            form.Show();
        }
    }

    /// <summary>One positioned item on a page: a text line, a filled box or a line (text and lines are black).</summary>
    internal class Brick
    {
        public RectangleF Rect;
        public string Text;
        public Font Font;
        public Color Back = Color.Transparent;
        public TextAlignment Align;
        public bool IsLine;
        public float LineWidth = 1;
    }

    /// <summary>Lays the bands out onto pages, resolving bindings and growing labels for wrapped text.</summary>
    internal class ReportLayout
    {
        readonly XtraReport report;
        readonly List<List<Brick>> pages = new List<List<Brick>>();
        readonly Dictionary<object, object> currentRows = new Dictionary<object, object>();
        readonly PageFooterBand pageFooter;
        GroupHeaderBand repeatHeader;
        float y, bottom, contentTop;
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

        public ReportLayout(XtraReport report)
        {
            this.report = report;
            pageFooter = report.Bands.Get<PageFooterBand>();
        }

        public List<List<Brick>> Run()
        {
            var b = report.Bands;
            NewPage(b.Get<ReportHeaderBand>());
            // XtraReport here has no data source, so the main DetailBand is placed exactly once
            // rather than once per data row.
            Place(b.Get<DetailBand>());
            foreach (var sub in b.OfType<DetailReportBand>()) PlaceDetailReport(sub);
            Place(b.Get<ReportFooterBand>());
            for (int i = 0; pageFooter != null && i < pages.Count; i++)
                pages[i].AddRange(Render(pageFooter, report.PageHeight - report.Margins.Bottom - pageFooter.HeightF, i + 1, pages.Count, out _));
            return pages;
        }

        void NewPage(Band firstBand = null)
        {
            pages.Add(new List<Brick>());
            y = report.Margins.Top;
            contentTop = float.MaxValue;
            bottom = report.PageHeight - report.Margins.Bottom - (pageFooter?.HeightF ?? 0);
            if (firstBand != null) Place(firstBand);
            if (repeatHeader != null) Place(repeatHeader);
            contentTop = y;
        }

        void Place(Band band)
        {
            if (band == null) return;
            var bricks = Render(band, 0, pages.Count, 0, out float height);
            if (y + height > bottom && y > contentTop)
                NewPage();
            foreach (var br in bricks) br.Rect.Offset(0, y);
            pages[pages.Count - 1].AddRange(bricks);
            y += height;
        }

        void PlaceDetailReport(DetailReportBand sub)
        {
            var header = sub.Bands.Get<GroupHeaderBand>();
            Place(header);
            repeatHeader = header?.RepeatEveryPage == true ? header : null;
            var detail = sub.Bands.Get<DetailBand>();
            foreach (var row in Rows(sub.DataSource))
            {
                if (sub.DataSource != null) currentRows[sub.DataSource] = row;
                Place(detail);
            }
            currentRows.Clear();
            repeatHeader = null;
        }

        static IEnumerable Rows(object source)
        {
            if (source is BindingSource bs) return bs.List;
            return source as IEnumerable ?? (source == null ? new object[0] : new[] { source });
        }

        static object Member(object item, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (item == null) return null;
                var prop = TypeDescriptor.GetProperties(item)[name];
                if (prop == null) throw new ArgumentException("No member '" + name + "' on " + item.GetType().Name);
                item = prop.GetValue(item);
            }
            return item;
        }

        string Resolve(XRBinding binding)
        {
            object row;
            if (!currentRows.TryGetValue(binding.DataSource ?? this, out row))
            {
                if (binding.DataSource is BindingSource bs) row = bs.Current;
                else if (binding.DataSource is IList list) row = list.Count > 0 ? list[0] : null;
                else row = binding.DataSource;
            }
            var value = row == null ? null : Member(row, binding.DataMember);
            if (value == null) return "";
            return string.IsNullOrEmpty(binding.FormatString) ? Convert.ToString(value) : string.Format(binding.FormatString, value);
        }

        /// <summary>Renders a band's controls at the given top; returns bricks and the band's grown height.</summary>
        List<Brick> Render(Band band, float top, int page, int pageCount, out float height)
        {
            var result = new List<Brick>();
            height = band.HeightF;
            var grown = new List<RectangleF>(); // original bounds of grown controls, Height = growth
            foreach (var c in band.Controls.OrderBy(x => x.LocationF.Y))
            {
                foreach (var bnd in c.DataBindings)
                    if (bnd.PropertyName == "Text") c.Text = Resolve(bnd);
                // The text is always "Page n of m". The control offers no page-info kind or format
                // string, as DevExpress's XRPageInfo does.
                if (c is XRPageInfo pi) pi.Text = string.Format("Page {0} of {1}", page, pageCount);
                c.OnBeforePrint();
                var own = new RectangleF(c.LocationF, c.SizeF);
                float shift = grown.Where(g => g.Y <= own.Y && g.Right > own.Left && g.Left < own.Right).Select(g => g.Height).DefaultIfEmpty(0).Max();
                var rect = new RectangleF(report.Margins.Left + own.X, top + own.Y + shift, own.Width, own.Height);
                if (c is XRLine line)
                {
                    var r = new RectangleF(rect.X, rect.Y + rect.Height / 2, rect.Width, 0);
                    result.Add(new Brick { Rect = r, IsLine = true, LineWidth = line.LineWidth });
                    if (shift > 0) grown.Add(new RectangleF(own.X, own.Bottom, own.Width, shift));
                    continue;
                }
                var font = c.Font ?? report.Font;
                float lineH = font.SizeInPoints * 100f / 72f * 1.2f;
                var lines = WrapText(c.Text ?? "", font, rect.Width - 4);
                float textH = lines.Count * lineH;
                if (textH > rect.Height) rect.Height = textH;
                if (rect.Height > own.Height || shift > 0) grown.Add(new RectangleF(own.X, own.Bottom, own.Width, shift + rect.Height - own.Height));
                if (c.BackColor.A > 0) result.Add(new Brick { Rect = rect, Back = c.BackColor });
                float ty = rect.Y;
                foreach (var text in lines)
                {
                    result.Add(new Brick { Rect = new RectangleF(rect.X + 2, ty, rect.Width - 4, lineH), Text = text, Font = font, Align = c.TextAlignment });
                    ty += lineH;
                }
                height = Math.Max(height, rect.Bottom - top);
            }
            return result;
        }

        /// <summary>Breaks text at line breaks, and at spaces where it is wider than width (1/100 inch).</summary>
        static List<string> WrapText(string text, Font font, float width)
        {
            var result = new List<string>();
            lock (measure)
            using (var f = new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.Pixel))
                foreach (var para in text.Replace("\r\n", "\n").Split('\n'))
                {
                    string line = "";
                    foreach (var word in para.Split(' '))
                    {
                        string next = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && measure.MeasureString(next, f, PointF.Empty, StringFormat.GenericTypographic).Width > width)
                        {
                            result.Add(line);
                            next = word;
                        }
                        line = next;
                    }
                    result.Add(line);
                }
            if (text.Length == 0) result.Clear();
            return result;
        }
    }
}
