using System;
using System.Xml.Serialization;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement
{
	/// <summary>
	/// A ScaleBar that can be drawn on top of a map
	/// </summary>
	[Serializable()]
	public class ScaleBar : AcetateElement, IXmlSerializable
    {
        /// <summary>
        /// These defaults are what a new scale bar draws with before any setter runs.
        /// </summary>
        private FontInfo font = new FontInfo("Arial", 10, Color.Black, FontStyle.Regular);
        private ESRI.ArcGIS.ADF.IMS.Geometry.Point location = new ESRI.ArcGIS.ADF.IMS.Geometry.Point();
        /// <summary>
        /// Fields are set directly here and in ReadXml, skipping the range checks in the setters.
        /// </summary>
        private bool antialiasing = false;
        private Color color = Color.FromArgb(255, 162, 115);
        private double transparency = 0;
        private int width = 5;
        private double length = 0;
        private ESRI.ArcGIS.ADF.IMS.Carto.MapUnits mapUnits;
        private ScaleBarMode mode = ScaleBarMode.Cartesian;
        private ScaleBarLengthUnits lengthUnits = ScaleBarLengthUnits.ScaleBarUnits;
        private Color textOutlineColor = Color.Empty;
        private bool allowLabelOverlap = true;
        /// <summary>
        /// Starts at 0, a value the Precision setter itself would reject.
        /// </summary>
        private int precision;
        /// <summary>
        /// Starts at 0, a value the Round setter itself would reject.
        /// </summary>
        private int round = 0;
        private ScaleBarUnits scaleBarUnits;
        private double textTransparency = 0;
        
		/// <summary>
		/// Constructor
		/// </summary>
		public ScaleBar()
		{
		}

		///<summary>
		///Constructor
		///</summary>
		///<param name="units">Unit system of the scale bar</param>
		public ScaleBar(AcetateUnits units)
		{
			Units = units;
		}

		///<summary>
		///Constructor
		///</summary>
		///<param name="location">Position of the scale bar</param>
		///<param name="units">Unit system - Either Geographic(DegreesDecimalMinutes, DegreesMinutesSeconds, DecimalDegrees, GermanGrid)
		///, DataBaseGroundCoords or DataDrivenPages units</param>
		public ScaleBar(ESRI.ArcGIS.ADF.IMS.Geometry.Point location, AcetateUnits units)
		{
			this.location = location;
			Units = units;
		}
		
		/// <summary>
		/// Font Size, Color, Bold, Italic, Underline, Strikeout
		/// </summary>
		public FontInfo Font
		{
			get {return font;}
			set {font = value;}
		}

		/// <summary>
		/// Position of the ScaleBar
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Geometry.Point Location
		{
			get {return location;}
			set {location = value;}
		}
		/// <summary>
		/// Indicate if the supplied MapServer should interpolate the pixel color contribution when rendering an image.
		/// </summary>
		public bool Antialiasing
		{
			get {return antialiasing;}
			set {antialiasing = value;}
		}
        /// <summary>
        /// The color of the bar
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
		/// <summary>
		/// Indicate the transparency level of the scalebar on the image, with 0 being completely opaque (no transparency) and 100  being completely transparent (invisible). 
		/// </summary>
		public double Transparency
		{
			get {return transparency;}
			// Accepts values from 0 (opaque) to 100 (invisible); anything else is rejected before
			// it is stored.
			set {RangeValidator.Validate(0, 100, value); transparency = value;}
		}
        /// <summary>
        /// The width of the scale bar
        /// </summary>
        public int Width
        {
            get { return width; }
            set { RangeValidator.Validate(1, value); width = value; }
        }

		/// <summary>
		/// The length in the given map units.  Use this for Numeric mode only.
		/// </summary>
		public double Length
		{
			get {return length;}
			set {length = value;}
		}
		/// <summary>
		/// The length of the scale bar in pixels or Map Units
		/// </summary>
		public ScaleBarLengthUnits LengthUnits
		{
			get {return lengthUnits;}
			set {lengthUnits = value;}
		}
		/// <summary>
		/// Map Units
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Carto.MapUnits MapUnits
		{
			get {return mapUnits;}
			set {mapUnits = value;}
		}
		/// <summary>
		/// The Mode of the ScaleBar.
		/// Caretesian is a regular lnear scalebar, LineRuler is a linear ruler, and Numeric is a
		/// Numeric Scalebar.
		/// </summary>
		public ScaleBarMode Mode
		{
			get {return mode;}
			set {mode = value;}
		}
		/// <summary>
		/// The out line color of the text from the scale bar
		/// </summary>
		public Color TextOutlineColor
		{
			get {return textOutlineColor;}
			set {textOutlineColor = value;}
		}
		/// <summary>
		/// Indicate if the text for the scalebar will overlap - used for linear scale bars only
		/// </summary>
		public bool AllowLabelOverlap
		{
			get {return allowLabelOverlap;}
			set {allowLabelOverlap = value;}
		}
		/// <summary>
		/// The number of decimal points displayed in the text label of the scale bar. Used only in Numeric Mode
		/// </summary>
		public int Precision
		{
			get {return precision;}
			// The minimum is 1, yet ReadXml can still load 0 straight into the field.
			set {RangeValidator.Validate(1, value); precision = value;}
		}
		/// <summary>
		/// indicates whether the value of the scale bar will be increased or decreased to the nearest rounding value. Used only in Numeric Mode.
		/// </summary>
		public int Round
		{
			get {return round;}
			set {RangeValidator.Validate(1, value); round = value;}
		}
		/// <summary>
		/// The units of the scale bar if numeric mode is used.
		/// </summary>
		public ScaleBarUnits ScaleBarUnits
		{
			get {return scaleBarUnits;}
			set {scaleBarUnits = value;}
		}
        /// <summary>
        /// The transapenrCy for the text
        /// </summary>
		public double TextTransparency
		{
			get {return textTransparency;}
			set {RangeValidator.Validate(0, 100, value); textTransparency = value;}
		}
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>a copy of the current object</returns>
		public override object Clone()
		{
			// Font and location are cloned below so the copy does not share them; Color is a value
			// type and copies on its own.
			ScaleBar scaleBar = this.MemberwiseClone() as ScaleBar;
            if (this.font != null)
			{
				scaleBar.Font = font.Clone() as FontInfo;
			}
            if (this.location != null)
			{
				scaleBar.Location = location.Clone() as ESRI.ArcGIS.ADF.IMS.Geometry.Point;
			}
			return scaleBar;
		}

		/// <summary>
		/// Returns the schema of the scale bar XML
		/// </summary>
		/// <returns>Always null</returns>
		public System.Xml.Schema.XmlSchema GetSchema()
		{            
			return null;
		}

		/// <summary>
		/// Reads the scale bar from XML
		/// </summary>
		/// <param name="reader">The XML reader</param>
		public void ReadXml(System.Xml.XmlReader reader)
		{
			// Attribute names and their casing must match WriteXml exactly.
			MinScale = reader.GetAttribute("MinScale");
			MaxScale = reader.GetAttribute("MaxScale");
			string units = reader.GetAttribute("Units");
			// Units must be present: a missing attribute passes null to Enum.Parse, which throws.
			this.Units = (AcetateUnits)Enum.Parse(typeof(AcetateUnits),units,true);
			units = reader.GetAttribute("Alignment");
			if(!string.IsNullOrEmpty(units))
				this.Alignment = (Alignment)Enum.Parse(typeof(Alignment),units,true);
			
			// A missing attribute converts to false, 0 or 0.0 here instead of keeping the field
			// default.
			this.antialiasing = Convert.ToBoolean(reader.GetAttribute("antialiasing"));
			// Colors round-trip through a single ARGB integer; for example, an opaque black is
			// written as -16777216.
			this.color = Color.FromArgb( Convert.ToInt32(reader.GetAttribute("colorARGB")));
			// Color.Empty writes as 0, so it reads back as a transparent black rather than as
			// Empty.
			this.textOutlineColor = Color.FromArgb( Convert.ToInt32(reader.GetAttribute("outlineColorARGB")));
			this.transparency = Convert.ToDouble(reader.GetAttribute("transparency"));
			this.textTransparency = Convert.ToDouble(reader.GetAttribute("textTransparency"));
			this.width = Convert.ToInt32(reader.GetAttribute("width"));
			this.allowLabelOverlap = Convert.ToBoolean(reader.GetAttribute("allowLabelOverlap"));
			this.precision = Convert.ToInt32(reader.GetAttribute("precision"));
			this.round = Convert.ToInt32(reader.GetAttribute("round"));
			this.length = Convert.ToDouble(reader.GetAttribute("length"));
			units = reader.GetAttribute("mapUnits");
			if(!String.IsNullOrEmpty(units))
			    this.mapUnits = (ESRI.ArcGIS.ADF.IMS.Carto.MapUnits)Enum.Parse(typeof(ESRI.ArcGIS.ADF.IMS.Carto.MapUnits),units,true);
			units =  reader.GetAttribute("scaleBarUnits");
			if(!String.IsNullOrEmpty(units))
				this.scaleBarUnits = (ScaleBarUnits)Enum.Parse(typeof(ScaleBarUnits),units,true);
			// Only "Cartesian" maps back to Cartesian; any other mode, LineRuler included, loads
			// as Numeric. A missing attribute throws.
			this.mode = reader.GetAttribute("scaleBarMode").Equals("Cartesian") ? ScaleBarMode.Cartesian : ScaleBarMode.Geodesic;
			// Compares with "Pixel", while the writer emits the enum name, so this only matches if
			// ToString produces exactly that.
			this.lengthUnits = reader.GetAttribute("scaleBarLengthUnits").Equals("Pixel") ? ScaleBarLengthUnits.Pixel :
				ScaleBarLengthUnits.ScaleBarUnits;
			// Moves past the start element's attributes to reach the child elements.
			reader.Read();
			reader.MoveToContent();
			if(reader.Name.Equals("ScalebarFontInfo"))
			{
				// The child elements hold XML escaped as text, which is deserialized a second
				// time.
				string inner = reader.ReadElementContentAsString();
				this.font = Utility.DeserializeXml(inner,typeof(FontInfo)) as FontInfo;
			}
			// The point element is optional; when it is absent the location keeps its previous
			// value.
			reader.MoveToContent();
			if(reader.Name.Equals("ScalebarPoint"))
			{
				string inner = reader.ReadElementContentAsString();
				this.location = Utility.DeserializeXml(inner,typeof(ESRI.ArcGIS.ADF.IMS.Geometry.Point)) as ESRI.ArcGIS.ADF.IMS.Geometry.Point;
			}
			// Consumes the end element so the caller's reader sits after this scale bar.
			reader.Read();
		}

		/// <summary>
		/// Writes the scale bar to XML
		/// </summary>
		/// <param name="writer">The XML writer</param>
		public void WriteXml(System.Xml.XmlWriter writer)
		{
			
			// ToString on a null MinScale or MaxScale throws, so both must be set before writing.
			writer.WriteAttributeString("MinScale",this.MinScale.ToString());
			writer.WriteAttributeString("MaxScale",this.MaxScale.ToString());
			writer.WriteAttributeString("Units",Units.ToString());
			writer.WriteAttributeString("Alignment",this.Alignment.ToString());
			writer.WriteAttributeString("antialiasing",this.antialiasing.ToString());
			writer.WriteAttributeString("colorARGB",this.color.ToArgb().ToString());
			writer.WriteAttributeString("outlineColorARGB",this.textOutlineColor.ToArgb().ToString());
			writer.WriteAttributeString("transparency",this.transparency.ToString());
			writer.WriteAttributeString("textTransparency",this.textTransparency.ToString());
			writer.WriteAttributeString("width",this.width.ToString());
			writer.WriteAttributeString("allowLabelOverlap",this.allowLabelOverlap.ToString());
			writer.WriteAttributeString("precision",this.precision.ToString());
			writer.WriteAttributeString("round",this.round.ToString());
			writer.WriteAttributeString("length",this.length.ToString());
			writer.WriteAttributeString("mapUnits",this.mapUnits.ToString());
			writer.WriteAttributeString("scaleBarUnits",this.scaleBarUnits.ToString());
			writer.WriteAttributeString("scaleBarMode",this.mode.ToString());
			writer.WriteAttributeString("scaleBarLengthUnits",this.lengthUnits.ToString());
			// The font is serialized to a string and written as escaped text, matching the
			// two-step read in ReadXml.
			writer.WriteStartElement("ScalebarFontInfo");
			writer.WriteString(Utility.SerializeXml(this.font));
			writer.WriteEndElement();
			writer.WriteStartElement("ScalebarPoint");
			writer.WriteString(Utility.SerializeXml(this.location));
			writer.WriteEndElement();
		}
	}
}
