/*
 * Turns a CoordinateDisplayFormat value into the label shown for it in bindings: a localized
 * format name followed by a space and its localized description. The conversion is one-way, and
 * ConvertBack throws.
 */
using System;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(CoordinateDisplayFormat), typeof(String))]
    public class CoordinateDisplayFormatToStringConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is unboxed straight to the enum, so a value of any other type throws.
            CoordinateDisplayFormat v = (CoordinateDisplayFormat)value;
            return Convert(v);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// UTM gets its name alone, and the WGS84 variants reuse the plain DD, DMM and DMS
        /// descriptions. A value not listed in the switch returns null.
        /// </summary>
        public static string Convert(CoordinateDisplayFormat format)
        {
            string v = null;
            switch (format)
            {
                case CoordinateDisplayFormat.DD:
                    v = Resources.DD + " " + Resources.DDDescription;
                    break;
                case CoordinateDisplayFormat.DefaultFormat:
                    v = Resources.Default + " " + Resources.DefaultDescription;
                    break;
                case CoordinateDisplayFormat.DMM:
                    v = Resources.DMM + " " + Resources.DMMDescription;
                    break;
                case CoordinateDisplayFormat.DMS:
                    v = Resources.DMS + " " + Resources.DMSDescription;
                    break;
                case CoordinateDisplayFormat.MGRS:
                    v = Resources.MGRS + " " + Resources.MGRSDescription;
                    break;
                case CoordinateDisplayFormat.USNG:
                    v = Resources.USNG + " " + Resources.USNGDescription;
                    break;
                case CoordinateDisplayFormat.UTM:
                    v = Resources.UTM;
                    break;
                case CoordinateDisplayFormat.WGS84DD:
                    v = Resources.WGS84DD + " " + Resources.DDDescription;
                    break;
                case CoordinateDisplayFormat.WGS84DMM:
                    v = Resources.WGS84DMM + " " + Resources.DMMDescription;
                    break;
                case CoordinateDisplayFormat.WGS84DMS:
                    v = Resources.WGS84DMS + " " + Resources.DMSDescription;
                    break;
            }
            return v;
        }

    }
}
