using System;
using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// Represents a hole in a certain <see cref="Ring"/> which is part of a larger <see cref="Polygon"/>.
	/// </summary>
	[Serializable()]
	public class Hole : ICloneable
	{
		public Hole()
		{
			// Starts with an empty point list so Points is never null after this constructor.
			points = new PointCollection();
		}

		public Hole(Envelope envelope)
		{
			points = new PointCollection();
			// The corners run min-min, min-max, max-max, max-min; the ring is not closed back to
			// the first point.
			points.Add(new Point(envelope.XMin, envelope.YMin));
			points.Add(new Point(envelope.XMin, envelope.YMax));
			points.Add(new Point(envelope.XMax, envelope.YMax));
			points.Add(new Point(envelope.XMax, envelope.YMin));
		}

		/// <summary>
		/// Creates a new instance based on a string.
		/// </summary>
		/// <param name="coords">The string of coordinate points.  For example "0,0;1,0;0,1;0,0"</param>
		/// <param name="pointDelimiter">The point delimiter.  For example, in "0,0;1,0;0,1;0,0", ';' is the point delimiter.</param>
		/// <param name="xyDelimiter">The X/Y delimiter.  For example, in "0,0;1,0;0,1;0,0", ',' is the X/Y delimiter.</param>
		public Hole(string coords, char pointDelimiter, char xyDelimiter)
		{
			points = new PointCollection();
			// The collection from the previous line is replaced by the parsed one.
			points = Utility.StringToPoints(coords, pointDelimiter, xyDelimiter);
		}

		private PointCollection points;

		public PointCollection Points
		{
			get{ return points; }
			set{ points = value; }
		}

        public object Clone()
        {
            Hole theClone = this.MemberwiseClone() as Hole;
            // Points are deep-copied so editing the clone does not move the original's vertices.
            if (points != null)
                theClone.Points = points.Clone() as PointCollection;
            return theClone;
        }
	}
}
