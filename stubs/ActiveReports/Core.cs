// Stands in for the reporting library (ActiveReports 3): report, sections, controls, fields and events,
// only the members the report writer calls. Sections lay out the controls they are given, one band per record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DataDynamics.ActiveReports
{
    public enum SectionType { ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, PageFooter, ReportFooter }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, Var, VarP, StdDev, StdDevP, DSum, DAvg, DCount, DVar, DVarP, DStdDev, DStdDevP, First, Last, Total, Minimum, Maximum }
    public enum SummaryType { None, GrandTotal, SubTotal, PageCount, PageTotal }
    public enum SummaryRunning { None, Group, All }
    public enum FieldTypeEnum { None, String, Int32, Long, Float, Double, Decimal, Date, DateTime, Object, Boolean }
    public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid }
    public enum LineStyle { Solid, Dash, Dot, DashDot, DashDotDot, Transparent }
    public enum TextAlignment { Left, Center, Right, Justify }
    public enum VerticalTextAlignment { Top, Middle, Bottom }
    public enum LayoutAction { MoveLayout = 1, NextRecord = 2, PrintSection = 4 }
    public enum NewPage { None, Before, After, BeforeAfter }
    public enum NewColumn { None, Before, After, BeforeAfter }
    public enum GroupKeepTogether { None, FirstDetail, All }
    public enum RepeatStyle { None, OnPage, OnColumn, All, OnPageIncludeNoDetail }
    public enum PageOrientation { Default, Portrait, Landscape }
    public enum PictureAlignment { TopLeft, TopRight, Center, BottomLeft, BottomRight }
    public enum SizeModes { Clip, Stretch, Zoom }
    public enum ShapeType { Rectangle, Ellipse, RoundRect }
    public enum ColumnDirection { DownAcross, AcrossDown }
    public enum CalculatedFieldType { None }

    public class ReportException : Exception { public ReportException(string m) : base(m) { } }

    public class Border
    {
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color BottomColor { get; set; }
        public Color TopColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public Color Color { get; set; }
        public BorderLineStyle Style { get; set; }
        public Border Clone() { return (Border)MemberwiseClone(); }
    }

    public abstract class ARControl : Component
    {
        private string name = "";
        public virtual string Name { get { return name; } set { name = value; } }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public Section Parent { get; internal set; }
        public Border Border { get; set; } = new Border();
        public virtual string DataField { get; set; } = "";
        public RectangleF Bounds { get { return new RectangleF(Left, Top, Width, Height); } }
        public RectangleF Location2 { get { return new RectangleF(Left, Top, Width, Height); } }
        public PointF Location { get { return new PointF(Left, Top); } set { Left = value.X; Top = value.Y; } }
        public SizeF Size { get { return new SizeF(Width, Height); } set { Width = value.Width; Height = value.Height; } }
        public override string ToString() { return Name; }
    }

    public abstract class TextControlBase : ARControl
    {
        public virtual string Text { get; set; } = "";
        public object Value { get; set; }
        public string Style { get; set; } = "";
        public string ClassName { get; set; } = "";
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public TextAlignment Alignment { get; set; }
        public VerticalTextAlignment VerticalAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool MultiLine { get; set; } = true;
        public string OutputFormat { get; set; } = "";
        public string HyperLink { get; set; }
        public bool RightToLeft { get; set; }
        public float LineSpacing { get; set; }
        public float CharacterSpacing { get; set; }
        public int Angle { get; set; }
    }

    public class Label : TextControlBase
    {
        public string Caption { get { return Text; } set { Text = value; } }
    }

    public class TextBox : TextControlBase
    {
        public SummaryType SummaryType { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; } = "";
        public bool DistinctField { get; set; }
    }

    public class CheckBox : TextControlBase { public bool Checked { get; set; } }
    public class RichTextBox : TextControlBase { public string RTF { get; set; } }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public Color LineColor { get; set; } = Color.Black;
        public LineStyle LineStyle { get; set; }
        public bool AnchorBottom { get; set; }
    }

    public class Shape : ARControl
    {
        public ShapeType Style { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color LineColor { get; set; } = Color.Black;
        public float LineWeight { get; set; } = 1f;
        public LineStyle LineStyle { get; set; }
        public float RoundingRadius { get; set; }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        public SizeModes SizeMode { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public LineStyle LineStyle { get; set; }
        public string HyperLink { get; set; }
        public string Title { get; set; } = "";
        public string Description { get; set; } = "";
    }

    public class PageBreak : ARControl { public bool Enabled { get; set; } = true; }

    public class ReportInfo : TextControlBase
    {
        public string FormatString { get; set; } = "";
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; } = "";
    }

    public class SubReport : ARControl
    {
        public ActiveReport3 Report { get; set; }
        public string ReportName { get; set; } = "";
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public Color CloseBorder { get; set; }
    }

    public class ControlCollection : CollectionBase
    {
        internal Section Owner;
        public ARControl this[int index] { get { return (ARControl)List[index]; } }
        public ARControl this[string name]
        {
            get { foreach (ARControl c in List) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
        public int Add(ARControl c) { c.Parent = Owner; return List.Add(c); }
        public void AddRange(ARControl[] cs) { foreach (ARControl c in cs) Add(c); }
        public void Remove(ARControl c) { List.Remove(c); }
        public int IndexOf(ARControl c) { return List.IndexOf(c); }
        public bool Contains(ARControl c) { return List.Contains(c); }
        public void Insert(int i, ARControl c) { c.Parent = Owner; List.Insert(i, c); }
    }

    public class SectionEventArgs : EventArgs
    {
        public SectionEventArgs(Section section) { Section = section; }
        public Section Section { get; private set; }
    }
    public delegate void SectionEventHandler(object sender, SectionEventArgs e);

    public abstract class Section : Component
    {
        private readonly ControlCollection controls;
        protected Section() { controls = new ControlCollection { Owner = this }; }
        public string Name { get; set; } = "";
        public abstract SectionType Type { get; }
        public ControlCollection Controls { get { return controls; } }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public NewPage NewPage { get; set; }
        public NewColumn NewColumn { get; set; }
        public LayoutAction LayoutAction { get; set; } = LayoutAction.MoveLayout | LayoutAction.NextRecord | LayoutAction.PrintSection;
        public object Tag { get; set; }
        public ActiveReport3 Report { get; internal set; }
        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;
        /// <summary>
        /// In this stub, BeforePrint is raised right after Format, with no layout pass between
        /// them. ActiveReports instead lays out the section between the two events, applying
        /// CanGrow and CanShrink. A BeforePrint handler here therefore sees the same Height and
        /// control sizes that Format left.
        /// </summary>
        internal void OnFormat() { if (Format != null) Format(this, EventArgs.Empty); if (BeforePrint != null) BeforePrint(this, EventArgs.Empty); }
        internal void OnAfterPrint() { if (AfterPrint != null) AfterPrint(this, EventArgs.Empty); }
        public override string ToString() { return Name; }
    }

    public class Detail : Section
    {
        public override SectionType Type { get { return SectionType.Detail; } }
        public int ColumnCount { get; set; } = 1;
        public float ColumnSpacing { get; set; }
        public ColumnDirection ColumnDirection { get; set; }
        public System.Collections.Specialized.StringCollection Bookmarks { get; } = new System.Collections.Specialized.StringCollection();
        public void AddBookmark(string bookmark) { Bookmarks.Add(bookmark); }
    }
    public class PageHeader : Section { public override SectionType Type { get { return SectionType.PageHeader; } } }
    public class PageFooter : Section { public override SectionType Type { get { return SectionType.PageFooter; } } }
    public class ReportHeader : Section { public override SectionType Type { get { return SectionType.ReportHeader; } } }
    public class ReportFooter : Section { public override SectionType Type { get { return SectionType.ReportFooter; } } }
    public class GroupHeader : Section
    {
        public override SectionType Type { get { return SectionType.GroupHeader; } }
        public string DataField { get; set; } = "";
        public GroupKeepTogether GroupKeepTogether { get; set; }
        public RepeatStyle RepeatStyle { get; set; }
        public bool UnderlayNext { get; set; }
        public bool ColumnGroupKeepTogether { get; set; }
        public bool ColumnLayout { get; set; } = true;
    }
    public class GroupFooter : Section
    {
        public override SectionType Type { get { return SectionType.GroupFooter; } }
        public bool PrintAtBottom { get; set; }
        public bool ColumnLayout { get; set; } = true;
    }

    public class SectionCollection : CollectionBase
    {
        internal ActiveReport3 Owner;
        public Section this[int index] { get { return (Section)List[index]; } }
        public Section this[string name]
        {
            get { foreach (Section s in List) if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s; return null; }
        }
        public int Add(Section s) { s.Report = Owner; int i = List.Add(s); if (Owner != null) Owner.RaiseSectionAdded(s); return i; }
        public void Insert(int index, SectionType type, string name)
        {
            Section s;
            switch (type)
            {
                case SectionType.ReportHeader: s = new ReportHeader(); break;
                case SectionType.ReportFooter: s = new ReportFooter(); break;
                case SectionType.PageHeader: s = new PageHeader(); break;
                case SectionType.PageFooter: s = new PageFooter(); break;
                case SectionType.GroupHeader: s = new GroupHeader(); break;
                case SectionType.GroupFooter: s = new GroupFooter(); break;
                default: s = new Detail(); break;
            }
            s.Name = name; s.Report = Owner; List.Insert(index, s);
            if (Owner != null) Owner.RaiseSectionAdded(s);
        }
        public void Add(SectionType type, string name) { Insert(Count, type, name); }
        // A new group header goes just before the detail (inside the existing groups), its footer just after it.
        public void InsertGroupHF(string headerName, string footerName) { Insert(IndexOfDetail(), SectionType.GroupHeader, headerName); Insert(IndexOfDetail() + 1, SectionType.GroupFooter, footerName); }
        public void InsertPageHF() { Insert(0, SectionType.PageHeader, "PageHeader"); Add(SectionType.PageFooter, "PageFooter"); }
        public void InsertReportHF() { Insert(0, SectionType.ReportHeader, "ReportHeader"); Add(SectionType.ReportFooter, "ReportFooter"); }
        public void Remove(Section s) { List.Remove(s); if (Owner != null) Owner.RaiseSectionRemoved(s); }
        public int IndexOf(Section s) { return List.IndexOf(s); }
        private int IndexOfDetail() { for (int i = 0; i < Count; i++) if (this[i] is Detail) return i; return Count; }
    }

    public class Field
    {
        public Field() { }
        public Field(string name) { Name = name; }
        public string Name { get; set; }
        public string Formula { get; set; }
        public object DefaultValue { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public FieldTypeEnum FieldType { get; set; }
    }

    public class FieldCollection : CollectionBase, IDisposable
    {
        public int Add(Field f) { return List.Add(f); }
        public void Dispose() { Clear(); }
        public Field this[int index] { get { return (Field)List[index]; } }
        public Field this[string name]
        {
            get { foreach (Field f in List) if (f.Name == name) return f; return null; }
        }
        public int Add(string name) { return List.Add(new Field(name)); }
        public bool Contains(string name) { return this[name] != null; }
        public new void Clear() { base.Clear(); }
    }

    public class Parameter
    {
        public string Key { get; set; }
        public string Prompt { get; set; }
        public string DefaultValue { get; set; }
        public string Value { get; set; }
        public Parameter.DataType Type { get; set; }
        public bool PromptUser { get; set; }
        public enum DataType { String, Date, Boolean }
    }

    public class ParameterCollection : CollectionBase
    {
        public Parameter this[int index] { get { return (Parameter)List[index]; } }
        public Parameter this[string key] { get { foreach (Parameter p in List) if (p.Key == key) return p; return null; } }
        public int Add(Parameter p) { return List.Add(p); }
    }

    public class Margins
    {
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
    }

    public class PageSettings
    {
        public Margins Margins { get; set; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.Letter;
        public string PaperName { get; set; }
        public bool MirrorMargins { get; set; }
        public float Gutter { get; set; }
        public int DefaultPaperSize { get; set; }
        public bool DefaultPaperSource { get; set; }
    }
}
