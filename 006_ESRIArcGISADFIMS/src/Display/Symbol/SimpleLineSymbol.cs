using System;
using System.Drawing;
namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>A SimpleLineSymbol instance which is used to define how lines are drawn on the Image Map Server.</summary>
	[Serializable]
	public class SimpleLineSymbol : LineSymbol
	{
		#region private fields

		/// <summary>
		/// Defaults give a solid black line one pixel wide with butt caps.
		/// </summary>
		private Color color = Color.Black;
		private int width = 1;
		private JoinType joinType;
		private CapType capType=CapType.Butt;
		private LineType type = LineType.Solid;

		#endregion private fields

		#region constructors

		/// <summary>Creates a SimpleLineSymbol instance.</summary>
		public SimpleLineSymbol()
		{ }

		/// <summary>Creates a SimpleLineSymbol instance.</summary>
		/// <param name="color">The color of the line symbol you are created.</param>
		/// <param name="width">The width of the line symbol.</param>
		public SimpleLineSymbol(Color color, int width)
		{
			this.color = color;
			// Constructors set the field directly, so a width below 1 is not rejected here and
			// isChanged stays false.
			this.width = width;
		}

		/// <summary>Creates a SimpleLineSymbol instance.</summary>
		/// <param name="color">The color of the line symbol you are created.</param>
		/// <param name="width">The width of the line symbol.</param>
		/// <param name="type">One of the LineType values.</param>
		public SimpleLineSymbol(Color color, int width, LineType type)
		{
			this.color = color;
			this.width = width;
			this.type = type;
		}

		/// <summary>Creates a SimpleLineSymbol instance.</summary>
		/// <param name="color">The color of the line symbol you</param>
		/// <param name="width">The width of the line symbol.</param>
		/// <param name="type">One of the LineType values.</param>
		/// <param name="capType">One of the CapType values.</param>
		/// <param name="joinType">One of the JoinType values.</param>
		public SimpleLineSymbol(Color color, int width, LineType type, CapType capType, JoinType joinType)
		{
			this.color = color;
			this.width = width;
			this.type = type;
			this.capType = capType;
			this.joinType = joinType;
		}
		#endregion constructors

		#region public properties
		/// <summary>Gets or sets the CapType value of the line symbol.</summary>
		public CapType CapType
		{
            get { return this.capType; }
            set
            {
            this.isChanged = true;
                this.capType = value;
            }
		}

		/// <summary>Gets or sets the color of the line symbol.</summary>
		public Color Color
		{
            get { return this.color; }
            set
            {
            this.isChanged = true;
                this.color = value;
            }
		}

		/// <summary>Gets or sets the JoinType value of the line symbol.</summary>
		public JoinType JoinType
		{
            get { return this.joinType; }
            set
            {
            this.isChanged = true;
                this.joinType = value;
            }
		}


		/// <summary>Gets or sets the type of line to be drawn, one of the LineType enumeration values.</summary>
		public LineType Type
		{
            get { return this.type; }
            set
            {
            this.isChanged = true;
                this.type = value;
            }
		}

		/// <summary>Gets or sets the width of the line symbol.</summary>
		public int Width
		{
            get { return this.width; }
            set
            {
            // The flag is set before validation, so a rejected width still marks the symbol as
            // changed while leaving the width as it was.
            this.isChanged = true;
                RangeValidator.Validate(1, value);
                this.width = value; 

            }
		}
		#endregion public properties

		#region Create Copy

		/// <summary>Creates a deep copy of a SimpleLineSymbol object.</summary>
		/// <returns>An object that can be cast to a typed SimpleLineSymbol instance.</returns>
		public override object Clone()
		{
			// Shallow copy is enough because every field is a value type or enum.
			return this.MemberwiseClone();
		}
		#endregion Create Copy

    }
}
