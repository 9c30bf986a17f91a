// Stand-in for the mobile GIS SDK: GpsAveragingTool (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Averages the GPS positions the quality filter accepts while constructing; the average
    /// becomes a vertex of the geometry when accepted.
    /// </summary>
    public class GpsAveragingTool : IDisposable
    {
        private readonly GpsQualityFilter _filter;
        private readonly GpsConnection _connection;
        private readonly Geometry _geometry;
        private readonly SpatialReference _spatialReference;
        private double _sumX;
        private double _sumY;

        public GpsAveragingTool(GpsQualityFilter qualityFilter, GpsConnection gpsConnection, Geometry geometry, SpatialReference spatialReference)
        {
            if (gpsConnection == null)
                throw new ArgumentNullException("gpsConnection");
            if (geometry == null)
                throw new ArgumentNullException("geometry");
            _filter = qualityFilter ?? new GpsQualityFilter();
            _connection = gpsConnection;
            _geometry = geometry;
            _spatialReference = spatialReference ?? new SpatialReference(SpatialReference.Wgs84Code);
            _connection.GpsChanged += ConnectionGpsChanged;
        }

        public event EventHandler GoodPositionAcquired;

        public bool IsConstructing { get; private set; }

        public int GoodPositionsAcquired { get; private set; }

        /// <summary>
        /// Average of the positions taken so far; null before the first.
        /// </summary>
        public Coordinate AverageCoordinate
        {
            get { return GoodPositionsAcquired == 0 ? null : new Coordinate(_sumX / GoodPositionsAcquired, _sumY / GoodPositionsAcquired); }
        }

        /// <summary>
        /// Starts a new average.
        /// </summary>
        public void Start()
        {
            _sumX = _sumY = 0;
            GoodPositionsAcquired = 0;
            IsConstructing = true;
        }

        public void Stop()
        {
            IsConstructing = false;
        }

        /// <summary>
        /// Adds the average as a vertex of the geometry and starts over.
        /// </summary>
        public void AcceptCurrentVertex()
        {
            Coordinate average = AverageCoordinate;
            if (average != null)
                _geometry.AddCoordinate(average);
            _sumX = _sumY = 0;
            GoodPositionsAcquired = 0;
        }

        /// <summary>
        /// Drops the positions averaged so far.
        /// </summary>
        public void CancelLastVertex()
        {
            _sumX = _sumY = 0;
            GoodPositionsAcquired = 0;
        }

        private void ConnectionGpsChanged(object sender, EventArgs e)
        {
            if (!IsConstructing || (_connection.GpsChangeType & GpsChangeType.Position) == 0 || !_filter.IsAcceptable(_connection))
                return;
            Coordinate position = _spatialReference.FromWgs84(_connection.Longitude, _connection.Latitude);
            _sumX += position.X;
            _sumY += position.Y;
            GoodPositionsAcquired++;
            EventHandler handler = GoodPositionAcquired;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Stop();
            _connection.GpsChanged -= ConnectionGpsChanged;
        }
    }
}
