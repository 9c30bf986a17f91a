/*
 * Renders a scale bar as a transparent bitmap: a filled bar across the top and, beneath it, a
 * label giving the ground distance that one inch represents at the given scale, in the chosen
 * units.
 */
using System.Drawing;
using System.Web;

using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	public class ScaleBarDrawingUtility
	{
		#region Draw

		public static Bitmap Draw(ImageDescriptor imageDescriptor, ScaleBarFormat format, double scale)
		{
			// The bitmap width comes from the descriptor's Dpi value and the height from its
			// Height.
			int svgWidth = imageDescriptor.Dpi;
			System.Drawing.Graphics g = null;
			Bitmap output = GdiUtility.CreateBlankBitmap(out g, Color.Transparent, svgWidth, imageDescriptor.Height);
			GdiUtility.SetupGraphics(ref g);

			SimpleFillSymbol fs = new SimpleFillSymbol(format.BarColor, System.Drawing.Color.Black, PolygonFillType.Solid);
			fs.BoundaryWidth = 2;

			Rectangle r1 = new Rectangle(0, 0, svgWidth, format.BarHeight);
			DrawingUtility.DrawSimpleFillSymbol(fs, g, r1);

			//Calc the label per DisplayUnit an do post text
			double percentOneScaleUnit = convertFromFeet(1.0/12.0, format.BarUnits);
			double labelLength = scale * percentOneScaleUnit;
			string label = labelLength.ToString("F2") + getScaleBarUnitsAbbreviation(format.BarUnits);

			TextMarkerSymbol ts = new TextMarkerSymbol(new FontInfo(format.BarFont.Name, (int)format.BarFont.SizeInPoints, format.ForeColor, FontStyle.Regular), label);

			DrawingUtility.DrawTextMarkerSymbol(ts, g, new Point(0, format.BarHeight));

			return output;
		}

		/// <summary>
		/// Feet and any unlisted unit return the distance unchanged.
		/// </summary>
		private static double convertFromFeet(double distance, ScaleBarUnits toUnits)
		{
			double distanceOut = distance;

			if (toUnits == ScaleBarUnits.Miles)
				distanceOut = distance / 5280.0;
			else if (toUnits == ScaleBarUnits.Meters)
				distanceOut = distance * 0.304800609601;
			else if (toUnits == ScaleBarUnits.Kilometers)
				distanceOut = distance * 0.0003048;

			return distanceOut;
		}

		private static string getScaleBarUnitsAbbreviation(ScaleBarUnits units)
		{
			switch (units)
			{
				case ScaleBarUnits.Feet:
					return "ft";
				case ScaleBarUnits.Kilometers:
					return "km";
				case ScaleBarUnits.Meters:
					return "m";
				case ScaleBarUnits.Miles:
					return "mi";
			}
			//Default to mi
			return "mi";
		}

		#endregion
	}
}
