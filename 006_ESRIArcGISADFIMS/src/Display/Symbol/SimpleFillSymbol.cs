using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// A simple fill symbol to draw polygon shapes.
	/// here is an example of how to use a simple fill symbol.
	///
	/// <code>
	/// SimpleFillSymbol simpleFillSymbol = new SimpleFillSymbol(Color.Blue, Color.Blue, 0.0, 0.0, PolygonFillType.Hollow);
	/// </code>
	///
	/// </summary>
	[Serializable]
	public class SimpleFillSymbol : FillSymbol
	{
		/// <summary>
		/// Boundary type, fill type and join type start at their enum's zero value. The other
		/// fields have explicit defaults, including a fill color of RGB(0,200,0).
		/// </summary>
		private LineType boundaryType;
		private PolygonFillType fillType;
		private JoinType boundaryJoinType;
		private Color boundaryColor = Color.Black;
		private double boundaryTransparency;
		private int boundaryWidth = 1;
		private Color color = System.Drawing.Color.FromArgb(0,200,0); 
		private int fillInterval = 6;
		private CapType boundaryCapType = CapType.Butt;

		/// <summary>
		/// Creates an uninitialized simple fill symbol.
		/// <example>
		/// <code>
		/// symbol = new SimpleFillSymbol();
		/// </code>
		/// </example>
		/// </summary>
		public SimpleFillSymbol()
		{
		}
		/// <summary>
		/// Creates a simple fill symbol with the specified properties.
		/// <example>
		/// <code>
		/// symbol = new SimpleFillSymbol(Color.Blue, Color.Blue, PolygonFillType.Hollow);
		/// </code>
		/// </example>
		/// </summary>
		public SimpleFillSymbol(Color color, Color boundaryColor, PolygonFillType fillType)
		{
			// This constructor assigns fields directly, so no range check runs and the symbol is
			// not marked changed here.
			this.color = color;
			this.boundaryColor = boundaryColor;
			this.fillType = fillType;
		}

		/// <summary>
		/// Creates a simple fill symbol with the specified properties.
		/// <example>
		/// <code>
		/// symbol = new SimpleFillSymbol(Color.Blue, Color.Blue, 0.0, 0.0, PolygonFillType.FillTransparent);
		/// </code>
		/// </example>
		/// </summary>
		public SimpleFillSymbol(Color color, Color boundaryColor, double transparency, double boundaryTransparency, PolygonFillType fillType)
		{
			this.color = color;
			this.boundaryColor = boundaryColor;
			this.fillType = fillType;
			// The five-argument constructor goes through the property setters, so both
			// transparencies are range-checked and the symbol starts out marked changed.
			this.Transparency = transparency;
			this.BoundaryTransparency = boundaryTransparency;
		}
		/// <summary>
		/// The color to used to fill polygons with.
		/// </summary>
		public Color Color
		{
			get
			{
				return this.color;
			}
			set
			{
				// Every setter marks the symbol changed, even when the new value equals the old
				// one.
				isChanged = true;
				this.color = value;
			}
		}
		/// <summary>
		/// The color to used to stroke the polygon's border lines with.
		/// </summary>
		public Color BoundaryColor
		{
			get
			{
				return this.boundaryColor;
			}
			set
			{
				isChanged = true;
				this.boundaryColor = value;
			}
		}

		/// <summary>
		/// The line type to use when drawing the polygon's border.
		/// </summary>
		public LineType BoundaryType
		{
			get
			{
				return this.boundaryType;
			}
			set
			{
				isChanged = true;
				boundaryType = value;
			}
		}

		/// <summary>
		/// The width to use when drawing the polygon's border.
		/// </summary>
		public int BoundaryWidth
		{
			get
			{
				return this.boundaryWidth;
			}
			set
			{
				isChanged = true;
				ESRI.ArcGIS.ADF.RangeValidator.Validate(0,value);
				this.boundaryWidth = value;
			}
		}
		/// <summary>
		/// The fill interval to use when drawing the polygon.
		/// </summary>
		public int FillInterval
		{
			get
			{
				return this.fillInterval;
			}
			set
			{
				isChanged = true;
				ESRI.ArcGIS.ADF.RangeValidator.Validate(2,value);
				this.fillInterval = value;
			}
		}

		/// <summary>
		/// The pattern to fill the polygon with.
		/// </summary>
		public PolygonFillType FillType
		{
			get
			{
				return this.fillType;
			}
			set
			{
				isChanged = true;
				fillType = value;
			}
		}

		/// <summary>
		/// The cap to be used when drawing the polygon's border.
		/// </summary>
		public CapType BoundaryCapType
		{
			get
			{
				return this.boundaryCapType;
			}
			set
			{
				isChanged = true;
				this.boundaryCapType = value;
			}
		}

		/// <summary>
		/// The join type to be used when drawing the polygon's border.
		/// </summary>
		public JoinType BoundaryJoinType
		{
			get
			{
				return this.boundaryJoinType;
			}
			set
			{
				isChanged = true;
				this.boundaryJoinType = value;
			}
		}

		/// <summary>
		/// The transparency to used to draw the polygon's border lines with.
		/// The transparency is represented as a value between [0,100].
		/// </summary>
		public double BoundaryTransparency
		{
			get
			{
				return this.boundaryTransparency;
			}
			set
			{
				isChanged = true;
				// The value is checked against the range 0 to 100 before it is stored.
				ESRI.ArcGIS.ADF.RangeValidator.Validate(0d, 100d, value);
				boundaryTransparency = value;
			}
		}

		/// <summary>
		/// Creates a copy of the current symbol.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// A shallow copy is enough for this class's fields, because Color is a struct and the
			// rest are numbers or enums.
			return this.MemberwiseClone();
		}
	}
}
