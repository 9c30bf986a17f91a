using System;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// An area symbol filled with a tiled image.
	/// </summary>
	[Serializable]
	public class RasterFillSymbol : FillSymbol
	{
		private CartoImage image;

		public RasterFillSymbol()
		{
		}

		public RasterFillSymbol(string url)
		{
			image = new CartoImage(url);
		}

		/// <summary>
		/// The tile image; nothing is drawn while it is null.
		/// </summary>
		public CartoImage Image
		{
			get { return image; }
			set { image = value; }
		}

		public override object Clone()
		{
			return MemberwiseClone();
		}
	}
}
