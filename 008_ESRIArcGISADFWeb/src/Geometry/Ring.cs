using System;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// A Ring is a <see cref="ESRI.ArcGIS.ADF.Web.Geometry.BasePolygon"/> that 
	/// becomes an area. See the description of an 
	/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.BasePolygon"/> for clarification
	/// of the term area.
	/// </summary>
	[Serializable()]
	public class Ring
    : ICloneable
	{
		private PointCollection points;
		private HoleCollection holes;

        /// <summary>
		/// Initializes a new instance of <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Ring"/> with
		/// an empty point collection and hole collection.
		/// </summary>
		public Ring()
		{
			points = new PointCollection();
			holes = new HoleCollection();
		}

        /// <summary>
        /// Initializes a new instance of <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Ring"/> with the points defined
        /// by its envelope and with empty hole collection.
        /// </summary>
        public Ring(Envelope envelope)
        {
            points = new PointCollection();
            holes = new HoleCollection();
            
            // The corners are added in the order lower-left, upper-left, upper-right, lower-right,
            // which runs clockwise. The ring is left open, without repeating the first point; call
            // Close to add the closing point.
            points.Add(new Point(envelope.XMin, envelope.YMin));
            points.Add(new Point(envelope.XMin, envelope.YMax));
            points.Add(new Point(envelope.XMax, envelope.YMax));
            points.Add(new Point(envelope.XMax, envelope.YMin));
        }

		/// <summary>
		/// Initializes a new instance of 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Ring"/> using a point collection
		/// constructed from a coordinate string, with an empty hole collection.  
		/// The x-coords and y-coords are delimited by xyDelimiter and the x-y pairs
		/// are delimited by the pointDelimiter.
		/// </summary>
		/// <param name="coords"></param>
		/// <param name="pointDelimiter"></param>
		/// <param name="xyDelimiter"></param>
		public Ring(string coords, char pointDelimiter, char xyDelimiter)
		{
			// The first PointCollection is replaced right away by the parsed result, so the ring
			// holds exactly what StringToPoints returns.
			points = new PointCollection();
			points = Utility.StringToPoints(coords, pointDelimiter, xyDelimiter);
			holes = new HoleCollection();
		}

		#region properties
		/// <summary>
		/// A required <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Ring"/> property.
		/// If the area is going to contain no area (i.e. contain any holes) and is 
		/// not going to be self-intersecting, then this is all that is required.  
		/// In an <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Envelope"/>, 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Ellipse"/>, 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Circle"/>, 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Pie"/>, it is assumed that 
		/// this property exists. 
		/// </summary>
		/// See the description of an 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.BasePolygon"/> for the definition
		/// of the term area.
		public PointCollection Points
		{
			get	
			{
				return points;
			}
			set	{points = value;}
		}

		/// <summary>
		/// An optional <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Ring"/> property. 
		/// This property is not supported by the 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Envelope"/>, 
		/// <see cref=" ESRI.ArcGIS.ADF.Web.Geometry.Ellipse"/>, 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Circle"/>, and 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Pie"/> implementations of the 
		/// descendent areas. In fact, the four do not appear to be 
		/// <see cref=" ESRI.ArcGIS.ADF.Web.Geometry.Ring"/>s in the strictest sense. 
		/// </summary>
		/// See the description of an 
		/// <see cref="ESRI.ArcGIS.ADF.Web.Geometry.BasePolygon"/> for the definition
		/// of the term area.
		public HoleCollection Holes
		{
			get	{return holes;}
			set	{holes = value;}
		}
		#endregion

        public object Clone()
        {
            // MemberwiseClone shares both collections, so they are replaced below with their own
            // clones. This keeps edits to the copy from changing the original, as far as those
            // Clone methods copy their contents.
            Ring clonedRing = this.MemberwiseClone() as Ring;
            // Null checks are needed because both setters accept null; a null collection stays
            // null in the copy.
            if (this.holes != null)
            {
                clonedRing.Holes = this.holes.Clone() as HoleCollection;
            }
            if (this.points != null)
            {
                clonedRing.Points = this.points.Clone() as PointCollection;
            }
            return clonedRing;
        }

        /// <summary>
		/// Corrects the orientation of segments of rings or ring interiors.  Each hole's 
		/// points should have counterclockwise orientation and each ring should have
		/// clockwise orientation.
		/// </summary>
		public void CorrectSegmentOrientation()
		{
			//First iterate the segments of all holes and have them counterclockwise oriented
			foreach (Hole hole in this.Holes)
				hole.CorrectSegmentOrientation();

			//Make the points of this ring clockwise oriented, if not already
			points.MakeClockwise();
		}

		/// <summary>
		/// If this ring is is missing its last point, then add its first point to the end
		/// (only if properly closing the ring will not increase dimensionality from 3 to 4 or 
		/// 4 to 5; an integer can not be appended to a model with an uncointrolled number 
		/// of doubles per planar point, so no appending occurs in this scenario).
		/// Also, close all of its holes, 
		/// </summary>
		public void Close()
		{
			// Holes are closed before the outer points. The Holes setter accepts null, and a null
			// collection makes this foreach throw; the same applies to CorrectSegmentOrientation.
			foreach (Hole hole in this.Holes)
				hole.Close();

			points.Close();
		}
	}
}
