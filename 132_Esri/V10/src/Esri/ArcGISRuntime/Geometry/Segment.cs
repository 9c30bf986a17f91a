namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A piece of a part of a polyline or polygon, from a start point to an end point. Written
    /// from its callers (SegmentCollection, which holds line segments only); immutable.
    /// </summary>
    public abstract class Segment
    {
        internal Segment(MapPoint startPoint, MapPoint endPoint, SpatialReference spatialReference)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            SpatialReference = spatialReference;
        }

        public MapPoint StartPoint { get; private set; }

        public MapPoint EndPoint { get; private set; }

        public SpatialReference SpatialReference { get; private set; }

        /// <summary>
        /// Gets whether the segment starts where it ends (a single point held as a segment).
        /// </summary>
        public bool IsClosed
        {
            get { return StartPoint.IsEqualValues(EndPoint); }
        }

        public abstract Segment Clone();

        internal abstract Segment GetWithNewStartEnd(MapPoint startPoint, MapPoint endPoint);

        internal Segment GetWithNewStart(MapPoint startPoint)
        {
            return GetWithNewStartEnd(startPoint, EndPoint);
        }

        internal Segment GetWithNewEnd(MapPoint endPoint)
        {
            return GetWithNewStartEnd(StartPoint, endPoint);
        }

        internal Segment GetWithSpatialReference(SpatialReference spatialReference)
        {
            return GetWithNewStartEnd(StartPoint.GetWithSpatialReference(spatialReference), EndPoint.GetWithSpatialReference(spatialReference));
        }
    }
}
