// Stands in for the spatial reference helpers of the maker's ArcUtility library, which is not here. Spatial
// references are read from their WKT (a <Srs><Prj>WKT</Prj></Srs> element or the WKT itself); there is no
// projection engine: pixel sizes are converted by the units of the WKT, points only between systems that
// need no projection (the same system, or geographic systems on one datum).
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ImageServer.ArcUtility
{
    public static class SrsUtility
    {
        /// <summary>Without the engine a spatial reference object has no XML here.</summary>
        public static string ToSpatialReferenceXml(ISpatialReference spatialReference)
        {
            return "";
        }

        /// <summary>Degrees (on the spheroid's equator) or projected units to meters; an unknown reference keeps the size.</summary>
        public static double ConvertPixelSizeToMeters(double pixelSize, string spatialReferenceXml)
        {
            return pixelSize * MetersPerUnit(Wkt(spatialReferenceXml));
        }

        public static double ConvertPixelSizeFromMeters(double pixelSize, string spatialReferenceXml)
        {
            return pixelSize / MetersPerUnit(Wkt(spatialReferenceXml));
        }

        /// <summary>
        /// Converts the first count x,y pairs of points in place from the source to the destination
        /// reference. Returns false (points unchanged) where a projection would be needed.
        /// </summary>
        public static bool ConvertSpatialReference(ArrayList points, int count, string destinationSrs, string sourceSrs)
        {
            string destination = Normalize(Wkt(destinationSrs)), source = Normalize(Wkt(sourceSrs));
            if (points == null || points.Count < 2 * count || destination.Length == 0 || source.Length == 0)
                return false;
            if (destination == source)
                return true;
            return destination.StartsWith("GEOGCS") && source.StartsWith("GEOGCS") && Datum(destination) == Datum(source) && Datum(source).Length > 0;
        }

        private static string Wkt(string srs)
        {
            if (srs == null)
                return "";
            Match prj = Regex.Match(srs, "<Prj>(.*?)</Prj>", RegexOptions.Singleline);
            return (prj.Success ? prj.Groups[1].Value : (srs.TrimStart().StartsWith("<") ? "" : srs)).Trim();
        }

        private static string Normalize(string wkt)
        {
            return Regex.Replace(wkt, @"\s+", "").ToUpperInvariant();
        }

        private static string Datum(string wkt)
        {
            Match datum = Regex.Match(wkt, "DATUM\\[\"([^\"]*)\"");
            return datum.Success ? datum.Groups[1].Value : "";
        }

        private static double MetersPerUnit(string wkt)
        {
            if (wkt.StartsWith("GEOGCS", StringComparison.OrdinalIgnoreCase))
            {
                Match spheroid = Regex.Match(wkt, "SPHEROID\\[\"[^\"]*\",\\s*([0-9.eE+-]+)");
                double semiMajor = spheroid.Success ? double.Parse(spheroid.Groups[1].Value, CultureInfo.InvariantCulture) : 6378137.0;
                return semiMajor * Math.PI / 180.0;
            }
            if (wkt.StartsWith("PROJCS", StringComparison.OrdinalIgnoreCase))
            {
                // The linear unit is the last UNIT of a projected system (the first belongs to its GEOGCS).
                MatchCollection units = Regex.Matches(wkt, "UNIT\\[\"[^\"]*\",\\s*([0-9.eE+-]+)");
                if (units.Count > 0)
                    return double.Parse(units[units.Count - 1].Groups[1].Value, CultureInfo.InvariantCulture);
            }
            return 1.0;
        }
    }
}
