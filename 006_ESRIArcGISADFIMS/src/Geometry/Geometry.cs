/*
 * Holds the spatial reference shared by all geometry types and converts a geometry's coordinates
 * from map units to image pixel coordinates in place. TransformGeometryToScreen picks a branch by
 * runtime type. Each branch walks down through rings, holes, paths or point lists until every
 * vertex reaches TransformPointToScreen. That method asks the point for its pixel position within
 * the given extent and image size and overwrites X and Y. The spatial reference is left as it was,
 * so after the call the coordinates are pixels while the property still names the original system.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// Base class for all geometry objects
	/// </summary>
	[Serializable()]
    [XmlInclude(typeof(Multipoint))]
    [XmlInclude(typeof(Polyline))]
    [XmlInclude(typeof(Polygon))]
    [XmlInclude(typeof(Point))]
    [XmlInclude(typeof(Envelope))]
	public abstract class Geometry : ICloneable
	{
        private ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference spatialReference;

        public abstract object Clone(); 

		/// <summary>
		/// The spatial reference of the geometry object. Use the <see cref="ESRI.ArcGIS.ADF.IMS.Projection.Projection"/> class to project the object to another spatial reference.
		/// </summary>
        public ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference SpatialReference
		{
			get{ return spatialReference; }
			set{ spatialReference = value; }
		}
        
        /// <summary>
        /// Geometries of any other type, such as Envelope, pass through unchanged.
        /// </summary>
        public static void TransformGeometryToScreen(Geometry geometry, Envelope extent, int imageWidth, int imageHeight)
        {
            if (geometry is Polygon)
                TransformPolygonToScreen(geometry as Polygon, extent, imageWidth, imageHeight);
            else if (geometry is Polyline)
                TransformPolylineToScreen(geometry as Polyline, extent, imageWidth, imageHeight);
            else if (geometry is Multipoint)
                TransformMultipointToScreen(geometry as Multipoint, extent, imageWidth, imageHeight);
            else if (geometry is Point)
                TransformPointToScreen(geometry as Point, extent, imageWidth, imageHeight);
        }

        private static void TransformPointToScreen(Point point, Envelope extent, int imageWidth, int imageHeight)
        {
            // The result is an integer System.Drawing.Point, so the stored coordinates become
            // whole pixel values.
            System.Drawing.Point p = point.ToScreenPoint(extent, imageWidth, imageHeight);
            point.X = p.X;
            point.Y = p.Y;
        }

        private static void TransformPolygonToScreen(Polygon polygon, Envelope extent, int imageWidth, int imageHeight)
        {
            for (int i = 0; i < polygon.Rings.Count; i++)
                TransformRingToScreen(polygon.Rings[i], extent, imageWidth, imageHeight);
        }

        /// <summary>
        /// Holes are nested inside the ring, so their vertices must be converted here too or they
        /// would remain in map units.
        /// </summary>
        private static void TransformRingToScreen(Ring ring, Envelope extent, int imageWidth, int imageHeight)
        {
            for (int i = 0; i < ring.Points.Count; i++)
                TransformPointToScreen(ring.Points[i], extent, imageWidth, imageHeight);

            for (int i = 0; i < ring.Holes.Count; i++)
            {
                Hole currHole = ring.Holes[i];
                for (int j = 0; j < currHole.Points.Count; j++)
                    TransformPointToScreen(currHole.Points[j], extent, imageWidth, imageHeight);
            }
        }

        /// <summary>
        /// Each path of the polyline is converted vertex by vertex through TransformPathToScreen.
        /// </summary>
        private static void TransformPolylineToScreen(Polyline pl, Envelope extent, int imageWidth, int imageHeight)
        {
            for (int i = 0; i < pl.Paths.Count; i++)
                TransformPathToScreen(pl.Paths[i], extent, imageWidth, imageHeight);
        }

        private static void TransformPathToScreen(Path path, Envelope extent, int imageWidth, int imageHeight)
        {
            for (int i = 0; i < path.Points.Count; i++)
                TransformPointToScreen(path.Points[i], extent, imageWidth, imageHeight);
        }

        /// <summary>
        /// Mutates the points held in mp.Points; the collection itself is not replaced.
        /// </summary>
        private static void TransformMultipointToScreen(Multipoint mp, Envelope extent, int imageWidth, int imageHeight)
        {
            for (int i = 0; i < mp.Points.Count; i++)
                TransformPointToScreen(mp.Points[i], extent, imageWidth, imageHeight);
        }

    }
}
