namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// Defines a cubic Bezier segment that is part of a <see cref="Geometry"/> object.
/// </summary>
/// <remarks>A cubic Bezier segment is a path between two points that is defined by four total points.
/// The magnitude and direction of the two control points (<see cref="ControlPoint1"/> and <see cref="ControlPoint2"/>)
/// determine the path of the curve between the <see cref="Segment.StartPoint"/> and <see cref="Segment.EndPoint"/>.
/// </remarks>
public sealed class CubicBezierSegment : Segment
{
    private readonly RuntimeCoreNet.GeneratedWrappers.CoreCubicBezierSegment _coreReference;
    /// <summary>
    /// These caches are filled without a lock; two threads racing on first read may each build a
    /// wrapper, and either one may be kept.
    /// </summary>
    private volatile MapPoint? _lazyControlPoint1;
    private volatile MapPoint? _lazyControlPoint2;

    internal override RuntimeCoreNet.GeneratedWrappers.CoreSegment CoreSegment => _coreReference;

    internal RuntimeCoreNet.GeneratedWrappers.CoreCubicBezierSegment CoreCubicBezierSegment => _coreReference;

    /// <summary>
    /// The core segment is stored typed so the control points can be read without casting
    /// CoreSegment.
    /// </summary>
    private CubicBezierSegment(RuntimeCoreNet.GeneratedWrappers.CoreCubicBezierSegment coreSegment) : base(coreSegment) => _coreReference = coreSegment;

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreSegment))]
    internal static CubicBezierSegment? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreCubicBezierSegment? coreSegment)
    {
        if (coreSegment == null) return null;
        // A new wrapper is made for each call; wrappers are not shared per core segment.
        return new CubicBezierSegment(coreSegment);
    }

    /// <summary>
    /// Gets the first control point of this segment.
    /// </summary>
    /// <remarks>The magnitude and direction of the first control point (<see cref="ControlPoint1"/>) together with the second control point (<see cref="ControlPoint2"/>)
    /// determine the path of the curve between the <see cref="Segment.StartPoint"/> and <see cref="Segment.EndPoint"/>.
    /// </remarks>
    public MapPoint ControlPoint1 => Internal.RuntimeLazy.GetNonNullUnlocked(ref _lazyControlPoint1, CoreCubicBezierSegment, cs => MapPoint.CreateFromCore(cs.ControlPoint1, false));

    /// <summary>
    /// Gets the second control point of this segment.
    /// </summary>
    /// <remarks>The magnitude and direction of the second control point (<see cref="ControlPoint2"/>) together with the first control point (<see cref="ControlPoint1"/>)
    /// determine the path of the curve between the <see cref="Segment.StartPoint"/> and <see cref="Segment.EndPoint"/>.
    /// </remarks>
    public MapPoint ControlPoint2 => Internal.RuntimeLazy.GetNonNullUnlocked(ref _lazyControlPoint2, CoreCubicBezierSegment, cs => MapPoint.CreateFromCore(cs.ControlPoint2, false));
}
