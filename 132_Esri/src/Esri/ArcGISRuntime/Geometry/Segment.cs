using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// A segment joins a start point to an end point of a multipart geometry's part: a line, a cubic
/// Bezier curve or an elliptic arc. Written from its callers; every value comes from its native
/// segment.
/// </summary>
public abstract class Segment
{
    private MapPoint? _lazyStartPoint;
    private MapPoint? _lazyEndPoint;

    private protected Segment(CoreSegment coreSegment)
    {
    }

    internal abstract CoreSegment CoreSegment { get; }

    /// <summary>
    /// Gets the start point of the segment.
    /// </summary>
    public MapPoint StartPoint => _lazyStartPoint ??= MapPoint.CreateFromCore(CoreSegment.StartPoint, true, SpatialReference)!;

    /// <summary>
    /// Gets the end point of the segment.
    /// </summary>
    public MapPoint EndPoint => _lazyEndPoint ??= MapPoint.CreateFromCore(CoreSegment.EndPoint, true, SpatialReference)!;

    /// <summary>
    /// Gets the spatial reference of the segment.
    /// </summary>
    public SpatialReference? SpatialReference => SpatialReference.CreateFromCore(CoreSegment.SpatialReference);

    /// <summary>
    /// Gets a value indicating whether the start and end points of the segment are the same.
    /// </summary>
    public bool IsClosed => CoreSegment.IsClosed;

    /// <summary>
    /// Gets a value indicating whether the segment is a curve.
    /// </summary>
    public bool IsCurve => CoreSegment.IsCurve;

}
