using System;
using System.Drawing;

using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement
{
	/// <summary>
	/// The TextElement class is a text element that can
	/// be placed on top of IMS content. 
	/// </summary>
	[Serializable]
	public class TextElement : ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.AcetateElement 
	{
		private double angle = 0;
		private ESRI.ArcGIS.ADF.IMS.Geometry.Point location = null;
		private string			label;
		/// <summary>
		/// New elements default to 10-point regular black Arial.
		/// </summary>
		private FontInfo		font = new FontInfo("Arial", 10, Color.Black, FontStyle.Regular);
		private Color			backColor = Color.Empty;
		private Color			glowColor = Color.Empty;
		private Color			outlineColor = Color.Empty;
		private Color			shadowColor = Color.Empty;
		private int			interval;
		private TextCasing		textcasing = TextCasing.None;
		private VerticalAlignment verticalAlignment;
		/// <summary>
		/// The horizontal default is Right, while the vertical alignment takes the enum's default
		/// value.
		/// </summary>
		private HorizontalAlignment horizontalAlignment = HorizontalAlignment.Right;
		private bool			antialiasing;
		private double			transparency;
		/// <summary>
		/// Overlapping labels are allowed unless this is turned off.
		/// </summary>
		private bool allowLabelOverlap = true;

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public TextElement() {}

		/// <summary>
		/// Constructor. 
		/// </summary>
		/// <param name="label">The text to display.</param>
		/// <param name="units">The units of the text element.</param>
		public TextElement(string label, AcetateUnits units)
		{
			// Set the desription of the element and units
			this.label = label;
			this.Units = units;
		}

		/// <summary>
		/// Constructor. 
		/// </summary>
		/// <param name="location">The <see cref="ESRI.ArcGIS.ADF.IMS.Geometry.Point"/> location of the text
		/// in the selected <see cref="AcetateUnits"/> units.</param>
		/// <param name="label">The text to display.</param>
		/// <param name="units">The units of the text element.</param>
		public TextElement(ESRI.ArcGIS.ADF.IMS.Geometry.Point location, string label, AcetateUnits units)
		{
			// Set the desription of the element and units
			this.location = location;
			this.label = label;
			this.Units = units;
		}

		/// <summary>
		/// Gets or sets whether the text element is
		/// rendered with antialiasing.
		/// </summary>
		public bool Antialiasing
		{
			get { return this.antialiasing; }
			set { this.antialiasing = value; }
		}
      
		/// <summary>
		/// Gets or sets the transparency of the text element.
		/// </summary>
		public double Transparency
		{
			get { return this.transparency; }
			// Values outside 0 to 100 are rejected before the field changes.
			set {RangeValidator.Validate(0.0, 100.0, value); this.transparency = value;}
		}

		/// <summary>
		/// Gets or sets the location of the text element.
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Geometry.Point Location
		{
			get	{	return this.location; }
			set {	this.location = value; }
		}

		/// <summary>
		/// Gets or sets the string to display.
		/// </summary>
		public string Label
		{
			get					{ return this.label; }
			set					{ this.label = value; }
		}

		/// <summary>
		/// Gets or sets the FontInfo information for the text element.
		/// </summary>
		public FontInfo Font
		{
			get					{ return this.font; }
			set					{ this.font = value; }
		}

		/// <summary>
		/// Gets or sets the BackColor color of the text element.
		/// </summary>
		public Color BackColor
		{
			get					{ return this.backColor; }
			set					{ this.backColor = value; }
		}

		/// <summary>
		/// Gets or sets the GlowColor.
		/// </summary>
		public Color GlowColor
		{
			get					{ return this.glowColor; }
			set					{ this.glowColor = value; }
		}

		/// <summary>
		/// Gets or sets the text ShadowColor color.
		/// </summary>
		public Color ShadowColor
		{
			get					{ return this.shadowColor; }
			set					{ this.shadowColor = value; }
		}

		/// <summary>
		/// Gets or sets the text OutlineColor color.
		/// </summary>
		public Color OutlineColor
		{
			get					{ return this.outlineColor; }
			set					{ this.outlineColor = value; }
		}

		/// <summary>
		/// Gets or sets the placement interval for the text element.
		/// </summary>
		public int Interval
		{
			get					{ return this.interval; }
			// Negative intervals are rejected. Zero is accepted.
			set					{ RangeValidator.Validate(0, value); this.interval = value;}
		}

		/// <summary>
		/// Gets or sets the casing for the text.
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Display.Symbol.TextCasing TextCasing
		{
			get					{ return this.textcasing; }
			set					{ this.textcasing = value; }
		}

		/// <summary>
		/// Gets or sets VerticalAlignment for the text.
		/// </summary>
		public VerticalAlignment VerticalAlignment
		{
			get					{ return this.verticalAlignment; }
			set					{ this.verticalAlignment = value; }
		}

		/// <summary>
		/// Gets or sets the HorizontalAlignment for the text.
		/// </summary>
		public HorizontalAlignment HorizontalAlignment
		{
			get					{ return this.horizontalAlignment; }
			set					{ this.horizontalAlignment = value; }
		}

		/// <summary>
		/// Gets or sets angle for the text.
		/// </summary>
		public double Angle
		{
			get					{ return this.angle; }
			// Only 0 to 360 degrees is accepted.
			set					{ RangeValidator.Validate(0.0, 360.0, value); this.angle = value;}
		}

		/// <summary>
		/// Gets or sets whether or not to only render the text for each location once 
		/// (if it were rendered multiple times it would be overlapping), or whether to render
		/// the text wherever it may fit (EVEN OVERLAPPING).
		/// </summary>
		public bool AllowLabelOverlap
		{
			get {return this.allowLabelOverlap;}
			set {this.allowLabelOverlap = value;}
		}

		/// <summary>
		/// Creates a copy of the <see cref="ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.AcetateElement"/>
		/// that contains the same values but is a different reference.
		/// </summary>
		/// <returns>A clone of the <see cref="ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.AcetateElement"/> object, but with different reference.</returns>
		public override object Clone()
		{
			// Cast the clone...
			TextElement clone		= base.MemberwiseClone() as TextElement;

			// Ensure a font
			if(this.font != null)
			{
				// A null font or location stays null in the clone.
				clone.Font			= this.font.Clone() as FontInfo;
			}
         
			// Ensure location
			if(this.location != null)
			{
				clone.Location		= this.location.Clone() as ESRI.ArcGIS.ADF.IMS.Geometry.Point;
			}
         
			// Return it
			return clone;
		}
	}
}
