/*
 * Collects one vertex from the current GPS position as a geometry collection method. When
 * collection starts, it tries to read a fix that passes the project's current GPS quality filter
 * and has numeric latitude and longitude. If that fails, it sets IsNotValidLocation and subscribes
 * to the connection's GpsChanged event, retrying on each update. A good fix is converted through
 * the project's spatial reference and inserted into the geometry, and collection is stopped.
 * Stopping detaches the handler, clears the flag and completes the collection. A menu command
 * opens a settings page for the quality filter.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    public class GpsVertexGeometryCollectionMethod : GeometryCollectionMethod, INotifyPropertyChanged
    {
        private UICommand _gpsPositionSettings;
        private GpsVertexCollectionSettingsPage _settingsPage;

        /// <summary>
        /// True while no usable fix has been found; the setter raises PropertyChanged so bound UI
        /// can show the state.
        /// </summary>
        private bool _isNotValidLocation;

        public GpsVertexGeometryCollectionMethod()
        {
            _gpsPositionSettings = new UICommand(Properties.Resources.GPSPositionSettings, (param) => { GpsPositionSettingsCommandExecute(); });
            GeometryOperations.Add(Utility.CreateCommandMenuItem(_gpsPositionSettings));

            Name = Properties.Resources.CollectMethodGpsVertexCaption;
            ImageSource = CollectFeaturesTask.LargeGpsVertexCollectionImageSource;
        }

        public bool IsNotValidLocation
        {
            get
            {
                return _isNotValidLocation;
            }
            set
            {
                _isNotValidLocation = value;
                OnPropertyChanged("IsNotValidLocation");
            }
        }

        private GpsVertexCollectionSettingsPage SettingsPage
        {
            get
            {
                // Created on first use and reused on later openings.
                if (_settingsPage == null)
                {
                    _settingsPage = new GpsVertexCollectionSettingsPage();
                }
                return _settingsPage;
            }
        }

        private void GpsPositionSettingsCommandExecute()
        {
            // Hands the page the result of Clone() rather than the project's own filter object.
            SettingsPage.QualityFilter = MobileApplication.Current.Project.CurrentGpsQualityFilter.Clone();
            MobileApplication.Current.Transition(SettingsPage);
        }

        protected override void GeometryCollectionStarted()
        {
            CollectLocation();
            // Subscribes only when the first attempt failed; a successful attempt has already
            // stopped collection.
            if (IsNotValidLocation)
                MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += Connection_GpsChanged;
        }

        void Connection_GpsChanged(object sender, EventArgs e)
        {
            CollectLocation();
        }

        private void CollectLocation()
        {
            var connection = MobileApplication.Current.GpsConnectionManager.Connection;
            var gpsQualityFilter = MobileApplication.Current.Project.CurrentGpsQualityFilter;
            if (!Utility.CheckGpsQuality(connection, gpsQualityFilter))
            {
                IsNotValidLocation = true;
                return;
            }

            // A fix with NaN coordinates is rejected even when the quality check passed.
            if (Double.IsNaN(connection.Latitude) || Double.IsNaN(connection.Longitude))
            {
                IsNotValidLocation = true;
                return;
            }

            IsNotValidLocation = false;

            var coordinate = MobileApplication.Current.Project.SpatialReference.FromGps(connection.Longitude, connection.Latitude);
       
            Geometry.InsertCoordinateAfter(coordinate);
            // Stopping right after one insert means each start adds exactly one vertex;
            // GeometryCollectionStopped then detaches the GPS handler.
            StopGeometryCollection();
        }

        protected override void GeometryCollectionStartOver()
        {
            ClearGeometry();
        }

        protected override void GeometryCollectionStopped()
        {
            IsNotValidLocation = false;
            // Removing a handler that was never attached is a no-op for .NET events, so this also
            // holds when the first attempt succeeded.
            MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= Connection_GpsChanged;
            CompleteCollection();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
