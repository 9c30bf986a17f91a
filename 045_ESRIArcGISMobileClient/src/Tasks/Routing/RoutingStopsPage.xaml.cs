/*
 * Provides the routing page where the user builds a list of stops, from map clicks, GPS, address
 * or intersection geocoding, and then asks for a route. Every path adds stops to the shared
 * RoutingViewModel.Stops collection, which is also the page's DataContext. A RoutingMapAction
 * shares that view model and the single-or-multiple stop mode. A graphic layer is added to the map
 * when the map loads and removed when it unloads, and it marks the stop selected in the list. The
 * Route and Back buttons raise the ClickRoute and ClickBack events, so the owner of the page
 * decides what happens next.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Client.Routing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    /// <summary>
    /// The RoutingStopsPage class is a page used to show stop list view and controls
    /// used for stops management.
    /// </summary>
    public partial class RoutingStopsPage : MobileApplicationPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the RoutingStopsPage class
        /// </summary>
        public RoutingStopsPage(RoutingViewModel viewModel)
        {
            InitializeComponent();

            // The GPS connection is captured once here. The GPS menu command's can-execute check
            // and CreateNewGpsStop both read this same instance later.
            this._gps = MobileApplication.Current.GpsConnectionManager.Connection;

            this.ViewModel = viewModel;
            // The view model must be assigned before the routing map action and the Route command
            // are created, because both read it.
            this.DataContext = this.ViewModel;            

            // Initialize routing map action
            _routingMapAction = new RoutingMapAction(this.ViewModel);        

            // Setup card image
            this.ImageSource = MobileApplication.LoadLocalImageResource("Route_B_32.png");

            // Setup title, notes and toolbar
            this.Title = Client.Properties.Resources.SetStartLocation;
            // The title and note are fixed text that ask for the start location. Adding stops does
            // not change them anywhere in this code.
            this.Note = Client.Properties.Resources.ClickOnMapOrUseGPSLocation;

            // Setup header buttons
            this.BackCommands.Add(BackCommand);

            // Setup footer buttons
            _routeCommand = new PageNavigationCommand(PageNavigationCommandType.OK,
                Client.Properties.Resources.Route, param => RouteCommandExecute(), param => RouteCommandCanExecute());
            // Clearing first leaves Route as the only forward command.
            this.ForwardCommands.Clear();
            this.ForwardCommands.Add(_routeCommand);

            // Setup menu commands
            this._addStopUsingGpsMenuItem = CreateCommandMenuItem(new UICommand(Client.Properties.Resources.AddStopUsingGps, param => AddStopUsingGpsCommandExecute(), param => AddStopUsingGpsCommandCanExecute()));
            this._addStopUsingAddressMenuItem = CreateCommandMenuItem(new UICommand(Client.Properties.Resources.AddStopUsingAddress, param => AddStopUsingAddressCommandExecute(), param => AddStopUsingAddressCommandCanExecute()));
            this._addStopUsingIntersectionMenuItem = CreateCommandMenuItem(new UICommand(Client.Properties.Resources.AddStopUsingIntersection, param => AddStopUsingIntersectionCommandExecute(), param => AddStopUsingIntersectionCommandCanExecute()));
            this._removeAllStopsMenuItem = CreateCommandMenuItem(new UICommand(Client.Properties.Resources.RemoveAllStops, param => RemoveAllStopsCommandExecute(), param => RemoveAllStopsCommandCanExecute()));
            this.MenuItems.Add(_addStopUsingGpsMenuItem);
            this.MenuItems.Add(_addStopUsingAddressMenuItem);
            this.MenuItems.Add(_addStopUsingIntersectionMenuItem);
            this.MenuItems.Add(_removeAllStopsMenuItem);
        }

        #endregion Constructor

        #region MapControl

        /// <summary>
        /// The routing action becomes both the default and the current map action. Pan and recenter
        /// are turned off so map clicks reach the routing action. The highlight layer is created
        /// here because it needs a loaded map.
        /// </summary>
        private void MapControl_MapLoaded(object sender, EventArgs e)
        {
            // Setup the routing map action
            MapControl.DefaultMapAction = _routingMapAction;
            MapControl.SetCurrentMapAction(_routingMapAction);
            MapControl.PanMapAction.Deactivate();
            MapControl.RecenterMapAction.Deactivate();
            this.AddStopDirectionGraphicLayer();
        }

        /// <summary>
        /// This pairs with the layer creation in MapControl_MapLoaded, so the highlight layer
        /// exists on the map only while the map control is loaded.
        /// </summary>
        private void MapControl_Unloaded(object sender, RoutedEventArgs e)
        {
            this.RemoveStopDirectionGraphicLayer();
        }

        #endregion MapControl

        #region Footer Commands

        private PageNavigationCommand _routeCommand;

        /// <summary>
        /// The page does not calculate the route itself. It only raises ClickRoute, and nothing
        /// happens if no handler is attached.
        /// </summary>
        private void RouteCommandExecute()
        {
            if (_clickRoute != null)
            {
                _clickRoute(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Route is enabled only when the view model's CalculateRouteCommand reports that it can
        /// run, so the rules for a valid stop set live in the view model.
        /// </summary>
        private bool RouteCommandCanExecute()
        {
            return this.ViewModel != null && this.ViewModel.CalculateRouteCommand.CanExecute(null);
        }

        #endregion Footer Commands

        #region Header Commands

        private EventHandler _clickBack;

        /// <summary>
        /// ClickBack event raised if user clicked the back button on the page
        /// </summary>
        public event EventHandler ClickBack
        {
            add { _clickBack += value; }
            remove { _clickBack -= value; }
        }

        /// <summary>
        /// Handle the BackCommand
        /// </summary>
        protected override void OnBackCommandExecute()
        {
            // Subscribers are notified before the page moves back to PreviousPage, so they still
            // run while this page is current.
            if (_clickBack != null)
            {
                _clickBack(this, EventArgs.Empty);
            }
            MobileApplication.Current.Transition(PreviousPage);
        }

        #endregion Header Commands

        #region Menu Commands

        private MenuItem _addStopUsingGpsMenuItem;
        private MenuItem _addStopUsingAddressMenuItem;
        private MenuItem _addStopUsingIntersectionMenuItem;
        private MenuItem _removeAllStopsMenuItem;

        private void AddStopUsingAddressCommandExecute()
        {
            CreateNewGeocodedStop(true);
        }

        private bool AddStopUsingAddressCommandCanExecute()
        {
            return true;
        }

        private void AddStopUsingIntersectionCommandExecute()
        {
            CreateNewGeocodedStop(false);
        }

        private bool AddStopUsingIntersectionCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// A null stop from CreateNewGpsStop means the GPS position could not be projected into the
        /// map's spatial reference, and nothing is added.
        /// </summary>
        private void AddStopUsingGpsCommandExecute()
        {
            Stop stop = this.CreateNewGpsStop();
            if (stop == null)
            {
                return;
            }
            if (AllowCollectMultipleStops)
            {
                this.ViewModel.Stops.Add(stop);
            }
            else
            {
                // In single-stop mode the new stop always becomes the first stop. With [A] the
                // list becomes [G,A]. With [A,B], A is removed first and the list becomes [G,B].
                // An empty list becomes [G].
                if (ViewModel.Stops.Count > 1)
                {
                    ViewModel.Stops.RemoveAt(0);
                }
                ViewModel.Stops.Insert(0, stop);
            }
        }

        private bool AddStopUsingGpsCommandCanExecute()
        {
            // The command is enabled only when the connection exists, is open and reports a
            // numeric latitude and longitude. CreateNewGpsStop relies on these values.
            return _gps != null && _gps.IsOpen && !double.IsNaN(_gps.Latitude) && !double.IsNaN(_gps.Longitude);
        }

        #endregion Menu Commands

        #region ListBox Events
        private void _stopListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a Stop selection is highlighted. When the selection is cleared, SelectedItem is
            // null and the current highlight stays on the map.
            Stop eventArgs = _stopListBox.SelectedItem as Stop;
            if (eventArgs != null)
            {
                this.HighlightStop(_stopListBox.SelectedItem as Stop);
            }
        }
        #endregion ListBox Events

        #region List Box Context Menu
        /// <summary>
        /// The collection is built on first access and then reused, so every context menu shows the
        /// same single Remove Stop item.
        /// </summary>
        public ObservableCollection<object> StopListContextMenuItems
        {
            get
            {
                if (_stopListContextMenuItems == null)
                {
                    _stopListContextMenuItems = new ObservableCollection<object>();
                    _stopListContextMenuItems.Add(CreateCommandMenuItem(this.RemoveStopFromListCommand));
                }
                return _stopListContextMenuItems;
            }
        }

        private ObservableCollection<object> _stopListContextMenuItems;
        private ContextMenu _contextMenu;

        /// <summary>
        /// One ContextMenu is created and kept. Each click only moves its PlacementTarget to the
        /// clicked element before opening it.
        /// </summary>
        private void StopContextMenuButton_Click(object sender, RoutedEventArgs e)
        {
            if (_contextMenu == null)
            {
                _contextMenu = new ContextMenu();
                _contextMenu.ItemsSource = StopListContextMenuItems;
                _contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                _contextMenu.StaysOpen = true;
            }

            _contextMenu.PlacementTarget = e.OriginalSource as UIElement;
            _contextMenu.IsOpen = true;
        }
        #endregion List Box Context Menu

        #region Remove Stop
        private UICommand _removeStopFromListCommand;

        private UICommand RemoveStopFromListCommand
        {
            get
            {
                if (_removeStopFromListCommand == null)
                {
                    _removeStopFromListCommand = new UICommand(Client.Properties.Resources.RemoveStopFromList, param => RemoveStopFromListCommandExecute(), param => RemoveStopFromListCommandCanExecute());
                }

                return _removeStopFromListCommand;
            }
        }

        private bool RemoveStopFromListCommandCanExecute()
        {
            // The command is enabled only while a list item is selected, because Execute removes
            // the stop by its SelectedIndex.
            return this.ViewModel != null && this.ViewModel.Stops != null && _stopListBox.SelectedIndex != -1;
        }

        private void RemoveStopFromListCommandExecute()
        {
            ViewModel.Stops.RemoveAt(_stopListBox.SelectedIndex);
            // The highlight is cleared because it may mark the stop that was just removed.
            _stopHighlightGraphicLayer.GeometryBag.Clear();
        }

        #endregion Remove Stop

        #region Stop Highlight GraphicLayer

        private GraphicLayer _stopHighlightGraphicLayer;

        private void HighlightStop(Stop stop)
        {
            // Callers on another thread are marshalled to the application dispatcher, where the
            // same method runs again and takes the else branch.
            if (!MobileApplication.Current.Dispatcher.CheckAccess())
            {
                MobileApplication.Current.Dispatcher.BeginInvoke(
                    new ThreadStart(() => this.HighlightStop(stop)),
                    null);
            }
            else
            {
                // The layer is null before the map loads and after it unloads, and then nothing is
                // drawn. Clearing before adding keeps at most one highlighted point.
                if (_stopHighlightGraphicLayer != null)
                {
                    _stopHighlightGraphicLayer.GeometryBag.Clear();
                    _stopHighlightGraphicLayer.GeometryBag.Add(new ESRI.ArcGIS.Mobile.Geometries.Point(stop.Coordinate));
                }
            }
        }

        private void AddStopDirectionGraphicLayer()
        {
            _stopHighlightGraphicLayer = new GraphicLayer();

            System.Windows.Media.Color blue = System.Windows.Media.Colors.Blue;
            // Alpha 128 out of 255 makes the drawing pen roughly half transparent blue.
            System.Windows.Media.Color blueOpq = System.Windows.Media.Color.FromArgb(128, blue.R, blue.G, blue.B);

            _stopHighlightGraphicLayer.SelectionPen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Cyan, 7);
            _stopHighlightGraphicLayer.DrawingPen = new System.Windows.Media.Pen(new System.Windows.Media.SolidColorBrush(blueOpq), 5);
            _stopHighlightGraphicLayer.DrawVertexes = false;
            _stopHighlightGraphicLayer.VertexPen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Yellow, 2);
            _stopHighlightGraphicLayer.PointSize = 15;
            _stopHighlightGraphicLayer.Fill = System.Windows.Media.Brushes.Yellow;

            MobileApplication.Current.Map.MapGraphicLayers.Add(_stopHighlightGraphicLayer);
        }

        private void RemoveStopDirectionGraphicLayer()
        {
            // The reference is set to null after removal, so a later HighlightStop draws nothing
            // until the map loads again and creates a new layer.
            if (_stopHighlightGraphicLayer != null && MobileApplication.Current.Map != null)
            {
                _stopHighlightGraphicLayer.GeometryBag.Clear();
                MobileApplication.Current.Map.MapGraphicLayers.Remove(_stopHighlightGraphicLayer);
                _stopHighlightGraphicLayer = null;
            }
        }

        /// <summary>
        /// Does nothing when the map is missing or invalid, or when the geometry is null.
        /// </summary>
        private void CenterMap(Geometry geometry)
        {
            if (MobileApplication.Current.Map == null
                || !MobileApplication.Current.Map.IsValid)
            {
                return;
            }
            if (geometry == null)
            {
                return;
            }

            // The visible map extent with a little tolerance
            Envelope visibleMapEnvelope = MobileApplication.Current.Map.Extent;
            // The visible extent is scaled by 0.8 before the containment test, so geometry close
            // to the edges still causes the map to recenter.
            visibleMapEnvelope.Resize(0.8);

            // The bounding box for the stop/route
            Envelope geometryEnvelope = geometry.Extent;

            // If our extend falls entirely within the visible map extent, do nothing
            if (visibleMapEnvelope.Contains(geometryEnvelope))
            {
                return;
            }

            // Center the map
            MobileApplication.Current.Map.CenterAt(geometryEnvelope.Center);

            // If parts of a non-point geometry are still not visible on the map, zoom to fit
            if (geometry.GeometryType != GeometryType.Point && !MobileApplication.Current.Map.Extent.Contains(geometryEnvelope))
            {
                // Non-point geometry that still does not fit after centering gets its envelope
                // scaled by 1.2, which leaves a margin around it.
                geometryEnvelope.Resize(1.2);
                MobileApplication.Current.Map.Extent = geometryEnvelope;
            }
        }

        #endregion Stop Highlight GraphicLayer

        #region Properties
        private RoutingMapAction _routingMapAction;

        public RoutingViewModel ViewModel { get; private set; }

        /// <summary>
        /// The mode is stored on the routing map action, so map clicks and menu-added stops follow
        /// the same single-or-multiple rule.
        /// </summary>
        public bool AllowCollectMultipleStops
        {
            get 
            { 
                return _routingMapAction.CollectMultipleStops;
            }
            set 
            { 
                _routingMapAction.CollectMultipleStops = value;
            }
        }
        #endregion Properties

        #region RemoveAllStops
        private bool RemoveAllStopsCommandCanExecute()
        {
            // Remove All is disabled when there are no stops.
            return this.ViewModel != null && this.ViewModel.Stops.Count > 0;
        }

        private void RemoveAllStopsCommandExecute()
        {
            MessageBoxResult result = Windows.MessageBox.ShowDialog(System.Windows.Window.GetWindow(this), 
                Client.Properties.Resources.ConfirmRemoveAllStopsMessage, 
                Client.Properties.Resources.RemoveAllStops,
                MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer except No clears the list, together with the highlight that pointed at
            // one of the stops.
            if(result == MessageBoxResult.No)
            {
                return;
            }
            ViewModel.Stops.Clear();
            _stopHighlightGraphicLayer.GeometryBag.Clear();            
        }
        #endregion RemoveAllStops

        #region CreateNewGpsStop
        GpsConnection _gps;

        private Stop CreateNewGpsStop()
        {          
            // Transform WGS84 coordinate into desired spatial reference
            Coordinate wgs84Coordinate = new Coordinate(_gps.Longitude, _gps.Latitude);
            // GPS gives WGS84 longitude and latitude, and the stop needs map coordinates. A NaN in
            // either projected value means the position cannot be used.
            Coordinate transformed = MobileApplication.Current.Map.SpatialReference.FromWgs84(wgs84Coordinate);

            if (double.IsNaN(transformed.X) || double.IsNaN(transformed.Y))
            {
                return null;
            }

            Stop stop = new Stop(transformed);

            return stop;
        }
        #endregion CreateNewGpsStop

        #region CreateNewGeocodedStop
        /// <summary>
        /// One GeocodingPage is reused for both address and intersection lookups. m_IsAddress is
        /// reset on each call to choose the mode.
        /// </summary>
        ESRI.ArcGIS.Mobile.Client.Routing.GeocodingPage gtp = null;

        /// <summary>
        /// The completion handler is attached on each call and removes itself when it runs, so a
        /// finished lookup adds only one stop.
        /// </summary>
        private void CreateNewGeocodedStop(bool isAddress)
        {
            if (gtp == null)
            {
                gtp = new GeocodingPage();
            }
            gtp.m_IsAddress = isAddress;
            gtp.GeolocationCompleted += new EventHandler<EventArgs>(gtp_GeolocationDone);
            MobileApplication.Current.Transition(gtp);
        }

        void gtp_GeolocationDone(object sender, EventArgs e)
        {
            //remove event so that it is not fired multiple times.
            gtp.GeolocationCompleted -= new EventHandler<EventArgs>(gtp_GeolocationDone);

           // A null Location means the lookup gave no result, and the stop list is left as it was.
           if (gtp.Location == null)
            {
                return;
            }

            Coordinate coordinate = MobileApplication.Current.Map.SpatialReference.FromWgs84(gtp.Location);
            Stop stop = new Stop(coordinate, gtp.m_Description);

            // In multiple-stop mode the map view follows the stops. A single stop is centered. For
            // several stops the view is set to the union of all stop coordinates, scaled by 1.2.
            // For example, stops at (0,0) and (10,10) give a 10 by 10 envelope, which grows to 12
            // by 12 around (5,5).
            if (AllowCollectMultipleStops)
            {
                ViewModel.Stops.Add(stop);
                if (ViewModel.Stops.Count == 1)
                {
                    Stop aStop = ViewModel.Stops[0];
                    MobileApplication.Current.Map.CenterAt(aStop.Coordinate);
                }
                else if (ViewModel.Stops.Count > 1)
                {
                    Envelope envelope = new Envelope();
                    foreach (Stop aStop in ViewModel.Stops)
                    {
                        envelope = envelope.Union(aStop.Coordinate);
                    }
                    MobileApplication.Current.Map.Extent = envelope.Resize(1.2);
                }
            }
            else
            {
                // As in the GPS path, the stop becomes the first stop: [A,B] becomes [S,B].
                if (ViewModel.Stops.Count > 1)
                {
                    ViewModel.Stops.RemoveAt(0);
                }
                ViewModel.Stops.Insert(0, stop);
            }
        }
        #endregion CreateNewGeocodedStop

        #region events
        private EventHandler _clickRoute;

        /// <summary>
        /// Event raised when the user clicked the Route button on the page.
        /// </summary>
        public event EventHandler ClickRoute
        {
            add { _clickRoute += value; }
            remove { _clickRoute -= value; }
        }
        #endregion events
    }
}
