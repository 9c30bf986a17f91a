using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using Microsoft.Win32;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using Point = System.Windows.Point;
using Avalon = System.Windows.Interop;

namespace Esri.ArcGISRuntime.UI.Controls
{
  using Grid = System.Windows.Controls.Grid;
  using HorizontalAlignment = System.Windows.HorizontalAlignment;
  using VerticalAlignment = System.Windows.VerticalAlignment;
  /// <summary>
  /// Draws and interaction with an <see cref="Esri.ArcGISRuntime.Layers.Layer"/> or an <see cref="Esri.ArcGISRuntime.Layers.LayerCollection"/> as an underlying map or scene on top of
  /// which graphics and other data are displayed.
  /// </summary>
  [System.Windows.TemplatePart(Name="MapSurface", Type=typeof(System.Windows.Controls.Border))] public abstract class GeoView : System.Windows.Controls.Control, global::RuntimeCoreNet.ICoreCallback_GeoView_LockSurface, global::Esri.ArcGISRuntime.Internal.IDxSurfaceSource, global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeoView_NavigationChanged, global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeoView_DrawStatusChanged, global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeoView_LayerViewStateChanged, global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeoView_SpatialReferenceChanged, global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeoView_ViewpointChanged, global::RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeoView_AttributionChanged, System.ComponentModel.INotifyPropertyChanged, global::RuntimeCoreNet.ICoreCallback_GeoView_PauseCompleted {
    #region Fields

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    private static extern int GetSystemMetrics(int smIndex);

    private float _currentDpi = 96f; // DPI last applied to the core view.
    private object _pendingResizeLock = new object();
    private Size _pendingResize = Size.Empty;
    private float _pendingScaleFactor = 1f;
    private CoreDrawStatus _lastDrawStatus = CoreDrawStatus.Completed;

    private Border _mapSurfaceElement;
    private IDxSurfaceImage _dxSurfaceImage;
    private Border _overlayBorder;
    private FrameworkElement _attributionArea = null;
    private bool _useSecondaryUiRenderingThread;
    private bool _isRemoteDesktop;
    private double _logoHeight;
    private bool _hasPendingResize;
    private bool _overlayNeedsArrange;
    private RenderingMode _dxRenderingMode;
    private object _thisLock = new object();
    private MapOverlayPanel _overlayElementsPanel = new MapOverlayPanel();
    private Callout _callout = null;
    private readonly CoreGeoView _coreReference;

    private bool _lastIsNavigatingState;

    internal readonly UserInteractionHandler DeviceInteractionHandler;

    private bool _initializingDependencyProperties;

    private bool _lazySketchOverlayInitialized;
    private GraphicsOverlay _lazySketchOverlay;

    private PropertyChangedEventHandler _propertyChanged;

    private SpatialReference _spatialReference = null;

    #endregion // Fields

    internal RenderingMode DxRenderingMode
    {
      get { return _dxRenderingMode; }
      private set { _dxRenderingMode = value; }
    }

    private FrameTimer FrameTimer { get; set; }

    internal abstract Layer FindLayerByCoreLayer(CoreLayer coreLayer);

    internal abstract void ResizeCoreView(int width, int height);

    internal abstract Size GetCoreViewSize();

    #region dependency properties

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.GraphicsOverlays"/> dependency property.
    /// </summary> 
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.GraphicsOverlays"/> dependency property.</value>
    /// <since>100.0.0</since>
    public static readonly DependencyProperty GraphicsOverlaysProperty =
      DependencyProperty.Register(
        nameof(GraphicsOverlays),
        typeof(GraphicsOverlayCollection),
        typeof(GeoView),
        new PropertyMetadata(null, OnGraphicsOverlaysPropertyChanged));

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.IsAttributionTextVisible"/> dependency property.
    /// </summary>
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.IsAttributionTextVisible"/> dependency property.</value>
    /// <since>100.8.0</since>
    public static readonly DependencyProperty IsAttributionTextVisibleProperty =
      DependencyProperty.Register(
        nameof(IsAttributionTextVisible),
        typeof(bool),
        typeof(GeoView),
        new PropertyMetadata(true, OnIsAttributionTextVisiblePropertyChanged));

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.ViewInsets"/> dependency property.
    /// </summary> 
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.ViewInsets"/> dependency property.</value>
    /// <since>100.0.0</since>
    public static readonly DependencyProperty ViewInsetsProperty =
    DependencyProperty.Register(
        nameof(ViewInsets),
        typeof(Thickness),
        typeof(GeoView),
        new PropertyMetadata(new Thickness(0), OnViewInsetsPropertyChanged));

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.TimeExtent"/> dependency property.
    /// </summary>
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.TimeExtent"/> dependency property.</value>
    /// <since>100.0.0</since>
    public static readonly DependencyProperty TimeExtentProperty =
        DependencyProperty.Register(
            nameof(TimeExtent),
            typeof(TimeExtent),
            typeof(GeoView),
            new PropertyMetadata(null, OnTimeExtentPropertyChanged));

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.Overlays"/> dependency property.
    /// </summary>
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.Overlays"/> dependency property.</value>
    /// <since>100.0.0</since>
    public static readonly DependencyProperty OverlaysProperty =
        DependencyProperty.Register(
            nameof(Overlays),
            typeof(OverlayItemsControl),
            typeof(GeoView),
            new PropertyMetadata(null, OnOverlaysPropertyChanged));

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.ViewOverlayAnchor"/> dependency property.
    /// </summary>
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.ViewOverlayAnchor"/> dependency property.</value>
    /// <since>100.0.0</since>
    public static readonly DependencyProperty ViewOverlayAnchorProperty =
        DependencyProperty.RegisterAttached("ViewOverlayAnchor", typeof(Esri.ArcGISRuntime.Geometry.MapPoint), typeof(GeoView), new PropertyMetadata(null, OnViewOverlayAnchorPropertyChanged));

    /// <summary>Identifies the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SelectionProperties"/> dependency property.
    /// </summary>
    /// <value>Identifier for the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SelectionProperties"/> dependency property.</value>
    /// <since>100.0.0</since>
    public static readonly DependencyProperty SelectionPropertiesProperty =
        DependencyProperty.Register(
            nameof(SelectionProperties),
            typeof(SelectionProperties),
            typeof(GeoView),
            new PropertyMetadata(null, OnSelectionPropertiesPropertyChanged));

    #endregion // dependency properties

    #region instance creation and destruction

    private static Dictionary<GeoView, GCHandle> s_gcGeoViewHandles = new Dictionary<GeoView, GCHandle>();

    internal GeoView(CoreGeoView geoView)
    {
      _coreReference = geoView;
      DeviceInteractionHandler = CreateInteractionHandler();
      Overlays = new OverlayItemsControl();

      Unloaded += (s, e) => { CancelSetViewpointOperations(); };

      Initialize(geoView);
    }

    internal void Initialize(CoreGeoView geoView)
    {
      DefaultStyleKey = typeof(GeoView);
      _useSecondaryUiRenderingThread = !Switches.DisableSecondaryUIThread;
      InitializeDependencyProperties();

      geoView.SetDrawStatusChangedCallback(this);
      geoView.SetLayerViewStateChangedCallback(this);
      geoView.SetNavigationChangedCallback(this);
      geoView.SetSpatialReferenceChangedCallback(this);
      geoView.SetViewpointChangedCallback(this);
      geoView.SetAttributionChangedCallback(this);
    }

    #endregion // instance creation and destruction

    #region Event subscriptions

    private void AttributionArea_StylusSystemGesture(object sender, StylusSystemGestureEventArgs e)
    {
      if (e.SystemGesture == SystemGesture.Tap)
      {
        ExpandAttribution();
      }
    }

    private void ExpandAttribution()
    {
      VisualStateManager.GoToState(this, "ExpandedAttribution", true);
    }

    private void CollapseAttribution()
    {
      VisualStateManager.GoToState(this, "CollapsedAttribution", true);
    }

    private void Logo_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      if (_logoHeight != e.NewSize.Height)
      {
        _logoHeight = e.NewSize.Height;
        UpdateViewInsets();
      }
    }

    #endregion Event subscriptions

    #region DrawStatus

    /// <summary>
    /// Occurs when the status of drawing the map or scene at the specified view (using a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively) changes.
    /// </summary>
    /// <remarks><para>There are two draw statuses: <see cref="Esri.ArcGISRuntime.UI.Controls.DrawStatus.InProgress"/>, which indicates that a draw is in progress, and  <see cref="Esri.ArcGISRuntime.UI.Controls.DrawStatus.Completed"/>, which indicates that the draw is complete.
    /// </para><para> A draw is a render of the map or scene, which can take place multiple times as you navigate around the view.</para>
    /// <para>You can use the <see cref="DrawStatusChanged"/> event to determine when a draw begins and ends and use the information to drive your UI.
    /// For example, you could use the event to show or hide a wait indicator that shows that activity is in progress
    /// when a draw begins and hide it when the draw ends.
    /// </para></remarks>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.DrawStatusChangedEventArgs"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.DrawStatus"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    public event EventHandler<DrawStatusChangedEventArgs> DrawStatusChanged;

