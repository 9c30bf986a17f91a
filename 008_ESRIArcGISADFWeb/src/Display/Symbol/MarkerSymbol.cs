using System;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// Base of point symbols.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(SimpleMarkerSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(RasterMarkerSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(TextMarkerSymbol))]
	[System.Xml.Serialization.XmlInclude(typeof(TrueTypeMarkerSymbol))]
	public abstract class MarkerSymbol : FeatureSymbol
	{
		/// <summary>
		/// Transparency of the layer the marker is drawn in, applied when it is turned into an image for the client.
		/// </summary>
		internal double layerTransparency;

		/// <summary>
		/// Offsets of the anchor from the image center in pixels; NaN until set.
		/// </summary>
		protected double xOffset = double.NaN;
		protected double yOffset = double.NaN;

		protected MarkerSymbol()
		{
		}

		/// <summary>
		/// Horizontal shift of the marker in pixels (positive to the right).
		/// </summary>
		public int XOffset
		{
			get { return double.IsNaN(xOffset) ? 0 : Convert.ToInt32(xOffset); }
			set { xOffset = value; }
		}

		/// <summary>
		/// Vertical shift of the marker in pixels (positive downwards).
		/// </summary>
		public int YOffset
		{
			get { return double.IsNaN(yOffset) ? 0 : Convert.ToInt32(yOffset); }
			set { yOffset = value; }
		}

		/// <summary>
		/// The size in pixels the marker takes when drawn.
		/// </summary>
		public abstract void GetDimensions(out int width, out int height);
	}
}
