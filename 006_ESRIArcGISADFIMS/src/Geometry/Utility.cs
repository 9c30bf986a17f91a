using System;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
    /// <summary>
    /// This class provides internal geometry-related utility methods.
    /// </summary>
    internal class Utility
    {

        /// <summary>
        /// This method converts a string of point coordinate pairs to a PointCollection.
        /// Note that the string must not contain opening and closing parentheses, as in
        /// traditional WKT.
        /// </summary>
        /// <param name="coords">The string of point coordinate pairs.</param>
        /// <param name="pointDelimiter">The point coordinate pairs delimiter value.</param>
        /// <param name="xyDelimiter">The x and y coordinate pair delimiter value.</param>
        /// <returns>The PointCollection holding the points.</returns>
        internal static PointCollection StringToPoints(string coords, char pointDelimiter, char xyDelimiter)
        {
            // There is no trimming or empty-part handling, so a trailing delimiter, or a pair
            // without xyDelimiter, throws. double.Parse uses the current culture.
            PointCollection points = new PointCollection();
            string[] cpList = null;
            cpList = coords.Split(pointDelimiter);

            foreach (string sXY in cpList)
            {
                string[] res = sXY.Split(xyDelimiter);
                Point point = new Point();
                point.X = double.Parse(res[0]);
                point.Y = double.Parse(res[1]);
                points.Add(point);
            }
            return points;
        }

        /// <summary>
        /// This method determines if a point intersects an extent.
        /// </summary>
        /// <param name="point">The point to be tested.</param>
        /// <param name="extent">The extent to be tested against.</param>
        /// <returns>true if the point intersects the extent, false otherwise.</returns>
        private static bool GeometryInExtent(Point point, Envelope extent)
        {
            // The edges are inclusive, so a point lying exactly on the boundary counts as inside.
            if (point.X >= extent.XMin && point.X <= extent.XMax &&
                point.Y >= extent.YMin && point.Y <= extent.YMax)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method determines if a polygon intersects an extent.
        /// </summary>
        /// <param name="polygon">The polygon to be tested.</param>
        /// <param name="extent">The extent to be tested against.</param>
        /// <returns>true if the polygon intersects the extent, false otherwise.</returns>
        private static bool GeometryInExtent(Polygon polygon, Envelope extent)
        {
            // Reduces the shape to its bounding box; only the box is tested, not the rings
            // themselves. With no points, the box keeps its MaxValue and MinValue seeds and the
            // test returns false.
            double xMin = double.MaxValue;
            double yMin = double.MaxValue;
            double xMax = double.MinValue;
            double yMax = double.MinValue;

            for (int i = 0; i < polygon.Rings.Count; ++i)
            {
                Ring ring = polygon.Rings[i];
                for (int j = 0; j < ring.Points.Count; ++j)
                {
                    Point p = (Point)ring.Points[j];
                    if (p.X < xMin)
                        xMin = p.X;
                    if (p.Y < yMin)
                        yMin = p.Y;
                    if (p.X > xMax)
                        xMax = p.X;
                    if (p.Y > yMax)
                        yMax = p.Y;
                }
            }
            // The first branch is a strict box-overlap test, so boxes that only touch edges do not
            // count as intersecting.
            if (xMin < extent.XMax)
            {
                if ((extent.XMin < xMax) && (yMin < extent.YMax) && (extent.YMin < yMax))
                    return true;
            }
            else
            {
                if ((extent.XMin > xMax) && (yMin > extent.YMax) && (extent.YMin > yMax))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This method determines whether a polyline intersects an extent.
        /// </summary>
        /// <param name="pl">The polyline to be tested.</param>
        /// <param name="extent">The extent to be tested against.</param>
        /// <returns>true if the polyline intersects the extent, false otherwise.</returns>
        private static bool GeometryInExtent(Polyline pl, Envelope extent)
        {
            // Bounding-box test like the polygon case: a polyline whose box overlaps the extent
            // returns true even when no segment does.
            double xMin = double.MaxValue;
            double yMin = double.MaxValue;
            double xMax = double.MinValue;
            double yMax = double.MinValue;

            for (int i = 0; i < pl.Paths.Count; ++i)
            {
                Path path = pl.Paths[i];
                for (int j = 0; j < path.Points.Count; ++j)
                {
                    Point p = (Point)path.Points[j];
                    if (p.X < xMin)
                        xMin = p.X;
                    if (p.Y < yMin)
                        yMin = p.Y;
                    if (p.X > xMax)
                        xMax = p.X;
                    if (p.Y > yMax)
                        yMax = p.Y;
                }
            }
            if (xMin < extent.XMax)
            {
                if ((extent.XMin < xMax) && (yMin < extent.YMax) && (extent.YMin < yMax))
                    return true;
            }
            else
            {
                if ((extent.XMin > xMax) && (yMin > extent.YMax) && (extent.YMin > yMax))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This method determines whether a multipoint intersects an extent.
        /// </summary>
        /// <param name="mp">The multipoint to be tested.</param>
        /// <param name="extent">The extent to be tested against.</param>
        /// <returns>true if the multipoint intersects the extent, false otherwise.</returns>
        private static bool GeometryInExtent(Multipoint mp, Envelope extent)
        {
            // True as soon as any single point lies in the extent; an empty multipoint gives
            // false.
            for (int i = 0; i < mp.Points.Count; ++i)
            {
                if (GeometryInExtent(mp.Points[i], extent))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This method determines if an Envelope intersects an extent.
        /// </summary>
        /// <param name="geom">The Envelope to be tested.</param>
        /// <param name="extent">The extent to be tested against.</param>
        /// <returns>true if the Envelope intersects the extent, false otherwise.</returns>
        private static bool GeometryInExtent(Envelope geom, Envelope extent)
        {
            // The envelope is turned into a one-ring polygon so it uses the polygon bounding-box
            // test.
            Polygon polygon = new Polygon();
            Ring ring = new Ring();
        
            ring.Points.Add(new Point(geom.XMin, geom.YMin));
            ring.Points.Add(new Point(geom.XMin, geom.YMax));
            ring.Points.Add(new Point(geom.XMax, geom.YMax));
            ring.Points.Add(new Point(geom.XMax, geom.YMin));
            polygon.Rings.Add(ring);

            return GeometryInExtent(polygon,  extent);
        }
        
        /// <summary>
        /// This method determines if a Geometry intersects a test extent.
        /// </summary>
        /// <param name="geometry">The geometry to be tested.</param>
        /// <param name="extent">The extent to be tested against.</param>
        /// <returns>true if the Geometry intersects the extent, false otherwise.</returns>
        internal static bool GeometryInExtent(Geometry geometry, Envelope extent)
        {
            // Null geometry or extent gives false. Subtypes are checked in this order, and any
            // other Geometry type also gives false.
            if(geometry != null && extent!=null )
            {
                if (geometry is Polygon)
                {
                    return GeometryInExtent(geometry as Polygon, extent);
                } 
                else if (geometry is Polyline)
                {
                    return GeometryInExtent(geometry as Polyline, extent);
                }
                else if (geometry is Multipoint)
                {
                    return GeometryInExtent(geometry as Multipoint, extent);
                }
                else if (geometry is Point)
                {
                    return GeometryInExtent(geometry as Point, extent);
                }
                else if (geometry is Envelope)
                {
                    return GeometryInExtent(geometry as Envelope, extent);
                }
            }
            return false;
        }
    }
}
