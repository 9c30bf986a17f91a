using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

namespace Esri.ArcGISRuntime.Geometry;

/// <summary>
/// A segment whose geometry is essentially that of a straight line.
/// </summary>
public class LineSegment : Segment
{
    /// <summary>
    /// Kept typed as a native line segment so line-specific calls need no cast from the base
    /// CoreSegment.
    /// </summary>
    private readonly CoreLineSegment _coreReference;
    internal override CoreSegment CoreSegment => _coreReference;

    internal CoreLineSegment CoreLineSegment => _coreReference;

    /// <summary>
    /// The same native object backs both this wrapper and the Segment base, so base properties
    /// reflect this line.
    /// </summary>
    internal LineSegment(CoreLineSegment coreSegment) : base(coreSegment) => _coreReference = coreSegment;

    [return: NotNullIfNotNull(nameof(coreSegment))]
    internal static LineSegment? CreateFromCore(CoreLineSegment? coreSegment)
    {
        // Null in gives null out, which lets native results that may be absent pass straight
        // through.
        if (coreSegment == null) { return null; }
        return new LineSegment(coreSegment);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LineSegment" /> class.
    /// </summary>
    /// <param name="xStart">Double representing the x-coordinate of the start of this line segment.</param>
    /// <param name="yStart">Double representing the y-coordinate of the start of this line segment.</param>
    /// <param name="xEnd">Double representing the x-coordinate of the end of this line segment.</param>
    /// <param name="yEnd">Double representing the y-coordinate of the end of this line segment.</param>
    public LineSegment(double xStart, double yStart, double xEnd, double yEnd) :
        this(new CoreLineSegment(xStart, yStart, xEnd, yEnd))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LineSegment" /> class with a spatial reference.
    /// </summary>
    /// <param name="xStart">Double representing the x-coordinate of the start of the line.</param>
    /// <param name="yStart">Double representing the y-coordinate of the start of the line.</param>
    /// <param name="xEnd">Double representing the x-coordinate of the end of the line.</param>
    /// <param name="yEnd">Double representing the y-coordinate of the end of the line.</param>
    /// <param name="spatialReference">the spatial reference used to interpret the coordinates.</param>
    /// <since>100.5.0</since>
    public LineSegment(double xStart, double yStart, double xEnd, double yEnd, SpatialReference spatialReference) :
        this(new CoreLineSegment(xStart, yStart, xEnd, yEnd, spatialReference?.CoreSpatialReference))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LineSegment" /> class.
    /// </summary>
    /// <param name="xStart">Double representing the x-coordinate of the start of this line segment.</param>
    /// <param name="yStart">Double representing the y-coordinate of the start of this line segment.</param>
    /// <param name="zStart">Double representing the z-coordinate of the start of this line segment.</param>
    /// <param name="xEnd">Double representing the x-coordinate of the end of this line segment.</param>
    /// <param name="yEnd">Double representing the y-coordinate of the end of this line segment.</param>
    /// <param name="zEnd">Double representing the z-coordinate of the end of this line segment.</param>
    public LineSegment(double xStart, double yStart, double zStart, double xEnd, double yEnd, double zEnd) :
        this(new CoreLineSegment(xStart, yStart, zStart, xEnd, yEnd, zEnd))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LineSegment" /> class with a spatial reference.
    /// </summary>
    /// <param name="xStart">Double representing the x-coordinate of the start of the line.</param>
    /// <param name="yStart">Double representing the y-coordinate of the start of the line.</param>
    /// <param name="zStart">Double representing the z-coordinate of the start of the line.</param>
    /// <param name="xEnd">Double representing the x-coordinate of the end of the line.</param>
    /// <param name="yEnd">Double representing the y-coordinate of the end of the line.</param>
    /// <param name="zEnd">Double representing the z-coordinate of the end of the line.</param>
    /// <param name="spatialReference">the spatial reference used to interpret the coordinates.</param>
    /// <since>100.5.0</since>
    public LineSegment(double xStart, double yStart, double zStart, double xEnd, double yEnd, double zEnd, SpatialReference spatialReference) :
        this(new CoreLineSegment(xStart, yStart, zStart, xEnd, yEnd, zEnd, spatialReference?.CoreSpatialReference))
    {
    }

    /// <summary>
    /// Create a line starting at <paramref name="startPoint" />, at an angle of <paramref name="angleRadians" /> (in Radians) with length <paramref name="length" />.
    /// </summary>
    /// <param name="startPoint">Start point of the line.</param>
    /// <param name="angleRadians">Angle of the line in Radians.</param>
    /// <param name="length">Length of the line.</param>
    /// <returns>The created <see cref="LineSegment" />.</returns>
    public static LineSegment CreateLineAtAngleFromStartPoint(MapPoint startPoint, double angleRadians, double length)
    {
        // Both a null startPoint and a point without a native object are reported as a null
        // argument before the engine is called.
        CorePoint? corePoint = startPoint?.CorePoint;
        if (corePoint == null)
        {
            throw new ArgumentNullException(nameof(startPoint));
        }

        // The engine builds the end point from the angle and length; for example angle 0 and
        // length 10 from (0,0) gives a segment ending at (10,0) if the angle is measured from the
        // x axis.
        return CreateFromCore(CoreLineSegment.CreateLineAtAngleFromStartPoint(corePoint, angleRadians, length));
    }

    /// <summary>
    /// Returns a <see cref="string">string</see> that represents the current object.
    /// </summary>
    /// <returns>A <see cref="string">string</see> that represents the current object.</returns>
    public override string ToString()
    {
        // Both end points are formatted through the same call, so start and end always share one
        // text format.
        string startPoint = StartPoint.GetAsString(true);
        string endPoint = EndPoint.GetAsString(true);
        // Stays empty when there is no spatial reference, so the text then has no trailing
        // separator.
        string srs = string.Empty;
        if (SpatialReference is not null)
        {
            srs = ", " + SpatialReference.GetAsString();
        }

        // Invariant culture keeps the surrounding text the same under every thread culture.
        return string.Format(CultureInfo.InvariantCulture, "LineSegment[Start=({0}), End=({1}){2}]", startPoint, endPoint, srs);
    }
}
