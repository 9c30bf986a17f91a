/*
 * Renders every feature with one FeatureSymbol and tracks changes in two places: the renderer's
 * own isChanged flag and the symbol's flag. IsChanged combines the two, and ResetChangedState
 * clears both.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;

// Disable the warning.
#pragma warning disable 1591

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{ 
	/// <summary>
	/// The SimpleRenderer class applies a symbol to every feature in the layer.
	/// <p/>
	/// Inherits from: Renderer
	/// <p/>
	/// Supports ASPX: none
	/// </summary>
	[Serializable()] public class SimpleRenderer : Renderer
	{
		public SimpleRenderer()
		{}

		public SimpleRenderer(FeatureSymbol symbol)
		{ this.symbol = symbol; }

		public FeatureSymbol Symbol
		{
			get { return symbol; }
			set { isChanged = true; symbol = value; }
		}

		public static SimpleRenderer Create(FeatureType type, Color color, double transparency, bool antialiasing)
		{
			SimpleRenderer renderer = new SimpleRenderer();
			// The symbol is assigned through the property, so a renderer from any Create overload
			// reports IsChanged as true.
			renderer.Symbol = FeatureSymbol.Create(type, color, transparency, antialiasing);
			return renderer;
		}

		public static SimpleRenderer Create(FeatureType type, Color color, double transparency)
		{ return Create(type, color, transparency, false); }

		/// <summary>
		/// Uses transparency 1 and no antialiasing.
		/// </summary>
		public static SimpleRenderer Create(FeatureType type, Color color)
		{ return Create(type, color, 1, false); }

		public override object Clone()
		{
			SimpleRenderer renderer = this.MemberwiseClone() as SimpleRenderer;
			if(symbol != null)
				renderer.Symbol = symbol.Clone() as FeatureSymbol;
			return renderer;
		}

		public override bool IsChanged
		{
			get
			{
				bool ischanged = isChanged;
				if (symbol != null)
					ischanged |= symbol.IsChanged;
				return ischanged;
			}
		}
		internal override void ResetChangedState()
		{
			isChanged = false;
			if (symbol != null)
				symbol.ResetChangedState();
		}


		#region Variables
		private FeatureSymbol symbol = null;
		#endregion
	}
}
