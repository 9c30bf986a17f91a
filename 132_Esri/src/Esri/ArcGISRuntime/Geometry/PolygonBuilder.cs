using System;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Provides the ability to build a <see cref="Polygon"/> geometry.
/// </summary>
public sealed class PolygonBuilder : MultipartBuilder<Polygon>
{
    /// <summary>
    /// Single core object exposed through three typed views (polygon, multipart and geometry
    /// builder), so all of them see the same state.
    /// </summary>
    private readonly CorePolygonBuilder _coreReference;

    /// <summary>
    /// Gets the underlying <see cref="RuntimeCoreNet.GeneratedWrappers.CorePolygonBuilder"/> counterpart of this object.
    /// </summary>
    internal CorePolygonBuilder CorePolygonBuilder => _coreReference;

    /// <summary>
    /// Gets the underlying <see cref="RuntimeCoreNet.GeneratedWrappers.CoreGeometryBuilder"/> counterpart of this object.
    /// </summary>
    internal override CoreGeometryBuilder CoreGeometryBuilder => _coreReference;

    /// <summary>
    /// Gets the underlying <see cref="RuntimeCoreNet.GeneratedWrappers.CoreMultipartBuilder"/> counterpart of this object.
    /// </summary>
    internal override CoreMultipartBuilder CoreMultipartBuilder => _coreReference;

