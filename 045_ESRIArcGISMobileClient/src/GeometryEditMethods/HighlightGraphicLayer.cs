/*
 * Draws an editing sketch on the map: a highlighted geometry, a highlighted segment, circular
 * vertex markers and green and red flag pushpins for a start and an end point. Each setter stores
 * its new state, raises GeometrySet and calls OnDataChanged with an envelope padded for symbol
 * size, so the map repaints both the area the old drawing covered and the area the new one covers.
 * The GeometryChanged handlers keep a cached extent for each highlighted geometry, so an edit made
 * elsewhere repaints the old shape's area together with the new one. Draw lets the base layer draw
 * first and then paints the sketch on top.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.WinForms;
using Point = ESRI.ArcGIS.Mobile.Geometries.Point;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods {
    
    internal class HighlightGraphicLayer : MapGraphicLayer {
        private const int DefaultLineWidth = 5;
        private const int SemiTransparent = 50;
        private const int DefaultTransparency = 75;
        private const int Transparent = 100;
        private const int Opaque = 0;
        /// <summary>
        /// Passed as the same marker argument to all four circles of VertexSymbol and
        /// SelectedVertexSymbol, so the plain and selected vertex markers match in that dimension.
        /// </summary>
        private const int VertexSymbolSize = 9;

        /// <summary>
        /// Raised after a start or end point actually changes and whenever HighlightedGeometry or
        /// HighlightedSegment is assigned a different reference, including null.
        /// </summary>
        public event EventHandler GeometrySet;
        public HighlightGraphicLayer()
            : base("HightlightGraphicLayer") {
            // Polygon fill for the main geometry: semi-transparent light green with a cyan
            // outline; the segment symbol below differs only by its red outline.
            GeometryPartSymbol = new CompositeSymbol(
                new FillSymbol(Symbol.CreateColorWithTransparency(Color.LightGreen, SemiTransparent)),
                new LineSymbol(Color.Cyan, DefaultLineWidth));
            SegmentPartSymbol = new CompositeSymbol(
               new FillSymbol(Symbol.CreateColorWithTransparency(Color.LightGreen, SemiTransparent)),
               new LineSymbol(Color.Red, DefaultLineWidth));
            // Each vertex marker stacks two circles: a white one, then a cyan one (red in
            // SelectedVertexSymbol). FringeSize takes the largest fringe of all these circles.
            VertexSymbol = new
                CompositeSymbol(
                new SimpleMarkerSymbol(
                    Color.White,
                    10,
                    Color.Empty,
                    VertexSymbolSize,
                    SimpleMarkerStyle.Circle),
                new SimpleMarkerSymbol(
                    Color.Cyan,
                    5,
                    Color.Empty,
                    VertexSymbolSize,
                    SimpleMarkerStyle.Circle));
            SelectedVertexSymbol = new CompositeSymbol(
                new SimpleMarkerSymbol(
                    Color.White,
                    10,
                    Color.Empty,
                    VertexSymbolSize,
                    SimpleMarkerStyle.Circle),
                new SimpleMarkerSymbol(
                    Color.Red,
                    5,
                    Color.Empty,
                    VertexSymbolSize,
                    SimpleMarkerStyle.Circle));
            // These point instances are created once and updated in place through
            // Coordinate.Assign. The last-flag envelopes start empty, so the first flag placement
            // repaints only its own area.
            _startPoint = new Point();
            _endPoint = new Point();
            _lastStartPointEnvelope = new Envelope();
            _lastEndPointEnvelope = new Envelope();
            StartPointSymbol = new PushPinSymbol("FlagGreen");
            EndPointSymbol = new PushPinSymbol("FlagRed");
        }

        private Geometry _highlightedGeometry;
        private Geometry _highlightedSegment;
        private Point _startPoint;
        private Point _endPoint;
        /// <summary>
        /// Extent cached when the geometry was attached or last changed. When GeometryChanged
        /// fires, Extent already describes the new shape, so only this cache still holds the area
        /// the old drawing covered.
        /// </summary>
        private Envelope _currentGeometryEnvelope;
        private Envelope _currentSegmentEnvelope;
        private Envelope _lastStartPointEnvelope;
        private Envelope _lastEndPointEnvelope;

        /// <summary>
        /// Ignores a null or empty point, and also a point equivalent to the current one, so
        /// repeated calls with the same position raise no event and cause no repaint.
        /// </summary>
        public void SetStartPoint(Point startPoint) {
            if (startPoint == null || startPoint.IsEmpty)
                return;

            if (_startPoint != null && !_startPoint.IsEmpty && startPoint.EquivalentTo(_startPoint))
                return;

            // Assigns the caller's coordinate into the layer's own point instead of keeping the
            // caller's Point instance.
            _startPoint.Coordinate.Assign(startPoint.Coordinate);

            OnGeometrySet(EventArgs.Empty);

            Envelope currentGeometryEnvelope = GetEnvelopeWithFlag(_startPoint.Extent);

            // The first placement repaints only the new flag area. Later placements repaint the
            // union with the previous flag area, so the old flag is erased too. If the flag moves
            // from the map's left edge to its right edge, the union spans both edges.
            if (_lastStartPointEnvelope.IsEmpty)
                OnDataChanged(new DataChangedEventArgs(currentGeometryEnvelope));
            else
                OnDataChanged(new DataChangedEventArgs(currentGeometryEnvelope.Union(_lastStartPointEnvelope)));

            // Saved so the next call can include this flag's area in its repaint.
            _lastStartPointEnvelope.Initialize(currentGeometryEnvelope);
        }

        /// <summary>
        /// Mirrors SetStartPoint for the red end flag, keeping its own last-envelope record.
        /// </summary>
        public void SetEndPoint(Point endPoint) {
            if (endPoint == null || endPoint.IsEmpty)
                return;

            if (_endPoint != null && !_endPoint.IsEmpty && endPoint.EquivalentTo(_endPoint))
                return;

            _endPoint.Coordinate.Assign(endPoint.Coordinate);

            OnGeometrySet(EventArgs.Empty);

            Envelope currentGeometryEnvelope = GetEnvelopeWithFlag(_endPoint.Extent);

            if (_lastEndPointEnvelope.IsEmpty)
                OnDataChanged(new DataChangedEventArgs(currentGeometryEnvelope));
            else
                OnDataChanged(new DataChangedEventArgs(currentGeometryEnvelope.Union(_lastEndPointEnvelope)));

            _lastEndPointEnvelope.Initialize(currentGeometryEnvelope);
        }

        /// <summary>
        /// Clears both points and detaches from both highlighted geometries. It raises neither
        /// GeometrySet nor DataChanged and keeps the last flag envelopes, so the next SetStartPoint
        /// or SetEndPoint still repaints the old flag area.
        /// </summary>
        public void ClearGeometry() {
            _startPoint.Clear();
            _endPoint.Clear();

            if (_highlightedGeometry != null) {
                _highlightedGeometry.GeometryChanged -= OnGeometryChanged;
                _highlightedGeometry = null;
            }

            if (_highlightedSegment != null) {
                _highlightedSegment.GeometryChanged -= OnSegmentChanged;
                _highlightedSegment = null;
            }
        }

        public Geometry HighlightedGeometry {
            get { return _highlightedGeometry; }
            set {
                // Assigning the same reference again returns at once, so no event fires and no
                // extra repaint happens.
                if (_highlightedGeometry == value)
                    return;
                if (value != null) {
                    GeometryType GeometryType = value.GeometryType;
                    // Only MultiPoint and Unknown are rejected. Every other type, including null,
                    // is accepted.
                    if (GeometryType == GeometryType.Unknown || GeometryType == GeometryType.MultiPoint)
                        throw new ArgumentException("Invalid Geometry Type");
                }

                _currentGeometryEnvelope = null;

                // Unsubscribes before replacing the geometry so later edits to the old geometry no
                // longer trigger repaints, and repaints the old geometry's area to erase it.
                if (_highlightedGeometry != null) {
                    _highlightedGeometry.GeometryChanged -= OnGeometryChanged;
                    OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(_highlightedGeometry.Extent)));
                }
                _highlightedGeometry = value;

                // Subscribes to the new geometry and caches its extent. OnGeometryChanged needs
                // that cache as the starting extent.
                if (_highlightedGeometry != null) {
                    _highlightedGeometry.GeometryChanged += OnGeometryChanged;
                    _currentGeometryEnvelope = _highlightedGeometry.Extent;
                    OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(_currentGeometryEnvelope)));
                }

                OnGeometrySet(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same protocol as HighlightedGeometry, but it uses its own cache and handler, so the
        /// segment and the geometry are tracked independently.
        /// </summary>
        public Geometry HighlightedSegment {
            get { return _highlightedSegment; }
            set {
                if (_highlightedSegment == value)
                    return;
                if (value != null) {
                    GeometryType GeometryType = value.GeometryType;
                    if (GeometryType == GeometryType.Unknown || GeometryType == GeometryType.MultiPoint)
                        throw new ArgumentException("Invalid Geometry Type");
                }

                _currentSegmentEnvelope = null;

                if (_highlightedSegment != null) {
                    _highlightedSegment.GeometryChanged -= OnSegmentChanged;
                    OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(_highlightedSegment.Extent)));
                }
                _highlightedSegment = value;

                if (_highlightedSegment != null) {
                    _highlightedSegment.GeometryChanged += OnSegmentChanged;
                    _currentSegmentEnvelope = _highlightedSegment.Extent;
                    OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(_currentSegmentEnvelope)));
                }

                OnGeometrySet(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns a padded copy, leaving the caller's envelope unchanged. Without a Map it cannot
        /// convert pixels to map units and returns the extent unpadded. Example: if FringeSize is
        /// 10 and Map.ToMap(10) gives 20 map units, 10 is passed to Resize for both directions.
        /// </summary>
        private Envelope GetEnvelopeWithFringe(Envelope envelope) {
            Envelope result = new Envelope(envelope);
            if (Map == null)
                return result;
            // NOTE: significantly smaller than the actual symbol size
            // because the symbol can be much larger than the part geometry
            double fringeSize = Map.ToMap(FringeSize) * 0.5;

            return result.Resize(fringeSize, fringeSize);
        }

        /// <summary>
        /// Unlike GetEnvelopeWithFringe, this pads by the full pushpin fringe without halving. The
        /// fringe is always read from StartPointSymbol, for both flags.
        /// </summary>
        private Envelope GetEnvelopeWithFlag(Envelope envelope) {
            Envelope result = new Envelope(envelope);
            if (Map == null)
                return result;
            double fringeSize = Map.ToMap(StartPointSymbol.FringeSize);
            return result.Resize(fringeSize, fringeSize);
        }

        /// <summary>
        /// Private setters: only the constructor assigns these, and Dispose sets them to null.
        /// </summary>
        public CompositeSymbol GeometryPartSymbol {
            get;private set;
        }

        public CompositeSymbol SegmentPartSymbol {
            get;private set;
        }

        public CompositeSymbol VertexSymbol {
            get;private set;
        }

        public CompositeSymbol SelectedVertexSymbol {
            get;private set;
        }

        public PushPinSymbol StartPointSymbol {
            get;private set;
        }

        public PushPinSymbol EndPointSymbol {
            get;private set;
        }

        private void OnGeometrySet(EventArgs e) {
            if (GeometrySet != null)
                GeometrySet(this, e);
        }

        /// <summary>
        /// Repaints the union of the cached old extent and the current one, so an edit that shrinks
        /// the shape still erases the part it left. Any exception is swallowed so a failing repaint
        /// request never reaches the code that edited the geometry.
        /// </summary>
        private void OnGeometryChanged(object sender, GeometryChangedEventArgs e) {
            try {
                Envelope oldExtent = new Envelope(_currentGeometryEnvelope);
                // Updated before the union so the next change starts from this extent rather than
                // from an older one.
                _currentGeometryEnvelope = _highlightedGeometry.Extent;
                oldExtent.Union(_currentGeometryEnvelope);
                OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(oldExtent)));
            }
            catch (Exception) { }
        }

        private void OnSegmentChanged(object sender, GeometryChangedEventArgs e) {
            try {
                Envelope oldExtent = new Envelope(_currentSegmentEnvelope);
                _currentSegmentEnvelope = _highlightedSegment.Extent;
                oldExtent.Union(_currentSegmentEnvelope);
                OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(oldExtent)));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same repaint logic as OnGeometryChanged, but an exception from Extent or the union
        /// reaches the caller.
        /// </summary>
        private void OnGeometryCurrentVertexChanged(object sender, EventArgs e) {
            Envelope oldExtent = new Envelope(_currentGeometryEnvelope);
            _currentGeometryEnvelope = _highlightedGeometry.Extent;
            oldExtent.Union(_currentGeometryEnvelope);
            OnDataChanged(new DataChangedEventArgs(GetEnvelopeWithFringe(oldExtent)));
        }

        /// <summary>
        /// Drawing order: geometry fill, its vertices, the segment, then the flags, so later items
        /// paint over earlier ones.
        /// </summary>
        private void DrawSketch(MapSurface mapSurface) {
            if (mapSurface == null)
                throw new ArgumentNullException("mapSurface");

            if (HighlightedGeometry != null) {
                // A highlighted geometry with no parts ends the whole method, so the segment and
                // both flags are skipped as well.
                if (HighlightedGeometry.Parts.Count == 0)
                    return;
                else {
                    // Only polygon types get a fill. Other geometry types show only their vertex
                    // markers.
                    switch (HighlightedGeometry.GeometryType) {
                        case GeometryType.Polygon:
                        case GeometryType.MultiPolygon:
                            GeometryPartSymbol.Draw(mapSurface, HighlightedGeometry);
                            if (HighlightedGeometry.CurrentPart != null) {
                                // A part too short to enclose an area is drawn as a line so its
                                // edges still show. A ring, whose last coordinate repeats the
                                // first, needs 4 coordinates; an open part needs 3. A ring of 3
                                // coordinates, for example, has only 2 distinct points and is
                                // drawn as a line.
                                if ((HighlightedGeometry.CurrentPart.IsARing && HighlightedGeometry.CurrentPart.Count < 4)
                                    || (!HighlightedGeometry.CurrentPart.IsARing && HighlightedGeometry.CurrentPart.Count < 3))
                                    GeometryPartSymbol.DrawLine(mapSurface, HighlightedGeometry.CurrentPart);
                            }
                            break;
                    }
                }

                // Vertices are drawn for every part with VertexSymbol, whatever the geometry type.
                foreach (var collection in HighlightedGeometry.Parts) {
                    DrawVertices(mapSurface, collection);
                }
            }

            //display the changed part of the polygon
            if (HighlightedSegment != null) {
                // The segment gets only the fill and the short-part line, with no vertex markers.
                switch (HighlightedSegment.GeometryType) {
                    case GeometryType.Polygon:
                    case GeometryType.MultiPolygon:
                        SegmentPartSymbol.Draw(mapSurface, HighlightedSegment);
                        if (HighlightedSegment.CurrentPart != null) {
                            if ((HighlightedSegment.CurrentPart.IsARing && HighlightedSegment.CurrentPart.Count < 4)
                                || (!HighlightedSegment.CurrentPart.IsARing && HighlightedSegment.CurrentPart.Count < 3))
                                SegmentPartSymbol.DrawLine(mapSurface, HighlightedSegment.CurrentPart);
                        }
                        break;
                }
            }

            // Flags are drawn last so they appear above the geometry and segment.
            if (_startPoint != null && !_startPoint.IsEmpty) {
                StartPointSymbol.DrawPoint(mapSurface, _startPoint.Coordinate);
            }

            if (_endPoint != null && !_endPoint.IsEmpty) {
                EndPointSymbol.DrawPoint(mapSurface, _endPoint.Coordinate);
            }
        }
        
        internal void DrawVertices(MapSurface mapSurface, CoordinateCollection coordinates) {
            if (coordinates == null || coordinates.Count == 0)
                return;
            VertexSymbol.DrawMultipoint(mapSurface, coordinates);
        }

        /// <summary>
        /// Largest fringe among all circles of both vertex symbols. GetEnvelopeWithFringe halves it
        /// when padding repaint areas.
        /// </summary>
        public int FringeSize {
            get {
                var result = 0;
                foreach (var symbol in VertexSymbol) {
                    if (symbol.FringeSize > result)
                        result = symbol.FringeSize;
                }
                foreach (var symbol in SelectedVertexSymbol) {
                    if (symbol.FringeSize > result)
                        result = symbol.FringeSize;
                }
                return result;
            }
        }

        protected override void Dispose(bool disposing) {
            try {
                // When not disposing, only the base cleanup in the finally block runs.
                if (!disposing)
                    return;

                if (GeometryPartSymbol != null)
                    GeometryPartSymbol.Dispose();
                GeometryPartSymbol = null;

                if (SegmentPartSymbol != null)
                    SegmentPartSymbol.Dispose();
                SegmentPartSymbol = null;

                if (VertexSymbol != null)
                    VertexSymbol.Dispose();
                VertexSymbol = null;

                if (SelectedVertexSymbol != null)
                    SelectedVertexSymbol.Dispose();
                SelectedVertexSymbol = null;

                if (StartPointSymbol != null)
                    StartPointSymbol.Dispose();
                StartPointSymbol = null;

                if (EndPointSymbol != null)
                    EndPointSymbol.Dispose();
                EndPointSymbol = null;

                _highlightedGeometry = null;
                _highlightedSegment = null;
                _startPoint = null;
                _endPoint = null;
            }
            finally {
                // Runs even if disposing a symbol throws, so the base layer is always released.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The base layer draws first, and the sketch is painted on top of it.
        /// </summary>
        protected internal override void Draw(MapSurface mapSurface) {
            base.Draw(mapSurface);
            DrawSketch(mapSurface);
        }
    }
}
