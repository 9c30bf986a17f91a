using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Automation.Peers;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The map control: shows its layers for the current extent, converts between screen and map
    /// coordinates, and pans, zooms and rotates on user gestures. Layers draw into their own
    /// canvases, which the map stacks in layer order over its root panel.
    /// </summary>
    public class Map : Control, INotifyPropertyChanged
    {
        private readonly Grid root;
        private readonly Grid layersPanel;
        private readonly Popup mapTipPopup;
        private readonly LayerCollection internalLayers;
        private MapNavigationHelper touchHelper;
        private bool isNavigating;
        private double navigationResolution = double.NaN;

        /// <summary>
        /// The panel that holds the layer canvases; screen points are measured against it.
        /// </summary>
        internal FrameworkElement rootElement { get { return root; } }

        /// <summary>
        /// Creates a map with no layers.
        /// </summary>
        public Map()
        {
            root = new Grid { ClipToBounds = true, Background = Brushes.Transparent };
            layersPanel = new Grid();
            root.Children.Add(layersPanel);
            mapTipPopup = new Popup { AllowsTransparency = true, Placement = PlacementMode.Relative, PlacementTarget = root };
            AddVisualChild(root);
            AddLogicalChild(root);
            internalLayers = new LayerCollection();
            internalLayers.CollectionChanged += (s, e) => OnLayersChanged(e, true);
            Layers = new LayerCollection();
            ZoomFactor = 2;
            PanDuration = TimeSpan.FromMilliseconds(750);
            ZoomDuration = TimeSpan.FromMilliseconds(750);
            WrapAround = false;
            SizeChanged += (s, e) => { if (Extent != null) SetExtentInternal(ExtentForSize(Extent), false); };
        }

        #region Visual hosting
        protected override int VisualChildrenCount { get { return 1; } }

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0) throw new ArgumentOutOfRangeException("index");
            return root;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            root.Measure(constraint);
            return new Size(double.IsInfinity(constraint.Width) ? 0 : constraint.Width, double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            root.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new MapAutomationPeer(this);
        }

        /// <summary>
        /// The visual all screen coordinates of the map are relative to.
        /// </summary>
        internal UIElement GetRootVisual()
        {
            return root;
        }
        #endregion

        #region Layers
        /// <summary>
        /// Identifies the Layers dependency property.
        /// </summary>
        public static readonly DependencyProperty LayersProperty =
            DependencyProperty.Register("Layers", typeof(LayerCollection), typeof(Map), new PropertyMetadata(null, OnLayersPropertyChanged));

        /// <summary>
        /// Gets or sets the layers, drawn first to last.
        /// </summary>
        public LayerCollection Layers
        {
            get { return (LayerCollection)GetValue(LayersProperty); }
            set { SetValue(LayersProperty, value); }
        }

        private static void OnLayersPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var map = (Map)d;
            var oldLayers = e.OldValue as LayerCollection;
            var newLayers = e.NewValue as LayerCollection;
            if (oldLayers != null)
            {
                oldLayers.CollectionChanged -= map.Layers_CollectionChanged;
                foreach (var layer in oldLayers) map.RemoveLayer(layer);
            }
            if (newLayers != null)
            {
                newLayers.CollectionChanged += map.Layers_CollectionChanged;
                foreach (var layer in newLayers) map.AddLayer(layer, false);
            }
            map.OnPropertyChanged("Layers");
        }

        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnLayersChanged(e, false);
        }

        private void OnLayersChanged(NotifyCollectionChangedEventArgs e, bool isInternal)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // A cleared collection: drop every canvas whose layer is in neither collection.
                foreach (var canvas in layersPanel.Children.OfType<LayerCanvas>().ToList())
                    if (!AllLayers().Contains(canvas.Layer))
                        RemoveLayer(canvas.Layer);
                return;
            }
            if (e.OldItems != null)
                foreach (Layer layer in e.OldItems) RemoveLayer(layer);
            if (e.NewItems != null)
                foreach (Layer layer in e.NewItems) AddLayer(layer, isInternal);
            CheckBingLogoVisibility();
        }

        /// <summary>
        /// Layers the map adds for its own tools (drawing, editing, snapping); drawn over Layers and
        /// not listed in it.
        /// </summary>
        internal LayerCollection InternalLayers { get { return internalLayers; } }

        private IEnumerable<Layer> AllLayers()
        {
            var layers = Layers == null ? Enumerable.Empty<Layer>() : Layers;
            return layers.Concat(internalLayers).Where(l => l != null);
        }

        private void AddLayer(Layer layer, bool isInternal)
        {
            if (layer == null) return;
            if (layer.Canvas.Parent is Panel) ((Panel)layer.Canvas.Parent).Children.Remove(layer.Canvas);
            int index = isInternal ? layersPanel.Children.Count : Math.Min(Layers.IndexOf(layer), layersPanel.Children.Count);
            layersPanel.Children.Insert(Math.Max(0, index), layer.Canvas);
            layer.Initialized += layer_Initialized;
            layer.LayerChanged += layer_LayerChanged;
            layer.RaiseMapChanged(layer.Map, this);
            if (!layer.IsInitialized)
                layer.Initialize();
            else
                layer_Initialized(layer, EventArgs.Empty);
        }

        private void RemoveLayer(Layer layer)
        {
            if (layer == null) return;
            layer.Initialized -= layer_Initialized;
            layer.LayerChanged -= layer_LayerChanged;
            layersPanel.Children.Remove(layer.Canvas);
            layer.RaiseMapChanged(this, null);
        }

        private void layer_Initialized(object sender, EventArgs e)
        {
            var layer = sender as Layer;
            if (layer == null || layer.InitializationFailure != null) return;
            if (Extent == null && layer.FullExtent != null && (Layers == null || Layers.FirstOrDefault(l => l != null && l.IsInitialized && l.FullExtent != null) == layer))
                Extent = layer.FullExtent;
            else
                DrawLayer(layer, false);
        }

        private void layer_LayerChanged(object sender, EventArgs e)
        {
            DrawLayer(sender as Layer, false);
        }

        private void DrawLayers(bool isContinuous)
        {
            foreach (var layer in AllLayers().ToList())
                DrawLayer(layer, isContinuous);
        }

        private void DrawLayer(Layer layer, bool isContinuous)
        {
            var extent = Extent;
            if (layer == null || !layer.IsInitialized || extent == null || ActualWidth <= 0 || ActualHeight <= 0) return;
            double resolution = Resolution;
            var origin = new MapPoint(extent.XMin, extent.YMax, extent.SpatialReference);
            layer.Canvas.Resolution = resolution;
            layer.Canvas.OriginX = origin.X;
            layer.Canvas.OriginY = origin.Y;
            layer.Draw(extent, extent, resolution, origin, TimeExtent, WrapAroundIsActive, Rotation, Dpi, false, isContinuous);
            layer.Canvas.InvalidateArrange();
        }

        /// <summary>
        /// Shows the provider logo when a layer needs it; no layer here carries one.
        /// </summary>
        internal void CheckBingLogoVisibility()
        {
        }
        #endregion

        #region Extent, resolution, scale, rotation
        /// <summary>
        /// Identifies the Extent dependency property.
        /// </summary>
        public static readonly DependencyProperty ExtentProperty =
            DependencyProperty.Register("Extent", typeof(Envelope), typeof(Map), new PropertyMetadata(null, OnExtentPropertyChanged));

        private bool settingExtent;

        /// <summary>
        /// Gets or sets the visible extent. A set extent is widened to the aspect ratio of the map.
        /// </summary>
        public Envelope Extent
        {
            get { return (Envelope)GetValue(ExtentProperty); }
            set { SetValue(ExtentProperty, value); }
        }

        private static void OnExtentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var map = (Map)d;
            if (map.settingExtent) return;
            var newExtent = e.NewValue as Envelope;
            if (newExtent != null && map.ActualWidth > 0 && map.ActualHeight > 0)
            {
                map.settingExtent = true;
                try { map.SetValue(ExtentProperty, map.ExtentForSize(newExtent)); }
                finally { map.settingExtent = false; }
            }
            map.RaiseExtentChange(e.OldValue as Envelope, map.Extent, false);
        }

        private Envelope ExtentForSize(Envelope extent)
        {
            if (extent == null || ActualWidth <= 0 || ActualHeight <= 0 || extent.Width <= 0 && extent.Height <= 0) return extent;
            double res = Math.Max(extent.Width / ActualWidth, extent.Height / ActualHeight);
            var c = extent.GetCenter();
            double w = res * ActualWidth / 2, h = res * ActualHeight / 2;
            return new Envelope(c.X - w, c.Y - h, c.X + w, c.Y + h) { SpatialReference = extent.SpatialReference };
        }

        private void SetExtentInternal(Envelope extent, bool isContinuous)
        {
            var old = Extent;
            settingExtent = true;
            try { SetValue(ExtentProperty, extent); }
            finally { settingExtent = false; }
            RaiseExtentChange(old, extent, isContinuous);
        }

        private void RaiseExtentChange(Envelope oldExtent, Envelope newExtent, bool isContinuous)
        {
            var changing = ExtentChanging;
            if (changing != null) changing(this, new ExtentEventArgs(oldExtent, newExtent));
            DrawLayers(isContinuous);
            if (!isContinuous)
            {
                var changed = ExtentChanged;
                if (changed != null) changed(this, new ExtentEventArgs(oldExtent, newExtent));
            }
            OnPropertyChanged("Extent");
            OnPropertyChanged("Resolution");
            OnPropertyChanged("Scale");
        }

        /// <summary>
        /// Raised while the extent changes (each step of a pan or zoom).
        /// </summary>
        public event EventHandler<ExtentEventArgs> ExtentChanging;

        /// <summary>
        /// Raised when the extent has changed.
        /// </summary>
        public event EventHandler<ExtentEventArgs> ExtentChanged;

        /// <summary>
        /// Gets the map units per screen pixel; NaN before the map has an extent and a size.
        /// </summary>
        public double Resolution
        {
            get
            {
                var extent = Extent;
                if (extent == null || ActualWidth <= 0) return double.NaN;
                return extent.Width / ActualWidth;
            }
        }

        /// <summary>
        /// Gets the map scale (1:Scale) at the screen dpi.
        /// </summary>
        public double Scale
        {
            get { return Geometry.Geometry.GetScale(Resolution, SpatialReference, Dpi); }
        }

        /// <summary>
        /// Gets the spatial reference of the map: the one of its extent, else of its first layer
        /// that has one.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                if (Extent != null && Extent.SpatialReference != null) return Extent.SpatialReference;
                var layer = AllLayers().FirstOrDefault(l => l.SpatialReference != null);
                return layer == null ? null : layer.SpatialReference;
            }
        }

        /// <summary>
        /// Identifies the Rotation dependency property.
        /// </summary>
        public static readonly DependencyProperty RotationProperty =
            DependencyProperty.Register("Rotation", typeof(double), typeof(Map), new PropertyMetadata(0.0, (d, e) => { var m = (Map)d; m.DrawLayers(false); m.OnPropertyChanged("Rotation"); }));

        /// <summary>
        /// Gets or sets the rotation of the map in degrees.
        /// </summary>
        public double Rotation
        {
            get { return (double)GetValue(RotationProperty); }
            set { SetValue(RotationProperty, value); }
        }

        /// <summary>
        /// Identifies the TimeExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty TimeExtentProperty =
            DependencyProperty.Register("TimeExtent", typeof(TimeExtent), typeof(Map), new PropertyMetadata(null, (d, e) => { var m = (Map)d; m.DrawLayers(false); m.OnPropertyChanged("TimeExtent"); }));

        /// <summary>
        /// Gets or sets the time extent that time-aware layers show.
        /// </summary>
        public TimeExtent TimeExtent
        {
            get { return (TimeExtent)GetValue(TimeExtentProperty); }
            set { SetValue(TimeExtentProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether the map wraps around the date line.
        /// </summary>
        public bool WrapAround { get; set; }

        /// <summary>
        /// True when WrapAround is on and the spatial reference of the map wraps.
        /// </summary>
        public bool WrapAroundIsActive
        {
            get { return WrapAround && !double.IsNaN(Dateline); }
        }

        /// <summary>
        /// The X coordinate of the date line in the map's spatial reference, or NaN.
        /// </summary>
        internal double Dateline
        {
            get { var sr = SpatialReference; return sr == null ? double.NaN : sr.Dateline; }
        }

        /// <summary>
        /// Gets the screen dots per inch.
        /// </summary>
        internal float Dpi
        {
            get
            {
                var source = PresentationSource.FromVisual(this);
                if (source != null && source.CompositionTarget != null)
                    return (float)(96.0 * source.CompositionTarget.TransformToDevice.M11);
                return 96f;
            }
        }

        /// <summary>
        /// Device pixels per layout unit.
        /// </summary>
        internal double ScaleFactor
        {
            get { return Dpi / 96.0; }
        }

        /// <summary>
        /// Gets or sets the zoom factor of a double tap or a zoom step.
        /// </summary>
        public double ZoomFactor { get; set; }

        /// <summary>
        /// Gets or sets the duration of a pan animation.
        /// </summary>
        public TimeSpan PanDuration { get; set; }

        /// <summary>
        /// Gets or sets the duration of a zoom animation.
        /// </summary>
        public TimeSpan ZoomDuration { get; set; }

        /// <summary>
        /// Gets or sets whether layers are drawn through the native display.
        /// </summary>
        public bool UseAcceleratedDisplay { get; set; }

        /// <summary>
        /// Gets or sets whether zooming snaps to the levels of the tiled layers.
        /// </summary>
        public bool SnapToLevels { get; set; }

        /// <summary>
        /// Gets or sets whether the maker's logo is shown on the map.
        /// </summary>
        public bool IsLogoVisible { get; set; }

        /// <summary>
        /// Gets or sets the largest resolution (map units per pixel) the map zooms out to.
        /// </summary>
        public double MaximumResolution { get; set; } = double.MaxValue;

        /// <summary>
        /// Moves a layer from one position of the layer collection to another.
        /// </summary>
        public void MoveLayer(int oldIndex, int newIndex)
        {
            Layers.Move(oldIndex, newIndex);
        }

        /// <summary>
        /// The map-wide native drawing surface, when accelerated display is on.
        /// </summary>
        internal DrawingSurface DrawSurface
        {
            get
            {
                var adl = AllLayers().OfType<AcceleratedDisplayLayers>().FirstOrDefault();
                return adl == null ? null : adl.DrawSurface;
            }
        }

        /// <summary>
        /// The animation under way, handed to the native display.
        /// </summary>
        internal MapAnimationFlags CurrentMapAnimation
        {
            get { return isNavigating ? MapAnimationFlags.Panning : MapAnimationFlags.None; }
        }

        /// <summary>
        /// The handler of a running zoom animation; zoom steps here are immediate.
        /// </summary>
        internal EventHandler CurrentZoomAnimationHandler { get { return null; } }
        #endregion

        #region Coordinates
        /// <summary>
        /// Converts a point on the screen (relative to the map) to map coordinates; null without an
        /// extent.
        /// </summary>
        public MapPoint ScreenToMap(Point screenPoint)
        {
            var extent = Extent;
            double res = Resolution;
            if (extent == null || double.IsNaN(res)) return null;
            double cx = ActualWidth / 2, cy = ActualHeight / 2;
            double dx = screenPoint.X - cx, dy = cy - screenPoint.Y;
            double rad = Rotation * Math.PI / 180;
            double rx = dx * Math.Cos(rad) - dy * Math.Sin(rad);
            double ry = dx * Math.Sin(rad) + dy * Math.Cos(rad);
            var c = extent.GetCenter();
            return new MapPoint(c.X + rx * res, c.Y + ry * res, extent.SpatialReference);
        }

        /// <summary>
        /// Converts a map point to a point on the screen (relative to the map).
        /// </summary>
        public Point MapToScreen(MapPoint mapPoint, bool ignoreWrapAround)
        {
            return MapToScreen(mapPoint);
        }

        public Point MapToScreen(MapPoint mapPoint)
        {
            var extent = Extent;
            double res = Resolution;
            if (extent == null || mapPoint == null || double.IsNaN(res)) return new Point(double.NaN, double.NaN);
            var c = extent.GetCenter();
            double rx = (mapPoint.X - c.X) / res, ry = (mapPoint.Y - c.Y) / res;
            double rad = -Rotation * Math.PI / 180;
            double dx = rx * Math.Cos(rad) - ry * Math.Sin(rad);
            double dy = rx * Math.Sin(rad) + ry * Math.Cos(rad);
            return new Point(ActualWidth / 2 + dx, ActualHeight / 2 - dy);
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Zooms to the geometry's extent.
        /// </summary>
        public void ZoomTo(Geometry.Geometry geometry)
        {
            if (geometry == null || geometry.Extent == null) return;
            var e = geometry.Extent;
            if (e.Width == 0 && e.Height == 0)
            {
                PanTo(geometry);
                return;
            }
            SetExtentInternal(ExtentForSize(e), false);
        }

        /// <summary>
        /// Centers the map on the geometry.
        /// </summary>
        public void PanTo(Geometry.Geometry geometry)
        {
            var extent = Extent;
            if (geometry == null || geometry.Extent == null || extent == null) return;
            var c = geometry.Extent.GetCenter();
            var old = extent.GetCenter();
            SetExtentInternal((Envelope)extent.Offset(c.X - old.X, c.Y - old.Y), false);
        }

        /// <summary>
        /// Zooms to a resolution about the map center.
        /// </summary>
        public void ZoomToResolution(double resolution)
        {
            ZoomToResolution(resolution, Extent == null ? null : Extent.GetCenter());
        }

        /// <summary>
        /// Zooms to a resolution keeping the given map point at its place on screen.
        /// </summary>
        public void ZoomToResolution(double resolution, MapPoint center)
        {
            var extent = Extent;
            double res = Resolution;
            if (extent == null || center == null || double.IsNaN(res) || resolution <= 0) return;
            double f = resolution / res;
            var e = new Envelope(center.X - (center.X - extent.XMin) * f, center.Y - (center.Y - extent.YMin) * f,
                                 center.X + (extent.XMax - center.X) * f, center.Y + (extent.YMax - center.Y) * f) { SpatialReference = extent.SpatialReference };
            SetExtentInternal(e, false);
        }

        /// <summary>
        /// Zooms in (factor &gt; 1) or out (factor &lt; 1) about the center.
        /// </summary>
        public void Zoom(double factor)
        {
            if (factor > 0) ZoomToResolution(Resolution / factor);
        }

        /// <summary>
        /// True between BeginNavigation and EndNavigation.
        /// </summary>
        internal bool IsNavigating { get { return isNavigating; } }

        internal void BeginNavigation()
        {
            isNavigating = true;
            navigationResolution = Resolution;
        }

        internal void EndNavigation(bool useTransitions)
        {
            isNavigating = false;
            navigationResolution = double.NaN;
            RaiseExtentChange(Extent, Extent, false);
        }

        /// <summary>
        /// Moves the map by a screen delta (already turned into the map's rotation), changes the
        /// resolution by deltaResolution and the rotation by deltaAngle degrees.
        /// </summary>
        internal void Navigate(double deltaX, double deltaY, double deltaResolution, double deltaAngle)
        {
            var extent = Extent;
            double res = Resolution;
            if (extent == null || double.IsNaN(res)) return;
            var moved = (Envelope)extent.Offset(-deltaX * res, deltaY * res);
            if (deltaResolution != 0 && res + deltaResolution > 0)
            {
                var c = moved.GetCenter();
                double f = (res + deltaResolution) / res;
                moved = new Envelope(c.X - moved.Width * f / 2, c.Y - moved.Height * f / 2, c.X + moved.Width * f / 2, c.Y + moved.Height * f / 2) { SpatialReference = extent.SpatialReference };
            }
            if (deltaAngle != 0) Rotation += deltaAngle;
            SetExtentInternal(moved, true);
        }

        /// <summary>
        /// Quintic ease-out: change c over duration d at time t, starting from b.
        /// </summary>
        internal static double quinticEaseOut(double t, double b, double c, double d)
        {
            t = t / d - 1;
            return c * (t * t * t * t * t + 1) + b;
        }
        #endregion

        #region Gestures
        /// <summary>
        /// Turns touch and mouse manipulations on the map into gesture events.
        /// </summary>
        internal MapNavigationHelper TouchHelper
        {
            get
            {
                if (touchHelper == null) touchHelper = new MapNavigationHelper(this);
                return touchHelper;
            }
        }

        /// <summary>
        /// Raised for each gesture on the map before the default navigation runs; set Handled to
        /// skip it.
        /// </summary>
        public event EventHandler<MapGestureEventArgs> MapGesture;

        internal void RaiseMapGesture(MapGestureEventArgs args)
        {
            var h = MapGesture;
            if (h != null) h(this, args);
        }

        /// <summary>
        /// Carries one gesture on the map: where it happened on screen and on the map, its type,
        /// its translation and its scale.
        /// </summary>
        public sealed class MapGestureEventArgs : EventArgs
        {
            private readonly Map map;

            internal MapGestureEventArgs(Map map, Point screenPoint, GestureType gesture, Point translation, double deltaScale)
            {
                this.map = map;
                ScreenPoint = screenPoint;
                Gesture = gesture;
                Translation = translation;
                DeltaScale = deltaScale;
            }

            /// <summary>
            /// Gets the screen point of the gesture, relative to the map.
            /// </summary>
            public Point ScreenPoint { get; private set; }

            /// <summary>
            /// Gets the map point of the gesture; null when the point is not a number or the map
            /// has no extent.
            /// </summary>
            public MapPoint MapPoint
            {
                get { return double.IsNaN(ScreenPoint.X) ? null : map.ScreenToMap(ScreenPoint); }
            }

            /// <summary>
            /// Gets the kind of gesture.
            /// </summary>
            public GestureType Gesture { get; private set; }

            /// <summary>
            /// Gets the translation of a drag.
            /// </summary>
            public Point Translation { get; private set; }

            /// <summary>
            /// Gets the scale change of a pinch.
            /// </summary>
            public double DeltaScale { get; private set; }

            /// <summary>
            /// Gets or sets whether the gesture was handled.
            /// </summary>
            public bool Handled { get; set; }

            /// <summary>
            /// Returns the graphics of the layer under the gesture point.
            /// </summary>
            public IEnumerable<Graphic> DirectlyOver(double radius, IEnumerable<GraphicsLayer> layers)
            {
                if (layers == null || double.IsNaN(ScreenPoint.X)) return Enumerable.Empty<Graphic>();
                var rect = new Rect(ScreenPoint.X - radius, ScreenPoint.Y - radius, radius * 2, radius * 2);
                return layers.Where(l => l != null).SelectMany(l => l.FindGraphicsInHostCoordinates(rect)).ToList();
            }
        }
        #endregion

        #region Map tips
        private FrameworkElement currentMapTip;

        internal FrameworkElement GetMapTip()
        {
            return currentMapTip;
        }

        /// <summary>
        /// Puts the map tip in the popup, bound to the attributes.
        /// </summary>
        internal void SetMapTip(FrameworkElement mapTip, IDictionary<string, object> attributes)
        {
            if (currentMapTip != mapTip)
            {
                if (currentMapTip != null && currentMapTip.Parent == mapTipPopup) mapTipPopup.Child = null;
                var parent = mapTip == null ? null : VisualTreeHelper.GetParent(mapTip) as Panel;
                if (parent != null) parent.Children.Remove(mapTip);
                currentMapTip = mapTip;
                mapTipPopup.Child = mapTip;
            }
            if (mapTip != null) mapTip.DataContext = attributes;
        }

        internal void SetMapTipAnchorPoint(MapPoint mapPoint)
        {
            var p = MapToScreen(mapPoint);
            if (double.IsNaN(p.X)) return;
            mapTipPopup.HorizontalOffset = p.X;
            mapTipPopup.VerticalOffset = p.Y;
        }

        internal void ShowMapTip()
        {
            if (currentMapTip != null) mapTipPopup.IsOpen = true;
        }

        internal void CloseMapTip()
        {
            mapTipPopup.IsOpen = false;
        }

        internal bool MapTipIsOpen()
        {
            return mapTipPopup.IsOpen;
        }

        /// <summary>
        /// True when the map tip belongs to the layer (it is the layer's or one of its graphics').
        /// </summary>
        internal bool IsMapTipInLayer(Layer layer, FrameworkElement mapTip)
        {
            var gl = layer as GraphicsLayer;
            if (gl == null || mapTip == null) return false;
            return gl.MapTip == mapTip || gl.Graphics.Any(g => g.MapTip == mapTip);
        }
        #endregion

        #region Attached properties
        /// <summary>
        /// Attached to a tool: the map the tool works on.
        /// </summary>
        internal static readonly DependencyProperty MapProperty =
            DependencyProperty.RegisterAttached("Map", typeof(Map), typeof(Map), null);

        /// <summary>
        /// Attached to the map: the tool (Draw, EditGeometry) that owns the mouse input.
        /// </summary>
        internal static readonly DependencyProperty MapToolProperty =
            DependencyProperty.RegisterAttached("MapTool", typeof(IMapTool), typeof(Map), null);

        /// <summary>
        /// Attached to a layer: the map extent it last drew.
        /// </summary>
        internal static readonly DependencyProperty LastLayerExtentProperty =
            DependencyProperty.RegisterAttached("LastLayerExtent", typeof(Envelope), typeof(Map), null);
        #endregion

        /// <summary>
        /// The grid levels a map grid of the type starts with: one level per level of detail of
        /// the native grid, gray lines and black labels, all visible.
        /// </summary>
        internal static IEnumerable<MapGridLevel> GetDefaultGridLevels(CoreGridType gridType)
        {
            int levels = gridType == CoreGridType.LatLon ? 3 : 4;
            return Enumerable.Range(0, levels).Select(i => new MapGridLevel { LineColor = Colors.Gray, LabelColor = Colors.Black, LineWidth = 1, LabelsVisible = true, LinesVisible = true }).ToList();
        }

        /// <summary>
        /// Raised when a property of the map changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }
    }
}
