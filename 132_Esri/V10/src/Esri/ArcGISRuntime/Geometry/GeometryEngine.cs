using System;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Geometry operations of the 10.2 line, computed by the native core (CoreGeometryEngine).
    /// Written from its callers: only the operations they use.
    /// </summary>
    public static class GeometryEngine
    {
        /// <summary>
        /// Projects a geometry into another spatial reference; a geometry already in it comes back
        /// as it is.
        /// </summary>
        public static Geometry Project(Geometry geometry, SpatialReference outputSpatialReference)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            if (outputSpatialReference == null)
            {
                throw new ArgumentNullException("outputSpatialReference");
            }
            if (geometry.SpatialReference == null)
            {
                throw new ArgumentException("The geometry has no spatial reference.", "geometry");
            }
            if (SpatialReference.AreEqual(geometry.SpatialReference, outputSpatialReference, false))
            {
                return geometry;
            }
            var projected = CoreGeometryEngine.Project(geometry.GetCoreGeometry(), geometry.SpatialReference.GetCoreSpatialReference(),
                                                       outputSpatialReference.GetCoreSpatialReference());
            return Geometry.CreateFromCoreGeometry(projected, outputSpatialReference);
        }

        /// <summary>
        /// Moves a geometry that crosses or lies beyond the dateline of its spatial reference back
        /// into the world between the datelines, cutting it at the dateline where needed.
        /// </summary>
        public static Geometry NormalizeCentralMeridian(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            return NormalizeCentralMeridian(geometry, geometry.SpatialReference);
        }

        internal static Geometry NormalizeCentralMeridian(Geometry geometry, SpatialReference spatialReference)
        {
            if (geometry == null || geometry.IsEmpty)
            {
                return geometry;
            }
            var normalized = CoreGeometryEngine.NormalizeCentralMeridian(geometry.GetCoreGeometry(),
                                                                         spatialReference == null ? null : spatialReference.GetCoreSpatialReference());
            return Geometry.CreateFromCoreGeometry(normalized, geometry.SpatialReference ?? spatialReference);
        }

        /// <summary>
        /// Normalizes a geometry whose spatial reference knows a dateline; any other comes back as
        /// it is.
        /// </summary>
        internal static Geometry NormalizeCentralMeridianOfGeometry(Geometry geometry)
        {
            if (geometry == null || geometry.SpatialReference == null || double.IsNaN(geometry.SpatialReference.GetDateline()))
            {
                return geometry;
            }
            return NormalizeCentralMeridian(geometry);
        }

        /// <summary>
        /// Returns the planar length of a geometry, in the units of its spatial reference.
        /// </summary>
        public static double Length(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            return CoreGeometryEngine.Length(geometry.GetCoreGeometry());
        }

        /// <summary>
        /// Returns the planar area of a geometry, in the square units of its spatial reference.
        /// </summary>
        public static double Area(Geometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            return CoreGeometryEngine.Area(geometry.GetCoreGeometry());
        }

        /// <summary>
        /// Returns the length of a geometry on the ellipsoid, in meters.
        /// </summary>
        public static double GeodesicLength(Geometry geometry, GeodeticCurveType curveType = GeodeticCurveType.Geodesic)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            if (geometry.SpatialReference == null)
            {
                throw new ArgumentException("The geometry has no spatial reference.", "geometry");
            }
            return CoreGeometryEngine.GeodesicLength(geometry.GetCoreGeometry(), geometry.SpatialReference.GetCoreSpatialReference(), (CoreGeodeticCurveType)curveType);
        }
    }
}