    /// <summary>
    /// Status is read again from the core on the UI thread and compared with the last value raised,
    /// so repeated or late callbacks fire no duplicate events.
    /// </summary>
    void ICoreCallback_GeoView_DrawStatusChanged.DrawStatusChanged(CoreDrawStatus status)
    {
      Action action = () =>
      {
        var newStatus = _coreReference.DrawStatus;
        if (newStatus != _lastDrawStatus)
        {
          _lastDrawStatus = newStatus;
          _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DrawStatus)));
          DrawStatusChanged?.Invoke(this, new DrawStatusChangedEventArgs((DrawStatus)newStatus));
        }
      };
      RunOnDispatcher(action);
    }

    #endregion DrawStatus

    #region LayerViewStateChanged

    /// <summary>
    /// Occurs when the <see cref="Esri.ArcGISRuntime.Mapping.LayerViewState"/> of a layer changes in a view.
    /// </summary>
    /// <remarks><para> You can use the <see cref="LayerViewStateChanged"/> to drive changes within your app based on the reported <see cref="Esri.ArcGISRuntime.Mapping.LayerViewState"/> change.
    /// For example, you might enable or disable a control in your app depending on whether a layer is visible within a view. </para>
    /// <para>You can use the <see cref="Esri.ArcGISRuntime.Mapping.LayerViewStateChangedEventArgs.LayerViewState"/> property to query the reported values.</para></remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.LayerViewStateChangedEventArgs"/>
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.LayerViewState"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    public event EventHandler<LayerViewStateChangedEventArgs> LayerViewStateChanged;

    /// <summary>
    /// The handler is captured on the calling thread; handlers added after the callback are not
    /// called for it, and layers the view cannot map are skipped.
    /// </summary>
    void ICoreCallback_GeoView_LayerViewStateChanged.LayerViewStateChanged(CoreLayer coreLayer, CoreLayerViewState layerViewState)
    {
      var handler = LayerViewStateChanged;
      Action action = () =>
      {
        if (handler != null)
        {
          Layer layer = FindLayerByCoreLayer(coreLayer);
          if (layer != null)
          {
            handler(this, new LayerViewStateChangedEventArgs(layer, LayerViewState.CreateFromCore(layerViewState)));
          }
        }
      };
      RunOnDispatcher(action);
    }

    #endregion LayerViewStateChanged

    #region SpatialReferenceChanged

    /// <summary>
    /// Occurs when the spatial reference of the current view (using a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively) changes.
    /// </summary>
    /// <remarks><para>A view's spatial reference changes when you change the base map or the underlying elevation source.</para>
    /// <para>The <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SpatialReference"/> of the view is set as a result of:
    /// </para>
    /// <list type="bullet">
    ///   <item>
    ///      <description>The spatial reference of the initial base map layer.</description>
    ///   </item>
    ///   <item>
    ///      <description>The spatial reference of the initial base map, if the initial base map layer doesn't have a spatial reference.</description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The spatial reference of the first layer that is added to the map,
    ///        if neither the base map layer nor the base map have a spatial reference.
    ///      </description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The first spatial reference of the bitmap layers, if you add only bitmap layers where the bitmap layers have spatial references that
    ///        are not the same.
    ///      </description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The spatial reference set explicitly by calling the <see cref="Esri.ArcGISRuntime.Mapping.Map.SpatialReference"/> property when
    ///        no other layers, base maps, or base map layers are defined.
    ///      </description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The spatial reference of the underlying surface if a map has one. The underlying surface represents the elevation surface of a map.
    ///        A map is the only type of object that supports an underlying surface.
    ///      </description>
    ///   </item>
    /// </list>
    /// <para>Once the spatial reference of the map or scene is set, it is not changed unless you change one of these properties as outlined above. </para>
    /// <para>Change the view's spatial reference by changing the map's base map.
    /// Alternatively, change the underlying surface source to change the view's spatial reference for a map.
    /// </para>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SpatialReference"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.Map.SpatialReference"/>
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.Map.InitialBaseMap"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView.Map"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView.Source"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView.Scene"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView.Source"/>
    public event EventHandler SpatialReferenceChanged;

    /// <summary>
    /// The cached spatial reference is cleared at once so the next read of SpatialReference fetches
    /// the new one from the core.
    /// </summary>
    void ICoreCallback_GeoView_SpatialReferenceChanged.SpatialReferenceChanged()
    {
      _spatialReference = null;

      OnPropertyChanged(nameof(SpatialReference));

      var handler = SpatialReferenceChanged;

      Action action = () =>
      {
        handler?.Invoke(this, EventArgs.Empty);
      };

      RunOnDispatcher(action);
    }

    /// <summary>
    /// Runs the action inline on the UI thread, otherwise queues it, since core callbacks can
    /// arrive on other threads.
    /// </summary>
    private void RunOnDispatcher(Action action)
    {
      if (Dispatcher.CheckAccess())
      {
        action();
      }
      else
      {
        Dispatcher.RunAsyncAction(action, false);
      }
    }

    #endregion

    #region ViewpointChanged

    /// <summary>
    /// Occurs when the <see cref="Esri.ArcGISRuntime.Mapping.Viewpoint"/> of the view (using a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively) changes.
    /// </summary>
    /// <remarks><para>A change to the viewpoint results from any panning, zooming, tilting, or rotating of the view.</para>
    /// <para>Changes to the viewpoint are ongoing, so you should consider using a mechanism that only triggers events after a delay
    /// or when the navigation finishes.</para></remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Mapping.Viewpoint"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SetViewpointAsync(Viewpoint)"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SetViewpointAsync(Viewpoint, TimeSpan)"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.ViewpointChanged">ViewpointChanged</seealso>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    public event EventHandler ViewpointChanged;

    void ICoreCallback_GeoView_ViewpointChanged.ViewpointChanged()
    {
      RunOnDispatcher(OnRaiseViewpointChanged);
    }

    void ICoreCallback_GeoView_AttributionChanged.AttributionChanged()
    {
      OnPropertyChanged(nameof(AttributionText));
    }

    internal virtual void OnRaiseViewpointChanged()
    {
      ViewpointChanged?.Invoke(this, EventArgs.Empty);
      ArrangeViewOverlays();
    }

    #endregion ViewpointChanged

    #region Callouts

    /// <summary>
    /// Shows a callout with specific contents at a particular location on the view (either:
    /// a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>).
    /// </summary>
    /// <param name="location">A <see cref="Esri.ArcGISRuntime.Geometry.MapPoint"/> that defines the point to show the callout.</param>
    /// <param name="definition">A set of information to display in the callout, such as a <see cref="CalloutDefinition"/>.</param>
    public void ShowCalloutAt(Esri.ArcGISRuntime.Geometry.MapPoint location, CalloutDefinition definition)
    {
      if (location == null)
      {
        throw new ArgumentNullException("location");
      }

      if (definition == null)
      {
        throw new ArgumentNullException("definition");
      }

      ShowCalloutAtInternal(
        location,
        GenerateCalloutContents(definition),
        new Point(definition.LeaderOffsetX, definition.LeaderOffsetY));
    }

    /// <summary>
    /// Shows a callout with custom content at a particular location on the view (either:
    /// a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>).
    /// </summary>
    /// <param name="location">A <see cref="Esri.ArcGISRuntime.Geometry.MapPoint"/> that defines the point to show the callout.</param>
    /// <param name="calloutContent">The contents to show in the callout.</param>
    public void ShowCalloutAt(Esri.ArcGISRuntime.Geometry.MapPoint location, UIElement calloutContent, Point leaderOffset = default(Point))
    {
      if (location == null)
      {
        throw new ArgumentNullException("location");
      }

      if (calloutContent == null)
      {
        throw new ArgumentNullException("calloutContent");
      }

      ShowCalloutAtInternal(location, calloutContent, leaderOffset);
    }

    /// <summary>
    /// Dismisses the callout that is currently shown in the view.
    /// </summary>
    public void DismissCallout()
    {
      DismissCalloutInternal();
    }

    /// <summary>
    /// Gets a value indicating whether a callout is currently shown in the view.
    /// </summary>
    public bool IsCalloutVisible
    {
      get { return IsCalloutVisibleInternal; }
    }

    /// <summary>
    /// Shows a callout with specific contents at a location based on the location of a supplied <see cref="Esri.ArcGISRuntime.Data.GeoElement"/> and a screen position.
    /// </summary>
    /// <param name="element">A <see cref="Esri.ArcGISRuntime.Data.GeoElement"/> from which the location to show the callout is based.</param>
    /// <param name="tapPosition">The ScreenCoordinate position on the screen that is used to compute the location to show the callout.</param>
    /// <param name="definition">A set of information to display in the callout, such as a <see cref="CalloutDefinition"/>.</param>
    /// <remarks><para>This method determines the location to show the callout based on the type of the geometry of the
    /// <paramref name="element">GeoElement parameter</paramref>:</para>
    /// <list type="bullet">
    /// <item>If the <paramref name="element">GeoElement parameter</paramref> is a point, the location is the point itself.</item>
    /// <item>If the <paramref name="element">GeoElement parameter</paramref> is a multipoint, the location is the nearest coordinate to the point defined
    /// by the <paramref name="tapPosition">tapPosition parameter</paramref>.</item>
    /// <item>If the <paramref name="element">GeoElement parameter</paramref> is a polygon, the location is equal to the point defined
    /// by the <paramref name="tapPosition">tapPosition parameter</paramref> if the  <paramref name="tapPosition">tapPosition parameter</paramref> is within the
    /// <paramref name="element">GeoElement parameter</paramref>.
    /// If the point defined by the<paramref name="tapPosition">tapPosition parameter</paramref> is not within the polygon, the location is the nearest
    /// coordinate to the polygon.</item>
    /// <item>If the <paramref name="element">GeoElement parameter</paramref> is a polyline, the location is the nearest coordinate to the polyline.</item>
    /// </list>
    /// </remarks>
    public async void ShowCalloutForGeoElement(GeoElement element, Point tapPosition, CalloutDefinition definition)
    {
      // This method is async void: exceptions thrown after the first await cannot be caught by the
      // caller. The argument checks run before any await.
      if (element == null)
      {
        throw new ArgumentNullException("element");
      }

      if (definition == null)
      {
        throw new ArgumentNullException("definition");
      }

      // Find the location from the tapPosition - this is inexpensive.
      Esri.ArcGISRuntime.Geometry.MapPoint tap = (this is MapView)
        ? ((MapView)this).ScreenToLocation(tapPosition)
        : ((SceneView)this).ScreenToBaseSurface(tapPosition);

      // When the tap maps to no location, only a point element can still get a callout; anything
      // else returns with no callout.
      if (tap == null)
      {
        Esri.ArcGISRuntime.Geometry.MapPoint elementpoint = element.Geometry as Esri.ArcGISRuntime.Geometry.MapPoint;
        if (elementpoint != null)
        {
          tap = elementpoint;
        }
        else
        {
          return;
        }
      }

      Esri.ArcGISRuntime.Geometry.Geometry geom = element.Geometry ?? tap;
      if (geom == null)
      {
        return;
      }

      // When either side lacks a spatial reference, the tap point takes the geometry's reference
      // so the geometry tests below compare like with like; when both have one and they differ,
      // the geometry is projected to the tap's reference.
      if (geom.SpatialReference == null || tap.SpatialReference == null)
      {
        if (!object.ReferenceEquals(tap.SpatialReference, geom.SpatialReference))
        {
          tap = new Esri.ArcGISRuntime.Geometry.MapPoint(tap.X, tap.Y, geom.SpatialReference);
        }
      }
      else if (geom.SpatialReference != null && tap.SpatialReference != null
        && !geom.SpatialReference.IsEqual(tap.SpatialReference))
      {
        geom = Esri.ArcGISRuntime.Geometry.GeometryEngine.Project(geom, tap.SpatialReference);
      }

      Esri.ArcGISRuntime.Geometry.MapPoint location = null;
      Esri.ArcGISRuntime.Geometry.MapPoint geomPoint;
      if ((geomPoint = geom as Esri.ArcGISRuntime.Geometry.MapPoint) != null)
      {
        location = geomPoint;
      }
      else if (geom is Esri.ArcGISRuntime.Geometry.Polygon || geom is Esri.ArcGISRuntime.Geometry.Envelope)
      {
        if (Esri.ArcGISRuntime.Geometry.GeometryEngine.Within(tap, geom))
        {
          location = tap;
        }
        else
        {
          location = Esri.ArcGISRuntime.Geometry.GeometryEngine.NearestCoordinate(geom, tap).Coordinate;
        }
      }
      else if (element.Geometry is Esri.ArcGISRuntime.Geometry.Multipoint)
      {
        location = Esri.ArcGISRuntime.Geometry.GeometryEngine.NearestVertex(geom, tap).Coordinate;
      }
      else if (element.Geometry is Esri.ArcGISRuntime.Geometry.Polyline)
      {
        location = Esri.ArcGISRuntime.Geometry.GeometryEngine.NearestCoordinate(geom, tap).Coordinate;
      }
      else
      {
        return;
      }

      // An icon is taken from the symbol only when none is set, first the graphic's own symbol,
      // then the renderer's; definition.Icon is checked again just before the call.
      if (definition.Icon == null)
      {
        //set the icon from the symbol of the renderer
        Symbol sym = null;
        var feature = element as Feature;
        if (feature != null)
        {
          sym = feature.FeatureTable?.FeatureLayer?.Renderer?.GetSymbol(feature);
        }
        else 
        {
          var graphic = element as Graphic;
          if (graphic != null)
          {
            sym = graphic.Symbol ?? graphic.GraphicsOverlay?.Renderer?.GetSymbol(element);
          }
        }

        if ((sym != null) && (definition.Icon == null))
        {
          await definition.SetIconFromSymbolAsync(sym, GetDpi());
        }
      }

      ShowCalloutAt(location, definition);
    }

    /// <summary>
    /// The callout shows nothing until the template has made a callout and the view has a spatial
    /// reference; in both cases the call returns without error.
    /// </summary>
    private void ShowCalloutAtInternal(Esri.ArcGISRuntime.Geometry.MapPoint location, UIElement calloutContent, Point leaderOffset)
    {
      if (location == null)
      {
        throw new ArgumentNullException("location");
      }

      if (_callout == null)
      {
        return;
      }

      var viewSpatialReference = SpatialReference;
      if (viewSpatialReference == null)
      {
        return;
      }

      _callout.Content = calloutContent;
      _callout.LeaderOffsetX = leaderOffset.X;
      _callout.LeaderOffsetY = leaderOffset.Y;

      // Make sure the anchor is in the spatial reference of the view
      if (location.SpatialReference != null && !location.SpatialReference.IsEqual(viewSpatialReference))
      {
        location = Esri.ArcGISRuntime.Geometry.GeometryEngine.Project(location, viewSpatialReference) as Esri.ArcGISRuntime.Geometry.MapPoint;
      }
      else if (location.SpatialReference == null)
      {
        location = location.HasZ
          ? new Esri.ArcGISRuntime.Geometry.MapPoint(location.X, location.Y, location.Z, viewSpatialReference)
          : new Esri.ArcGISRuntime.Geometry.MapPoint(location.X, location.Y, viewSpatialReference);
      }

      SetViewOverlayAnchor(_callout, location);
      // Hiding before showing restarts the show animation when a callout is already open.
      _callout.StartHideVisualState();
      _callout.StartShowVisualState();
      ArrangeCallout();
    }

    /// <summary>
    /// Builds a three-column grid for icon, title and button; a second row is added only for detail
    /// text, and the icon and button span both rows.
    /// </summary>
    private UIElement GenerateCalloutContents(CalloutDefinition definition)
    {
      var content = new Grid();
      if (!double.IsNaN(definition.MaxWidth) && definition.MaxWidth > 0)
      {
        content.MaxWidth = definition.MaxWidth;
      }

      // Columns: icon, text, button
      content.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
      content.ColumnDefinitions.Add(new ColumnDefinition());
      content.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
      content.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

      if (!string.IsNullOrWhiteSpace(definition.Text))
      {
        var title = new TextBlock
        {
          Text = definition.Text,
          FontSize = 15,
          FontWeight = FontWeights.Bold,
          TextTrimming = TextTrimming.CharacterEllipsis,
          VerticalAlignment = VerticalAlignment.Center
        };
        content.Children.Add(title);
        Grid.SetColumn(title, 1);
      }

      if (!string.IsNullOrWhiteSpace(definition.DetailText))
      {
        content.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        var detail = new TextBlock
        {
          Text = definition.DetailText,
          TextTrimming = TextTrimming.CharacterEllipsis
        };
        content.Children.Add(detail);
        Grid.SetColumn(detail, 1);
        Grid.SetRow(detail, 1);
      }

      if (definition.Icon != null)
      {
        Action<ImageSource> addIcon = (source) =>
        {
          if (source == null)
          {
            return;
          }

          var icon = new Image
          {
            Source = source,
            Stretch = Stretch.None,
            Margin = new Thickness(0, 0, _callout.Padding.Left, 0),
            VerticalAlignment = VerticalAlignment.Center
          };
          // Images larger than 40 in either dimension are shrunk evenly to fit in 40 by 40;
          // smaller ones are shown at their own size.
          if (definition.Icon.Width > 40 || definition.Icon.Height > 40)
          {
            icon.MaxWidth = 40;
            icon.MaxHeight = 40;
            icon.Stretch = Stretch.Uniform;
          }
          Grid.SetRowSpan(icon, 2);
          content.Children.Add(icon);
        };

        // Images are added when their conversion finishes, on the calling context, so the content
        // is returned first and the images appear later; a failed or cancelled conversion adds
        // nothing.
        RuntimeImageExtensions.ToImageSourceAsync(definition.Icon).ContinueWith(
          t => addIcon(t.Result),
          CancellationToken.None,
          TaskContinuationOptions.OnlyOnRanToCompletion,
          TaskScheduler.FromCurrentSynchronizationContext());
      }

      if (definition.ButtonImage != null)
      {
        Action<ImageSource> addButton = (source) =>
        {
          if (source == null)
          {
            return;
          }

          var button = new Button
          {
            BorderThickness = new Thickness(0),
            Background = new SolidColorBrush(Colors.Transparent),
            Margin = new Thickness(_callout.Padding.Right, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Padding = new Thickness(0)
          };
          var buttonImage = new Image
          {
            Source = source,
            Stretch = Stretch.None
          };
          if (definition.ButtonImage.Width > 40 || definition.ButtonImage.Height > 40)
          {
            buttonImage.MaxWidth = 40;
            buttonImage.MaxHeight = 40;
            buttonImage.Stretch = Stretch.Uniform;
          }
          Grid.SetRowSpan(button, 2);
          Grid.SetColumn(button, 2);
          button.Content = buttonImage;
          content.Children.Add(button);

          var onButtonClick = definition.OnButtonClick;
          if (onButtonClick != null)
          {
            // The Tag is read when the button is clicked, not when the button is built.
            button.Click += (s, e) => { onButtonClick(definition.Tag); };
          }
        };

        RuntimeImageExtensions.ToImageSourceAsync(definition.ButtonImage).ContinueWith(
          t => addButton(t.Result),
          CancellationToken.None,
          TaskContinuationOptions.OnlyOnRanToCompletion,
          TaskScheduler.FromCurrentSynchronizationContext());
      }

      return content;
    }

    private void DismissCalloutInternal()
    {
      if (_callout != null)
      {
        _callout.Visibility = Visibility.Collapsed;
        _callout.Content = null;
      }
    }

    /// <summary>
    /// A callout counts as visible while it has content, regardless of its Visibility value.
    /// </summary>
    private bool IsCalloutVisibleInternal
    {
      get { return _callout?.Content != null; }
    }

    private void ArrangeCallout()
    {
      if (!IsCalloutVisible)
      {
        return;
      }

      Size viewSize = GetCoreViewSize();
      double scaleFactor = GetScaleFactor();
      LocationVisibility visibility = LocationVisibility.NotOnScreen;
      var anchor = GetViewOverlayAnchor(_callout);
      // Core view size is in pixels; dividing by the scale factor gives layout units, so 1500
      // pixels at 1.5 is 1000.
      double viewWidth = viewSize.Width / scaleFactor;
      double viewHeight = viewSize.Height / scaleFactor;
      Point screenLocation = new Point(0, 0);

      if (this is MapView)
      {
        screenLocation = ((MapView)this).LocationToScreen(anchor);
        visibility = screenLocation.X < 0 || screenLocation.Y < 0
          || screenLocation.X > viewWidth
          || screenLocation.Y > viewHeight ? LocationVisibility.NotOnScreen : LocationVisibility.Visible;
      }
      else if (this is SceneView)
      {
        var sceneView = (SceneView)this;
        screenLocation = sceneView.LocationToScreen(anchor, out visibility);

        // From high above, keep showing callouts that are hidden by the surface
        if ((visibility == LocationVisibility.HiddenByElevation || visibility == LocationVisibility.HiddenByBaseSurface)
          && sceneView.Camera.Location.Z > 10000)
        {
          visibility = LocationVisibility.Visible;
        }
      }

      _callout.UpdateVisibility(visibility);
      if (visibility != LocationVisibility.NotOnScreen)
      {
        Point calloutLocation = TransformToVisual(_callout.Parent as FrameworkElement).Transform(screenLocation);
        _callout.RenderTransform = new TranslateTransform { X = calloutLocation.X, Y = calloutLocation.Y };
        _callout.UpdateAlignment(viewWidth, viewHeight, calloutLocation);
      }
    }

    #endregion Callouts

    internal RuntimeCoreNet.GeneratedWrappers.CoreGeoView CoreGeoView
    {
      get
      {
        return _coreReference;
      }
    }

    #region OnApplyTemplate Support

    /// <summary>
    /// Handlers, the surface child and the callout from an earlier template are removed before the
    /// new template is read, so applying the template twice leaves no stale surface or handlers.
    /// </summary>
    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      if (_mapSurfaceElement != null)
      {
        StopRendering();

        _dxSurfaceImage = null;

        _mapSurfaceElement.SizeChanged -= SurfaceImage_SizeChanged;
        _mapSurfaceElement.Loaded -= MapSurfaceElement_Loaded;
        _mapSurfaceElement.Unloaded -= MapSurfaceElement_Unloaded;

        _mapSurfaceElement.Child = null;
        _mapSurfaceElement = null;

        (DeviceInteractionHandler as DesktopDeviceInteractionHandler)?.UpdateEventElement(null);
      }

      if (_overlayBorder != null)
      {
        _overlayBorder.Child = null;
        _overlayBorder = null;
      }

      _callout = null;

      var surfaceChild = this.GetTemplateChild("MapSurface");
      _mapSurfaceElement = surfaceChild as Border;

      if (_mapSurfaceElement != null)
      {
        // In design mode only a preview image is loaded and no rendering surface is made.
        if (!DesignTime.IsDesignMode)
        {
          if (_useSecondaryUiRenderingThread)
          {
            _dxSurfaceImage = new HostedSurfaceElement(this);
          }
          else
          {
            _dxSurfaceImage = new LegacySurface(this);
          }

          _mapSurfaceElement.Child = _dxSurfaceImage.SurfaceContainer;
          // The drawing surface is always left to right; RTL is handled by swapping the insets in
          // UpdateViewInsets.
          _mapSurfaceElement.FlowDirection = System.Windows.FlowDirection.LeftToRight;
          _mapSurfaceElement.SizeChanged += SurfaceImage_SizeChanged;
          _mapSurfaceElement.Loaded += MapSurfaceElement_Loaded;
          _mapSurfaceElement.Unloaded += MapSurfaceElement_Unloaded;

          (DeviceInteractionHandler as DesktopDeviceInteractionHandler)?.UpdateEventElement(_mapSurfaceElement);
        }
        else
        {
          LoadDesignTimePreview(_mapSurfaceElement);
        }
      }

      _overlayBorder = GetTemplateChild("Overlay") as Border;
      if (_overlayBorder != null)
      {
        _overlayBorder.Child = _overlayElementsPanel;
        // The callout is added beside the overlay border only when that border sits in a Panel;
        // otherwise _callout stays null and callouts are not shown.
        if (_overlayBorder.Parent is Panel)
        {
          _callout = new Callout()
          {
            Visibility = System.Windows.Visibility.Collapsed
          };
          ((Panel)_overlayBorder.Parent).Children.Add(_callout);
        }
      }

      _attributionArea = this.GetTemplateChild("AttributionArea") as FrameworkElement;
      if (_attributionArea != null)
      {
        // Read the initial state and apply it to the view
        _attributionArea.Visibility = IsAttributionTextVisible ? Visibility.Visible : Visibility.Collapsed;

        // Add various input events to expand the attribution
        _attributionArea.MouseLeftButtonDown += (s, e) => { _attributionArea.Focus(); };
        _attributionArea.StylusSystemGesture += (s, e) =>
        {
          if (e.SystemGesture == SystemGesture.Tap)
          {
            _attributionArea.Focus();
          }
        };

        _attributionArea.Focusable = true;
        _attributionArea.LostFocus += (s, e) => { CollapseAttribution(); };
        _attributionArea.GotFocus += (s, e) =>
        {
          ExpandAttribution();
        };

        FrameworkElement logo = this.GetTemplateChild("EsriLogo") as FrameworkElement;
        if (logo != null)
        {
          logo.SizeChanged += Logo_SizeChanged;
        }
      }

      UpdateViewInsets();
    }

    private void LoadDesignTimePreview(DependencyObject element)
    {
      if (!DesignTime.IsDesignMode)
      {
        return;
      }

      var border = element as Border;
      if (border == null)
      {
        return;
      }

      var previewImage = new Image
      {
        Stretch = Stretch.Uniform,
        HorizontalAlignment = HorizontalAlignment.Stretch,
        VerticalAlignment = VerticalAlignment.Stretch
      };

      Type viewType = GetType();
      string imageName = $"{viewType.Name}DesignImage.jpg";
      using (Stream stream = viewType.Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.UI.Controls." + imageName))
      {
        if (stream != null)
        {
          border.Child = previewImage;
          var bitmap = new BitmapImage();
          bitmap.BeginInit();
          bitmap.CacheOption = BitmapCacheOption.OnLoad;
          bitmap.StreamSource = stream;
          bitmap.EndInit();
          previewImage.Source = bitmap;
        }
      }

      if (this is MapView)
      {
        border.Background = new SolidColorBrush(Color.FromArgb(255, 208, 207, 211));
      }
      else if (this is SceneView)
      {
        border.Background = new SolidColorBrush(Colors.Black);
      }
    }

    #endregion

    #region surface size organization

    private void SurfaceImage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      OnSurfaceSizeChanged(e.PreviousSize, e.NewSize);
    }

    /// <summary>
    /// The shutdown handler is added only after the load finishes, so an unload on shutdown follows
    /// a finished load; Unloaded removes it again.
    /// </summary>
    private async void MapSurfaceElement_Loaded(object sender, RoutedEventArgs e)
    {
      await OnLoadedAsync();
      Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
    }

    private async void Dispatcher_ShutdownStarted(object sender, EventArgs e)
    {
      await OnUnloadedAsync();
      Dispatcher.ShutdownStarted -= Dispatcher_ShutdownStarted;
    }

    private async void MapSurfaceElement_Unloaded(object sender, RoutedEventArgs e)
    {
      await OnUnloadedAsync();
      Dispatcher.ShutdownStarted -= Dispatcher_ShutdownStarted;
    }

    /// <summary>
    /// Gets the DPI to use when the core device is first created.
    /// </summary>
    internal static float GetInitialDpi() => 96f; // this value is hard-wired since it's only used as a fallback for when a device is first created

    /// <summary>
    /// Gets the current DPI that the view should be using. 
    /// </summary>
    internal float GetDpi() => (float)(GetScaleFactor() * 96.0);

    /// <summary>
    /// Gets the display scale factor for the current view container
    /// </summary>
    internal double GetScaleFactor()
    {
      if (DesignTime.IsDesignMode)
      {
        return 1.0;
      }
      return DpiHelper.GetScaleFactor(this);
    }

    /// <summary>
    /// Only the most recent request survives: a newer size and scale overwrite any not yet applied.
    /// </summary>
    private void SetPendingResize(int newWidth, int newHeight, double scaleFactor)
    {
      lock (_pendingResizeLock)
      {
        _pendingResize = new Size(newWidth, newHeight);
        _pendingScaleFactor = (float)scaleFactor;
        _hasPendingResize = true;
      }
      // With the secondary UI rendering thread the resize is applied later from Pulse or the
      // unlock callback; without it, it is applied at once unless the surface is locked, in which
      // case UnlockSurfaceRequested applies it.
      if (!_useSecondaryUiRenderingThread && !_dxSurfaceImage.IsSurfaceLocked)
      {
        ApplyPendingResize();
      }
    }

    private bool HasPendingResize
    {
      get
      {
        lock (_pendingResizeLock)
        {
          return _hasPendingResize;
        }
      }
    }

    /// <summary>
    /// Runs under _pendingResizeLock so a resize recorded by SetPendingResize on another thread is
    /// applied whole; scale, DPI and size reach the core together, then the pending state is reset
    /// so a second call does nothing until the next SetPendingResize.
    /// </summary>
    internal void ApplyPendingResize()
    {
      lock (_pendingResizeLock)
      {
        if (!_pendingResize.IsEmpty)
        {
          _coreReference.SetScreenScale(_pendingScaleFactor);
          // DPI follows from the pending scale factor; a factor of 1.5 gives 144, and 1.0 gives
          // 96.
          _currentDpi = _pendingScaleFactor * 96.0f;
          ResizeCoreView((int)_pendingResize.Width, (int)_pendingResize.Height);
          OnSizeAppliedToCoreView();
          _pendingResize = Size.Empty;
          _pendingScaleFactor = 1.0f;
          _hasPendingResize = false;
        }
      }
    }
    #endregion surface size organization

    #region Rendering

    /// <summary>
    /// Remote Desktop state is read again on each start because a session can change between loads.
    /// </summary>
    internal virtual void StartRendering()
    {
      ClearDeviceCreationFailedMessage();
      _isRemoteDesktop = IsRemoteDesktop;
      _dxSurfaceImage.StartRendering();

      // frame timing might've been paused, so call it now in case it needs to start up
      FrameTimer?.StartFrameTiming();
    }

    /// <summary>
    /// Frame timing stops before the surface does; for a DirectX device the lock-surface callbacks
    /// are removed before Pause, so no lock request arrives during the pause.
    /// </summary>
    internal virtual void StopRendering()
    {
      // it's safe to call this now in case frame timing needs to be paused.
      FrameTimer?.StopFrameTiming();

      _dxSurfaceImage?.StopRendering();
      if (CoreDevice is RuntimeCoreNet.CoreDxDevice)
      {
        ((RuntimeCoreNet.CoreDxDevice)CoreDevice).SetLockSurfaceCallbacks(null);
        ((RuntimeCoreNet.CoreDxDevice)CoreDevice).Pause(RuntimeCoreNet.GeneratedWrappers.CoreGraphicsHardwareResources.Recycle);
      }
    }

    #region ILockSurface implementation

    /// <summary>
    /// When the surface is new or resized the insets are updated first, on the UI thread, because
    /// the logo height counts toward the bottom inset.
    /// </summary>
    void ICoreCallback_GeoView_LockSurface.LockSurfaceRequested(bool wasResized)
    {
      if (!_dxSurfaceImage.IsSurfaceInitialized || wasResized)
      {
        if (Dispatcher.CheckAccess())
        {
          UpdateViewInsets();
        }
        else
        {
          Dispatcher.InvokeAsync(UpdateViewInsets, System.Windows.Threading.DispatcherPriority.Render);
        }
      }
      _dxSurfaceImage.LockSurfaceRequested(wasResized);
    }

    /// <summary>
    /// A resize at unlock marks the overlays for arrangement; the arrangement is queued at the next
    /// unlock without a resize, when the core size is settled.
    /// </summary>
    void ICoreCallback_GeoView_LockSurface.UnlockSurfaceRequested(bool wasResized)
    {
      try
      {
        _dxSurfaceImage.UnlockSurfaceRequested(wasResized);
        if (!_useSecondaryUiRenderingThread)
        {
          if (HasPendingResize)
          {
            ApplyPendingResize();
          }
        }
        if (wasResized)
        {
          _overlayNeedsArrange = true;
        }
        else if (_overlayNeedsArrange)
        {
          var ignored = Dispatcher.InvokeAsync(InvalidateElementsPanel, System.Windows.Threading.DispatcherPriority.Normal);
        }
        FrameTimer?.FrameComplete();
      }
      catch (NullReferenceException) { } // This can happen if a the GeoView is unloaded after the Dispatcher.InvokeAsync is called.
    }

    /// <summary>
    /// The flag is cleared even when the panel is detached, so a detached panel does not trigger
    /// another arrangement on every frame.
    /// </summary>
    private void InvalidateElementsPanel()
    {
      if (_overlayElementsPanel.Parent != null)
      {
        _overlayElementsPanel.InvalidateArrange();
      }
      _overlayNeedsArrange = false;
    }

    #endregion ILockSurface implementation

    #region IDxSurfaceSource implementation

    RenderingMode IDxSurfaceSource.DxRenderingMode => DxRenderingMode;

    float IDxSurfaceSource.SurfaceDpi => _currentDpi;

    Size IDxSurfaceSource.SurfaceSize => new Size(_coreReference.Width, _coreReference.Height);

    bool IDxSurfaceSource.IsRemoteDesktop => _isRemoteDesktop;

    void IDxSurfaceSource.SetSoftwarePixelBuffer(IntPtr buffer)
    {
      (CoreDevice as RuntimeCoreNet.CoreDxDevice)?.SetSoftwarePixelBuffer(buffer);
    }

    IntPtr IDxSurfaceSource.GetD3DBackBuffer()
    {
      return (CoreDevice as RuntimeCoreNet.CoreDxDevice)?.GetD3DSurfaceHandle() ?? IntPtr.Zero;
    }

    /// <summary>
    /// Applies any pending resize before the core pulses, so the frame is drawn at the new size.
    /// </summary>
    void IDxSurfaceSource.Pulse()
    {
      if (HasPendingResize)
      {
        ApplyPendingResize();
      }
      FrameTimer?.Pulse();
      _coreReference.Pulse();
    }

    void IDxSurfaceSource.Pause()
    {
      _dxSurfaceImage?.Pause();
    }

    /// <summary>
    /// The device is reset on the dispatcher by a full unload and reload; with no DirectX device
    /// there is nothing to reset.
    /// </summary>
    Task IDxSurfaceSource.ResetDeviceAsync()
    {
      if (!(CoreDevice is RuntimeCoreNet.CoreDxDevice))
      {
        return Task.CompletedTask;
      }
      return Dispatcher.InvokeAsync(async () =>
      {
        await OnUnloadedAsync();
        await OnLoadedAsync();
      }).Task.Unwrap();
    }

    void IDxSurfaceSource.OnDrawException(string intro, Exception ex)
    {
      Trace.TraceError(string.Join(Environment.NewLine,
        intro,
        $"Is Remote Desktop: {_isRemoteDesktop}",
        $"Rendering Mode: {_dxRenderingMode}",
        $"Surface Size: {((IDxSurfaceSource)this).SurfaceSize}",
        $"DPI: {_currentDpi}",
        ex.ToString()));
    }

    #endregion IDxSurfaceSource implementation
    #endregion

    #region Device management

    /// <summary>
    /// GetSystemMetrics index 0x1000 reports a Remote Desktop session when non-zero.
    /// </summary>
    private static bool IsRemoteDesktop => 0 != GetSystemMetrics(0x1000);

    /// <summary>
    /// Gets/set a value indicating whether to use software rendering
    /// </summary>
    private bool RequiresSoftwareRendering()
    {
      // In-code switch should be the highest priority
      if (Switches.ForceSoftwareRendering)
      {
        Trace.TraceInformation("Software rendering forced by AppContext Switch");
        return true;
      }

      // System registry override
      object val = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Avalon.Graphics", "DisableHWAcceleration", 0);
      // Only an Int32 value of 1 forces software; a missing value reads as the default 0.
      if ((val is Int32) && (((Int32)val) == 1))
      {
        Trace.TraceInformation("Software rendering forced in Registry");
        return true;
      }

      // Use software only mode if set
      // https://docs.microsoft.com/en-us/dotnet/framework/wpf/graphics-multimedia/wpf-graphics-rendering-overview#automatic-selection-of-rendering-tier
      if (RenderOptions.ProcessRenderMode == System.Windows.Interop.RenderMode.SoftwareOnly)
      {
        Trace.TraceInformation("Software rendering forced by process");
        return true;
      }
      if (PresentationSource.FromVisual(this) is Avalon.HwndSource hwnd
        && hwnd.CompositionTarget.RenderMode == System.Windows.Interop.RenderMode.SoftwareOnly)
      {
        Trace.TraceInformation("Software rendering forced by window");
        return true;
      }

      // If the tier level is less than 2, hardware acceleration is minimal: fallback to software.
      int hardwareTier = RenderCapability.Tier >> 16;
      if (hardwareTier < 2)
      {
        Trace.TraceInformation("Software rendering forced due to hardware tier level too low");
        return true;
      }

      return false;
    }

    /// <summary>
    /// Waits for any unload still waiting on the core pause so a new device is not created while
    /// the old one is being torn down.
    /// </summary>
    internal virtual async Task OnLoadedAsync()
    {
      // Copied to a local because OnUnloadedAsync sets the field to null in its finally block.
      var unloadTask = _unloadAfterPauseTask;
      if (unloadTask != null)
      {
        await unloadTask.Task;
      }

      // The device is created only once per load; on failure the error text is shown and rendering
      // is not started.
      if (CoreDevice == null)
      {
        ClearDeviceCreationFailedMessage();
        try
        {
          bool requiresSoftwareRendering = RequiresSoftwareRendering();
          CoreDevice = new RuntimeCoreNet.CoreDxDevice(_coreReference, requiresSoftwareRendering);
          DxRenderingMode = (RenderingMode)(RuntimeCoreNet.CoreDxDevice.GetDxRenderingMode((RuntimeCoreNet.CoreDxDevice)CoreDevice));

          // Software mode can still result even when hardware was requested, because the device
          // can fall back while being created.
          if (!requiresSoftwareRendering && DxRenderingMode == RenderingMode.Software)
          {
            Trace.TraceInformation("Software rendering enabled due to device creation fallback");
          }
        }
        catch (Exception ex)
        {
          OnDeviceCreationFailed(ex);
          return;
        }
      }

      // A GCHandle keeps this view reachable while the core device holds callbacks to it; it is
      // freed in OnUnloadedAsync.
      if (!s_gcGeoViewHandles.ContainsKey(this))
      {
        s_gcGeoViewHandles.Add(this, GCHandle.Alloc(this));
      }

      _coreReference.SetScreenScale((float)GetScaleFactor());

      if (!_useSecondaryUiRenderingThread)
      {
        // The pulse rate is set only without the secondary UI thread: 30 over Remote Desktop, 60
        // otherwise.
        _coreReference.SetPulseRate((uint)(IsRemoteDesktop ? 30 : 60));
      }

      StartRendering();
    }

    /// <summary>
    /// Unloading waits for the core to report PauseCompleted after StopRendering, then always
    /// disposes the device, clears it and frees the GCHandle, even when the wait throws.
    /// </summary>
    internal virtual async Task OnUnloadedAsync()
    {
      if (null != CoreDevice && !CoreDevice.IsDisposed)
      {
        try
        {
          ((RuntimeCoreNet.CoreDxDevice)CoreDevice).SetPauseCompletedCallback(this);
          // Must be assigned before StopRendering, since the pause it starts can complete and call
          // PauseCompleted, which sets this task's result.
          _unloadAfterPauseTask = new TaskCompletionSource<bool>();
          StopRendering();
          await _unloadAfterPauseTask.Task;
        }
        catch (Exception ex)
        {
          ((IDxSurfaceSource)this).OnDrawException("GeoView Unload Failed", ex);
        }
        finally
        {
          _unloadAfterPauseTask = null;
          ((RuntimeCoreNet.CoreDxDevice)CoreDevice).SetPauseCompletedCallback(null);
          CoreDevice.Dispose();
          CoreDevice = null;

          GCHandle gcGeoView;
          if (s_gcGeoViewHandles.TryGetValue(this, out gcGeoView))
          {
            gcGeoView.Free();
            s_gcGeoViewHandles.Remove(this);
          }
        }
      }
    }

    internal RuntimeCoreNet.GeneratedWrappers.CoreDevice CoreDevice { get; private set; }

    /// <summary>
    /// Called just after the Bounds property of the GeoView changes.
    /// This method adds a delay onto resize behavior until the resize
    /// animation has completed to prevent expensive size changes early in the animation.
    /// </summary>
    /// <param name="oldSize">The old bounds of the control</param>
    /// <param name="newSize">The new bounds of the control</param>
    /// <param name="notifyResizeCompleteCallback">A callback method to call when the resize animation completes</param>
    internal void OnSurfaceSizeChanged(Size oldSize, Size newSize, Action notifyResizeCompleteCallback = null)
    {
      // If the map has no size, typically because it is in a collapsed container,
      // then just set the map size now.
      if (oldSize.Width == 0 && oldSize.Height == 0 && _resizeDelayTimer == null)
      {
        ResizeSurface(newSize);
      }
      else
      {
        // If there is already a pending resize, cancel it and resize again.
        if (_resizeDelayTimer != null)
        {
          _resizeDelayTimer.Stop();
          _resizeDelayTimer = null;
          OnSurfaceSizeChanged(oldSize, newSize, notifyResizeCompleteCallback);
        }
        else
        {
          // The most consistent approach to delaying the resize for animations to complete while
          // not delaying resize when it is not a part of an animation appears to be to use a timer.
          _resizeDelayTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(0.2) };
          _resizeDelayTimer.Tick += (s, t) =>
          {
            // The timer can be cleared before this tick runs, so it is checked for null before
            // stopping.
            if (_resizeDelayTimer != null)
            {
              _resizeDelayTimer.Stop();
            }
            _resizeDelayTimer = null;
            ResizeSurface(newSize);
            if (notifyResizeCompleteCallback != null)
            {
              notifyResizeCompleteCallback();
            }
          };
          _resizeDelayTimer.Start();
        }
      }
    }

    private void ResizeSurface(Size newSize)
    {
      // A zero width or height never reaches the core, so a collapsed view keeps its previous core
      // size.
      if ((newSize.Width == 0) || (newSize.Height == 0))
      {
        return;
      }
      double scaleFactor = GetScaleFactor();
      // Surface pixel size is the layout size times the scale factor, truncated; 500.4 x 300 at a
      // factor of 1.25 gives 625 x 375.
      int width = (int)(newSize.Width * scaleFactor);
      int height = (int)(newSize.Height * scaleFactor);

      Size current = GetCoreViewSize();
      // The resize is queued only when the pixel size differs from the core view's size or the
      // core reports no size, so equal sizes cause no core resize.
      if (current == Size.Empty || width != current.Width || height != current.Height)
      {
        SetPendingResize(width, height, GetScaleFactor());
      }
    }

    internal bool CoreViewHasSize { get; private set; }

    internal virtual void OnSizeAppliedToCoreView()
    {
      CoreViewHasSize = true;
      _coreReference.HasValidSize();
    }

    /// <summary>
    /// Called when an exception is thrown while creating the device.
    /// We show an overlay with the exception details since we have no
    /// GPU for Direct3D to work with.
    /// </summary>
    /// <param name="ex">The exception that is thrown while creating the device.</param>
    internal virtual void OnDeviceCreationFailed(Exception ex)
    {
      // Add an error text block to the view's visible tree.
      Border s = GetTemplateChild("MapSurface") as Border;
      if ((s != null) && (s.Parent is Panel))
      {
        Panel parent = s.Parent as Panel;
        TextBlock textBlock = new TextBlock
        {
          Text = string.Join(":\n", ex.GetType().FullName, ex.Message),
          Tag = "DeviceCreationFailureMessage",
          TextWrapping = TextWrapping.Wrap,
          HorizontalAlignment = HorizontalAlignment.Center,
          VerticalAlignment = VerticalAlignment.Center
        };
        parent.Children.Add(textBlock);
      }
      ((IDxSurfaceSource)this).OnDrawException("Device Creation Failed", ex);
    }

    private void ClearDeviceCreationFailedMessage()
    {
      // Remove any error text block from the view's visible tree.
      Border s = GetTemplateChild("MapSurface") as Border;
      if ((s != null) && (s.Parent is Panel))
      {
        Panel parent = s.Parent as Panel;
        TextBlock textBlock = parent.Children.OfType<TextBlock>().Where(t => (t.Tag as string) == "DeviceCreationFailureMessage").FirstOrDefault();
        if (textBlock != null)
        {
          parent.Children.Remove(textBlock);
        }
      }
    }

    #endregion Device management

    #region Viewpoint, export and identify

    /// <summary>
    /// Exports an image of the current contents of the view.
    /// </summary>
    /// <returns>A task that returns the image of the view.</returns>
    public async Task<RuntimeImage> ExportImageAsync()
    {
      var coreImage = await _coreReference.ExportImageAsync().AsTask<CoreImage>();
      return RuntimeImage.CreateFromCore(coreImage, GetDpi());
    }

    /// <summary>
    /// Gets the current viewpoint of the view.
    /// </summary>
    /// <param name="viewpointType">The type of viewpoint to return.</param>
    /// <returns>The current viewpoint, or null if the view has none.</returns>
    public Viewpoint GetCurrentViewpoint(ViewpointType viewpointType)
    {
      var coreViewpoint = _coreReference.GetCurrentViewpoint((CoreViewpointType)viewpointType);
      if (coreViewpoint != null)
      {
        return Viewpoint.CreateFromCore(coreViewpoint);
      }
      return null;
    }

    internal virtual Task<bool> SetViewpoint_Internal(Func<RuntimeCoreNet.GeneratedWrappers.CoreTask> setViewpointAction)
    {
      DeviceInteractionHandler?.CancelFlick();
      return setViewpointAction.Invoke().AsTask<bool>();
    }

    /// <summary>
    /// Sets the viewpoint of the view immediately.
    /// </summary>
    /// <param name="viewpoint">The new viewpoint.</param>
    public void SetViewpoint(Viewpoint viewpoint)
    {
      if (viewpoint == null)
      {
        throw new ArgumentNullException("viewpoint");
      }

      _coreReference.SetViewpoint(viewpoint.CoreViewpoint);
    }

    /// <summary>
    /// Changes the viewpoint of the view with the default animation.
    /// </summary>
    /// <param name="viewpoint">The new viewpoint.</param>
    /// <returns>A task that returns true if the navigation completed, false if it was interrupted.</returns>
    public Task<bool> SetViewpointAsync(Viewpoint viewpoint)
    {
      if (viewpoint == null)
      {
        throw new ArgumentNullException("viewpoint");
      }

      return SetViewpoint_Internal(() => _coreReference.SetViewpointAsync(viewpoint.CoreViewpoint));
    }

    /// <summary>
    /// Changes the viewpoint of the view with an animation of the given duration.
    /// </summary>
    /// <param name="viewpoint">The new viewpoint.</param>
    /// <param name="duration">The duration of the animation.</param>
    /// <returns>A task that returns true if the navigation completed, false if it was interrupted.</returns>
    public Task<bool> SetViewpointAsync(Viewpoint viewpoint, TimeSpan duration)
    {
      if (viewpoint == null)
      {
        throw new ArgumentNullException("viewpoint");
      }

      return SetViewpoint_Internal(() => _coreReference.SetViewpointAsync(viewpoint.CoreViewpoint, (float)duration.TotalSeconds));
    }

    /// <summary>
    /// Changes the viewpoint of the view to the one stored in a bookmark.
    /// </summary>
    /// <param name="bookmark">The bookmark to navigate to.</param>
    /// <returns>A task that returns true if the navigation completed, false if it was interrupted.</returns>
    public Task<bool> SetBookmarkAsync(Bookmark bookmark)
    {
      if (bookmark == null)
      {
        throw new ArgumentNullException("bookmark");
      }

      return SetViewpoint_Internal(() => _coreReference.SetBookmarkAsync(bookmark.CoreBookmark));
    }

    /// <summary>
    /// Gets the view state of a layer in this view.
    /// </summary>
    /// <param name="layer">The layer.</param>
    /// <returns>The layer's view state, or null if there is none.</returns>
    public LayerViewState GetLayerViewState(Layer layer)
    {
      var coreState = _coreReference.GetLayerViewState(layer?.CoreLayer);
      if (coreState != null)
      {
        return LayerViewState.CreateFromCore(coreState);
      }
      return null;
    }

    /// <summary>
    /// Identifies graphics of a graphics overlay at a screen point.
    /// </summary>
    public async Task<IdentifyGraphicsOverlayResult> IdentifyGraphicsOverlayAsync(GraphicsOverlay graphicsOverlay, Point screenPoint, double tolerance, bool returnPopupsOnly)
    {
      if (graphicsOverlay == null)
      {
        throw new ArgumentNullException("graphicsOverlay");
      }

      var coreResult = await _coreReference.IdentifyGraphicsOverlay(graphicsOverlay.CoreGraphicsOverlay, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly)
        .AsTask<CoreIdentifyGraphicsOverlayResult>().ConfigureAwait(false);
      return IdentifyGraphicsOverlayResult.CreateFromCore(coreResult);
    }

    /// <summary>
    /// Identifies up to a maximum number of graphics of a graphics overlay at a screen point.
    /// </summary>
    public async Task<IdentifyGraphicsOverlayResult> IdentifyGraphicsOverlayAsync(GraphicsOverlay graphicsOverlay, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults)
    {
      if (graphicsOverlay == null)
      {
        throw new ArgumentNullException("graphicsOverlay");
      }

      var coreResult = await _coreReference.IdentifyGraphicsOverlay(graphicsOverlay.CoreGraphicsOverlay, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResults)
        .AsTask<CoreIdentifyGraphicsOverlayResult>().ConfigureAwait(false);
      return IdentifyGraphicsOverlayResult.CreateFromCore(coreResult);
    }

    /// <summary>
    /// Identifies graphics of all graphics overlays at a screen point.
    /// </summary>
    public async Task<IReadOnlyList<IdentifyGraphicsOverlayResult>> IdentifyGraphicsOverlaysAsync(Point screenPoint, double tolerance, bool returnPopupsOnly)
    {
      var coreResults = await _coreReference.IdentifyGraphicsOverlays(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly)
        .AsTask<CoreArray>().ConfigureAwait(false);
      return new IdentifyGraphicsOverlayResultList(coreResults);
    }

    /// <summary>
    /// Identifies up to a maximum number of graphics per overlay of all graphics overlays at a screen point.
    /// </summary>
    public async Task<IReadOnlyList<IdentifyGraphicsOverlayResult>> IdentifyGraphicsOverlaysAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerOverlay)
    {
      var coreResults = await _coreReference.IdentifyGraphicsOverlays(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResultsPerOverlay)
        .AsTask<CoreArray>().ConfigureAwait(false);
      return new IdentifyGraphicsOverlayResultList(coreResults);
    }

    /// <summary>
    /// Identifies elements of a layer at a screen point.
    /// </summary>
    public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly)
    {
      return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, CancellationToken.None);
    }

    /// <summary>
    /// Identifies elements of a layer at a screen point, with cancellation.
    /// </summary>
    public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
    {
      return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, cancellationToken);
    }

    private async Task<IdentifyLayerResult> IdentifyLayerInternal(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
    {
      var coreResult = await _coreReference.IdentifyLayer(layer?.CoreLayer, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly)
        .AsTask<CoreIdentifyLayerResult>(cancellationToken).ConfigureAwait(false);
      return IdentifyLayerResult.CreateFromCore(coreResult);
    }

    /// <summary>
    /// Identifies up to a maximum number of elements of a layer at a screen point.
    /// </summary>
    public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults)
    {
      return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, maximumResults, CancellationToken.None);
    }

    /// <summary>
    /// Identifies up to a maximum number of elements of a layer at a screen point, with cancellation.
    /// </summary>
    public Task<IdentifyLayerResult> IdentifyLayerAsync(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults, CancellationToken cancellationToken)
    {
      return IdentifyLayerInternal(layer, screenPoint, tolerance, returnPopupsOnly, maximumResults, cancellationToken);
    }

    private async Task<IdentifyLayerResult> IdentifyLayerInternal(Layer layer, Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResults, CancellationToken cancellationToken)
    {
      var coreResult = await _coreReference.IdentifyLayer(layer?.CoreLayer, TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResults)
        .AsTask<CoreIdentifyLayerResult>(cancellationToken).ConfigureAwait(false);
      return IdentifyLayerResult.CreateFromCore(coreResult);
    }

    /// <summary>
    /// Identifies elements of all layers at a screen point.
    /// </summary>
    public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly)
    {
      return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, CancellationToken.None);
    }

    /// <summary>
    /// Identifies elements of all layers at a screen point, with cancellation.
    /// </summary>
    public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
    {
      return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, cancellationToken);
    }

    private async Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersInternal(Point screenPoint, double tolerance, bool returnPopupsOnly, CancellationToken cancellationToken)
    {
      var coreResults = await _coreReference.IdentifyLayers(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly)
        .AsTask<CoreArray>(cancellationToken).ConfigureAwait(false);
      return new IdentifyLayerResultList(coreResults);
    }

    /// <summary>
    /// Identifies up to a maximum number of elements per layer of all layers at a screen point.
    /// </summary>
    public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerLayer)
    {
      return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, maximumResultsPerLayer, CancellationToken.None);
    }

    /// <summary>
    /// Identifies up to a maximum number of elements per layer of all layers at a screen point, with cancellation.
    /// </summary>
    public Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersAsync(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerLayer, CancellationToken cancellationToken)
    {
      return IdentifyLayersInternal(screenPoint, tolerance, returnPopupsOnly, maximumResultsPerLayer, cancellationToken);
    }

    private async Task<IReadOnlyList<IdentifyLayerResult>> IdentifyLayersInternal(Point screenPoint, double tolerance, bool returnPopupsOnly, long maximumResultsPerLayer, CancellationToken cancellationToken)
    {
      var coreResults = await _coreReference.IdentifyLayers(TransformToDrawSurface(screenPoint), tolerance, returnPopupsOnly, (int)maximumResultsPerLayer)
        .AsTask<CoreArray>(cancellationToken).ConfigureAwait(false);
      return new IdentifyLayerResultList(coreResults);
    }

    #endregion Viewpoint, export and identify

    #region Input/Events (Callouts/CalloutRequested/ScreenToLocation)

    #region Screen To Location

    /// <summary>
    /// Converts a point relative to this view into a point on the draw surface.
    /// </summary>
    /// <param name="p">The x, y coordinates of the screen location.</param>
    /// <returns>The coordinates of the point on the draw surface.</returns>
    internal RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D TransformToDrawSurface(Point p)
    {
      return TransformToDrawSurface(p.X, p.Y);
    }

    /// <summary>
    /// Converts x, y coordinates relative to this view into a point on the draw surface.
    /// </summary>
    /// <param name="x">The x coordinate of the screen position.</param>
    /// <param name="y">The y coordinate of the screen position.</param>
    /// <returns>The coordinates of the point on the draw surface.</returns>
    internal RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D TransformToDrawSurface(double x, double y)
    {
      // Without a surface element the point is passed through unchanged.
      if (_mapSurfaceElement != null)
      {
        Point drawSurfacePoint = TransformToVisual(_mapSurfaceElement)
              .Transform(new Point(x, y));
        x = drawSurfacePoint.X;
        y = drawSurfacePoint.Y;
      }
      return new RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D
      {
        X = x,
        Y = y
      };
    }

    /// <summary>
    /// Convert from a Core point to a point relative to this view.
    /// </summary>
    /// <param name="corePoint">A Core point.</param>
    /// <returns>The point relative to this view.</returns>
    internal Point TransformFromDrawSurface(RuntimeCoreNet.GeneratedWrappers.CoreCoordinate2D corePoint)
    {
      Point pt = new Point(corePoint.X, corePoint.Y);
      if (_mapSurfaceElement != null)
      {
        pt = _mapSurfaceElement.TransformToVisual(this).Transform(pt);
      }
      return pt;
    }

    #endregion

    private UserInteractionHandler CreateInteractionHandler()
    {
      return new DesktopDeviceInteractionHandler(this);
    }

    #endregion

    #region Mouse events

    /// <summary>
    /// Processes mouse clicks on the GeoView.
    /// </summary>
    /// <param name="screenLocation">Screen coordinates for the mouse click.</param>
    /// <param name="device">Details about the device used to select</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewTapped(Point screenLocation, DeviceIndependentPointingDevice device)
    {
      CollapseAttribution();
      if (GeoViewTapped != null)
      {
        var mapLocation = ScreenToLocationInternal(screenLocation);
        GeoViewInputEventArgs args = new GeoViewInputEventArgs(screenLocation, mapLocation, device);
        GeoViewTapped(this, args);
        return args.Handled;
      }
      return false;
    }

    /// <summary>
    /// Processes double-click events on the GeoView.
    /// </summary>
    /// <param name="screenLocation">Screen coordinates for the double-click.</param>
    /// <param name="device">Details about the device used to select</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewDoubleTapped(Point screenLocation, DeviceIndependentPointingDevice device)
    {
      if (GeoViewDoubleTapped != null)
      {
        var mapLocation = ScreenToLocationInternal(screenLocation);
        GeoViewInputEventArgs args = new GeoViewInputEventArgs(screenLocation, mapLocation, device);
        GeoViewDoubleTapped(this, args);
        return args.Handled;
      }
      return false;
    }

    /// <summary>
    /// Handles holding events on the MapView.
    /// </summary>
    /// <param name="screenLocation">Screen coordinates for the double-click.</param>
    /// <param name="device">Details about the device used to select</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewHolding(Point screenLocation, DeviceIndependentPointingDevice device)
    {
      if (GeoViewHolding != null)
      {
        var mapLocation = ScreenToLocationInternal(screenLocation);
        GeoViewInputEventArgs args = new GeoViewInputEventArgs(screenLocation, mapLocation, device);
        GeoViewHolding(this, args);
        return args.Handled;
      }
      return false;
    }

    /// <summary>
    /// Called when the Pointer is pressed down on the MapView.
    /// </summary>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewPointerDown()
    {
      return false;
    }

    /// <summary>
    /// Called when a key is pressed on the MapView.
    /// </summary>
    /// <param name="keyName">The key pressed.</param>
    /// <param name="isRepeat">Whether the event is being repeated (user is holding down key).</param>
    /// <param name="totalDuration">Total time elapsed since the key was pressed.</param>
    /// <param name="timeSinceLastRepeat">Time since the last key event was sent from the OS (closely matches the time of execution of a 'PulseTimer' interval.</param>
    /// <param name="startTracking">Return value indicating if the NavigationManager should begin tracking this key for an extended period.</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewKeyDown(string keyName, bool isRepeat, TimeSpan totalDuration, TimeSpan timeSinceLastRepeat, out bool startTracking)
    {
      return startTracking = false;
    }

    /// <summary>
    /// Called when a key is released on the MapView.
    /// </summary>
    /// <param name="keyName">The key released.</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewKeyUp(string keyName)
    {
      return false;
    }

    /// <summary>
    /// Returns the <see cref="Esri.ArcGISRuntime.Geometry.MapPoint"/> location of a position on the screen.
    /// </summary>
    /// <param name="screenLocation">A position on the screen.</param>
    /// <returns>The <see cref="Esri.ArcGISRuntime.Geometry.MapPoint"/> location that matches the screen position supplied.</returns>  
    private Esri.ArcGISRuntime.Geometry.MapPoint ScreenToLocationInternal(Point screenLocation)
    {
      if (this is MapView)
      {
        return ((MapView)this).ScreenToLocation(screenLocation);
      }

      if (this is SceneView)
      {
        return ((SceneView)this).ScreenToBaseSurface(screenLocation);
      }

      throw new NotSupportedException();
    }

    /// <summary>
    /// Occurs when the GeoView receives a single tap (mouse or touch drag).
    /// </summary>
    /// <since>100.0.0</since>
    public event EventHandler<GeoViewInputEventArgs> GeoViewTapped;

    /// <summary>
    /// Occurs when the GeoView receives a double-tap.
    /// </summary>
    /// <since>100.0.0</since>
    public event EventHandler<GeoViewInputEventArgs> GeoViewDoubleTapped;

    /// <summary>
    /// Occurs when the GeoView receives a press-and-hold (on device) or right-click (on desktop) action.
    /// </summary>
    /// <since>100.0.0</since>
    public event EventHandler<GeoViewInputEventArgs> GeoViewHolding;

    /// <summary>
    /// Called when a GeoView is no longer being held with any input device.
    /// </summary>
    /// <param name="screenLocation">The location in device (screen) coordinates.</param>
    /// <param name="device">A device-independent representation of the device logically performing the action.</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewHoldEnded(Point screenLocation, DeviceIndependentPointingDevice device)
    {
      return false;
    }

    /// <summary>
    /// Called when the mouse wheel is rolled.
    /// </summary>
    /// <param name="screenLocation">The location in device (screen) coordinates.</param>
    /// <param name="rollAmount">The amount the mouse wheel has been rotated.</param>
    /// <param name="device">A device-independent representation of the device logically performing the action.</param>
    /// <returns>True if this event was handled by custom code in this method. If false, the UI control should handle this event.</returns>
    internal virtual bool OnGeoViewPointerWheel(Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
    {
      return false;
    }

    /// <summary>
    /// Called when the user makes contact with the view across a time using 
    /// any input device (such as moving a map with one finger on a touch device or
    /// dragging the map with a mouse).
    /// </summary>
    /// <param name="origin">
    /// Where the manipulation started.
    /// </param>
    /// <param name="screenLocation">
    /// Update of ending location in screen coordinates for the manipulation.
    /// </param>
    /// <param name="translateX">
    /// Update of translation amount in the X axis (in physical screen coordinates).
    /// </param>
    /// <param name="translateY">
    /// Update of translation amount in the Y axis (in physical screen coordinates).
    /// </param>
    /// <param name="scale">
    /// Update of scale factor.
    /// </param>
    /// <param name="rotation">
    /// Update of rotation angle.
    /// </param>
    /// <param name="isFlick">
    /// Whether the gesture is a flick.
    /// </param>
    /// <param name="device">
    /// A device-independent representation of the device logically performing the action.
    /// </param>
    /// <returns>
    /// True if this event was handled by custom code in this method. If false, the UI control should handle this event.
    /// </returns>
    internal virtual bool OnGeoViewManipulationDelta(Point origin, Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
    {
      return false;
    }

    /// <summary>
    /// Called when the view is no longer being dragged by any  input device.
    /// </summary>
    /// <param name="screenLocation">The location in device (screen) coordinates.</param>
    /// <param name="device">A device-independent representation of the device logically performing the action.</param>
    internal virtual void OnGeoViewManipulationComplete(Point screenLocation, DeviceIndependentPointingDevice device)
    {
    }

    internal void RaiseDragCompleted(GeoViewInputEventArgs eventArgs)
    {
      DragCompleted?.Invoke(this, eventArgs);
    }

    /// <summary>
    /// Called when the user does a two-finger tap on the control.
    /// </summary>
    /// <param name="screenLocation"> The middle of the two touch points.</param>
    /// <returns><c>true</c> if this event was handled by custom code in the inheriting class, otherwise <c>false</c>.</returns>
    internal virtual bool OnGeoViewTwoFingerTap(Point screenLocation)
    {
      return false;
    }

    internal event EventHandler<GeoViewInputEventArgs> DragCompleted;

    #endregion

    #region Dependency/attached properties (GraphicsOverlays/ViewInsets/TimeExtent/Overlays/ViewOverlayAnchor/SelectionProperties)

    private void InitializeDependencyProperties()
    {
      _initializingDependencyProperties = true;

      // While this flag is set the change handlers leave the core alone, since these values come
      // from the core.
      GraphicsOverlays = GraphicsOverlayCollection.CreateFromCore(_coreReference.GraphicsOverlays, SynchronizationContext.Current) ?? new GraphicsOverlayCollection();
      SelectionProperties = SelectionProperties.CreateFromCore(_coreReference.SelectionProperties);

      _initializingDependencyProperties = false;
    }

    internal GraphicsOverlay SketchOverlay
    {
      get
      {
        // The sketch overlay is wrapped on first read; assigning a value, including null, marks it
        // initialized so the core overlay is not wrapped again.
        return LazyInitializer.EnsureInitialized(
          ref _lazySketchOverlay,
          ref _lazySketchOverlayInitialized,
          ref _thisLock,
          () => GraphicsOverlay.CreateFromCore(_coreReference.SketchOverlay));
      }

      set
      {
        lock (_thisLock)
        {
          _coreReference.SketchOverlay = value?.CoreGraphicsOverlay;
          _lazySketchOverlay = value;
          _lazySketchOverlayInitialized = true;
        }
      }
    }

    /// <summary>
    /// Used when the SketchOverlay functionality is turned off.
    /// </summary>
    internal void RefreshSketchOverlay()
    {
      lock (_thisLock)
      {
        _lazySketchOverlay = null;
        _lazySketchOverlayInitialized = false;
      }
    }

    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
      add { _propertyChanged += value; }
      remove { _propertyChanged -= value; }
    }

    internal void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      var handler = _propertyChanged;
      if (handler != null)
      {
        Action action = () =>
        {
          handler(this, new PropertyChangedEventArgs(propertyName));
        };
        RunOnDispatcher(action);
      }
    }

    // GraphicsOverlays
    /// <summary>Gets or sets the graphics overlays shown in this GeoView.
    /// </summary>  
    /// <value>
    /// A <see cref="Esri.ArcGISRuntime.UI.GraphicsOverlayCollection"/> object which contains the graphics overlays for this
    /// GeoView.
    /// </value> 
    /// <seealso cref="Esri.ArcGISRuntime.UI.GraphicsOverlay"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.GraphicsOverlayCollection"/>
    public GraphicsOverlayCollection GraphicsOverlays
    {
      get { return (GraphicsOverlayCollection)GetValue(GraphicsOverlaysProperty); }
      set { SetValue(GraphicsOverlaysProperty, value); }
    }

    private static void OnGraphicsOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      GeoView geoView = (GeoView)d;
      var newCollection = e.NewValue as GraphicsOverlayCollection;

      if (DesignTime.IsDesignMode)
      {
        return;
      }

      if (!geoView._initializingDependencyProperties)
      {
        geoView.CoreGeoView.GraphicsOverlays = newCollection?.CoreReference; 
      }
    }

    /// <summary>Gets or sets a value indicating whether the GeoView should show the attribution text.
    /// </summary>
    /// <remarks>The attribution text is an aggregate of text from several different components of a map or scene
    /// (<see cref="Esri.ArcGISRuntime.UI.Controls.MapView">MapView</see> or
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView">SceneView</see>, respectively) from layers, elevation
    /// sources, and the basemap. This property allows you to control the visibility of this aggregated
    /// attribution text in the GeoView.
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.AttributionText"/>
    /// <since>100.8.0</since>
    public bool IsAttributionTextVisible
    {
      get { return (bool)GetValue(IsAttributionTextVisibleProperty); }
      set { SetValue(IsAttributionTextVisibleProperty, value); }
    }

    /// <summary>Gets the attribution text (copyright and ownership attribution) for the current view (using a
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively).
    /// </summary>
    /// <value>A string containing the combined attribution text from all the elements in the map (<see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>)
    /// or scene (<see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>) that are currently in view at the current level of detail.</value>
    /// <remarks>The attribution text property is an aggregate of text from each of:
    /// <list type="bullet">
    ///   <item>
    ///      <description>Basemaps</description>
    ///   </item>
    ///   <item>
    ///      <description>Layers</description>
    ///   </item>
    ///   <item>
    ///      <description>Elevation sources</description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        Other informational and copyright text that is part of any of the above. For example For example, some feature services
    ///        might have attribution information in their metadata.
    ///      </description>
    ///   </item>
    /// </list>
    /// <para>When the aggregated attribution text is empty (similar to when you have first created a new
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>),
    /// the function returns an empty string. If you have a non-empty attribution text, and then change the visible extent (scale or viewpoint) and nothing is in view,
    /// the function returns an empty string again. For example, you might have a map frame where you have all your layers turned off
    /// at some particular scale. Here, there would be no text to display.</para>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.IsAttributionTextVisible"/>
    public string AttributionText { get { return CoreGeoView.AttributionText; } }

    private static void OnIsAttributionTextVisiblePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((GeoView)d).ApplyAttributionVisibilityToView();
    }

    private void ApplyAttributionVisibilityToView()
    {
      var visibility = IsAttributionTextVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
      if (_attributionArea != null)
      {
        _attributionArea.Visibility = visibility;
      }
      UpdateViewInsets();
    }

    /// <summary>
    /// Gets the spatial reference of the view (using a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively).
    /// </summary>
    /// <value>
    /// A <see cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/>.
    /// </value>
    /// <remarks><para>Every GeoView has a spatial reference. A view's spatial reference defines the coordinate system of the underlying map (<see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>)
    /// or scene
    /// (<see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>) of the view.
    /// </para>
    /// <para>A view's spatial reference changes when you change the base map or underlying elevation source.</para>
    /// <para>The spatial reference of the view is set as a result of:
    /// </para>
    /// <list type="bullet">
    ///   <item>
    ///      <description>The spatial reference of the initial base map layer.</description>
    ///   </item>
    ///   <item>
    ///      <description>The spatial reference of the initial base map, if the initial base map layer doesn't have a spatial reference.</description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The spatial reference of the first layer that is added to the map,
    ///        if neither the base map layer nor the base map have a spatial reference.
    ///      </description>
    ///   </item>
    ///    <item>
    ///      <description>
    ///        The first spatial reference of the bitmap layers, if you add only bitmap layers where the bitmap layers have spatial references that
    ///        are not the same.
    ///      </description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The spatial reference set explicitly by calling the <see cref="Esri.ArcGISRuntime.Mapping.Map.SpatialReference"/> property when
    ///        no other layers, base maps, or base map layers are defined.
    ///      </description>
    ///   </item>
    ///   <item>
    ///      <description>
    ///        The spatial reference of the underlying surface if a map has one. The underlying surface represents the elevation surface of a map.
    ///        A map is the only type of object that supports an underlying surface.
    ///      </description>
    ///   </item>
    /// </list>
    /// <para>Once the spatial reference of the map or scene is set, it is not changed unless you change one of these properties as outlined above.
    /// </para>
    /// <para>Change the view's spatial reference by changing the map's base map.
    /// Alternatively, to change the view's spatial reference for a map, you
    /// can change the underlying surface source.
    /// </para>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.Geometry.SpatialReference"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SpatialReferenceChanged"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView" />
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    public SpatialReference SpatialReference
    {
      // A null from the core is not cached, so each read retries until the core has a spatial
      // reference.
      get
      {
        if (_spatialReference == null)
        {
          var coreSpatialRef = _coreReference.SpatialReference;
          if (coreSpatialRef != null)
          {
            _spatialReference = SpatialReference.CreateFromCore(coreSpatialRef);
          }
        }

        return _spatialReference;
      }
    }


    /// <summary>
    /// Gets a value that indicates whether the display is wrapping the underlying map
    /// (<see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>) or scene
    /// (<see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>) horizontal.
    /// </summary>
    /// <remarks><para>You can pan along the east/west axis infinitely in either direction across the underlying map.
    /// This means you can see multiple representations of the underlying map if you pan/drag far enough east and west.</para>
    /// <para>The display can be in one of two states, which you can determine using this property.</para>
    /// <list type="bullet">
    /// <item>If the display is in its default state, the property returns false,
    /// which means you see only one map or scene.</item>
    /// <item>If the display is wrapping, the returned value is true,
    /// which means you see multiple representations of the underlying map or scene.</item>
    /// </list>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    public bool IsWrapAroundEnabled
    {
      get
      {
        return _coreReference.IsWrapAroundEnabled;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the view (using a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively)
    /// is currently navigating.
    /// </summary>
    /// <value>
    /// <list type="bullet">
    /// <item> True if the view is currently navigating (panning, zooming, tilting, or rotating).</item>
    /// <item> False if the view is not currently navigating (panning, zooming, tilting, or rotating).</item>
    /// </list>
    /// </value>
    /// <seealso cref="MapView"/>
    /// <seealso cref="SceneView"/>
    public bool IsNavigating
    {
      get
      {
        return _coreReference.IsNavigating || _coreReference.IsInteracting;
      }
    }

    /// <summary>
    /// Occurs when navigation comes to an end.
    /// </summary>
    /// <remarks>NavigationCompleted is raised when navigation that has been initiated either by the user (for example, by dragging the cursor) or programmatically
    /// (for example, by calling the <see cref="Esri.ArcGISRuntime.UI.Controls.GeoView.SetViewpointAsync(Viewpoint)" /> method)
    /// has come to an end. Navigation here refers to panning, zooming, tilting, or rotating.</remarks>
    public event EventHandler NavigationCompleted;

    /// <summary>
    /// The action is async, so RunOnDispatcher returns before the 50 ms delay ends; the state is
    /// read again after the delay, not taken from the callback argument.
    /// </summary>
    void ICoreCallback_GeoView_NavigationChanged.NavigationChanged(bool isNavigating)
    {
      Action action = async () =>
      {
        // This delay is added to allow the async task to occur before notifiying this event.
        await Task.Delay(50); 

        bool navigating = _coreReference.IsNavigating || _coreReference.IsInteracting;

        // NavigationCompleted fires only when both the callback argument and the re-read state are
        // not navigating.
        if (!isNavigating && !navigating)
        {
          NavigationCompleted?.Invoke(this, EventArgs.Empty);
        }

        // The IsNavigating change is raised only when the state really changes; the new value is
        // stored after raising.
        if (_lastIsNavigatingState != navigating)
        {
          OnPropertyChanged(nameof(IsNavigating));
          _lastIsNavigatingState = navigating;
        }

        // Hide the attribution text if user zooms/pans/tilts/rotates
        if (_coreReference.IsInteracting)
        {
          CollapseAttribution();
        }
      };
      RunOnDispatcher(action);
    }

    /// <summary>
    /// Gets the status of drawing the map or scene at the specified view (using a <see cref="Esri.ArcGISRuntime.UI.Controls.MapView"/> or
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>, respectively).
    /// </summary>
    /// <value>
    /// A <see cref="Esri.ArcGISRuntime.UI.Controls.DrawStatus"/> value that indicates the draw status.
    /// </value>
    /// <remarks><para>There are two draw statuses: <see cref="Esri.ArcGISRuntime.UI.Controls.DrawStatus.InProgress">DrawStatus.InProgress</see>, which indicates that a
    /// draw is in progress, and
    /// <see cref="Esri.ArcGISRuntime.UI.Controls.DrawStatus.Completed">DrawStatus.Completed</see>, which indicates that the draw is complete.
    /// </para>
    /// <para>
    /// A draw is a render of the map or scene, which can take place multiple times as you navigate around the view.
    /// </para>
    /// <para> When you navigate around the view, the GeoView fetches data for each layer, in turn, and then draws it.
    /// You can get the draw status of the view to determine when the GeoView has finished drawing all of the requested data for all layers.
    /// </para>
    /// </remarks>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.DrawStatus"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.DrawStatusChanged"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.GeoView.DrawStatusChanged">DrawStatusChanged</seealso>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.MapView"/>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.SceneView"/>
    public DrawStatus DrawStatus
    {
      get
      {
        return (DrawStatus)_coreReference.DrawStatus;
      }
    }

    /// <summary>
    /// Gets or sets the visual insets (padding) of the GeoView.
    /// </summary>  
    /// <value>
    /// A <see cref="Thickness"/>
    /// representing the spacing between the bounds of the GeoView and each side's visible extent.
    /// </value>  
    /// <remarks>ViewInsets let you define the spacing between the bounds of the GeoView and each side's visible extent.
    /// For example, a ViewInsets with Left=30 would mean that the left hand edge of the visible extent would be 30 pixels inside
    /// the left edge of the the bounds of the GeoView (the MapView/SceneView).
    /// </remarks>    
    public Thickness ViewInsets
    {
      get { return (Thickness)GetValue(ViewInsetsProperty); }
      set { SetValue(ViewInsetsProperty, value); }
    }

    private static void OnViewInsetsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var geoview = d as GeoView;

      //If the core has been initialized, apply it directly to the map at runtime
      geoview.UpdateViewInsets();
    }

    /// <summary>
    /// The bottom inset adds the logo height when attribution is shown; negative insets are raised
    /// to zero. Only a core map view gets the insets.
    /// </summary>
    private void UpdateViewInsets()
    {
      var viewInsetsWpf = ViewInsets;
      var left = viewInsetsWpf.Left;
      var top = viewInsetsWpf.Top;
      var right = viewInsetsWpf.Right;
      var bottom = viewInsetsWpf.Bottom;

      // Apply space to the attribution element
      if (_attributionArea != null)
      {
        // The attribution area leaves out the top inset, so it stays on the bottom edge inside the
        // left, right and bottom insets.
        _attributionArea.Margin = new Thickness(left, 0, right, bottom);
      }

      // Apply the final value
      var viewInsetsInternal = new RuntimeCoreNet.GeneratedWrappers.CoreInsets(
       Math.Max(0, left),
       Math.Max(0, right),
       Math.Max(0, top),
       Math.Max(0, GetAttributionHeight() + bottom)
      );
      if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)
      {
        // In RightToLeft mode, the WPF element has the view insets flipped horizontally so the top-left point is the origin.
        // The core needs the values relative to the physical left,right.
        // Swap the X coordinates.
        double swapSpace = viewInsetsInternal.Left;
        viewInsetsInternal.Left = viewInsetsInternal.Right;
        viewInsetsInternal.Right = swapSpace;
      }
      if (CoreGeoView is RuntimeCoreNet.GeneratedWrappers.CoreMapView)
      {
        (CoreGeoView as RuntimeCoreNet.GeneratedWrappers.CoreMapView).ViewInsets = viewInsetsInternal;
      }
    }

    private double GetAttributionHeight()
    {
      if (IsAttributionTextVisible)
      {
        return (GetTemplateChild("EsriLogo") as FrameworkElement)?.ActualHeight ?? 0d;
      }
      return 0d;
    }

    /// <summary>
    /// Gets or sets the TimeExtent of the TimeEnabled layers in the GeoView.
    /// </summary>
    /// <value>
    ///  A <see cref="Esri.ArcGISRuntime.TimeExtent"/> object which contains start time and end time bound to the GeoView's
    ///  TimeEnabled layers.
    /// </value>
    /// <seealso cref="Esri.ArcGISRuntime.TimeExtent"/>
    /// <since>100.0.0</since>
    public TimeExtent TimeExtent
    {
      get { return (TimeExtent)GetValue(TimeExtentProperty); }
      set { SetValue(TimeExtentProperty, value); }
    }

    private static void OnTimeExtentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var geoview = (GeoView)d;

      var timeExtentValue = e.NewValue as TimeExtent;

      geoview._coreReference.TimeExtent = timeExtentValue?.CoreTimeExtent;
    }

    /// <summary>
    /// Gets or sets the UI Elements that will be overlaid onto the GeoView.
    /// </summary>
    /// <remarks>
    /// Each <see cref="Esri.ArcGISRuntime.UI.Controls.OverlayItem"/> in this ItemsControl instance will be added as a child
    /// of the GeoView and given the specified geographic or screen coordinate. Additionally, you can specify the OverlayItem's
    /// ItemTemplate to control the updates to the overlay item's position.
    /// </remarks>
    /// <since>100.0.0</since>
    /// <seealso cref="Esri.ArcGISRuntime.UI.Controls.OverlayItem"/>
    public OverlayItemsControl Overlays
    {
      get { return (OverlayItemsControl)GetValue(OverlaysProperty); }
      set { SetValue(OverlaysProperty, value); }
    }

    private static void OnOverlaysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var geoview = (GeoView)d;
      geoview._overlayElementsPanel.UpdateOverlays(e.OldValue as OverlayItemsControl, e.NewValue as OverlayItemsControl);
    }

    /// <summary>
    /// Gets the ViewOverlayAnchor associated with the provided element. This is a Geographic position for the element to be displayed within a GeoView.
    /// </summary>
    /// <since>100.0.0</since>
    public static Esri.ArcGISRuntime.Geometry.MapPoint GetViewOverlayAnchor(FrameworkElement element)
    {
      return (Esri.ArcGISRuntime.Geometry.MapPoint)element.GetValue(ViewOverlayAnchorProperty);
    }

    /// <summary>
    /// Sets the ViewOverlayAnchor associated with the provided element. This is a Geographic position for the element to be displayed within a GeoView.
    /// </summary>
    /// <since>100.0.0</since>
    public static void SetViewOverlayAnchor(FrameworkElement element, Esri.ArcGISRuntime.Geometry.MapPoint anchor)
    {
      element.SetValue(ViewOverlayAnchorProperty, anchor);
    }

    private static void OnViewOverlayAnchorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is FrameworkElement)
      {
        OverlayItem parent = VisualTreeHelper.GetParent((FrameworkElement)d) as OverlayItem;
        if (parent != null)
        {
          parent.InvalidateAnchor();
        }
      }
    }

    /// <summary>
    /// Arrangement runs on the UI thread and only while the overlay panel is in the tree; the
    /// callout is repositioned with the overlays.
    /// </summary>
    internal void ArrangeViewOverlays()
    {
      Action action = () =>
      {
        if (_overlayElementsPanel.Parent != null)
        {
          MapOverlayPanel.TransformDelegate transform = null;
          if (this is MapView)
          {
            transform = LocationToScreenMapView;
          }
          else
          {
            transform = LocationToScreenSceneView;
          }

          _overlayElementsPanel.TransformMethod = transform;

          var viewSize = GetCoreViewSize();
          var scaleFactor = GetScaleFactor();
          _overlayElementsPanel.UpdateViewport(
            GetCurrentViewpoint(ViewpointType.BoundingGeometry), 
            viewSize.Width / scaleFactor, 
            viewSize.Height / scaleFactor, 
            IsWrapAroundEnabled);

          _overlayElementsPanel.InvalidateArrange();

          ArrangeCallout();
        }
      };
      RunOnDispatcher(action);
    }

    /// <summary>
    /// Points outside the overlay panel's bounds are not on screen; the point is still converted to
    /// panel coordinates.
    /// </summary>
    Point LocationToScreenMapView(Esri.ArcGISRuntime.Geometry.MapPoint p, out LocationVisibility visibility)
    {
      Point screenLocation = ((MapView)this).LocationToScreen(p);
      visibility = screenLocation.X < 0 || screenLocation.Y < 0
            || screenLocation.X > _overlayElementsPanel.ActualWidth
            || screenLocation.Y > _overlayElementsPanel.ActualHeight ? LocationVisibility.NotOnScreen : LocationVisibility.Visible;
      return TransformToVisual(_overlayElementsPanel).Transform(screenLocation);
    }

    /// <summary>
    /// Off-screen scene points return NaN coordinates instead of a position.
    /// </summary>
    Point LocationToScreenSceneView(Esri.ArcGISRuntime.Geometry.MapPoint p, out LocationVisibility visibility)
    {
      Point screenLocation = ((SceneView)this).LocationToScreen(p, out visibility);
      if (visibility == LocationVisibility.NotOnScreen)
      {
        return new Point(double.NaN, double.NaN);
      }

      return TransformToVisual(_overlayElementsPanel).Transform(screenLocation);
    }

    /// <summary>
    /// Gets or sets a value for the <see cref="Esri.ArcGISRuntime.UI.SelectionProperties"/> to use on top of all
    /// <see cref="Esri.ArcGISRuntime.Data.LayerContent"/>, specifically <see cref="Esri.ArcGISRuntime.Layers.FeatureLayer">FeatureLayers</see>, in this view.
    /// </summary>
    /// <since>100.0.0</since>
    /// <seealso cref="Esri.ArcGISRuntime.UI.SelectionProperties"/>
    public SelectionProperties SelectionProperties
    {
      get { return (SelectionProperties)GetValue(SelectionPropertiesProperty); }
      set { SetValue(SelectionPropertiesProperty, value); }
    }


    private static void OnSelectionPropertiesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      GeoView gv = (GeoView)d;
      var newSelectionProperties = e.NewValue as SelectionProperties;

      if (!gv._initializingDependencyProperties)
      {
        gv.CoreGeoView.SelectionProperties = newSelectionProperties?.CoreSelectionProperties;
      }
    }

    #endregion Dependency/attached properties (GraphicsOverlays/ViewInsets/TimeExtent/Overlays/ViewOverlayAnchor/SelectionProperties)

    void ICoreCallback_GeoView_PauseCompleted.PauseCompleted()
    {
      // Null when no unload is waiting, so a pause that is not part of an unload completes
      // nothing.
      _unloadAfterPauseTask?.SetResult(true);
    }

    #region Legacy fork enabling code

    TaskCompletionSource<bool> _unloadAfterPauseTask = null;

    private DispatcherTimer _resizeDelayTimer;

    /// <summary>
    /// If a pending asynchronous setViewpoint operation has been issued
    /// and is still processing, this method will cancel it with
    /// ArcGISRuntime.All.GeneratedWrappers.TaskState.Canceled.
    /// Call this when a user operation (e.g. a gesture that modifies the
    /// current viewpoint) should take priority over the pending
    /// setViewpoint, or when a new setViewpoint will be requested.
    /// Callers of this method should be aware that, even if a pending setViewpoint
    /// could be immediately cancelled, the Task's Status and Result could take
    /// several milliseconds to be set by ArcGIS Runtime. However, ArcGIS Runtime
    /// will eventually provide the final state and Status for the tasks in the order the tasks were initiated.
    /// </summary>
    public abstract void CancelSetViewpointOperations();

    #endregion Legacy fork enabling code
  }
}
