using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.Routing;
using ESRI.ArcGIS.Mobile;
using System.Windows.Threading;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    // Displays directions calculated from a RoutingViewModel
    public partial class RoutingDirectionsPage : MobileApplicationPage
    {
        #region Fields

        private PageNavigationCommand _refineStopsCommand;
        private WPF.GraphicLayer _directionsGraphicLayer;
        private RoutingGraphicLayer _stopsGraphicLayer;

        #endregion
        #region Properties

        public RoutingViewModel ViewModel { get; internal set; }

        #endregion
        #region Events

        public event EventHandler ClickBack;
        public event EventHandler ClickRefineStops;

        #endregion
        #region Constructors

        /// <summary>
        /// The view model becomes the DataContext, which is where the XAML bindings to RouteSummary
        /// and Directions read from.
        /// </summary>
        public RoutingDirectionsPage(RoutingViewModel viewModel)
        {
            InitializeComponent();

            // apply view model as page's data context
            ViewModel = viewModel;
            this.DataContext = ViewModel;

            // Set up MobileApplicationPage properties
            ImageSource = MobileApplication.LoadLocalImageResource("Route_B_32.png");
            Title = Properties.Resources.Route;
            Note = Properties.Resources.DirectionsPageNote;

            // Add our BackCommand and RefineStops commands to the pages
            BackCommands.Add(BackCommand);
            _refineStopsCommand = new PageNavigationCommand(PageNavigationCommandType.Forward, Properties.Resources.RefineStops, (param) => RefineStopsCommandExecute(), (param) => RefineStopsCommandCanExecute());
            // Inherited forward commands are removed, so Refine Stops is the only forward action.
            ForwardCommands.Clear();
            ForwardCommands.Add(_refineStopsCommand);

            // remove page style menu items
            MenuItems.Clear();
        }
        /// <summary>
        /// On map load: adds the directions and stops layers, makes pan both the default and
        /// current action, then draws and fits any route that already exists.
        /// </summary>
        private void MapControl_MapLoaded(object sender, EventArgs e)
        {
            // create a directions matched graphiclayer for displaying directions matched to streets on top of sketch graphiclayer
            AddStopDirectionGraphicLayer();
            MapAction panMapAction = MapControl.GetCurrentPanMapAction();
            MapControl.DefaultMapAction = panMapAction;   // Disable PoinClickMode - natural for directions
            MapControl.SetCurrentMapAction(panMapAction);
            // If we have directions, display the route
            if (ViewModel.Directions != null)
            {
                DisplayRoute();
            }
        }
        /// <summary>
        /// Removes the layers added on load, so loading the page again does not stack duplicate
        /// layers.
        /// </summary>
        private void MapControl_Unloaded(object sender, RoutedEventArgs e)
        {
            RemoveStopDirectionGraphicLayer();
        }

        #endregion
        #region Direction ListBox

        // Highlight the directions when the direction list item changes
        private void _directionListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            HighlightSegment(_directionListBox.SelectedItem as Direction);
        }

        // Select directions matched graphiclayer
        private void HighlightSegment(Direction direction)
        {
            // When called off the dispatcher thread, it re-posts itself there and returns at once.
            // The layer is only touched on the UI thread.
            if (!MobileApplication.Current.Dispatcher.CheckAccess())
            {
                MobileApplication.Current.Dispatcher.BeginInvoke((ThreadStart)(() => HighlightSegment(direction)));
                return;
            }
            // The layer exists only between map load and unload, and selections outside that
            // window are ignored. A null direction clears the highlight.
            if (_directionsGraphicLayer != null)
            {
                _directionsGraphicLayer.SelectedGeometry = direction == null ? null : direction.Geometry;
            }
        }

        #endregion
        #region Helper Functions

        // create a directions graphiclayer for displaying directions matched to streets on top of sketch graphiclayer
        private void AddStopDirectionGraphicLayer()
        {
            // create a directions matched graphiclayer for displaying directions matched to streets on top of sketch graphiclayer
            _directionsGraphicLayer = new WPF.GraphicLayer();
            // The selected leg is drawn with a 7-wide cyan pen over the 5-wide route line, so it
            // stays visible on top of the route.
            _directionsGraphicLayer.SelectionPen = new Pen(Brushes.Cyan, 7.0);
            Color lineColor = Colors.Blue;
            // Alpha 128 of 255 makes the route line about half transparent, so the base map shows
            // through.
            lineColor = Color.FromArgb(128, lineColor.R, lineColor.G, lineColor.B);
            Brush lineBrush = new SolidColorBrush(lineColor);
            Pen solidLinePen = new Pen(lineBrush, 5.0);
            _directionsGraphicLayer.DrawingPen = solidLinePen;
            _directionsGraphicLayer.DrawVertexes = false;
            _directionsGraphicLayer.VertexPen = new Pen(Brushes.Yellow, 2.0);
            _directionsGraphicLayer.PointSize = 15.0;
            _directionsGraphicLayer.Fill = Brushes.Yellow;
            MobileApplication.Current.Map.MapGraphicLayers.Add(_directionsGraphicLayer);

            // display the stops on the direction graphic layer
            _stopsGraphicLayer = new RoutingGraphicLayer();
            MapControl.Map.MapGraphicLayers.Add(_stopsGraphicLayer);
            _stopsGraphicLayer.GeometryBag.Add(ViewModel.Stops.Geometry);
        }
        /// <summary>
        /// Each layer is cleared, removed and nulled only when both it and the map exist, so a
        /// second call does nothing.
        /// </summary>
        private void RemoveStopDirectionGraphicLayer()
        {
            if (_stopsGraphicLayer != null && MobileApplication.Current.Map != null)
            {
                _stopsGraphicLayer.GeometryBag.Clear();
                MobileApplication.Current.Map.MapGraphicLayers.Remove(_stopsGraphicLayer);
                _stopsGraphicLayer = null;
            }
            if (_directionsGraphicLayer != null && MobileApplication.Current.Map != null)
            {
                _directionsGraphicLayer.GeometryBag.Clear();
                MobileApplication.Current.Map.MapGraphicLayers.Remove(_directionsGraphicLayer);
                _directionsGraphicLayer = null;
            }
        }
        /// <summary>
        /// Requires AddStopDirectionGraphicLayer to have run. Adds every leg to the directions
        /// layer, unions the leg extents into one envelope and fits the map to it. Legs without
        /// geometry add nothing to the extent.
        /// </summary>
        private void DisplayRoute()
        {
            // create an envelope to mark whole route extent
            Envelope routeExtent = new Envelope();
            foreach (Direction direction in ViewModel.Directions)
            {
                _directionsGraphicLayer.GeometryBag.Add(direction.Geometry);

                if (direction.Geometry != null)
                {
                    // add directions geometry envelope extent to route extent
                    routeExtent.Union(direction.Geometry.Extent);
                }
            }
            if (routeExtent != null)
            {
                // Ensure route extent fits in mapview extent
                CenterMap(routeExtent.Extent.ToPolygon());
            }
        }
        /// <summary>
        /// Moves the map only when the geometry falls outside the central part of the current view.
        /// It first centers, and then zooms if a non-point geometry still doesn't fit the full
        /// view.
        /// </summary>
        private void CenterMap(Geometries.Geometry geometry)
        {
            if ((MobileApplication.Current.Map == null) || (!MobileApplication.Current.Map.IsValid))
            {
                return;
            }
            // if passed an empty geometry, exit
            if (geometry == null)
            {
                return;
            }
            // get and shrink the mapview extent
            // shrinking the mapview extent is the "safety margin" so the geometry won't clip the mapview
            Envelope mapViewExtent = MobileApplication.Current.Map.Extent;
            // For example, a view 1000 m wide gives an 800 m wide safe area.
            mapViewExtent.Resize(.8);
            // get the geometry's extent
            Envelope geometryExtent = geometry.Extent;
            // if the geometry can fit in the "safe" MapView extent, we have nothing to do
            if (mapViewExtent.Contains(geometryExtent))
            {
                return;
            }
            // since the geometry will not fit in "safe" area of the mapview, we will center the mapview
            MobileApplication.Current.Map.CenterAt(geometryExtent.Center);
            // if the geometry is not completely contained in the mapview, zoom out
            if (geometry.GeometryType != GeometryType.Point && !MobileApplication.Current.Map.Extent.Contains(geometryExtent))
            {
                // expand the gemotry's extent slightly so the geometry's edges will not be on the mapview's edge
                geometryExtent.Resize(1.2);
                // For example, a route extent 500 m wide becomes a 600 m wide map extent.
                MobileApplication.Current.Map.Extent = geometryExtent;
            }
        }

        #endregion
        #region Command Implementations

        protected override void OnBackCommandExecute()
        {
            if (ClickBack != null)
            {
                ClickBack(this, EventArgs.Empty);
            }
            // Subscribers run before the page transitions back.
            MobileApplication.Current.Transition(this.PreviousPage);
        }
        private void RefineStopsCommandExecute()
        {
            if (ClickRefineStops != null)
            {
                ClickRefineStops(this, EventArgs.Empty);
            }
        }
        private bool RefineStopsCommandCanExecute()
        {
            // Refine Stops is enabled only while directions exist.
            return (ViewModel.Directions != null);
        }

        #endregion
   }
}
