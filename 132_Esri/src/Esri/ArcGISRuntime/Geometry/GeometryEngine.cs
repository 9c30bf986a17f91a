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
    }
}
