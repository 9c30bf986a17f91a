// Stands in for the reporting library's viewer control and its toolbar (ActiveReports 3): shows the pages of a
// report document one after another.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Document
{
    public class LoadCompletedEventArgs : EventArgs { }
    public delegate void LoadCompletedEventHandler(object sender, EventArgs e);
}

namespace DataDynamics.ActiveReports.Toolbar
{
    public enum ButtonStyle { Icon, Text, TextAndIcon }

    public class Tool
    {
        public int Id { get; set; }
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public ButtonStyle ButtonStyle { get; set; }
    }

    public class Button : Tool { public bool Pressed { get; set; } }
    public class CheckButton : Button { public System.Windows.Forms.CheckState CheckState { get; set; } }
    public class Separator : Tool { }

    public class ToolsCollection : CollectionBase
    {
        public Tool this[int index] { get { return (Tool)List[index]; } }
        public int Add(Tool t) { return List.Add(t); }
        public void Insert(int index, Tool t) { List.Insert(index, t); }
        public void Remove(Tool t) { List.Remove(t); }
        public Tool ToolById(int id) { foreach (Tool t in List) if (t.Id == id) return t; return null; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(Tool tool) { Tool = tool; }
        public Tool Tool { get; private set; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class Toolbar
    {
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public ImageList Images { get; set; } = new ImageList();
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public bool Wrappable { get; set; }
    }
}

namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType { Normal, Continuous, Multipage, SinglePage = Normal }

    public class ReportViewerSettings
    {
        public ViewType ViewType { get; set; }
        public int CurrentPage { get; set; }
        public int MultiplePageRows { get; set; } = 1;
        public int MultiplePageCols { get; set; } = 1;
        public float Zoom { get; set; } = 1f;
    }

    public class TableOfContents : ListBox { }

    public class Viewer : Panel
    {
        private Document.Document document = new Document.Document();
        public Viewer() { TableOfContents = new TableOfContents(); AutoScroll = true; }
        public Document.Document Document { get { return document; } set { document = value ?? new Document.Document(); Invalidate(); if (LoadCompleted != null) LoadCompleted(this, EventArgs.Empty); } }
        public DataDynamics.ActiveReports.Toolbar.Toolbar Toolbar { get; } = new DataDynamics.ActiveReports.Toolbar.Toolbar();
        public ReportViewerSettings ReportViewer { get; } = new ReportViewerSettings();
        public TableOfContents TableOfContents { get; private set; }
        public int TabTitleLength { get; set; }
        public event DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler ToolClick;
        public event DataDynamics.ActiveReports.Document.LoadCompletedEventHandler LoadCompleted;

        public void ClickTool(DataDynamics.ActiveReports.Toolbar.Tool tool) { if (ToolClick != null) ToolClick(this, new DataDynamics.ActiveReports.Toolbar.ToolClickEventArgs(tool)); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every page is painted one below another at 96 pixels per inch, so ViewType, Zoom,
            // CurrentPage and the multipage rows and columns have no effect, and the toolbar is
            // never drawn; the library's viewer lays out pages by those settings and shows its
            // toolbar.
            float y = AutoScrollPosition.Y;
            for (int i = 0; i < document.Pages.Count; i++)
            {
                Page p = document.Pages[i];
                RectangleF r = new RectangleF(10 + AutoScrollPosition.X, y + 10, p.Width * 96, p.Height * 96);
                e.Graphics.FillRectangle(Brushes.White, r);
                p.Draw(e.Graphics, r);
                y += r.Height + 10;
            }
            AutoScrollMinSize = new Size(AutoScrollMinSize.Width, (int)(y - AutoScrollPosition.Y));
        }
    }
}
