// Stand-in for the mobile GIS SDK: GpsStreamingTool (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Adds a vertex to a geometry from the GPS while constructing: every TimeInterval seconds
    /// or every DistanceInterval moved, and only for positions the quality filter accepts. An
    /// offset moves each vertex sideways from the direction of travel.
    /// </summary>
    public class GpsStreamingTool : GpsConstructionTool
    {
        private readonly GpsQualityFilter _filter;
        private readonly GpsConnection _connection;
        private readonly Geometry _geometry;
        private readonly SpatialReference _spatialReference;
        private readonly GpsStreamingSettings _settings;
        private bool _qualityAcceptable;
        private DateTime _lastVertexTime = DateTime.MinValue;
        private Coordinate _lastPosition;
        private LateralOffsetDirection _offsetDirection = LateralOffsetDirection.None;
        private double _offsetDistance;

        public GpsStreamingTool(GpsQualityFilter qualityFilter, GpsConnection gpsConnection, Geometry geometry, SpatialReference spatialReference, GpsStreamingSettings settings)
        {
            if (gpsConnection == null)
                throw new ArgumentNullException("gpsConnection");
            if (geometry == null)
                throw new ArgumentNullException("geometry");
            _filter = qualityFilter ?? new GpsQualityFilter();
            _connection = gpsConnection;
            _geometry = geometry;
            _spatialReference = spatialReference ?? new SpatialReference(SpatialReference.Wgs84Code);
            _settings = settings ?? new GpsStreamingSettings();
            _qualityAcceptable = _filter.IsAcceptable(_connection);
            _connection.GpsChanged += ConnectionGpsChanged;
        }

        public override bool IsGpsQualityAcceptable
        {
            get { return _qualityAcceptable; }
        }

        public int GoodPositionsAcquired { get; private set; }

        public Geometry Geometry
        {
            get { return _geometry; }
        }

        public void Start()
        {
            IsConstructing = true;
        }

        /// <summary>
        /// Stops adding vertices; Start goes on with the same geometry and count.
        /// </summary>
        public void Pause()
        {
            IsConstructing = false;
        }

        public void Stop()
        {
            IsConstructing = false;
            _lastVertexTime = DateTime.MinValue;
            _lastPosition = null;
        }

        /// <summary>
        /// Stops and drops what was collected: the geometry is emptied and the count starts again.
        /// </summary>
        public void Reset()
        {
            Stop();
            _geometry.Clear();
            GoodPositionsAcquired = 0;
        }

        /// <summary>
        /// Sets the sideways offset of the vertices (distance in the given unit).
        /// </summary>
        public void SetOffset(LateralOffsetDirection direction, double distance, Unit unit)
        {
            _offsetDirection = direction;
            _offsetDistance = ToMapUnits(distance, unit);
        }

        private double ToMapUnits(double distance, Unit unit)
        {
            Unit mapUnit = _spatialReference.Unit;
            if (unit == null || mapUnit == null)
                return distance;
            if (mapUnit.IsAngular)
                return Unit.FromUnitToUnit(distance, unit, Unit.Meter) / 111319.49;
            return Unit.FromUnitToUnit(distance, unit, mapUnit);
        }

        private void ConnectionGpsChanged(object sender, EventArgs e)
        {
            bool acceptable = _filter.IsAcceptable(_connection);
            if (acceptable != _qualityAcceptable)
            {
                _qualityAcceptable = acceptable;
                OnGpsQualityChanged();
            }
            if (!IsConstructing || !acceptable || (_connection.GpsChangeType & GpsChangeType.Position) == 0)
                return;
            Coordinate position = _spatialReference.FromWgs84(_connection.Longitude, _connection.Latitude);
            if (!IsDue(position))
                return;
            Coordinate vertex = Offset(position);
            _lastPosition = position;
            _lastVertexTime = DateTime.UtcNow;
            _geometry.AddCoordinate(vertex);
            GoodPositionsAcquired++;
            OnGoodPositionAcquired();
        }

        private bool IsDue(Coordinate position)
        {
            if (_lastPosition == null)
                return true;
            if (_settings.Mode == GpsStreamingMode.Time)
                return (DateTime.UtcNow - _lastVertexTime).TotalSeconds >= _settings.TimeInterval;
            double dx = position.X - _lastPosition.X, dy = position.Y - _lastPosition.Y;
            return Math.Sqrt(dx * dx + dy * dy) >= ToMapUnits(_settings.DistanceInterval, _settings.DistanceUnit);
        }

        // Moves the position to the left or right of the travel direction from the last position.
        private Coordinate Offset(Coordinate position)
        {
            if (_offsetDirection == LateralOffsetDirection.None || _offsetDistance == 0 || _lastPosition == null)
                return new Coordinate(position.X, position.Y);
            double dx = position.X - _lastPosition.X, dy = position.Y - _lastPosition.Y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            if (length == 0)
                return new Coordinate(position.X, position.Y);
            double side = _offsetDirection == LateralOffsetDirection.Left ? 1 : -1;
            return new Coordinate(position.X - side * dy / length * _offsetDistance, position.Y + side * dx / length * _offsetDistance);
        }

        public override void Dispose()
        {
            Stop();
            _connection.GpsChanged -= ConnectionGpsChanged;
        }
    }
}
