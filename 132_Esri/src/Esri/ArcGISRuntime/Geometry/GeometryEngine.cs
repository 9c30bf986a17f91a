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
    }
}
