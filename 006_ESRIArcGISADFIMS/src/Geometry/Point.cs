// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// A point in map coordinates.
	/// </summary>
	[Serializable]
	public class Point : Geometry
	{
		private double x;
		private double y;

		public Point()
		{
		}

		public Point(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public double X
		{
			get { return x; }
			set { x = value; }
		}

		public double Y
		{
			get { return y; }
			set { y = value; }
		}

		/// <summary>
		/// The pixel of this point in an image of the given size showing the given extent (pixel rows run downwards).
		/// </summary>
		public System.Drawing.Point ToScreenPoint(Envelope extent, int imageWidth, int imageHeight)
		{
			int px = (int)Math.Round((x - extent.XMin) * imageWidth / extent.Width);
			int py = (int)Math.Round((extent.YMax - y) * imageHeight / extent.Height);
			return new System.Drawing.Point(px, py);
		}

		/// <summary>
		/// The map point at the given pixel of an image of the given size showing the given extent.
		/// </summary>
		public static Point ToMapPoint(int pixelX, int pixelY, Envelope extent, int imageWidth, int imageHeight)
		{
			double mx = extent.XMin + pixelX * extent.Width / imageWidth;
			double my = extent.YMax - pixelY * extent.Height / imageHeight;
			return new Point(mx, my);
		}

		/// <summary>
		/// An envelope around this point reaching the given percentage of the extent's width and height to each side.
		/// </summary>
		public Envelope Expand(double expandPercentage, Envelope currentExtent)
		{
			double widthExpandValue = currentExtent.Width * (expandPercentage / 100);
			double heightExpandValue = currentExtent.Height * (expandPercentage / 100);
			return new Envelope(x - widthExpandValue, y - heightExpandValue, x + widthExpandValue, y + heightExpandValue);
		}

		public override object Clone()
		{
			Point clone = MemberwiseClone() as Point;
			if (this.SpatialReference != null)
				clone.SpatialReference = this.SpatialReference.Clone() as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
			return clone;
		}

		public override string ToString()
		{
			return x.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + y.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
