using System;
using System.Drawing; 

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents a symbol used to draw a hashed line (dashes) along a <see cref="Geometry.Polyline"/>.
	/// </summary>
	[Serializable()]
	public class HashLineSymbol : LineSymbol
	{
		/// <summary>
		/// Creates an instance of a <see cref="HashLineSymbol"/>.
		/// </summary>
		public HashLineSymbol(Color color, int width, int tickInterval, int tickWidth, int tickLength)
		{
			// The constructor writes the fields directly, skipping the range checks in the setters
			// and leaving isChanged false.
			this.color = color;
			this.width = width;
			this.tickInterval = tickInterval;
			this.tickWidth = tickWidth;
			this.tickLength = tickLength;
		}

		/// <summary>
		/// Creates an instance of a <see cref="HashLineSymbol"/>.
		/// </summary>
		public HashLineSymbol()
		{
		}

		Color color = Color.Black;

		/// <summary>
		/// Gets and sets the color of the line.
		/// </summary>
		public Color Color
		{
			get { return color; }
            set { isChanged = true; color = value; }
		}

		int tickInterval = 8;

        /// <summary>
        /// Gets and sets the value of the distance between the ticks on the line.
        /// </summary>
		public int TickInterval
		{
			get { return tickInterval; }
			// isChanged is set before validation, so a rejected value still marks the symbol
			// changed.
			set 
			{
                isChanged = true;
				RangeValidator.Validate(0,value);
				tickInterval = value;
			}
		}

		int width = 1;

        /// <summary>
        /// Gets and sets the width out of 20 of the line.
        /// </summary>
		public int Width
		{
			get { return width; }
			set 
			{
                isChanged = true;
				// Width must be at least 1; the tick settings allow 0.
				RangeValidator.Validate(1,value);
				width = value;
			}
		}

		int tickWidth = 1;

        /// <summary>
        /// Gets and sets the width of the ticks which hash across the line.
        /// </summary>
		public int TickWidth
		{
			get { return tickWidth; }
			set 
			{
                isChanged = true;
				RangeValidator.Validate(0,value);
				tickWidth = value;
			}
		}

		int tickLength = 6;

		/// <summary>
		/// Gets and sets the length of the ticks which hash across the line.
		/// </summary>
		public int TickLength
		{
			get { return tickLength; }
			set 
			{
                isChanged = true;
				RangeValidator.Validate(0,value);
				tickLength = value;
			}
		}

		bool crossHashVisible = true;

		/// <summary>
		/// Gets and sets a value indicating whether to draw a cross hash symbol at the ends of the line.
		/// </summary>
		public bool CrossHashVisible
		{
			get { return crossHashVisible; }
            set { isChanged = true; crossHashVisible = value; }
		}

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		public override object Clone()
		{
			// A shallow copy is enough because every field is a value type.
			return this.MemberwiseClone();
		}
	}
}
