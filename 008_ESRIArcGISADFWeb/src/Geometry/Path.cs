using System;
using System.Drawing.Design;
using System.IO;
using System.Web.UI;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// Path is a geometry object made up of a collection of points.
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
		/// The empty collection created first is replaced by the parsed points.
		/// </summary>
		public Path(String coords, char pointDelimiter, char xyDelimiter)
		{
			points = new PointCollection();
			points = Utility.StringToPoints(coords, pointDelimiter, xyDelimiter);
		}

		//Create a set of points that will make up the Path.
		public PointCollection Points
		{
			get { return points; }
			set { points = value; }
		}

		/// <summary>
		/// The point collection is cloned so the copy does not share the list. A null Points stays
		/// null.
		/// </summary>
		public object Clone()
		{
            Path p = this.MemberwiseClone() as Path;
			if (this.Points != null)
			{
				p.Points = this.Points.Clone() as PointCollection;
			}
            return p;
		}
    }
}