    /// <summary>
    /// Internal constructor to support creating an instance from a CorePolygonBuilder.
    /// </summary>
    /// <param name="coreBuilder">An instance of CorePolygonBuilder.</param>
    /// <param name="spatialReference">The spatial reference of the initialized builder.</param>
    private PolygonBuilder(CorePolygonBuilder coreBuilder, SpatialReference? spatialReference)
        : base(spatialReference)
    {
        // The spatial reference passed to the base must be the one used to create coreBuilder; the
        // public constructors keep the two in step.
        _coreReference = coreBuilder;
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="spatialReference">The spatial reference of the builder. May be null.</param>
	public PolygonBuilder(SpatialReference? spatialReference)
        : this(new CorePolygonBuilder(spatialReference?.CoreSpatialReference), spatialReference)
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="polygon">The polygon geometry that will be used when initializing the builder in the constructor.</param>
    public PolygonBuilder(Polygon? polygon)
        : this(new CorePolygonBuilder(polygon?.CorePolygon), polygon?.SpatialReference)
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="points">The points that will initializing the added parts of the polygon.</param>
    /// <param name="spatialReference">
    /// The spatial reference that will be used when initializing the builder in the constructor.
    /// May be null.
    /// </param>
    /// <exception cref="ArgumentNullException">Throws an exception when the supplied <paramref name="points"/> is null.</exception>
    public PolygonBuilder(IEnumerable<MapPoint>? points, SpatialReference? spatialReference = null)
        : this(CreateCorePolygonBuilder(new[] { points }, ref spatialReference), spatialReference)
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="points">The points that will initializing the added parts of the polygon.</param>
    /// <param name="spatialReference">
    /// The spatial reference that will be used when initializing the builder in the constructor.
    /// May be null.
    /// </param>
    /// <exception cref="ArgumentNullException">Throws an exception when the supplied <paramref name="points"/> is null.</exception>
    public PolygonBuilder(IEnumerable<IEnumerable<MapPoint>>? points, SpatialReference? spatialReference = null)
        : this(CreateCorePolygonBuilder(points, ref spatialReference), spatialReference)
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="part">The items that will be used to make each segment part of the added polygon part.</param>
    /// <param name="spatialReference">
    /// The spatial reference that will be used when initializing the builder in the constructor.
    /// May be null.
    /// </param>
    /// <exception cref="ArgumentNullException">Throws an exception when the supplied <paramref name="part"/> is null.</exception>
    public PolygonBuilder(IEnumerable<Segment>? part, SpatialReference? spatialReference = null)
        : this(CreateCorePolygonBuilder(new[] { part }, ref spatialReference), spatialReference)
    {
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="parts">The items that will be used to make each segment part of the added polygon part.</param>
    /// <param name="spatialReference">
    /// The spatial reference that will be used when initializing the builder in the constructor.
    /// May be null.
    /// </param>
    /// <exception cref="ArgumentNullException">Throws an exception when the supplied <paramref name="parts"/> is null.</exception>
    public PolygonBuilder(IEnumerable<IEnumerable<Segment>>? parts, SpatialReference? spatialReference = null)
        : this(CreateCorePolygonBuilder(parts, ref spatialReference), spatialReference)
    {
    }

    /// <summary>
    /// Creates a new polygon instance, with an initialized list of parts created from the supplied list of parts.
    /// </summary>
    /// <param name="points">The points that will initializing the added parts of the polygon.</param>
    /// <param name="spatialReference">
    /// The spatial reference that will be used when initializing the builder in the constructor.
    /// May be null. If null, the list's first map point is used to determine the spatial reference.
    /// </param>
    /// <returns>Returns an initialized instance of a corePolygonBuilder.</returns>
    /// <exception cref="ArgumentNullException">Throws an exception when the supplied <paramref name="points"/> is null.</exception>
    private static CorePolygonBuilder CreateCorePolygonBuilder(IEnumerable<IEnumerable<MapPoint>>? points, ref SpatialReference? spatialReference)
    {
        // A null outer sequence is rejected here; the single-part constructors wrap their argument
        // in a one-element array, so a null part reaches this check as an array holding null, not
        // as null itself.
        if (points == null)
            throw new ArgumentNullException(nameof(points));

        // Runs before the core builder is created because it may fill in spatialReference when the
        // caller passed null; the ref value then flows back through the constructor chain to the
        // base class.
        var parts = GeometryUtils.ConvertPointsToListOfParts(points, ref spatialReference);

        // Must use the spatial reference as updated by the conversion above, so the core builder
        // and the managed base agree on the same reference.
        var polygonBuilder = new CorePolygonBuilder(spatialReference?.CoreSpatialReference);

        // The parts collection is disposed when this method returns; the parts added to it stay
        // with polygonBuilder, which is returned.
        using var partCollection = polygonBuilder.Parts;

        foreach (var part in parts)
        {
            // Parts are added in the order the conversion produced them, which follows the
            // caller's enumeration order.
            partCollection.AddPart(part.CoreMutablePart);
        }

        return polygonBuilder;
    }

    /// <summary>
    /// Creates a new polygon instance, with an initialized list of parts created from the supplied list of segments.
    /// </summary>
    /// <param name="segments">The items that will be used to make each segment part of the added polygon part.</param>
    /// <param name="spatialReference">
    /// The spatial reference that will be used when initializing the builder in the constructor.
    /// May be null. If null, the list's first map point is used to determine the spatial reference.
    /// </param>
    /// <returns>Returns an initialized instance of a corePolygonBuilder.</returns>
    /// <exception cref="ArgumentNullException">Throws an exception when the supplied <paramref name="segments"/> is null.</exception>
    private static CorePolygonBuilder CreateCorePolygonBuilder(IEnumerable<IEnumerable<Segment>>? segments, ref SpatialReference? spatialReference)
    {
        // Same rule as the point overload: only a null outer sequence throws here, and a null
        // single part arrives wrapped in an array.
        if (segments == null)
            throw new ArgumentNullException(nameof(segments));

        // May set spatialReference from the segments when the caller gave none, so it must run
        // before the core builder is created.
        var parts = GeometryUtils.ConvertSegmentsToListOfParts(segments, ref spatialReference);

        // Built with the possibly updated spatial reference so the core builder matches what the
        // base constructor receives.
        var polygonBuilder = new CorePolygonBuilder(spatialReference?.CoreSpatialReference);

        // Disposed at method exit; the returned builder keeps the parts that were added.
        using var partCollection = polygonBuilder.Parts;

        foreach (var part in parts)
        {
            // Order of parts follows the enumeration order of the converted list.
            partCollection.AddPart(part.CoreMutablePart);
        }

        return polygonBuilder;
    }

    /// <summary>
    /// Returns a new <see cref="Polyline" /> instance from the polygon.
    /// </summary>
    /// <returns>A new polyline instance.</returns>
    public Polyline ToPolyline() => Polyline.CreateFromCore(CorePolygonBuilder.ToPolyline(), true, SpatialReference);

    /// <summary>
    /// Returns the current state of the polygon builder as a new polygon instance.
    /// </summary>
    /// <returns>An instance of a polygon.</returns>
    public override Polygon ToGeometry() => Polygon.CreateFromCore((CorePolygon)_coreReference.ToGeometry(), true, SpatialReference);
}
