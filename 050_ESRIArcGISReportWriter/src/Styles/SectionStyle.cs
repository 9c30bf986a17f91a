/*
 * Describes how one report section looks: its font, fore and back colors, and optional horizontal
 * lines above or below in their own color. SectionStyle and the sealed DetailSectionStyle keep
 * this look in protected fields. They expose it to a property grid under resource-named keys and
 * save it as XML attributes plus a Font child element. They push it onto an ActiveReports Section
 * (text controls, section back color, generated line controls) and paint a small preview swatch.
 * Lines made by Apply or ApplyLines get names that start with "styleLine" plus a counter unique
 * across the report, so a later call can find and delete them before drawing new ones.
 * DetailSectionStyle adds an alternate font and colors, which it writes only when they differ from
 * the main ones.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Drawing.Design;
using System.Drawing;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Controls;
using DataDynamics.ActiveReports;

namespace ESRI.ArcGIS.ReportWriter.Styles
{
	//---------------------------------------------------------
	//  SectionStyle Class; Corresponds to a Section of a Report.
	//---------------------------------------------------------
	[System.Runtime.InteropServices.ComVisible(false)]
	[TypeConverter(typeof(ExpandableObjectConverter))]
    [XmlRoot("SectionStyle")]
	public class SectionStyle : PropGridPropertiesBase, ICloneable, IXmlSerializable
	{
        #region Public Constructors
        /// <summary>
        /// The parameterless form is the one Clone and XML deserialization start from, so such an
        /// instance is a ReportHeader style until Type is changed or read.
        /// </summary>
        public SectionStyle():
            this(SectionType.ReportHeader) {
        }

        public SectionStyle(SectionType type)
        {
            this.type = type;
            // Name is derived from the type here and again in ReadXml. Setting the Type property
            // later does not refresh it.
            this.name = SectionTypeNameHelper.GetTypeString(type);
            this.font = new Font("Arial",8.50f, FontStyle.Regular);
        }

        #endregion // Public Constructors

        #region ICloneable Members
        public virtual object Clone()
        {

            // Only the look is copied across. The font is rebuilt rather than shared because Font
            // is a disposable reference type, while the colors and flags are value types.
            SectionStyle copy = new SectionStyle();

            copy.type = this.type;

            copy.font = new Font(this.font, this.font.Style);
            copy.foreColor = this.foreColor;
            copy.backColor = this.backColor;
            copy.lines = this.lines;
            copy.linesColor = this.linesColor;

            return copy;
        }

        #endregion // ICloneable Members

        #region IXmlSerializable Members
        /// <summary>
        /// IXmlSerializable callers accept a null schema, which is the usual return for this
        /// method.
        /// </summary>
        public XmlSchema GetSchema() {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader) {
            if (reader == null) {
                throw new System.ArgumentNullException("reader");
            }

            // A missing or non-integer Type attribute leaves the current type in place, for
            // example ReportHeader on a freshly constructed instance.
            int temp;
            if (Int32.TryParse(reader.GetAttribute("Type"), out temp)) {
                this.type = (SectionType)temp;
            }
            this.name = SectionTypeNameHelper.GetTypeString(type);
            // Every attribute must be read before reader.Read below moves off this element. A
            // missing BackColor comes back as Transparent.
            this.backColor = ReadColorAttribute(reader, "BackColor");
            ReadLineProperties(reader);

            bool haveFont = false;
            // Skips forward node by node until the first Font element. If the end of input comes
            // first, the constructor's default font and fore color stay.
            reader.Read();
            while (!haveFont) {
                if (reader.EOF) {
                    return;
                }
                XmlNodeType boundType = reader.NodeType;
                if (boundType == XmlNodeType.Element &&
                    reader.Name == "Font") {
                    // ForeColor is passed by ref because the font element carries the text color
                    // as its Color attribute.
                    this.font = ReadFontElement(reader, ref this.foreColor);
                    haveFont = true;
                }
                else {
                    reader.Read();
                }
            }
        }

        /// <summary>
        /// Attributes are written before the Font child element because an XmlWriter cannot add
        /// attributes to an element once child content has started.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer) {
            if (writer == null) {
                throw new System.ArgumentNullException("writer");
            }
            int type = (int)this.type;
            writer.WriteAttributeString("Type", type.ToString());
            // Transparent colors and a cleared line set write nothing, and ReadXml maps each
            // missing attribute back to those same defaults.
            WriteColorAttribute(writer, "BackColor", this.backColor);
            WriteLineProperties(writer);
            WriteFontElement(writer, "Font", this.font, this.foreColor);
        }

        #endregion // IXmlSerializable Members

        #region Public Overrides
        /// <summary>
        /// Describes the main font and fore color only; see GetToString for how a named color
        /// differs from an unnamed one.
        /// </summary>
        public override string ToString()
        {
            return GetToString(this.font, this.foreColor);
        }
        #endregion // Public Overrides

        #region  PropGridPropertiesBase Members

        /// <summary>
        /// The names registered here are the same resource strings that GetValue and SetValue
        /// compare against. When UserStyle is set, every entry is registered with enabled false.
        /// </summary>
        protected override void InitializeProperties() {
            bool enabled = !userStyle;
            base.Add(new PropGridProperty(Resources.secStylePropFont, this.font.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropForeColor, this.foreColor.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropBackColor, this.backColor.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropLineAbove, typeof(bool), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropLineBelow, typeof(bool), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropLinesColor, this.linesColor.GetType(), enabled));
        }

        /// <summary>
        /// An unknown property name yields null here, while SetValue returns false for it.
        /// </summary>
        public override object GetValue(string property) {
            if (property == Resources.secStylePropFont) {
                return this.Font;
            }
            else if (property == Resources.secStylePropForeColor) {
                return this.ForeColor;
            }
            else if (property == Resources.secStylePropBackColor) {
                return this.BackColor;
            }
            else if (property == Resources.secStylePropLineAbove) {
                return this.LineAbove;
            }
            else if (property == Resources.secStylePropLineBelow) {
                return this.LineBelow;
            }
            else if (property == Resources.secStylePropLinesColor) {
                return this.LinesColor;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Color and bool properties are unboxed with a direct cast, so a value of another type
        /// throws InvalidCastException. Font uses 'as', so a non-Font value stores null.
        /// </summary>
        public override bool SetValue(string property, object value) {
            if (property == Resources.secStylePropFont) {
                this.Font = value as Font;
                return true;
            }
            else if (property == Resources.secStylePropForeColor) {
                this.ForeColor = (Color)value;
                return true;
            }
            else if (property == Resources.secStylePropBackColor) {
                this.BackColor = (Color)value;
                return true;
            }
            else if (property == Resources.secStylePropLineAbove) {
                this.LineAbove = (bool)value;
                return true;
            }
            else if (property == Resources.secStylePropLineBelow) {
                this.LineBelow = (bool)value;
                return true;
            }
            else if (property == Resources.secStylePropLinesColor) {
                this.LinesColor = (Color)value;
                return true;
            }
            else {
                return false;
            }
        }

        #endregion // PropGridPropertiesBase Members

        #region Public Properties
        /// <summary>
        /// Gets or sets the name of the style.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DefaultValue(typeof(Font), "Default")] 
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        [DefaultValue(false)]
        public bool LineAbove
        {
            // Tests just the Above bit, so Below does not affect the result. For example, lines =
            // 3 (both) reads true.
            get { return ((lines & LineFlags.Above) == LineFlags.Above); }
            // Sets or clears only the Above bit. Starting from Below (2), setting true gives 3 and
            // setting false leaves 2.
            set {
                if (value) {
                    this.lines |= LineFlags.Above;
                }
                else {
                    this.lines &= ~LineFlags.Above;
                }
            }
        }

        [DefaultValue(false)]
        public bool LineBelow
        {
            get { return ((lines & LineFlags.Below) == LineFlags.Below); }
            set
            {
                if (value) {
                    this.lines |= LineFlags.Below;
                }
                else {
                    this.lines &= ~LineFlags.Below;
                }
            }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color LinesColor
        {
            get { return linesColor; }
            set { linesColor = value; }
        }

        [Browsable(false)]
        public SectionType Type
        {
            get { return type; }
            set { type = value; }
        }

        [Browsable(false)]
        public bool UserStyle
        {
            get { return userStyle; }
            set { userStyle = value; }
        }
        #endregion // Public Properties

        #region Public Virtual Methods
        /// <summary>
        /// Sets the section and text colors and fonts, removes earlier generated lines, then adds
        /// new lines as flagged. Each new line is added to the section before the next is created
        /// so that GetUniqueLineName sees it and gives the next line a different counter.
        /// </summary>
        public virtual void Apply(Section section, ActiveReport3 report)
        {
            section.BackColor = this.backColor;
            // Removal is deferred to a second loop because the controls collection cannot be
            // changed while it is being enumerated.
            ArrayList controlsToRemove = new ArrayList();
            // Both extents start at 0, so topMost can only be 0 or negative and bottomMost never
            // drops below 0.
            float topMost = 0;
            float bottomMost = 0;
            foreach (ARControl control in section.Controls) {
                if ((control is TextBox) ||
                    (control is Label) ||
                    (control is ReportInfo)) {
                    ApplyFont(control, this.font);
                }
                // Take care of existing lines
                else if (control is Line && IsLineName(control.Name)) {
                    controlsToRemove.Add(control);
                }
                topMost = Math.Min(topMost, control.Top);
                bottomMost = Math.Max(bottomMost, control.Top + control.Height);
            }
            foreach (ARControl control in controlsToRemove) {
                section.Controls.Remove(control);
            }
            if ((lines & LineFlags.Above) == LineFlags.Above) {
                Line topLine = CreateLine(new PointF(0.00f, 0.00f), new SizeF(report.PrintWidth, 0.00f), report);
                // The top line sits at y = 0. When the highest control also starts at 0, every
                // remaining control is pushed down 0.01 before the line is added, so the new line
                // itself is not moved.
                if (topMost == topLine.Top) {
                    // Make room for the line
                    RepositionControls(section, .01f);
                }
                // bottomMost is raised along with the height so the Below branch sees the grown
                // section. With height 1.0 and content ending at 1.0 and both flags set, height
                // goes 1.01, then 1.02; the bottom line goes at 1.02, and the height ends at 1.03.
                if (bottomMost >= section.Height) {
                    section.Height += .01f;
                    bottomMost += .01f;
                }
                section.Controls.Add(topLine);
            }
            if ((lines & LineFlags.Below) == LineFlags.Below) {
                if (bottomMost >= section.Height) {
                    section.Height += .01f;
                }
                // The bottom line is placed at the current bottom edge, and the 0.01 growth after
                // it keeps the line inside the section.
                Line bottomLine = CreateLine(new PointF(0.0f, section.Height),
                    new SizeF(report.PrintWidth, 0.00f), report);
                section.Controls.Add(bottomLine);
                section.Height += .01f;
            }
        }

        /// <summary>
        /// Touches only the section back color and the text controls' fonts and colors. It leaves
        /// line controls and layout alone.
        /// </summary>
        public virtual void ApplyFonts(Section section)
        {
            section.BackColor = this.backColor;
            foreach (ARControl control in section.Controls) {
                if ((control is TextBox) ||
                    (control is Label) ||
                    (control is ReportInfo)) {
                    ApplyFont(control, this.font);
                }
            }
        }

        /// <summary>
        /// Works like the line part of Apply: old lines are removed, then a line is drawn for each
        /// of Above and Below that is set.
        /// </summary>
        public virtual void ApplyLines(Section section, ActiveReport3 report)
        {
            // Unlike Apply, bottomMost is not raised after the Above growth, and the section is
            // not grown after the bottom line is added. With height 1.0, content to 1.0 and both
            // flags, height becomes 1.01 and the bottom line sits at exactly 1.01.
            ArrayList controlsToRemove = new ArrayList();
            float topMost = 0;
            float bottomMost = 0;
            foreach (ARControl control in section.Controls) {
                // Take care of existing lines
                if (control is Line && IsLineName(control.Name)) {
                    controlsToRemove.Add(control);
                }
                topMost = Math.Min(topMost, control.Top);
                bottomMost = Math.Max(bottomMost, control.Top + control.Height);
            }
            foreach (ARControl control in controlsToRemove) {
                section.Controls.Remove(control);
            }
            // With no flags set, this call only removes the old generated lines.
            if (lines != LineFlags.None) {
                if ((lines & LineFlags.Above) == LineFlags.Above) {
                    Line topLine = CreateLine(new PointF(0.00f, 0.00f), new SizeF(report.PrintWidth, 0.00f), report);
                    if (topMost == topLine.Top) {
                        // Make room for the line
                        RepositionControls(section, .01f);
                    }
                    if (bottomMost >= section.Height) {
                        section.Height += .01f;
                    }
                    section.Controls.Add(topLine);
                }
                if ((lines & LineFlags.Below) == LineFlags.Below) {
                    if (bottomMost >= section.Height) {
                        section.Height += .01f;
                    }
                }

                if ((lines & LineFlags.Below) == LineFlags.Below) {
                    Line bottomLine = CreateLine(new PointF(0.00f, section.Height), new SizeF(report.PrintWidth, 0.00f), report);
                    section.Controls.Add(bottomLine);
                }
            }
        }
        /// <summary>
        /// Draw the approximate renderings of the section style.
        /// </summary>
        /// <returns>The height in pixels.</returns>
        public virtual int Draw(Graphics g, Rectangle rc)
        {
            // Renders the style name in its own font and colors. DetailSectionStyle overrides this
            // to add a second swatch.
            return Draw(g, rc, this.name, this.font, this.foreColor, this.backColor);
        }
        #endregion // Public Virtual Methods

        #region Protected Internal Methods
        /// <summary>
        /// The font comes from the argument, but the back and fore colors always come from this
        /// style's main fields. Control types other than the three handled here are left unchanged.
        /// </summary>
        protected void ApplyFont(ARControl control, Font font)
        {
            if (control is TextBox)
            {
                TextBox box = control as TextBox;
                box.BackColor = this.backColor;
                box.ForeColor = this.foreColor;
                box.Font = font;
            }
            else if (control is Label)
            {
                Label label = control as Label;
                label.BackColor = this.backColor;
                label.ForeColor = this.foreColor;
                label.Font = font;
            }
            else if (control is ReportInfo)
            {
                ReportInfo info = control as ReportInfo;
                info.BackColor = this.backColor;
                info.ForeColor = this.foreColor;
                info.Font = font;
            }
        }

        /// <summary>
        /// A zero height in the size makes a horizontal line. The color comes from linesColor, and
        /// the generated name is what IsLineName later matches for removal.
        /// </summary>
        protected Line CreateLine(PointF location, SizeF size, ActiveReport3 report)
        {
            Line line = new Line();
            line.Name = GetUniqueLineName(lineBaseName, report);
            line.LineColor = this.linesColor;
            line.LineStyle = LineStyle.Solid;
            line.LineWeight = 1.00f;
            line.Location = location;
            line.Size = size;
            return line;
        }

        /// <summary>
        /// Shifts every control in the section, line controls included, so callers remove old lines
        /// and add new ones around this call.
        /// </summary>
        protected void RepositionControls(Section section, float change)
        {
            foreach (ARControl control in section.Controls)
            {
                control.Top += change;
            }
        }

        /// <summary>
        /// Uses the same two-pass removal as Apply, because the collection cannot change during
        /// enumeration.
        /// </summary>
        protected void RemoveLines(Section section)
        {
            ArrayList controlsToRemove = new ArrayList();
            foreach (ARControl control in section.Controls)
            {
                // Take care of existing lines
                if (control is Line && IsLineName(control.Name))
                {
                    controlsToRemove.Add(control);
                }
            }
            foreach (ARControl control in controlsToRemove)
            {
                section.Controls.Remove(control);
            }
        }

        /// <summary>
        /// A name counts as generated when it begins with "styleLine", so a control given such a
        /// name by hand is also removed. A null name throws.
        /// </summary>
        protected bool IsLineName(string name)
        {
            return name.IndexOf(lineBaseName) == 0;
        }

        /// <summary>
        /// Height is the truncated measured text height plus 4. For example, a measured height of
        /// 13.8 gives 13, then 17. The text is drawn 5 pixels in from the left and vertically
        /// centered. The returned height is all a caller gets, because Rectangle is a value type
        /// and these changes stay local.
        /// </summary>
        protected int Draw(Graphics g, Rectangle rc, string text, Font font, Color fontColor, Color backColor)
        {
            Size size = Size.Truncate(g.MeasureString(text, font));
            rc.Height = size.Height + 4;
            StringFormat sf = new StringFormat(StringFormat.GenericTypographic);
            sf.LineAlignment = StringAlignment.Center;

            using (Brush backBrush = new SolidBrush(backColor)) {
                using (Brush foreBrush = new SolidBrush(fontColor)) {
                    g.FillRectangle(backBrush, rc);
                    rc.X += 5;
                    g.DrawString(text, font, foreBrush, rc, sf);
                }
            }

            // The one-pixel bars are drawn after rc.X was shifted, so they start 5 pixels in and
            // run the unchanged width.
            if (LineAbove || LineBelow) {
                using (Brush linesBrush = new SolidBrush(linesColor)) {
                    if (LineAbove) {
                        g.FillRectangle(linesBrush, rc.X, rc.Y, rc.Width, 1);
                    }
                    if (LineBelow) {
                        g.FillRectangle(linesBrush, rc.X, rc.Bottom - 1, rc.Width, 1);
                    }
                }
            }

            return rc.Height;
        }

        /// <summary>
        /// Transparent is omitted because ReadColorAttribute returns Transparent for a missing
        /// attribute. ColorTranslator.ToHtml gives a known color's name or #RRGGBB otherwise, so
        /// alpha is not kept for unnamed colors.
        /// </summary>
        protected void WriteColorAttribute(XmlWriter writer, string atttribute, Color color) {
            if (color == Color.Transparent) {
                return;
            }
            writer.WriteAttributeString(atttribute,
                ColorTranslator.ToHtml(color));
        }

        /// <summary>
        /// A missing attribute yields Transparent. Text that ColorTranslator.FromHtml cannot parse
        /// is not caught here.
        /// </summary>
        protected Color ReadColorAttribute(XmlReader reader, string atttribute) {
            string attVal = reader.GetAttribute(atttribute);
            if (attVal != null) {
                return ColorTranslator.FromHtml(attVal);
            }
            return Color.Transparent;
        }

        protected void WriteLineProperties(System.Xml.XmlWriter writer) {
            // With no lines set, LinesColor is not written either, so after a round trip it reads
            // back as Transparent.
            if (this.lines == LineFlags.None) {
                return;
            }

            
            int ival = (int)this.lines;
            writer.WriteAttributeString("Lines", ival.ToString());
            WriteColorAttribute(writer, "LinesColor", this.linesColor);
        }

        protected void ReadLineProperties(System.Xml.XmlReader reader) {
            // The field is reset first so that a missing or unparsable Lines attribute means no
            // lines. Only bits 1 and 2 are kept; for example, "7" becomes Above | Below.
            this.lines = LineFlags.None;
            int temp;
            if (Int32.TryParse(reader.GetAttribute("Lines"), out temp)) {
                if ((temp & 0x01) == 0x01) {
                    this.lines |= LineFlags.Above;
                }
                if ((temp & 0x02) == 0x02) {
                    this.lines |= LineFlags.Below;
                }
            }

            this.linesColor = ReadColorAttribute(reader, "LinesColor");
        }

        protected void WriteFontElement(XmlWriter writer, string element, System.Drawing.Font font, Color color)
        {
            writer.WriteStartElement(element);
            // Size is formatted with the shared persistence number format, the same one
            // ReadFontElement parses with.
            writer.WriteAttributeString("Size", font.Size.ToString(Globals.PersistNumberFormatInfo));
            writer.WriteAttributeString("Style",
                (font.Style == FontStyle.Regular) ? FontStyle.Regular.ToString() : font.Style.ToString());
            WriteColorAttribute(writer, "Color", color);
            // The family name is stored as the element's text content rather than as an attribute.
            writer.WriteString(font.Name); 
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on a font element written by WriteFontElement. The Style
        /// attribute must be present, since a null style string would throw on IndexOf.
        /// </summary>
        protected System.Drawing.Font ReadFontElement(XmlReader reader, ref Color color)
        {
            float size = 8.50f;
            string sval = reader.GetAttribute("Size");
            // A missing or unparsable Size falls back to 8.5.
            if (!Single.TryParse(sval, System.Globalization.NumberStyles.Float, Globals.PersistNumberFormatInfo, out size))
            {
                size = 8.50f;
            }
            string sstyle = reader.GetAttribute("Style");
            FontStyle styles = FontStyle.Regular;
            // Style names are found by case-insensitive substring search, so the enum's "Bold,
            // Italic" text sets both flags.
            if (sstyle.IndexOf("bold", StringComparison.OrdinalIgnoreCase) > -1)
            {
                styles |= FontStyle.Bold;
            }
            if (sstyle.IndexOf("italic", StringComparison.OrdinalIgnoreCase) > -1)
            {
                styles |= FontStyle.Italic;
            }
            if (sstyle.IndexOf("underline", StringComparison.OrdinalIgnoreCase) > -1)
            {
                styles |= FontStyle.Underline;
            }
            if (sstyle.IndexOf("strikeout", StringComparison.OrdinalIgnoreCase) > -1)
            {
                styles |= FontStyle.Strikeout;
            }

            // The caller's color is always overwritten, and it becomes Transparent when the
            // element has no Color attribute.
            color = ReadColorAttribute(reader, "Color");

            // ReadString returns the element's text, which is the font family name.
            string family = reader.ReadString();
            return SafeCreateFont(family, size, styles);
        }

        /// <summary>
        /// Tries progressively plainer fonts until one can be built. It uses the requested family
        /// or generic sans serif, first at the requested size and style, then at 8.5 with the same
        /// style, then regular, then bold (for faces that lack a regular style). The last try is
        /// generic sans serif at 8.5 regular.
        /// </summary>
        private System.Drawing.Font SafeCreateFont(string familyName, float emSize, FontStyle style)
        {
            System.Drawing.FontFamily fontFamily = CreateFontFamily(familyName);
            if (fontFamily == null)
            {
                fontFamily = System.Drawing.FontFamily.GenericSansSerif;
            }
            System.Drawing.Font f = CreateFont(fontFamily, emSize, style);
            if (f != null) return f;

            f = CreateFont(fontFamily, 8.50f, style);
            if (f != null) return f;
            
            f = CreateFont(fontFamily, 8.50f, FontStyle.Regular);
            if (f != null) return f;
            
            f = CreateFont(fontFamily, 8.50f, FontStyle.Bold);
            if (f != null) return f;
            
            return CreateFont(System.Drawing.FontFamily.GenericSansSerif, 8.50f, FontStyle.Regular);
        }

        /// <summary>
        /// Any exception from the FontFamily constructor, such as for a name that is not installed,
        /// becomes a null return.
        /// </summary>
        private System.Drawing.FontFamily CreateFontFamily(string familyName)
        {
            try
            {
                System.Drawing.FontFamily fontFamily = new System.Drawing.FontFamily(familyName);
                return fontFamily;
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Any exception, such as a style the family does not support, becomes null so that
        /// SafeCreateFont can try its next option.
        /// </summary>
        private System.Drawing.Font CreateFont(System.Drawing.FontFamily fontFamily, float emSize, FontStyle style)
        {
            try
            {
                System.Drawing.Font f = new System.Drawing.Font(fontFamily, emSize, style);
                return f;
            }
            catch
            {
            }

            return null;
        }

        #endregion // Protected Internal Methods

        /// <summary>
        /// A named color is shown by its name. Any other color is shown as its A, R, G and B
        /// components using the ARGB format string.
        /// </summary>
        protected string GetToString(Font _font, Color _color)
        {
            if (_color.IsNamedColor) {
                return String.Format(Resources.styleSectionToStringFmt,
                    _font.Name, _font.Size, _font.Unit, _color.Name);
            }
            else {
                return String.Format(Resources.styleSectionToStringARGBFmt,
                    _font.Name, _font.Size, _font.Unit, _color.A, _color.R, _color.G, _color.B);
            }
        }

        /// <summary>
        /// Counts up from 1 until no control in any section of the report uses baseName plus the
        /// counter. For example, if styleLine1 and styleLine2 exist, the result is styleLine3.
        /// Controls not yet added to a section are not seen.
        /// </summary>
        protected string GetUniqueLineName(string baseName, ActiveReport3 report)
        {
            string newName = baseName;
            int counter = 1;
            bool unique = false;
            while (!unique)
            {
                unique = true;
                newName = baseName + counter;
                foreach (Section s in report.Sections)
                {
                    foreach (ARControl c in s.Controls)
                    {
                        if (c.Name == newName)
                        {
                            unique = false;
                            break;
                        }
                    }
                    if (!unique)
                    {
                        break;
                    }
                }
                counter++;
            }
            return newName;
        }

        #region Protected Members
        /// <summary>
        /// The numeric values are what the Lines attribute stores and what ReadLineProperties tests
        /// bit by bit.
        /// </summary>
        protected enum LineFlags
		{
			None  = 0,
			Above = 1,
			Below = 2
		}
        protected const string lineBaseName = "styleLine";

		protected string name;
		protected SectionType type;
		protected Font font;
		/// <summary>
		/// With these defaults a new style has black text, no background, no lines and a
		/// transparent line color.
		/// </summary>
		protected Color foreColor = Color.Black;
		protected Color backColor = Color.Transparent;
		protected LineFlags lines;
		protected Color linesColor = Color.Transparent;
		/// <summary>
		/// Only affects whether the property grid entries are registered as enabled.
		/// </summary>
		protected bool userStyle;
		#endregion // Protected Members
	}

    #region DetailSectionStyle Class
    // --------------------------------------------------------
	// DetailSectionStyle Class; Details contain alternate
	// row styles
	//---------------------------------------------------------
    [XmlRoot("DetailSectionStyle")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DetailSectionStyle : SectionStyle, IXmlSerializable
	{
        #region Public Constructors
        /// <summary>
        /// Always a Detail style. The alternate font defaults to the same face, size and style as
        /// the main font, and the alternate colors match the main defaults, so a new instance has
        /// HasAlternates false.
        /// </summary>
        public DetailSectionStyle() :
			base(SectionType.Detail)
		{
			this.name = SectionTypeNameHelper.GetTypeString(type);
			altFont = new Font("Arial", 8.50f, FontStyle.Regular);
		}
		#endregion // Public Constructors

		#region ICloneable Members
        /// <summary>
        /// Mirrors the base Clone and also copies the three alternate values, rebuilding the
        /// alternate font rather than sharing it.
        /// </summary>
        public override object Clone()
        {

            DetailSectionStyle copy = new DetailSectionStyle();

            copy.type = this.type;

            copy.font = new Font(this.font, this.font.Style);
            copy.foreColor = this.foreColor;
            copy.backColor = this.backColor;
            copy.lines = this.lines;
            copy.linesColor = this.linesColor;

            copy.altFont = new Font(this.altFont, this.altFont.Style);
            copy.altBackColor = this.altBackColor;
            copy.altForeColor = this.altForeColor;

            return copy;
        }
        #endregion // ICloneable Members

		#region IXmlSerializable Members
        #region IXmlSerializable Members

        /// <summary>
        /// Re-declaring IXmlSerializable makes calls made through the interface reach these
        /// explicit methods instead of the base class's public ReadXml and WriteXml.
        /// </summary>
        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema() {
            return null;
        }

        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader) {
            if (reader == null) {
                throw new System.ArgumentNullException("reader");
            }

            int temp;
            if (Int32.TryParse(reader.GetAttribute("Type"), out temp)) {
                this.type = (SectionType)temp;
            }
            this.name = SectionTypeNameHelper.GetTypeString(type);
            this.backColor = ReadColorAttribute(reader, "BackColor");
            // The alternate back color comes from an attribute of the section element, not from
            // the AlternateFont element.
            this.altBackColor = ReadColorAttribute(reader, "AlternateColor");
            ReadLineProperties(reader);

            bool bFoundAltFont = false, bHaveFonts = false;
            // Reads a Font element, then moves on. The loop ends at AlternateFont, at any other
            // element, or at end of input. An AlternateFont is therefore found only if no other
            // element comes before it.
            reader.Read();
            while (!bHaveFonts) {
                if (reader.EOF) {
                    break;
                }
                XmlNodeType boundType = reader.NodeType;
                if (boundType == XmlNodeType.Element) {
                    if (reader.Name == "Font") {
                        this.font = ReadFontElement(reader, ref this.foreColor);
                        reader.Read();
                    }
                    else if (reader.Name == "AlternateFont") {
                        altFont = ReadFontElement(reader, ref this.altForeColor);
                        bFoundAltFont = true;
                        bHaveFonts = true;
                    }
                    else {
                        bHaveFonts = true;
                    }
                }
                else {
                    reader.Read();
                }
            }

            // WriteXml also leaves out AlternateFont when it matches the main font and color, so
            // this branch rebuilds that case too.
            if (!bFoundAltFont) {
                // Create an AlternateFont if we are migrating an old project.
                altFont = new Font(this.font.FontFamily, this.font.Size, this.font.Style);
                this.altForeColor = this.foreColor;
            }
        }

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer) {
            if (writer == null) {
                throw new System.ArgumentNullException("writer");
            }
            int type = (int)this.type;
            writer.WriteAttributeString("Type", type.ToString());
            WriteColorAttribute(writer, "BackColor", this.backColor);
            // AlternateColor is written only when it is not Transparent, matching the Transparent
            // default used on read.
            WriteColorAttribute(writer, "AlternateColor", this.altBackColor);
            WriteLineProperties(writer);
            WriteFontElement(writer, "Font", this.font, this.foreColor);
            // Leaving the element out when both match keeps the main font and color as the
            // alternates on the next read.
            if (!this.font.Equals(this.altFont) || !this.foreColor.Equals(this.altForeColor)) {
                WriteFontElement(writer, "AlternateFont", this.altFont, this.altForeColor);
            }
        }
        #endregion // IXmlSerializable Members
		#endregion // IXmlSerializable Members

        #region Public Overrides
        /// <summary>
        /// Combines the base description with a description of the alternate font and fore color.
        /// </summary>
        public override string ToString()
        {
            return string.Format(Resources.styleDetailSectionToStringFmt,
                base.ToString(), GetToString(this.altFont, this.altForeColor));
        }
        #endregion // Public Overrides

        #region  PropGridPropertiesBase Members

        /// <summary>
        /// Same as the base list, with the three alternate entries inserted after the main colors.
        /// </summary>
        protected override void InitializeProperties() {
            bool enabled = !userStyle;
            base.Add(new PropGridProperty(Resources.secStylePropFont, this.font.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropForeColor, this.foreColor.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropBackColor, this.backColor.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.detailSecPropAltFont, this.altFont.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.detailSecPropAltForeColor, this.altForeColor.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.detailSecPropAltBackColor, this.altBackColor.GetType(), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropLineAbove, typeof(bool), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropLineBelow, typeof(bool), enabled));
            base.Add(new PropGridProperty(Resources.secStylePropLinesColor, this.linesColor.GetType(), enabled));
        }

        /// <summary>
        /// Names other than the three alternate keys fall through to the base lookup.
        /// </summary>
        public override object GetValue(string property) {
            if (property == Resources.detailSecPropAltFont) {
                return this.AlternateFont;
            }
            else if (property == Resources.detailSecPropAltForeColor) {
                return this.AlternateForeColor;
            }
            else if (property == Resources.detailSecPropAltBackColor) {
                return this.AlternateBackColor;
            }
            else {
                return base.GetValue(property);
            }
        }

        /// <summary>
        /// Alternate font uses 'as', so a non-Font value stores null, and the color casts throw on
        /// a wrong type. Other names go to the base setter.
        /// </summary>
        public override bool SetValue(string property, object value) {
            if (property == Resources.detailSecPropAltFont) {
                this.AlternateFont = value as Font;
                return true;
            }
            else if (property == Resources.detailSecPropAltForeColor) {
                this.AlternateForeColor = (Color)value;
                return true;
            }
            else if (property == Resources.detailSecPropAltBackColor) {
                this.AlternateBackColor = (Color)value;
                return true;
            }
            else {
                return base.SetValue(property, value);
            }
        }

        #endregion // PropGridPropertiesBase Members

        #region Public Properties
        [DefaultValue(typeof(Font), "Default")] 
		public Font AlternateFont
		{
			get { return altFont; }
			set { altFont = value; }
		}

        [DefaultValue(typeof(Color), "Transparent")]
		public Color AlternateForeColor
		{
			get { return altForeColor; }
			set { altForeColor = value; }
		}

        [DefaultValue(typeof(Color), "Transparent")]
		public Color AlternateBackColor
		{
			get { return altBackColor; }
			set { altBackColor = value; }
		}

        [Browsable(false)]
        public bool HasAlternates
        {
            get
            {
                // Fonts are compared with Font.Equals, which compares font attributes rather than
                // instances, so two separately created Arial 8.5 regular fonts count as equal.
                return (!this.altFont.Equals(this.font) ||
                        !this.altForeColor.Equals(this.foreColor) ||
                        !this.altBackColor.Equals(this.backColor));
            }
        }

        [Browsable(false)]
        public bool HasAlternateBackColor
        {
            get { return !this.altBackColor.Equals(this.backColor); }
        }

        [Browsable(false)]
        public bool HasAlternateForeColor
        {
            get { return !this.altForeColor.Equals(this.foreColor); }
        }

        [Browsable(false)]
        public bool HasAlternateFont
        {
            get { return !this.altFont.Equals(this.font); }
        }
        #endregion // Public Properties

		#region Public Virtual Methods
		/// <summary>
		/// Draw the approximate renderings of the section style.
		/// </summary>
		/// <returns>The height in pixels.</returns>
		public override int Draw(Graphics g, Rectangle rc)
		{
			// Draws the main swatch, then, only when some alternate differs, a second swatch for
			// alternate rows. Offsetting by result - 1 makes the two share one pixel row. For
			// example, a first height of 17 puts the second at y + 16, and the returned total is
			// 17 plus the second height.
			int result = base.Draw(g, rc);
			if (!HasAlternates)
				return result;
			string text = Resources.detailSectionAlternate;
			rc.Offset(0, result -1);
			return result + Draw(g, rc, text, 
				this.altFont, this.altForeColor, this.altBackColor);
		}
		#endregion // Public Virtual Methods
		
		#region Private Members
		/// <summary>
		/// Alternate font and colors for alternating detail rows. Their defaults match the main
		/// defaults so that nothing counts as alternate until changed.
		/// </summary>
		private Font altFont;
		private Color altBackColor = Color.Transparent;
		private Color altForeColor = Color.Black;
		#endregion // Private Members
	}
	#endregion
}
