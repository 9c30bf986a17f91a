// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// A connected sequence of points; one part of a polyline.
	/// </summary>
	[Serializable]
	public class Path : ICloneable
	{
		private PointCollection points;

		public Path()
		{
			points = new PointCollection();
		}

		/// <summary>
		/// The points of the path.
		/// </summary>
		public PointCollection Points
		{
			get { return this.points; }
			set { this.points = value; }
		}

		public object Clone()
		{
			Path result = this.MemberwiseClone() as Path;
			if (this.points != null)
				result.Points = this.points.Clone() as PointCollection;
			return result;
		}
	}
}
