using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// The base of the builders of multipart geometries (<see cref="PolygonBuilder"/>, <see cref="PolylineBuilder"/>).
/// </summary>
/// <remarks>
/// Written from its callers (the polygon and polyline builders): each hands its one native builder
/// to this class as a multipart builder and to <see cref="GeometryBuilder{T}"/> as a geometry builder.
/// </remarks>
public abstract class MultipartBuilder<T> : GeometryBuilder<T> where T : Geometry
{
    /// <summary>
    /// Gets the underlying <see cref="RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder"/> counterpart of this object.
    /// </summary>
    internal abstract CoreMultipartBuilder CoreMultipartBuilder { get; }

    private RuntimePartCollection? _lazyParts;

    /// <summary>
    /// Gets the parts of the builder; every change to them changes the builder.
    /// </summary>
    public System.Collections.Generic.IList<MutablePart> Parts => _lazyParts ??= new RuntimePartCollection(CoreMultipartBuilder.Parts);

    private protected MultipartBuilder(SpatialReference? spatialReference)
        : base(spatialReference!)
    {
    }
}
