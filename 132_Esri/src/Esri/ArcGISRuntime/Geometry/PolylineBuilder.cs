using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Provides the ability to build a <see cref="Polyline"/> geometry.
/// </summary>
/// <remarks>
/// Written from its callers (the geometry and sketch editors), in the form of <see cref="PolygonBuilder"/>.
/// </remarks>
public sealed class PolylineBuilder : MultipartBuilder<Polyline>
{
    /// <summary>
    /// Single core object exposed through three typed views (polyline, multipart and geometry
    /// builder), so all of them see the same state.
    /// </summary>
    private readonly CorePolylineBuilder _coreReference;

    internal CorePolylineBuilder CorePolylineBuilder => _coreReference;

    internal override CoreGeometryBuilder CoreGeometryBuilder => _coreReference;

    internal override CoreMultipartBuilder CoreMultipartBuilder => _coreReference;

    private PolylineBuilder(CorePolylineBuilder coreBuilder, SpatialReference? spatialReference)
        : base(spatialReference)
    {
        _coreReference = coreBuilder;
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="spatialReference">The spatial reference of the builder. May be null.</param>
    public PolylineBuilder(SpatialReference? spatialReference)
        : this(new CorePolylineBuilder(spatialReference?.CoreSpatialReference!), spatialReference)
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="polyline">The polyline geometry that will be used when initializing the builder.</param>
    public PolylineBuilder(Polyline? polyline)
        : this(new CorePolylineBuilder(polyline?.CorePolyline!), polyline?.SpatialReference)
    {
    }

    /// <summary>
    /// Returns the current state of the polyline builder as a new polyline instance.
    /// </summary>
    /// <returns>An instance of a polyline.</returns>
    public override Polyline ToGeometry() => Polyline.CreateFromCore((CorePolyline)_coreReference.ToGeometry(), true, SpatialReference);
}
