using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents a fill symbol that fills polygons
	/// using a color gradient scheme.
	/// </summary>
	[Serializable]
	public class GradientFillSymbol : FillSymbol
	{
		private GradientFillType	type;
		/// <summary>
		/// If no colors are given, the gradient runs from red to green.
		/// </summary>
		private Color				finishColor = Color.Green;
		private Color				startColor = Color.Red;

		/// <summary>
		/// Default constructor
		/// </summary>
		public GradientFillSymbol(){}

		/// <summary>
		/// Initializes a new instance of GradientFillSymbol;
		/// </summary>
		/// <param name="startColor">The gradient's start color</param>
		/// <param name="finishColor">The gradient's ending color</param>
		/// <param name="type">How the gradient will be displayed</param>
		public GradientFillSymbol(Color startColor, Color finishColor, GradientFillType type)
		{
			// Colors given here do not set the changed flag; only the property setters do.
			this.startColor = startColor;
			this.finishColor = finishColor;
			this.type = type;
		}

		#region public properties

		/// <summary>
		/// Gets or sets the ending color of the gradient
		/// </summary>
		public Color FinishColor
		{
			get{ return finishColor;}
			set
			{
				isChanged = true;
				finishColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the starting color of the gradient
		/// </summary>
		public Color StartColor
		{
			get{ return startColor;}
			set
			{
				isChanged = true;
				startColor = value;
			}
		}

		/// <summary>
		/// Gets or sets how the polgygon will be shaded using
		/// the gradient
		/// </summary>
		public GradientFillType Type
		{
			get{ return type;}
			set
			{
				isChanged = true;
				this.type = value;
			}
		}

		#endregion

		#region IClonable Members

		/// <summary>
		/// Deep copy of this object
		/// </summary>
		/// <returns>object</returns>
		public override object Clone()
		{
			// A shallow copy gives a full copy here, because Color and the enum are value types.
			return MemberwiseClone();
		}
		#endregion
	}
}
