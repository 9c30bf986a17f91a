using System;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// Base of the symbols that draw features (markers, lines, fills).
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(MarkerSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(LineSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(FillSymbol))]
	public abstract class FeatureSymbol : Symbol
	{
		protected FeatureSymbol()
		{
		}

		/// <summary>
		/// Creates the simple symbol for a feature type: a circle marker 5 wide, a line 1 wide, or a fill.
		/// Any other type gives null.
		/// </summary>
		public static FeatureSymbol Create(FeatureType type, System.Drawing.Color color, double transparency)
		{
			if (type == FeatureType.Point)
			{
				SimpleMarkerSymbol point = new SimpleMarkerSymbol(color, 5, MarkerSymbolType.Circle);
				point.Transparency = transparency;
				return point;
			}
			else if (type == FeatureType.Line)
			{
				SimpleLineSymbol line = new SimpleLineSymbol();
				line.Width = 1;
				line.Color = color;
				line.Transparency = transparency;
				return line;
			}
			else if (type == FeatureType.Polygon)
			{
				SimpleFillSymbol polygon = new SimpleFillSymbol();
				polygon.Color = color;
				polygon.Transparency = transparency;
				return polygon;
			}
			return null;
		}

		public static FeatureSymbol Create(FeatureType type, System.Drawing.Color color)
		{
			return Create(type, color, 0.0);
		}
	}
}
