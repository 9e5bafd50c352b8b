// Stand-in for DevExpress XtraRichEdit (RichEditControl, RichEditDocumentServer and the
// API.Native document): a document is a sequence of characters and inline images; RTF is read
// as plain text (control words and destinations dropped); HTML is written with the text
// HTML-encoded, line breaks as <br>, and images embedded as data:image/png;base64 URIs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Rtf, Html }

    public class RichEditDocumentServer : Component
    {
        public Document Document { get; private set; } = new Document();
        public void CreateNewDocument() => Document = new Document();
        public void LoadDocument(Stream stream, DocumentFormat format) => Document = Document.Load(stream, format);
        public void SaveDocument(string path, DocumentFormat format) => File.WriteAllText(path, Document.Save(format), Encoding.UTF8);
    }

    /// <summary>Not a visible control here: the module only builds a document with it and saves it.</summary>
    public class RichEditControl : RichEditDocumentServer { }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        internal DocumentPosition(Document doc, int pos) { Document = doc; Pos = pos; }
        internal Document Document { get; }
        internal int Pos { get; }
        public int ToInt() => Pos;
    }

    public class DocumentRange
    {
        internal DocumentRange(DocumentPosition start, DocumentPosition end) { Start = start; End = end; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.Pos - Start.Pos;
    }

    public class DocumentImageSource
    {
        internal Image Image;
        public static DocumentImageSource FromFile(string path)
        {
            // Through a managed stream, so that MONO_IOMAP maps a path with backslashes.
            using (var stream = File.OpenRead(path))
            using (var img = Image.FromStream(stream))
            {
                var bmp = new Bitmap(img);
                bmp.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                return new DocumentImageSource { Image = bmp };
            }
        }
    }

    public class DocumentImageCollection
    {
        readonly Document doc;
        internal DocumentImageCollection(Document doc) { this.doc = doc; }
        public void Insert(DocumentPosition pos, DocumentImageSource source) => doc.InsertItems(pos, new[] { new Document.Item { Image = source.Image } });
    }

    public class Document
    {
        internal struct Item { public char Char; public Image Image; }
        internal readonly List<Item> Items = new List<Item>();
        DocumentPosition caret;

        public Document() { Images = new DocumentImageCollection(this); }

        public DocumentImageCollection Images { get; }
        public DocumentRange Range => new DocumentRange(CreatePosition(0), CreatePosition(Items.Count));
        public DocumentPosition CaretPosition { get => caret ?? CreatePosition(0); set => caret = CreatePosition(value.Pos); }

        public DocumentPosition CreatePosition(int pos)
        {
            if (pos < 0 || pos > Items.Count) throw new ArgumentOutOfRangeException(nameof(pos));
            return new DocumentPosition(this, pos);
        }

        public void InsertText(DocumentPosition pos, string text) => InsertItems(pos, (text ?? "").Select(c => new Item { Char = c }));

        public void AppendDocumentContent(DocumentRange range) =>
            InsertItems(Range.End, range.Start.Document.Items.Skip(range.Start.Pos).Take(range.Length).ToList());

        internal void InsertItems(DocumentPosition pos, IEnumerable<Item> items)
        {
            if (pos.Document != this) throw new ArgumentException("The position belongs to another document.");
            Items.InsertRange(pos.Pos, items);
        }

        internal static Document Load(Stream stream, DocumentFormat format)
        {
            string raw = new StreamReader(stream, Encoding.GetEncoding(28591)).ReadToEnd();
            var doc = new Document();
            // Only RTF can be loaded here, and any other format throws NotSupportedException,
            // while the DevExpress RichEditDocumentServer can also load HTML.
            if (format != DocumentFormat.Rtf) throw new NotSupportedException("Loading " + format + " is not supported.");
            doc.InsertText(doc.Range.End, RtfText(raw));
            return doc;
        }

        internal string Save(DocumentFormat format)
        {
            // Only HTML can be saved here, so SaveDocument with DocumentFormat.Rtf throws
            // NotSupportedException, while DevExpress can also save RTF.
            if (format != DocumentFormat.Html) throw new NotSupportedException("Saving " + format + " is not supported.");
            var body = new StringBuilder();
            var run = new StringBuilder();
            Action flush = () => { body.Append(WebUtility.HtmlEncode(run.ToString()).Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "<br>\n")); run.Clear(); };
            foreach (var item in Items)
            {
                if (item.Image == null) { run.Append(item.Char); continue; }
                flush();
                using (var ms = new MemoryStream())
                {
                    item.Image.Save(ms, ImageFormat.Png);
                    int width = (int)Math.Round(item.Image.Width * 96 / Math.Max(1f, item.Image.HorizontalResolution));
                    body.Append("<img width=\"" + width + "\" src=\"data:image/png;base64," + Convert.ToBase64String(ms.ToArray()) + "\">");
                }
            }
            flush();
            // The body always gets Arial 10pt because this stub keeps no character or paragraph
            // formatting, while DevExpress exports the document's own fonts and styles.
            return "<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\"></head>\n<body style=\"font-family:Arial;font-size:10pt\">\n" + body + "\n</body>\n</html>\n";
        }

        static readonly HashSet<string> SkippedGroups = new HashSet<string> {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "headerl", "headerr", "footerl", "footerr",
            "listtable", "listoverridetable", "rsidtbl", "generator", "themedata", "colorschememapping", "latentstyles",
            "datastore", "xmlnstbl", "mmathPr", "object", "fldinst", "filetbl", "revtbl" };

        static readonly Dictionary<string, string> Specials = new Dictionary<string, string> {
            { "endash", "\u2013" }, { "emdash", "\u2014" }, { "bullet", "\u2022" }, { "lquote", "\u2018" },
            { "rquote", "\u2019" }, { "ldblquote", "\u201C" }, { "rdblquote", "\u201D" } };

        /// <summary>Plain text of an RTF document: \par and \line become new lines, \tab a tab, \'hh and \uN characters.</summary>
        static string RtfText(string rtf)
        {
            var sb = new StringBuilder();
            var skip = new Stack<bool>();
            bool skipping = false;
            int uc = 1, pendingSkip = 0;
            Encoding ansi;
            try { ansi = Encoding.GetEncoding(1252); } catch (Exception) { ansi = Encoding.GetEncoding(28591); }
            Action<string> emit = s => { if (pendingSkip > 0) { pendingSkip--; return; } if (!skipping) sb.Append(s); };
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { skip.Push(skipping); continue; }
                if (c == '}') { skipping = skip.Count > 0 && skip.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { emit(c.ToString()); continue; }
                if (++i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\'' && i + 2 < rtf.Length)
                {
                    emit(ansi.GetString(new[] { Convert.ToByte(rtf.Substring(i + 1, 2), 16) }));
                    i += 2;
                }
                else if (c == '*') skipping = true;
                else if (c == '~') emit("\u00A0");
                else if (c == '\r' || c == '\n') emit("\n");
                else if (!char.IsLetter(c)) { if (c != '-' && c != '_') emit(c.ToString()); }
                else
                {
                    int start = i;
                    while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                    string word = rtf.Substring(start, i - start);
                    int pstart = i;
                    if (i < rtf.Length && rtf[i] == '-') i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                    int? param = i > pstart ? int.Parse(rtf.Substring(pstart, i - pstart)) : (int?)null;
                    if (i >= rtf.Length || rtf[i] != ' ') i--;
                    pendingSkip = 0;
                    if (SkippedGroups.Contains(word)) skipping = true;
                    else if (word == "par" || word == "line") emit("\n");
                    else if (word == "tab") emit("\t");
                    else if (Specials.ContainsKey(word)) emit(Specials[word]);
                    else if (word == "uc") uc = param ?? 1;
                    else if (word == "u" && param.HasValue) { emit(((char)(param.Value < 0 ? param.Value + 65536 : param.Value)).ToString()); pendingSkip = uc; }
                }
            }
            return sb.ToString();
        }
    }
}
