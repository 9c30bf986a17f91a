using System;
using System.Text;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// Frame-scale rules shared by the CADRG and ECRG converters. The world is cut into latitude
    /// zones (1 to 9 north, A to J without I south); within a zone, frames of frameSize pixels are
    /// laid out from the equator and from 180 degrees west. The pixel constants come in as
    /// [scale, column] tables: column 0 holds the north-south constant (pixels from the equator to
    /// a pole), column z the east-west constant of zone z (pixels around the globe).
    /// </summary>
    public static class Utilities
    {
        private static readonly string[] ScaleStrings = { "50K", "100K", "250K", "500K", "1M", "2M", "5M" };
        private static readonly int[] ScaleValues = { 50000, 100000, 250000, 500000, 1000000, 2000000, 5000000 };
        private static readonly string[] DataSeriesCodes = { "TL", "TC", "JG", "TP", "ON", "JN", "GN" };

        /// <summary>
        /// Equatorward latitude limit of zones 1 to 9; zone 9 is the polar zone.
        /// </summary>
        private static readonly double[] ZoneLimits = { 0.0, 32.0, 48.0, 56.0, 64.0, 68.0, 72.0, 76.0, 80.0 };

        private const string NorthZoneCodes = "123456789";
        private const string SouthZoneCodes = "ABCDEFGHJ";
        private const string Base34Digits = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        private const string GeorefLetters = "ABCDEFGHJKLMNPQRSTUVWXYZ";

        public static MapScale ScaleFromString(string scale)
        {
            int index = Array.IndexOf(ScaleStrings, (scale ?? "").Trim().ToUpperInvariant());
            if (index < 0)
                throw new ArgumentException("Unknown scale: " + scale, "scale");
            return (MapScale)index;
        }

        /// <summary>
        /// The scale denominator, e.g. 50000 for 1:50K.
        /// </summary>
        public static int GetScaleValue(MapScale scale)
        {
            return ScaleValues[(int)scale];
        }

        /// <summary>
        /// The zone (1 to 9) holding the middle of the latitude span, counted by distance from the
        /// equator in either hemisphere.
        /// </summary>
        public static int GetScaleZone(MapScale scale, double latMin, double latMax)
        {
            double lat = (Math.Abs(latMin) + Math.Abs(latMax)) / 2.0;
            int zone = 1;
            for (int i = ZoneLimits.Length - 1; i >= 0; i--)
            {
                if (lat >= ZoneLimits[i])
                {
                    zone = i + 1;
                    break;
                }
            }
            return zone;
        }

        /// <summary>
        /// The file extension ".SSZ": the data series code of the scale and the zone code of the
        /// latitude (digits north of the equator, letters south).
        /// </summary>
        public static string GetFileExtension(MapScale scale, double lat)
        {
            int zone = GetScaleZone(scale, lat, lat);
            char zoneCode = lat < 0 ? SouthZoneCodes[zone - 1] : NorthZoneCodes[zone - 1];
            return "." + DataSeriesCodes[(int)scale] + zoneCode;
        }

        private static double LatitudeInterval(MapScale scale, double[,] pixelConstants)
        {
            return 90.0 / pixelConstants[(int)scale, 0];
        }

        private static double LongitudeInterval(MapScale scale, int zone, double[,] pixelConstants)
        {
            return 360.0 / pixelConstants[(int)scale, zone];
        }

        /// <summary>
        /// The frame row holding the latitude, counted from the equator away from it.
        /// </summary>
        public static int GetZoneScaleFrameRow(MapScale scale, int zone, double lat, double[,] pixelConstants, int frameSize)
        {
            double pixels = Math.Abs(lat) / LatitudeInterval(scale, pixelConstants);
            return (int)Math.Floor(pixels / frameSize);
        }

        /// <summary>
        /// The frame column holding the longitude, counted eastward from 180 degrees west.
        /// </summary>
        public static int GetZoneScaleFrameColumn(MapScale scale, int zone, double lon, double[,] pixelConstants, int frameSize)
        {
            double pixels = (lon + 180.0) / LongitudeInterval(scale, zone, pixelConstants);
            return (int)Math.Floor(pixels / frameSize);
        }

        /// <summary>
        /// How many pixel rows the latitude lies below the poleward edge of its frame.
        /// </summary>
        public static double GetPixelRowFromFrameOrigin(MapScale scale, int zone, double lat, double[,] pixelConstants, int frameSize)
        {
            double pixels = Math.Abs(lat) / LatitudeInterval(scale, pixelConstants);
            int row = (int)Math.Floor(pixels / frameSize);
            return (row + 1) * (double)frameSize - pixels;
        }

        /// <summary>
        /// How many pixel columns the longitude lies east of the west edge of its frame.
        /// </summary>
        public static double GetPixelColumnFromFrameOrigin(MapScale scale, int zone, double lon, double[,] pixelConstants, int frameSize)
        {
            double pixels = (lon + 180.0) / LongitudeInterval(scale, zone, pixelConstants);
            int column = (int)Math.Floor(pixels / frameSize);
            return pixels - column * (double)frameSize;
        }

        public static double GetLongitudeOfNWCornerOfFrame(MapScale scale, int zone, int column, double[,] pixelConstants, int frameSize)
        {
            return -180.0 + column * (double)frameSize * LongitudeInterval(scale, zone, pixelConstants);
        }

        /// <summary>
        /// The latitude of the poleward edge of the frame row (as a distance from the equator).
        /// </summary>
        public static double GetLatitudeOfNWCornerOfFrame(MapScale scale, int zone, int row, double[,] pixelConstants, int frameSize)
        {
            return (row + 1) * (double)frameSize * LatitudeInterval(scale, pixelConstants);
        }

        /// <summary>
        /// The longitude the given number of pixels east of lon.
        /// </summary>
        public static double GetLongitudeOfPixel(MapScale scale, int zone, double lon, double[,] pixelConstants, int pixel)
        {
            return lon + pixel * LongitudeInterval(scale, zone, pixelConstants);
        }

        /// <summary>
        /// The latitude the given number of pixels south of lat.
        /// </summary>
        public static double GetLatitudeOfPixel(MapScale scale, double lat, double[,] pixelConstants, int pixel)
        {
            return lat - pixel * LatitudeInterval(scale, pixelConstants);
        }

        /// <summary>
        /// The frame number part of an RPF file name: row times the zone's frame columns plus
        /// column, in base 34 (no I or O), left-padded with zeros to the given number of digits.
        /// </summary>
        public static string GetRPFFilenamePartOne(MapScale scale, int zone, double lat, double lon, double[,] pixelConstants,
            int frameSize, int[,] zoneColumns, int digits)
        {
            long row = GetZoneScaleFrameRow(scale, zone, lat, pixelConstants, frameSize);
            long column = GetZoneScaleFrameColumn(scale, zone, lon, pixelConstants, frameSize);
            long frameNumber = row * zoneColumns[(int)scale, zone - 1] + column;

            StringBuilder sb = new StringBuilder();
            do
            {
                sb.Insert(0, Base34Digits[(int)(frameNumber % 34)]);
                frameNumber /= 34;
            } while (frameNumber > 0);
            return sb.ToString().PadLeft(digits, '0');
        }

        /// <summary>
        /// The six-character GEOREF of a point: 15-degree longitude and latitude letters, 1-degree
        /// longitude and latitude letters, then the tens of minutes of longitude and of latitude.
        /// </summary>
        public static string GetGEOREFFromDD(double lon, double lat)
        {
            double x = lon + 180.0;
            double y = lat + 90.0;
            if (x >= 360.0) x -= 360.0;
            if (y >= 180.0) y = 179.99999;
            int lonBand = (int)Math.Floor(x / 15.0);
            int latBand = (int)Math.Floor(y / 15.0);
            int lonDegree = (int)Math.Floor(x - lonBand * 15.0);
            int latDegree = (int)Math.Floor(y - latBand * 15.0);
            int lonMinutes = (int)Math.Floor((x - Math.Floor(x)) * 60.0);
            int latMinutes = (int)Math.Floor((y - Math.Floor(y)) * 60.0);

            StringBuilder sb = new StringBuilder();
            sb.Append(GeorefLetters[lonBand]);
            sb.Append(GeorefLetters[latBand]);
            sb.Append(GeorefLetters[lonDegree]);
            sb.Append(GeorefLetters[latDegree]);
            sb.Append(lonMinutes / 10);
            sb.Append(latMinutes / 10);
            return sb.ToString();
        }
    }
}
