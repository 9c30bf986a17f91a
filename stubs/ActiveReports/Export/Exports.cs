// Stands in for the reporting library's export filters (ActiveReports 3: PDF, HTML, RTF, text, TIFF, Excel):
// each writes the laid-out pages of a report document in the plainest form of its format.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;
using Doc = DataDynamics.ActiveReports.Document.Document;

namespace DataDynamics.ActiveReports.Export
{
    public interface IDocumentExport
    {
        void Export(Doc document, string filePath);
        void Export(Doc document, Stream stream);
    }

    public abstract class ExportBase : System.ComponentModel.Component, IDocumentExport
    {
        public void Export(Doc document, string filePath) { using (Stream s = File.Create(filePath)) Export(document, s); }
        public abstract void Export(Doc document, Stream stream);
        public void Export(Doc document, string filePath, string pageRange) { using (Stream s = File.Create(filePath)) Export(document, s, pageRange); }

        // Exports only the pages of the range ("1,3-5"; pages counted from 1); an empty range exports all.
        public void Export(Doc document, Stream stream, string pageRange)
        {
            if (string.IsNullOrEmpty(pageRange)) { Export(document, stream); return; }
            Doc part = new Doc(document.Name);
            foreach (string piece in pageRange.Split(','))
            {
                string[] ends = piece.Split('-');
                int first = int.Parse(ends[0].Trim()), last = ends.Length > 1 ? int.Parse(ends[1].Trim()) : first;
                for (int i = first; i <= last && i <= document.Pages.Count; i++)
                    if (i >= 1) part.Pages.Insert(part.Pages.Count, document.Pages[i - 1]);
            }
            Export(part, stream);
        }
        internal static string Escape(string s) { return System.Security.SecurityElement.Escape(s ?? ""); }
    }
}

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public enum PdfVersion { Pdf11, Pdf12, Pdf13, Pdf14 }
    public enum ImageQuality { Lowest, Medium, Highest }
    public enum DisplayMode { None, Outlines, Thumbs, FullScreen }
    [Flags] public enum PdfPermissions { None = 0, AllowPrint = 4, AllowModifyContents = 8, AllowCopy = 16, AllowModifyAnnotations = 32 }

    public class PdfSecurity
    {
        public bool Encrypt { get; set; }
        public bool Use128Bit { get; set; }
        public string OwnerPassword { get; set; } = "";
        public string UserPassword { get; set; } = "";
        public PdfPermissions Permissions { get; set; } = PdfPermissions.AllowPrint | PdfPermissions.AllowCopy;
        public bool Use { get; set; }
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; } = "";
        public string Author { get; set; } = "";
        public string Keywords { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Title { get; set; } = "";
        public bool CenterWindow { get; set; }
        public bool DisplayTitle { get; set; }
        public bool FitWindow { get; set; }
        public bool HideMenubar { get; set; }
        public bool HideToolbar { get; set; }
        public bool HideWindowUI { get; set; }
        public DisplayMode DisplayMode { get; set; }
    }

    public class PdfExport : ExportBase
    {
        public PdfVersion Version { get; set; } = PdfVersion.Pdf13;
        public ImageQuality ImageQuality { get; set; } = ImageQuality.Medium;
        public int ImageResolution { get; set; } = 150;
        public bool ConvertMetaToPng { get; set; }
        public bool ExportBookmarks { get; set; } = true;
        public bool ShowBookmarks { get; set; }
        public string NeverEmbedFonts { get; set; } = "";
        public PdfSecurity Security { get; set; } = new PdfSecurity();
        public PdfDocumentOptions Options { get; set; } = new PdfDocumentOptions();

        // One page object per report page, its text items written with the standard Helvetica font.
        public override void Export(Doc document, Stream stream)
        {
            // Version, Security (encryption, passwords, permissions), ImageQuality,
            // ImageResolution, bookmarks and the viewer options are ignored in this stub. The
            // output is always an unencrypted PDF 1.3 file holding only text in 10-point
            // Helvetica, with no images or lines, whereas the library honours these settings.
            List<string> objs = new List<string>();
            int n = document.Pages.Count;
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < n; i++) kids.Append(4 + i * 2).Append(" 0 R ");
            objs.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>");
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            for (int i = 0; i < n; i++)
            {
                Page p = document.Pages[i];
                StringBuilder c = new StringBuilder();
                foreach (PageItem it in p.Items)
                {
                    if (string.IsNullOrEmpty(it.Text)) continue;
                    string t = it.Text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "").Replace("\n", " ");
                    c.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "BT /F1 10 Tf {0:0.##} {1:0.##} Td ({2}) Tj ET\n", it.Bounds.X * 72, (p.Height - it.Bounds.Y) * 72 - 10, t);
                }
                objs.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", p.Width * 72, p.Height * 72, 5 + i * 2));
                objs.Add("<< /Length " + Encoding.ASCII.GetByteCount(c.ToString()) + " >>\nstream\n" + c + "endstream");
            }
            objs.Add("<< /Title (" + Options.Title + ") /Author (" + Options.Author + ") /Subject (" + Options.Subject + ") /Creator (" + Options.Application + ") >>");
            MemoryStream ms = new MemoryStream();
            Action<string> w = s => { byte[] b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); };
            w("%PDF-1.3\n");
            long[] offs = new long[objs.Count];
            for (int i = 0; i < objs.Count; i++) { offs[i] = ms.Position; w((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
            long xref = ms.Position;
            w("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offs) w(o.ToString("0000000000") + " 00000 n \n");
            w("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R /Info " + objs.Count + " 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            ms.WriteTo(stream);
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Html
{
    public enum HtmlOutputType { DynamicHtml, LegacyHtml }
    public enum BookmarkStyle { None, Html }
    public enum HtmlCharacterSet { UTF8, UnicodeUTF16, Iso8859_1 }

    public class HtmlExport : ExportBase
    {
        public string Title { get; set; } = "";
        public bool RemoveVerticalSpace { get; set; }
        public HtmlOutputType OutputType { get; set; }
        public bool MultiPage { get; set; }
        public bool IncludePageMargins { get; set; }
        public bool IncludeHtmlHeader { get; set; } = true;
        public bool CreateFramesetPage { get; set; }
        public HtmlCharacterSet CharacterSet { get; set; }
        public BookmarkStyle BookmarkStyle { get; set; }

        public override void Export(Doc document, Stream stream)
        {
            // Only Title and IncludeHtmlHeader take effect here. MultiPage, CharacterSet,
            // OutputType and the rest are ignored, and the stub always writes one UTF-8 stream
            // with a paragraph per text line, while the library writes positioned content and,
            // with MultiPage, a file per page.
            StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false));
            if (IncludeHtmlHeader) w.WriteLine("<html><head><title>" + Escape(Title) + "</title></head><body>");
            for (int i = 0; i < document.Pages.Count; i++)
            {
                w.WriteLine("<div class=\"page\">");
                foreach (string line in Doc.PageText(document.Pages[i]).Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                    w.WriteLine("<p>" + Escape(line).Replace("\t", "&#9;") + "</p>");
                w.WriteLine("</div>");
            }
            if (IncludeHtmlHeader) w.WriteLine("</body></html>");
            w.Flush();
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Rtf
{
    public class RtfExport : ExportBase
    {
        public bool EnableShapes { get; set; }

        public override void Export(Doc document, Stream stream)
        {
            StreamWriter w = new StreamWriter(stream, Encoding.ASCII);
            w.Write("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20 ");
            for (int i = 0; i < document.Pages.Count; i++)
            {
                if (i > 0) w.Write("\\page ");
                foreach (string line in Doc.PageText(document.Pages[i]).Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    StringBuilder b = new StringBuilder();
                    foreach (char ch in line) { if (ch == '\\' || ch == '{' || ch == '}') b.Append('\\').Append(ch); else if (ch == '\t') b.Append("\\tab "); else if (ch > 127) b.Append("\\u" + (int)ch + "?"); else b.Append(ch); }
                    w.Write(b + "\\par ");
                }
            }
            w.Write("}");
            w.Flush();
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Text
{
    public class TextExport : ExportBase
    {
        public string TextDelimiter { get; set; } = "\t";
        public string PageDelimiter { get; set; } = "\f";
        public bool SuppressEmptyLines { get; set; } = true;
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public override void Export(Doc document, Stream stream)
        {
            // The Encoding property is ignored: text is always UTF-8 without a byte order mark,
            // unlike the library, which writes in the chosen encoding.
            StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false));
            for (int i = 0; i < document.Pages.Count; i++)
            {
                if (i > 0) w.Write(PageDelimiter);
                foreach (string line in Doc.PageText(document.Pages[i]).Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    if (SuppressEmptyLines && line.Length == 0) continue;
                    w.WriteLine(line.Replace("\t", TextDelimiter ?? ""));
                }
            }
            w.Flush();
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Tiff
{
    public enum CompressionScheme { None, Rle, Ccitt3, Ccitt4, Lzw }

    public class TiffExport : ExportBase
    {
        public CompressionScheme CompressionScheme { get; set; } = CompressionScheme.Ccitt3;
        public bool Dither { get; set; }

        public override void Export(Doc document, Stream stream)
        {
            // Only the first page is written, at 96 dpi with the default TIFF encoder settings, so
            // CompressionScheme and Dither have no effect; the library writes every page into one
            // multipage TIFF.
            if (document.Pages.Count == 0) return;
            using (Bitmap b = document.Pages[0].ToBitmap(96)) b.Save(stream, ImageFormat.Tiff);
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Xls
{
    public enum FileFormat { Xls97Plus, Xls95 }

    // Writes the rows as an XML spreadsheet, one worksheet (or one per page with MultiSheet).
    public class XlsExport : ExportBase
    {
        public bool UseCellMerging { get; set; }
        public bool RemoveVerticalSpace { get; set; }
        public bool MultiSheet { get; set; }
        public float MinRowHeight { get; set; }
        public float MinColumnWidth { get; set; }
        public FileFormat FileFormat { get; set; }
        public bool DisplayGridLines { get; set; } = true;
        public bool AutoRowHeight { get; set; }

        public override void Export(Doc document, Stream stream)
        {
            // The output is an XML spreadsheet whatever FileFormat says, not the binary Excel file
            // the library writes. UseCellMerging, MinRowHeight, MinColumnWidth, DisplayGridLines
            // and AutoRowHeight are ignored.
            StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false));
            w.WriteLine("<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            for (int i = 0; i < document.Pages.Count; i++)
            {
                if (i == 0 || MultiSheet) w.WriteLine("<Worksheet ss:Name=\"Sheet" + (i + 1) + "\"><Table>");
                foreach (string line in Doc.PageText(document.Pages[i]).Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    if (RemoveVerticalSpace && line.Length == 0) continue;
                    w.Write("<Row>");
                    foreach (string cell in line.Split('\t')) w.Write("<Cell><Data ss:Type=\"String\">" + Escape(cell) + "</Data></Cell>");
                    w.WriteLine("</Row>");
                }
                if (i == document.Pages.Count - 1 || MultiSheet) w.WriteLine("</Table></Worksheet>");
            }
            w.WriteLine("</Workbook>");
            w.Flush();
        }
    }
}
