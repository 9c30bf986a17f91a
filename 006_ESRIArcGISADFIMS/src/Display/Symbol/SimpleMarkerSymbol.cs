using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents a point-based marker symbol
	/// </summary>
	[Serializable]
	public class SimpleMarkerSymbol : MarkerSymbol
	{
		private MarkerSymbolType type;
		/// <summary>
		/// Color.Empty marks a color that has not been set.
		/// </summary>
		private Color color = Color.Empty;
		private Color outlineColor = Color.Empty;
		private Color shadowColor = Color.Empty;
		private int width = 3;
		private bool useCentroid = true;

		/// <summary>
		/// Constructor for Simple Marker Symbol
		/// </summary>
		/// <param name="color">Symbol's color</param>
		/// <param name="width">Symbol's width</param>
		/// <param name="type">Symbol's type</param>
		public SimpleMarkerSymbol(Color color, int width, MarkerSymbolType type)
		{
			// The three-argument constructor assigns width directly, so a width below 1 is kept;
			// only the Width setter validates it.
			this.color =color;
			this.width = width;
			this.type = type;
		}

		/// <summary>
		/// Constructor not specifying type.
		/// </summary>
		/// <param name="color">Symbol's color</param>
		/// <param name="width">Symbol's width</param>
		public SimpleMarkerSymbol(Color color, int width)
		{
			this.color =color;
			this.width = width;
		}

		/// <summary>
		/// Default contructor
		/// </summary>
		public SimpleMarkerSymbol(){}
		#region Properties
		/// <summary>
		/// Gets and sets the color of the symbol.
		/// </summary>
		public Color Color
		{
			get
			{
				return this.color;
			}
			set
			{		
				this.isChanged = true;
				this.color  = value;
			}
		}
		
		/// <summary>
		/// Gets and sets the outline color of the symbol, if applicable
		/// </summary>
		public Color OutlineColor
		{
			get
			{
				return this.outlineColor;
			}
			set
			{		
				this.isChanged = true;
				this.outlineColor  = value;
			}
		}

		/// <summary>
		/// Gets and sets the symbol's shadow color
		/// </summary>
		public Color ShadowColor
		{
			get
			{
				return this.shadowColor;
			}
			set
			{		
				this.isChanged = true;
				this.shadowColor  = value;
			}
		}

		/// <summary>
		/// Gets and sets the symbol's type.  This is applicable when applied
		/// to a Point geometry only.
		/// </summary>
		public MarkerSymbolType Type
		{
			get
			{
				return this.type;
			}
			set
			{		
				this.isChanged = true;
				this.type  = value;
			}
		}

		/// <summary>
		/// Gets and sets the <i>width</i> of the symbol
		/// </summary>
		/// <remarks>
		/// The value is measured in pixels.  The default is 3 pixels.
		/// </remarks>
		public int Width
		{
			get
			{
				return this.width;
			}
			set
			{
				// The symbol is flagged as changed before validation, so a rejected width still
				// leaves the flag set.
				this.isChanged = true;		
				RangeValidator.Validate(1, value);

				this.width  = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the symbol uses the centroid of the geometry
		/// when rendering the symbol.
		/// </summary>
		/// <remarks>
		/// This the default set value is <b>true</b>
		/// </remarks>
		public bool UseCentroid
		{
			get { return this.useCentroid; }
			set
			{
				this.isChanged = true;
				this.useCentroid = value;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Clone this object.
		/// </summary>
		public override object Clone()
		{
			// A shallow copy is enough, because every field here is a value type.
			return MemberwiseClone();
		}
		#endregion
	}
}
