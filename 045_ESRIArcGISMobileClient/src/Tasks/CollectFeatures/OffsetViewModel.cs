// Written from its callers: the distance and bearing the offset window edits, and the move it makes.
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    /// <summary>
    /// An offset from a location: a distance in <see cref="DistanceUnit"/> along a bearing in degrees
    /// clockwise from north.
    /// </summary>
    public class OffsetViewModel : ObservableObject
    {
        private double _distance = double.NaN;
        private double _bearing;
        private Unit _distanceUnit;

        public double Distance
        {
            get { return _distance; }
            set
            {
                _distance = value;
                OnPropertyChanged("Distance");
            }
        }

        public double Bearing
        {
            get { return _bearing; }
            set
            {
                _bearing = value;
                OnPropertyChanged("Bearing");
            }
        }

        public Unit DistanceUnit
        {
            get { return _distanceUnit; }
            set
            {
                _distanceUnit = value;
                OnPropertyChanged("DistanceUnit");
            }
        }

        /// <summary>
        /// The coordinate moved by this offset. For projected coordinates the distance is converted
        /// to their unit and applied on the plane; geographic ones are moved geodesically.
        /// </summary>
        public Coordinate OffsetCoordinate(Coordinate coordinate, Unit coordinateUnit)
        {
            if (coordinate == null)
                throw new ArgumentNullException("coordinate");
            if (_distanceUnit == null || double.IsNaN(_distance))
                throw new InvalidOperationException("The offset has no distance.");
            if (coordinateUnit == Unit.Degree)
                return MobileApplication.Current.Map.SpatialReference.GeodesicOffset(coordinate, Unit.FromUnitToUnit(_distance, _distanceUnit, Unit.Meter), _bearing);
            double distance = Unit.FromUnitToUnit(_distance, _distanceUnit, coordinateUnit);
            double radians = _bearing * Math.PI / 180.0;
            return new Coordinate(coordinate.X + distance * Math.Sin(radians), coordinate.Y + distance * Math.Cos(radians));
        }
    }
}
