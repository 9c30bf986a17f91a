/*
 * Models report styles and mailing-label styles and reads and writes them as XML through
 * hand-written IXmlSerializable code. A ReportStyle owns seven section styles kept in a fixed slot
 * order, with the Detail slot holding a DetailSectionStyle that adds an alternate font and colors.
 * A ReportStyle applies these to an ActiveReports report, including nested subreports, and draws a
 * cached preview image. ReportStyles and MailingLabelStyles are lists whose ReadXml walks the
 * reader node by node and hands each matching child element to the item's Deserialize, which must
 * leave the reader on a node the list loop can step past. MailingLabelStylesManager loads a system
 * file and a user file of label styles but saves only the user file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ReportWriter.Core.Properties;
using DataDynamics.ActiveReports;

namespace ESRI.ArcGIS.ReportWriter.Core.Styles
{
    #region DetailSectionStyle
    // Special section style for the Detail section that has alternate colors (such as
    // alternate row shading) built in.
    [XmlRoot("DetailSectionStyle")]
    [ComVisible(false)]
    internal class DetailSectionStyle : SectionStyle, IXmlSerializable
    {
        /// <summary>
        /// Starts as a Detail section. The alternate font begins as 8.5-point regular Arial, the
        /// alternate background as Transparent and the alternate text color as Black.
        /// </summary>
        public DetailSectionStyle() : base(SectionType.Detail)
        {
            name = SectionTypeNameHelper.GetTypeString(type);
            altFont = new Font("Arial", 8.5f, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// These alternate-row values are each compared with the matching base value to decide
        /// whether alternates exist, so leaving them equal to font, foreColor and backColor turns
        /// alternate shading off.
        /// </summary>
        private Font altFont = null;
        private Color altBackColor = Color.Transparent;
        private Color altForeColor = Color.Black;

        /// <summary>
        /// Builds a new Detail style and copies each value into it. Both fonts are recreated with
        /// new Font(font, style), so the clone holds Font objects separate from this one's. The
        /// other fields are assigned directly, and the name comes from the new instance's
        /// constructor.
        /// </summary>
        public override object Clone()
        {
            return new DetailSectionStyle()
            {
                type = this.type,
                font = new Font(this.font, this.font.Style),
                foreColor = this.foreColor,
                backColor = this.backColor,
                lines = this.lines,
                linesColor = this.linesColor,
                altFont = new Font(this.altFont, this.altFont.Style),
                altBackColor = this.altBackColor,
                altForeColor = this.altForeColor
            };
        }

        /// <summary>
        /// Returns null, as IXmlSerializable implementations do when they supply no schema.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Expects the reader on the DetailSectionStyle start tag. It reads the attributes first,
        /// then the child elements until it meets AlternateFont or an element it does not
        /// recognize. It returns without a further Read, which is why ReportStyle.ReadXml does not
        /// advance after calling it.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            int intValue;
            // A missing or non-numeric Type attribute keeps the current type, which the
            // constructor set to Detail. The name is then recomputed from whichever type results.
            if (Int32.TryParse(reader.GetAttribute("Type"), out intValue))
                this.type = (SectionType)intValue;
            this.name = SectionTypeNameHelper.GetTypeString(this.type);

            this.backColor = ReadColorAttribute(reader, "BackColor");
            this.altBackColor = ReadColorAttribute(reader, "AlternateColor");

            // Line settings are attributes too, so they must be read while the reader is still on
            // the start tag, before the Read below moves into the children.
            this.ReadLineProperties(reader);

            bool bFoundAlternateFont = false;
            bool bDone = false;

            reader.Read();      // Read past DetailSectionStyle
            while (!bDone)
            {
                // At end of input the loop stops, keeping whatever fonts were read so far.
                if (reader.EOF)
                    break;

                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Within "DetailSectionStyle"
                    //  Font
                    //  AlternateFont
                    if (reader.Name == "Font")
                        this.font = ReadFontElement(reader, ref this.foreColor);
                    else if (reader.Name == "AlternateFont")
                    {
                        // AlternateFont ends the loop without the trailing Read, so any node after
                        // it is left for the caller. The writer always emits Font before
                        // AlternateFont, and reading depends on that order: a Font placed after
                        // AlternateFont would never be seen.
                        this.altFont = ReadFontElement(reader, ref this.altForeColor);
                        bFoundAlternateFont = true;
                        bDone = true;
                        continue;
                    }
                    else
                    {
                        // Any other element belongs to the enclosing ReportStyle, such as the next
                        // section's element. The loop stops on it without consuming it.
                        bDone = true;
                        continue;
                    }
                }

                // Non-element nodes are stepped over here. After the Font branch, this also
                // advances past wherever ReadFontElement left the reader.
                reader.Read();      // Next element
            }

            // An omitted AlternateFont means the writer found it identical to Font, so the
            // alternates are rebuilt from the main font and fore color. That makes
            // HasAlternateFont and HasAlternateForeColor false. The alternate back color is
            // unaffected because it came from the AlternateColor attribute.
            if (!bFoundAlternateFont)
            {
                this.altFont = new Font(this.font.FontFamily, this.font.Size, this.font.Style);
                this.altForeColor = this.foreColor;
            }
        }

        /// <summary>
        /// Writes type, colors and line settings as attributes and the fonts as child elements,
        /// which is the layout ReadXml expects.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.WriteStartElement("DetailSectionStyle");

            int intType = (int)this.type;
            writer.WriteAttributeString("Type", intType.ToString());
            this.WriteColorAttribute(writer, "BackColor", this.backColor);
            this.WriteColorAttribute(writer, "AlternateColor", this.altBackColor);

            this.WriteLineProperties(writer);
            this.WriteFontElement(writer, "Font", this.font, this.foreColor);
            // AlternateFont is written only when it or its color differs from the main pair, and
            // ReadXml restores an omitted one as a copy of Font. Example: with 8.5-point Arial in
            // black for both, only Font is written, and reading it back gives equal alternates
            // again.
            if (!this.font.Equals(this.altFont) || !this.foreColor.Equals(this.altForeColor))
                this.WriteFontElement(writer, "AlternateFont", this.altFont, this.altForeColor);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Appends the description of the alternate font and color to the base section text, using
        /// the resource format string.
        /// </summary>
        public override String ToString()
        {
            return String.Format(Properties.Resources.styleDetailSectionToStringFmt, base.ToString(), 
                this.GetToString(this.altFont, this.altForeColor));
        }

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

        /// <summary>
        /// True when any one of font, fore color or back color differs from its alternate.
        /// Color.Equals also compares how a color was created, so a named color and the same ARGB
        /// value built another way count as different.
        /// </summary>
        [Browsable(false)]
        public bool HasAlternates { get { return !this.altFont.Equals(this.font) || !this.altForeColor.Equals(this.foreColor) || !this.altBackColor.Equals(this.backColor); } }

        [Browsable(false)]
        public bool HasAlternateBackColor { get { return !this.altBackColor.Equals(this.backColor); } }

        [Browsable(false)]
        public bool HasAlternateForeColor { get { return !this.altForeColor.Equals(this.foreColor); } }

        [Browsable(false)]
        public bool HasAlternateFont { get { return !this.altFont.Equals(this.font); } }

        /// <summary>
        /// Draws the base section sample. Only when alternates exist does it draw a second sample,
        /// labelled with the resource text, in the alternate font and colors. The second rectangle
        /// is moved down by h - 1 so the two samples share one border line. The returned height is
        /// the plain sum of both heights.
        /// </summary>
        public override int Draw(Graphics g, Rectangle rc)
        {
            int h = base.Draw(g, rc);

            if (!this.HasAlternates)
                return h;

            string s = Properties.Resources.detailSectionAlternate;

            rc.Offset(0, (h - 1));
            return h + this.Draw(g, rc, s, altFont, altForeColor, altBackColor);
        }


        public void Serialize(XmlWriter writer)
        {
            WriteXml(writer);
        }

        /// <summary>
        /// Creates a default Detail style and lets ReadXml overwrite it. Values absent from the XML
        /// keep their constructor defaults, except the alternates, which fall back to the main font
        /// and color.
        /// </summary>
        public static DetailSectionStyle Deserialize(XmlReader reader)
        {
            DetailSectionStyle style = new DetailSectionStyle();
            style.ReadXml(reader);
            return style as DetailSectionStyle;
        }
    }
    #endregion

    #region MailingLabelStyle

    // Define a mailing label style. Currently there are no default system styles, but the capability
    // is there to create and deploy them.
    [XmlRoot("MailingLabelStyle")]
    [ComVisible(false)]
    internal class MailingLabelStyle : ICloneable, IXmlSerializable
    {
        private const string separator = "}{";
        private string name = "";
        /// <summary>
        /// Gap between rows of labels. It has no initializer, so it starts at 0.
        /// </summary>
        private float verticalGap;
        private bool userStyle;
        /// <summary>
        /// Never written to XML. The constructor and ReadXml always reset it to false.
        /// </summary>
        private bool isDefault;
        private int columnCount = 3;                //  Number of columns across
        private float fieldLabelWidth = 2.59f;      //  Width in label for printing field (including margins)
        private float fieldLabelHeight = 0.19f;     //  Height in label for printing field (including margins)
        private float labelWidth = 2.625f;          //  Label width (from Avery specification)
        private float labelHeight = 1.0f;           //  Label height (from Avery spec)(height = lines * fieldLabelHeight)
        private float horizontalGap = 0.15f;        //  Horizontal gap between columns
        private float marginTop = 0.5f;             //  Top margin from top of page to beginning of first row of labels
        private float marginBottom = 0.5f;          //  Bottom margin from bottom of last row of labels to end of page
        private float marginLeft = 0.188f;          //  Left margin (marginRight should work out to same value)
        private float marginRight = 0.188f;         //  Right margin from right edge of last column to end of paper.

        /// <summary>
        /// The name comes from the resource string, and every measurement keeps its field
        /// initializer.
        /// </summary>
        public MailingLabelStyle()
        {
        	name = Properties.Resources.styleMailingLabelName;
        	userStyle = false;
        	isDefault = false;
        }

        public override String ToString()
        {
            return name;
        }

        /// <summary>
        /// Copies every persisted value. Default is not copied, so a clone is never the default
        /// style.
        /// </summary>
        public object Clone()
        {
            return new MailingLabelStyle()
            {
                name = this.name,
                userStyle = this.userStyle,
                columnCount = this.columnCount,
                fieldLabelWidth = this.fieldLabelWidth,
                fieldLabelHeight = this.fieldLabelHeight,
                labelHeight = this.labelHeight,
                labelWidth = this.labelWidth,
                horizontalGap = this.horizontalGap,
                verticalGap = this.verticalGap,
                marginBottom = this.marginBottom,
                marginLeft = this.marginLeft,
                marginRight = this.marginRight,
                marginTop = this.marginTop
            };
        }

        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Expects the reader on the MailingLabelStyle start tag and returns with it on the
        /// matching end tag. A missing Name attribute leaves the name null. An absent or unparsable
        /// UserStyle leaves the flag false, because TryParse writes false on failure.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            // Get <<MailingLabelStyle Name="...">>
            this.name = reader.GetAttribute("Name");
            this.userStyle = false;
            Boolean.TryParse(reader.GetAttribute("UserStyle"), out this.userStyle);
            this.isDefault = false;     // this is never persisted

            bool bDone = false;

            reader.Read();      // Read past MailingLabelstyle
            while (!bDone)
            {
                if (reader.EOF)
                    break;

                switch (reader.NodeType)
                {
                    // An exception while parsing any value, such as non-numeric text, is
                    // swallowed. That field keeps its previous value and the loop carries on with
                    // the next node. Unrecognized elements are ignored, and their contents are
                    // stepped over node by node.
                    case XmlNodeType.Element:
                        // Within "MailingLabelStyle"
                        try
                        {
                            // The checks are separate ifs rather than else-ifs. After a value is
                            // read, the reader stands on that element's end tag, whose name
                            // matches none of the later checks, so at most one fires per element.
                            if (reader.Name == "ColumnCount")
                            {
                                // Read moves from the start tag onto the text content, because
                                // ReadContentAsInt cannot be called on an element node. The call
                                // parses the text and moves past it.
                                reader.Read();
                                this.columnCount = reader.ReadContentAsInt();
                            }
                            if (reader.Name == "FieldLabelWidth")
                            {
                                reader.Read();
                                this.fieldLabelWidth = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "FieldLabelHeight")
                            {
                                reader.Read();
                                this.fieldLabelHeight = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "LabelWidth")
                            {
                                reader.Read();
                                this.labelWidth = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "LabelHeight")
                            {
                                reader.Read();
                                this.labelHeight = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "HorizontalGap")
                            {
                                reader.Read();
                                this.horizontalGap = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "VerticalGap")
                            {
                                reader.Read();
                                this.verticalGap = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "MarginTop")
                            {
                                reader.Read();
                                this.marginTop = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "MarginBottom")
                            {
                                reader.Read();
                                this.marginBottom = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "MarginLeft")
                            {
                                reader.Read();
                                this.marginLeft = reader.ReadContentAsFloat();
                            }
                            if (reader.Name == "MarginRight")
                            {
                                reader.Read();
                                this.marginRight = reader.ReadContentAsFloat();
                            }
                        }
                        catch { }
                        break;

                    // Returning here leaves the reader on the closing tag, and
                    // MailingLabelStyles.ReadXml advances past it.
                    case XmlNodeType.EndElement:
                        if (reader.Name == "MailingLabelStyle")
                            return;

                        break;
                }

                reader.Read();      // Next element
            }
        }

        /// <summary>
        /// Writes Name and UserStyle as attributes and each measurement as its own child element.
        /// WriteValue uses XML schema number formats, which ReadContentAsFloat parses back
        /// regardless of culture. isDefault is deliberately left out.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.WriteStartElement("MailingLabelStyle");

            writer.WriteAttributeString("Name", this.name);
            // Boolean.ToString gives "True" or "False", and both round-trip through
            // Boolean.TryParse in ReadXml.
            writer.WriteAttributeString("UserStyle", this.userStyle.ToString());

            writer.WriteStartElement("ColumnCount");
            writer.WriteValue(this.columnCount);
            writer.WriteEndElement();

            writer.WriteStartElement("FieldLabelWidth");
            writer.WriteValue(this.fieldLabelWidth);
            writer.WriteEndElement();

            writer.WriteStartElement("FieldLabelHeight");
            writer.WriteValue(this.fieldLabelHeight);
            writer.WriteEndElement();

            writer.WriteStartElement("LabelWidth");
            writer.WriteValue(this.labelWidth);
            writer.WriteEndElement();

            writer.WriteStartElement("LabelHeight");
            writer.WriteValue(this.labelHeight);
            writer.WriteEndElement();

            writer.WriteStartElement("HorizontalGap");
            writer.WriteValue(this.horizontalGap);
            writer.WriteEndElement();

            writer.WriteStartElement("VerticalGap");
            writer.WriteValue(this.verticalGap);
            writer.WriteEndElement();

            writer.WriteStartElement("MarginTop");
            writer.WriteValue(this.marginTop);
            writer.WriteEndElement();

            writer.WriteStartElement("MarginBottom");
            writer.WriteValue(this.marginBottom);
            writer.WriteEndElement();

            writer.WriteStartElement("MarginLeft");
            writer.WriteValue(this.marginLeft);
            writer.WriteEndElement();

            writer.WriteStartElement("MarginRight");
            writer.WriteValue(this.marginRight);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        [Browsable(false)]
        public bool UserStyle
        {
            get { return this.userStyle; }
            set { this.userStyle = value; }
        }

        [ParenthesizePropertyName(true)]
        public string Name
	    { 
		    get { return name; }
            // Every "{" is removed, so a stored name never contains one. The value must not be
            // null, because Replace is called on it.
            set { this.name = value.Replace("{", String.Empty); }
	    }

        public bool Default
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        public int ColumnCount
        {
            get { return this.columnCount; }
            set { this.columnCount = value; }
        }

        public float FieldLabelWidth
        {
            get { return this.fieldLabelWidth; }
            set { this.fieldLabelWidth = value; }
        }

        public float FieldLabelHeight
        {
            get { return this.fieldLabelHeight; }
            set { this.fieldLabelHeight = value; }
        }

        public float LabelWidth
        {
            get { return this.labelWidth; }
            set { this.labelWidth = value; }
        }

        public float LabelHeight
        {
            get { return this.labelHeight; }
            set { this.labelHeight = value; }
        }

        public float HorizontalGap
        {
            get { return this.horizontalGap; }
            set { this.horizontalGap = value; }
        }

        public float VerticalGap
        {
            get { return this.verticalGap; }
            set { this.verticalGap = value; }
        }

        public float MarginTop
        {
            get { return this.marginTop; }
            set { this.marginTop = value; }
        }

        public float MarginBottom
        {
            get { return this.marginBottom; }
            set { this.marginBottom = value; }
        }

        public float MarginLeft
        {
            get { return this.marginLeft; }
            set { this.marginLeft = value; }
        }

        public float MarginRight
        {
            get { return this.marginRight; }
            set { this.marginRight = value; }
        }

        public void Serialize(XmlWriter writer)
        {
            WriteXml(writer);
        }

        /// <summary>
        /// Values absent from the XML keep their constructor defaults, except Name, which becomes
        /// null when its attribute is missing.
        /// </summary>
        public static MailingLabelStyle Deserialize(XmlReader reader)
        {
            MailingLabelStyle style = new MailingLabelStyle();
            style.ReadXml(reader);
            return style as MailingLabelStyle;
        }
    }

    // Provides a list of mailing label styles. Allows for serialization or deserialization
    // of the list.
    [XmlRoot("MailingLabelStyles")]
    [ComVisible(false)]
    internal class MailingLabelStyles : IXmlSerializable, IEnumerable
    {
        /// <summary>
        /// Written as the Version attribute of the root element. ReadXml does not read it back.
        /// </summary>
        private const string version = "1.0";
        List<MailingLabelStyle> styles;

        public MailingLabelStyles()
        {
            styles = new List<MailingLabelStyle>();
        }

        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Walks every node under the root and appends each MailingLabelStyle element, at any
        /// depth, through MailingLabelStyle.Deserialize. That call stops on the element's end tag,
        /// so the Read at the bottom moves to the next sibling. Existing entries are kept rather
        /// than cleared. Reading ends on the root's end tag or at end of input.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            bool bDone = false;

            reader.Read();      // Read past MailingLabelStyles
            while (!bDone)
            {
                if (reader.EOF)
                    break;

                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Within "MailingLabelStyles"
                        if (reader.Name != "MailingLabelStyles" && reader.Name == "MailingLabelStyle")
                            styles.Add(MailingLabelStyle.Deserialize(reader));
                        break;

                    case XmlNodeType.EndElement:
                        if (reader.Name == "MailingLabelStyles")
                            return;

                        break;
                }

                reader.Read();      // Next element
            }
        }

        /// <summary>
        /// Writes the root with its Version attribute and then each style in list order.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.WriteStartElement("MailingLabelStyles");
            writer.WriteAttributeString("Version", MailingLabelStyles.version);

            foreach (MailingLabelStyle style in styles)
                style.Serialize(writer);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Returns the list's own enumerator, so changing the list during a foreach throws.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)styles.GetEnumerator();
        }

        public override String ToString()
        {
            return Properties.Resources.styleMailingLabelStyles;
        }

        public MailingLabelStyle this[int index]
        {
            get { return this.styles[index]; }
            set { this.styles[index] = value; }
        }

        public int Count
        {
            get { return this.styles.Count; }
        }

        /// <summary>
        /// Exposes the live list. Load clears it and adds to it directly through this property.
        /// </summary>
        public List<MailingLabelStyle> Styles
        {
            get { return this.styles; }
        }

        public void Serialize(XmlWriter writer)
        {
            WriteXml(writer);
        }

        public static MailingLabelStyles Deserialize(XmlReader reader)
        {
            MailingLabelStyles styles = new MailingLabelStyles();
            styles.ReadXml(reader);
            return styles as MailingLabelStyles;
        }
    }

    /// <summary>
    /// Keeps two label style lists, one read from the system styles folder and one from the user
    /// styles folder. Save writes only the user list.
    /// </summary>
    internal class MailingLabelStylesManager
    {
        private MailingLabelStyles systemStyles;
        private MailingLabelStyles userStyles;
        private const string stylesFile = "MailingLabelStyles.xml";
        private string systemStylesPath;
        private string userStylesPath;

        public MailingLabelStylesManager()
        {
            this.systemStyles = new MailingLabelStyles();
            // Paths are built by plain string concatenation, so each folder value must already end
            // with a directory separator.
            this.systemStylesPath = Globals.SystemStylesFolder + stylesFile;

            this.userStyles = new MailingLabelStyles();
            this.userStylesPath = Globals.UserStylesFolder + stylesFile;
        }

        public override String ToString()
        {
            return Properties.Resources.styleMailingLabelStylesMgr;
        }

        public MailingLabelStyles SystemStyles
        {
            get { return this.systemStyles; }
        }

        public MailingLabelStyles UserStyles
        {
            get { return this.userStyles; }
        }

        public void SetDefaultStyle(string name)
        {
            // NO DEFAULT STYLES IN MAILING LABELS
        }

        /// <summary>
        /// Replaces each list from its file when that file exists. Read and parse errors are not
        /// caught here, so they propagate to the caller. When Load completes, it returns true.
        /// </summary>
        public bool Load()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            if (File.Exists(this.systemStylesPath))
            {
                // Clear empties the instance that was current before the reload, and the field
                // then refers to the newly deserialized instance. Anyone still holding the old
                // SystemStyles object sees an empty list.
                systemStyles.Styles.Clear();
                using (XmlReader reader = XmlReader.Create(this.systemStylesPath, settings))
                {
                    systemStyles = MailingLabelStyles.Deserialize(reader);
                    if (systemStyles.Count == 0)
                        systemStyles.Styles.Add(new MailingLabelStyle());
                }
            }
            // Also covers a missing system file, so after Load the system list always holds at
            // least one style. The user list, by contrast, keeps its current contents when its
            // file is absent, and may stay empty.
            if (systemStyles.Styles.Count == 0)
                systemStyles.Styles.Add(new MailingLabelStyle());

            if (File.Exists(this.userStylesPath))
            {
                userStyles.Styles.Clear();
                using (XmlReader reader = XmlReader.Create(this.userStylesPath, settings))
                {
                    userStyles = MailingLabelStyles.Deserialize(reader);
                }
            }

            return true;
        }

        /// <summary>
        /// Writes only the user list, tab-indented, over the user file. Any exception, such as a
        /// missing user folder, is caught and reported as false.
        /// </summary>
        public bool Save()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";

            try
            {
                // Creating the writer from a path opens the file at once, so an unreachable path
                // throws here and lands in the catch.
                XmlWriter writer = XmlWriter.Create(this.userStylesPath, settings);
                if (writer != null)
                {
                    using (writer)
                    {
                        userStyles.Serialize(writer);
                        writer.Flush();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private bool ValidateStyles(string defaultStyleName, bool fail)
        {
            return true;
        }
    }
    #endregion

    #region ReportStyle

    // Define a report style. This includes a default set of SectionStyles for each
    // part of a report. Styles can either be the "system" styles that are shipped with
    // Report Writer, or user-defined styles that are customized and stored in the
    // user's profile.
    // Currently not storing a name with the string. We wanted to police the storing
    // of sections in the right order, but the IXmlSerializable interface only
    // allows us to check the tag name. We need to do additional checking on the
    // type and make sure it's in the right position.
    [XmlRoot("ReportStyle")]
    [ComVisible(false)]
    internal class ReportStyle : ICloneable, IXmlSerializable
    {
        private const string separator = "}{";
        /// <summary>
        /// Every accessor, Apply, WriteXml and StyleForSection reads a slot by (int)SectionType. A
        /// section style's position in this list must therefore equal the enum value of the section
        /// it styles.
        /// </summary>
        List<SectionStyle> styles;

        private bool userStyle;
        private bool isDefault;
        private string name = "";
        /// <summary>
        /// Cached bitmap built by GetPreview. It stays until a forced rebuild.
        /// </summary>
        private Image preview;

        /// <summary>
        /// Fills the seven slots in the order ReportHeader, PageHeader, GroupHeader, Detail,
        /// GroupFooter, PageFooter, ReportFooter. The Detail slot is the only one holding a
        /// DetailSectionStyle.
        /// </summary>
        public ReportStyle()
        {
            this.name = Properties.Resources.styleReportName;
            this.userStyle = false;
            this.isDefault = false;

            this.styles = new List<SectionStyle>();
            this.styles.Add(new SectionStyle(SectionType.ReportHeader));
            this.styles.Add(new SectionStyle(SectionType.PageHeader));
            this.styles.Add(new SectionStyle(SectionType.GroupHeader));
            this.styles.Add(new DetailSectionStyle());
            this.styles.Add(new SectionStyle(SectionType.GroupFooter));
            this.styles.Add(new SectionStyle(SectionType.PageFooter));
            this.styles.Add(new SectionStyle(SectionType.ReportFooter));
        }

        /// <summary>
        /// Example: a user style named "Blue" that is also the default passes through the custom
        /// format first and the default format second. The default marker therefore wraps the
        /// custom one.
        /// </summary>
        public override String ToString()
        {
            String userStyleStr = this.name;
            if (this.userStyle)
                userStyleStr = String.Format(Properties.Resources.styleReportNameCustomFmt, userStyleStr);

            if (this.isDefault)
                userStyleStr = String.Format(Properties.Resources.styleReportNameDefaultFmt, userStyleStr);

            return userStyleStr;
        }

        /// <summary>
        /// Starts from a fresh seven-slot style and replaces each slot with a clone of the matching
        /// section, so the copy shares no section objects with this one. The copy is then forced to
        /// be a user style, which the UserStyle setter pushes into every section, and is not the
        /// default. A copied system style thus becomes an editable user style.
        /// </summary>
        public object Clone()
        {
            ReportStyle style = new ReportStyle();

            style.name = this.name;
            style.userStyle = this.userStyle;
            // Copies by index, so this style must have no more sections than the seven slots the
            // constructor created.
            for (int i = 0; i < this.styles.Count; i++)
                style.styles[i] = (SectionStyle)this.styles[i].Clone();

            style.UserStyle = true;
            style.isDefault = false;

            return style;
        }

        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Clears the slots and refills them in the order the child elements appear, not by their
        /// Type attribute. Sections must therefore be listed in SectionType order, as WriteXml
        /// does. Returns on the ReportStyle end tag, leaving it for ReportStyles.ReadXml to step
        /// past.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            this.styles.Clear();

            // Get <<SectionStyle Name="...">>
            this.name = reader.GetAttribute("Name");
            this.userStyle = false;
            Boolean.TryParse(reader.GetAttribute("UserStyle"), out this.userStyle);
            this.isDefault = false;     // this is never persisted

            bool bDone = false;

            reader.Read();      // Read past ReportStyle

            while (!bDone)
            {
                if (reader.EOF)
                    break;

                switch (reader.NodeType)
                {
                    // Once seven sections are stored, every further element is ignored. The loop
                    // keeps stepping through nodes until the closing ReportStyle tag.
                    case XmlNodeType.Element:
                        // Within "ReportStyle" tag, there should be 6 elements "SectionStyle" and one "DetailSectionStyle"
                        //  with one <<Section Type="">> attribute to identify the report section type
                        if (this.styles.Count >= 7)
                            break;  // Ignore other elements in the tag.

                        if (reader.Name == "SectionStyle")
                            this.styles.Add(SectionStyle.Deserialize(reader));
                        else if (reader.Name == "DetailSectionStyle")
                        {
                            // There is no Read after this call. DetailSectionStyle.ReadXml already
                            // stops on the next unconsumed element, such as the following section,
                            // and an extra Read would skip it.
                            this.styles.Add(DetailSectionStyle.Deserialize(reader));
                            continue;
                        }

                        break;

                    case XmlNodeType.EndElement:
                        if (reader.Name == "ReportStyle")
                            return;

                        break;
                }

                reader.Read();      // Next element
            }
        }

        /// <summary>
        /// Writes the slots by SectionType index in the fixed section order, which matches the
        /// positional reading in ReadXml. The Detail slot is written only when it holds a
        /// DetailSectionStyle.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.WriteStartElement("ReportStyle");

            writer.WriteAttributeString("Name", this.name);
            writer.WriteAttributeString("UserStyle", this.userStyle.ToString());
            styles[(int)SectionType.ReportHeader].Serialize(writer);
            styles[(int)SectionType.PageHeader].Serialize(writer);
            styles[(int)SectionType.GroupHeader].Serialize(writer);
            DetailSectionStyle ds = styles[(int)SectionType.Detail] as DetailSectionStyle;
            if (ds != null)
                ds.Serialize(writer);
            styles[(int)SectionType.GroupFooter].Serialize(writer);
            styles[(int)SectionType.PageFooter].Serialize(writer);
            styles[(int)SectionType.ReportFooter].Serialize(writer);

            writer.WriteEndElement();
        }

        [Browsable(false)]
        public bool UserStyle
        {
            get { return this.userStyle; }
            // Pushes the flag into every section so the sections agree with the report style.
            // Clone relies on this.
            set
            {
                this.userStyle = value;
                foreach (SectionStyle style in styles)
                    style.UserStyle = this.userStyle;
            }
        }

        [ParenthesizePropertyName(true)]
        public string Name
        {
            get { return name; }
            // Every "{" is removed, and the value must not be null.
            set { this.name = value.Replace("{", String.Empty); }
        }

        public bool Default
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        public SectionStyle ReportHeader 
		    {	
			    get { return(styles[(int)SectionType.ReportHeader]); }
			    set { styles[(int)SectionType.ReportHeader] = value; }
            }

        public SectionStyle PageHeader 
		    {	
			    get { return(styles[(int)SectionType.PageHeader]); }
			    set { styles[(int)SectionType.PageHeader] = value; }
            }

        public SectionStyle GroupHeader 
		    {	
			    get { return(styles[(int)SectionType.GroupHeader]); }
			    set { styles[(int)SectionType.GroupHeader] = value; }
            }

        public DetailSectionStyle Detail 
		    {	
            // The as cast yields null when the slot holds a plain SectionStyle.
            get { return styles[(int)SectionType.Detail] as DetailSectionStyle; }
			    set { styles[(int)SectionType.Detail] = value; }
            }

        public SectionStyle GroupFooter 
		    {	
			    get { return(styles[(int)SectionType.GroupFooter]); }
			    set { styles[(int)SectionType.GroupFooter] = value; }
            }

        public SectionStyle PageFooter 
		    {	
			    get { return(styles[(int)SectionType.PageFooter]); }
			    set { styles[(int)SectionType.PageFooter] = value; }
            }

        public SectionStyle ReportFooter 
		    {	
			    get { return(styles[(int)SectionType.ReportFooter]); }
			    set { styles[(int)SectionType.ReportFooter] = value; }
            }

        /// <summary>
        /// Styles each section of the report with the slot for its type. It then applies the whole
        /// style to every subreport found in that section, recursing through nested subreports. A
        /// null report, including a subreport whose Report is null, is skipped.
        /// </summary>
        public void Apply(ActiveReport3 report)
        {
            if (report == null)
                return;

            foreach (Section section in report.Sections)
            {
                styles[(int)section.Type].Apply(section, report);

                // Find any subreports and apply the style to them.
                ApplyToSubReports(section);
            }
        }

        /// <summary>
        /// Unlike Apply, only the top-level sections are changed and subreports are not visited.
        /// The report must not be null here.
        /// </summary>
        public void ApplyFonts(ActiveReport3 report)
        {
            foreach (Section section in report.Sections)
            {
                styles[(int)section.Type].ApplyFonts(section);
            }
        }

        /// <summary>
        /// Like ApplyFonts, this touches only top-level sections, and the report must not be null.
        /// </summary>
        public void ApplyLines(ActiveReport3 report)
        {
            foreach (Section section in report.Sections)
            {
                styles[(int)section.Type].ApplyLines(section, report);
            }
        }

        public SectionStyle StyleForSection(SectionType type)
        {
            return styles[(int)type];
        }

        /// <summary>
        /// Returns the cached preview unless it is missing or forceUpdate is set; a different
        /// imgSize alone does not rebuild it. Sections are drawn top to bottom, each given a
        /// 30-pixel-high rectangle and reporting the height it used. The next section starts h - 1
        /// lower so neighbours share a border line. Example: sections of 20 pixels each start at y
        /// = 1, 20, 39.
        /// </summary>
        public Image GetPreview(bool forceUpdate, Size imgSize)
        {
            if (preview == null || forceUpdate == true)
            {
                Bitmap image = new Bitmap(imgSize.Width, imgSize.Height);

                using (Graphics g = Graphics.FromImage(image))
                {
                    g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                    g.SmoothingMode = SmoothingMode.HighQuality;

                    Rectangle rcImg = new Rectangle(0, 0, image.Width, image.Height);
                    g.FillRectangle(Brushes.White, rcImg);

                    Rectangle rcStyle = new Rectangle(rcImg.Left + 1, rcImg.Top + 1, rcImg.Width - 2, 30);
                    int h = 0;
                    foreach (SectionStyle style in styles)
                    {
                        h = style.Draw(g, rcStyle);
                        rcStyle.Offset(0, (h - 1));
                    }

                    // Shrinking by one pixel on each side keeps the border inside the bitmap,
                    // because DrawRectangle covers width + 1 pixels. For a 200-pixel-wide image,
                    // the right edge lands at x = 199, the last column.
                    rcImg.Inflate(-1, -1);
                    g.DrawRectangle(Pens.Black, rcImg);
                }

                preview = image;
            }
            return preview;
        }

        public void Serialize(XmlWriter writer)
        {
            WriteXml(writer);
        }

        /// <summary>
        /// ReadXml clears the seven default slots first, so the result holds only the sections
        /// present in the XML.
        /// </summary>
        public static ReportStyle Deserialize(XmlReader reader)
        {
            ReportStyle style = new ReportStyle();
            style.ReadXml(reader);
            return style as ReportStyle;
        }

        /// <summary>
        /// Only controls directly in the section's Controls collection are checked. Each SubReport
        /// found receives this same style through Apply, which recurses from there.
        /// </summary>
        private void ApplyToSubReports(Section section)
        {
            if (section == null)
                return;

            foreach (ARControl control in section.Controls)
            {
                SubReport subrpt = control as SubReport;
                if (subrpt != null)
                    Apply(subrpt.Report);
            }

        }
    }

    // Provides a list of report styles. Allows for serialization or deserialization
    // of the list.
    [XmlRoot("ReportStyles")]
    [ComVisible(false)]
    internal class ReportStyles : IXmlSerializable, IEnumerable
    {
        List<ReportStyle> styles;
        private const string version = "1.0";

        public ReportStyles()
        {
            this.styles = new List<ReportStyle>();
        }

        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// Appends every ReportStyle element found under the root to the existing list.
        /// ReportStyle.ReadXml stops on its own end tag, which the Read at the bottom steps past.
        /// Other elements are walked through and ignored. Reading ends on the root's end tag or at
        /// end of input.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            bool bDone = false;

            reader.Read();      // Read past ReportStyles
            while (!bDone)
            {
                if (reader.EOF)
                    break;

                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Within "ReportStyles"
                        if (reader.Name != "ReportStyles" && reader.Name == "ReportStyle")
                            this.styles.Add(ReportStyle.Deserialize(reader));
                        break;

                    case XmlNodeType.EndElement:
                        if (reader.Name == "ReportStyles")
                            return;

                        break;
                }

                reader.Read();      // Next element
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.WriteStartElement("ReportStyles");
            // The version is written for the file's readers, but ReadXml does not check it.
            writer.WriteAttributeString("Version", ReportStyles.version);

            foreach (ReportStyle style in this.styles)
                style.Serialize(writer);
        
            writer.WriteEndElement();
        }

        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)this.styles.GetEnumerator();
        }

        public override String ToString()
        {
            return Properties.Resources.styleReportStyles;
        }

        public ReportStyle this[int index]
        {
            get { return this.styles[index]; }
            set { this.styles[index] = value; }
        }

        public int Count
        {
            get { return this.styles.Count; }
        }

        /// <summary>
        /// Exposes the live list, so additions and removals through it change this collection
        /// directly.
        /// </summary>
        public List<ReportStyle> Styles
        {
            get { return this.styles; }
        }

        public void Serialize(XmlWriter writer)
        {
            WriteXml(writer);
        }

        /// <summary>
        /// Builds an empty list and appends every ReportStyle read from the XML.
        /// </summary>
        public static ReportStyles Deserialize(XmlReader reader)
        {
            ReportStyles style = new ReportStyles();
            style.ReadXml(reader);
            return style as ReportStyles;
        }
    }
    #endregion
}
