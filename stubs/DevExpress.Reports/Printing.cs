// Stand-in for DevExpress printing/export (DevExpress.XtraPrinting) and for the printer device:
// pages are drawn with System.Drawing; images are PNG (or the chosen format); PDF is written by
// hand with the standard Helvetica fonts and uncompressed content streams, so that each text
// line is a literal "(text) Tj" in the file; printing writes page PNGs into the printer's folder
// (<PrinterFolder setting, default "Printers">/<printer name>).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Turns a laid-out report (a list of pages, each a list of bricks) into output. RenderPage
    /// scales every brick from 1/100 inch to pixels at the given dpi and draws it as a line, a
    /// filled box or one unwrapped text line. ToImage, ToPrinter and the preview window all draw
    /// pages through RenderPage. PdfExport.Write builds numbered objects (the catalog, a page-tree
    /// slot, two fonts, then a content stream and a page object per page), fills in the page tree
    /// once all page numbers are known, and records byte offsets for the xref table.
    /// </summary>
    public enum TextAlignment { TopLeft, TopRight }

    /// <summary>
    /// Only SingleFilePageByPage exists here, and ToImage never reads ExportMode, so every export
    /// stacks the pages into one image. DevExpress also offers SingleFile and DifferentFiles and
    /// honours the chosen mode.
    /// </summary>
    public enum ImageExportMode { SingleFilePageByPage }

    public class ImageExportOptions
    {
        public ImageExportOptions(ImageFormat format) { Format = format; }
        public ImageFormat Format { get; }
        public ImageExportMode ExportMode { get; set; }
        /// <summary>"1", "2-3", "1,3-4"; empty means all pages.</summary>
        public string PageRange { get; set; } = "";
        public int Resolution { get; set; } = 96;
    }

    internal static class PageExport
    {
        public static Bitmap RenderPage(XtraReport report, int index, int dpi)
        {
            float s = dpi / 100f;
            var bmp = new Bitmap((int)Math.Round(report.PageWidth * s), (int)Math.Round(report.PageHeight * s));
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                foreach (var b in report.EnsureDocument()[index])
                {
                    var r = new RectangleF(b.Rect.X * s, b.Rect.Y * s, b.Rect.Width * s, b.Rect.Height * s);
                    if (b.IsLine)
                        using (var pen = new Pen(Color.Black, Math.Max(1f, b.LineWidth * dpi / 96f)))
                            g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                    else if (b.Text == null)
                        using (var brush = new SolidBrush(b.Back)) g.FillRectangle(brush, r);
                    else
                        using (var font = new Font(b.Font.FontFamily, b.Font.SizeInPoints * dpi / 72f, b.Font.Style, GraphicsUnit.Pixel))
                        using (var brush = new SolidBrush(Color.Black))
                        using (var sf = (StringFormat)StringFormat.GenericTypographic.Clone())
                        {
                            sf.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
                            sf.Alignment = b.Align == TextAlignment.TopRight ? StringAlignment.Far : StringAlignment.Near;
                            r.Height *= 2; // libgdiplus drops a line whose box is lower than the font's line spacing
                            g.DrawString(b.Text, font, brush, r, sf);
                        }
                }
            }
            return bmp;
        }

        static IEnumerable<int> SelectPages(string range, int count)
        {
            if (string.IsNullOrWhiteSpace(range)) return Enumerable.Range(0, count);
            var result = new List<int>();
            foreach (var part in range.Split(','))
            {
                var ends = part.Split('-').Select(x => int.Parse(x.Trim())).ToArray();
                for (int p = ends[0]; p <= ends[ends.Length - 1]; p++)
                    if (p >= 1 && p <= count && !result.Contains(p - 1)) result.Add(p - 1);
            }
            return result;
        }

        /// <summary>Writes the selected pages into one image, one below the other.</summary>
        public static void ToImage(XtraReport report, string path, ImageExportOptions options)
        {
            int dpi = options.Resolution;
            var pages = SelectPages(options.PageRange, report.EnsureDocument().Count).Select(i => RenderPage(report, i, dpi)).ToList();
            if (pages.Count == 0) throw new ArgumentException("PageRange selects no page: " + options.PageRange);
            using (var all = new Bitmap(pages[0].Width, pages.Sum(p => p.Height)))
            {
                all.SetResolution(dpi, dpi);
                using (var g = Graphics.FromImage(all))
                {
                    int y = 0;
                    foreach (var page in pages)
                    {
                        var r = new Rectangle(0, 0, page.Width, page.Height);
                        g.DrawImage(page, new Rectangle(0, y, r.Width, r.Height), r, GraphicsUnit.Pixel);
                        y += r.Height;
                        page.Dispose();
                    }
                }
                using (var stream = File.Create(path)) all.Save(stream, options.Format);
                if (options.Format.Equals(ImageFormat.Png)) AddPngResolution(path, dpi);
            }
        }

        /// <summary>GDI+ on Mono writes no pHYs chunk; add one after IHDR so the image keeps its dpi.</summary>
        static void AddPngResolution(string path, int dpi)
        {
            var png = File.ReadAllBytes(path);
            if (png.Length < 33 || Encoding.ASCII.GetString(png, 12, 4) != "IHDR" || Encoding.ASCII.GetString(png, 37, 4) == "pHYs") return;
            uint ppm = (uint)Math.Round(dpi / 0.0254);
            var chunk = new List<byte>(Encoding.ASCII.GetBytes("pHYs"));
            for (int i = 0; i < 2; i++) chunk.AddRange(BigEndian(ppm));
            chunk.Add(1);
            uint crc = 0xFFFFFFFF;
            foreach (byte x in chunk)
            {
                crc ^= x;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            var output = png.Take(33).Concat(BigEndian(9)).Concat(chunk).Concat(BigEndian(~crc)).Concat(png.Skip(33));
            File.WriteAllBytes(path, output.ToArray());
        }

        static byte[] BigEndian(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

        /// <summary>The printer stand-in: each page becomes &lt;time&gt;_&lt;job&gt;_page&lt;n&gt;.png in the printer's folder.</summary>
        public static void ToPrinter(XtraReport report, string printerName)
        {
            string root = ConfigurationManager.AppSettings["PrinterFolder"] ?? "Printers";
            root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root);
            string folder = Path.Combine(root, string.IsNullOrEmpty(printerName) ? "Default" : printerName);
            if (!Directory.Exists(folder)) throw new InvalidOperationException("Printer '" + printerName + "' is not available (no folder " + folder + ").");
            string job = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int count = report.EnsureDocument().Count;
            for (int i = 0; i < count; i++)
                using (var bmp = RenderPage(report, i, 150))
                    bmp.Save(Path.Combine(folder, job + "_page" + (i + 1) + ".png"), ImageFormat.Png);
        }
    }

    internal static class PdfExport
    {
        // Advance widths (1/1000 em) of Helvetica and Helvetica-Bold for characters 32..126.
        static readonly int[] Regular = {
            278,278,355,556,556,889,667,191,333,333,389,584,278,333,278,278,556,556,556,556,556,556,556,556,556,556,
            278,278,584,584,584,556,1015,667,667,722,722,667,611,778,722,278,500,667,556,833,722,778,667,778,722,667,
            611,722,667,944,667,667,611,278,278,278,469,556,333,556,556,500,556,556,278,556,556,222,222,500,222,833,
            556,556,556,556,333,500,278,556,500,722,500,500,500,334,260,334,584 };
        static readonly int[] Bold = {
            278,333,474,556,556,889,722,238,333,333,389,584,278,333,278,278,556,556,556,556,556,556,556,556,556,556,
            333,333,584,584,584,611,975,722,722,722,722,667,611,778,722,278,556,722,611,833,722,778,667,778,722,667,
            611,722,667,944,667,667,611,333,278,333,584,556,333,556,611,556,611,556,333,611,611,278,278,556,278,889,
            611,611,611,611,389,556,333,611,556,778,556,556,500,389,280,389,584 };

        static string N(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);

        static float TextWidth(string text, bool bold, float size)
        {
            var w = bold ? Bold : Regular;
            return text.Sum(c => c >= 32 && c <= 126 ? w[c - 32] : 556) * size / 1000f;
        }

        /// <summary>
        /// Characters above 255 or below 32 become '?'. Text outside Latin-1 is therefore lost in
        /// this PDF, unlike DevExpress, which embeds the fonts it uses.
        /// </summary>
        static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '(' || c == ')') sb.Append('\\');
                sb.Append(c > 255 || c < 32 ? '?' : c);
            }
            return sb.ToString();
        }

        static string Color(Color c, string op) => N(c.R / 255f) + " " + N(c.G / 255f) + " " + N(c.B / 255f) + " " + op + "\n";

        static string Content(List<Brick> bricks, float pageH)
        {
            var sb = new StringBuilder();
            const float k = 0.72f; // 1/100 inch to points
            foreach (var b in bricks)
            {
                if (b.IsLine)
                    sb.Append(Color(System.Drawing.Color.Black, "RG")).Append(N(b.LineWidth * 0.75f)).Append(" w ")
                      .Append($"{N(b.Rect.Left * k)} {N(pageH - b.Rect.Top * k)} m {N(b.Rect.Right * k)} {N(pageH - b.Rect.Bottom * k)} l S\n");
                else if (b.Text == null)
                    sb.Append(Color(b.Back, "rg")).Append($"{N(b.Rect.X * k)} {N(pageH - b.Rect.Bottom * k)} {N(b.Rect.Width * k)} {N(b.Rect.Height * k)} re f\n");
                else
                {
                    float size = b.Font.SizeInPoints, tw = TextWidth(b.Text, b.Font.Bold, size), x = b.Rect.X * k;
                    if (b.Align == TextAlignment.TopRight) x = b.Rect.Right * k - tw;
                    sb.Append(Color(System.Drawing.Color.Black, "rg")).Append($"BT /{(b.Font.Bold ? "F2" : "F1")} {N(size)} Tf {N(x)} {N(pageH - b.Rect.Y * k - size * 0.93f)} Td ({Escape(b.Text)}) Tj ET\n");
                }
            }
            return sb.ToString();
        }

        public static void Write(List<List<Brick>> pages, int pageWidth, int pageHeight, string path)
        {
            float w = pageWidth * 0.72f, h = pageHeight * 0.72f;
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var page in pages)
            {
                string content = Content(page, h);
                objs.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
                objs.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {N(w)} {N(h)}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {objs.Count} 0 R >>");
                kids.Add(objs.Count + " 0 R");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + pages.Count + " >>";
            var sb = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(sb.Length);
                sb.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = sb.Length;
            sb.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(path, Encoding.GetEncoding(28591).GetBytes(sb.ToString()));
        }
    }
}
