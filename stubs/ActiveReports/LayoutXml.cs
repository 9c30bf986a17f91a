// Stands in for the reporting library's layout file (ActiveReports 3 .rpx): page settings, sections and their
// controls written as XML and read back.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace DataDynamics.ActiveReports
{
    internal static class LayoutXml
    {
        /// <summary>
        /// Only these properties are written and read back, and only where a type has them with a
        /// public getter and setter. Anything else on a section or control is lost on a save and
        /// load, unlike the library's layout files, which also keep such things as the report's
        /// script.
        /// </summary>
        private static readonly string[] Props = { "Name", "Left", "Top", "Width", "Height", "Visible", "Text", "DataField", "Style", "ClassName", "OutputFormat",
            "SummaryType", "SummaryFunc", "SummaryRunning", "SummaryGroup", "DistinctField", "CanGrow", "CanShrink", "WordWrap", "Alignment", "FormatString",
            "X1", "Y1", "X2", "Y2", "LineWeight", "LineStyle", "ReportName", "SizeMode", "KeepTogether", "NewPage", "LayoutAction", "GroupKeepTogether", "RepeatStyle", "ColumnCount" };

        public static void Save(ActiveReport3 report, Stream stream)
        {
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false })) Save(report, w);
        }

        public static void Save(ActiveReport3 report, XmlWriter w)
        {
            w.WriteStartElement("ActiveReportsLayout");
            w.WriteAttributeString("Version", "3");
            w.WriteAttributeString("PrintWidth", report.PrintWidth.ToString(CultureInfo.InvariantCulture));
            w.WriteAttributeString("UserData", report.UserData ?? "");
            PageSettings ps = report.PageSettings;
            w.WriteStartElement("PageSettings");
            w.WriteAttributeString("LeftMargin", F(ps.Margins.Left)); w.WriteAttributeString("RightMargin", F(ps.Margins.Right));
            w.WriteAttributeString("TopMargin", F(ps.Margins.Top)); w.WriteAttributeString("BottomMargin", F(ps.Margins.Bottom));
            w.WriteAttributeString("PaperWidth", F(ps.PaperWidth)); w.WriteAttributeString("PaperHeight", F(ps.PaperHeight));
            w.WriteAttributeString("Orientation", ps.Orientation.ToString());
            w.WriteEndElement();
            w.WriteStartElement("Sections");
            foreach (Section s in report.Sections)
            {
                w.WriteStartElement("Section");
                w.WriteAttributeString("Type", s.GetType().Name);
                WriteProps(w, s);
                foreach (ARControl c in s.Controls)
                {
                    w.WriteStartElement("Control");
                    // Control types are written by class name, while the library's .rpx files use
                    // their own type names (such as AR.Field for a text box), so a layout saved by
                    // the library does not load here.
                    w.WriteAttributeString("Type", c.GetType().Name);
                    WriteProps(w, c);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
        }

        public static void Load(ActiveReport3 report, Stream stream)
        {
            using (XmlReader r = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false })) Load(report, r);
        }

        public static void Load(ActiveReport3 report, XmlReader r)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(r);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "ActiveReportsLayout") throw new ReportException("Not a report layout.");
            report.Sections.Clear();
            if (root.HasAttribute("PrintWidth")) report.PrintWidth = float.Parse(root.GetAttribute("PrintWidth"), CultureInfo.InvariantCulture);
            report.UserData = root.GetAttribute("UserData");
            XmlElement ps = root["PageSettings"];
            if (ps != null)
            {
                report.PageSettings.Margins.Left = P(ps, "LeftMargin"); report.PageSettings.Margins.Right = P(ps, "RightMargin");
                report.PageSettings.Margins.Top = P(ps, "TopMargin"); report.PageSettings.Margins.Bottom = P(ps, "BottomMargin");
                report.PageSettings.PaperWidth = P(ps, "PaperWidth"); report.PageSettings.PaperHeight = P(ps, "PaperHeight");
                report.PageSettings.Orientation = (PageOrientation)Enum.Parse(typeof(PageOrientation), ps.GetAttribute("Orientation"));
            }
            Assembly asm = typeof(Section).Assembly;
            foreach (XmlElement se in root.SelectNodes("Sections/Section"))
            {
                Section s = (Section)Activator.CreateInstance(asm.GetType("DataDynamics.ActiveReports." + se.GetAttribute("Type"), true));
                ReadProps(se, s);
                report.Sections.Add(s);
                foreach (XmlElement ce in se.SelectNodes("Control"))
                {
                    ARControl c = (ARControl)Activator.CreateInstance(asm.GetType("DataDynamics.ActiveReports." + ce.GetAttribute("Type"), true));
                    ReadProps(ce, c);
                    s.Controls.Add(c);
                }
            }
        }

        private static string F(float v) { return v.ToString(CultureInfo.InvariantCulture); }
        private static float P(XmlElement e, string name) { return float.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture); }

        private static void WriteProps(XmlWriter w, object o)
        {
            foreach (string n in Props)
            {
                PropertyInfo p = o.GetType().GetProperty(n);
                if (p == null || !p.CanWrite || !p.CanRead) continue;
                object v = p.GetValue(o, null);
                if (v == null) continue;
                w.WriteAttributeString(n, Convert.ToString(v, CultureInfo.InvariantCulture));
            }
        }

        private static void ReadProps(XmlElement e, object o)
        {
            foreach (XmlAttribute a in e.Attributes)
            {
                if (a.Name == "Type") continue;
                PropertyInfo p = o.GetType().GetProperty(a.Name);
                if (p == null || !p.CanWrite) continue;
                object v = p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, a.Value) : Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture);
                p.SetValue(o, v, null);
            }
        }
    }
}
