/*
 * Holds the state of one feature's geometry edit and the map sketches that show it. The
 * constructor keeps a clone of the feature's geometry as the baseline.
 * GeometryEditOperationExecute clears the sketches, sets the method to collect its start point,
 * makes it current and starts it on the feature. StartGeometryCollectionMethod instead recollects
 * the geometry with the current collection method, or with the sketch method by default. The Draw
 * methods and RemoveSketchGraphicLayer swap SketchHelpers on Map. Snapping passes points through
 * unchanged until Map is set.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.GeometryEditMethods;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Geometries;
using Point = ESRI.ArcGIS.Mobile.Geometries.Point;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// View model of the geometry edit control: the feature whose geometry is edited, the
    /// baseline geometry a cancel restores, the edit method or recollection in progress and the
    /// sketches of the start point, end point and new portion shown on the map.
    /// </summary>
    public class GeometryEditViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// These routed commands are only declared here; nothing in this class handles them.
        /// </summary>
        public static readonly RoutedUICommand StartGeometryEditingCommand = new RoutedUICommand("Start Geometry Editing", "StartGeometryEditingCommand", typeof(GeometryEditViewModel));
        public static readonly RoutedUICommand GeometryOperationMenuCommand = new RoutedUICommand("Geometry Operation Menu", "GeometryOperationMenuCommand", typeof(GeometryEditViewModel));
        public static readonly RoutedUICommand StartGeometryCollectionCommand = new RoutedUICommand("Start Geometry Collection", "StartGeometryCollectionCommand", typeof(GeometryEditViewModel));
        public static readonly RoutedUICommand StopGeometryCollectionCommand = new RoutedUICommand("Stop Geometry Collection", "StopGeometryCollectionCommand", typeof(GeometryEditViewModel));
        public static readonly RoutedUICommand SwitchSidesCommand = new RoutedUICommand("Switch Sides", "SwitchSidesCommand", typeof(GeometryEditViewModel));

        private GeometryEditMethod _currentGeometryEditMethod;
        /// <summary>
        /// Stays null until it is set, or until StartGeometryCollectionMethod falls back to the
        /// sketch method by writing the field directly, which raises no PropertyChanged.
        /// </summary>
        private GeometryCollectionMethod _currentGeometryCollectionMethod;
        private ContextMenu _contextMenu;

        public GeometryEditViewModel(Feature feature)
        {
            Feature = feature;
            // Because this is a clone, later changes to the feature's geometry leave the baseline
            // untouched; a feature without geometry gives a null baseline.
            Geometry = feature.Geometry == null ? null : feature.Geometry.Clone();
            SketchGeometryCollectionMethod = new SketchGeometryCollectionMethod();
            GeometryEditMethods = new ObservableCollection<GeometryEditMethod>();
        }

        public Feature Feature { get; private set; }

        /// <summary>
        /// The geometry as it was before the current edit; cancel puts it back on the feature.
        /// </summary>
        public Geometry Geometry { get; set; }

        public ESRI.ArcGIS.Mobile.WPF.Map Map { get; set; }

        public ObservableCollection<GeometryEditMethod> GeometryEditMethods { get; private set; }

        public SketchGeometryCollectionMethod SketchGeometryCollectionMethod { get; private set; }

        public SketchHelper StartPointSketchHelper { get; set; }

        public SketchHelper EndPointSketchHelper { get; set; }

        public SketchHelper PolylineSketchHelper { get; set; }

        public event EventHandler<EventArgs> CurrentGeometryEditOperationChanged;

        public event EventHandler MapLoaded;

        public GeometryEditMethod CurrentGeometryEditMethod
        {
            get { return _currentGeometryEditMethod; }
            set
            {
                // Reassigning the same method raises neither PropertyChanged nor
                // CurrentGeometryEditOperationChanged.
                if (_currentGeometryEditMethod == value)
                    return;
                _currentGeometryEditMethod = value;
                OnPropertyChanged("CurrentGeometryEditMethod");
                EventHandler<EventArgs> handler = CurrentGeometryEditOperationChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public GeometryCollectionMethod CurrentGeometryCollectionMethod
        {
            get { return _currentGeometryCollectionMethod; }
            set
            {
                _currentGeometryCollectionMethod = value;
                OnPropertyChanged("CurrentGeometryCollectionMethod");
            }
        }

        /// <summary>
        /// Sides can be switched only on a polygon with both a start and an end point chosen.
        /// </summary>
        public bool CanSwitchSides()
        {
            // StartGeometryEdit sets both points to new points, so once an edit has started this
            // check turns mainly on whether a method is current and whether the feature holds a
            // polygon.
            return _currentGeometryEditMethod != null && Feature.Geometry is Polygon &&
                _currentGeometryEditMethod.StartPoint != null && _currentGeometryEditMethod.EndPoint != null;
        }

        /// <summary>
        /// Start and end points snap the same way, through Snap.
        /// </summary>
        public Point SnapStartPoint(Point point)
        {
            return Snap(point);
        }

        public Point SnapEndPoint(Point point)
        {
            return Snap(point);
        }

        public void DrawStartPoint(Geometry geometry)
        {
            // The old start-point sketch is removed before the new one is made, so each helper
            // shows at most one sketch.
            StartPointSketchHelper = Redraw(StartPointSketchHelper, geometry);
        }

        public void DrawEndPoint(Geometry geometry)
        {
            EndPointSketchHelper = Redraw(EndPointSketchHelper, geometry);
        }

        public void DrawPortion(Geometry geometry)
        {
            PolylineSketchHelper = Redraw(PolylineSketchHelper, geometry);
        }

        /// <summary>
        /// Takes the start point, end point and portion sketches off the map.
        /// </summary>
        public void RemoveSketchGraphicLayer()
        {
            StartPointSketchHelper = Redraw(StartPointSketchHelper, null);
            EndPointSketchHelper = Redraw(EndPointSketchHelper, null);
            PolylineSketchHelper = Redraw(PolylineSketchHelper, null);
        }

        /// <summary>
        /// Starts (re)collecting the feature's geometry with the current collection method.
        /// </summary>
        public void StartGeometryCollectionMethod()
        {
            if (_currentGeometryCollectionMethod == null)
                _currentGeometryCollectionMethod = SketchGeometryCollectionMethod;
            // A feature with no geometry gets an empty geometry of its source's type to collect
            // into; otherwise the feature's own geometry is recollected, not the baseline clone.
            if (Feature.Geometry == null)
                _currentGeometryCollectionMethod.StartGeometryCollection(Geometries.Geometry.Create(Feature.FeatureSource.GeometryType));
            else
                _currentGeometryCollectionMethod.StartGeometryCollection(Feature.Geometry);
        }

        /// <summary>
        /// Starts the chosen edit on the feature, waiting for its start point.
        /// </summary>
        public void GeometryEditOperationExecute(GeometryEditMethod method)
        {
            if (method == null)
                return;
            // The order matters. Old sketches go first. The status is set before the method
            // becomes current, so listeners of the change event see it collecting the start point.
            // StartGeometryEdit runs last.
            RemoveSketchGraphicLayer();
            method.Status = CurrentGeometryEditOperationStatus.CollectStartPoint;
            CurrentGeometryEditMethod = method;
            method.StartGeometryEdit(Feature);
        }

        /// <summary>
        /// Shows the edit methods in a context menu beside the element that was tapped.
        /// </summary>
        public void GeometryOperationMenuCommandExecute(object param, object source)
        {
            if (_contextMenu == null)
                _contextMenu = new ContextMenu();
            // One menu is reused. Clearing ItemsSource first makes the menu rebuild its items from
            // the current method list, even though the collection is the same one.
            _contextMenu.ItemsSource = null;
            _contextMenu.ItemsSource = GeometryEditMethods;
            _contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
            // With StaysOpen true, the menu does not close when a click lands outside it.
            _contextMenu.StaysOpen = true;
            _contextMenu.PlacementTarget = source as System.Windows.UIElement;
            _contextMenu.IsOpen = true;
        }

        internal void OnMapLoaded()
        {
            if (MapLoaded != null)
                MapLoaded(this, EventArgs.Empty);
        }

        private Point Snap(Point point)
        {
            // With no point or no map, the point comes back unchanged; otherwise a new Point is
            // built from the coordinate the snapping environment returns.
            if (point == null || Map == null)
                return point;
            return new Point(Map.SnappingEnvironment.Snap(point.Coordinate));
        }

        /// <summary>
        /// Removes the old helper's sketch, then returns a helper for the new geometry, or null
        /// when there is none; callers store the result in place of the old helper.
        /// </summary>
        private SketchHelper Redraw(SketchHelper helper, Geometry geometry)
        {
            if (helper != null)
                helper.RemoveFromMap();
            if (geometry == null)
                return null;
            return new SketchHelper(geometry, Map);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
