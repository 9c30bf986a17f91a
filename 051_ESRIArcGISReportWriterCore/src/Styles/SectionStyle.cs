/*
 * Describes how one kind of report section looks: a font with its text color, a background color,
 * and optional lines above and below drawn in a lines color. The style writes itself as a
 * SectionStyle XML element with attributes plus a child Font element, and ReadXml rebuilds the
 * same fields, deriving the display name from the section type. Apply and ApplyLines push the
 * style onto an ActiveReports section. They recolor text controls, remove lines added earlier
 * (recognized by their styleLine name prefix) and insert new ones, nudging controls and section
 * height to fit. Draw renders a small preview strip of the style onto a Graphics surface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

using DataDynamics.ActiveReports;
using System.Drawing;
using ESRI.ArcGIS.ReportWriter.Core.Properties;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;
using System.Globalization;


namespace ESRI.ArcGIS.ReportWriter.Core.Styles
{
    [TypeConverter(typeof(ExpandableObjectConverter)),
       ComVisible(false)]
    [XmlRoot("SectionStyle")]
    internal class SectionStyle : ICloneable, IXmlSerializable
    {
        /// <summary>
        /// Prefix given to every line this style creates; IsLineName relies on it to find and
        /// remove those lines before new ones are added.
        /// </summary>
        protected const String lineBaseName = "styleLine";

        /// <summary>
        /// Display text, derived from type in the constructor and in ReadXml, and never written to
        /// XML.
        /// </summary>
        protected String name;

        protected SectionType type;

        protected Font font;

        protected Color foreColor = Color.Black;

        protected Color backColor = Color.Transparent;

        /// <summary>
        /// Bit set of LineFlags, read by LineAbove, LineBelow, the XML Lines attribute and the
        /// Apply methods.
        /// </summary>
        protected LineFlags lines;

        protected Color linesColor = Color.Transparent;

        protected bool userStyle;


        /// <summary>
        /// Defaults to the report header type. Deserialize starts from this and lets the Type
        /// attribute override it.
        /// </summary>
        public SectionStyle()
            : this(SectionType.ReportHeader)
        {
        }

        public SectionStyle(SectionType type)
        {
            this.type = type;

            name = SectionTypeNameHelper.GetTypeString(type);
            // Arial 8.5 regular is also the font a deserialized style keeps when no Font element
            // is found.
            font = new System.Drawing.Font("Arial", 8.5f, System.Drawing.FontStyle.Regular);
        }


        #region Clone Method

        /// <summary>
        /// Builds the copy through the parameterless constructor and copies type, colors and line
        /// flags. The font is rebuilt from the source font and its style, so the copy holds its own
        /// Font object.
        /// </summary>
        public virtual Object Clone()
        {
            return new SectionStyle
            {
                type = type,
                font = new Font(font, Font.Style), // making a clone for inner properties, like FontFamily
				foreColor = foreColor,
				backColor = backColor,
				lines = lines,
				linesColor = linesColor
			};
        }

        #endregion


        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            int value;
            // A missing or non-numeric Type attribute leaves the current type, which is
            // ReportHeader for a style made by Deserialize.
            if (int.TryParse(reader.GetAttribute("Type"), out value))
                this.type = (SectionType)value;

            this.name = SectionTypeNameHelper.GetTypeString(this.type);

            // A missing BackColor attribute yields Transparent, matching WriteColorAttribute,
            // which leaves Transparent out.
            this.backColor = ReadColorAttribute(reader, "BackColor");

            ReadLineProperties(reader);

            bool fontRead = false;
            // Moves off the start tag, then scans forward node by node until the first Font
            // element or the end of the stream. The scan does not stop at the SectionStyle end
            // tag. Without a Font element, font and foreColor keep their constructor values.
            reader.Read();
            while (!fontRead)
            {
                // Check end of stream
                if (reader.EOF)
                    break;

                // Read the font that is a single element
                if (reader.NodeType == System.Xml.XmlNodeType.Element &&
                    reader.Name == "Font")
                {
                    // ReadFontElement also sets foreColor, through the ref parameter, from the
                    // Font element's Color attribute.
                    font = ReadFontElement(reader, ref foreColor);
                    fontRead = true;
                }
                else
                    reader.Read();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteStartElement("SectionStyle");

            // The type is stored as its integer value, which ReadXml casts back.
            int sectionType = (int)this.type;
            writer.WriteAttributeString("Type", sectionType.ToString());
            WriteColorAttribute(writer, "BackColor", this.backColor);

            WriteLineProperties(writer);

            WriteFontElement(writer, "Font", font, foreColor);

            writer.WriteEndElement();
        }

        #endregion


        public override string ToString()
        {
            // Describes the font and text color, not the section type.
            return GetToString(this.font, this.foreColor);
        }


        [Browsable(false)]
        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [DefaultValue(typeof(System.Drawing.Font), "Default")]
        public Font Font
        {
            get
            {
                return this.font;
            }
            set
            {
                this.font = value;
            }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color ForeColor
        {
            get
            {
                return this.foreColor;
            }
            set
            {
                this.foreColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color BackColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                this.backColor = value;
            }
        }

        [DefaultValue(false)]
        public bool LineAbove
        {
            get
            {
                return ((this.lines & SectionStyle.LineFlags.Above) == SectionStyle.LineFlags.Above);
            }
            set
            {
                // Example: with lines = Below (2), setting LineAbove to true gives 3, and setting
                // it back to false gives 2, leaving Below untouched.
                if (value)
                    this.lines |= SectionStyle.LineFlags.Above;
                else
                    this.lines &= ~SectionStyle.LineFlags.Above;
            }
        }

        [DefaultValue(false)]
        public bool LineBelow
        {
            get
            {
                return ((this.lines & SectionStyle.LineFlags.Below) == SectionStyle.LineFlags.Below);
            }
            set
            {
                if (value)
                    this.lines |= SectionStyle.LineFlags.Below;
                else
                    this.lines &= ~SectionStyle.LineFlags.Below;
            }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color LinesColor
        {
            get
            {
                return this.linesColor;
            }
            set
            {
                this.linesColor = value;
            }
        }

        [Browsable(false)]
        public SectionType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        [Browsable(false)]
        public bool UserStyle
        {
            get
            {
                return this.userStyle;
            }
            set
            {
                this.userStyle = value;
            }
        }


        /// <summary>
        /// Values 1 and 2 are the bits written to and read from the XML Lines attribute; both lines
        /// on is 3.
        /// </summary>
        protected enum LineFlags
        {
            None = 0,
            Above = 1,
            Below = 2
        }


        /// <summary>
        /// Old style lines must be removed before controls are shifted and the top line is added.
        /// The bottom line must be named and placed only after that.
        /// </summary>
        public virtual void Apply(Section section, ActiveReport3 report)
        {
            section.BackColor = this.backColor;

            // Style lines are collected here and removed after the loop, so the control collection
            // is not changed while it is being enumerated.
            List<ARControl> lineControlsToRemove = new List<ARControl>();
            float minTop = 0f;
            float maxBottom = 0f;
            foreach (ARControl control in section.Controls)
            {
                if (control is TextBox || control is Label || control is ReportInfo)
                    ApplyFont(control, this.font);
                else if (control is Line && IsLineName(control.Name))
                    lineControlsToRemove.Add(control);

                // minTop starts at 0, so it drops below 0 only for a control with a negative Top.
                // maxBottom is the lowest control bottom, or 0 when there are no controls. Both
                // include the old style lines that are about to be removed.
                minTop = Math.Min(minTop, control.Top);
                maxBottom = Math.Max(maxBottom, control.Top + control.Height);
            }

            foreach (ARControl control in lineControlsToRemove)
                section.Controls.Remove(control);

            if ((this.lines & SectionStyle.LineFlags.Above) == SectionStyle.LineFlags.Above)
            {
                Line line = CreateLine(new PointF(0f, 0f), new SizeF(report.PrintWidth, 0f), report);
                // The new line sits at Top 0. When minTop is 0, all remaining controls move down
                // .01 before the line is added, so the line itself stays at 0.
                if (minTop == line.Top)
                {
                    RepositionControls(section, .01f);
                }
                // Keeps the shifted content inside the section. maxBottom grows too, so the
                // bottom-line check below sees the shifted bottom.
                if (maxBottom >= section.Height)
                {
                    section.Height += .01f;
                    maxBottom += .01f;
                }
                section.Controls.Add(line);
            }

            // Example: height 1.0, one control at Top 0 with Height 1.0, both lines on. The top
            // step shifts the control to .01 and makes height and maxBottom 1.01. Here 1.01 >=
            // 1.01 raises height to 1.02, the line goes at 1.02, and height ends at 1.03.
            if ((this.lines & SectionStyle.LineFlags.Below) == SectionStyle.LineFlags.Below)
            {
                if (maxBottom >= section.Height)
                {
                    section.Height += .01f;
                }
                // Created only after the top line was added, so GetUniqueLineName sees that line
                // and gives this one a different name.
                Line line = CreateLine(new PointF(0f, section.Height), new SizeF(report.PrintWidth, 0f), report);
                section.Controls.Add(line);
                // Grows the section so the line placed at the old bottom edge lies inside it.
                section.Height += .01f;
            }
        }

        /// <summary>
        /// Recolors the section and its text controls without touching lines, section height or
        /// control positions.
        /// </summary>
        public virtual void ApplyFonts(Section section)
        {
            section.BackColor = this.backColor;

            foreach (ARControl control in section.Controls)
            {
                if (control is TextBox || control is Label || control is ReportInfo)
                    ApplyFont(control, this.font);
            }
        }

        /// <summary>
        /// Uses the same line removal and placement as Apply but leaves fonts and colors alone.
        /// Unlike Apply, it does not add .01 to maxBottom after shifting controls and does not grow
        /// the section after adding the bottom line.
        /// </summary>
        public virtual void ApplyLines(Section section, ActiveReport3 report)
        {
            List<ARControl> lineControlsToRemove = new List<ARControl>();
            float minTop = 0f;
            float maxBottom = 0f;
            foreach (ARControl control in section.Controls)
            {
                if (control is Line && IsLineName(control.Name))
                    lineControlsToRemove.Add(control);

                minTop = Math.Min(minTop, control.Top);
                maxBottom = Math.Max(maxBottom, control.Top + control.Height);
            }

            foreach (ARControl control in lineControlsToRemove)
                section.Controls.Remove(control);

            if ((this.lines & SectionStyle.LineFlags.Above) == SectionStyle.LineFlags.Above)
            {
                Line line = CreateLine(new PointF(0f, 0f), new SizeF(report.PrintWidth, 0f), report);
                if (minTop == line.Top)
                {
                    RepositionControls(section, .01f);
                }
                if (maxBottom >= section.Height)
                {
                    section.Height += .01f;
                }
                section.Controls.Add(line);
            }

            if ((this.lines & SectionStyle.LineFlags.Below) == SectionStyle.LineFlags.Below)
            {
                if (maxBottom >= section.Height)
                {
                    section.Height += .01f;
                }
                Line line = CreateLine(new PointF(0f, section.Height), new SizeF(report.PrintWidth, 0f), report);
                section.Controls.Add(line);
            }
        }

        /// <summary>
        /// The preview text is the section name.
        /// </summary>
        public virtual int Draw(Graphics g, Rectangle rc)
        {
            return Draw(g, rc, this.name, this.font, this.foreColor, this.backColor);
        }


        /// <summary>
        /// Each of the three control types gets the style's back and fore colors along with the
        /// given font; other control types are left as they are.
        /// </summary>
        protected void ApplyFont(ARControl control, Font font)
        {
            TextBox textBox = control as TextBox;
            if (textBox != null)
            {
                textBox.BackColor = this.backColor;
                textBox.ForeColor = this.foreColor;
                textBox.Font = font;
            }
            Label label = control as Label;
            if (label != null)
            {
                label.BackColor = this.backColor;
                label.ForeColor = this.foreColor;
                label.Font = font;
            }
            ReportInfo reportInfo = control as ReportInfo;
            if (reportInfo != null)
            {
                reportInfo.BackColor = this.backColor;
                reportInfo.ForeColor = this.foreColor;
                reportInfo.Font = font;
            }
        }

        /// <summary>
        /// The line gets a report-wide unique name starting with lineBaseName, which is how Apply,
        /// ApplyLines and RemoveLines recognize it later. Callers pass a zero height with the print
        /// width, giving a horizontal line across the printable area.
        /// </summary>
        protected Line CreateLine(PointF location, SizeF size, ActiveReport3 report)
        {
            Line line = new Line();
            line.Name = GetUniqueLineName(lineBaseName, report);
            line.LineColor = this.linesColor;
            line.LineStyle = LineStyle.Solid;
            line.LineWeight = 1f; // means 1 pixel
            line.Location = location;
            line.Size = size;

            return line;
        }


        /// <summary>
        /// Moves every control in the section, lines included, by change; a positive value moves
        /// them down.
        /// </summary>
        protected void RepositionControls(Section section, float change)
        {
            foreach (ARControl control in section.Controls)
            {
                control.Top += change;
            }
        }

        /// <summary>
        /// Removes only the lines this style created, found by name prefix; other lines stay.
        /// </summary>
        protected void RemoveLines(Section section)
        {
            List<ARControl> toDelete = new List<ARControl>();
            foreach (ARControl control in section.Controls)
            {
                if (control is Line && IsLineName(control.Name))
                    toDelete.Add(control);
            }
            foreach (ARControl control in toDelete)
            {
                section.Controls.Remove(control);
            }
        }

        protected bool IsLineName(String name)
        {
            // True only when the name starts with lineBaseName, as in styleLine3, not when it
            // merely contains it.
            return name.IndexOf(lineBaseName) == 0;
        }

        protected int Draw(Graphics g, Rectangle rc, String text, Font font, Color fontColor, Color backColor)
        {
            // The strip is as tall as the measured text plus 4, whatever height rc came in with,
            // and that height is returned.
            Size textSize = Size.Truncate(g.MeasureString(text, font));
            rc.Height = textSize.Height + 4;

            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.LineAlignment = StringAlignment.Center;

            using (Brush brush = new SolidBrush(backColor))
            using (Brush fontBrush = new SolidBrush(fontColor))
            {
                g.FillRectangle(brush, rc);

                // Shifts the text 5 to the right of the filled background. The line strips drawn
                // below also start at this shifted X with the unchanged width.
                rc.X += 5;
                g.DrawString(text, font, fontBrush, rc, format);
            }

            if (LineAbove || LineBelow)
            {
                using (Brush brush = new SolidBrush(linesColor))
                {
                    // Each line is a filled rectangle of height 1 along the top or bottom edge of
                    // the strip.
                    if (LineAbove)
                        g.FillRectangle(brush, rc.X, rc.Y, rc.Width, 1);
                    if (LineBelow)
                        g.FillRectangle(brush, rc.X, rc.Bottom - 1, rc.Width, 1);
                }
            }

            return rc.Height;
        }


        protected void WriteColorAttribute(XmlWriter writer, String atttribute, Color color)
        {
            // Transparent is written as no attribute, and ReadColorAttribute turns a missing
            // attribute back into Transparent.
            if (color == Color.Transparent)
                return;

            // ColorTranslator.ToHtml gives a known color's name or an #RRGGBB string, and FromHtml
            // reads either form back.
            writer.WriteAttributeString(atttribute, ColorTranslator.ToHtml(color));
        }

        protected Color ReadColorAttribute(XmlReader reader, String atttribute)
        {
            String colorString = reader.GetAttribute(atttribute);
            if (colorString != null)
                return ColorTranslator.FromHtml(colorString);

            return Color.Transparent;
        }

        protected void WriteLineProperties(XmlWriter writer)
        {
            // With no lines, both Lines and LinesColor are left out, so a lines color set while
            // neither line is on reads back as Transparent.
            if (this.lines == LineFlags.None)
                return;

            int lineFlags = (int)lines;
            writer.WriteAttributeString("Lines", lineFlags.ToString());
            WriteColorAttribute(writer, "LinesColor", this.linesColor);
        }

        protected void ReadLineProperties(XmlReader reader)
        {
            this.lines = LineFlags.None;

            int linesValue;
            // Only bits 1 and 2 count. For example, a Lines value of 7 yields Above | Below and
            // the 4 bit is dropped. A missing or non-numeric value leaves None.
            if (int.TryParse(reader.GetAttribute("Lines"), out linesValue))
            {
                if ((linesValue & 0x01) == 0x01)
                    this.lines |= LineFlags.Above;
                if ((linesValue & 0x02) == 0x02)
                    this.lines |= LineFlags.Below;
            }

            this.linesColor = ReadColorAttribute(reader, "LinesColor");
        }

        protected void WriteFontElement(XmlWriter writer, String element, Font font, Color color)
        {
            writer.WriteStartElement(element);

            // Size is written and read with the same Globals.PersistNumberFormatInfo, so the text
            // does not depend on the current culture.
            writer.WriteAttributeString("Size", font.Size.ToString(Globals.PersistNumberFormatInfo));
            writer.WriteAttributeString("Style",
                                        font.Style == FontStyle.Regular ? FontStyle.Regular.ToString() : font.Style.ToString());
            WriteColorAttribute(writer, "Color", color);

            // The family name is the element's text content, which ReadFontElement reads with
            // ReadString.
            writer.WriteString(font.Name);

            writer.WriteEndElement();
        }

        protected Font ReadFontElement(XmlReader reader, ref Color color)
        {
            // Size falls back to 8.5 when the attribute is missing or does not parse.
            float size = 8.5f;
            if (!float.TryParse(reader.GetAttribute("Size"), System.Globalization.NumberStyles.Float, Globals.PersistNumberFormatInfo, out size))
                size = 8.5f;

            String style = reader.GetAttribute("Style");
            FontStyle fontStyle = FontStyle.Regular;
            // Style names are matched as case-insensitive substrings, so FontStyle text such as
            // "Bold, Italic" yields Bold | Italic, while "Regular" matches none of them and stays
            // Regular.
            if (style.IndexOf("bold", StringComparison.OrdinalIgnoreCase) > -1)
                fontStyle |= FontStyle.Bold;
            if (style.IndexOf("italic", StringComparison.OrdinalIgnoreCase) > -1)
                fontStyle |= FontStyle.Italic;
            if (style.IndexOf("underline", StringComparison.OrdinalIgnoreCase) > -1)
                fontStyle |= FontStyle.Underline;
            if (style.IndexOf("strikeout", StringComparison.OrdinalIgnoreCase) > -1)
                fontStyle |= FontStyle.Strikeout;

            color = ReadColorAttribute(reader, "Color");

            // Reads the family name from the element's text and moves the reader past it.
            String font = reader.ReadString();

            return SafeCreateFont(font, size, fontStyle);
        }


        /// <summary>
        /// Tries plainer and plainer fonts: the requested size and style, then 8.5 in that style,
        /// 8.5 regular, 8.5 bold, and finally generic sans serif 8.5 regular. Returns null if every
        /// attempt fails.
        /// </summary>
        private Font SafeCreateFont(String familyName, float emSize, FontStyle style)
        {
            bool bDispose = true;
            FontFamily fontFamily = CreateFontFamily(familyName);
            // An unknown family name falls back to the shared generic sans serif family, which is
            // flagged so it is not disposed here.
            if (fontFamily == null)
            {
                fontFamily = FontFamily.GenericSansSerif;
                bDispose = false;
            }

            Font font = null;
            try
            {
                font = CreateFont(fontFamily, emSize, style);
                if (font != null)
                    return font;
                font = CreateFont(fontFamily, 8.5f, style);
                if (font != null)
                    return font;
                font = CreateFont(fontFamily, 8.5f, FontStyle.Regular);
                if (font != null)
                    return font;
                font = CreateFont(fontFamily, 8.5f, FontStyle.Bold);
                if (font != null)
                    return font;
                font = CreateFont(FontFamily.GenericSansSerif, 8.5f, FontStyle.Regular);
            }
            catch
            {
            }
            finally
            {
                // Disposes a family created above unless the returned font reports that same
                // object as its family.
                if (bDispose && (font == null || font.FontFamily != fontFamily))
                    fontFamily.Dispose();
            }

            return font;
        }

        /// <summary>
        /// Returns null instead of throwing when the family cannot be created, as for a name that
        /// is not installed.
        /// </summary>
        private FontFamily CreateFontFamily(String familyName)
        {
            try
            {
                return new FontFamily(familyName);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Returns null when the Font constructor throws, such as for a style the family does not
        /// offer.
        /// </summary>
        private Font CreateFont(FontFamily fontFamily, float emSize, FontStyle style)
        {
            try
            {
                return new Font(fontFamily, emSize, style);
            }
            catch
            {
            }

            return null;
        }


        protected String GetToString(Font _font, Color _color)
        {
            // Named colors are shown by name; any other color, such as one from FromArgb, is shown
            // as its A, R, G and B parts.
            if (_color.IsNamedColor)
                return string.Format(Resources.styleSectionToStringFmt,
                            new Object[] { _font.Name, _font.Size, _font.Unit, _color.Name });

            return string.Format(Resources.styleSectionToStringARGBFmt,
                            new Object[] { _font.Name, _font.Size, _font.Unit, _color.A, _color.R, _color.G, _color.B });
        }


        /// <summary>
        /// Tries baseName1, baseName2 and so on, scanning every control in every section, and
        /// returns the first name no control uses. Example: with styleLine1 and styleLine2 present,
        /// it returns styleLine3. Only controls already added to the report count.
        /// </summary>
        protected String GetUniqueLineName(String baseName, ActiveReport3 report)
        {
            String name = baseName;
            int i = 1;
            bool found = false;
            while (!found)
            {
                found = true;
                name = baseName + i.ToString();
                foreach (Section section in report.Sections)
                {
                    foreach (ARControl control in section.Controls)
                    {
                        if (control.Name == name)
                        {
                            found = false;
                            break;
                        }
                    }
                    if (!found)
                        break;
                }
                ++i;
            }

            return name;
        }


        #region Save and Load styles

        public void Serialize(XmlWriter writer)
        {
            WriteXml(writer);
        }

        /// <summary>
        /// Starts from a ReportHeader style, so a missing Type attribute yields a report header
        /// style.
        /// </summary>
        public static SectionStyle Deserialize(XmlReader reader)
        {
            SectionStyle style = new SectionStyle();
            ((IXmlSerializable)style).ReadXml(reader);

            return style as SectionStyle;
        }

        #endregion

    }
}
