// Written from its callers: the 2D view of the line (Editor, the print task's MapOptions/PrintParameters, the
// hydrographic and message layers, ViewBase's Map handling). The layer management is ViewBase's; this class holds
// the map, reads its extent and scale from the native map (CoreMap) and hands the native view on. Drawing is the
// native renderer's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// A 2D map view: shows the layers of its <see cref="Map"/> through a native map.
    /// </summary>
    public class MapView : ViewBase
    {
        /// <summary>
        /// The native map behind the view; it is null before CreateCoreViewBase and after
        /// DestroyCoreViewBase, which is why the view-state getters below check it before use.
        /// </summary>
        private CoreMap m_coreMap;
        /// <summary>
        /// Managed wrapper around the native map's sketch layer, built on first read of SketchLayer
        /// and dropped in DestroyCoreViewBase so the next native map gets a wrapper of its own.
        /// </summary>
        private GraphicsLayer m_SketchLayer;

        public MapView()
        {
            Editor = new Editor();
            // Setting Map runs OnMapPropertyChanged, so a new view starts out showing the layers
            // of an empty map.
            Map = new Map();
        }

        internal CoreMap CoreMap
        {
            get { return m_coreMap; }
            // Every assignment, including the null set while the native map is torn down, is
            // passed to OnCoreViewBaseChanged so the base class follows the current native view.
            set
            {
                m_coreMap = value;
                OnCoreViewBaseChanged(m_coreMap);
            }
        }

        internal override bool Is3D
        {
            get { return false; }
        }

        #region Map

        /// <summary>Identifies the <see cref="Map"/> dependency property.</summary>
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(MapView), new PropertyMetadata(null, OnMapPropertyChanged));

        /// <summary>Gets or sets the map whose layers the view shows.</summary>
        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = (MapView)d;
            var newMap = e.NewValue as Map;
            // The view shows the layers of the map it holds.
            mapView.InternalLayers = newMap != null ? newMap.Layers : null;
        }

        #endregion

        #region Native map

        /// <summary>
        /// May return null when no native map exists.
        /// </summary>
        internal override CoreViewBase GetCoreViewBase()
        {
            return CoreMap;
        }

        internal override void CreateCoreViewBase()
        {
            // Tears down any earlier native map first, so calling this twice leaves one map and
            // one set of event handlers.
            DestroyCoreViewBase();

            var resourceHandler = new MapResourceCallbackHandler();
            // Device pixels per inch handed to the native map; if DefaultDpi were 96 and
            // GetScaleFactor returned 1.5, this would be 144.
            float pixelsPerInch = (float)(DefaultDpi * GetScaleFactor());
            // An all-NaN extent means no initial extent; the Extent getter returns null until the
            // native map replaces it.
            var initialExtent = new CoreEnvelope2D { XMin = double.NaN, YMin = double.NaN, XMax = double.NaN, YMax = double.NaN };
            CoreMap = new CoreMap(initialExtent, null, pixelsPerInch, resourceHandler);
            // The handler is built before the map exists, so it only learns its view here.
            resourceHandler.CoreView = CoreMap;
            // Native property changes are raised again as this view's own; DestroyCoreViewBase
            // removes the handler.
            CoreMap.PropertyChanged += CoreMap_PropertyChanged;
            // OnWrapAroundPropertyChanged skips while no native map exists, so the current value
            // is applied here.
            CoreMap.SetWrapAround(WrapAround);

            // OnTimeExtentChanged also does nothing without a native map, so a time extent set
            // earlier is replayed now.
            if (TimeExtent != null)
                OnTimeExtentChanged(TimeExtent);

            // Replays the current layers as a change from no collection, so layers set before the
            // native map existed are added to it.
            if (InternalLayers != null)
                OnLayerCollectionChanged(null, InternalLayers);
        }

        internal override void DestroyCoreViewBase()
        {
            if (CoreMap != null)
            {
                // The order matters: unhook events, let the base tear down, unregister the sketch
                // mapping, clear the property, then dispose, so nothing reaches the disposed map
                // through CoreMap.
                CoreMap.PropertyChanged -= CoreMap_PropertyChanged;
                base.DestroyCoreViewBase();
                if (m_SketchLayer != null)
                    UnregisterLayerMapping(m_SketchLayer);
                m_SketchLayer = null;
                var map = CoreMap;
                CoreMap = null;
                map.Dispose();
            }
        }

        private void CoreMap_PropertyChanged(object sender, string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        internal override GraphicsLayer SketchLayer
        {
            get
            {
                // Returns null while there is no native map; otherwise the wrapper is made once
                // and registered so its native layer can be looked up from the managed one.
                if (m_SketchLayer == null && CoreMap != null)
                {
                    var coreGraphicsLayer = CoreMap.SketchLayer;
                    m_SketchLayer = new GraphicsLayer { IsGraphicsOverlay = true };
                    RegisterLayerMapping(m_SketchLayer, new CoreGraphicsLayerWrapper(m_SketchLayer, coreGraphicsLayer));
                }
                return m_SketchLayer;
            }
        }

        /// <summary>
        /// These three forward indexes straight to the native map and assume it exists; the indexes
        /// follow the order of EnumLayers.
        /// </summary>
        internal override void CoreLayerInsert(int idx, ICoreLayer coreLayer)
        {
            CoreMap.InsertLayer(idx, coreLayer);
        }

        internal override void CoreLayerRemove(int idx)
        {
            CoreMap.RemoveLayerAt(idx);
        }

        internal override void CoreLayerMove(int oldIndex, int newIndex)
        {
            CoreMap.MoveLayer(oldIndex, newIndex);
        }

        internal override int CoreLayerIndexOf(Layer layer)
        {
            // Map layers take indexes 0 to Count-1, so a layer found there keeps its own index.
            int idx = (InternalLayers == null) ? -1 : InternalLayers.IndexOf(layer);
            if (idx >= 0)
                return idx;
            // Graphics overlays come after the map's layers, in the order EnumLayers yields them.
            if (layer is GraphicsLayer && GraphicsOverlays != null)
            {
                // With three map layers, the host of the second overlay gets index 3 + 1 = 4; a
                // layer in neither list gives -1.
                int i = 0;
                foreach (var overlay in GraphicsOverlays)
                {
                    if (ReferenceEquals(overlay.LayerHost, layer))
                        return i + (InternalLayers == null ? 0 : InternalLayers.Count);
                    i++;
                }
            }
            return -1;
        }

        internal override IEnumerable<Layer> EnumLayers()
        {
            if (InternalLayers != null)
            {
                // Map layers come first and overlay hosts after them, the same order
                // CoreLayerIndexOf counts in.
                foreach (Layer layer in InternalLayers)
                    yield return layer;
            }
            if (GraphicsOverlays != null)
            {
                foreach (var graphicOverlay in GraphicsOverlays)
                    yield return graphicOverlay.LayerHost;
            }
        }

        #endregion

        #region View state read from the native map

        public override SpatialReference SpatialReference
        {
            get
            {
                if (CoreMap == null)
                    return null;
                var coreSR = CoreMap.SpatialReference;
                // A native map without a spatial reference gives null rather than an empty
                // wrapper.
                return coreSR == null ? null : SpatialReference.Create(coreSR);
            }
        }

        /// <summary>Gets the visible extent, or null before the native map has one.</summary>
        public Envelope Extent
        {
            get
            {
                if (CoreMap == null)
                    return null;
                var extent = CoreMap.Extent;
                // Any NaN bound, as in the initial extent of CreateCoreViewBase, means no extent
                // yet.
                if (double.IsNaN(extent.XMin) || double.IsNaN(extent.YMin) || double.IsNaN(extent.XMax) || double.IsNaN(extent.YMax))
                    return null;
                return new Envelope(extent, SpatialReference);
            }
        }

        /// <summary>Gets the scale of the map (its denominator), NaN without a native map.</summary>
        public double Scale
        {
            get { return CoreMap != null ? CoreMap.Scale : double.NaN; }
        }

        /// <summary>Gets the rotation of the map in degrees.</summary>
        public double Rotation
        {
            // Reports 0 when there is no native map, unlike Scale, which reports NaN.
            get { return CoreMap != null ? CoreMap.GetRotation() : 0; }
        }

        /// <summary>Identifies the <see cref="WrapAround"/> dependency property.</summary>
        public static readonly DependencyProperty WrapAroundProperty =
            DependencyProperty.Register("WrapAround", typeof(bool), typeof(MapView), new PropertyMetadata(false, OnWrapAroundPropertyChanged));

        /// <summary>Gets or sets whether the map repeats across the dateline.</summary>
        public bool WrapAround
        {
            get { return (bool)GetValue(WrapAroundProperty); }
            set { SetValue(WrapAroundProperty, value); }
        }

        private static void OnWrapAroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = (MapView)d;
            // Without a native map the value waits until CreateCoreViewBase applies it.
            if (mapView.CoreMap != null)
                mapView.CoreMap.SetWrapAround((bool)e.NewValue);
        }

        public override bool IsWrapAroundActive
        {
            get { return CoreMap != null && CoreMap.IsWrapAroundActive; }
        }

        internal override WrapAroundStatus WrapAroundStatus
        {
            // Falls back to the enum's default value when there is no native map.
            get { return CoreMap != null ? CoreMap.WrapAroundStatus : default(WrapAroundStatus); }
        }

        internal override bool GetCoreIsNavigating()
        {
            return CoreMap != null && CoreMap.IsNavigating;
        }

        /// <summary>
        /// The extent recorded at the last OnNavigationChanged, which HasNavigationViewChanged
        /// compares against.
        /// </summary>
        private Envelope m_lastExtent;

        internal override bool HasNavigationViewChanged()
        {
            var extent = Extent;
            // Two null extents count as unchanged, and a change between null and an extent counts
            // as a change.
            if (extent == null)
                return m_lastExtent != null;
            // Otherwise the four bounds are compared exactly, so any movement, however small,
            // counts.
            return m_lastExtent == null || extent.XMin != m_lastExtent.XMin || extent.YMin != m_lastExtent.YMin
                || extent.XMax != m_lastExtent.XMax || extent.YMax != m_lastExtent.YMax;
        }

        internal override void OnNavigationChanged()
        {
            // Recorded before the base runs, so HasNavigationViewChanged reports false until the
            // extent moves again.
            m_lastExtent = Extent;
            base.OnNavigationChanged();
        }

        #endregion

        #region Conversions and navigation

        public override MapPoint ScreenToLocation(Point screenPoint)
        {
            if (CoreMap == null)
                return null;
            // The screen point is moved into the drawing surface's coordinates before the native
            // conversion.
            var coordinate = CoreMap.DisplayToMap(TransformPointToSurface(screenPoint));
            // A NaN coordinate from the native map yields null instead of a point.
            if (double.IsNaN(coordinate.X) || double.IsNaN(coordinate.Y))
                return null;
            return new MapPoint(coordinate.X, coordinate.Y, SpatialReference);
        }

        public override Point LocationToScreen(MapPoint location)
        {
            if (CoreMap != null && location != null)
            {
                // A point in another spatial reference is projected into the view's first; if the
                // projection does not give a MapPoint, the result is the NaN point.
                if (SpatialReference != null && !SpatialReference.AreEqual(SpatialReference, location.SpatialReference, true))
                    location = GeometryEngine.Project(location, SpatialReference) as MapPoint;
                if (location != null)
                    return TransformPointFromSurface(CoreMap.MapToDisplay(location.GetCoreCoordinate2D(), true));
            }
            // NaN coordinates mean no screen position: no native map, no location or a failed
            // projection.
            return new Point(double.NaN, double.NaN);
        }

        public override Viewpoint GetCurrentViewpoint(ViewpointType viewpointType)
        {
            var extent = Extent;
            // No viewpoint can be made until the native map has an extent.
            if (extent == null)
                return null;
            if (viewpointType == ViewpointType.CenterAndScale)
                return new Viewpoint(extent.GetCenter(), Scale, Rotation);
            return new Viewpoint(extent, Rotation);
        }

        public override Task<bool> SetViewAsync(Viewpoint viewpoint, TimeSpan duration)
        {
            // A null viewpoint throws, while a missing native map or target geometry only yields
            // false.
            if (viewpoint == null)
                throw new ArgumentNullException("viewpoint");
            if (CoreMap == null || viewpoint.TargetGeometry == null)
                return Task.FromResult(false);
            var target = viewpoint.TargetGeometry.Extent;
            var center = target.GetCenter();
            double resolution;
            if (viewpoint.TargetScale != null)
            {
                // A target scale is turned into map units per pixel by the native map.
                resolution = CoreMap.ScaleToResolution(viewpoint.TargetScale.Value);
            }
            else
            {
                // The resolution that fits the target's extent in the view.
                resolution = Math.Max(target.Width / Math.Max(1, ActualWidth), target.Height / Math.Max(1, ActualHeight));
            }
            // The zoom centers on the target's extent center and runs over the duration in
            // seconds.
            CoreMap.ZoomTo(resolution, center.GetCoreCoordinate2D(), (float)duration.TotalSeconds);
            // A NaN rotation leaves the current rotation unchanged.
            if (!double.IsNaN(viewpoint.Rotation))
                CoreMap.RotateTo(viewpoint.Rotation, (float)duration.TotalSeconds);
            // The task completes at once with true and does not wait for an animation of the given
            // duration to end.
            return Task.FromResult(true);
        }

        #endregion

        /// <summary>
        /// Returns the native core's default levels of a map grid type (the map grids start from
        /// them).
        /// </summary>
        internal static IEnumerable<MapGridLevel> GetDefaultGridLevels(CoreGridType type)
        {
            CoreGridLevelStyle[] levels;
            // Asks the native core through a static call, so no map instance is needed; null
            // levels give an empty list.
            CoreMap.GetGridLevels(type, out levels);
            var result = new List<MapGridLevel>();
            if (levels != null)
            {
                foreach (var level in levels)
                    result.Add(MapGridLevel.FromInteropStruct(level));
            }
            return result;
        }

        internal override void OnLocationDisplayChanged(LocationDisplay oldValue, LocationDisplay newValue)
        {
        }

        internal override void OnTimeExtentChanged(TimeExtent newTimeExtent)
        {
            if (CoreMap != null)
            {
                // Start and end go to the native map as whole milliseconds since the epoch; a null
                // extent clears the filter.
                if (newTimeExtent != null)
                    CoreMap.SetTimeExtent((long)newTimeExtent.Start.ToMillisecondsSinceEpoch(), (long)newTimeExtent.End.ToMillisecondsSinceEpoch());
                else
                    CoreMap.ClearTimeExtent();
                // Raised only when a native map took the change; CreateCoreViewBase replays the
                // extent later otherwise.
                OnPropertyChanged("TimeExtent");
            }
        }
    }
}
