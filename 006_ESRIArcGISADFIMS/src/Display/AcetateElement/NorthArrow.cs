using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using Point = ESRI.ArcGIS.ADF.IMS.Geometry.Point;

namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement
{
	/// <summary>Instances of the NorthArrow class are used to define north arrows added via the GetAcetate endpoint.</summary>
	[Serializable]
	public class NorthArrow : AcetateElement, IXmlSerializable
	{
		#region private fields

		/// <summary>
		/// Read from the "angle" attribute without going through the property, so the 0 to 360
		/// range check is not applied to deserialized values.
		/// </summary>
		private double angle;
		private bool antialiasing;
		private bool allowLabelOverlap = true;
		private double transparency;

		private Point location = new Point();
		private NorthArrowStyle style = NorthArrowStyle.Style1;
		private Color outlineColor = Color.Empty;
		private Color shadowColor = Color.Empty;
		/// <summary>
		/// Default size of 30 applies only where no constructor passes a size, and ReadXml
		/// overwrites it with the parsed attribute.
		/// </summary>
		private int size = 30;

		#endregion private fields

		#region constructors
		/// <summary>Creates a NorthArrow instance.</summary>
		public NorthArrow()
		{ }

		/// <summary>Creates a NorthArrow instance.</summary>
		/// <param name="size">The size of the north arrow, in the specified units.</param>
		/// <param name="location">The IMS point where the north arrow should be located.</param>
		/// <param name="units">One of the AcetateUnits values.</param>
		public NorthArrow(int size, Point location, AcetateUnits units)
		{
			// Assigned to the field directly, so the constructor skips the minimum-of-1 check that
			// the Size setter applies.
			this.size = size;
			this.location = location;
			this.Units = units;
		}

		/// <summary>Creates a NorthArrow instance.</summary>
		/// <param name="location">The IMS point where the north arrow should be located.</param>
		/// <param name="units">One of the AcetateUnits values.</param>
		public NorthArrow(Point location, AcetateUnits units)
		{
			this.location = location;
			this.Units = units;
		}

		/// <summary>Creates a NorthArrow instance.</summary>
		/// <param name="units">One of the AcetateUnits values.</param>
		public NorthArrow(AcetateUnits units)
		{
			this.Units = units;
		}
		#endregion

		#region public properties
		/// <summary>Specifies the IMS point where the north arrow should be placed on the map.</summary>
		public Point Location
		{
            get { return location; }
            set { location = value; }
		}

		/// <summary>Specifies which north arrow style to be used.</summary>
		public NorthArrowStyle Style
		{
            get { return style; }
            set { style = value; }
		}

		/// <summary>Specifies the angle, in degrees, of the north arrow.</summary>
		public double Angle
		{
            get { return angle; }
            set
            {
                // Angle must lie between 0 and 360; the setter validates before storing, so a
                // rejected value leaves the previous angle unchanged.
                RangeValidator.Validate(0, 360, value);
                angle = value;
            }
		}

		/// <summary>Specifies whether antialiasing should be used to draw the north arrow.</summary>
		public bool Antialiasing
		{
            get { return antialiasing; }
            set { antialiasing = value; }
		}

		/// <summary>Specifies the outline color of the north arrow.</summary>
		public Color OutlineColor
		{
            get { return outlineColor; }
            set { outlineColor = value; }
		}
        public bool AllowLabelOverlap
      {
         get { return allowLabelOverlap; }
         set { allowLabelOverlap = value; }
      }

		/// <summary>Specifies the drop shadow color of the north arrow.</summary>
		public Color ShadowColor
		{
            get { return shadowColor; }
            set { shadowColor = value; }
		}

		/// <summary>Specifies the size of the north arrow.</summary>
		public int Size
		{
            get { return size; }
            set
            {
                RangeValidator.Validate(1, value);
                size = value;
            }
		}

		/// <summary>Specifies the percent transparency of the north arrow.</summary>
		public double Transparency
		{
            get { return transparency; }
            set
            {
                // Transparency is a percentage from 0 to 100, for example 25 for a quarter
                // transparent.
                RangeValidator.Validate(0, 100, value);
                transparency = value;
            }
		}
		#endregion

        #region IXmlSerializable Members
        public override object Clone()
        {
            // MemberwiseClone shares the Location reference, so the point is cloned separately to
            // keep the copy independent of this arrow.
            NorthArrow na = this.MemberwiseClone() as NorthArrow;
            if (this.location != null)
            {
                na.Location = this.location.Clone() as Point;
            }
            return na;
        }
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Attributes must be read before the reader advances past the start element, because
            // GetAttribute only sees the current node.
            this.MinScale = reader.GetAttribute("MinScale");
            this.MaxScale = reader.GetAttribute("MaxScale");
            string attribValue = reader.GetAttribute("Units");
            // No null check here, so an element without a Units attribute makes Enum.Parse throw;
            // Alignment and style below are optional.
            this.Units = (AcetateUnits)Enum.Parse(typeof(AcetateUnits), attribValue, true);
            attribValue = reader.GetAttribute("Alignment");
            if (!String.IsNullOrEmpty(attribValue))
            {
                this.Alignment = (Alignment)Enum.Parse(typeof(Alignment), attribValue, true);
            }
            
            attribValue = reader.GetAttribute("NorthArrowStyle");
            if (!String.IsNullOrEmpty(attribValue))
            {
                this.style = (NorthArrowStyle)Enum.Parse(typeof(NorthArrowStyle), attribValue, true);
            }
            
            this.angle = Convert.ToDouble(reader.GetAttribute("angle"));
            this.antialiasing = Convert.ToBoolean(reader.GetAttribute("antialiasing"));
            this.allowLabelOverlap = Convert.ToBoolean(reader.GetAttribute("allowLabelOverlap"));
            this.size = Convert.ToInt32(reader.GetAttribute("size"));
            this.transparency = Convert.ToDouble(reader.GetAttribute("transparency"));
            // Colors travel as a signed ARGB integer, matching ToArgb in WriteXml; Color.Empty is
            // written as 0 and reads back as transparent black, not as Empty.
            this.outlineColor = Color.FromArgb(Convert.ToInt32(reader.GetAttribute("outlineColorARGB")));
            this.shadowColor = Color.FromArgb(Convert.ToInt32(reader.GetAttribute("shadowColorARGB")));
            

            // Steps off the start element onto its first child so the NorthArrowLocation element
            // can be checked by name.
            reader.Read();
            reader.MoveToContent();

            if (reader.Name.Equals("NorthArrowLocation"))
            {
                // The location is stored as an XML string inside the element text and deserialized
                // separately into a Point.
                attribValue = reader.ReadElementContentAsString();
                this.location = ESRI.ArcGIS.ADF.Utility.DeserializeXml(attribValue, typeof(Point)) as Point;
            }
            // Advances past the closing tag so the caller's reader sits after this element.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("MinScale", this.MinScale.ToString());
            writer.WriteAttributeString("MaxScale", this.MaxScale.ToString());
            writer.WriteAttributeString("Units", this.Units.ToString());
            writer.WriteAttributeString("Alignment", this.Alignment.ToString());
            writer.WriteAttributeString("NorthArrowStyle", this.style.ToString());
            // Numbers are written with the current culture's ToString and read with Convert, so
            // both sides must use the same culture for values like 12.5.
            writer.WriteAttributeString("angle", this.angle.ToString());
            writer.WriteAttributeString("antialiasing", this.antialiasing.ToString());
            writer.WriteAttributeString("allowLabelOverlap", this.allowLabelOverlap.ToString());
            writer.WriteAttributeString("size", this.size.ToString());
            writer.WriteAttributeString("transparency", this.transparency.ToString());
            writer.WriteAttributeString("outlineColorARGB", this.outlineColor.ToArgb().ToString());
            writer.WriteAttributeString("shadowColorARGB", this.shadowColor.ToArgb().ToString());
            
            writer.WriteStartElement("NorthArrowLocation");
            // Element order and names must match what ReadXml expects, because it looks only for
            // NorthArrowLocation immediately after the start element.
            writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(this.location));
            writer.WriteEndElement();
        }
        #endregion
        
    }
}
