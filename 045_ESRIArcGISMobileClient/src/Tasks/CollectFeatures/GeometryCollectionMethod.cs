using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;
using Geometry = ESRI.ArcGIS.Mobile.Geometries.Geometry;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// Base class from which all geometry collection methods should derive. A 
    /// geometry collection method is a specific way of obtaining data, e.g. 
    /// collecting GPS or digitizing points or lines on the map.
    /// </summary>
    public abstract class GeometryCollectionMethod
    {
        #region Members
        private EventHandler<GeometryCollectionMethodsEventArgs> _geometryCollectionProgress;
        /// <summary>
        /// Initialized here so GeometryOperations is non-null even if a subclass never assigns it.
        /// </summary>
        private ObservableCollection<MenuItem> _geometryOperations = new ObservableCollection<MenuItem>();
        // An event that informs the editor page that a new sketch tool has been created.
        private EventHandler<CreatingSketchToolEventArgs> _skectchToolCreated;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an instance of GeometryCollectionMethod class.
        /// </summary>
        protected GeometryCollectionMethod() { }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the name of the geometry collection method.
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the geometry collection operations.
        /// </summary>
        /// <value>The geometry operations.</value>
        public ObservableCollection<MenuItem> GeometryOperations
        {
            get { return _geometryOperations; }
            protected set { _geometryOperations = value; }
        }

        /// <summary>
        /// Gets or sets the image source for the method, to accompany its name in the UI for picking a
        /// geometry collection method.
        /// </summary>
        public ImageSource ImageSource
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets a value indicating whether geometry collection method is in progress.
        /// </summary>
        public bool GeometryCollectionInProgress
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets or sets the geometry being collected with the method.
        /// </summary>
        public Geometry Geometry
        {
            get;
            internal set;
        }
        
        #endregion

        /// <summary>
        /// This event is raised when geometry collection process starts/ends.
        /// </summary>
        public event EventHandler<GeometryCollectionMethodsEventArgs> GeometryCollectionProgress
        {
            add { _geometryCollectionProgress += value; }
            remove { _geometryCollectionProgress -= value; }
        }

        #region Methods
        /// <summary>
        /// Starts geometry collection.
        /// </summary>
        /// <param name="geometry">The existing geometry being collected.</param>
        public void StartGeometryCollection(Geometry geometry)
        {
            // Geometry and the in-progress flag are set before the Started event, so handlers see
            // the new state. The subclass hook runs last.
            Geometry = geometry;
            GeometryCollectionInProgress = true;
            OnGeometryCollectionProgress(Geometry, GeometryCollectionStatus.Started);
            GeometryCollectionStarted();
        }

        /// <summary>
        /// Informs the geometry collection method the collection has ended.
        /// </summary>
        public void StopGeometryCollection()
        {
            // No progress event is raised on stop. Only the subclass hook is told.
            GeometryCollectionInProgress = false;
            GeometryCollectionStopped();
        }

        /// <summary>
        /// Calls to see if startover operation can be performed.
        /// </summary>
        public bool StartOverOperationCanExecute()
        {
            return GeometryCollectionStartOverCanExecute();
        }

        /// <summary>
        /// Calls method to startover collecting the geometry for current geometry collection method.
        /// </summary>
        public void StartOverOperation()
        {
            GeometryCollectionStartOver();
        }

        /// <summary>
        /// When overridden in a derived class, starts the collection operation.
        /// </summary>
        protected abstract void GeometryCollectionStarted();

        /// <summary>
        /// Determines whether the collection can start over from the last collected point.
        /// </summary>
        protected virtual bool GeometryCollectionStartOverCanExecute()
        {
            if (Geometry == null || Geometry.IsEmpty)
                return false;

            if (!GeometryCollectionInProgress)
                return false;

            if (Geometry.CurrentPart==null)
                return false; // No part!

            // Side effect: even a can-execute query moves the current coordinate index to the last
            // coordinate of the current part. For example, 3 coordinates gives index 2, while an
            // empty part gives -1, which returns false unless the geometry is a point.
            Geometry.CurrentCoordinateIndex = Geometry.CurrentPart.Count - 1; // Move back to the last collected point.

            // You can always startover on a point geometry. Otherwise, make sure you can removeLastCoordinate.
            return (Geometry.GeometryType == GeometryType.Point || Geometry.CurrentCoordinateIndex >= 0);
        }

        /// <summary>
        /// Asks the user to confirm the geometry clear, and, if it is confirmed, clears the
        /// geometry.
        /// </summary>
        /// <returns>true if the geometry was cleared; otherwise,false</returns>
        public bool ClearGeometry()
        {
            //Assume if geometry is empty, it doesn't need to be confirmed
            if (!ConfirmGeometryClear())
                return false;

            // Reset is raised after Clear, so listeners see the emptied geometry.
            if (Geometry != null)
                Geometry.Clear();
            OnGeometryCollectionProgress(Geometry, GeometryCollectionStatus.Reset);
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, stops the current collection operation.
        /// </summary>
        protected abstract void GeometryCollectionStopped();

        /// <summary>
        /// When overriden in a derived class, resumes the in-progress collection operation
        /// from the last collected point.
        /// </summary>
        protected abstract void GeometryCollectionStartOver();

        /// <summary>
        /// Completes the collection operation.
        /// </summary>
        public void CompleteCollection()
        {
            // This only reports completion. GeometryCollectionInProgress is left as it is, and
            // StopGeometryCollection is separate.
            OnGeometryCollectionProgress(Geometry, GeometryCollectionStatus.Completed);
        }

        #region Events
        /// <summary>
        /// This event is raised when geometry collection progress changes.
        /// </summary>
        protected virtual void OnGeometryCollectionProgress(Geometry geometry, GeometryCollectionStatus status)
        {
            // Handlers receive this collection method as the sender, along with the geometry and
            // status.
            if (_geometryCollectionProgress != null)
                _geometryCollectionProgress(this, new GeometryCollectionMethodsEventArgs(geometry, status));
        }

        #endregion 

      
        #region Confirmation Dialog
        /// <summary>
        /// Asks the user to confirm clearing the current geometry.
        /// </summary>
        /// <returns>true if it should be cleared; otherwise, false.</returns>
        private bool ConfirmGeometryClear()
        {
            // A null or empty geometry has nothing to lose, so no dialog is shown.
            if (Geometry == null || Geometry.IsEmpty)
                return true;

            // If the currently edited geometry is not empty, make sure they want to clear it.
            CommandLinkWindow dialog = new CommandLinkWindow();
            // Owned by and centered on the main window. ShowDialog blocks until the user picks an
            // item or closes the window.
            dialog.Owner = System.Windows.Application.Current.MainWindow;
            dialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            dialog.Title = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ClearGeometryQ;
            CommandLinkWindowItem item1 = new CommandLinkWindowItem(
              ESRI.ArcGIS.Mobile.Client.Properties.Resources.ClearGeometry,
              ESRI.ArcGIS.Mobile.Client.Properties.Resources.Cleartheexistinggeometry);
            dialog.Items.Add(item1);
            CommandLinkWindowItem item2 = new CommandLinkWindowItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Keepgeometry,
              ESRI.ArcGIS.Mobile.Client.Properties.Resources.Keeptheexistinggeometry);
            dialog.Items.Add(item2);
            dialog.ShowDialog();

            // Only an explicit choice of the clear item counts as consent. Closing the window or
            // choosing Keep leaves the geometry untouched.
            if (dialog.Result == item1)
                return true;
            return false;
        }
        #endregion
      
        #region Event handlers
        /// <summary>
        /// Raises the SkectchToolCreated event.
        /// </summary>
        /// <remarks>
        ///	When using a digitizer (one where the user digitizes points along the map), we need to know
        ///	when a digitizer map action is created so we can configure it to start/stop collection on the
        ///	digitizer. 
        ///	</remarks>
        internal void OnCreatingSkectchToolMapAction(SketchToolMapAction mapAction, Geometry geometry)
        {
            // Internal, so only code in this assembly can announce a new sketch tool to
            // subscribers.
            if (_skectchToolCreated != null)
                _skectchToolCreated(this, new CreatingSketchToolEventArgs(mapAction, geometry));
        }
        #endregion

        /// <summary>
        /// This event is raised when a sketch tool is created.
        /// </summary>
        internal event EventHandler<CreatingSketchToolEventArgs> SkectchToolCreated
        {
            add { _skectchToolCreated += value; }
            remove { _skectchToolCreated -= value; }
        }

        #endregion /Methods
    }
}
