/*
 * A WPF user control that hosts a map and collects a feature's geometry through a
 * GeometryCollectionMethod, using a shared sketch method by default. When the map loads, it
 * attaches the map to the view model, sets the pan tolerance to 10, hooks left clicks on the map
 * and starts or resumes collection. Command handlers stop any collection in progress and move the
 * event subscriptions to the newly chosen method. Progress events write finished geometry onto the
 * feature being edited. On unload the saved tolerance is restored, the map is detached and the
 * method's geometry is copied back to the feature.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Interaction logic for GeometryCollectionControl.xaml
    /// </summary>
    public partial class GeometryCollectionControl : UserControl
    {
        /// <summary>
        /// Lets DrawGeometry be queued on the dispatcher with its geometry argument.
        /// </summary>
        private delegate void CallbackDelegate(Geometry geometry);
        #region DependencyProperty
        /// <summary>
        /// This property indicates view model behind this view
        /// </summary>
        public static readonly DependencyProperty GeometryCollectionViewModelProperty =
          DependencyProperty.Register("GeometryCollectionViewModel",
          typeof(GeometryCollectionViewModel), typeof(GeometryCollectionControl),
          new FrameworkPropertyMetadata(OnGeometryEditViewModelPropertyChanged));

        /// <summary>
        /// Geometry edit view model.
        /// </summary>
        public GeometryCollectionViewModel GeometryCollectionViewModel
        {
            get { return (GeometryCollectionViewModel)GetValue(GeometryCollectionViewModelProperty); }
            set { SetValue(GeometryCollectionViewModelProperty, value); }
        }

        /// <summary>
        /// Set in the Loaded handler. The map handlers return early while it is null, but the
        /// command handlers use it without a check.
        /// </summary>
        internal GeometryCollectionViewModel ViewModel { get; private set; }
        #endregion
        /// <summary>
        /// Created by the first DrawGeometry call and never cleared here, so only the first drawn
        /// geometry builds a helper.
        /// </summary>
        internal SketchHelper _sketchHelper;

        /// <summary>
        /// Active method; its two events must be detached with UnsubsricibeEvents before this field
        /// is replaced, or the old method keeps calling this control.
        /// </summary>
        internal GeometryCollectionMethod _geometryCollectionMethods;
        SketchToolMapAction _sketchToolMapAction;
        MapAction _panMapAction;
        SketchGeometryCollectionMethod _sketchCollectionMethod;

        /// <summary>
        /// The map's own pan tolerance, saved on map load and restored on unload.
        /// </summary>
        int _panTolerance;
        /// <summary>
        /// Set when the project closes and cleared on load; while it is true, completed geometry is
        /// not written to the feature.
        /// </summary>
        bool _projectClosed;

        public GeometryCollectionControl()
        {
            InitializeComponent();
        }
        #region private methods
        /// <summary>
        ///  Sketch geometry collection
        /// </summary>
        SketchGeometryCollectionMethod SketchGeometryCollectionMethod
        {
            get
            {
                // Created once and reused, so every sketch collection on this control goes through
                // the same instance.
                if (_sketchCollectionMethod == null)
                {
                    _sketchCollectionMethod = new SketchGeometryCollectionMethod();
                }
                return _sketchCollectionMethod;
            }
        }
        /// <summary>
        /// Geometry edit view loaded event handler.
        /// </summary>
        private void _control_Loaded(object sender, RoutedEventArgs e)
        {

            // Re-posts itself to the UI thread and returns, so the body runs only on the
            // dispatcher thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() => this._control_Loaded(sender, e)));
                return;
            }
            // If DataContext holds another type, ViewModel keeps its earlier value, which may be
            // null.
            if (this.DataContext is GeometryCollectionViewModel)
            {
                ViewModel = this.DataContext as GeometryCollectionViewModel;
            }
            _panMapAction = MapControl.GetCurrentPanMapAction();
            MobileApplication.Current.ProjectClosed += new System.EventHandler(Current_ProjectClosed);
            _projectClosed = false;
            MobileApplication.Current.ShowGpsQualityIndicator = true;
        }
        void Current_ProjectClosed(object sender, System.EventArgs e)
        {
             //Condition is set to avoid collection of feature outside the visible extent if the project is closed with the active mapaction.
            _projectClosed = true;
        }
        /// <summary>
        /// Geometry edit view unloaded event handler.
        /// </summary>
        private void _control_Unloaded(object sender, RoutedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() => this._control_Unloaded(sender, e)));
                return;
            }
            // A new delegate still removes the earlier subscription, because delegates compare
            // equal by target and method.
            MobileApplication.Current.ProjectClosed -= new System.EventHandler(Current_ProjectClosed);
            if (ViewModel != null)
            {
                if (_geometryCollectionMethods != null)
                {
                    if (ViewModel.Map != null)
                    {
                        MapControl.Map.PanTolerance = _panTolerance;
                        
                        ViewModel.Map.PreviewMouseLeftButtonDown -= Map_PreviewMouseLeftButtonDown;

                        // Clearing Map lets the next MapLoaded attach the map again.
                        ViewModel.Map = null;
                    }
                    // Copied whenever a method exists, even if the map was already detached.
                    ViewModel.Feature.GeometryAttribute.Geometry = _geometryCollectionMethods.Geometry;
                }
            }
            MobileApplication.Current.ShowGpsQualityIndicator = false;
        }

        /// <summary>
        /// On geometryedit view model property changed.
        /// </summary>
        private static void OnGeometryEditViewModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null value is ignored, so clearing the property leaves the old DataContext in
            // place.
            if (e.NewValue == null)
                return;
            GeometryCollectionControl instance = d as GeometryCollectionControl;
            GeometryCollectionViewModel ViewModel = e.NewValue as GeometryCollectionViewModel;
            instance.DataContext = ViewModel;
        }

        private void MapControl_MapLoaded(object sender, System.EventArgs e)
        {
            if (ViewModel == null)
                return;
            if (ViewModel.Map == null)
            {
                ViewModel.Map = MapControl.Map;
            }
            // For example, a map tolerance of 5 is saved here and restored on unload, while this
            // control runs with 10.
            _panTolerance = MapControl.Map.PanTolerance;
            MapControl.Map.PanTolerance = 10;
            
            // Detaches first, so a repeated map load does not subscribe the same handlers twice to
            // the same method.
            UnsubsricibeEvents();
            ViewModel.Map.PreviewMouseLeftButtonDown += Map_PreviewMouseLeftButtonDown;
            // The first load starts a sketch collection. Later loads keep the existing method,
            // resubscribe to it and, for sketching, reactivate the saved sketch tool.
            if (_geometryCollectionMethods == null)
            {
                _geometryCollectionMethods = SketchGeometryCollectionMethod;
                SubscribeEvents();
                ViewModel.StartGeometryCollectionCommandExecute(_geometryCollectionMethods);
            }
            else
            {
                //In case of restarting the app, the Sketch Geometry Collection should be running and if the previous maptool
                //is set then activate it else set default tool to Sketch tool.
                if (_geometryCollectionMethods is SketchGeometryCollectionMethod)
                {
                    SubscribeEvents();
                    SetSketchToolMapAction();
                }
                else
                {
                    SubscribeEvents();
                }
            }
            ViewModel.OnMapLoaded();
        }
    
        void Map_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if ((ViewModel == null) || (ViewModel.Map == null))
                return;
            // Clicks made in any navigation mode other than Default or None are left to the map.
            if ((ViewModel.Map.CurrentNavigationMode != NavigationMode.Default) &&
                    (ViewModel.Map.CurrentNavigationMode != NavigationMode.None))
                    return;
            if ((_geometryCollectionMethods is SketchGeometryCollectionMethod) && (_geometryCollectionMethods.GeometryCollectionInProgress))
            {
                return;
            }
            // A collection already in progress ignores the click; otherwise the click restarts
            // collection with the shared sketch method.
            if (_geometryCollectionMethods.GeometryCollectionInProgress)
            {
                return;
            }
            _geometryCollectionMethods = SketchGeometryCollectionMethod;
            SubscribeEvents();
            ViewModel.StartGeometryCollectionCommandExecute(_geometryCollectionMethods);
        }
        

        #endregion
       
        #region command executed event helpers
        /// <summary>
        /// Executed event of GeometryOperationMenu command.
        /// </summary>
        private void GeometryOperationMenuCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel.GeometryOperationMenuCommandExecute(e.Parameter, e.OriginalSource);
        }


        /// <summary>
        /// Execute event of start geometry collect command
        /// </summary>
        private void StartGeometryCollectionCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Stops the previous method before switching, so two methods never feed this control
            // at once.
            if (_geometryCollectionMethods != null)
            {
                if (_geometryCollectionMethods.GeometryCollectionInProgress)
                {
                    ViewModel.StopGeometryCommandExecute();
                    UnsubsricibeEvents();
                    //setting the current mapaction to panmapaction which resets the mapaction button state. 
                    this.MapControl.DefaultMapAction = this.MapControl.PanMapAction;
                    this.MapControl.SetCurrentMapAction(this.MapControl.PanMapAction);   
                }
            }
            // Clears the old tool so a reload cannot reactivate it; the new method's
            // SkectchToolCreated event supplies a fresh one.
            _sketchToolMapAction = null;
            _geometryCollectionMethods = e.Parameter as GeometryCollectionMethod;
            SubscribeEvents();
            ViewModel.StartGeometryCollectionCommandExecute(_geometryCollectionMethods);
        }
        void geometryCollectionMethods_SkectchToolCreated(object sender, CreatingSketchToolEventArgs e)
        {
            // Kept so MapControl_MapLoaded can reactivate the same tool after a reload.
            _sketchToolMapAction = e.MapAction;
            SetSketchToolMapAction();
        }
        /// <summary>
        /// Execute event of geometrycollectionchanged.
        /// </summary>
        void geometryCollectionMethods_GeometryCollection(object sender, GeometryCollectionMethodsEventArgs e)
        {
            // Both Completed and Recollect end this control's subscription, so later events from
            // the method are ignored until it is subscribed again.
            if (e.Status == GeometryCollectionStatus.Completed || e.Status == GeometryCollectionStatus.Recollect)
            {
                if (ViewModel.Feature.IsEditing && !_projectClosed)
                {
                    ViewModel.Feature.Geometry = e.Geometry;
                }
                UnsubsricibeEvents();
            }
            // For methods other than sketching, every status except Reset queues a draw on the
            // dispatcher instead of drawing inline.
            if (!(_geometryCollectionMethods is SketchGeometryCollectionMethod))
            {
                if (e.Status != GeometryCollectionStatus.Reset)
                {
                    Dispatcher.BeginInvoke(new CallbackDelegate(DrawGeometry), e.Geometry);
                }
            }
        }
        /// <summary>
        /// Executed event of StopStreaming command.
        /// </summary>
        private void StopStreamingCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel.StopGeometryCommandExecute();
        }
        void DrawGeometry(Geometry geometry)
        {
            // Later calls do nothing once a helper exists.
            if (_sketchHelper == null)
            {
                _sketchHelper = new SketchHelper(geometry, ViewModel.Map);
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// Set the sketchtool maptool on the edit to widget
        /// </summary>
        private void SetSketchToolMapAction()
        {
            // Null when no tool has been created since the last method change; the current map
            // action is then left unchanged.
            if (_sketchToolMapAction != null)
            {
                MapControl.DefaultMapAction = _sketchToolMapAction;
                MapControl.SetCurrentMapAction(_sketchToolMapAction); 
            }
        }

        /// <summary>
        /// Subscribe to all the events of _geometryCollectionMethods.
        /// </summary>
        private void SubscribeEvents()
        {
            _geometryCollectionMethods.SkectchToolCreated += new System.EventHandler<CreatingSketchToolEventArgs>(geometryCollectionMethods_SkectchToolCreated);
            _geometryCollectionMethods.GeometryCollectionProgress += new System.EventHandler<GeometryCollectionMethodsEventArgs>(geometryCollectionMethods_GeometryCollection);
        }

        /// <summary>
        /// Unsubscribe to all the events of the _geometryCollectionMethods
        /// </summary>
        private void UnsubsricibeEvents()
        {
            // The null check allows a call from map load before any method has been chosen.
            if (_geometryCollectionMethods != null)
            {
                _geometryCollectionMethods.SkectchToolCreated -= geometryCollectionMethods_SkectchToolCreated;
                _geometryCollectionMethods.GeometryCollectionProgress -= geometryCollectionMethods_GeometryCollection;
            }
        }
        #endregion

    }
}
