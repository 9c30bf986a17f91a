/*
 * Lets the user edit a feature's geometry on a map by connecting a view model to the map's mouse
 * events and to the progress events of the current edit method and collection method. Loading
 * subscribes to edit-operation changes, and map loading attaches the mouse handlers and re-hooks
 * any active collection or edit method. Taps and collection progress then set snapped start or end
 * points, portions or a whole new geometry. Edit progress events redraw, stop collection and
 * finally commit or restore the geometry. The mouse press and release points, the saved pan
 * tolerance and the two sketch objects are shared across these handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.GeometryEditMethods;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using Point = ESRI.ArcGIS.Mobile.Geometries.Point;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
    /// Interaction logic for GeometryEditControl.xaml
    /// </summary>
    public partial class GeometryEditControl : UserControl
    {
        #region fields
        /// <summary>
        /// Dispatcher.BeginInvoke needs a concrete delegate type, so every queued drawing call that
        /// takes one geometry is wrapped in this.
        /// </summary>
        private delegate void CallbackDelegate(Geometry geometry);

        /// <summary>
        /// Draws the feature's whole geometry. DrawGeometry creates it only when it is null, so
        /// callers remove and null it before a redraw can show a different geometry.
        /// </summary>
        internal SketchHelper _sketchHelper;
        /// <summary>
        /// Sketch tool received through SkectchToolCreated. It is installed as both default and
        /// current map action, and DisposeSketchTool removes its graphic layer and clears it.
        /// </summary>
        private SketchToolMapAction _sketchToolMapAction;
        /// <summary>
        /// Map-relative press position, recorded only while a start or end point is being
        /// collected. It is compared with the release position to tell a tap from a drag.
        /// </summary>
        private System.Windows.Point _mouseDownPoint;
        private System.Windows.Point _mouseUpPoint;
        /// <summary>
        /// Pan tolerance saved when an edit starts, before it is forced to 10. It is written back
        /// on Completed, on Canceled and on unload.
        /// </summary>
        private int _panTolerance;
        #endregion

        #region Geometry edit view model dp

    /// <summary>
    /// Geometry edit view model dependency property.
    /// </summary> 
    public static readonly DependencyProperty GeometryEditViewModelProperty =
       DependencyProperty.Register("GeometryEditViewModel", typeof(GeometryEditViewModel), typeof(GeometryEditControl), new FrameworkPropertyMetadata(OnGeometryEditViewModelPropertyChanged));

    /// <summary>
    /// Gets or sets the GeometryEditViewModel.
    /// </summary>
    /// <value>The GeometryEditViewModel.</value>
    public GeometryEditViewModel GeometryEditViewModel
    {
      get { return (GeometryEditViewModel)GetValue(GeometryEditViewModelProperty); }
      set { SetValue(GeometryEditViewModelProperty, value); }
    }
    #endregion

        #region MEthods

    /// <summary>
    /// Initializes a new instance of the <see cref="GeometryEditControl"/> class.
    /// </summary>
    public GeometryEditControl()
        {
            InitializeComponent();
        }

        /******************************************************************************************/
        void _control_Loaded(object sender, RoutedEventArgs e)
        {
            // When called off the UI thread, the same handler is queued onto the dispatcher with
            // the same arguments, so the body below only ever runs on the UI thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new System.Threading.ThreadStart(delegate { _control_Loaded(sender, e); }));
            }
            else
            {
                // DataContext is fed by OnGeometryEditViewModelPropertyChanged. ViewModel is
                // assigned only when the context is a GeometryEditViewModel; otherwise it keeps
                // its value, and the handlers that check it return early.
                if (DataContext != null && DataContext is GeometryEditViewModel)
                {
                    ViewModel = DataContext as GeometryEditViewModel;
                    // Lets ViewModel_CurrentGeometryEditOperationChanged move the progress handler
                    // onto each newly current edit method.
                    ViewModel.CurrentGeometryEditOperationChanged +=new System.EventHandler<System.EventArgs>(ViewModel_CurrentGeometryEditOperationChanged);                    
                }
                // The GPS quality indicator is shown while the control is loaded and hidden again
                // on unload.
                MobileApplication.Current.ShowGpsQualityIndicator = true;
            }
        }

        /******************************************************************************************/
        void _control_Unloaded(object sender, RoutedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new System.Threading.ThreadStart(delegate { _control_Unloaded(sender, e); }));
            }
            else
            {
                if (ViewModel != null)
                {
                    // Removing with a new delegate instance works because delegate equality
                    // compares target and method, so this detaches the handler added in Loaded.
                    ViewModel.CurrentGeometryEditOperationChanged -= new System.EventHandler<System.EventArgs>(ViewModel_CurrentGeometryEditOperationChanged);
                    
                    if (ViewModel.Map != null)
                    {
                        // Restores the tolerance saved by StartGeometryEditingCommand.
                        MapControl.Map.PanTolerance = _panTolerance;
                        ViewModel.Map.PreviewMouseLeftButtonDown -= new MouseButtonEventHandler(Map_PreviewMouseLeftButtonDown);
                        ViewModel.Map.PreviewMouseLeftButtonUp -= new MouseButtonEventHandler(Map_PreviewMouseLeftButtonUp); 
                        // With Map cleared, the mouse handlers return early, and the next
                        // MapControl_MapLoaded adopts MapControl.Map again.
                        ViewModel.Map = null;
                    }
                    // Copies the feature's working geometry into its geometry attribute, so edits
                    // shown on the map are carried into the attribute when the control leaves.
                    ViewModel.Feature.GeometryAttribute.Geometry = ViewModel.Feature.Geometry;
                }
                MobileApplication.Current.ShowGpsQualityIndicator = false;
            }
        }

   /***** OnGeometryEditViewModelPropertyChanged *****/
    /// <summary>
    /// GeometryEditViewModelPropertyChanged event handler for the GeometryEdit control.
    /// </summary>
    /// <param name="d"></param>
    /// <param name="e"></param>
    private static void OnGeometryEditViewModelPropertyChanged(DependencyObject d,
                                                  DependencyPropertyChangedEventArgs e)
    {
      // A cleared property leaves the current DataContext in place.
      if (e.NewValue == null)
        return;

        ((GeometryEditControl)d).DataContext = e.NewValue as GeometryEditViewModel;
    }

        /******************************************************************************************/
        private void MapControl_MapLoaded(object sender, System.EventArgs e)
        {
            // Nothing is wired until Loaded has supplied a view model.
            if (ViewModel == null)
            {
                return;
            }

            if (ViewModel.Map == null)
            {
                // A map already held by the view model is kept; otherwise the control's own map is
                // adopted.
                ViewModel.Map = MapControl.Map;
            }

            // Pan is the starting action. The steps below may replace it with the sketch tool or
            // clear it.
            MapControl.SetCurrentMapAction(MapControl.PanMapAction);
            // Added on every map load, and removed once on unload.
            ViewModel.Map.PreviewMouseLeftButtonDown += Map_PreviewMouseLeftButtonDown;
            ViewModel.Map.PreviewMouseLeftButtonUp += Map_PreviewMouseLeftButtonUp;

            if (ViewModel.CurrentGeometryCollectionMethod != null)
            {
                // Removing before adding leaves exactly one subscription, even when this method
                // was already hooked before a reload.
                ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress -= new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);
                ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress += new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);
                // Resumes an unfinished sketch by reinstalling the sketch tool.
                // SetSketchToolMapAction does nothing if no tool has been received.
                if (ViewModel.CurrentGeometryCollectionMethod is SketchGeometryCollectionMethod && ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionInProgress)
                {
                    SetSketchToolMapAction();
                }
            }

            if (ViewModel.CurrentGeometryEditMethod != null)
            {
                // With no map action, the mouse handlers accept taps, because they only proceed
                // when the current action is null, pan or the sketch tool.
                MapControl.SetCurrentMapAction(null);
                ViewModel.CurrentGeometryEditMethod.GeometryEditMethodProgress -= new System.EventHandler<GeometryEditMethodProgressEventArgs>(CurrentGeometryEditMethod_GeometryEditMethodProgress);
                ViewModel.CurrentGeometryEditMethod.GeometryEditMethodProgress += new System.EventHandler<GeometryEditMethodProgressEventArgs>(CurrentGeometryEditMethod_GeometryEditMethodProgress);
            }
                // Queued rather than called directly, so the feature geometry is drawn after the
                // current dispatcher work finishes.
                Dispatcher.BeginInvoke(new CallbackDelegate(DrawGeometry), ViewModel.Feature.Geometry);
            // The view model is told only after the handlers and map action are in place.
            ViewModel.OnMapLoaded();
        }

        void Map_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point startSnappingPoint = new Point();
            // The release position is recorded before the checks below and compared with
            // _mouseDownPoint.
            _mouseUpPoint = e.GetPosition(ViewModel.Map);

            if (ViewModel == null || ViewModel.Map == null || ViewModel.CurrentGeometryEditMethod == null)
            {
                return;
            }
            // Any other map action owns the mouse, so taps are not turned into points.
            if (MapControl.CurrentMapAction != null && !(MapControl.CurrentMapAction is PanMapAction) && !(MapControl.CurrentMapAction is SketchToolMapAction))
            {
                return;
            }

            if (ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectStartPoint)
            {
                // The release is ignored as a drag only when both X and Y differ from the press.
                // For example, press (100,50) and release (100,80) still places a point, because X
                // is unchanged.
                if (_mouseUpPoint.X != _mouseDownPoint.X && _mouseUpPoint.Y != _mouseDownPoint.Y)
                {
                    return;
                }
                // Screen coordinates are truncated to int, converted with ToMap, wrapped in a
                // Point and snapped by the view model.
                startSnappingPoint = ViewModel.SnapStartPoint(new Point(new Coordinate(ViewModel.Map.ToMap((int)e.GetPosition(ViewModel.Map).X, (int)e.GetPosition(ViewModel.Map).Y))));
                // The old marker is removed and StartPoint cleared before the new point is
                // assigned, so only one start marker is on the map.
                if (ViewModel.StartPointSketchHelper != null)
                {
                    ViewModel.StartPointSketchHelper.RemoveFromMap();
                    ViewModel.StartPointSketchHelper = null;
                    ViewModel.CurrentGeometryEditMethod.StartPoint.Clear();
                }
                ViewModel.CurrentGeometryEditMethod.StartPoint = startSnappingPoint;
                // The start marker is drawn through the dispatcher queue, after this handler
                // returns.
                Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawStartPoint), ViewModel.CurrentGeometryEditMethod.StartPoint);
            }
            else if (ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectEndPoint)
            {
                if (_mouseUpPoint.X != _mouseDownPoint.X && _mouseUpPoint.Y != _mouseDownPoint.Y)
                {
                    return;
                }
                // Same tap-to-point path as above, but for the end point, with the result held in
                // the same local variable.
                startSnappingPoint = ViewModel.SnapEndPoint(new Point(new Coordinate(ViewModel.Map.ToMap((int)e.GetPosition(ViewModel.Map).X, (int)e.GetPosition(ViewModel.Map).Y))));
                if (ViewModel.EndPointSketchHelper != null)
                {
                    ViewModel.EndPointSketchHelper.RemoveFromMap();
                    ViewModel.EndPointSketchHelper = null;
                    ViewModel.CurrentGeometryEditMethod.EndPoint.Clear();
                }
                ViewModel.CurrentGeometryEditMethod.EndPoint = startSnappingPoint;
                Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawEndPoint), ViewModel.CurrentGeometryEditMethod.EndPoint);
            }
        }

        void Map_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ViewModel == null || ViewModel.Map == null || ViewModel.CurrentGeometryEditMethod == null)
            {
                return;
            }
            if (MapControl.CurrentMapAction != null && !(MapControl.CurrentMapAction is PanMapAction) && !(MapControl.CurrentMapAction is SketchToolMapAction))
            {
                return;
            }
            // While a start or end point is collected, a press clears the map action, switches
            // navigation to TouchRotateZoomPan and records the press point for the tap test on
            // release.
            if ((ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectStartPoint ||
                    ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectEndPoint))
            {
                MapControl.SetCurrentMapAction(null);
                MapControl.Map.CurrentNavigationMode = ESRI.ArcGIS.Mobile.WPF.NavigationMode.TouchRotateZoomPan;
                _mouseDownPoint = e.GetPosition(ViewModel.Map);
            }
            else
            {
                // In any other state a press starts a sketch collection, unless a sketch or any
                // other collection is already in progress.
                if (ViewModel.CurrentGeometryCollectionMethod is SketchGeometryCollectionMethod && ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionInProgress)
                {
                    return;
                }
                if (ViewModel.CurrentGeometryCollectionMethod != null && ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionInProgress)
                {
                    return;
                }
                // Whatever collection and sketch tool were active are stopped and disposed before
                // the view model's sketch method becomes current.
                StopGeometryCollectionInProgress();
                DisposeSketchTool();
                ViewModel.CurrentGeometryCollectionMethod = ViewModel.SketchGeometryCollectionMethod;
                ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress += new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);
                // The sketch tool map action arrives later through this event, which installs it.
                ViewModel.CurrentGeometryCollectionMethod.SkectchToolCreated += new System.EventHandler<CreatingSketchToolEventArgs>(_currentGeometryCollectionMethod_SkectchToolCreated);
                ViewModel.StartGeometryCollectionMethod();
            }

        }
       
        void _currentGeometryCollectionMethod_SkectchToolCreated(object sender, CreatingSketchToolEventArgs e)
        {
            // Kept so DisposeSketchTool can later remove its graphic layer and unsubscribe.
            _sketchToolMapAction = e.MapAction;
            SetSketchToolMapAction();
        }

        /******************************************************************************************/
    void StartGeometryEditingCommand(object sender,
                                                ExecutedRoutedEventArgs e)
    {
        // Clears the map action so taps reach the mouse handlers. It then saves the pan tolerance
        // and sets it to 10 before handing the command parameter to the view model as the edit
        // method.
        MapControl.SetCurrentMapAction(null);
        _panTolerance = MapControl.Map.PanTolerance;
        MapControl.Map.PanTolerance = 10;
        ViewModel.GeometryEditOperationExecute(e.Parameter as GeometryEditMethod);
    }

    /******************************************************************************************/
    void GeometryOperationMenuCommandExecute(object sender,
                                                ExecutedRoutedEventArgs e)
    {
        // Both the parameter and the original source are passed on, leaving the view model to
        // decide which menu operation runs.
        ViewModel.GeometryOperationMenuCommandExecute(e.Parameter, e.OriginalSource);
    }

        /******************************************************************************************/
        void _currentGeometryCollectionMethod_GeometryCollectionProgress(object sender, GeometryCollectionMethodsEventArgs e)
        {
            // Collection results are routed by the edit method's status. For start and end points,
            // results from sketch collection are ignored here; points from other collection
            // methods are snapped and stored.
            if (ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectStartPoint)
            {
                if (!(ViewModel.CurrentGeometryCollectionMethod is SketchGeometryCollectionMethod))
                {
                    if (ViewModel.StartPointSketchHelper != null)
                    {
                        ViewModel.StartPointSketchHelper.RemoveFromMap();
                        ViewModel.StartPointSketchHelper = null;
                        ViewModel.CurrentGeometryEditMethod.StartPoint.Clear();
                    }
                    ViewModel.CurrentGeometryEditMethod.StartPoint = ViewModel.SnapStartPoint(e.Geometry as Point);
                    // The marker is drawn only for a valid snapped point.
                    if (ViewModel.CurrentGeometryEditMethod.StartPoint.IsValid)
                    {
                        Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawStartPoint), ViewModel.CurrentGeometryEditMethod.StartPoint);
                    }
                }
            }
    else if (ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectEndPoint)
            {
                if (!(ViewModel.CurrentGeometryCollectionMethod is SketchGeometryCollectionMethod))
                {
                    if (ViewModel.EndPointSketchHelper != null)
                    {
                        ViewModel.EndPointSketchHelper.RemoveFromMap();
                        ViewModel.EndPointSketchHelper = null;
                        ViewModel.CurrentGeometryEditMethod.EndPoint.Clear();
                    }
                    ViewModel.CurrentGeometryEditMethod.EndPoint = ViewModel.SnapEndPoint(e.Geometry as Point);
                    if (ViewModel.CurrentGeometryEditMethod.EndPoint.IsValid)
                    {
                        Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawEndPoint), ViewModel.CurrentGeometryEditMethod.EndPoint);
                    }
                }
            }
            else if (ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.CollectPortion)
            {
                // The portion is stored as a Polyline (null if the geometry is another type) and
                // drawn either way.
                ViewModel.CurrentGeometryEditMethod.TempGeometryPortion = e.Geometry as Polyline;
                Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawPortion), e.Geometry);
                
            }
            else if (ViewModel.CurrentGeometryEditMethod.Status == CurrentGeometryEditOperationStatus.RecollectGeometry)
            {
                // RecollectGeometry replaces the feature's whole geometry with the collected one.
                ViewModel.Feature.Geometry = e.Geometry;
                Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawPortion), e.Geometry);
            }

            // The handler stays attached only while collection reports Started; the first other
            // status detaches it.
            if (e.Status != GeometryCollectionStatus.Started)
            {
                ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress -= new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);
            }
        }

        /******************************************************************************************/
        private void CurrentGeometryEditMethod_GeometryEditMethodProgress(object sender, GeometryEditMethodProgressEventArgs e)
        {
            // Any edit progress event first disposes the sketch tool, before the status is
            // handled.
            DisposeSketchTool();

            switch (e.Status)
            {
                // For each collected start point, end point or portion, the old marker is removed,
                // the new geometry is drawn and collection is stopped.
                case GeometryEditOperationStatus.StartPointCollected:
                    if (ViewModel.StartPointSketchHelper != null)
                    {
                        ViewModel.StartPointSketchHelper.RemoveFromMap();
                        ViewModel.StartPointSketchHelper = null;
                    }
                    Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawStartPoint), e.Geometry);
                    StopGeometryCollectionInProgress();
                    break;
                case GeometryEditOperationStatus.EndPointCollected:
                    if (ViewModel.EndPointSketchHelper != null)
                    {
                        ViewModel.EndPointSketchHelper.RemoveFromMap();
                        ViewModel.EndPointSketchHelper = null;
                    }
                    Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawEndPoint), e.Geometry);
                    StopGeometryCollectionInProgress();
                    break;

                case GeometryEditOperationStatus.PortionCollected:
                    if (ViewModel.PolylineSketchHelper != null)
                    {
                        ViewModel.PolylineSketchHelper.RemoveFromMap();
                        ViewModel.PolylineSketchHelper = null;
                    }
                    Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.DrawPortion), e.Geometry);
                    StopGeometryCollectionInProgress();
                    break;
                case GeometryEditOperationStatus.GeometryCleared:
                    // The helper is dropped so that DrawGeometry builds a new one for the cleared
                    // geometry.
                    if (_sketchHelper != null)
                    {
                        _sketchHelper.RemoveFromMap();
                        _sketchHelper = null;
                    }
                    ViewModel.Feature.Geometry = e.Geometry;
                    Dispatcher.BeginInvoke(new CallbackDelegate(DrawGeometry), e.Geometry);
                    break;
                case GeometryEditOperationStatus.Completed:
                    // Completion restores pan and its tolerance, removes drawing aids, stops
                    // collection and detaches the edit method. Because the edit method is set to
                    // null first, the queued DrawGeometry also removes the sketch layer.
                    MapControl.SetCurrentMapAction(MapControl.PanMapAction);
                    MapControl.Map.PanTolerance = _panTolerance;
                    if (_sketchHelper != null)
                    {
                        _sketchHelper.RemoveFromMap();
                        _sketchHelper = null;
                    }
                    ViewModel.RemoveSketchGraphicLayer();
                    StopGeometryCollectionInProgress();
                    if (ViewModel.CurrentGeometryEditMethod != null)
                    {
                        ViewModel.CurrentGeometryEditMethod.GeometryEditMethodProgress -= new System.EventHandler<GeometryEditMethodProgressEventArgs>(CurrentGeometryEditMethod_GeometryEditMethodProgress);
                        ViewModel.CurrentGeometryEditMethod = null;
                    }
                    // The clone becomes the baseline that Canceled restores from, so later edits
                    // to the feature geometry do not change it.
                    ViewModel.Geometry = ViewModel.Feature.Geometry.Clone() as Geometry;
                    Dispatcher.BeginInvoke(new CallbackDelegate(DrawGeometry), ViewModel.Feature.Geometry);
                    ViewModel.CurrentGeometryCollectionMethod = null;
                    break;
                case GeometryEditOperationStatus.Canceled:
                    MapControl.Map.PanTolerance = _panTolerance;
                    MapControl.SetCurrentMapAction(MapControl.PanMapAction);
                    ViewModel.RemoveSketchGraphicLayer();
                    // Restores the baseline taken on the last completion. Cloning again leaves the
                    // baseline intact for the next cancel.
                    ViewModel.Feature.Geometry = ViewModel.Geometry.Clone() as Geometry;
                    if (_sketchHelper != null)
                    {
                        _sketchHelper.RemoveFromMap();
                        _sketchHelper = null;
                    }
                    Dispatcher.BeginInvoke(new CallbackDelegate(DrawGeometry), ViewModel.Feature.Geometry);
                    StopGeometryCollectionInProgress();
                    if (ViewModel.CurrentGeometryEditMethod != null)
                    {
                        ViewModel.CurrentGeometryEditMethod.GeometryEditMethodProgress -= new System.EventHandler<GeometryEditMethodProgressEventArgs>(CurrentGeometryEditMethod_GeometryEditMethodProgress);
                        ViewModel.CurrentGeometryEditMethod = null;
                    }
                    break;
                case GeometryEditOperationStatus.PolygonSelected:
                    // The drawn geometry is replaced by the selected polygon from the event.
                    if (_sketchHelper != null)
                    {
                        _sketchHelper.RemoveFromMap();
                        _sketchHelper = null;
                    }
                    Dispatcher.BeginInvoke(new CallbackDelegate(DrawGeometry), e.Geometry);
                    break;
            }
        }

        /// <summary>
        /// Moves the progress subscription to the newly current edit method. A null method is
        /// skipped.
        /// </summary>
        void ViewModel_CurrentGeometryEditOperationChanged(object sender, System.EventArgs e)
        {
            if (ViewModel.CurrentGeometryEditMethod != null)
            {
                // Removing before adding keeps one subscription when the same method becomes
                // current again.
                ViewModel.CurrentGeometryEditMethod.GeometryEditMethodProgress -= new System.EventHandler<GeometryEditMethodProgressEventArgs>(CurrentGeometryEditMethod_GeometryEditMethodProgress);
                ViewModel.CurrentGeometryEditMethod.GeometryEditMethodProgress += new System.EventHandler<GeometryEditMethodProgressEventArgs>(CurrentGeometryEditMethod_GeometryEditMethodProgress);
            }
        }

        /******************************************************************************************/
        private void DrawGeometry(Geometry geometry)
        {
            // The sketch layer is removed when no edit runs or the current edit is not in
            // progress; during an operation it stays.
            if (ViewModel.CurrentGeometryEditMethod == null)
            {
                ViewModel.RemoveSketchGraphicLayer();
            }
            if (ViewModel.CurrentGeometryEditMethod != null &&
                !ViewModel.CurrentGeometryEditMethod.GeometryEditOperationInProgress)
            {
                ViewModel.RemoveSketchGraphicLayer();
            }
            // An existing helper is never replaced here, so it keeps its first geometry until a
            // caller removes it.
            if (_sketchHelper == null)
            {
                _sketchHelper = new SketchHelper(geometry, ViewModel.Map);
            }
            
        }

        /******************************************************************************************/
        private void SetSketchToolMapAction()
        {
            if (_sketchToolMapAction != null)
            {
                // Setting it as the default as well as current keeps the sketch tool as the action
                // the control falls back to.
                MapControl.DefaultMapAction = _sketchToolMapAction;
                MapControl.SetCurrentMapAction(_sketchToolMapAction);
            }
        }

        /******************************************************************************************/
        private void DisposeSketchTool()
        {
            // A no-op when no sketch tool has been received.
            if (_sketchToolMapAction != null)
            {
                _sketchToolMapAction.RemoveGraphicLayer();
                // Detaches from the view model's sketch method, the one the mouse-down handler
                // subscribed to.
                ViewModel.SketchGeometryCollectionMethod.SkectchToolCreated -= _currentGeometryCollectionMethod_SkectchToolCreated;
                _sketchToolMapAction = null;
            }
        }

    /******************************************************************************************/
    private void StopGeometryCollectionInProgress()
    {
      // Only a running collection is stopped, detached and cleared. An idle method stays current.
      if (ViewModel.CurrentGeometryCollectionMethod != null &&
          ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionInProgress)
      {
        ViewModel.CurrentGeometryCollectionMethod.StopGeometryCollection();
        ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress -= new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);
        ViewModel.CurrentGeometryCollectionMethod = null;
      }
    }

    /******************************************************************************************/
    private void StartGeometryCollectionCommandExecute(object sender,
                                    ExecutedRoutedEventArgs e)
    {
      // A command without a parameter is ignored.
      if (e.Parameter == null)
        return;

      // The previous collection and sketch tool are ended before the new method becomes current
      // and starts.
      StopGeometryCollectionInProgress();
      DisposeSketchTool();
      ViewModel.CurrentGeometryCollectionMethod = e.Parameter as GeometryCollectionMethod;
      ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress += new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);
      ViewModel.StartGeometryCollectionMethod();
    }

    /******************************************************************************************/
    private void StopGeometryCollectionCommandExecute(object sender,
                                    ExecutedRoutedEventArgs e)
    {
      if (e.Parameter == null)
        return;

      // Unlike StopGeometryCollectionInProgress, this leaves the stopped method as the current
      // one.
      ViewModel.CurrentGeometryCollectionMethod = e.Parameter as GeometryCollectionMethod;
      ViewModel.CurrentGeometryCollectionMethod.StopGeometryCollection();
      ViewModel.CurrentGeometryCollectionMethod.GeometryCollectionProgress -= new System.EventHandler<GeometryCollectionMethodsEventArgs>(_currentGeometryCollectionMethod_GeometryCollectionProgress);

    }

    /******************************************************************************************/
    private void SwitchSidesCommandExecute(object sender,
                                    ExecutedRoutedEventArgs e)
    {
      // Switching sides is carried out by previewing the polygon on the current edit method.
      ViewModel.CurrentGeometryEditMethod.PreviewPolygon();
    }

    /******************************************************************************************/
    private void SwitchSidesCommandCanExecute(object sender,
                                    CanExecuteRoutedEventArgs e)
    {
      // The command is disabled until a view model is present; after that the view model decides.
      if (ViewModel != null)
      {
        e.CanExecute = ViewModel.CanSwitchSides();
      }
      else
        e.CanExecute = false;
    }

    #endregion

    /// <summary>
    /// Set only in Loaded from DataContext, which the GeometryEditViewModel dependency property
    /// feeds.
    /// </summary>
    internal GeometryEditViewModel ViewModel { get; private set; }
  }
}
