// Stand-in for the mobile GIS SDK: StraightLineRouter (ESRI.ArcGIS.Mobile.Router).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.Router
{
    /// <summary>
    /// Plain router without a street network: the route runs straight from stop to stop, each leg one
    /// direction with its great-circle length and the turn from the previous leg.
    /// </summary>
    internal class StraightLineRouter : IRouter
    {
        private const double EarthRadiusKm = 6371.0088;
        private const double KmPerMile = 1.609344;
        private readonly RouterSetup _setup = new RouterSetup();

        public StraightLineRouter(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public RouterSetup RouterSetup
        {
            get { return _setup; }
        }

        /// <summary>
        /// Unlike a network router, this one never reads barriers or any stop's SearchTolerance:
        /// each leg joins two stop points exactly as given.
        /// </summary>
        public RouterResult Solve(StopCollectionClass stops, object barriers)
        {
            if (stops == null || stops.Count < 2)
                throw new ArgumentException("A route needs at least two stops.", "stops");

            bool miles = _setup.DirectionsLengthUnits == esriSMDirectionsLengthUnits.esriSMDirectionsMiles;
            List<IDirection> items = new List<IDirection>();
            double total = 0;
            double previousBearing = double.NaN;
            for (int i = 1; i < stops.Count; i++)
            {
                IPoint from = stops[i - 1].Point;
                IPoint to = stops[i].Point;
                double km = Distance(from, to);
                double length = miles ? km / KmPerMile : km;
                double bearing = Bearing(from, to);
                // The turn is the change in great-circle bearing between legs, not a street turn;
                // more than 20 degrees either way counts as a left or right turn.
                double turn = double.IsNaN(previousBearing) ? 0 : NormalizeAngle(bearing - previousBearing);
                previousBearing = bearing;
                total += length;

                PointCollectionClass shape = new PointCollectionClass();
                shape.Add(new PointClass { X = from.X, Y = from.Y });
                shape.Add(new PointClass { X = to.X, Y = to.Y });

                DirectionClass direction = new DirectionClass();
                direction.Shape = shape;
                direction.Length = length;
                direction.TurnAngle = turn;
                direction.ManeuverType = i == 1 ? esriSMManeuverType.esriSMManeuverDepart
                    : turn < -20 ? esriSMManeuverType.esriSMManeuverTurnLeft
                    : turn > 20 ? esriSMManeuverType.esriSMManeuverTurnRight
                    : esriSMManeuverType.esriSMManeuverStraight;
                // No street data exists here, so every direction has an empty street name and its
                // text gives only a compass heading and a stop number.
                direction.StreetName = string.Empty;
                direction.Text = string.Format(CultureInfo.InvariantCulture, "Go {0} to stop {1}", Compass(bearing), i + 1);
                direction.DriveText = FormatLength(length, miles);
                items.Add(direction);
            }

            DirectionClass arrive = new DirectionClass();
            IPoint last = stops[stops.Count - 1].Point;
            PointCollectionClass end = new PointCollectionClass();
            end.Add(new PointClass { X = last.X, Y = last.Y });
            arrive.Shape = end;
            arrive.ManeuverType = esriSMManeuverType.esriSMManeuverArrive;
            arrive.StreetName = string.Empty;
            arrive.Text = "Arrive at the last stop";
            arrive.DriveText = string.Empty;
            items.Add(arrive);

            RouterSummary summary = new RouterSummary();
            summary.TotalLength = total;
            summary.TotalsText = FormatLength(total, miles);
            return new RouterResult(summary, items);
        }

        private static string FormatLength(double length, bool miles)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1}", length, miles ? "mi" : "km");
        }

        private static double Distance(IPoint a, IPoint b)
        {
            double lat1 = Radians(a.Y), lat2 = Radians(b.Y);
            double dLat = lat2 - lat1, dLon = Radians(b.X - a.X);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        private static double Bearing(IPoint a, IPoint b)
        {
            double lat1 = Radians(a.Y), lat2 = Radians(b.Y), dLon = Radians(b.X - a.X);
            double y = Math.Sin(dLon) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
            return (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
        }

        private static double NormalizeAngle(double angle)
        {
            angle %= 360;
            if (angle > 180) angle -= 360;
            if (angle < -180) angle += 360;
            return angle;
        }

        private static string Compass(double bearing)
        {
            string[] names = { "north", "northeast", "east", "southeast", "south", "southwest", "west", "northwest" };
            return names[(int)Math.Round(bearing / 45) % 8];
        }

        private static double Radians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
