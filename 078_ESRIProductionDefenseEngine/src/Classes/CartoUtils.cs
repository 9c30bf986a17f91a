// Written from its callers (the grid managers and GridProcess).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Spatial reference helpers of the grid managers. Points and extents are in WGS84 degrees;
    /// UTM zones are the WGS84 UTM projected systems (WKID 326zz north, 327zz south).
    /// </summary>
    internal static class CartoUtils
    {
        private const int _utmNorthBase = 32600;
        private const int _utmSouthBase = 32700;

        /// <summary>
        /// The spatial reference factory of the geometry engine.
        /// </summary>
        public static ISpatialReferenceFactory GetSpatialReferenceFactory()
        {
            return new SpatialReferenceEnvironmentClass();
        }

        /// <summary>
        /// WGS84 geographic system with high precision where the engine supports it.
        /// </summary>
        public static ISpatialReference GetHighPrecisionWGS84()
        {
            ISpatialReference wgs84 = GetSpatialReferenceFactory().CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
            IControlPrecision2 precision = wgs84 as IControlPrecision2;
            if (precision != null)
                precision.IsHighPrecision = true;
            return wgs84;
        }

        /// <summary>
        /// UTM zone number (1-60) of a longitude: 6 degree zones from -180; 180 itself is zone 60.
        /// </summary>
        public static int GetUtmZoneNumber(double longitude)
        {
            int zone = (int)Math.Floor((longitude + 180.0) / 6.0) + 1;
            if (zone < 1)
                zone = 1;
            if (zone > 60)
                zone = 60;
            return zone;
        }

        /// <summary>
        /// WKID of the WGS84 UTM system of a point: north of the equator (Y &gt;= 0) 326zz, else 327zz.
        /// </summary>
        public static int GetUtmFactoryCode(double longitude, double latitude)
        {
            return (latitude >= 0 ? _utmNorthBase : _utmSouthBase) + GetUtmZoneNumber(longitude);
        }

        /// <summary>
        /// The UTM projected system the point lies in.
        /// </summary>
        public static ISpatialReference GetUtmZone(IPoint point)
        {
            return GetSpatialReferenceFactory().CreateProjectedCoordinateSystem(GetUtmFactoryCode(point.X, point.Y));
        }

        /// <summary>
        /// The UTM zones an extent spans from its west to its east edge (each edge pulled 0.00001
        /// degrees inward, as the zone tests do), the zone holding most of the extent's width first.
        /// </summary>
        public static IList<int> GetZipperUtmZones(IPolygon extent)
        {
            IEnvelope envelope = extent.Envelope;
            return GetZipperUtmZones(envelope.XMin, envelope.XMax);
        }

        /// <summary>
        /// See GetZipperUtmZones(IPolygon): the zones between two longitudes, widest share first,
        /// west before east where two shares are equal.
        /// </summary>
        public static IList<int> GetZipperUtmZones(double xMin, double xMax)
        {
            double west = xMin + 0.00001;
            double east = xMax - 0.00001;
            int westZone = GetUtmZoneNumber(west);
            int eastZone = GetUtmZoneNumber(east);

            List<int> zones = new List<int>();
            Dictionary<int, double> shares = new Dictionary<int, double>();
            for (int zone = westZone; zone <= eastZone; zone++)
            {
                double zoneWest = -180.0 + (zone - 1) * 6.0;
                double zoneEast = zoneWest + 6.0;
                shares[zone] = Math.Min(east, zoneEast) - Math.Max(west, zoneWest);
                zones.Add(zone);
            }
            List<int> ordered = new List<int>(zones);
            ordered.Sort((a, b) =>
            {
                int byShare = shares[b].CompareTo(shares[a]);
                return byShare != 0 ? byShare : zones.IndexOf(a).CompareTo(zones.IndexOf(b));
            });
            return ordered;
        }

        /// <summary>
        /// A two-point line from (x1, y1) to (x2, y2) in the given spatial reference.
        /// </summary>
        public static IPolyline CreateCutLine(ISpatialReference spatialReference, double x1, double y1, double x2, double y2)
        {
            IPoint fromPoint = new PointClass();
            fromPoint.PutCoords(x1, y1);
            IPoint toPoint = new PointClass();
            toPoint.PutCoords(x2, y2);

            IPolyline cutLine = new PolylineClass();
            cutLine.SpatialReference = spatialReference;
            cutLine.FromPoint = fromPoint;
            cutLine.ToPoint = toPoint;
            return cutLine;
        }
    }
}
