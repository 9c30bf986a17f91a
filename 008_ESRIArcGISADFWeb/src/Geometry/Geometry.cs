using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// Base class for all geometry objects.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Point))]
	[XmlInclude(typeof(Multipoint))]
	[XmlInclude(typeof(Polyline))]
	[XmlInclude(typeof(Polygon))]
	[XmlInclude(typeof(Envelope))]
	public abstract class Geometry : ICloneable
	{
		private ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference spatialReference;

		/// <summary>
		/// Returns a deep copy of the geometry.
		/// </summary>
		public abstract object Clone();

		/// <summary>
		/// The spatial reference of the geometry; null when unknown.
		/// </summary>
		public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference SpatialReference
		{
			get { return spatialReference; }
			set { spatialReference = value; }
		}

		/// <summary>
		/// Converts map coordinates to screen coordinates in place. Envelopes and other types are left unchanged.
		/// </summary>
		public static void TransformGeometryToScreen(Geometry geometry, TransformationParams transformationParams)
		{
			if (geometry is Polygon)
			{
				foreach (Ring ring in (geometry as Polygon).Rings)
				{
					TransformPointsToScreen(ring.Points, transformationParams);
					foreach (Hole hole in ring.Holes)
						TransformPointsToScreen(hole.Points, transformationParams);
				}
			}
			else if (geometry is Polyline)
			{
				foreach (Path path in (geometry as Polyline).Paths)
					TransformPointsToScreen(path.Points, transformationParams);
			}
			else if (geometry is Multipoint)
			{
				TransformPointsToScreen((geometry as Multipoint).Points, transformationParams);
			}
			else if (geometry is Point)
			{
				TransformPointToScreen(geometry as Point, transformationParams);
			}
		}

		private static void TransformPointsToScreen(PointCollection points, TransformationParams transformationParams)
		{
			for (int i = 0; i < points.Count; i++)
				TransformPointToScreen(points[i], transformationParams);
		}

		private static void TransformPointToScreen(Point point, TransformationParams transformationParams)
		{
			System.Drawing.Point p = point.ToScreenPoint(transformationParams);
			point.X = p.X;
			point.Y = p.Y;
		}

		/// <summary>
		/// Returns the smallest envelope holding all the points; an empty collection gives an envelope with unset (NaN) bounds.
		/// </summary>
		public static Envelope GetMinimumEnclosingEnvelope(PointCollection points)
		{
			Envelope env = new Envelope();
			if (points == null)
				return env;
			foreach (Point p in points)
				env.Union(p);
			return env;
		}

		public static Envelope GetMinimumEnclosingEnvelope(Multipoint multipoint)
		{
			Envelope env = GetMinimumEnclosingEnvelope(multipoint.Points);
			env.SpatialReference = multipoint.SpatialReference;
			return env;
		}

		public static Envelope GetMinimumEnclosingEnvelope(Polyline polyline)
		{
			Envelope env = new Envelope();
			foreach (Path path in polyline.Paths)
				env.Union(GetMinimumEnclosingEnvelope(path.Points));
			env.SpatialReference = polyline.SpatialReference;
			return env;
		}

		public static Envelope GetMinimumEnclosingEnvelope(Polygon polygon)
		{
			Envelope env = new Envelope();
			foreach (Ring ring in polygon.Rings)
				env.Union(GetMinimumEnclosingEnvelope(ring.Points));
			env.SpatialReference = polygon.SpatialReference;
			return env;
		}

		/// <summary>
		/// Returns the smallest envelope holding any geometry: a copy of an envelope, a point's zero-size envelope,
		/// or the envelope of a multipoint, polyline or polygon; null for null.
		/// </summary>
		public static Envelope GetMinimumEnclosingEnvelope(Geometry geometry)
		{
			if (geometry == null)
				return null;
			if (geometry is Envelope)
				return (Envelope)((Envelope)geometry).Clone();
			if (geometry is Point)
			{
				Point point = (Point)geometry;
				Envelope env = new Envelope(point.X, point.Y, point.X, point.Y);
				env.SpatialReference = point.SpatialReference;
				return env;
			}
			if (geometry is Multipoint)
				return GetMinimumEnclosingEnvelope((Multipoint)geometry);
			if (geometry is Polyline)
				return GetMinimumEnclosingEnvelope((Polyline)geometry);
			if (geometry is Polygon)
				return GetMinimumEnclosingEnvelope((Polygon)geometry);
			throw new ArgumentException(geometry.GetType().Name, "geometry");
		}
	}
}
