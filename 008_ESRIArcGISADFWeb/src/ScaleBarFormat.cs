/*
 * Holds a scale bar's display settings (units, font, bar color, bar height in pixels and label
 * color) and saves or loads them as XML through IXmlSerializable. WriteXml puts the colors, height
 * and units as attributes on the surrounding element and the font as a BarFont child element, all
 * in invariant string form. ReadXml expects that same layout and order, reading the attributes
 * before it moves into the child element.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web
{
    [Serializable]
    public class ScaleBarFormat : IXmlSerializable
    {
        #region Member Variables

        private ScaleBarUnits barUnits;
        /// <summary>
        /// Has no default; it stays null until it is set or read from a non-empty BarFont element.
        /// </summary>
        private Font barFont;
        /// <summary>
        /// These defaults are kept by ReadXml when the matching attribute is missing or empty.
        /// </summary>
        private Color barColor = Color.Black;
        private int barHeight = 5;
        private Color foreColor = Color.Black;

        #endregion

        public ScaleBarFormat()
        {
        }

        #region Public Properties

        /// <summary>
        /// Font color used for the Scale Bar label.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                return foreColor;
            }
            set
            {
                foreColor = value;
            }
        }

        /// <summary>
        /// Font used for the Scale Bar label.
        /// </summary>
        public Font BarFont
        {
            get
            {
                return barFont;
            }
            set
            {
                barFont = value;
            }
        }

        /// <summary>
        /// Units used for the Scale Bar.
        /// </summary>
        public ScaleBarUnits BarUnits
        {
            get
            {
                return barUnits;
            }
            set
            {
                barUnits = value;
            }
        }

        /// <summary>
        /// Height of the Scale Bar in pixels.
        /// </summary>
        public int BarHeight
        {
            get
            {
                return barHeight;
            }
            set
            {
                barHeight = value;
            }
        }

        /// <summary>
        /// Color used to draw the scale bar.
        /// </summary>
        public Color BarColor
        {
            get
            {
                return barColor;
            }
            set
            {
                barColor = value;
            }
        }
        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            // No schema is supplied; serialization relies on ReadXml and WriteXml alone.
            return null;
        }

        /// <summary>
        /// Attributes can only be read while the reader is still on the start element, which is why
        /// they come before MoveToContent. Colors use ColorConverter's invariant form, units are
        /// parsed by name ignoring case, and a non-numeric barHeight makes Convert.ToInt32 throw.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            String str = "";
            ColorConverter cc = new ColorConverter();

            str = reader.GetAttribute("barColor");
            if (!string.IsNullOrEmpty(str))
            {
                barColor = (System.Drawing.Color)cc.ConvertFromInvariantString(str);
            }

            str = reader.GetAttribute("barHeight");
            if (!string.IsNullOrEmpty(str))
            {
                barHeight = Convert.ToInt32(str);
            }

            str = reader.GetAttribute("barUnits");
            if (!string.IsNullOrEmpty(str))
            {
                barUnits = (ScaleBarUnits)System.Enum.Parse(typeof(ScaleBarUnits), str, true);
            }

            str = reader.GetAttribute("foreColor");
            if (!string.IsNullOrEmpty(str))
            {
                foreColor = (System.Drawing.Color)cc.ConvertFromInvariantString(str);
            }

            reader.MoveToContent();
            // Read steps off the wrapper's start element. ReadElementContentAsString then returns
            // the BarFont text and moves past that element, after which ReadEndElement consumes
            // the wrapper's end tag.
            reader.Read();
            str = reader.ReadElementContentAsString();
            if (!string.IsNullOrEmpty(str))
            {
                FontConverter converter = new FontConverter();
                Object obj = converter.ConvertFromInvariantString(str);
                if (obj != null)
                {
                    barFont = obj as Font;
                }
            }
            reader.MoveToContent();
            reader.ReadEndElement();
        }

        /// <summary>
        /// The caller has already written the wrapper's start element, so the four values go on it
        /// as attributes, followed by the font as a child element, in the order ReadXml expects.
        /// Units are written by enum name, which ReadXml parses back.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            ColorConverter cc = new ColorConverter();
            String str = "";

            str = cc.ConvertToInvariantString(barColor);
            writer.WriteAttributeString("barColor", str);
            writer.WriteAttributeString("barHeight", barHeight.ToString());
            writer.WriteAttributeString("barUnits", Enum.GetName(typeof(ScaleBarUnits), barUnits));
            str = cc.ConvertToInvariantString(foreColor);
            writer.WriteAttributeString("foreColor", str);

            FontConverter converter = new FontConverter();
            str = converter.ConvertToInvariantString(barFont);
            writer.WriteStartElement("BarFont");
            writer.WriteString(str);
            writer.WriteEndElement();
        }
        #endregion
    }
}
