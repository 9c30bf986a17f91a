using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Utils;
using PointCollection = ESRI.ArcGIS.Client.Geometry.PointCollection;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// This class is an IMapTool that allows client code to sketch
    /// polygons and polylines interactively on a map.  See the 
    /// SketchAndEdit sample for usage.
    /// </summary>
    public class Draw : DependencyObject, IMapTool
    {
        #region Events
        /// <summary>
        /// Event that is raised when the client user has completed the drawing process
        /// (for example, when the user double-clicks to end a new polygon).
        /// </summary>
        public event EventHandler<DrawEventArgs> DrawComplete;
        /// <summary>
        /// Occurs when drawing is started.
        /// </summary>
        public event EventHandler DrawBegin;
        /// <summary>
        /// Event that is raised when a vertex is added to the geometry that is
        /// currently being drawn.
        /// </summary>
        public event EventHandler<VertexAddedEventArgs> VertexAdded;
        #endregion

        #region Dependency Properties
        /// <summary>
        /// Gets or sets the map object that hosts the Draw object.
        /// </summary>
        /// <value>The map.</value>
        public Map Map
        {
            get { return GetValue(MapProperty) as Map; }
            set { SetValue(MapProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Map.  This enables animation, styling, binding, etc...
        /// <summary>
        /// Gets or sets the map object that hosts the Draw object.
        /// </summary>
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register(
                "Map", typeof(Map), typeof(Draw), new PropertyMetadata(OnMapPropertyChanged));

        /// <summary>
        /// Gets or sets whether this instance of the IMapTool should be active.
        /// </summary>
        /// <value><c>true</c> if this instance of the IMapTool should be active; otherwise, <c>false</c>.</value>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IsEnabled.  This enables animation, styling, binding, etc...
        /// <summary>
        /// Whether this instance of the IMapTool should be active.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register(
                "IsEnabled", typeof(bool), typeof(Draw), new PropertyMetadata(false, OnIsEnabledPropertyChanged));

        /// <summary>
        /// Gets or sets the symbol used for drawing line geometries.
        /// </summary>
        /// <value>The line symbol.</value>
        public LineSymbol LineSymbol
        {
            get { return (LineSymbol)GetValue(LineSymbolProperty); }
            set { SetValue(LineSymbolProperty, value); }
        }

        // Using a DependencyProperty as the backing store for LineSymbol.  This enables animation, styling, binding, etc...
        /// <summary>
        /// Gets or sets the symbol used for drawing line geometries.
        /// </summary>
        public static readonly DependencyProperty LineSymbolProperty =
            DependencyProperty.Register("LineSymbol", typeof(LineSymbol), typeof(Draw), null);

        /// <summary>
        /// Gets or sets the symbol used for drawing polygon geometries.
        /// </summary>
        /// <value>The fill symbol.</value>
        public FillSymbol FillSymbol
        {
            get { return (FillSymbol)GetValue(FillSymbolProperty); }
            set { SetValue(FillSymbolProperty, value); }
        }

        // Using a DependencyProperty as the backing store for FillSymbol.  This enables animation, styling, binding, etc...
        /// <summary>
        /// Gets or sets the symbol used for drawing polygon geometries.
        /// </summary>
        public static readonly DependencyProperty FillSymbolProperty =
            DependencyProperty.Register("FillSymbol", typeof(FillSymbol), typeof(Draw), null);

        /// <summary>
        /// Gets or sets the type of the geometry being drawn.
        /// </summary>
        /// <value>The type of the draw node.</value>
        public DrawMode DrawMode
        {
            get { return (DrawMode)GetValue(DrawModeProperty); }
            set { SetValue(DrawModeProperty, value); }
        }

        // Using a DependencyProperty as the backing store for DrawMode.  This enables animation, styling, binding, etc...
        /// <summary>
        /// Gets or sets the type of the geometry being drawn.
        /// </summary>
        public static readonly DependencyProperty DrawModeProperty =
            DependencyProperty.Register("DrawMode", typeof(DrawMode), typeof(Draw), 
            new PropertyMetadata(DrawMode.None, OnDrawModePropertyChanged));

        /// <summary>
        /// Gets or sets the vertex symbol.
        /// </summary>
        /// <value>The vertex symbol.</value>
        public MarkerSymbol VertexSymbol
        {
            get { return (MarkerSymbol)GetValue(VertexSymbolProperty); }
            set { SetValue(VertexSymbolProperty, value); }
        }

        // Using a DependencyProperty as the backing store for VertexSymbol.  This enables animation, styling, binding, etc...
        /// <summary>
        /// Gets or sets the vertex symbol.
        /// </summary>
        public static readonly DependencyProperty VertexSymbolProperty =
            DependencyProperty.Register("VertexSymbol", typeof(MarkerSymbol), typeof(Draw), null);
        /// <summary>
        /// Gets or sets the snap distance symbol.
        /// </summary>
        /// <value>The snap distance symbol.</value>
        public MarkerSymbol SnapDistanceSymbol
        {
            get { return (MarkerSymbol)GetValue(SnapDistanceSymbolProperty); }
            set { SetValue(SnapDistanceSymbolProperty, value); }
        }

        /// <summary>
        /// Gets or sets the snap distance symbol.
        /// </summary>
        public static readonly DependencyProperty SnapDistanceSymbolProperty =
            DependencyProperty.Register("SnapDistanceSymbol", typeof(MarkerSymbol), typeof(Draw),
            new PropertyMetadata(OnSnapDistanceSymbolPropertyChanged));


        static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Draw draw = d as Draw;
            if (e.NewValue != null && e.NewValue is Map)
            {
                // Snap key, distance and edge snapping come from Editor attached properties on the
                // map, read each time Map is set.
                draw.snapKey = (Key)(e.NewValue as Map).GetValue(Editor.SnapKeyProperty);
            }
            if (!(e.NewValue is Map))
                return;
            draw.snapSize = (double)(e.NewValue as Map).GetValue(Editor.SnapDistanceProperty);
            draw.enableSnapToEdge = (bool)(e.NewValue as Map).GetValue(Editor.SnapToEdgeEnabledProperty);
            
            if (draw.distanceSymbol != null)
            {
                // The symbol draws the snap circle, so its size is the diameter: snapSize 15 gives
                // 30.
                draw.distanceSymbol.Size = draw.snapSize * 2;
            }

            if (draw.SnapDistanceSymbol is SimpleMarkerSymbol)
            {
                (draw.SnapDistanceSymbol as SimpleMarkerSymbol).Size = draw.snapSize * 2;
            }

            if (draw.NativeSnapDistanceSymbol != null)
            {
                draw.NativeSnapDistanceSymbol.Size = draw.snapSize * 2;
            }

            // One magnifier is created per map and shared by every Draw on it.
            if ((e.NewValue as Map).GetValue(Magnifier.ActiveMagnifierProperty) == null)
            {
                (e.NewValue as Map).SetValue(Magnifier.ActiveMagnifierProperty, new Magnifier(e.NewValue as Map));
            }
            draw.magnifier = (e.NewValue as Map).GetValue(Magnifier.ActiveMagnifierProperty) as Magnifier;
        }

        static void OnSnapDistanceSymbolPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Draw draw = d as Draw;
            MarkerSymbol symbol = e.NewValue as MarkerSymbol;

            if (symbol is SimpleMarkerSymbol)
            {
                (symbol as SimpleMarkerSymbol).Size = draw.snapSize * 2;
            }
        }

        static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Draw draw = d as Draw;
            bool newState = (bool)e.NewValue;
            bool oldState = (bool)e.OldValue;
            // Only real transitions activate or deactivate.
            if (newState != oldState)
            {
                if (newState)
                {
                    draw.Activate();
                }
                else
                {
                    draw.Deactivate();
                }
            }
        }

        /// <summary>
        /// Changing DrawMode while enabled runs Activate again, which discards the current sketch.
        /// </summary>
        static void OnDrawModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Draw draw = d as Draw;
            if (draw.IsEnabled)
            {
                draw.Activate();
            }
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Milliseconds between two stylus taps.
        /// </summary>
        private const int StylusDoubleTapSpeed = 500;
        /// <summary>
        /// Screen pixels, checked on each axis separately.
        /// </summary>
        private const double StylusDoubleTapTolerance = 10;
        private double snapSize = 15;
        private Key snapKey = Key.S;
        Symbol UseVertexSymbol
        {
            get
            {
                // With accelerated display, a vertex symbol that is not IJsonSerializable is
                // replaced by the built-in cross symbol. The snap distance symbol below follows
                // the same rule.
                return Map != null && Map.UseAcceleratedDisplay ? VertexSymbol is IJsonSerializable ? VertexSymbol : NativeSnapSymbol : VertexSymbol;
            }
        }

        Symbol UseSnapDistanceSymbol
        {
            get
            {
                return Map != null && Map.UseAcceleratedDisplay ? SnapDistanceSymbol is IJsonSerializable ? SnapDistanceSymbol : NativeSnapDistanceSymbol : SnapDistanceSymbol;
            }
        }
        private bool _isActivated = false;
        /// <summary>
        /// Added to Map.InternalLayers on Activate and skipped by Snap, so the sketch never snaps
        /// to itself.
        /// </summary>
        private GraphicsLayer drawLayer = new GraphicsLayer();
        private Graphic snapDistanceGraphic = new Graphic();
        private SimpleMarkerSymbol distanceSymbol = new SimpleMarkerSymbol
            {
                ControlTemplate = ResourceData.Dictionary["EditSnapDistanceSymbol"] as System.Windows.Controls.ControlTemplate,
                Size = 30
            };
        private Graphic snapGraphic = new Graphic();
        private SimpleMarkerSymbol vertexSymbol = new SimpleMarkerSymbol
            {
                Style = SimpleMarkerSymbol.SimpleMarkerStyle.Cross,
                Color = new SolidColorBrush(Colors.Black)
            };
        SimpleMarkerSymbol NativeSnapSymbol = new SimpleMarkerSymbol
        {
            Style = SimpleMarkerSymbol.SimpleMarkerStyle.Cross,
            Color = new SolidColorBrush(Colors.Black)
        };

        Graphic startMarkerGraphic = new Graphic();

        private Magnifier magnifier;
        /// <summary>
        /// True while the point at the moving index is a temporary copy rather than a placed
        /// vertex.
        /// </summary>
        bool addedTempPoint;
        ESRI.ArcGIS.Client.Geometry.MapPoint _touchDownPos, _touchDragPos;
        bool enableMagnifier;
        /// <summary>
        /// Clone of the most recently placed vertex. It locates the moving point and the vertex to
        /// undo.
        /// </summary>
        private MapPoint lastAddedVertex;
        private Point lastPosition;
        private MapPoint _startPos;
        private Graphic _graphic;
        private bool enableSnapToEdge;
        SimpleMarkerSymbol NativeSnapDistanceSymbol = new SimpleMarkerSymbol
        {
            Color = new SolidColorBrush(Color.FromArgb(64, 0, 0, 0))
        };
        private DrawShape drawShape;
        private bool isEventhandlersAttached;
        private bool isCapturing;
        private bool isMouseDown;
        private bool snappingEnabled;
        private DateTime lastStylusTap;
        private Point lastStylusPoint;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Draw"/> class.
        /// </summary>
        public Draw() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Draw"/> class.
        /// </summary>
        /// <param name="map">The map.</param>
        public Draw(Map map)
        {
            Map = map;
            LineSymbol = new LineSymbol();
            FillSymbol = new FillSymbol();
            // Z index 1 puts the snap graphics above the sketch graphics, which never set a Z
            // index.
            snapDistanceGraphic.SetZIndex(1);
            SnapDistanceSymbol = distanceSymbol;
            VertexSymbol = vertexSymbol;
            snapGraphic.SetZIndex(1);
        }

        #region Event Handlers
        void Map_TouchAndHold(object sender, Map.MapGestureEventArgs e)
        {
            enableMagnifier = true;
            e.Handled = true;
            _touchDragPos = e.MapPoint;
            magnifier.ShowMagnifier(e.MapPoint);
            MoveDraw(e.ScreenPoint, true);
        }

        void Map_Tap(object sender, Map.MapGestureEventArgs e)
        {
            enableMagnifier = false;

            // Do nothing if drawing is not active
            if (DrawMode == DrawMode.None)
                return;
            // Taps add vertices only in Point, Polyline and Polygon modes. The other modes are
            // built by drags in Map_Drag and finished in Map_GestureCompleted.
            bool isAutoDraw = DrawMode == DrawMode.Rectangle
                              || DrawMode == DrawMode.Freehand
                              || DrawMode == DrawMode.LineSegment
                              || DrawMode == DrawMode.Arrow
                              || DrawMode == DrawMode.Triangle
                              || DrawMode == DrawMode.Ellipse
                              || DrawMode == DrawMode.Circle
                              || DrawMode == DrawMode.ScreenAlignedRectangle;

            if (isAutoDraw)
            {
                // These modes are automatic -- either one click or press and drag.
                // You cannt double-click to finish them
                _graphic = null;
            }
            else
            {
                // this is polyline or polygon draw
                MapPoint point = UpdateSnapGraphic(e.ScreenPoint, snappingEnabled);
                // With snapping off or no target in range, the raw tap location is used.
                if (point == null)
                {
                    point = e.MapPoint;
                }
                // start draw
                StartDraw(point, true);
            }
        }

        void Map_DoubleTap(object sender, Map.MapGestureEventArgs e)
        {
            // do not finish the draw if no geometry is present
            if(_graphic == null || _graphic.Geometry == null ||
                !(_graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Polyline ||
                _graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Polygon) ||
                DrawMode == DrawMode.None)
            return;

            bool isAutoDraw = DrawMode == DrawMode.Rectangle
                              || DrawMode == DrawMode.Freehand
                              || DrawMode == DrawMode.LineSegment
                              || DrawMode == DrawMode.Arrow
                              || DrawMode == DrawMode.Triangle
                              || DrawMode == DrawMode.Ellipse
                              || DrawMode == DrawMode.Circle
                              || DrawMode == DrawMode.ScreenAlignedRectangle;

            if (isAutoDraw)
            {
                // These modes are automatic -- either one click or press and drag.
                // You cannt double-click to finish them
                _graphic = null;
            }
            else
            {
                // Marked handled only when the double tap completes a polyline or polygon.
                e.Handled = true;
                // this is polyline or polygon draw
                PointCollection pointColl;
                PointCollection coll;
                if (!(_graphic.Geometry is Polyline))
                {
                    coll = (_graphic.Geometry as Polygon).Rings[0];
                    pointColl = coll;
                }
                else
                {
                    coll = (_graphic.Geometry as Polyline).Paths[0];
                }
                pointColl = coll;
                //last point of the geometry is the double tap point. For polygon we have to account for the emulated point
                if (pointColl != null && pointColl.Count > 0)
                {
                    MapPoint point = pointColl[pointColl.Count - 1];
                    // complete draw
                    EndDraw(point);
                } 
            }
        }

        void Map_Drag(object sender, Map.MapGestureEventArgs e)
        {
            // for polyline/polygon drag should be used in magnifier mode
            if (enableMagnifier ||
                ((DrawMode == DrawMode.Rectangle
                  || DrawMode == DrawMode.Freehand
                  || drawShape != null)
                 || DrawMode == DrawMode.LineSegment
                  || DrawMode == DrawMode.Arrow
                  || DrawMode == DrawMode.Triangle
                  || DrawMode == DrawMode.Ellipse
                  || DrawMode == DrawMode.Circle
                  || DrawMode == DrawMode.ScreenAlignedRectangle))
            {
                // extremely important -- otherwise map can slow down.

                bool isFreehand = DrawMode == DrawMode.Freehand;

                // Polyline and polygon drags outside magnifier mode are left unhandled and reach
                // the map.
                e.Handled = true;

                var screenPoint = e.ScreenPoint;
                var mapPoint = UpdateSnapGraphic(e.ScreenPoint, snappingEnabled);
                if (mapPoint == null)
                    mapPoint = e.MapPoint;

                // The magnifier follows every drag except a plain freehand stroke.
                if (!isFreehand || enableMagnifier)
                    magnifier.ShowMagnifier(mapPoint);
                
                _touchDragPos = mapPoint;
                // if there was a place where the touch was made and there was some kind of move, then start the graphic,
                // even if drag reached out to another place
                if (_graphic == null && _touchDownPos != null && !enableMagnifier)
                {
                    //re project back to the first point
                    screenPoint = Map.MapToScreen(_touchDownPos);
                    // The sketch starts where the finger first landed, snapped again at that
                    // position, not at the current drag position.
                    mapPoint = UpdateSnapGraphic(screenPoint, snappingEnabled);
                    if (mapPoint == null)
                        mapPoint = _touchDownPos; //already a map point

                    StartDraw(mapPoint, true);
                    // StartDraw does not raise VertexAdded for freehand, so the first freehand
                    // point is reported here.
                    if (isFreehand)
                        OnVertexAdded(new VertexAddedEventArgs { DrawMode = DrawMode, Vertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(mapPoint) });
                    // Cleared so later drags only extend or resize the sketch.
                    _touchDownPos = null; //remove touch down
                }
                else
                {
                    MoveDraw(e.ScreenPoint, true);
                }
            }
        }

        void Map_GestureCompleted(object sender, Map.MapGestureEventArgs e)
        {
            magnifier.DestroyMagnifier();
            if (enableMagnifier && _touchDragPos != null)
            {
                // In magnifier mode the vertex is placed where the finger was lifted, not where it
                // first touched.
                AddVertex(_touchDragPos, true); //touchdragpos is in map units
                enableMagnifier = false;
            }

            // complete draw in case of auto draw modes (e.g. rectangle, freehand, ect...)
            if (_graphic != null &&
                    (DrawMode == DrawMode.Rectangle
                    || DrawMode == DrawMode.Freehand
                    || DrawMode == DrawMode.LineSegment
                    || drawShape != null))
            {
                e.Handled = true;

                if (Map != null)
                {
                    // A geometry without a spatial reference gets the map's one before completion.
                    if (_graphic.Geometry != null && _graphic.Geometry.SpatialReference == null)
                        _graphic.Geometry.SpatialReference = Map.SpatialReference;
                }
                EndDraw(null);
            }
        }

        void Map_GestureStarted(object sender, Map.MapGestureEventArgs e)
        {
            _touchDragPos = null;
            _touchDownPos = e.MapPoint;
        }

        private void AttachMouseUpMove()
        {
            if (!isEventhandlersAttached && Map != null)
            {
                Map.MouseLeftButtonUp += Map_MouseLeftButtonUp;
                Map.LostFocus += Map_LostFocus;
                isEventhandlersAttached = true;
            }
        }

        private void DetachMouseUpMove()
        {
            if (isEventhandlersAttached && Map != null)
            {
                Map.MouseLeftButtonUp -= Map_MouseLeftButtonUp;
                Map.LostFocus -= Map_LostFocus;
                isEventhandlersAttached = false;
            }
        }

        private void AttachDragEvents()
        {
            bool requiresFocus = false;
            switch (DrawMode)
            {
                case DrawMode.Rectangle:
                case DrawMode.Freehand:
                case DrawMode.Arrow:
                case DrawMode.Triangle:
                case DrawMode.Ellipse:
                case DrawMode.Circle:
                case DrawMode.LineSegment:
                case DrawMode.ScreenAlignedRectangle:
                    requiresFocus = true;
                    break;
            }
            if (!requiresFocus)
                return;
            // Only these shape modes capture the mouse, so a release outside the map still reaches
            // the map. Polyline and polygon sketches continue across clicks and never capture.
            if (!isCapturing && Map != null)
            {
                isCapturing = true;
                Map.LostMouseCapture += Map_LostMouseCapture;
                Map.CaptureMouse();
            }
        }

        private void DetachDragEvents()
        {
            bool requiresFocus = false;
            switch (DrawMode)
            {
                case DrawMode.Rectangle:
                case DrawMode.Freehand:
                case DrawMode.Arrow:
                case DrawMode.Triangle:
                case DrawMode.Ellipse:
                case DrawMode.Circle:
                case DrawMode.LineSegment:
                case DrawMode.ScreenAlignedRectangle:
                    requiresFocus = true;
                    break;
            }
            if (!requiresFocus)
                return;
            if (isCapturing && Map != null)
            {
                // isCapturing is cleared and the LostMouseCapture handler removed before
                // ReleaseMouseCapture. Releasing capture raises LostMouseCapture, so in the other
                // order Map_LostMouseCapture would complete the draw from inside the release.
                isCapturing = false;
                Map.LostMouseCapture -= Map_LostMouseCapture;
                Map.ReleaseMouseCapture();
            }
        }

        private void Map_LostFocus(object sender, RoutedEventArgs e)
        {
            isMouseDown = false;
            // Losing focus or capture ends the press. _completeDraw finishes only the shape modes;
            // polyline and polygon sketches stay open.
            if (isCapturing && Map != null)
                DetachDragEvents();
            _completeDraw();
        }

        private void Map_LostMouseCapture(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            if (isCapturing && Map != null)
                DetachDragEvents();
            _completeDraw();
        }

        private void Map_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // A held key repeats KeyDown. The flag makes only the first one refresh the snap
            // graphics.
            if (e.Key == snapKey && !snappingEnabled)
            {
                snappingEnabled = true;
                UpdateOnSnapChanged();
            }
        }

        private void Map_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == snapKey)
            {
                snappingEnabled = false;
                UpdateOnSnapChanged();
            }
        }

        private void UpdateOnSnapChanged()
        {
            // The moving point jumps onto or off a snap target as soon as the key changes, without
            // waiting for a mouse move.
            MapPoint point = UpdateSnapGraphic(lastPosition, snappingEnabled);
            if (point == null)
                point = Map.ScreenToMap(lastPosition);

            if (_graphic != null)
            {
                if (DrawMode == DrawMode.Polyline)
                {
                    var pointColl = (_graphic.Geometry as Polyline).Paths[0];
                    if (pointColl.Count > 0)
                    {
                        var lastMapPoint = pointColl[pointColl.Count - 1];
                        lastMapPoint.X = point.X;
                        lastMapPoint.Y = point.Y;
                    }
                }
                else if (DrawMode == DrawMode.Polygon)
                {
                    var pointColl = (_graphic.Geometry as Polygon).Rings[0];
                    if (pointColl.Count > 1)
                    {
                        // Count - 2 skips the closing copy of the first vertex. The Count > 1
                        // check keeps that index valid.
                        var lastMapPoint = pointColl[pointColl.Count - 2];
                        lastMapPoint.X = point.X;
                        lastMapPoint.Y = point.Y;
                    }
                }
            }
        }

        private void Map_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Do nothing if drawing is not active
            if (DrawMode == DrawMode.None)
                return;

            // With a stylus there are no touch events: pen input comes as mouse events and double-clicks are detected here

            Point screenLocation = e.GetPosition(Map);
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice.Type == System.Windows.Input.TabletDeviceType.Stylus)
            {
                if (DrawMode == DrawMode.Polyline || DrawMode == DrawMode.Polygon)
                {
                    if (_graphic != null)
                    {
                        // Both axes must be under 10 screen pixels apart and the taps under 500 ms
                        // apart to end the draw.
                        if (Math.Abs(lastStylusPoint.X - screenLocation.X) < StylusDoubleTapTolerance && Math.Abs(lastStylusPoint.Y - screenLocation.Y) < StylusDoubleTapTolerance)
                        {
                            if ((DateTime.Now - lastStylusTap).TotalMilliseconds < StylusDoubleTapSpeed)
                            {
                                // end draw.
                                EndDraw(null);
                                return;
                            }
                        }
                        // Taps are recorded only while a sketch exists, so the tap that starts a
                        // sketch never counts as the first tap of a pair.
                        lastStylusPoint = screenLocation;
                        lastStylusTap = DateTime.Now;
                    }
                }
            }

            MapPoint mp = UpdateSnapGraphic(screenLocation, snappingEnabled);
            if (mp == null)
                mp = Map.ScreenToMap(screenLocation);
            
            e.Handled = true;
            isMouseDown = true;

            AttachMouseUpMove();
            StartDraw(mp, false);
        }

        private void Map_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            isMouseDown = false;
            if (isCapturing && Map != null)
                DetachDragEvents();
            if (_graphic == null) // did not call down
                return;
            e.Handled = true;
            _completeDraw();
        }

        private void _completeDraw()
        {
            isMouseDown = false;

            if (_graphic == null) // did not call down
                return;

            // addresses Freehand, Rect and LineSegment
            if (DrawMode == DrawMode.Rectangle
                || DrawMode == DrawMode.Freehand
                || DrawMode == DrawMode.LineSegment
                || drawShape != null)
            {
                if (_graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Polygon)
                {
                    Polygon pgon = _graphic.Geometry as Polygon;
                    if (!pgon.Rings[0].IsClockwise)
                        pgon.Rings[0] = pgon.Rings[0].Reverse();
                }

                DrawEventArgs result = new DrawEventArgs
                {
                    Geometry = _graphic.Geometry,
                    DrawMode = DrawMode
                };
                if (Map != null)
                {
                    if (result.Geometry != null && result.Geometry.SpatialReference == null)
                        result.Geometry.SpatialReference = Map.SpatialReference;
                }

                // Reset before raising DrawComplete, as in EndDraw.
                cleanUp();
                OnDrawComplete(result);
            }
        }

        private void Map_MouseMove(object sender, MouseEventArgs e)
        {
            // prevent duplicate event firings for a drag that was already captured by the touch event handlers.
            // In this case the same drag (already handled by the touch drag) would be triggered for a mouse drag
            if (e.StylusDevice != null && e.StylusDevice.TabletDevice != null &&
                e.StylusDevice.TabletDevice.Type == System.Windows.Input.TabletDeviceType.Touch)
                return;

            // Capture begins on the first move after a press, so a click without movement never
            // captures.
            if (isMouseDown && !isCapturing && Map != null)
                AttachDragEvents();

            // set focus to the Map so it can get the KeyEvents.
            // OnLoad is too early for this and the Map must be clicked on at least once
            Map.Focus();

            var screenPoint = e.GetPosition(Map);
            MoveDraw(screenPoint, true);
        }

        private void MoveDraw(Point screenPoint, bool isTouch)
        {
            MapPoint mapPoint = UpdateSnapGraphic(screenPoint, snappingEnabled);
            if (mapPoint == null)
                mapPoint = Map.ScreenToMap(screenPoint);
            // Moves extend freehand lines and resize rectangles, segments and shapes. For
            // polylines and polygons they only move the moving point.
            bool addVertex = DrawMode == DrawMode.Freehand || DrawMode == DrawMode.Rectangle || DrawMode == DrawMode.LineSegment || drawShape != null;
            AddOrUpdateLastPoint(mapPoint, addVertex, isTouch);
        }
        #endregion 

        #region Methods
        /// <summary>
        /// Modifies the geometry being drawn to include the specified map point.
        /// </summary>
        /// <param name="mp">The map point to be added.</param>
        /// <param name="addVertex">If set to <c>true</c> the map point is added to the existing geometry, 
        /// otherwise the last point on the geometry is replaced by the map point.</param>
        /// <param name="isTouch">set if draining is done in touch mode</param>
        private void AddOrUpdateLastPoint(MapPoint mp, bool addVertex, bool isTouch)
        {
            if (_graphic == null || DrawMode == DrawMode.None || mp == null)
                return;

            // The start marker is only needed while a single vertex exists. The first move draws a
            // visible segment.
            if (drawLayer.Graphics.Contains(startMarkerGraphic))
            {
                // remove the start marker graphic since we have another vertex.
                drawLayer.Graphics.Remove(startMarkerGraphic);
            }

            if (drawShape != null)
            {
                // The preset shape spans from the press point to the pointer and follows the map
                // rotation.
                _graphic.Geometry = drawShape.ScaleFromBaseShape(_startPos, mp, Map != null ? Map.Rotation : 0);
            }
            else if (DrawMode == DrawMode.LineSegment)
            {
                if (_graphic.Geometry is Polyline)
                {
                    Polyline poly = _graphic.Geometry as Polyline;
                    if (poly.Paths[0].Count > 0)
                    {
                        // GetPolyline with isTouch false starts the path with two points, so index
                        // 1 exists and is the moving end.
                        poly.Paths[0][1] = mp;
                    }
                    // The edited geometry is replaced by a clone, so the Graphic's Geometry setter
                    // runs on every move.
                    _graphic.Geometry = poly.Clone();
                }
            }
            else if (DrawMode == DrawMode.Rectangle)
            {
                // if weird Geometry type then don't care
                if (_graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Envelope)
                {
                    Envelope env = _graphic.Geometry as Envelope;
                    // Min and max keep the envelope valid for drags in any direction. Example:
                    // start (10, 5), pointer (4, 8) gives XMin 4, YMin 5, XMax 10, YMax 8.
                    env.XMin = Math.Min(_startPos.X, mp.X);
                    env.YMin = Math.Min(_startPos.Y, mp.Y);
                    env.XMax = Math.Max(_startPos.X, mp.X);
                    env.YMax = Math.Max(_startPos.Y, mp.Y);
                    _graphic.Geometry = env.Clone();
                }
            }
            else if (DrawMode == DrawMode.Freehand)
            {
                Polyline poly = _graphic.Geometry as Polyline;
                PointCollection pointColl = poly.Paths[0];
                // Every move point is appended, with no thinning.
                pointColl.Add(mp);
            }
            else if (DrawMode == DrawMode.Polyline || DrawMode == DrawMode.Polygon)
            {
                PointCollection pnts = GetPointCollection();
                if (addVertex)
                {
                    ContinueDraw(mp, pnts, isTouch);
                }
                else
                {
                    // If there is only one point, add it
                    // Polylines need 2 points, polygon needs 3
                    if ((DrawMode == DrawMode.Polyline && pnts.Count == 1) ||
                        (DrawMode == DrawMode.Polygon && pnts.Count == 2))
                    {
                        // Touch input leaves only the first vertex, plus the closing point for a
                        // polygon, with no moving point. A copy inserted at index 0 becomes the
                        // fixed first vertex, and the original, now at the moving index, follows
                        // the pointer.
                        MapPoint pt = pnts[0];
                        pnts.Insert(0, ESRI.ArcGIS.Client.Geometry.Geometry.Clone(pt) as MapPoint);
                        addedTempPoint = true;
                    }

                    // Moving point index: last for a polyline, next to last for a polygon, whose
                    // ring ends with a copy of the first vertex. Example: ring [A, B, moving, A]
                    // has Count 4, so index 2.
                    int moveToIndex = DrawMode == DrawMode.Polyline ? pnts.Count - 1 : pnts.Count - 2;
                    if (moveToIndex >= 0 && moveToIndex < pnts.Count)
                    {
                        MapPoint ptEnd = pnts[moveToIndex];
                        // Some applications may add a Z or M to the new point.
                        // In that case when we modify the last point, we will update the Z or M as well.
                        // For applications that don't use the Z/M these values will be NaN
                        if (!addedTempPoint && lastAddedVertex != null)
                        {
                            // A vertex placed by touch sits at the moving index itself, so this
                            // move would drag it away. When the moving point still matches the
                            // last added vertex on X or Y and differs from the point before it, a
                            // copy is inserted in front of it. The copy stays, the original
                            // follows the pointer, and addedTempPoint marks it as temporary.
                            if (ptEnd.X == lastAddedVertex.X || ptEnd.Y == lastAddedVertex.Y)   // Stretching a line instead of drawing a new segment
                            {
                                int topOfArray = moveToIndex - 1;
                                if (topOfArray >= 0 && topOfArray < pnts.Count)
                                {
                                    MapPoint ptTopOfArray = pnts[topOfArray];
                                    if (ptTopOfArray.X != ptEnd.X || ptTopOfArray.Y != ptEnd.Y)
                                    {
                                        pnts.Insert(moveToIndex, ESRI.ArcGIS.Client.Geometry.Geometry.Clone(ptEnd) as MapPoint);
                                        addedTempPoint = true;
                                    }
                                }
                            }
                        }

                        ptEnd.X = mp.X; ptEnd.Y = mp.Y; ptEnd.Z = mp.Z; ptEnd.M = mp.M;
                    }
                }
            }

            // Rectangle, line segment and shape modes never report move points as vertices.
            if (addVertex && DrawMode != DrawMode.Rectangle && DrawMode != DrawMode.LineSegment && drawShape == null)
            {
                VertexAddedEventArgs vertexEvent = new VertexAddedEventArgs
                {
                    Vertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(mp),
                    DrawMode = DrawMode,
                };
                OnVertexAdded(vertexEvent);
            }
        }

        private void AddVertex(MapPoint mp, bool isTouch)
        {
            if (mp == null)
                return;
            
            if (_graphic == null)
            {
                StartDraw(mp, isTouch);
                return;
            }
            AddOrUpdateLastPoint(mp, true, isTouch);
        }
        /// <summary>
        /// Adds the specified vertex to the geometry currently being drawn.
        /// </summary>
        /// <param name="mp">The map point to be added.</param>
        public void AddVertex(MapPoint mp)
        {
            // Other modes ignore vertices added from code.
            if (DrawMode != DrawMode.Point && DrawMode != DrawMode.Polyline && DrawMode != DrawMode.Polygon)
                return;
            if (mp == null)
                return;
            bool addVertex = true;
            // The true passed here is the isTouch argument, so vertices added from code follow the
            // touch layout with no moving point.
            AddVertex(mp, addVertex);
        }
        /// <summary>
        /// Returns the point collection of the current geometry being drawn
        /// </summary>
        private PointCollection GetPointCollection()
        {
            // Only the first path or ring is returned. Null when there is no geometry or it is an
            // envelope.
            if (_graphic != null && _graphic.Geometry != null)
            {
                ObservableCollection<ESRI.ArcGIS.Client.Geometry.PointCollection> pntColls = null;

                if (_graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Polygon)
                {
                    pntColls = ((Polygon)_graphic.Geometry).Rings;
                }
                else if (_graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Polyline)
                {
                    pntColls = ((Polyline)_graphic.Geometry).Paths;
                }

                if (pntColls != null && pntColls.Count > 0)
                {
                    return pntColls[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the last vertex from the geometry being drawn
        /// </summary>
        public void UndoLastVertex()
        {
            bool requiresUndo =  DrawMode == DrawMode.Polyline || DrawMode == DrawMode.Polygon;

            if (!requiresUndo || _graphic == null)
                return;

            PointCollection pnts = GetPointCollection();
            // The temporary moving point is removed first, so the undo removes a placed vertex.
            RemoveTempPoint(pnts);
            if (pnts != null)
            {
                if (pnts.Count > 0)
                {
                    RemoveVertex(pnts);
                }
                else
                {
                    _graphic = null;
                }
            }
        }

        /// <summary>
        /// Removes a vertex from a geometry
        /// </summary>
        ///  Uses lastAddedVertex to determine which vertex to remove. 
        ///  Also, Path or Ring is modified to be closed (Polyline or Polygon)
        ///  If there are no more vertices remaining then geometry is set to null

        private void RemoveVertex(PointCollection pnts)
        {
            if (pnts == null || pnts.Count == 0)
                return;

            // vertices are only removed when in Polygon or Polyline draw modes
            if (DrawMode == DrawMode.Polyline || DrawMode == DrawMode.Polygon)
            {
                // polygon is created using the first point twice.
                int moveToIndex = DrawMode == DrawMode.Polyline ? pnts.Count - 1 : pnts.Count - 2;

                // IndexOf returns -1 when no point matches. Then only the point at the moving
                // index is removed and the block below is skipped.
                int indexToRemove = lastAddedVertex != null ? pnts.IndexOf(lastAddedVertex) : moveToIndex;
                // If the last placed vertex is not at the moving index, the point there is an
                // extra moving point and goes first.
                if (indexToRemove != moveToIndex)
                    pnts.RemoveAt(moveToIndex);  // Remove the extra vertex

                if (indexToRemove >= 0 && indexToRemove < pnts.Count)
                {
                    MapPoint newLastPoint = pnts[indexToRemove];
                    int before = indexToRemove - 1;
                    MapPoint previous = null;
                    MapPoint next = null;
                    // Inserted copies can leave neighbours with the same coordinates as the
                    // removed vertex. They are collected here and removed together with it, so no
                    // invisible duplicate stays behind.
                    if (before >= 0 && pnts.Count > before)
                    {
                        // This is to check for moving a line vertically orhorizontally -- where the previous point will be identical to the new last point
                        MapPoint tempPoint = pnts[before];
                        if (tempPoint.X == newLastPoint.X && tempPoint.Y == newLastPoint.Y)
                        {
                            previous = tempPoint;
                        }
                    }
                    // after, try again to remove the duplicated point
                    int after = indexToRemove + 1;
                    if (after >= 0 && pnts.Count > after)
                    {
                        MapPoint tempPoint = pnts[after];
                        if (tempPoint.X == newLastPoint.X && tempPoint.Y == newLastPoint.Y)
                        {   // repeating line, exited outside the polygon
                            next = tempPoint;
                        }
                    }

                    if (newLastPoint != null)
                        pnts.Remove(newLastPoint);
                    if (previous != null)
                        pnts.Remove(previous);
                    if (next != null)
                        pnts.Remove(next);

                    // With no points left, the sketch ends without DrawComplete, and the next
                    // press starts a new one.
                    if (pnts.Count == 0)  // remove last point
                    {
                        if (drawLayer.Graphics.Contains(startMarkerGraphic))
                        {
                            // remove the start marker graphic since no vertex is left.
                            drawLayer.Graphics.Remove(startMarkerGraphic);
                        }

                        _graphic = null;
                        return;
                    }

                    // The moving index is recomputed after removal. lastAddedVertex becomes a
                    // clone of the point there, so the next undo targets it.
                    indexToRemove = DrawMode == DrawMode.Polyline ? pnts.Count - 1 : pnts.Count - 2;
                    if (indexToRemove >= 0 && pnts.Count > indexToRemove)
                    {
                        MapPoint pt = pnts[indexToRemove];
                        lastAddedVertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(pt) as MapPoint;
                    }

                    // If only the first vertex and its copies remain, no segment is visible, so
                    // the start marker shows that vertex.
                    if (AllRemainingPointsSame(pnts)) // check if there are more than 1 point and they are all the same (because of the temp points)
                    {
                        startMarkerGraphic.Symbol = UseVertexSymbol;
                        startMarkerGraphic.Geometry = lastAddedVertex;
                        drawLayer.Graphics.Add(startMarkerGraphic);
                    }
                    else
                    {
                        // remove the start marker graphic since we have another vertex and there are different points.
                        if (drawLayer.Graphics.Contains(startMarkerGraphic))
                            drawLayer.Graphics.Remove(startMarkerGraphic);
                    }
                }
            }
        }

        private bool AllRemainingPointsSame(PointCollection pnts)
        {
            if (pnts == null || pnts.Count == 0)
                return false;
            // A single point counts as all the same; an empty or null collection does not.
            if (pnts.Count > 1)
            {
                MapPoint point = null;
                foreach (MapPoint mp in pnts)
                {
                    if (point == null)
                        point = mp;
                    else
                    {
                        if (mp.X != point.X || mp.Y != point.Y)
                            return false;
                        else
                            point = mp;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Complete drawing with a double-click.
        /// </summary>
        public void CompleteDraw()
        {
            bool requiresEndingCheck = DrawMode == DrawMode.Polyline || DrawMode == DrawMode.Polygon;

            // EndDraw can still refuse a sketch with too few points, leaving it open.
            if (!requiresEndingCheck || _graphic == null)
                return;
            EndDraw(null);
        }

        /// <summary>
        /// Updates the visual representation of the snap radius and determines the location
        /// of a snap point given a screen point.
        /// </summary>
        /// <remarks>
        /// When snap is disabled, <see cref="snapDistanceGraphic"/> and <see cref="snapGraphic"/> are 
        /// removed from the drawing layer.
        /// </remarks>
        /// <param name="p">Point.</param>
        /// <param name="snap">If snap is enabled, add the snap radius graphic to the drawing layer; otherwise remove it from the drawing layer.</param>
        /// <returns>A MapPoint representing the new snap point.</returns>
        private MapPoint UpdateSnapGraphic(Point p, bool snap)
        {
            // Recorded even when snapping is off, so UpdateOnSnapChanged can re-evaluate the last
            // pointer position when the snap key changes.
            lastPosition = p;

            MapPoint snapPoint = null;
            // Freehand never snaps. In every other mode, releasing the key or turning snapping off
            // also removes the snap circle and snap marker.
            if (snap && DrawMode != DrawMode.Freehand)
            {
                if (!drawLayer.Graphics.Contains(snapDistanceGraphic))
                {
                    drawLayer.Graphics.Add(snapDistanceGraphic);
                }
                snapDistanceGraphic.Symbol = UseSnapDistanceSymbol;
                snapDistanceGraphic.Geometry = Map.ScreenToMap(p);

                snapPoint = Snap(p);

                if (snapPoint != null)
                {
                    if (!drawLayer.Graphics.Contains(snapGraphic))
                    {
                        drawLayer.Graphics.Add(snapGraphic);
                    }
                    snapGraphic.Symbol = UseVertexSymbol;
                    snapGraphic.Geometry = snapPoint;
                }
                else
                {
                    if (drawLayer.Graphics.Contains(snapGraphic))
                    {
                        drawLayer.Graphics.Remove(snapGraphic);
                    }
                }
            }
            else
            {
                if (drawLayer.Graphics.Contains(snapDistanceGraphic))
                {
                    drawLayer.Graphics.Remove(snapDistanceGraphic);
                }

                if (drawLayer.Graphics.Contains(snapGraphic))
                {
                    drawLayer.Graphics.Remove(snapGraphic);
                }
            }

            return snapPoint;
        }

        /// <summary>
        /// Determines the closest point to the given point.
        /// </summary>
        /// <param name="sp">Point.</param>
        private MapPoint Snap(Point sp)
        {
            MapPoint p = Map.ScreenToMap(sp);
            Rect b = ESRI.ArcGIS.Client.Utils.Transform.BufferPoint(Map, sp, snapSize);
            double bMap = snapSize * Map.Resolution; // Map resolution is (map units per pixel). So the buffer around clicking point in map units is screen snap distance * Map resolution
            // Example: snapSize 15 pixels at a Resolution of 2 map units per pixel gives bMap 30
            // and bMapSq 900, and mi is compared against 900 as a squared distance.
            double bMapSq = Math.Pow(bMap,2); // Actual squared distance.
        
            MapPoint closestPoint = null;
            double mij = Double.PositiveInfinity;

            // Find the closest point on each layer intersecting the snapping buffer specified
            // earlier.
            foreach (var layer in Map.Layers.EnumerateChildLayers())
            {
                if (layer is GraphicsLayer && layer != drawLayer)  // don't want to try to snap to your draw layer
                {
                    GraphicsLayer gl = layer as GraphicsLayer;
                    foreach (Graphic graphic in gl.FindGraphicsInHostCoordinates(b, 1000))
                    {
                        double mi = Double.PositiveInfinity;
                        var g = gl.GetDisplayGeometry(graphic);

                        MapPoint mp = Snapping.FindClosestVertex(g, p, bMap, out mi, enableSnapToEdge, Map.Resolution);

                        // compare against both the best distance so far and the squared snap buffer
                        if (mp != null && mi < mij && mi < bMapSq)
                        {
                            // The point found here is cloned before it is returned, because
                            // callers put it straight into the sketch and later moves write X and
                            // Y into sketch points in place.
                            closestPoint = mp;
                            mij = mi;
                        }
                    }
                }
            }

            // the caller uses the snap point to reposition the mouse (hence not be reference)
            if (closestPoint != null)
                return (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(closestPoint);

            return null;
        }
        #endregion

        #region Helper Functions
        private void Deactivate()
        {
            _isActivated = false;
            // A sketch in progress is discarded without raising DrawComplete.
            cleanUp();
            if (Map != null)
            {
                Map.InternalLayers.Remove(drawLayer);

                Map.KeyUp -= Map_KeyUp;
                Map.KeyDown -= Map_KeyDown;
                Map.MouseLeftButtonDown -= Map_MouseLeftButtonDown;
                Map.MouseMove -= Map_MouseMove;
                // Cleared only when this tool holds it, so deactivating does not remove another
                // active tool.
                if (Map.GetValue(Map.MapToolProperty) == this)
                    Map.ClearValue(Map.MapToolProperty);

                Map.TouchHelper.TouchAndHold -= Map_TouchAndHold;
                Map.TouchHelper.Tap -= Map_Tap;
                Map.TouchHelper.DoubleTap -= Map_DoubleTap;
                Map.TouchHelper.TouchDrag -= Map_Drag;
                Map.TouchHelper.GestureCompleted -= Map_GestureCompleted;
                Map.TouchHelper.GestureStarted -= Map_GestureStarted;
            }
        }

        private void Activate()
        {
            if (Map == null)
                return;
            // DrawMode.None turns the tool off even while IsEnabled stays true.
            if (DrawMode == DrawMode.None)
            {
                Deactivate();
                return;
            }

            // If there was a tool bound to the map, turn it off
            if (Map.GetValue(Map.MapToolProperty) != null)
            {
                // Only one tool drives the map. Another tool holding MapToolProperty is switched
                // off first.
                IMapTool tool = (Map.GetValue(Map.MapToolProperty) as IMapTool);
                if (tool != this)
                    tool.IsEnabled = false;
            }

            // Re-activation, such as after a DrawMode change, first detaches everything, so
            // handlers and drawLayer are never added twice. The cleanUp in Deactivate drops any
            // sketch in progress without DrawComplete.
            if (_isActivated)
            {
                Deactivate();
            }

            _isActivated = true;
            // This MapTool now owns MapToolProperty and is responsible for cleaning up in Deactivate
            Map.SetValue(Map.MapToolProperty, this);

            Map.InternalLayers.Add(drawLayer);
            Map.KeyUp += Map_KeyUp;
            Map.KeyDown += Map_KeyDown;
            Map.MouseLeftButtonDown += Map_MouseLeftButtonDown;
            Map.MouseMove += Map_MouseMove;

            Map.TouchHelper.TouchAndHold += Map_TouchAndHold;
            Map.TouchHelper.Tap += Map_Tap;
            Map.TouchHelper.DoubleTap += Map_DoubleTap;
            Map.TouchHelper.TouchDrag += Map_Drag;
            Map.TouchHelper.GestureCompleted += Map_GestureCompleted;
            Map.TouchHelper.GestureStarted += Map_GestureStarted;
        }

        private void StartDraw(MapPoint mp, bool isTouch)
        {
            if (mp == null)
                return;
            // DrawBegin fires only for the first point of a sketch, because OnDrawBegin checks
            // that _graphic is null.
            OnDrawBegin();
            _startPos = mp;
            switch (DrawMode)
            {
                case DrawMode.Point:
                    DrawEventArgs result = new DrawEventArgs { Geometry = mp, DrawMode = DrawMode };

                    // A point is complete on the first press. cleanUp runs before DrawComplete, so
                    // the next press starts fresh.
                    cleanUp(); // reset so the next draw starts fresh
                    OnDrawComplete(result);
                    break;
                case DrawMode.Freehand:
                    // Start the freehand polyline
                    if (_graphic == null)
                    {
                        // A freehand path starts with one point and no moving point.
                        _graphic = GetPolyline(mp, true);
                        drawLayer.Graphics.Add(_graphic);
                    }
                    else
                    {
                        PointCollection pointColl = (_graphic.Geometry as Polyline).Paths[0];
                        pointColl.Add(mp);
                    }
                    break;
                case DrawMode.Polyline:
                case DrawMode.Polygon:
                    if (_graphic == null)
                    {
                        if (DrawMode == DrawMode.Polyline)
                            _graphic = GetPolyline(mp, isTouch);
                        else
                            _graphic = GetPolygon(mp, isTouch);
                        drawLayer.Graphics.Add(_graphic);
                        
                        // Touch leaves only the first vertex, with nothing moving, so a marker
                        // shows it until another vertex is added.
                        if (isTouch)
                        {
                            startMarkerGraphic.Symbol = UseVertexSymbol;
                            startMarkerGraphic.Geometry = mp;
                            drawLayer.Graphics.Add(startMarkerGraphic);
                        }
                        OnVertexAdded(new VertexAddedEventArgs { DrawMode = DrawMode, Vertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(mp) });
                    }
                    else
                    {
                        // When clicking starting point to complete polygon, lastAddedVertex is the start. Don't double up
                        var pointColl = GetPointCollection();
                        // A double click gives two presses at the same screen position. The second
                        // press maps to the same coordinates as the vertex the first press stored
                        // in lastAddedVertex, so it ends the draw instead of adding a duplicate.
                        // Exact equality is required.
                        bool isStart = (!isTouch && lastAddedVertex != null && lastAddedVertex.X == mp.X && lastAddedVertex.Y == mp.Y);
                        if (isStart)
                        {
                            EndDraw(null);
                        }
                        else
                        {
                            ContinueDraw(mp, pointColl, isTouch);
                        }
                    }
                    break;
                case DrawMode.Rectangle:
                    // A zero-size envelope at the press point, resized by moves.
                    _graphic = GetRectangle(mp);
                    drawLayer.Graphics.Add(_graphic);
                    break;
                case DrawMode.LineSegment:
                    _graphic = GetPolyline(mp, false);
                    drawLayer.Graphics.Add(_graphic);
                    break;
                case DrawMode.Arrow:
                case DrawMode.Triangle:
                case DrawMode.Ellipse:
                case DrawMode.Circle:
                case DrawMode.ScreenAlignedRectangle:
                    drawShape = DrawMode == DrawMode.Arrow ? DrawShape.Arrow() :
                        DrawMode == DrawMode.Triangle ? DrawShape.Triangle() :
                        DrawMode == DrawMode.Ellipse ? DrawShape.Ellipse() :
                        DrawMode == DrawMode.Circle ? DrawShape.Circle() :
                        DrawMode == DrawMode.ScreenAlignedRectangle ? DrawShape.Rectangle() : null;
                    // The shape graphic has no geometry until the first move scales drawShape.
                    _graphic = new Graphic { Symbol = FillSymbol };
                    drawLayer.Graphics.Add(_graphic);
                    break;
            }
        }

        private void RemoveTempPoint(PointCollection points)
        {
            if (points != null)
            {
                if (points.Count > 0)
                {
                    int moveToIndex = DrawMode == DrawMode.Polyline ? points.Count - 1 : points.Count - 2;
                    if (moveToIndex >= 0 && moveToIndex < points.Count)
                    {
                        MapPoint ptEnd = points[moveToIndex];
                        // The point at the moving index is removed when it is flagged temporary or
                        // no longer equals the last placed vertex. A point equal to that vertex is
                        // the vertex itself and is kept.
                        if (addedTempPoint || (lastAddedVertex != null 
                            && (lastAddedVertex.X != ptEnd.X || lastAddedVertex.Y != ptEnd.Y)))
                        {
                            points.Remove(ptEnd);
                            addedTempPoint = false;
                        }
                    }
                }
            }
        }

        private void ContinueDraw(MapPoint mp, PointCollection pnts, bool isTouch)
        {
            if (mp == null || pnts == null)
                return;

            if (drawLayer.Graphics.Contains(startMarkerGraphic))
            {
                // remove the start marker graphic since we have another vertex.
                drawLayer.Graphics.Remove(startMarkerGraphic);
            }

            // Touch sketches drop the temporary moving point first, so the new vertex takes its
            // place instead of leaving a stray copy behind.
            if (isTouch)
                RemoveTempPoint(pnts);

            if (DrawMode == DrawMode.Polyline || DrawMode == DrawMode.Polygon)
            {
                int moveToIndex = pnts.Count - 1;
                
                //since we really do insert the new point where the first one was (need to close polygon)
                //we have to take each new point and insert it at the before last point (so -1) since the last point === the first point.
                if (isTouch && DrawMode == DrawMode.Polyline)
                {
                    // A touch-drawn polyline has neither a moving point nor a closing point
                    // (GetPolyline adds one point for touch), so the vertex is appended.
                    pnts.Add(mp);
                }
                else if (moveToIndex >= 0 && pnts.Count > moveToIndex)
                {
                    pnts.Insert(moveToIndex, mp);
                }

                // Update the last added vertex
                lastAddedVertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(mp);

                VertexAddedEventArgs vertexEvent = new VertexAddedEventArgs
                {
                    Vertex = lastAddedVertex,
                    DrawMode = DrawMode,
                };
                OnVertexAdded(vertexEvent);
            }
        }

        private void EndDraw(MapPoint mp)
        {
            bool shouldEndDraw = false;

            if (_graphic != null)
            {
                if (_graphic.Geometry is Polygon || _graphic.Geometry is ESRI.ArcGIS.Client.Geometry.Polyline)
                {
                    // this method works with multiple path polylines and multipart polygons.
                    IList<PointCollection> pntColls = _graphic.Geometry is Polygon ?
                        (_graphic.Geometry as Polygon).Rings :
                        (_graphic.Geometry as Polyline).Paths;
                    if (pntColls != null && pntColls.Count > 0 && pntColls[0] != null)
                    {
                        if (DrawMode == DrawMode.Polygon || DrawMode == DrawMode.Polyline)
                        {
                            // The temporary point is removed before counting, so it never counts
                            // toward the minimum.
                            RemoveTempPoint(pntColls[0]);
                        }
                        
                        //remove any dup vertices!
                        RemoveDuplicateVertices(pntColls);

                        // A closed ring repeats its first point, so more than 3 points means three
                        // vertices plus the closing point: triangle A, B, C is [A, B, C, A], Count
                        // 4. A polyline needs two points. If the check fails, the sketch stays
                        // open and no event is raised.
                        if (_graphic.Geometry is Polygon)
                            shouldEndDraw = pntColls[0].Count > 3;
                        else
                            shouldEndDraw = pntColls[0].Count > 1;
                        if (DrawMode == DrawMode.Polygon)
                        {
                            // For a polygon the last ring point, the closing copy of the first
                            // vertex, is reported as a vertex.
                            var vertex = pntColls[0].LastOrDefault();
                            if (vertex != null)
                            {
                                OnVertexAdded(new VertexAddedEventArgs { DrawMode = DrawMode, Vertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(vertex) });
                            }
                        }
                    }
                }
                else if (_graphic.Geometry is Envelope)
                {
                    Envelope env = (Envelope)_graphic.Geometry;
                    shouldEndDraw = env.Height > 0 || env.Width > 0;
                }
            }

            if (shouldEndDraw)
            {
                if (_graphic.Geometry is Polygon)
                {
                    Polygon pgon = _graphic.Geometry as Polygon;
                    // Rings are reported clockwise; a counterclockwise ring is reversed.
                    if (!pgon.Rings[0].IsClockwise)
                        pgon.Rings[0] = pgon.Rings[0].Reverse();
                }
                DrawEventArgs result = new DrawEventArgs
                {
                    DrawMode = DrawMode,
                    Geometry = _graphic == null || _graphic.Geometry == null ? null : _graphic.Geometry
                };
                // cleanUp runs before the event, so handlers find the tool already reset and can
                // start another sketch or change DrawMode. The event args keep their own reference
                // to the geometry.
                cleanUp();
                OnDrawComplete(result);
            }
        }

        /// <summary>
        /// Removes any vertices that are duplicated within a polyline or polygon (makes for unique vertices)
        /// </summary>
        /// <param name="pntColls"></param>
        private static void RemoveDuplicateVertices(IList<PointCollection> pntColls)
        {
            if (pntColls == null)
                return;
            for (int j = 0; j < pntColls.Count; j++)
            {
                for (int i = 0; i < pntColls[j].Count; i++)
                {
                    MapPoint tst = pntColls[j][i];
                    if (i + 1 < pntColls[j].Count)
                    {
                        MapPoint next = pntColls[j][i + 1];
                        
                        // Only neighbours are compared. A ring's closing point is never compared
                        // with its first point, so the ring stays closed.
                        if (tst.X == next.X && tst.Y == next.Y)
                        {
                            pntColls[j].RemoveAt(i + 1);
                        }
                    }
                }
            }
        }

        private void cleanUp()
        {
            // Clearing the layer also removes the snap circle, snap marker and start marker.
            drawLayer.ClearGraphics();
            drawShape = null;
            _graphic = null;
            lastAddedVertex = null;
            addedTempPoint = false;
            // The mouse-up and lost-focus handlers are attached again on the next press.
            DetachMouseUpMove();
        }

        private Graphic GetPolyline(MapPoint currentPos, bool isTouch)
        {
            var line = new ESRI.ArcGIS.Client.Geometry.Polyline();
            if (Map.SpatialReference != null)
                line.SpatialReference = Map.SpatialReference.Clone();
            PointCollection pointColl = new PointCollection();
            pointColl.Add(currentPos);
            // Mouse sketches get a second point that follows the pointer. Touch sketches get only
            // the vertex.
            addedTempPoint = !isTouch;
            if (!isTouch)
                pointColl.Add(ESRI.ArcGIS.Client.Geometry.Geometry.Clone(currentPos) as MapPoint);
            line.Paths.Add(pointColl);

            lastAddedVertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(currentPos) as MapPoint ;
            Graphic g = new Graphic { Geometry = line, Symbol = LineSymbol };

            return g;
        }

        private Graphic GetPolygon(MapPoint currentPos, bool isTouch)
        {
            var poly = new ESRI.ArcGIS.Client.Geometry.Polygon();
            if (Map.SpatialReference != null)
                poly.SpatialReference = Map.SpatialReference.Clone();
            PointCollection pointColl = new PointCollection();
            //one point for the current position and one for a fake (moving) position
            pointColl.Add(currentPos);
            // Mouse rings are [vertex, moving, closing]. Touch rings are [vertex, closing].
            pointColl.Add(ESRI.ArcGIS.Client.Geometry.Geometry.Clone(currentPos) as MapPoint);
            addedTempPoint = !isTouch;
            if (!isTouch)
                pointColl.Add(ESRI.ArcGIS.Client.Geometry.Geometry.Clone(currentPos) as MapPoint);

            poly.Rings.Add(pointColl);

            lastAddedVertex = (MapPoint)ESRI.ArcGIS.Client.Geometry.Geometry.Clone(currentPos) as MapPoint;
            Graphic g = new Graphic { Geometry = poly, Symbol = FillSymbol };

            return g;
        }

        private Graphic GetRectangle(MapPoint currentPos)
        {
            var rect = new ESRI.ArcGIS.Client.Geometry.Envelope(currentPos.X, currentPos.Y, currentPos.X, currentPos.Y);
            if (Map.SpatialReference != null)
                rect.SpatialReference = Map.SpatialReference.Clone();
            Graphic g = new Graphic { Geometry = rect, Symbol = FillSymbol };

            return g;
        }

        private void OnDrawBegin()
        {
            if (_graphic == null && DrawBegin != null)
            {
                DrawBegin(this, new EventArgs());
            }
        }

        private void OnDrawComplete(DrawEventArgs args)
        {
            if (DrawComplete != null)
                DrawComplete(this, args);
        }

        private void OnVertexAdded(VertexAddedEventArgs args)
        {
            if (VertexAdded != null)
                VertexAdded(this, args);
        }
        #endregion
    }
}
