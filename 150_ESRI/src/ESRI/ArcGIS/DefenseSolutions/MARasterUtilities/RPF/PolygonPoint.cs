namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A longitude/latitude pair of a boundary polygon (BNDPL) or accuracy region (ACCPO).
    /// </summary>
    public class PolygonPoint
    {
        private double m_LON;
        private double m_LAT;

        public PolygonPoint(double lon, double lat)
        {
            m_LON = lon;
            m_LAT = lat;
        }

        public double LON { get { return m_LON; } }

        public double LAT { get { return m_LAT; } }

        /// <summary>
        /// A longitude as the 15-character TRE field: sign, three integer digits, point, ten
        /// decimals.
        /// </summary>
        public static string Format(double value)
        {
            return value.ToString("+000.0000000000;-000.0000000000", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A latitude as the 15-character TRE field: sign, two integer digits, point, eleven
        /// decimals.
        /// </summary>
        public static string FormatLatitude(double value)
        {
            return value.ToString("+00.00000000000;-00.00000000000", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
