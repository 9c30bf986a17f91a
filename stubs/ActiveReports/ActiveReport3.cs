// Stands in for the reporting library's report class (ActiveReports 3): runs the sections over the rows the
// FetchData handler hands in and lays them out top to bottom into pages of the report document.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public class ActiveReport3 : Component, ISupportInitialize
    {
        public class FetchEventArgs : EventArgs { public bool EOF = true; }
        public enum ReportState { Ready, Running, Completed }
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);
        public delegate void ParameterUIClosedHandler(object sender, EventArgs e);

        private readonly SectionCollection sections;
        private string licence;

        public ActiveReport3()
        {
            sections = new SectionCollection { Owner = this };
        }

        public string Name { get; set; } = "";
        public SectionCollection Sections { get { return sections; } }
        public FieldCollection Fields { get; } = new FieldCollection();
        public FieldCollection CalculatedFields { get; } = new FieldCollection();
        public DDCssLib.StyleSheet StyleSheet { get; } = new DDCssLib.StyleSheet();
        public bool MasterReport { get; set; } = true;
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PageSettings PageSettings { get; set; } = new PageSettings();
        public float PrintWidth { get; set; } = 6.5f;
        public Document.Document Document { get; } = new Document.Document();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string UserData { get; set; }
        public string ScriptLanguage { get; set; } = "C#";
        public string Script { get; set; } = "";
        public int MaxPages { get; set; }
        /// <summary>
        /// ShowParameterUI is only stored here: no parameter dialog is ever shown and
        /// ParameterUIClosed is never raised, whereas ActiveReports can prompt for parameters
        /// before the report runs.
        /// </summary>
        public bool ShowParameterUI { get; set; } = true;
        public string Version { get { return "3"; } }
        public ReportState State { get; private set; }
        /// <summary>
        /// The watermark and its settings are only stored; LayoutWriter never draws them on any
        /// page, unlike ActiveReports, which prints the watermark on the report pages.
        /// </summary>
        public Image Watermark { get; set; }
        public string WatermarkPrintOnPages { get; set; } = "";
        public SizeModes WatermarkSizeMode { get; set; }
        public PictureAlignment WatermarkAlignment { get; set; } = PictureAlignment.Center;
        public LayoutAction LayoutAction { get; set; } = LayoutAction.MoveLayout | LayoutAction.NextRecord | LayoutAction.PrintSection;

        public event EventHandler ReportStart;
        public event EventHandler ReportEnd;
        public event EventHandler PageStart;
        public event EventHandler PageEnd;
        public event EventHandler NoData;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event ParameterUIClosedHandler ParameterUIClosed;
        public event SectionEventHandler SectionAdded;
        public event SectionEventHandler SectionRemoved;
        public event EventHandler PrintProgress;
        public event EventHandler PrintAborted;

        private bool cancelled;
        /// <summary>
        /// Cancel only sets a flag that Run reads after FetchData has reported EOF, so every row is
        /// still fetched and laid out before the pages are cleared; in ActiveReports, Cancel stops
        /// the report processing.
        /// </summary>
        public void Cancel() { cancelled = true; }
        internal void RaiseSectionAdded(Section s) { if (SectionAdded != null) SectionAdded(this, new SectionEventArgs(s)); }
        internal void RaiseSectionRemoved(Section s) { if (SectionRemoved != null) SectionRemoved(this, new SectionEventArgs(s)); }

        public void SetLicense(string key) { licence = key; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Both arguments are ignored here, while ActiveReports makes the object reachable by that
        /// name from the report script.
        /// </summary>
        public void AddNamedItem(string name, object item) { }
        public void AddCode(string code) { Script += code; }

        public void Run() { Run(false); }

        // Lays the sections out: report header, then for each row handed in by FetchData the group headers whose
        // field value changed, the detail band; group footers, report footer; page header/footer on each page.
        public void Run(bool syncDocument)
        {
            // Run reads neither DataSource, DataMember, Script nor MaxPages: rows come only from
            // the FetchData handler, no script runs and no page limit applies, whereas
            // ActiveReports binds to DataSource itself, runs the report script and stops at
            // MaxPages pages.
            Document.Pages.Clear();
            cancelled = false;
            State = ReportState.Running;
            if (ReportStart != null) ReportStart(this, EventArgs.Empty);
            if (DataInitialize != null) DataInitialize(this, EventArgs.Empty);
            ArrayList headers = new ArrayList(), footers = new ArrayList();
            Section rh = null, rf = null, ph = null, pf = null; Detail detail = null;
            foreach (Section s in sections)
            {
                if (s is ReportHeader) rh = s; else if (s is ReportFooter) rf = s;
                else if (s is PageHeader) ph = s; else if (s is PageFooter) pf = s;
                else if (s is GroupHeader) headers.Add(s); else if (s is GroupFooter) footers.Insert(0, s);
                else if (s is Detail) detail = (Detail)s;
            }
            footers.Reverse();
            LayoutWriter w = new LayoutWriter(this, ph, pf);
            w.Print(rh);
            object[] last = new object[headers.Count];
            bool any = false;
            int guard = 0;
            while (FetchData != null)
            {
                FetchEventArgs e = new FetchEventArgs();
                FetchData(this, e);
                if (e.EOF) break;
                int changed = -1;
                for (int i = 0; i < headers.Count; i++)
                {
                    GroupHeader gh = (GroupHeader)headers[i];
                    Field f = Fields[gh.DataField];
                    object v = f == null ? null : f.Value;
                    if (!any || changed >= 0 || !Equals(v, last[i])) { if (changed < 0) changed = i; last[i] = v; }
                }
                if (any && changed >= 0)
                    for (int i = footers.Count - 1; i >= changed; i--) w.Print((Section)footers[i]);
                if (changed >= 0) for (int i = changed; i < headers.Count; i++) w.Print((Section)headers[i]);
                w.Print(detail);
                any = true;
                if (PrintProgress != null) PrintProgress(this, EventArgs.Empty);
                if (++guard > 1000000) break;
            }
            if (!any && NoData != null) NoData(this, EventArgs.Empty);
            if (cancelled) { Document.Pages.Clear(); State = ReportState.Completed; if (PrintAborted != null) PrintAborted(this, EventArgs.Empty); return; }
            if (any) for (int i = footers.Count - 1; i >= 0; i--) w.Print((Section)footers[i]);
            w.Print(rf);
            w.Finish();
            State = ReportState.Completed;
            if (ReportEnd != null) ReportEnd(this, EventArgs.Empty);
        }

        internal void RaisePageStart() { if (PageStart != null) PageStart(this, EventArgs.Empty); }
        internal void RaisePageEnd() { if (PageEnd != null) PageEnd(this, EventArgs.Empty); }

        /// <summary>
        /// Stop has an empty body here; in ActiveReports it halts a report that is running.
        /// </summary>
        public void Stop() { }
        public void Restart() { Document.Pages.Clear(); }

        public void SaveLayout(string fileName) { using (Stream s = File.Create(fileName)) SaveLayout(s); }
        public void SaveLayout(Stream stream) { LayoutXml.Save(this, stream); }
        public void SaveLayout(XmlWriter writer) { LayoutXml.Save(this, writer); }
        public void LoadLayout(string fileName) { using (Stream s = File.OpenRead(fileName)) LoadLayout(s); }
        public void LoadLayout(Stream stream) { LayoutXml.Load(this, stream); }
        public void LoadLayout(string fileName, out ArrayList errors)
        {
            errors = new ArrayList();
            try { LoadLayout(fileName); }
            catch (Exception ex) { errors.Add(ex.Message); }
        }
        public void LoadLayout(XmlReader reader) { LayoutXml.Load(this, reader); }
        public void LoadLayout(Type type, string resourceName) { using (Stream s = type.Assembly.GetManifestResourceStream(type, resourceName)) if (s != null) LoadLayout(s); }
    }

    internal class LayoutWriter
    {
        private readonly ActiveReport3 report;
        private readonly Section header, footer;
        private Page page;
        private float y;

        public LayoutWriter(ActiveReport3 report, Section header, Section footer) { this.report = report; this.header = header; this.footer = footer; }

        private float Bottom { get { return report.PageSettings.PaperHeight - report.PageSettings.Margins.Bottom - (footer != null ? footer.Height : 0f); } }

        private void StartPage()
        {
            page = new Page(report.PageSettings.PaperWidth, report.PageSettings.PaperHeight);
            report.Document.Pages.Add(page);
            y = report.PageSettings.Margins.Top;
            report.RaisePageStart();
            if (header != null) Place(header);
        }

        private void EndPage()
        {
            if (footer != null) { y = Bottom; Place(footer); }
            report.RaisePageEnd();
            page = null;
        }

        public void Print(Section s)
        {
            if (s == null) return;
            s.OnFormat();
            if (!s.Visible || (s.LayoutAction & LayoutAction.PrintSection) == 0) return;
            if (page == null) StartPage();
            if (y + s.Height > Bottom && y > report.PageSettings.Margins.Top + (header != null ? header.Height : 0f)) { EndPage(); StartPage(); }
            Place(s);
            s.OnAfterPrint();
        }

        private void Place(Section s)
        {
            float left = report.PageSettings.Margins.Left;
            foreach (ARControl c in s.Controls)
            {
                if (!c.Visible) continue;
                string text = null;
                TextControlBase t = c as TextControlBase;
                if (t != null)
                {
                    text = t.Text;
                    if (!string.IsNullOrEmpty(t.DataField) && report.Fields[t.DataField] != null)
                    {
                        object v = report.Fields[t.DataField].Value;
                        text = v == null ? "" : (!string.IsNullOrEmpty(t.OutputFormat) && v is IFormattable ? ((IFormattable)v).ToString(t.OutputFormat, null) : v.ToString());
                    }
                }
                page.Items.Add(new PageItem(c, new RectangleF(left + c.Left, y + c.Top, c.Width, c.Height), text));
            }
            y += s.Height;
        }

        public void Finish() { if (page != null) EndPage(); }
    }
}
