using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// Draws a line with ticks inside a geometry.  See your product documentation
	/// for more information about ticks in general.
	/// <para><seealso cref="GraphicLayer"/></para>
	/// <para><seealso cref="GraphicElement"/></para>
	/// </summary>
	[Serializable()]
	public class HashLineSymbol : LineSymbol
	{
		private Color color = Color.Black;
		/// <summary>
		/// These defaults apply only to the parameterless constructor. The other constructor sets
		/// every value except crossHashVisible directly, bypassing the range checks that the
		/// property setters perform.
		/// </summary>
		private int tickInterval = 8;
		private int width = 1;
		private int tickWidth = 1;
		private int tickLength = 6;
		private bool crossHashVisible = true;
		/// <summary>
		/// Constructs a new instance of the class with a specified color,
		/// width, tick interval, tick width, and tick length.
		/// </summary>
		/// <param name="color">The color of the line.</param>
		/// <param name="width">The width of the line.</param>
		/// <param name="tickInterval">The number of pixels to separate consecutive ticks.
		/// If tickInterval is zero then tick draw is disabled.</param>
		/// <param name="tickWidth">The width, in pixels, of individual ticks.</param>
		/// <param name="tickLength">The length, in pixels, of individual ticks.</param>
		public HashLineSymbol(Color color, int width, int tickInterval, int tickWidth, int tickLength)
		{
			this.color = color;
			this.width = width;
			this.tickInterval = tickInterval;
			this.tickWidth = tickWidth;
			this.tickLength = tickLength;
		}

		/// <summary>
		/// Constructs a new instance of the class.
		/// </summary>
		public HashLineSymbol()
		{}

		#region properties
		/// <summary>
		/// The color of the HashLineSymbol.
		/// </summary>
		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}

		/// <summary>
		/// The number of pixels between ticks. 
		/// </summary>
		/// <remarks>If tickInterval is zero then tick draw is disabled.
		/// <para>&lt;validate&gt;range:(0,inf)&lt;/validate&gt;</para></remarks>
		public int TickInterval
		{
			get
			{
				return tickInterval;
			}
			set
			{
				// Zero is accepted here and means ticks are turned off, so 0 must stay a legal
				// value.
				RangeValidator.Validate(0, value);
				tickInterval = value;
			}
		}

		/// <summary>
		/// The width of the HashLineSymbol.
		/// </summary>
		/// <remarks>
		/// Use TickWidth for the width of the ticks,
		/// or LineWidth for the width of the line drawn in a polygon or polyline.
		/// <para>&lt;validate&gt;range:[1,inf)&lt;/validate&gt;</para>
		///</remarks>
		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				// Width has a lower bound of 1, unlike the tick settings, which allow 0.
				RangeValidator.Validate(1, value);
				width = value;
			}
		}

		/// <summary>
		/// The width of the ticks in the HashLineSymbol.
		/// </summary>
		/// <remarks>
		/// <para>&lt;validate&gt;range:(0,inf)&lt;/validate&gt;</para>
		/// </remarks>
		public int TickWidth
		{
			get
			{
				return tickWidth;
			}
			set
			{
				RangeValidator.Validate(0, value);
				tickWidth = value;
			}
		}

		/// <summary>
		/// The length of a tick mark in the hash line. 
		/// </summary>
		/// <remarks>
		/// Set to zero to disable tick draw.
		/// <para>&lt;validate&gt;range:(0,inf)&lt;/validate&gt;</para></remarks>
		public int TickLength
		{
			get
			{
				return tickLength;
			}
			set
			{
				RangeValidator.Validate(0, value);
				tickLength = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the cross hashes of this HashLineSymbol are visible.
		/// </summary>
		public bool CrossHashVisible
		{
			get
			{
				return crossHashVisible;
			}
			set
			{
				crossHashVisible = value;
			}
		}

		#endregion
		/// <summary>
		/// Performs a memberwise clone. 
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Every field is a value type, so the memberwise copy is fully independent of the
			// original.
			return MemberwiseClone();
		}
	}
}
