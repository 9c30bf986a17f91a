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
        /// <summary>
        /// Returns the area within a distance of the geometry on the ellipsoid.
        /// </summary>
        public static Geometry GeodesicBuffer(Geometry geometry, double distance, LinearUnit unit, double maxDeviation = double.NaN, GeodeticCurveType curveType = GeodeticCurveType.Geodesic)
        {
            if (geometry == null)
                throw new ArgumentNullException("geometry");
            if (geometry.SpatialReference == null)
                throw new ArgumentException("The geometry has no spatial reference.", "geometry");
            double meters = unit != null ? unit.ConvertTo(distance, LinearUnits.Meters) : distance;
            double deviationMeters = double.IsNaN(maxDeviation) || unit == null ? maxDeviation : unit.ConvertTo(maxDeviation, LinearUnits.Meters);
            var result = CoreGeometryEngine.GeodesicBuffer(geometry.GetCoreGeometry(), geometry.GetCoreSpatialReference(), meters, (CoreGeodeticCurveType)curveType, deviationMeters);
            return Geometry.CreateFromCoreGeometry(result, geometry.SpatialReference);
        }

        /// <summary>
        /// Returns the geometry with points added along its segments so no segment on the
        /// ellipsoid is longer than the given length.
        /// </summary>
        public static Geometry GeodesicDensify(Geometry geometry, double maxSegmentLength, LinearUnit unit, GeodeticCurveType curveType = GeodeticCurveType.Geodesic)
        {
            if (geometry == null)
                throw new ArgumentNullException("geometry");
            if (geometry.SpatialReference == null)
                throw new ArgumentException("The geometry has no spatial reference.", "geometry");
            double meters = unit != null ? unit.ConvertTo(maxSegmentLength, LinearUnits.Meters) : maxSegmentLength;
            var result = CoreGeometryEngine.GeodesicDensify(geometry.GetCoreGeometry(), geometry.GetCoreSpatialReference(), meters, (CoreGeodeticCurveType)curveType);
            return Geometry.CreateFromCoreGeometry(result, geometry.SpatialReference);
        }

        /// <summary>
        /// Returns the ellipse of the parameters on the ellipsoid, as a polygon (or polyline /
        /// multipoint when the parameters ask for it).
        /// </summary>
        public static Geometry GeodesicEllipse(GeodesicEllipseParameters parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");
            if (parameters.Center == null || parameters.Center.SpatialReference == null)
                throw new ArgumentException("The ellipse center has no spatial reference.", "parameters");
            var unit = parameters.LinearUnit ?? LinearUnits.Meters;
            var result = CoreGeometryEngine.GeodesicEllipse(parameters.Center.GetCoreCoordinate2D(), parameters.Center.GetCoreSpatialReference(),
                parameters.OutGeometryType == GeometryType.Polyline ? CoreGeometryType.Polyline
                    : parameters.OutGeometryType == GeometryType.Multipoint ? CoreGeometryType.Multipoint : CoreGeometryType.Polygon,
                unit.ConvertTo(parameters.SemiAxis1Length, LinearUnits.Meters), unit.ConvertTo(parameters.SemiAxis2Length, LinearUnits.Meters),
                parameters.AxisDirection, unit.ConvertTo(parameters.MaxSegmentLength, LinearUnits.Meters), (uint)parameters.MaxPointCount);
            return Geometry.CreateFromCoreGeometry(result, parameters.Center.SpatialReference);
        }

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
