// Stand-in for the mobile GIS SDK: SpatialReference (ESRI.ArcGIS.Mobile.SpatialReferences).
using System;
using System.Collections.Generic;
using System.Globalization;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.SpatialReferences
{
    /// <summary>
    /// Coordinate system of a map. Two kinds are known: geographic WGS 84 (factory code 4326,
    /// degrees) and Web Mercator (3857 / 102100, meters). Conversions to and from WGS 84 and
    /// the grid notations (UTM, MGRS, USNG) and degree formats work on that basis; distances
    /// are measured on the WGS 84 sphere.
    /// </summary>
    public partial class SpatialReference
    {
        public const int Wgs84Code = 4326;
        private const double EarthRadius = 6378137.0;

        public SpatialReference()
            : this(102100)
        {
        }

        public SpatialReference(int factoryCode)
        {
            FactoryCode = factoryCode;
        }

        public int FactoryCode { get; private set; }

        /// <summary>
        /// Only code 4326 counts as geographic; every other code, even another geographic one, is
        /// treated as Web Mercator by all conversions here, whereas the SDK's spatial reference
        /// handles many coordinate systems.
        /// </summary>
        public bool IsGeographic
        {
            get { return FactoryCode == Wgs84Code; }
        }

        public string CoordinateSystemName
        {
            get { return IsGeographic ? "GCS_WGS_1984" : "WGS_1984_Web_Mercator_Auxiliary_Sphere"; }
        }

        public Unit Unit
        {
            get { return IsGeographic ? Unit.Degree : Unit.Meter; }
        }

        #region WGS 84

        public Coordinate FromWgs84(double longitude, double latitude)
        {
            if (IsGeographic)
                return new Coordinate(longitude, latitude);
            double x = EarthRadius * longitude * Math.PI / 180;
            double lat = Math.Max(-85.05112878, Math.Min(85.05112878, latitude)) * Math.PI / 180;
            double y = EarthRadius * Math.Log(Math.Tan(Math.PI / 4 + lat / 2));
            return new Coordinate(x, y);
        }

        /// <summary>
        /// Puts the projected WGS 84 position into a point.
        /// </summary>
        public void FromWgs84(double longitude, double latitude, Geometries.Point point)
        {
            point.Clear();
            point.AddCoordinate(FromWgs84(longitude, latitude));
        }

        /// <summary>
        /// Puts the projected WGS 84 position into a coordinate.
        /// </summary>
        public void FromWgs84(double longitude, double latitude, Coordinate coordinate)
        {
            coordinate.Assign(FromWgs84(longitude, latitude));
        }

        public Coordinate FromWgs84(Coordinate coordinate)
        {
            return FromWgs84(coordinate.X, coordinate.Y);
        }

        public Coordinate[] FromWgs84(IList<Coordinate> coordinates)
        {
            Coordinate[] result = new Coordinate[coordinates.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = FromWgs84(coordinates[i]);
            return result;
        }

        public Coordinate ToWgs84(Coordinate coordinate)
        {
            if (IsGeographic)
                return new Coordinate(coordinate.X, coordinate.Y);
            double lon = coordinate.X / EarthRadius * 180 / Math.PI;
            double lat = (2 * Math.Atan(Math.Exp(coordinate.Y / EarthRadius)) - Math.PI / 2) * 180 / Math.PI;
            return new Coordinate(lon, lat);
        }

        public Coordinate[] ToWgs84(IList<Coordinate> coordinates)
        {
            Coordinate[] result = new Coordinate[coordinates.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = ToWgs84(coordinates[i]);
            return result;
        }

        public Coordinate FromGps(double longitude, double latitude)
        {
            return FromWgs84(longitude, latitude);
        }

        public Coordinate FromGps(Coordinate coordinate)
        {
            return FromWgs84(coordinate);
        }

        public Coordinate FromGps(GpsConnection connection)
        {
            return FromWgs84(connection.Longitude, connection.Latitude);
        }

        #endregion

        #region Geodesic measures

        private static double Haversine(Coordinate a, Coordinate b)
        {
            double lat1 = a.Y * Math.PI / 180, lat2 = b.Y * Math.PI / 180;
            double dLat = lat2 - lat1, dLon = (b.X - a.X) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        private double PartLength(CoordinateCollection part, bool closed)
        {
            double length = 0;
            for (int i = 1; i < part.Count; i++)
                length += Haversine(ToWgs84(part[i - 1]), ToWgs84(part[i]));
            if (closed && part.Count > 2)
                length += Haversine(ToWgs84(part[part.Count - 1]), ToWgs84(part[0]));
            return length;
        }

        /// <summary>
        /// Length of a line in meters.
        /// </summary>
        public double GeodesicLength(Polyline polyline)
        {
            double length = 0;
            foreach (CoordinateCollection part in polyline.Parts)
                length += PartLength(part, false);
            return length;
        }

        /// <summary>
        /// Perimeter of an area in meters.
        /// </summary>
        public double GeodesicPerimeter(Polygon polygon)
        {
            double length = 0;
            foreach (CoordinateCollection part in polygon.Parts)
                length += PartLength(part, true);
            return length;
        }

        /// <summary>
        /// The point a distance in meters away from a map coordinate along a bearing in degrees
        /// clockwise from north.
        /// </summary>
        public Coordinate GeodesicOffset(Coordinate coordinate, double distance, double bearing)
        {
            Coordinate start = ToWgs84(coordinate);
            double lat1 = start.Y * Math.PI / 180, lon1 = start.X * Math.PI / 180;
            double d = distance / EarthRadius, b = bearing * Math.PI / 180;
            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(d) + Math.Cos(lat1) * Math.Sin(d) * Math.Cos(b));
            double lon2 = lon1 + Math.Atan2(Math.Sin(b) * Math.Sin(d) * Math.Cos(lat1), Math.Cos(d) - Math.Sin(lat1) * Math.Sin(lat2));
            return FromWgs84(lon2 * 180 / Math.PI, lat2 * 180 / Math.PI);
        }

        #endregion

        #region Notations

        public string[] ToDecimalDegree(int precision, IList<Coordinate> coordinates)
        {
            return Format(coordinates, c => FormatDD(c.Y, precision, "N", "S") + " " + FormatDD(c.X, precision, "E", "W"));
        }

        public string[] ToDegreeDecimalMinutes(int precision, IList<Coordinate> coordinates)
        {
            return Format(coordinates, c => FormatDMM(c.Y, precision, "N", "S") + " " + FormatDMM(c.X, precision, "E", "W"));
        }

        public string[] ToDegreeMinuteSecond(int precision, IList<Coordinate> coordinates)
        {
            return Format(coordinates, c => FormatDMS(c.Y, precision, "N", "S") + " " + FormatDMS(c.X, precision, "E", "W"));
        }

        public string[] ToUniversalTransverseMercator(UtmConversionMode mode, IList<Coordinate> coordinates)
        {
            return Format(coordinates, c =>
            {
                int zone; double easting, northing;
                ToUtm(c.Y, c.X, out zone, out easting, out northing);
                string hemisphere = mode == UtmConversionMode.NorthSouth ? (c.Y >= 0 ? "N" : "S") : BandLetter(c.Y).ToString();
                return string.Format(CultureInfo.InvariantCulture, "{0}{1} {2:0} {3:0}", zone, hemisphere, easting, northing);
            });
        }

        /// <summary>
        /// The MGRS conversion mode is ignored, and below zeroPad is ignored too, so ToMilitaryGrid
        /// and ToUnitedStatesNationalGrid both return ToGrid's text and give identical strings.
        /// </summary>
        public string[] ToMilitaryGrid(int precision, bool addSpaces, MgrsConversionMode mode, IList<Coordinate> coordinates)
        {
            return Format(coordinates, c => ToGrid(c, precision, addSpaces));
        }

        public string[] ToUnitedStatesNationalGrid(int precision, bool addSpaces, bool zeroPad, IList<Coordinate> coordinates)
        {
            return Format(coordinates, c => ToGrid(c, precision, addSpaces));
        }

        private string[] Format(IList<Coordinate> coordinates, Func<Coordinate, string> format)
        {
            string[] result = new string[coordinates.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = format(ToWgs84(coordinates[i]));
            return result;
        }

        private static string FormatDD(double value, int precision, string positive, string negative)
        {
            return Math.Abs(value).ToString("F" + precision, CultureInfo.InvariantCulture) + (value >= 0 ? positive : negative);
        }

        private static string FormatDMM(double value, int precision, string positive, string negative)
        {
            double abs = Math.Abs(value);
            int degrees = (int)abs;
            double minutes = (abs - degrees) * 60;
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}{2}", degrees, minutes.ToString("F" + precision, CultureInfo.InvariantCulture), value >= 0 ? positive : negative);
        }

        private static string FormatDMS(double value, int precision, string positive, string negative)
        {
            double abs = Math.Abs(value);
            int degrees = (int)abs;
            double totalMinutes = (abs - degrees) * 60;
            int minutes = (int)totalMinutes;
            double seconds = (totalMinutes - minutes) * 60;
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}{3}", degrees, minutes, seconds.ToString("F" + precision, CultureInfo.InvariantCulture), value >= 0 ? positive : negative);
        }

        private static char BandLetter(double latitude)
        {
            const string bands = "CDEFGHJKLMNPQRSTUVWX";
            int index = (int)Math.Floor((Math.Max(-80, Math.Min(84, latitude)) + 80) / 8);
            return bands[Math.Min(index, bands.Length - 1)];
        }

        /// <summary>
        /// Transverse Mercator on the WGS 84 ellipsoid (series expansion).
        /// </summary>
        private static void ToUtm(double latitude, double longitude, out int zone, out double easting, out double northing)
        {
            // UTM and MGRS define wider zones around Norway and Svalbard and use UPS grids in
            // polar areas; none of that is applied here: zones are plain 6-degree strips from
            // -180, zone 60 also takes longitude 180, and latitudes past the band limits keep the
            // edge band letter.
            zone = (int)Math.Floor((longitude + 180) / 6) + 1;
            if (zone > 60) zone = 60;
            const double a = 6378137.0, f = 1 / 298.257223563, k0 = 0.9996;
            double e2 = f * (2 - f), ep2 = e2 / (1 - e2);
            double lat = latitude * Math.PI / 180;
            double lon0 = ((zone - 1) * 6 - 180 + 3) * Math.PI / 180;
            double n = a / Math.Sqrt(1 - e2 * Math.Sin(lat) * Math.Sin(lat));
            double t = Math.Tan(lat) * Math.Tan(lat);
            double c = ep2 * Math.Cos(lat) * Math.Cos(lat);
            double aa = Math.Cos(lat) * (longitude * Math.PI / 180 - lon0);
            double m = a * ((1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256) * lat
                - (3 * e2 / 8 + 3 * e2 * e2 / 32 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(2 * lat)
                + (15 * e2 * e2 / 256 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(4 * lat)
                - (35 * e2 * e2 * e2 / 3072) * Math.Sin(6 * lat));
            easting = k0 * n * (aa + (1 - t + c) * Math.Pow(aa, 3) / 6 + (5 - 18 * t + t * t + 72 * c - 58 * ep2) * Math.Pow(aa, 5) / 120) + 500000.0;
            northing = k0 * (m + n * Math.Tan(lat) * (aa * aa / 2 + (5 - t + 9 * c + 4 * c * c) * Math.Pow(aa, 4) / 24 + (61 - 58 * t + t * t + 600 * c - 330 * ep2) * Math.Pow(aa, 6) / 720));
            if (latitude < 0)
                northing += 10000000.0;
        }

        /// <summary>
        /// Military grid reference: zone, band, 100 km square letters, then easting and northing
        /// digits at the precision asked (1 to 5 digits each).
        /// </summary>
        private static string ToGrid(Coordinate wgs84, int precision, bool addSpaces)
        {
            int zone; double easting, northing;
            ToUtm(wgs84.Y, wgs84.X, out zone, out easting, out northing);
            const string columnSets = "ABCDEFGHJKLMNPQRSTUVWXYZ";
            const string rows = "ABCDEFGHJKLMNPQRSTUV";
            int set = (zone - 1) % 3;
            char column = columnSets[(set * 8 + (int)Math.Floor(easting / 100000) - 1) % 24];
            int rowOffset = zone % 2 == 0 ? 5 : 0;
            char row = rows[((int)Math.Floor(northing / 100000) + rowOffset) % 20];
            precision = Math.Max(1, Math.Min(5, precision));
            int divisor = (int)Math.Pow(10, 5 - precision);
            string e = ((int)(easting % 100000) / divisor).ToString(new string('0', precision), CultureInfo.InvariantCulture);
            string nn = ((int)(northing % 100000) / divisor).ToString(new string('0', precision), CultureInfo.InvariantCulture);
            string sep = addSpaces ? " " : string.Empty;
            return zone.ToString("00", CultureInfo.InvariantCulture) + BandLetter(wgs84.Y) + sep + column + row + sep + e + sep + nn;
        }

        #endregion

        public override bool Equals(object obj)
        {
            SpatialReference other = obj as SpatialReference;
            return other != null && other.FactoryCode == FactoryCode;
        }

        public override int GetHashCode()
        {
            return FactoryCode;
        }
    }
}
