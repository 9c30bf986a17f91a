namespace Esri.ArcGISRuntime.Geometry
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using RuntimeCoreNet;

    /// <summary>
    /// Provides a wrapper around the a SegmentCollection to provide it as a read only collection.
    /// </summary>
    public class ReadOnlySegmentCollection : IReadOnlyCollection<Segment>
    {
        /// <summary>
        /// The wrapped collection is created here and never handed out publicly, so callers can
        /// read the segments but cannot change them.
        /// </summary>
        private SegmentCollection _segments;

        //////////////////// Internal members ///////////////////////

        // For internal use only.
        internal SegmentCollection InternalSegmentCollection
        {
            get
            {
                return _segments;
            }
        }

        // For internal use only.
        internal ReadOnlySegmentCollection(CoreCoordinate2D[] xy, double[] z, double[] m,
                                           int startIndex, int partSize, SpatialReference sr, bool isPolygon)
        {
            // Here we're going to create a SegmentCollection from the coordinates.
            _segments = new SegmentCollection(xy, z, m, startIndex, partSize, sr);

            // Close the geometry if it is a polygon.
            if (isPolygon)
            {
                // Polygon parts are closed here, which appends a final point equal to the start
                // when the part does not already end there.
                _segments.Close();
            }
        }

        ////////////////////////// Properties ////////////////////////

        /// <summary>
        /// Returns the Spatial Reference for the collection.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                return _segments.SpatialReference;
            }
        }

        /// <summary>
        /// Returns a list of a least of the points in the segments such that the start and end points are
        /// unique.
        /// </summary>
        /// <returns>An IReadOnlyCollection of the points in the collection</returns>
        public IEnumerable<MapPoint> GetPoints()
        {
            // Points are rebuilt from the segments on each call, so a shared point between
            // segments is reported once and not twice.
            return _segments.GetPoints();
        }

        /// <summary>
        /// Returns the start point of this sequence of segments.
        /// </summary>
        /// <seealso cref="Esri.ArcGISRuntime.Geometry.SegmentCollection.StartPoint" />
        /// <returns>Returns null if the collection is empty, otherwise returns the start point</returns>
        public MapPoint StartPoint
        {
            get
            {
                return _segments.StartPoint;
            }
        }

        /// <summary>
        /// Returns the end point of this sequence of segments.
        /// </summary>
        /// <seealso cref="Esri.ArcGISRuntime.Geometry.SegmentCollection.EndPoint" />
        /// <returns>Returns null if the collection is empty, otherwise returns the end point</returns>
        public MapPoint EndPoint
        {
            get
            {

                return _segments.EndPoint;
            }
        }

        /// <summary>
        /// Returns a point at the input index.
        /// </summary>
        /// <param name="index">The index of the point to get which must be between 0 and include
        /// that is less than or equal to Count.</param>
        /// <seealso cref="Esri.ArcGISRuntime.Geometry.SegmentCollection.GetPoint(Int32)" />
        /// <returns>Returns a point in the sequence with the given index.</returns>
        public MapPoint GetPoint(int index)
        {
            // The index counts points, not segments, so Count itself is a valid index and returns
            // the end point of the last segment.
            return _segments.GetPoint(index);
        }

        /// <summary>
        /// Returns true if the segment collection is closed.
        /// </summary>
        /// <seealso cref="Esri.ArcGISRuntime.Geometry.SegmentCollection.IsClosed" />
        /// <returns>Returns whether the segment collection is closed</returns>
        public bool IsClosed
        {
            get
            {
                return _segments.IsClosed;
            }
        }

        /// <summary>
        /// Gets the segment at the specified index.
        /// </summary>
        /// <param name="index">an index to a value in the segment collection</param>
        /// <returns>A segment at the input index.</returns>
        public Segment this[int index]
        {
            get
            {
                return _segments[index];
            }
        }

        /// <summary>
        /// Gets the number of values in the segment collection
        /// </summary>
        /// <returns>number of values</returns>
        public int Count
        {
            get
            {
                return _segments.Count;
            }
        }

        /// <summary>
        /// Returns an enumerator to iterate over the segments.
        /// </summary>
        /// <returns>Enumerator of the elements of the SegmentCollection</returns>
        public IEnumerator<Segment> GetEnumerator()
        {
            return _segments.GetEnumerator();
        }

        /// <summary>
        /// Returns a non generic enumerator to iterate over the segments.
        /// </summary>
        /// <returns>Non generic enumerator of the elements of the SegmentCollection</returns>
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator goes through the generic one, so both enumerate the same
            // segments in the same order.
            return this.GetEnumerator();
        }
    }
}
