using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// This class exposes internal geometry utility methods for the ADF.Web.Geometry's 
	/// support library to custom code extensions. 
	/// </summary>
	/// <remarks>By using these utilities, code extensions can leverage ADF.Web.Geometry's 
	/// SupportJSLibrary internal functionality.</remarks>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
	[SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]	
	public class Utility
	{		
		// Convert string to points
		internal static PointCollection StringToPoints(string coords, char pointDelimiter, char xyDelimiter)
		{
			// Parses text such as "1.5,2;3,4" with ';' as the point delimiter and ',' as the x/y
			// delimiter into two points. Both coordinates are read with the invariant culture, so
			// '.' is always the decimal separator whatever the server locale is.
			PointCollection pnts = new PointCollection();
			string[] aPointStrings = null;

			aPointStrings = coords.Split(pointDelimiter);

			foreach (string aPointString in aPointStrings)
			{
				// Each piece needs at least two parts. A piece with no xy delimiter, including the
				// empty piece left by a trailing point delimiter, makes xy[1] throw
				// IndexOutOfRangeException. Parts after the second are ignored.
				string[] xy = aPointString.Split(xyDelimiter);
				Point pnt = new Point();
				// double.Parse throws FormatException on text that is not a number, so one bad
				// point fails the whole call and no partial collection is returned.
				pnt.X = double.Parse(xy[0], CultureInfo.InvariantCulture);
				pnt.Y = double.Parse(xy[1], CultureInfo.InvariantCulture);
				pnts.Add(pnt);
			}
			return pnts;
		}

		/// <summary>
		/// This method determines whether the geometry is within the given envelope.
		/// </summary>
		/// <param name="geometry">The geometry to test against the extent.</param>        
		/// <param name="extent">The extent to test against the geometry.</param>
		/// <returns>True if the geometry is in the extent, false otherwise.</returns>
		/// <exception cref="System.ArgumentNullException">If the any of the parameters are null.</exception>
		/// <example>
		/// <code lang="CS">
		/// using System.Collections.Generic;
		/// using ESRI.ArcGIS.ADF.Web.Geometry;
		/// 
		/// public void TestPointGeometry() 
		/// {
		///   Point pt1 = new Point(50000, -93000);
		///   Point pt2 = new Point(550000, -43000);
		/// 
		///   Envelope env = new Envelope((new Point[] { pt1, pt2 }));
		/// 
		///   Envelope extent = new Envelope(pt1, pt2);
		///	  bool inExtent = Utility.GeometryInExtent(pt1, extent);     // true
		///   inExtent = Utility.GeometryInExtent(pt2, extent);          // true
		///   inExtent = Utility.GeometryInExtent(env, extent);          // true
		///   
		/// 
		///   extent = new Envelope(new Point(60000, -40000), pt2);
		///   inExtent = Utility.GeometryInExtent(pt1, extent);     // false
		///   inExtent = Utility.GeometryInExtent(pt2, extent);     // true
		///   inExtent = Utility.GeometryInExtent(env, extent);     // true
		/// }
		/// </code>
		/// </example>
		public static bool GeometryInExtent(Geometry geometry, Envelope extent)
		{
			return GeometryInExtentInternal(geometry, extent);
		}

		/// <summary>
		/// The null checks run before any type test, so a null argument always raises
		/// ArgumentNullException and never the unsupported-type ArgumentException.
		/// </summary>
		private static bool GeometryInExtentInternal(Geometry geometry, Envelope extent)
		{
			if (geometry == null)
			{
				throw new ArgumentNullException(ResourceUtility.GetResourceString("GeometryUtilityExceptionGeometry"));
			}
			if (extent == null)
			{
				throw new ArgumentNullException(ResourceUtility.GetResourceString("GeometryUtilityExceptionExtent"));
			}

			if (geometry is Polygon)
			{
				return GeometryInExtent(geometry as Polygon, extent);
			}
			if (geometry is Polyline)
			{
				return GeometryInExtent(geometry as Polyline, extent);
			}
			if (geometry is Multipoint)
			{
				return GeometryInExtent(geometry as Multipoint, extent);
			}
			// A Point is tested only after Multipoint here, so a type that is both a Point and a
			// Multipoint is routed to the multipoint overload.
			if (geometry is Point)
			{
				return GeometryInExtent(geometry as Point, extent);
			}
			if (geometry is Envelope)
			{
				return GeometryInExtent(geometry as Envelope, extent);
			}

			// Any Geometry subtype other than the five handled above ends up here.
			throw new ArgumentException(ResourceUtility.GetResourceString(
				"GeometryUtilityExceptionUnsupportedGeometryType"),
				ResourceUtility.GetResourceString("GeometryUtilityExceptionGeometry"));
		}

		private static bool GeometryInExtent(Point point, Envelope extent)
		{
			bool inExtent = false;
			// The bounds are inclusive, so a point lying exactly on an edge of the extent counts
			// as inside.
			if (point.X >= extent.XMin && point.X <= extent.XMax && point.Y >= extent.YMin && point.Y <= extent.YMax)
			{
				inExtent = true;
			}
			return inExtent;
		}

		private static bool GeometryInExtent(Polygon polygon, Envelope extent)
		{
			//a polygon may have many paths.
			for (int i = 0; i < polygon.Rings.Count; i++)
			{
				//each path is a series of points delineating a ring
				Ring aRing = polygon.Rings[i];

				// This envelope depends only on the polygon, not on aRing, so it has the same
				// value on every pass through the loop.
				Envelope polyEnv = Geometry.GetMinimumEnclosingEnvelope(polygon);
				//first, make sure the poly env is in the extent.
				if (GeometryInExtent(polyEnv, extent))
				{
					if (SegmentsIntersectExtent(aRing.Points, extent, true))
					{
						return true;
					}
					// This catches an extent lying wholly inside the polygon, where no ring vertex
					// or edge reaches the extent. It tests only the extent's lower-left corner.
					if (PolygonContainsPoint(extent.XMin, extent.YMin, polygon))
					{
						return true;
					}
				}
			}
			return false;
		}

		private static bool PolygonContainsPoint(double x, double y, Polygon polygon)
		{
			foreach (Ring aRing in polygon.Rings)
			{
				if (RingContainsPoint(x, y, aRing))
				{
					return true;
				}
			}
			return false;
		}

		private static bool PolygonContainsPoint(Point point, Polygon polygon)
		{
			return PolygonContainsPoint(point.X, point.Y, polygon);
		}

		private static bool RingContainsPoint(Point point, Ring ring)
		{
			return RingContainsPoint(point.X, point.Y, ring);
		}

		//http://www.visibone.com/inpoly/
		/// <summary>
		/// Ring-Contains-Point.
		/// The point (x, y) is tested for membership in the ring using a ray-crossing test.
		/// There is no need to repeat the first vertex at the end of the ring.
		/// Points on the ring's boundary count as inside; points inside one of the ring's holes do not.
		/// </summary>   
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="ring"></param>
		/// <returns></returns>
		private static bool RingContainsPoint(double x, double y, Ring ring)
		{
			// The loop pairs each vertex i with the previous vertex j, and j starts at the last
			// vertex, so the closing edge is tested without the first point being repeated at the
			// end.
			int i;
			int j = 0;
			bool c = false;

			Point pt1 = null;
			Point pt2 = null;

			PointCollection aPointCollection = ring.Points;
			int len = aPointCollection.Count;

			// An empty ring skips the loop and returns false.
			for (i = 0, j = len - 1; i < len; j = i++)
			{
				pt1 = aPointCollection[i];
				pt2 = aPointCollection[j];

				//if this is an endpoint, then the point is surely inside
				if (PointIntersectsSegment(x, y, pt1.X, pt1.Y, pt2.X, pt2.Y))
				{
					return true;
				}

				//try a hit test on the vertices
				if (pt1.X == x && pt1.Y == y)
				{
					return true;
				}

				//If the ray from point pt intersects the line
				//determined by the segment [i,j],
				//then toggle the inside flag.
				if ((pt1.Y <= y && y < pt2.Y) || (pt2.Y <= y && y < pt1.Y))
				{
					// Gives the x at which edge (pt1,pt2) crosses the horizontal line through y.
					// The half-open test on y above means pt2.Y never equals pt1.Y here, so there
					// is no division by zero. Example: an edge from (0,0) to (4,4) at y = 2
					// crosses at x = 2.
					if (x < ((pt2.X - pt1.X) * (y - pt1.Y) / (pt2.Y - pt1.Y) + pt1.X))
					{
						c = !c;
					}
				}
			}

			//first pass complete.  The point is inside the ring.  
			//The first pass indicates if the point is inside the ring, ignoring holes
			if (c)
			{
				//now check to see if the point was inserted a hole
				foreach (Hole aHole in ring.Holes)
				{
					if (HoleContainsPoint(x, y, aHole))
					{
						//the point is in a hole, not in the ring
						return false;
					}
				}
			}

			//it's inside the ring and not in a hole
			return c;
		}

		//returns true if the point intersects the segment even if the segment is colinear
		// to the point, but outside of the segment.
		private static bool PointIntersectsSegment(double x, double y, double x1, double y1, double x2, double y2)
		{
			//If the point is colinear with each end of the segment and is between
			//them, then it's on the line.
			if (x >= Math.Min(x1, x2) && x <= Math.Max(x1, x2)
				&& y >= Math.Min(y1, y2) && y <= Math.Max(y1, y2))
			{
				//If the slope of the segment is undefined, and the X values
				//are equal, then it's on the line, because it's already been
				//determined to be between the X and Y values.
				//the segment is vertial and the x is in the range
				if (x2 == x1 || y2 == y1)
				{
					return true;
				}

				//at this point we know the slope isn't undefined
				//If we can calculate that the point is on the line,
				//then it is.
				double slope = (y2 - y1) / (x2 - x1);
				// This is an exact floating-point comparison, so a point that lies on the line
				// only up to rounding error is not detected.
				if (y == slope * x + y1 - slope * x1)
				{
					return true; //it is on the segment
				}
			}
			return false;
		}

		private static bool HoleContainsPoint(double x, double y, Hole hole)
		{
			int i;
			int j = 0;
			bool c = false;

			Point pt1 = null;
			Point pt2 = null;

			int len = hole.Points.Count;
			PointCollection points = hole.Points;

			// Uses the same crossing rule as RingContainsPoint, but without the edge or vertex
			// hits, so a point lying on a hole's boundary may or may not count as inside the hole.
			for (i = 0, j = len - 1; i < len; j = i++)
			{
				pt1 = points[i];
				pt2 = points[j];

				//If the ray from point pt intersects the line
				//determined by the segment [i,j],
				//then toggle the inside flag.
				if ((pt1.Y <= y && y < pt2.Y) || (pt2.Y <= y && y < pt1.Y))
				{
					if (x < ((pt2.X - pt1.X) * (y - pt1.Y) / (pt2.Y - pt1.Y) + pt1.X))
					{
						c = !c;
					}
				}
			}

			return c;
		}

		private static bool GeometryInExtent(Polyline pl, Envelope extent)
		{
			for (int i = 0; i < pl.Paths.Count; i++)
			{
				Path aPath = pl.Paths[i];

				if (SegmentsIntersectExtent(aPath.Points, extent, false))
				{
					return true;
				}
			}
			return false;
		}

		private static bool GeometryInExtent(Multipoint mp, Envelope extent)
		{
			for (int i = 0; i < mp.Points.Count; i++)
			{
				if (GeometryInExtent(mp.Points[i], extent))
				{
					return true;
				}
			}
			return false;
		}

		private static bool GeometryInExtent(Envelope geom, Envelope extent)
		{
			// The branch is chosen by whether geom starts at or left of extent.XMax. In the first
			// branch the standard closed-interval overlap test applies, so boxes that only share
			// an edge still intersect.
			if (geom.XMin <= extent.XMax)
			{
				//the envelope is within range of the extent,
				//and the bounding boxes intersect
				if (extent.XMin <= geom.XMax
					&& geom.YMin <= extent.YMax
					&& extent.YMin <= geom.YMax)
				{
					return true;
				}
			}
			else
			{
				//the envelope is outsize the range of the extent, and
				//the bounding boxed intersect
				if (extent.XMin >= geom.XMax
					&& geom.YMin >= extent.YMax
					&& extent.YMin >= geom.YMax)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// This method determines whether two geometries intersect.
		/// </summary>
		/// <param name="geom1">The geometry to test.</param>        
		/// <param name="geom2">The geometry to test against the first geometry.</param>
		/// <returns>True if two geometies intersect, false otherwise.</returns>
		/// <exception cref="System.ArgumentNullException">If the any of the parameters are null.</exception>
		/// <exception cref="System.ArgumentException">If the two geometries can not be tested.</exception>
		internal static bool GeometriesIntersect(Geometry geom1, Geometry geom2)
		{
			return GeometriesIntersectInternal(geom1, geom2);
		}

		private static bool GeometriesIntersectInternal(Geometry geom1, Geometry geom2)
		{
			// For geom1 the Envelope test comes first. Point comes before Multipoint so that a
			// type which is both takes the point path.
			if (geom1 is Envelope)
			{
				// A null geom2 only raises ArgumentNullException on this path. On the other paths
				// it falls through every type test and raises ArgumentException.
				return GeometryInExtent(geom2, geom1 as Envelope);
			}
			if (geom1 is Polygon)
			{
				return PolygonIntersectsGeometry(geom1 as Polygon, geom2);
			}
			if (geom1 is Polyline)
			{
				return PolylineIntersectsGeometry(geom1 as Polyline, geom2);
			}
			if (geom1 is Point)
			{
				return PointIntersectsGeometry(geom1 as Point, geom2);
			}
			//a multipoint must follow a point because a point is a multipoint
			//the geom1 will never be a point because the polymorhpy handled in the above call
			if (geom1 is Multipoint)
			{
				return MultipointIntersectsGeometry(geom1 as Multipoint, geom2);
			}
			throw new ArgumentException(ResourceUtility.GetResourceString(
				"GeometryUtilityExceptionUnsupportedGeometry"),
				ResourceUtility.GetResourceString("GeometryUtilityExceptionUnsupportedGeometry1"));
		}

		private static bool PolygonIntersectsGeometry(Polygon polygon, Geometry geom2)
		{
			if (geom2 is Envelope)
			{
				return GeometryInExtent(polygon, geom2 as Envelope);
			}
			if (geom2 is Polygon)
			{
				return PolygonsIntersect(polygon, geom2 as Polygon);
			}
			if (geom2 is Polyline)
			{
				return PolygonAndPolylineIntersect(polygon, geom2 as Polyline);
			}
			if (geom2 is Point)
			{
				return PolygonAndPointIntersect(polygon, geom2 as Point);
			}
			if (geom2 is Multipoint)
			{
				return PolygonAndMultipointIntersect(polygon, geom2 as Multipoint);
			}
			throw new ArgumentException(ResourceUtility.GetResourceString(
				"GeometryUtilityExceptionUnsupportedGeometry"));
		}

		private static bool PolygonsIntersect(Polygon polygon, Polygon polygon2)
		{
			//cyle through rings in polygon 1 looking for a ring in polygon 2 
			//that hit test's with the ring in polygon 1.
			foreach (Ring aRing in polygon.Rings)
			{
				//This is the contribution to this algorithm that helps increase performance
				//These envelopes are used to new whether we can even look for a 
				//hit test point in the ring, or at the ring vertices.  Isolated, it is very\
				//quick.
				Envelope ringEnv = Geometry.GetMinimumEnclosingEnvelope(aRing.Points);
				foreach (Ring aRing2 in polygon2.Rings)
				{
					//short circuits will make this fast.
					PointCollection pc2 = aRing2.Points;
					Envelope aRing2Env = Geometry.GetMinimumEnclosingEnvelope(pc2);
					if (GeometryInExtent(ringEnv, aRing2Env))
					{
						//compare each of the vertices of ring 2 to see if they are in ring 2.
						if (GeometryInExtent(pc2[0], ringEnv) && RingContainsPoint(pc2[0], aRing))
						{
							return true;
						}
						//try comparing each of the segments of ring 2 to see if they formed by points in the ring
						int i = 0;
						for (; i + 1 < pc2.Count; i++)
						{
							if ((GeometryInExtent(pc2[i + 1], ringEnv) && RingContainsPoint(pc2[i + 1], aRing))
								|| (SegmentExtentInExtent(pc2[i], pc2[i + 1], ringEnv)
								&& SegmentIntersectsPath(pc2[i], pc2[i + 1], aRing.Points, true)))
							{
								return true;
							}
						}
						//the last point may have been set, but we still have to compare the segment between the vertices
						if (pc2[i].X != pc2[0].X || pc2[i].Y != pc2[0].Y)
						{
							if (SegmentExtentInExtent(pc2[i], pc2[0], ringEnv) &&
								SegmentIntersectsPath(pc2[i], pc2[0], aRing.Points, true))
							{
								return true;
							}
						}
						//try compare each of the vertices of ring 1 to see if they are in ring 2
						//this prevents failing to find a ring contained in the extent by sampling vertices
						//that lie on the edges of the extent
						foreach (Point aPoint in aRing.Points)
						{
							if (GeometryInExtent(aPoint, aRing2Env) && RingContainsPoint(aPoint, aRing2))
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		private static bool PolygonAndPolylineIntersect(Polygon polygon, Polyline polyline)
		{
			foreach (Ring ring in polygon.Rings)
			{
				Envelope ringEnv = Geometry.GetMinimumEnclosingEnvelope(ring.Points);
				foreach (Path path in polyline.Paths)
				{
					//short circuits will make this fast.
					PointCollection pc2 = path.Points;
					Envelope pathEnv = Geometry.GetMinimumEnclosingEnvelope(pc2);
					if (GeometryInExtent(ringEnv, pathEnv))
					{
						//compare each of the vertices of ring 2 to see if they are in ring 2.
							if (GeometryInExtent(pc2[0], ringEnv) && RingContainsPoint(pc2[0], ring))
							{
								return true;
							}
						//try comparing each of the segments of ring 2 to see if they formed by points in the ring
						int i = 0;
						for (; i + 1 < pc2.Count; i++)
						{
							if ((GeometryInExtent(pc2[i + 1], ringEnv) && RingContainsPoint(pc2[i + 1], ring))
								|| (SegmentExtentInExtent(pc2[i], pc2[i + 1], ringEnv)
								&& SegmentIntersectsPath(pc2[i], pc2[i + 1], ring.Points, true)))
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		private static bool SegmentIntersectsPath(Point pt1, Point pt2, PointCollection path, bool closed)
		{
			int i = 0;
			// After the loop i is path.Count - 1, which is the last vertex used for the closing
			// edge. An empty path makes path[0] throw when closed is true.
			for (; i < path.Count - 1; i++)
			{
				if (SegmentsIntersect(pt1.X, pt1.Y, pt2.X, pt2.Y,
					path[i].X, path[i].Y, path[i + 1].X, path[i + 1].Y))
				{
					return true;
				}
			}
			if (closed && SegmentsIntersect(pt1.X, pt1.Y, pt2.X, pt2.Y,
				path[i].X, path[i].Y, path[0].X, path[0].Y))
			{
				return true;
			}
			return false;
		}

		private static bool PolygonAndPointIntersect(Polygon polygon, Point point)
		{
			return PolygonContainsPoint(point.X, point.Y, polygon);
		}

		private static bool PolygonAndMultipointIntersect(Polygon polygon, Multipoint multipoint)
		{
			foreach (Point pt in multipoint.Points)
			{
				if (PolygonContainsPoint(pt.X, pt.Y, polygon))
				{
					return true;
				}
			}
			return false;
		}

		private static bool PolylineIntersectsGeometry(Polyline polyline, Geometry geom2)
		{
			if (geom2 is Envelope)
			{
				return PolylineAndEnvelopeIntersect(polyline, geom2 as Envelope);
			}
			if (geom2 is Polygon)
			{
				return PolygonAndPolylineIntersect(geom2 as Polygon, polyline);
			}
			if (geom2 is Polyline)
			{
				return PolylinesIntersect(polyline, geom2 as Polyline);
			}
			if (geom2 is Multipoint)
			{
				return PolylineAndMultipointIntersect(polyline, geom2 as Multipoint);
			}
			if (geom2 is Point)
			{
				return PointAndPolylineIntersect(polyline, geom2 as Point);
			}
			throw new ArgumentException(ResourceUtility.GetResourceString(
				"GeometryUtilityExceptionUnsupportedGeometryType"));
		}

		private static bool PolylineAndEnvelopeIntersect(Polyline polyline, Envelope envelope)
		{
			foreach (Path aPath in polyline.Paths)
			{
				if (SegmentsIntersectExtent(aPath.Points, envelope, false))
				{
					return true;
				}
			}
			return false;
		}

		private static bool PointAndPolylineIntersect(Polyline polyline, Point point)
		{
			Envelope polylineEnv = null;
			PointCollection pc = null;
			foreach (Path aPath in polyline.Paths)
			{
				pc = aPath.Points;
				//compute the enclosing envelope once
				polylineEnv = Geometry.GetMinimumEnclosingEnvelope(aPath.Points);
				if (GeometryInExtent(point, polylineEnv))
				{
					// The path is open, so no segment is tested from the last vertex back to the
					// first.
					for (int i = 0; i < pc.Count - 1; i++)
					{
						if (PointIntersectsSegment(point.X, point.Y, pc[i].X, pc[i].Y, pc[i + 1].X, pc[i + 1].Y))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		private static bool PolylineAndMultipointIntersect(Polyline polyline, Multipoint multipoint)
		{
			foreach (Point point in multipoint.Points)
			{
				if (PointAndPolylineIntersect(polyline, point))
				{
					return true;
				}
			}
			return false;
		}

		private static bool PolylinesIntersect(Polyline polyline1, Polyline polyline2)
		{
			foreach (Path path in polyline1.Paths)
			{
				//for each ring, compute an enclosing envelop that will narrow the comparisons needed
				Envelope env1 = Geometry.GetMinimumEnclosingEnvelope(path.Points);
				foreach (Path path2 in polyline2.Paths)
				{
					//compute another enclosing envelop that will narrow down the comparisons needed
					PointCollection pc2 = path2.Points;
					Envelope env2 = Geometry.GetMinimumEnclosingEnvelope(pc2);
					//try compare each of the segments of poly 1 to see if they are in poly 2
					if (GeometryInExtent(env1, env2))
					{
						for (int i = 0; i + 1 < pc2.Count; i++)
						{
							if (SegmentExtentInExtent(pc2[i], pc2[i + 1], env1)
								&& SegmentIntersectsPath(pc2[i], pc2[i + 1], path.Points, false))
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		private static bool PointIntersectsGeometry(Point point, Geometry geom2)
		{
			if (geom2 is Envelope)
			{
				return GeometryInExtent(point, geom2 as Envelope);
			}
			if (geom2 is Polygon)
			{
				return PolygonContainsPoint(point, geom2 as Polygon);
			}
			if (geom2 is Polyline)
			{
				return PointAndPolylineIntersect(geom2 as Polyline, point);
			}
			if (geom2 is Multipoint)
			{
				return MultipointAndPointIntersect(geom2 as Multipoint, point);
			}
			if (geom2 is Point)
			{
				return PointsIntersect(point, geom2 as Point);
			}
			throw new ArgumentException(ResourceUtility.GetResourceString(
				"GeometryUtilityExceptionUnsupportedGeometryType"));
		}

		private static bool PointsIntersect(Point point, Point point2)
		{
			return point.X == point2.X && point.Y == point2.Y;
		}

		private static bool MultipointIntersectsGeometry(Multipoint multipoint, Geometry geom2)
		{
			if (geom2 is Envelope)
			{
				return GeometryInExtent(multipoint, geom2 as Envelope);
			}
			if (geom2 is Polygon)
			{
				return PolygonAndMultipointIntersect(geom2 as Polygon, multipoint);
			}
			if (geom2 is Polyline)
			{
				return PolylineAndMultipointIntersect(geom2 as Polyline, multipoint);
			}
			if (geom2 is Multipoint)
			{
				return MultipointsIntersect(multipoint, geom2 as Multipoint);
			}
			if (geom2 is Point)
			{
				return MultipointAndPointIntersect(multipoint, geom2 as Point);
			}
			throw new ArgumentException(ResourceUtility.GetResourceString(
				"GeometryUtilityExceptionUnsupportedGeometryType"));
		}

		private static bool MultipointsIntersect(Multipoint multipoint, Multipoint multipoint2)
		{
			foreach (Point point in multipoint.Points)
			{
				foreach (Point point2 in multipoint2.Points)
				{
					if (point.X == point2.X && point.Y == point2.Y)
					{
						return true;
					}
				}
			}
			return false;
		}

		private static bool MultipointAndPointIntersect(Multipoint multipoint, Point point)
		{
			foreach (Point aPoint in multipoint.Points)
			{
				if (point.X == aPoint.X && point.Y == aPoint.Y)
				{
					return true;
				}
			}
			return false;
		}

		// This method returns true if the polygon is in the extent, because it numerically works.
		internal static bool SegmentsIntersectExtent(PointCollection points, Envelope extent, bool wrap)
		{
			if (points == null || extent == null)
			{
				throw new ArgumentNullException();
			}
			// A single vertex is rejected here rather than being tested as a point. Callers that
			// pass paths or rings with fewer than two points get ArgumentException.
			if (points.Count < 2)
			{
				throw new ArgumentException(ResourceUtility.GetResourceString("GeometryUtilityExceptionPointMustContainAtLeast2Points"));
			}
			int i = 0;
			if (GeometryInExtent(points[0], extent))
			{
				return true;
			}

			for (; i + 1 < points.Count; i++)
			{
				if (GeometryInExtent(points[i + 1], extent))
				{
					return true;
				}
				if (SegmentIntersectsExtent(points[i], points[i + 1], extent))
				{
					return true;
				}
			}
			// the last point may have been set as i, but we still have to compare the segment between the vertices.
			if (wrap)
			{
				if (SegmentIntersectsExtent(points[i], points[0], extent))
				{
					return true;
				}
			}
			return false;
		}

		private static bool SegmentIntersectsExtent(Point pt1, Point pt2, Envelope extent)
		{
			if (SegmentExtentInExtent(pt1, pt2, extent))
			{
				// A, B and C describe the segment's line as A·x + B·y = C. Example: the segment
				// (0,0)–(2,2) gives A = 2, B = -2, C = 0.
				double A = pt2.Y - pt1.Y;
				double B = pt1.X - pt2.X;
				double C = A * pt1.X + B * pt1.Y;

				// find x at extent.YMAX or extent.YMIN
				if (A != 0)
				{
					double y = -(B / A) * extent.YMax + (C / A);
					if (extent.XMin <= y && extent.XMax >= y)
					{
						return true;
					}

					y = -(B / A) * extent.YMin + (C / A);
					if (extent.XMin <= y && extent.XMax >= y)
					{
						return true;
					}
				}
				else if (pt1.X == extent.XMin || pt1.X == extent.XMax)
				{
					double maxY;
					double minY;
					if (pt1.Y > pt2.Y)
					{
						maxY = pt1.Y;
						minY = pt2.Y;
					}
					else
					{
						maxY = pt2.Y;
						minY = pt1.Y;
					}
					if (minY <= extent.YMin && maxY >= extent.YMin)
					{
						return true;
					}
					if (minY <= extent.YMax && maxY >= extent.YMax)
					{
						return true;
					}
					if (minY >= extent.YMin && maxY <= extent.YMax)
					{
						return true;
					}
				}

				// find y at extent.XMIN or extent.XMAX
				if (B != 0)
				{
					double x;
					x = -(A / B) * extent.XMin + (C / B);
					if (extent.YMin <= x && extent.YMax >= x)
					{
						return true;
					}

					x = -(A / B) * extent.XMax + (C / B);
					if (extent.YMin <= x && extent.YMax >= x)
					{
						return true;
					}
				}
				else if (pt1.Y == extent.XMin || pt1.Y == extent.XMax)
				{
					double maxX;
					double minX;
					if (pt1.X > pt2.X)
					{
						maxX = pt1.X;
						minX = pt2.X;
					}
					else
					{
						maxX = pt2.X;
						minX = pt1.X;
					}
					if (minX <= extent.XMin && maxX >= extent.XMin)
					{
						return true;
					}
					if (minX <= extent.XMax && maxX >= extent.XMax)
					{
						return true;
					}
					if (minX >= extent.XMin && maxX <= extent.XMax)
					{
						return true;
					}
				}
			}
			return false;
		}

		//From de Berg, Cheong, van Kreveld, and Overmars. Computational Geometry Third Edition. Springer 2008.
		private static bool SegmentsIntersect(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
		{
			//a*x+b*x = c
			double a = y2 - y1;
			double b = x1 - x2;
			double c = a * x1 + b * y1;
			//d*x+e*y = f
			double d = y4 - y3;
			double e = x3 - x4;
			double f = d * x3 + e * y3;

			//Determinant of matrix:
			// a b
			// d e
			double det = a * e - d * b;
			//If the determininat is 0, then the segments are parallel
			if (det == 0)
			{
				//the segments are parallel
				//Calculate slopes and x intercepts and compare
				if (a == 0)
				{
					//the segment 1 is horizontal
					if (d != 0)
					{
						//the segment 2 is not.  They can't be parallel
						return false;
					}
					if (y1 == y3 && Math.Max(x1, x2) >= Math.Min(x3, x4) && Math.Max(x3, x4) >= Math.Min(x1, x2))
					{
						//the line defined by segment 2 crosses the y axis
						//at the same point
						return true;
					}
					return false;
				}
				if (d == 0)
				{
					return false;
				}
				return (c / a == f / d) && Math.Max(y1, y2) >= Math.Min(y3, y4) && Math.Max(y3, y4) >= Math.Min(y1, y2);
			}


			// This is Cramer's rule for the intersection of the two lines. The intersection point
			// must then fall within the bounding ranges of both segments, inclusive of the
			// endpoints.
			double x = (e * c - b * f) / det;
			if (Math.Min(x1, x2) > x || x > Math.Max(x1, x2))
			{
				return false;
			}
			double y = (a * f - d * c) / det;
			if (Math.Min(y1, y2) > y || y > Math.Max(y1, y2))
			{
				return false;
			}
			if (Math.Min(x3, x4) > x || x > Math.Max(x3, x4))
			{
				return false;
			}
			if (Math.Min(y3, y4) > y || y > Math.Max(y3, y4))
			{
				return false;
			}

			return true;
		}

		private static double min(double d1, double d2)
		{
			if (d1 < d2)
			{
				return d1;
			}
			return d2;
		}

		private static bool SegmentExtentInExtent(Point pt1, Point pt2, Envelope extent)
		{
			// These are the segment's bounding box, which feeds the same overlap test used for
			// envelopes. The only difference is that the first comparison is strict.
			double minx = pt1.X < pt2.X ? pt1.X : pt2.X;
			double miny = pt1.Y < pt2.Y ? pt1.Y : pt2.Y;
			double maxx = pt1.X > pt2.X ? pt1.X : pt2.X;
			double maxy = pt1.Y > pt2.Y ? pt1.Y : pt2.Y;
			if (minx < extent.XMax)
			{
				//the envelope is within range of the extent,
				//and the bounding boxes intersect
				if (extent.XMin <= maxx
					&& miny <= extent.YMax
					&& extent.YMin <= maxy)
				{
					return true;
				}
			}
			else
			{
				//the envelope is outsize the range of the extent, and
				//the bounding boxed intersect
				if (extent.XMin >= maxx
					&& miny >= extent.YMax
					&& extent.YMin >= maxy)
				{
					return true;
				}
			}
			return false;
		}
	}
}
