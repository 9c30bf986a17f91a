// Stands in for the reporting library's report document (ActiveReports 3): the laid-out pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DataDynamics.ActiveReports.Document
{
    public class PageItem
    {
        public PageItem(object control, RectangleF bounds, string text) { Control = control; Bounds = bounds; Text = text; }
        public object Control { get; private set; }
        public RectangleF Bounds { get; private set; }
        public string Text { get; private set; }
    }

    public enum ControlType { Label, TextBox, CheckBox, Picture, Line, Shape, PageBreak, ReportInfo, SubReport, RichTextBox, Other }

    // What a page keeps of each control placed on it.
    public class ControlInfo
    {
        public ControlInfo(string name, ControlType controlType, RectangleF bounds) { Name = name; ControlType = controlType; Bounds = bounds; }
        public string Name { get; private set; }
        public ControlType ControlType { get; private set; }
        public RectangleF Bounds { get; private set; }
    }

    public class Page
    {
        public Page() : this(8.5f, 11f) { }
        public Page(float width, float height) { Width = width; Height = height; }
        public PageOrientation Orientation { get; set; }
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public TextAlignment TextAlignment { get; set; }
        public VerticalTextAlignment VerticalTextAlignment { get; set; }
        public bool WordWrap { get; set; } = true;

        public IList CanvasItems
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (PageItem it in Items)
                {
                    ARControl c = it.Control as ARControl;
                    if (c == null) continue;
                    ControlType t;
                    if (!Enum.TryParse(c.GetType().Name, out t)) t = ControlType.Other;
                    list.Add(new ControlInfo(c.Name, t, it.Bounds));
                }
                return list;
            }
        }

        /// <summary>
        /// DrawText keeps only the text and its bounds, so the Font, ForeColor, alignments and
        /// WordWrap set on the page beforehand are lost here, whereas the library draws the text
        /// with them.
        /// </summary>
        public void DrawText(string text, RectangleF bounds) { Items.Add(new PageItem(null, bounds, text)); }
        public void DrawBorder(Border border, RectangleF bounds) { Items.Add(new PageItem(border, bounds, null)); }

        // Text drawn on the overlay replaces what the page had at the same place.
        public void Overlay(Page overlay)
        {
            foreach (PageItem o in overlay.Items)
            {
                if (o.Text != null) Items.RemoveAll(it => it.Text != null && it.Bounds == o.Bounds);
                Items.Add(o);
            }
        }
        public float Width { get; private set; }
        public float Height { get; private set; }
        public List<PageItem> Items { get; } = new List<PageItem>();
        public int PageNumber { get; internal set; }

        // Draws the page's items as plain text and boxes (96 dpi).
        public void Draw(Graphics g, RectangleF bounds)
        {
            float sx = bounds.Width / Width, sy = bounds.Height / Height;
            foreach (PageItem it in Items)
            {
                RectangleF r = new RectangleF(bounds.X + it.Bounds.X * sx, bounds.Y + it.Bounds.Y * sy, it.Bounds.Width * sx, it.Bounds.Height * sy);
                if (it.Text != null) g.DrawString(it.Text, SystemFonts.DefaultFont, Brushes.Black, r);
                else if (it.Control is Picture && ((Picture)it.Control).Image != null) g.DrawImage(((Picture)it.Control).Image, r);
                else if (it.Control is Line) { Line l = (Line)it.Control; g.DrawLine(Pens.Black, bounds.X + l.X1 * sx, r.Y, bounds.X + l.X2 * sx, r.Y + (l.Y2 - l.Y1) * sy); }
            }
        }

        public Bitmap ToBitmap(float dpi)
        {
            Bitmap b = new Bitmap(Math.Max(1, (int)(Width * dpi)), Math.Max(1, (int)(Height * dpi)));
            using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); Draw(g, new RectangleF(0, 0, b.Width, b.Height)); }
            return b;
        }
    }

    public class PagesCollection : CollectionBase
    {
        public Page this[int index] { get { return (Page)List[index]; } }
        public int Add(Page p) { p.PageNumber = Count + 1; return List.Add(p); }
        public void Insert(int index, Page p) { List.Insert(index, p); }
        public void RemoveAt2(int index) { List.RemoveAt(index); }
    }

    public class Document : IDisposable
    {
        public Document() { }
        public Document(string name) { Name = name; }
        public PagesCollection Pages { get; } = new PagesCollection();
        /// <summary>
        /// CacheToDisk is only stored in this stub; pages always stay in memory, unlike the
        /// library, which caches them to disk when it is set.
        /// </summary>
        public bool CacheToDisk { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Saving writes each page's text lines joined with form feeds, not the library's RDF
        /// document format, and Load below does nothing, so a saved document can't be read back
        /// here.
        /// </summary>
        public void Save(string fileName) { File.WriteAllText(fileName, string.Join("\f", AllText())); }
        public void Save(Stream stream) { StreamWriter w = new StreamWriter(stream); w.Write(string.Join("\f", AllText())); w.Flush(); }
        public void Load(string fileName) { }
        /// <summary>
        /// Printing does nothing in this stub; the library sends the pages to a printer.
        /// </summary>
        public void Print() { }
        public void Print(bool showPrintDialog, bool showPrintProgressDialog) { }
        public void Dispose() { Pages.Clear(); }

        public string[] AllText()
        {
            string[] pages = new string[Pages.Count];
            for (int i = 0; i < Pages.Count; i++) pages[i] = PageText(Pages[i]);
            return pages;
        }

        // Text lines of a page: items at the same height joined left to right.
        public static string PageText(Page p)
        {
            SortedDictionary<int, SortedDictionary<float, string>> rows = new SortedDictionary<int, SortedDictionary<float, string>>();
            foreach (PageItem it in p.Items)
            {
                if (it.Text == null) continue;
                int key = (int)Math.Round(it.Bounds.Y * 100);
                if (!rows.ContainsKey(key)) rows[key] = new SortedDictionary<float, string>();
                float x = it.Bounds.X; while (rows[key].ContainsKey(x)) x += 0.0001f;
                rows[key][x] = it.Text;
            }
            List<string> lines = new List<string>();
            foreach (var r in rows.Values) lines.Add(string.Join("\t", new List<string>(r.Values)));
            return string.Join(Environment.NewLine, lines);
        }
    }
}
