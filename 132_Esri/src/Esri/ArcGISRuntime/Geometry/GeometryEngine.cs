using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Geometry operations computed by the GIS engine.
    /// </summary>
    /// <remarks>
    /// Written from its callers (Envelope's outline); each operation hands the geometries to the
    /// native geometry engine and wraps its result.
    /// </remarks>
    public static class GeometryEngine
    {
        /// <summary>
        /// Gets the boundary of a geometry: the outline of a polygon or envelope, the end points of a polyline.
        /// </summary>
        public static Geometry? Boundary(Geometry geometry) =>
            Geometry.CreateFromCore(CoreGeometryEngine.Boundary((geometry ?? throw new System.ArgumentNullException(nameof(geometry))).CoreGeometry));

        /// <summary>
        /// Gets a copy of a geometry with the given z on every vertex; a null geometry gives null.
        /// </summary>
        public static Geometry? SetZ(Geometry? geometry, double z) =>
            geometry == null ? null : Geometry.CreateFromCore(CoreGeometryEngine.SetZ(geometry.CoreGeometry, z));

        /// <summary>
        /// Gets a copy of a geometry with the given m on every vertex; a null geometry gives null.
        /// </summary>
        public static Geometry? SetM(Geometry? geometry, double m) =>
            geometry == null ? null : Geometry.CreateFromCore(CoreGeometryEngine.SetM(geometry.CoreGeometry, m));

        /// <summary>
        /// Gets a copy of a geometry with the given z and m on every vertex; a null geometry gives null.
        /// </summary>
        public static Geometry? SetZAndM(Geometry? geometry, double z, double m) =>
            geometry == null ? null : Geometry.CreateFromCore(CoreGeometryEngine.SetZAndM(geometry.CoreGeometry, z, m));

        /// <summary>
        /// Gets a copy of a geometry projected to the given spatial reference.
        /// </summary>
        public static Geometry? Project(Geometry geometry, SpatialReference outputSpatialReference) =>
            Geometry.CreateFromCore(CoreGeometryEngine.Project((geometry ?? throw new System.ArgumentNullException(nameof(geometry))).CoreGeometry,
                (outputSpatialReference ?? throw new System.ArgumentNullException(nameof(outputSpatialReference))).CoreSpatialReference));

        /// <summary>
        /// Gets whether the first geometry lies within the second.
        /// </summary>
        public static bool Within(Geometry geometry1, Geometry geometry2) =>
            CoreGeometryEngine.Within((geometry1 ?? throw new System.ArgumentNullException(nameof(geometry1))).CoreGeometry,
                (geometry2 ?? throw new System.ArgumentNullException(nameof(geometry2))).CoreGeometry);

        /// <summary>
        /// Gets the point of a geometry nearest to the given point.
        /// </summary>
        public static ProximityResult? NearestCoordinate(Geometry geometry, MapPoint point) =>
            ProximityResult.CreateFromCore(CoreGeometryEngine.NearestCoordinate((geometry ?? throw new System.ArgumentNullException(nameof(geometry))).CoreGeometry,
                (point ?? throw new System.ArgumentNullException(nameof(point))).CorePoint));

        /// <summary>
        /// Gets the vertex of a geometry nearest to the given point.
        /// </summary>
        public static ProximityResult? NearestVertex(Geometry geometry, MapPoint point) =>
            ProximityResult.CreateFromCore(CoreGeometryEngine.NearestVertex((geometry ?? throw new System.ArgumentNullException(nameof(geometry))).CoreGeometry,
                (point ?? throw new System.ArgumentNullException(nameof(point))).CorePoint));

        /// <summary>
        /// Gets the geodesic length of a geometry, in the given unit (meters when none is given).
        /// </summary>
        public static double LengthGeodetic(Geometry geometry, LinearUnit? lengthUnit = null, GeodeticCurveType curveType = GeodeticCurveType.Geodesic) =>
            CoreGeometryEngine.LengthGeodetic((geometry ?? throw new System.ArgumentNullException(nameof(geometry))).CoreGeometry,
                (lengthUnit ?? LinearUnits.Meters).CoreLinearUnit, (CoreGeodeticCurveType)curveType);

        /// <summary>
        /// Gets a copy of a geometry with vertices added along geodesic curves, at most the given length apart.
        /// </summary>
        public static Geometry? DensifyGeodetic(Geometry geometry, double maxSegmentLength, LinearUnit? lengthUnit = null, GeodeticCurveType curveType = GeodeticCurveType.Geodesic) =>
            Geometry.CreateFromCore(CoreGeometryEngine.DensifyGeodetic((geometry ?? throw new System.ArgumentNullException(nameof(geometry))).CoreGeometry,
                maxSegmentLength, (lengthUnit ?? LinearUnits.Meters).CoreLinearUnit, (CoreGeodeticCurveType)curveType));
    }
}
