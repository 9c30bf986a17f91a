/*
 * Lets the user edit a feature's geometry by choosing one of the supplied collection methods, then
 * acting on that method's geometry through four menu commands.
 * StartGeometryCollectionCommandExecute sets the active method, and every command's can-execute
 * and execute path reads it; until a method is set, all four commands report disabled. The menu
 * items wrap the same lazily created commands. GPS change and close events from the connection
 * captured at construction recompute IsGPSQualityAcceptable, which raises PropertyChanged for
 * bindings.
 */
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Represents the view model for geometry collection. 
    /// This class allow users to collect geometries using sketch, streaming, gps and manual entry.
    /// </summary>
    public class GeometryCollectionViewModel : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Recomputed at construction and on every GPS change or close event.
        /// </summary>
        private bool _isGpsQualityAcceptable;
        /// <summary>
        /// Created on first use and reused for every geometry operation menu; only its items,
        /// placement target and open state change per call.
        /// </summary>
        private ContextMenu _contextMenu;
        /// <summary>
        /// Holds the bearing, distance and unit from the last confirmed offset dialog so the next
        /// dialog opens with them; it is replaced by the dialog's view model on OK.
        /// </summary>
        private OffsetViewModel _offset = new OffsetViewModel();
        /// <summary>
        /// The method chosen by the last start command. It stays null until then, and every
        /// can-execute check returns false while it is null.
        /// </summary>
        private GeometryCollectionMethod _collectionMethod;

        /// <summary>
        /// Built once by the MenuItems getter and then returned unchanged.
        /// </summary>
        private ObservableCollection<object> _menuItems;

        /// <summary>
        /// Each is created on first access of its property and then reused, so the menu items and
        /// any bindings share one instance.
        /// </summary>
        private UICommand _startOverCommand, _removeLastLocationCommand, _addXYLocationCommand, _offsetLastLocationCommand;

        #endregion

        #region RoutedUICommands
        
        /// <summary>
        /// RoutedUICommand used to start geometry collection
        /// </summary>
        public static readonly RoutedUICommand StartGeometryCollectionCommand = new RoutedUICommand("Geometry Collection Methods", "StartGeometryCollectionCommand", typeof(GeometryCollectionViewModel));
        
        /// <summary>
        /// RoutedUICommand used to stop geometry streaming
        /// </summary>
        public static readonly RoutedUICommand StopStreamingCommand = new RoutedUICommand("Stop Streaming", "StopStreamingCommand", typeof(GeometryCollectionViewModel));

        /// <summary>
        /// RoutedUICommand used to toggle geometry operation menu items
        /// </summary>
        public static readonly RoutedUICommand GeometryOperationMenuCommand = new RoutedUICommand("Geometry Operations", "GeometryOperationMenuCommand", typeof(GeometryCollectionViewModel));
        #endregion

        #region Constructors
        public GeometryCollectionViewModel(Feature feature, ObservableCollection<GeometryCollectionMethod> geometryCollectionMethods)
        {
            // Wraps the caller's collection rather than copying it, so later additions or removals
            // by the caller show through here, but this class cannot change the list.
            GeometryCollectionMethods = new ReadOnlyObservableCollection<GeometryCollectionMethod>(geometryCollectionMethods);
            Feature = feature;
            // The connection is read once here; the handlers stay attached to this connection, and
            // the start-collection check reads the manager's current connection instead.
            GpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;
            AttachGpsHandlers(GpsConnection, this);
            // Sets the starting state, since the handlers only react to later GPS events.
            IsGPSQualityAcceptable = Utility.CheckGpsQuality(GpsConnection, MobileApplication.Current.Project.CurrentGpsQualityFilter);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the reaonly observable collection of geometry collection methods
        /// </summary>
        public ReadOnlyObservableCollection<GeometryCollectionMethod> GeometryCollectionMethods { get; private set; }

        /// <summary>
        /// Gets the current feature being edited
        /// </summary>
        public Feature Feature { get; private set; }

        /// <summary>
        /// Gets or sets the WPF map
        /// </summary>
        public ESRI.ArcGIS.Mobile.WPF.Map Map { get; set; }

        /// <summary>
        /// The connection read by the constructor. If the manager later switches connections, this
        /// property and the attached handlers keep referring to the old one.
        /// </summary>
        public GpsConnection GpsConnection { get; private set; }

        /// <summary>
        /// Gets whether the current GPS quality is within the filter range specified in the project.
        /// </summary>
        public bool IsGPSQualityAcceptable
        {
            get { return _isGpsQualityAcceptable; }
            private set
            {
                _isGpsQualityAcceptable = value;
                // Raises PropertyChanged on every assignment, even when the value is unchanged.
                OnPropertyChanged("IsGPSQualityAcceptable");
            }
        }

        /// <summary>
        /// Event called when the map is loaded and rendered
        /// </summary>
        public event EventHandler MapLoaded;

        /// <summary>
        /// Gets the menu item collection
        /// </summary>
        public ObservableCollection<object> MenuItems
        {
            get
            {
                // The item order is fixed: start over, remove last location, add XY location,
                // offset last location.
                if (_menuItems == null)
                {
                    _menuItems = new ObservableCollection<object>();
                    _menuItems.Add(Utility.CreateCommandMenuItem(StartOverCommand));
                    _menuItems.Add(Utility.CreateCommandMenuItem(RemoveLastLocationCommand));
                    _menuItems.Add(Utility.CreateCommandMenuItem(AddXYLocationCommand));
                    _menuItems.Add(Utility.CreateCommandMenuItem(OffsetLastLocationCommand));
                }
                return _menuItems;
            }
        }

        /// <summary>
        /// Gets a command that represents the add xy location operation
        /// </summary>
        public UICommand AddXYLocationCommand
        {
            get
            {
                if (_addXYLocationCommand == null)
                {
                    // The lambdas ignore the command parameter; availability depends only on Map
                    // and the active method.
                    _addXYLocationCommand = new UICommand(
                        Client.Properties.Resources.AddXYLocation,
                        param => AddXYLocationCommandExecute(),
                        param => AddXYLocationCommandCanExecute());
                }
                return _addXYLocationCommand;
            }
        }

        /// <summary>
        /// Gets a command that represents the remove last location operation
        /// </summary>
        public UICommand RemoveLastLocationCommand
        {
            get
            {
                if (_removeLastLocationCommand == null)
                {
                    // As with the other commands, the parameter is ignored; the can-execute check
                    // also positions the coordinate that execute deletes.
                    _removeLastLocationCommand = new UICommand(
                        Client.Properties.Resources.RemoveLastLocation,
                        param => RemoveLastLocationCommandExecute(),
                        param => RemoveLastLocationCommandCanExecute());
                }
                return _removeLastLocationCommand;
            }
        }

        /// <summary>
        /// Gets a command that represents the offset last location operation
        /// </summary>
        public UICommand OffsetLastLocationCommand
        {
            get
            {
                if (_offsetLastLocationCommand == null)
                {
                    // Does not depend on Map, unlike the other three commands.
                    _offsetLastLocationCommand = new UICommand(
                        Client.Properties.Resources.OffsetLastLocation,
                        param => OffsetLastLocationCommandExecute(),
                        param => OffsetLastLocationCommandCanExecute());
                }
                return _offsetLastLocationCommand;
            }
        }

        /// <summary>
        /// Gets a command that represents the start over geometry collection operation
        /// </summary>
        public UICommand StartOverCommand
        {
            get
            {
                if (_startOverCommand == null)
                {
                    // Both availability and action are delegated to the active collection method.
                    _startOverCommand = new UICommand(
                        Client.Properties.Resources.StartOver,
                        param => StartOverCommandExecute(),
                        param => StartOverCommandCanExecute());
                }
                return _startOverCommand;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the method whose collection is still running, or null. When the active method is
        /// a sketch method, only that method is checked. Otherwise, including when no method has
        /// been started, the supplied methods are scanned in order and the first one in progress is
        /// returned, even if it is not the active method.
        /// </summary>
        public GeometryCollectionMethod GetCollectionMethodInProgress()
        { 
            GeometryCollectionMethod method =null;
            if (_collectionMethod  is SketchGeometryCollectionMethod)
            {
                if (_collectionMethod.GeometryCollectionInProgress)
                {
                    method =  _collectionMethod ;
                }         
            }
            else
            {
                foreach (GeometryCollectionMethod collectMethod in GeometryCollectionMethods)
                {
                    if (collectMethod.GeometryCollectionInProgress)
                    {
                        method = collectMethod;
                        break;
                    }
                }
            }
            return method;
        }
        #endregion

        #region Private Methods
        #region Command Methods

        #region OffsetLastLocationCommand

        /// <summary>
        /// Enabled once an active method holds a non-empty geometry; the geometry type and the
        /// collection state are not checked.
        /// </summary>
        private bool OffsetLastLocationCommandCanExecute()
        {
            if (_collectionMethod == null)
                return false;
            if (_collectionMethod.Geometry == null || _collectionMethod.Geometry.IsEmpty)
                return false;
            return true;
        }

        private void OffsetLastLocationCommandExecute()
        {
            OffsetLocationWindow dialog = new OffsetLocationWindow();
            dialog.Title = Client.Properties.Resources.OffsetLastLocation;
            dialog.Caption = Client.Properties.Resources.OffsetLastLocationNote;
            dialog.Owner = App.Current.MainWindow;

            // We want to remember what the previous value was
            dialog.ViewModel.Bearing = _offset.Bearing;
            dialog.ViewModel.Distance = _offset.Distance;
            dialog.ViewModel.DistanceUnit = _offset.DistanceUnit;

            Coordinate originalCoordinate;

            // ShowDialog returns a nullable bool; only an explicit true applies the offset. Cancel
            // or close leaves both the geometry and the remembered offset unchanged.
            if (dialog.ShowDialog() == true)
            {
                // Save the values away
                _offset = dialog.ViewModel;

                // Keep the original location in case something goes wrong
                originalCoordinate = _collectionMethod.Geometry.CurrentPart[_collectionMethod.Geometry.CurrentCoordinateIndex];

                try
                {
                    // Moves the current coordinate by the remembered bearing and distance,
                    // interpreted with the project's spatial reference unit.
                    _collectionMethod.Geometry.MoveCurrentCoordinate(_offset.OffsetCoordinate(originalCoordinate, MobileApplication.Current.Project.SpatialReference.Unit));
                }
                catch (Exception)
                {
                    // Alert the user that something has gone wrong
                    ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(Client.Properties.Resources.OffsetLastLocationError, Client.Properties.Resources.Error, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);

                    // Restore the original location
                    _collectionMethod.Geometry.MoveCurrentCoordinate(originalCoordinate);
                }
            }
        }
        #endregion

        #region AddXYLocationCommand

        /// <summary>
        /// Does not look at the geometry. A sketch method is always allowed; any other method is
        /// allowed only while its collection is not running.
        /// </summary>
        private bool AddXYLocationCommandCanExecute()
        {
            if (Map == null || _collectionMethod == null)
                return false;
            if (_collectionMethod is SketchGeometryCollectionMethod)
                return true;
            return !_collectionMethod.GeometryCollectionInProgress;
        }

        private void AddXYLocationCommandExecute()
        {
            CollectXYLocationWindow dialog = new CollectXYLocationWindow();
            dialog.Owner = App.Current.MainWindow;
            dialog.MapSpatialReference = MobileApplication.Current.Project.SpatialReference;
            Coordinate currentLocation = null;
            // Pre-fills the dialog with the current coordinate when the geometry has a current
            // part and a non-negative index, and otherwise with a default-constructed Coordinate.
            if ((_collectionMethod.Geometry.CurrentPart != null) &&
                (_collectionMethod.Geometry.CurrentCoordinateIndex >= 0))
                currentLocation = _collectionMethod.Geometry.CurrentPart[_collectionMethod.Geometry.CurrentCoordinateIndex];
            if (currentLocation == null)
                currentLocation = new Coordinate(); //0,0
            dialog.X = currentLocation.X;
            dialog.Y = currentLocation.Y;
            if (dialog.ShowDialog() == true)
            {
                // The typed location is appended to the active geometry; cancelling adds nothing.
                _collectionMethod.Geometry.AddCoordinate(dialog.Location);
            }
        }
        #endregion

        #region RemoveLastLocationCommand

        /// <summary>
        /// Disabled without a map or active method, for empty or point geometries, and for a
        /// non-sketch method whose collection is still running.
        /// </summary>
        private bool RemoveLastLocationCommandCanExecute()
        {
            if (Map == null || _collectionMethod == null)
                return false;
            if (_collectionMethod.Geometry == null || _collectionMethod.Geometry.IsEmpty)
                return false;
            if (_collectionMethod.Geometry.GeometryType == GeometryType.Point)
                return false;
            if (_collectionMethod is SketchGeometryCollectionMethod)
                return true;
            if (_collectionMethod.GeometryCollectionInProgress)
                return false;
            // Side effect: for a non-sketch method this moves the current coordinate to the last
            // one in the current part, so that execute deletes it. For example, a part with 3
            // coordinates sets the index to 2 and enables the command, while an empty part sets it
            // to -1 and disables it. Sketch methods keep whatever index the sketch set.
            _collectionMethod.Geometry.CurrentCoordinateIndex = _collectionMethod.Geometry.CurrentPart.Count - 1;
            return _collectionMethod.Geometry.CurrentCoordinateIndex >= 0;
        }


        private void RemoveLastLocationCommandExecute()
        {
            // Deletes whichever coordinate is current, so for non-sketch methods it relies on the
            // can-execute check having run first.
            _collectionMethod.Geometry.DeleteCurrentCoordinate();
        }
        #endregion

        #region StartOverCommand
        /// <summary>
        /// Needs a map and an active method before asking the method itself.
        /// </summary>
        private bool StartOverCommandCanExecute()
        {
            if (Map == null || _collectionMethod == null)
                return false;
            return _collectionMethod.StartOverOperationCanExecute();
        }

        private void StartOverCommandExecute()
        {
            _collectionMethod.StartOverOperation();
        }
        #endregion

        #region Gps connection event handlers

        /// <summary>
        /// Re-evaluates quality against the project's current filter, so a filter change takes
        /// effect on the next GPS event.
        /// </summary>
        private void GpsConnection_GpsChanged(object sender, EventArgs e)
        {
            IsGPSQualityAcceptable = Utility.CheckGpsQuality(GpsConnection, MobileApplication.Current.Project.CurrentGpsQualityFilter);
        }

        /// <summary>
        /// The same check runs on close, so the flag reflects the closed connection's state.
        /// </summary>
        private void GpsConnection_GpsClosed(object sender, EventArgs e)
        {
            IsGPSQualityAcceptable = Utility.CheckGpsQuality(GpsConnection, MobileApplication.Current.Project.CurrentGpsQualityFilter);
        }

        /// <summary>
        /// Attaches the GPS handlers through a weak reference, so the shared connection does not
        /// keep a discarded view model alive; the handlers detach once it has been collected.
        /// </summary>
        private static void AttachGpsHandlers(GpsConnection connection, GeometryCollectionViewModel target)
        {
            // Only the closures reference the view model, and only weakly, so the connection's
            // handler list does not keep it alive.
            WeakReference weakTarget = new WeakReference(target);
            // Declared before assignment so each closure can refer to both delegates and remove
            // them together.
            EventHandler changed = null;
            EventHandler closed = null;
            changed = delegate(object sender, EventArgs e)
            {
                GeometryCollectionViewModel viewModel = weakTarget.Target as GeometryCollectionViewModel;
                // The first event of either kind after collection removes both handlers and does
                // nothing else.
                if (viewModel == null)
                {
                    connection.GpsChanged -= changed;
                    connection.GpsClosed -= closed;
                    return;
                }
                viewModel.GpsConnection_GpsChanged(sender, e);
            };
            closed = delegate(object sender, EventArgs e)
            {
                GeometryCollectionViewModel viewModel = weakTarget.Target as GeometryCollectionViewModel;
                if (viewModel == null)
                {
                    connection.GpsChanged -= changed;
                    connection.GpsClosed -= closed;
                    return;
                }
                viewModel.GpsConnection_GpsClosed(sender, e);
            };
            connection.GpsChanged += changed;
            connection.GpsClosed += closed;
        }

        #endregion

        #endregion

        #region Internal Methods
        /// <summary>
        /// Raises MapLoaded only when it has subscribers.
        /// </summary>
        internal void OnMapLoaded()
        {
            if (MapLoaded != null)
                MapLoaded(this, EventArgs.Empty);
        }
        #endregion

        #region Command Execute Methods

        /// <summary>
        /// Requires that a collection method has been started, since it calls the active method
        /// directly.
        /// </summary>
        internal void StopGeometryCommandExecute()
        {
            _collectionMethod.StopGeometryCollection();
        }

        internal void StartGeometryCollectionCommandExecute(GeometryCollectionMethod param)
        {
            //check if gps is disconnected and collection method is not sketch
            if (!(param is SketchGeometryCollectionMethod) && !MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
            {
                System.Windows.MessageBoxResult messageBoxResult = Client.Windows.MessageBox.ShowDialog(Client.Properties.Resources.GPSisdiconnectedQ,Client.Properties.Resources.ConnectToGPS, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
                if (messageBoxResult != System.Windows.MessageBoxResult.Yes)
                    return;
                MobileApplication.Current.GpsConnectionManager.OpenAsync();
            }
            // From here on, the chosen method is the one every command acts on.
            _collectionMethod = param as GeometryCollectionMethod;
            // Collection starts from the feature's existing geometry, or from a geometry created
            // for the feature source's geometry type when the feature has none.
            if (Feature.Geometry == null)
                _collectionMethod.StartGeometryCollection(Geometries.Geometry.Create(Feature.FeatureSource.GeometryType));
            else
                _collectionMethod.StartGeometryCollection(Feature.Geometry);
        }

        internal void GeometryOperationMenuCommandExecute(object param, object source)
        {
            // The context menu is created once and reused.
            if (_contextMenu == null)
                _contextMenu = new ContextMenu();
            _contextMenu.ItemsSource = null;

            GeometryCollectionMethod collectMethod = param as GeometryCollectionMethod;
            
            // Gives the clicked method the active method's geometry so its operations act on the
            // geometry being collected; this reads the active method, so a collection must have
            // been started.
            collectMethod.Geometry = _collectionMethod.Geometry;

            int methodIndex = GeometryCollectionMethods.IndexOf(collectMethod);
            // The menu lists the operations of the method found in the collection at the clicked
            // method's position.
            _contextMenu.ItemsSource = GeometryCollectionMethods[methodIndex].GeometryOperations;

            _contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
            // Stays open after user interaction until IsOpen is set to false, and is placed to the
            // right of the clicked element.
            _contextMenu.StaysOpen = true;
            _contextMenu.PlacementTarget = source as System.Windows.UIElement;
            _contextMenu.IsOpen = true;
        }

        #endregion

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used by the IsGPSQualityAcceptable setter.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if(PropertyChanged!=null)
                PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
