using Esri.ArcGISRuntime.Internal;
using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A segment that represents an elliptic arc.
    /// </summary>
    /// <remarks>
    /// <para>An elliptical arc is defined in a cartesian space using its:</para>
    /// <ul>
    /// <li>
    /// <term>Center Point</term>
    /// <description>
    /// A geometry Point that represents the center of the arc.
    /// </description>
    /// </li>
    /// <li>
    /// <term>Semi-major Axis</term>
    /// <description>
    /// The length of the major axis of the ellipse that defines the arc.
    /// </description>
    /// </li>
    /// <li>
    /// <term>Minor-major Ratio</term>
    /// <description>
    /// The ratio of the length of the minor axis to the length of the major axis of the ellipse that defines the arc.
    /// </description>
    /// </li>
    /// <li>
    /// <term>Rotation Angle</term>
    /// <description>
    /// The tilt angle in degrees, in the x-y plane, of the ellipse with respect to the x-axis.
    /// </description>
    /// </li>
    /// <li>
    /// <term>Start Angle</term>
    /// <description>
    /// The angle in degrees to the start point measured from the x-axis.
    /// </description>
    /// </li>
    /// <li>
    /// <term>Central Angle</term>
    /// <description>
    /// The angle in degrees between the start point and the end point as seen from the center point.
    /// </description>
    /// <para>
    /// A counter-clockwise arc has such angles increasing in value. A clockwise arc has the angle decreasing in value.
    /// </para>
    /// </li>
    /// </ul>
    /// </remarks>
    /// <seealso cref="GeometryType"/>
    public sealed class EllipticArcSegment : Esri.ArcGISRuntime.Geometry.Segment
    {
        /// <summary>
        /// The native segment this wrapper reads every property from; it is set once in the
        /// constructor and shared with the base class, so both always refer to the same core
        /// object.
        /// </summary>
        private readonly CoreEllipticArcSegment _coreReference;
        
        /// <summary>
        /// Holds the wrapped centre point after the first read of CenterPoint, so repeated reads
        /// return the same MapPoint instance instead of wrapping the core point again.
        /// </summary>
        private MapPoint? _lazyCenterPoint;

        internal override CoreSegment CoreSegment => _coreReference;
    
        internal CoreEllipticArcSegment CoreEllipticArcSegment => _coreReference;
    
        /// <summary>
        /// Private so that wrappers are only made through CreateFromCore or the public factories,
        /// which all pass a core segment already built by the native layer.
        /// </summary>
        private EllipticArcSegment(CoreEllipticArcSegment coreSegment)
            : base(coreSegment)
        {
            _coreReference = coreSegment;
        }
        
        /// <summary>
        /// The attribute tells the nullable analysis that a non-null core segment always yields a
        /// non-null wrapper, so callers need no null check in that case.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSegment")]
        internal static EllipticArcSegment? CreateFromCore(CoreEllipticArcSegment? coreSegment)
        {
            // A null core segment maps to a null wrapper rather than an exception, so results from
            // native calls that may be absent pass straight through.
            if(coreSegment == null)
            {
                return null;
            }
        
            return new EllipticArcSegment(coreSegment);
        }

        /// <summary>
        /// Returns the center point of this Elliptic Arc.
        /// </summary>
        /// <since>200.5</since>
        public MapPoint CenterPoint => RuntimeLazy.GetNonNullUnlocked(ref _lazyCenterPoint, CoreEllipticArcSegment, cs => MapPoint.CreateFromCore(cs.CenterPoint, false, null));

        /// <summary>
        /// Returns the central angle of this Elliptic Arc.
        /// </summary>
        /// <since>200.5</since>
        public double CentralAngle => _coreReference.CentralAngle;

        /// <summary>
        /// Returns the end angle of this Elliptic Arc.
        /// </summary>
        /// <since>200.5</since>
        public double EndAngle => _coreReference.EndAngle;

        /// <summary>
        /// Returns true if the semi-minor and semi-major axis lengths are equal (i.e. if the underlying
        /// ellipse is a circle). Else false.
        /// </summary>
        /// <since>200.5</since>
        public bool IsCircular => _coreReference.IsCircular;

        /// <summary>
        /// Returns true if the elliptic arc is counter-clockwise, i.e. if the central angle of the
        /// arc is positive.
        /// </summary>
        /// <since>200.5</since>
        public bool IsCounterClockwise => _coreReference.IsCounterClockwise;

        /// <summary>
        /// Returns the ratio of the minor axis length of this Elliptic Arc to the semi-major axis length.
        /// </summary>
        /// <since>200.5</since>
        public double MinorMajorRatio => _coreReference.MinorMajorRatio;

        /// <summary>
        /// Returns the angle of rotation of x-axis of the ellipse in en x-y plane.
        /// </summary>
        /// <since>200.5</since>
        public double RotationAngle => _coreReference.RotationAngle;

        /// <summary>
        /// Returns the length of the semi-major axis of this Elliptic Arc.
        /// </summary>
        /// <since>200.5</since>
        public double SemiMajorAxis => _coreReference.SemiMajorAxis;

        /// <summary>
        /// Returns the length of the semi-minor axis of this Elliptic Arc.
        /// </summary>
        /// <since>200.5</since>
        public double SemiMinorAxis => _coreReference.SemiMinorAxis;

        /// <summary>
        /// Returns the start angle of this Elliptic Arc.
        /// </summary>
        /// <since>200.5</since>
        public double StartAngle => _coreReference.StartAngle;

        /// <summary>
        /// Creates a circular elliptic arc segment from a center point, a radius, a start angle and a central angle.
        /// </summary>
        /// <param name="centerPoint">The center point of the circle containing the arc.</param>
        /// <param name="radius">The radius of the circle containing the arc.</param>
        /// <param name="startAngle">The start angle in decimal degrees of the portion of the circle defined by the arc.</param>
        /// <param name="centralAngle">The central angle of the arc, in decimal degrees from the startAngle.</param>
        /// <param name="spatialReference">The spatial reference of the arc.</param>
        /// <returns>Returns a circular elliptic arc segment.</returns>
        /// <since>200.0</since>
        public static EllipticArcSegment CreateCircularEllipticArc(MapPoint centerPoint, double radius, double startAngle, double centralAngle, SpatialReference? spatialReference)
        {
            // A point whose core point is null is treated the same as a null point, because the
            // native factory needs the core point and would have nothing to build from.
            if(centerPoint?.CorePoint == null)
                throw new System.ArgumentNullException(nameof(centerPoint));
        
            // The spatial reference may be null; then null is passed on to the native factory.
            // Angles are in decimal degrees, and a negative central angle gives a clockwise arc,
            // since IsCounterClockwise is true only for a positive central angle.
            return CreateFromCore(CoreEllipticArcSegment.CreateCircularEllipticArc(centerPoint.CorePoint, radius, startAngle, centralAngle, spatialReference?.CoreSpatialReference));
        }

        /// <summary>
        /// Creates a circular elliptic arc segment through a start point, an end point and an interior point.
        /// </summary>
        /// <param name="startPoint">A point on the arc.</param>
        /// <param name="endPoint">A point on the arc.</param>
        /// <param name="interiorPoint">A point falling between the start and end points.</param>
        /// <param name="spatialReference">The spatial reference of the arc.</param>
        /// <returns>Returns a circular elliptic arc segment.</returns>
        /// <since>200.0</since>
        public static EllipticArcSegment CreateCircularEllipticArc(MapPoint startPoint, MapPoint endPoint, MapPoint interiorPoint, SpatialReference? spatialReference)
        {
            // All three points are checked before any native call, so a bad argument is reported
            // by name and no partial native work is done.
            if(startPoint?.CorePoint == null)
                throw new System.ArgumentNullException(nameof(startPoint));
            if(endPoint?.CorePoint == null)
                throw new System.ArgumentNullException(nameof(endPoint));
            if(interiorPoint?.CorePoint == null)
                throw new System.ArgumentNullException(nameof(interiorPoint));
        
            // The interior point picks which of the two arcs between start and end is built, so it
            // must lie between them on the intended arc.
            return CreateFromCore(CoreEllipticArcSegment.CreateCircularEllipticArc(startPoint.CorePoint, endPoint.CorePoint, interiorPoint.CorePoint, spatialReference?.CoreSpatialReference));
        }
    }
}
