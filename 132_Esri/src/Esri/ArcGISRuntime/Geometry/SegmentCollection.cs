namespace Esri.ArcGISRuntime.Geometry
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using RuntimeCoreNet;

    /// <summary>
    /// Provides an ordered collection of Segments.
    /// </summary>
    /// <remarks>Currently the SegmentCollection can hold only LineSegment types.</remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Geometry.ReadOnlySegmentCollection" />
    public class SegmentCollection : IList<Segment>
    {
        private readonly List<Segment> _segments;
        private readonly SpatialReference _spatialReference;

        // that is true if the segments have exactly one part and that part is degeneaet in that
        // its start and end points are the same.
        private bool _isOnePointPart;

        ////////////////////////// Internal methods ////////////////////////

        internal SegmentCollection(CoreCoordinate2D[] xy, double[] z, double[] m,
                                     int startIndex, int partSize, SpatialReference sr)

        {
            // The spatial reference is taken as given; these coordinate arrays are not checked
            // against it the way the public constructors check points.
            _spatialReference = sr;

            // estimate the number of segments, which is one fewer than the number of points
            _segments = new List<Segment>();

            // The sequence is lazy, so nothing is read from the arrays until the points are added
            // below.
            IEnumerable<MapPoint> pts = PointArraysToEnumerable(xy, z, m, startIndex, partSize, sr);

            // we know the exact capacity, but there is no API to but it in the ctor.
            AddPointsInternal(pts, partSize);
        }

        static IEnumerable<MapPoint> PointArraysToEnumerable(
            CoreCoordinate2D[] xy, double[] z, double[] m,
            int startIndex, int partSize, SpatialReference sr)
        {
            // Reads partSize entries beginning at startIndex, so several parts can share one flat
            // set of arrays. A null z or m array gives NaN for every point of that dimension.
            for (int i = 0; i < partSize; i++)
            {
                int ix = i + startIndex;
                CoreCoordinate2D coord = xy[ix];
                double z0 = z == null ? double.NaN : z[ix];
                double m0 = m == null ? double.NaN : m[ix];
                yield return new MapPoint(coord.X, coord.Y, z0, m0, sr);
            }
        }

        /// <summary>
        /// The flag alone is not enough: it is only meaningful while exactly one segment is held.
        /// </summary>
        internal bool IsOnePointPart
        {
            get
            {
                return (Count == 1 && _isOnePointPart);
            }
        }

        /// <summary>
        /// Returns true only for a single closed LineSegment, meaning one point held as a
        /// zero-length segment. A null input or any count other than one gives false.
        /// </summary>
        internal static bool HasOnlyOnePoint(IEnumerable<Segment> items)
        {
            if (items == null)
            {
                return false;
            }

            // A SegmentCollection keeps its own flag, so the enumeration below is skipped for it.
            SegmentCollection coll = items as SegmentCollection;
            if (coll != null)
            {
                return coll.IsOnePointPart;
            }

            int count = 0;
            Segment item = null;
            foreach (var seg in items)
            {
                if (count == 0)
                {
                    item = seg;
                }
                else
                {
                    // A second item means more than one segment, so the loop stops early rather
                    // than counting the rest.
                    item = null;
                    break;
                }
                ++count;
            }

            return (item != null) && (item is LineSegment) && item.IsClosed;
        }

        internal static IEnumerable<MapPoint> GetDistinctStartEndPoints(IEnumerable<Segment> segs)
        {
            // For a one-point part the start point is suppressed, so the shared point is yielded
            // only once and not twice.
            bool onlyOneDegeneratePoint = HasOnlyOnePoint(segs);
            MapPoint prevPoint = null;
            foreach (var s in segs)
            {
                // A start point equal to the previous end point is skipped. Three connected
                // segments therefore give four points rather than six.
                if (!s.StartPoint.IsEqual(prevPoint) && !onlyOneDegeneratePoint)
                {
                    yield return s.StartPoint;
                }
                yield return s.EndPoint;
                prevPoint = s.EndPoint;
            }
        }

        private void AddPointsInternal(IEnumerable<MapPoint> points, int numberOfPoints)
        {
            // N points make N-1 segments. Zero or one point adds no capacity, and Max keeps the
            // value from going negative.
            int additionalCapacity = Math.Max(numberOfPoints - 1, 0);
            _segments.Capacity += additionalCapacity;

            // no check here since that should have been done already.
            foreach (var point in points)
            {
                AddPointInternal(point);
            }
        }

        // Assumes a valid point.
        private void AddPointInternal(MapPoint point)
        {
            MapPoint validatedPt = point.GetWithSpatialReference(_spatialReference);

            // The MapPoint is the first whether a separated start point or degenerate
            // first segment
            if (_segments.Count == 0)
            {
                // The first point becomes a zero-length segment whose start and end are the same
                // point.
                _segments.Add(new LineSegment(validatedPt, validatedPt));
                _isOnePointPart = true;
            }
            else
            {
                Segment lastSeg = _segments[_segments.Count - 1];

                // every addition after the first two gets a new segment.
                if (IsOnePointPart)
                {
                    // The second point replaces the end of that zero-length segment instead of
                    // adding a new segment. Any later point adds a segment from the previous end.
                    _segments[_segments.Count - 1] = lastSeg.GetWithNewEnd(validatedPt);
                }
                else
                {
                    _segments.Add(new LineSegment(lastSeg.EndPoint, validatedPt));
                }

                _isOnePointPart = false;
            }
        }

        private void CheckSegments(IEnumerable<Segment> segments, ref SpatialReference sr, out int count)
        {
            count = 0;
            foreach (var seg in segments)
            {
                // validation of point does a spatial reference check already.
                CheckValidLineSegment(seg);
                // Takes the spatial reference from the segments when none is known yet, and fails
                // if they disagree with each other.
                SpatialReference.ValidateAndUpdateSpatialReference(seg.SpatialReference, ref sr);
                count++;
            }
        }

        private void AddSegmentInternal(Segment inSeg)
        {
            Segment seg;

            // In order to catch the closed, non-degenerate polygon with one point
            // first check if the first segment added is this segment's end point equals
            // the input segment's start point without actually setting them equal to downstream.
            MapPoint lastEndPt = EndPoint;
            // When the new start equals the current end in value but is a different object, the
            // existing end point is reused so both segments share one point instance.
            if ((lastEndPt != null) && (inSeg is LineSegment) && (lastEndPt != inSeg.StartPoint) && lastEndPt.IsEqualValues(inSeg.StartPoint))
            {
                // validation of point does a spatial reference check already.
                seg = new LineSegment(lastEndPt, inSeg.EndPoint.GetWithSpatialReference(_spatialReference));
            }
            else
            {
                seg = inSeg.GetWithSpatialReference(_spatialReference);
            }
            _segments.Add(seg);
            _isOnePointPart = false;
        }

        private void AddSegmentsInternal(IEnumerable<Segment> segments, int extraCapacityHint)
        {
            // The hint is the segment count measured during the check, so the list grows at most
            // once while adding.
            _segments.Capacity += extraCapacityHint;

            // no check here since that should have been done already.
            foreach (var item in segments)
            {
                AddSegmentInternal(item);
            }
        }

        private static void CheckValidLineSegment(Segment segment)
        {
            // disallow nulls
            if (object.ReferenceEquals(null, segment))
            {
                // Null is rejected first, so the type test below never sees a null.
                throw new ArgumentException("A null LineSegments not supoorted in the SegmentCollection");
            }
            if (!(segment is LineSegment))
            {
                throw new ArgumentException("a Segment which is not a LineSegment is not supported in SegmentCollection.");
            }
        }

        private void CheckIndex(int index, int maxIndex, string paramName)
        {
            // The maximum is inclusive. Point methods pass Count because there is one more point
            // than segments, while segment methods pass Count - 1.
            if (index < 0 || index > maxIndex)
            {
                throw new ArgumentOutOfRangeException(paramName);
            }
        }

        private void CheckCompatibleSpatialReference(SpatialReference sr)
        {
            // A collection built without a spatial reference accepts only input that also has
            // none.
            if (_spatialReference == null)
            {
                if (sr != null)
                {
                    throw new ArgumentException("Incompatible spatial references. The SegmentCollection does not have a SpatialReference, ensure it is initialized with a compatible SpatialReference in one of the constructors.");
                }
            }
            else if (sr != null)
            {
                SpatialReference.ValidateSpatialReference(_spatialReference, sr, false);
            }
        }

        private Segment GetPrevConnectedSeg(int index)
        {
            // Only a previous segment whose end touches this start is returned. In a disconnected
            // sequence, moving a point must leave the neighbouring segment alone.
            if (index > 0 && _segments[index].StartPoint.IsEqual(_segments[index - 1].EndPoint))
            {
                return _segments[index - 1];
            }
            return null;
        }

        ////////////////////////// Constructors ////////////////////////

        /// <summary>
        /// Initializes an empty instance of SegmentCollection with the given SpatialReference.
        /// </summary>
        /// <param name="spatialReference">The spatial reference that the points are in.</param>
        public SegmentCollection(SpatialReference spatialReference)
        {
            _segments = new List<Segment>();
            _spatialReference = spatialReference;
        }

        /// <summary>
        /// Initializes a new instance of the SegmentCollection class with an
        /// ordered set of input MapPoints, the SpatialReference for the segments will be derived
        /// from the input MapPoints, and an InvaliDParameterException will be thrown if the SpatialReference
        /// of all the MapPoints are inconsisitent.
        /// </summary>
        /// <param name="points">An enumerable of MapPoints.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the there are either null items or items that are not
        /// MapPoints in the collection or the MapPoints do not have the same SpatialReference.</exception>
        public SegmentCollection(IEnumerable<MapPoint> points)
            :this(points, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SegmentCollection class with an
        /// ordered set of input MapPoints and SpatialReference.
        /// </summary>
        /// <param name="points">An enumerable of MapPoints.</param>
        /// <param name="spatialReference">Formerly optional SpatialReference. May be null.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the there are either null items or items that are not
        /// MapPoints in the collection or the MapPoints do not have the same SpatialReference.</exception>
        public SegmentCollection(IEnumerable<MapPoint> points, SpatialReference spatialReference)
        {
            SpatialReference sr = spatialReference;
            int count;
            // Validates every point and settles the spatial reference before any segment is built,
            // so a bad point leaves nothing half added.
            PointCollection.CheckPoints(points, ref sr, out count);
            _spatialReference = sr;

            // estimate the number of segments, which is one fewer than the number of points
            _segments = new List<Segment>();

            // we know the exact capacity, but there is no API to put it in the ctor.
            AddPointsInternal(points, count);
        }

        /// <summary>
        /// Initializes a new instance of the SegmentCollection class with an
        /// ordered set of input LineSegments, the SpatialReference for the segments will be derived
        /// from the input LineSegments, and an InvaliDParameterException will be thrown if the SpatialReference
        /// of all the LineSegments are inconsisitent.
        /// </summary>
        /// <param name="segments">An set of segments.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the there are either null items or items that are not
        /// a valid segment type in the collection or the segments do not have the same SpatialReference.</exception>
        public SegmentCollection(IEnumerable<Segment> segments)
            : this(segments, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SegmentCollection class with an
        /// ordered set of input LineSegments and SpatialReference.
        /// </summary>
        /// <param name="segments">An enumerable of LineSegments.</param>
        /// <param name="spatialReference">Optional SpatialReference.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the there are either null items or items
        /// that are not a valid segment type in the collection or the segments do not have the same SpatialReference.</exception>
        public SegmentCollection(IEnumerable<Segment> segments, SpatialReference spatialReference)
        {
            if (segments == null)
            {
                throw new ArgumentNullException("segments");
            }

            SpatialReference sr = spatialReference;
            int count;
            // Every segment is validated before the list exists, so a failure never produces a
            // partly filled collection.
            CheckSegments(segments, ref sr, out count);
            _spatialReference = sr;

            // estimate the number of segments
            _segments = new List<Segment>();

            AddSegmentsInternal(segments, count);
        }

        ////////////////////////// Properties ////////////////////////

        /// <summary>
        /// Returns the Spatial Reference for the collection.
        /// </summary>
        /// <example><code language="cs" source="..\extlib\Samples\RuntimeSdk10\SpatialRelationship_Samples.cs" region="SpatialRelationship_Samples_Equals_1" /></example>
        public SpatialReference SpatialReference
        {
            get
            {
                return _spatialReference;
            }
        }

        /// <summary>
        /// Returns a list of a least of the points in the segments such that the start and end points are
        /// unique.
        /// </summary>
        /// <returns>An IReadOnlyCollection of the points in the collection</returns>
        public IEnumerable<MapPoint> GetPoints()
        {
            return GetDistinctStartEndPoints(this);
        }

        /// <summary>
        /// Returns the start point of this sequence of segments.
        /// </summary>
        /// <returns>Returns null if the collection is empty, otherwise returns the start point</returns>
        public MapPoint StartPoint
        {
            get
            {
                if (Count <= 0)
                {
                    return null;
                }
                return _segments[0].StartPoint;
            }
        }

        /// <summary>
        /// Returns the end point of this sequence of segments.
        /// </summary>
        /// <returns>Returns null if the collection is empty, otherwise returns the end point</returns>
        public MapPoint EndPoint
        {
            get
            {
                if (Count <= 0)
                {
                    return null;
                }
                return _segments[_segments.Count - 1].EndPoint;
            }
        }

        /// <summary>
        /// Returns a point at the input index.
        /// </summary>
        /// <param name="pointIndex">The point index of the point to get which must be between 0 and include
        /// that is less than or equal to Count.</param>
        /// <returns>Returns a point in the sequence with the given index.</returns>
        public MapPoint GetPoint(int pointIndex)
        {
            // Valid point indexes run from 0 to Count. An empty collection passes this check with
            // index 0 and is rejected separately just below.
            CheckIndex(pointIndex, Count, "pointIndex");
            if (Count == 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            // The last point is reachable only as the end of the last segment.
            if (pointIndex == Count)
            {
                return _segments[pointIndex - 1].EndPoint;
            }

            return _segments[pointIndex].StartPoint;
        }

        /// <summary>
        /// Returns true if the segment collection is closed.
        /// </summary>
        /// <returns>Returns whether the segment collection is closed</returns>
        public bool IsClosed
        {
            get
            {
                // A single zero-length segment counts as closed, because its start equals its end.
                return (Count > 0 && StartPoint.IsEqual(EndPoint));
            }
        }

        /// <summary>
        /// Moves the point at the input pointIndex to a new position provided by the newPoint input.
        /// </summary>
        /// <param name="pointIndex">The 0 based index of the point to move.</param>
        /// <param name="newPoint">The new point for the position.</param>
        /// <exception cref="System.ArgumentNullException">If the input newPoint is null.</exception>
        /// <exception cref="System.ArgumentException">If the the input newPoint does not have a legitimate value or
        /// does not have the same SpatialReference as the collection.</exception>
        public void MovePoint(int pointIndex, MapPoint newPoint)
        {
            CheckIndex(pointIndex, Count, "pointIndex");
            PointCollection.CheckValidPoint(newPoint);
            CheckCompatibleSpatialReference(newPoint.SpatialReference);

            MapPoint validatedPt = newPoint.GetWithSpatialReference(_spatialReference);

            // Indexes below Count move a segment start, and the connected previous segment's end
            // is moved too so the two stay joined.
            if (pointIndex < Count)
            {
                Segment seg = _segments[pointIndex];
                Segment prevConnectedSeg = GetPrevConnectedSeg(pointIndex);

                Segment newSeg;
                // A zero-length segment that is last, or whose next segment starts at the same
                // place, is moved as a whole so it stays one point.
                if ((seg.IsClosed) && (seg is LineSegment) &&
                    (pointIndex == Count - 1 || _segments[pointIndex + 1].StartPoint.IsEqual(seg.EndPoint)))
                {
                    // a 1 pt and unclosed polygon can share a point if there is an
                    // adjacent segment that shares the same point.
                    newSeg = seg.GetWithNewStartEnd(validatedPt, validatedPt);
                }
                else
                {
                    newSeg = seg.GetWithNewStart(validatedPt);
                }
                _segments[pointIndex] = newSeg;
                if (prevConnectedSeg != null)
                {
                    _segments[pointIndex - 1] = prevConnectedSeg.GetWithNewEnd(validatedPt);
                }
            }
            else if (Count > 0)
            {
                // if this is the last point and we're moving the poitn at index Count
                // continue only if there is an exisitng segments.
                Segment seg = _segments[Count - 1];
                // Index Count moves only the end of the last segment, which then no longer counts
                // as a single point.
                _segments[Count - 1] = seg.GetWithNewEnd(validatedPt);
                _isOnePointPart = false;
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Remove the point at the given index.
        /// </summary>
        /// <remarks>If there is only one point in the collection it must have a zero index or an exception is raised.</remarks>
        /// <param name="pointIndex">The 0 based index of the point to remove.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">If the the input pointIndex is out of bounds.</exception>
        /// <exception cref="System.ArgumentException">If the point index refers to the only poitn in the collection as there would
        /// be no points remaining.</exception>
        public void RemovePoint(int pointIndex)
        {
            CheckIndex(pointIndex, Count, "pointIndex");
            // On an empty collection index 0 passes CheckIndex, but there is no point to remove.
            if (Count == 0 && pointIndex == 0)
            {
                throw new ArgumentOutOfRangeException("pointIndex");
            }

            if (pointIndex < Count)
            {
                MapPoint endPt = _segments[pointIndex].EndPoint;
                // With one segment, removing a point leaves a single point, kept as a zero-length
                // segment unless nothing was left.
                if (Count == 1)
                {
                    if (_isOnePointPart)
                    {
                        Clear();
                    }
                    else
                    {
                        // the close set it so that StartPoint is the same, just rest the 
                        // end point
                        _segments[0] = _segments[0].GetWithNewStart(_segments[0].EndPoint);
                        _isOnePointPart = true;
                    }
                }
                else
                {
                    if (pointIndex > 0)
                    {
                        // The previous segment is stretched to the removed segment's end so the
                        // line stays connected after the removal.
                        _segments[pointIndex - 1] = _segments[pointIndex - 1].GetWithNewEnd(endPt);
                    }
                    _segments.RemoveAt(pointIndex);
                }
            }
            else
            {
                if (Count == 1)
                {
                    if (_isOnePointPart)
                    {
                        Clear();
                    }
                    else
                    {
                        // the close set it so that StartPoint is the same, just rest the 
                        // end point
                        _segments[0] = _segments[0].GetWithNewEnd(_segments[0].StartPoint);
                        _isOnePointPart = true;
                    }
                }
                else
                {
                    // Removing the final point drops the last segment, and the one before it
                    // already ends at the new last point.
                    _segments.RemoveAt(pointIndex - 1);
                }
            }
        }

        /// <summary>
        /// Insert a point at the given index.
        /// </summary>
        /// <param name="pointIndex">The 0 based index to insert the point.</param>
        /// <param name="newPoint">The new MapPoint in the collection of points</param>
        /// <exception cref="System.ArgumentNullException">If the input point is null.</exception>
        /// <exception cref="System.ArgumentException">if the input point is not a valid point.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If the input index does not refer
        /// to a valid location for insertion in the collection.</exception>
        public void InsertPoint(int pointIndex, MapPoint newPoint)
        {
            // Insertion is allowed at every point index and one past the end, so the maximum here
            // is Count + 1.
            CheckIndex(pointIndex, Count + 1, "pointIndex");
            PointCollection.CheckValidPoint(newPoint);
            CheckCompatibleSpatialReference(newPoint.SpatialReference);

            MapPoint validatedPt = newPoint.GetWithSpatialReference(_spatialReference);
            if (pointIndex < Count)
            {
                if (pointIndex > 0)
                {
                    _segments[pointIndex - 1] = _segments[pointIndex - 1].GetWithNewEnd(validatedPt);
                }
                // A zero-length segment just gets a new start, turning it into a real segment
                // without adding one.
                if (_segments[pointIndex].IsClosed)
                {
                    _segments[pointIndex] = _segments[pointIndex].GetWithNewStart(validatedPt);
                }
                else
                {
                    LineSegment newSeg = new LineSegment(validatedPt, _segments[pointIndex].StartPoint);
                    _segments.Insert(pointIndex, newSeg);
                }
                _isOnePointPart = false;
            }
            else if (pointIndex == Count && Count != 0 && !_segments[pointIndex - 1].IsClosed)
            {
                LineSegment newSeg = new LineSegment(validatedPt, _segments[pointIndex - 1].EndPoint);
                _segments[pointIndex - 1] = _segments[pointIndex - 1].GetWithNewEnd(validatedPt);
                _segments.Add(newSeg);
                _isOnePointPart = false;
            }
            else
            {
                // An empty collection, or index Count + 1, or a closed last segment all append the
                // point instead.
                AddPoint(newPoint);
            }
        }

        /// <summary>
        /// Makes the collection closed, if it is not already.
        /// </summary>
        /// <example>
        /// <code language="cs" source="..\extlib\Samples\RuntimeSdk10\Polygon_Samples.cs" region="Polygon_Samples_Overview_1" />
        /// </example>
        public void Close()
        {
            if ((Count == 0) || IsClosed)
            {
                return;
            }
            // Closing appends the start point, which adds one segment back to the beginning.
            AddPoint(StartPoint);
        }

        /// <summary>
        /// Removes any trailing segment to make the collection non-closed.
        /// </summary>
        public void Unclose()
        {
            // Count > 1 keeps a single one-point part from being emptied, since its lone
            // zero-length segment is closed too.
            while (Count > 1 && IsClosed)
            {
                _segments.RemoveAt(Count - 1);
            }
        }

        /// <summary>
        /// Gets or sets the number of segments that the segment Collection can contain before resizing.
        /// </summary>
        /// <returns>Number of segments the collection can hold before resizing.</returns>
        public int Capacity
        {
            get
            {
                return _segments.Capacity;
            }

            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("The value for Capacity must be a positive number.");
                }
                // The capacity is never set below Count, so a smaller value keeps every existing
                // segment.
                _segments.Capacity = Math.Max(value, Count);
            }
        }

        /// <summary>
        /// Adds the MapPoints to the end of the collection.
        /// </summary>
        /// <param name="points">An enumerable of MapPoints.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the there are either null items or items that are not
        /// MapPoints in the collection or the MapPoints do not have the same SpatialReference as a previously
        /// chosen SpatialReference.</exception> 
        public void AddPoints(IEnumerable<MapPoint> points)
        {
            SpatialReference sr = _spatialReference;
            int numberOfPoints;

            PointCollection.CheckPoints(points, ref sr, out numberOfPoints);
            // CheckPoints may have taken the spatial reference from the points, so it is compared
            // against the collection's own again.
            CheckCompatibleSpatialReference(sr);
            AddPointsInternal(points, numberOfPoints);
        }

        /// <summary>
        /// Adds the MapPoints to the end of the collection.
        /// </summary>
        /// <param name="point">An enumerable of MapPoints.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the point is not a valid MapPoint in the collection
        /// or the MapPoints do not have the same SpatialReference as a previously
        /// chosen SpatialReference.</exception> 
        public void AddPoint(MapPoint point)
        {
            PointCollection.CheckValidPoint(point);
            CheckCompatibleSpatialReference(point.SpatialReference);
            AddPointInternal(point);
        }

        /// <summary>
        /// Adds the point to the end of the collection.
        /// </summary>
        /// <param name="x">The x value of the input point.</param>
        /// <param name="y">The y value of the input point.</param>
        public void AddPoint(double x, double y)
        {
            // The point carries the collection's spatial reference, so the compatibility check
            // always passes.
            AddPoint(new MapPoint(x, y, _spatialReference));
        }

        /// <summary>
        /// Adds the point to the end of the collection, inluding a Z value.
        /// </summary>
        /// <param name="x">The x value of the input point.</param>
        /// <param name="y">The y value of the input point.</param>
        /// <param name="z">The z value of the input point.</param>
        public void AddPoint(double x, double y, double z)
        {
            AddPoint(new MapPoint(x, y, z, _spatialReference));
        }

        /// <summary>
        /// Adds the Segments to the end of the collection.
        /// </summary>
        /// <param name="segments">An enumerable of Segments to add to the end of the collection.</param>
        /// <exception cref="System.ArgumentNullException">If the input collection is null.</exception>
        /// <exception cref="System.ArgumentException">If the segments do not have the same SpatialReference as the existing 
        /// segments in the collection.</exception>
        public void AddSegments(IEnumerable<Segment> segments)
        {
            if (segments == null)
            {
                throw new ArgumentNullException("segments");
            }

            SpatialReference sr = SpatialReference;
            int numberOfSegments;

            CheckSegments(segments, ref sr, out numberOfSegments);
            CheckCompatibleSpatialReference(sr);
            AddSegmentsInternal(segments, numberOfSegments);
        }

        /// <summary>
        /// Returns a clone of the SegmentCollection.
        /// </summary>
        /// <remarks>Prior to version 10.1 this method was overridden for Polygon and Polyline.</remarks>
        /// <returns>A new deep copy.</returns>
        public SegmentCollection Clone()
        {
            // The new collection is rebuilt through the segment constructor, which would clear the
            // one-point flag, so it is copied over afterwards.
            SegmentCollection newSegMapPoints = new SegmentCollection(_segments, SpatialReference);

            // propagate the flag
            newSegMapPoints._isOnePointPart = this._isOnePointPart;
            return newSegMapPoints;
        }

        /// <summary>
        /// Search for a segment, returning its index if found, or -1 if not found.
        /// </summary>
        /// <param name="item">The Segment object to locate.</param>
        /// <returns>The index of the input point if it in the collection of -1</returns>
        public int IndexOf(Segment item)
        {
            return _segments.IndexOf(item);
        }

        /// <summary>
        /// Insert a segment at the supplied index.
        /// </summary>
        /// <param name="index">Index to the zero based index of the insertion.</param>
        /// <param name="item">The LineSegment object to add.</param>
        /// <exception cref="System.ArgumentException">If the input segment has a different SpatialReference from the input
        /// collection.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If the input index does not refer
        /// to a valid location for insertion in the collection.</exception>
        public void Insert(int index, Segment item)
        {
            CheckIndex(index, this.Count, "index");
            CheckValidLineSegment(item);
            CheckCompatibleSpatialReference(item.SpatialReference);
            
            Segment seg = item.GetWithSpatialReference(_spatialReference);
            // The segment is inserted unchanged; neighbouring segments are not adjusted to connect
            // to it.
            _segments.Insert(index, seg);

            // even if the segment being inserted is the only segment and a one pointer,
            // it is not the start of the collection and is not a one poitn part, so
            // always set the flag to false.
            // For example a closed collection with a one point first segment.
            _isOnePointPart = false;
        }

        /// <summary>
        /// Remove a segment at the supplied index.
        /// </summary>
        /// <param name="index">Index to the segment which is to be removed.</param>
        public void RemoveAt(int index)
        {
            // Segment indexes stop at Count - 1, unlike point indexes.
            CheckIndex(index, this.Count - 1, "index");
            _segments.RemoveAt(index);

            // see Insert above
            _isOnePointPart = false;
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
                CheckIndex(index, this.Count - 1, "index");
                return _segments[index];
            }
            set
            {
                CheckIndex(index, this.Count - 1, "index");
                CheckValidLineSegment(value);
                CheckCompatibleSpatialReference(value.SpatialReference);
                Segment validatedSeg = value.GetWithSpatialReference(_spatialReference);
                _segments[index] = validatedSeg;

                // Only a closed replacement keeps the one-point state.
                if (IsOnePointPart && !value.IsClosed)
                {
                    // if this is the one poitn part in which this imples index = 0
                    // and the new segment is not closed, which implies it is not
                    // one poitn then reset the flag.
                    _isOnePointPart = false;
                }
            }
        }

        /// <summary>
        /// Adds a segment to the collection.
        /// </summary>
        /// <param name="item">A new LineSegment for the collection</param>
        /// <exception cref="System.ArgumentNullException">If the input segment is null.</exception>
        /// <exception cref="System.ArgumentException">If the new segment is not the same SpatialReference as the exising set.</exception>
        public void Add(Segment item)
        {
            CheckValidLineSegment(item);
            CheckCompatibleSpatialReference(item.SpatialReference);
            AddSegmentInternal(item);
        }

        /// <summary>
        /// Clears the contents of the Collection.
        /// </summary>
        public void Clear()
        {
            _segments.Clear();
            _isOnePointPart = false;
        }

        /// <summary>
        /// Determines where the segment item is contained with the segment collection.
        /// </summary>
        /// <returns>true if item is contained in the segment collection.</returns>
        /// <param name="item">The item to determine whether it is contained in the list.</param>
        public bool Contains(Segment item)
        {
            return _segments.Contains(item);
        }

        /// <summary>
        /// Copies the Segment collection to an array.
        /// </summary>
        /// <param name="array">The array which is to be copied to.</param>
        /// <param name="arrayIndex">The index from which the individual items are to be copied in the input array.</param>
        public void CopyTo(Segment[] array, int arrayIndex)
        {
           _segments.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the number of segments in the SegmentCollection.
        /// </summary>
        public int Count
        {
            get
            {
                return _segments.Count;
            }
        }

        /// <summary>
        /// Gets whether the Collection is readonly or not.
        /// </summary>
        /// <returns>always returns false.</returns>
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Removes the first occurence of the item in the list of Segments.
        /// </summary>
        /// <returns>true if item is successfully removed; otherwise, false. This method also returns false if item was not found in the segment collection.</returns>
        /// <param name="item">The Segment to be removed</param>
        public bool Remove(Segment item)
        {
            // The flag is cleared even when nothing was removed.
            bool fResult = _segments.Remove(item);

            // see Insert above
            _isOnePointPart = false;

            return fResult;
        }

        /// <summary>
        /// Gets an enumerator that iterates the members of the set.
        /// </summary>
        /// <returns>Enumerator which enumerates over the set.</returns>
        public IEnumerator<Segment> GetEnumerator()
        {
            return _segments.GetEnumerator();
        }

        /// <summary>
        /// Gets an non-generic enumerator that iterates the members of the set.
        /// </summary>
        /// <returns>Enumerator which enumerates over the set.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _segments.GetEnumerator();
        }
    }
}
