/*
 * A straight segment between two non-null points, with its planar length computed from their X and
 * Y.
 */
using System;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A straight segment. Written from its callers; the spatial reference is the points' one.
    /// </summary>
    public sealed class LineSegment : Segment
    {
        /// <summary>
        /// Arguments are evaluated left to right, so a null point throws ArgumentNullException
        /// before its SpatialReference is read. The start point's spatial reference wins, and the
        /// end point's is used when it is null.
        /// </summary>
        public LineSegment(MapPoint startPoint, MapPoint endPoint)
            : base(CheckPoint(startPoint, "startPoint"), CheckPoint(endPoint, "endPoint"), startPoint.SpatialReference ?? endPoint.SpatialReference)
        {
        }

        public double Length
        {
            get
            {
                // Z is ignored: (0, 0) to (3, 4) gives 5, in coordinate units.
                double dx = EndPoint.X - StartPoint.X;
                double dy = EndPoint.Y - StartPoint.Y;
                return Math.Sqrt(dx * dx + dy * dy);
            }
        }

        public override Segment Clone()
        {
            return new LineSegment(StartPoint, EndPoint);
        }

        internal override Segment GetWithNewStartEnd(MapPoint startPoint, MapPoint endPoint)
        {
            return new LineSegment(startPoint, endPoint);
        }

        private static MapPoint CheckPoint(MapPoint point, string name)
        {
            if (point == null)
            {
                throw new ArgumentNullException(name);
            }
            return point;
        }
    }
}
