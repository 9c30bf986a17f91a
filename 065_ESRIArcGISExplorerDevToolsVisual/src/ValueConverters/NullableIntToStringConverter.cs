/*
 * Converts a nullable int to text and back; null maps to "" and "" maps back to null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValueConverters
{
    public class NullableIntToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? "" : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-numeric text makes int.Parse throw a FormatException.
            return value.ToString() == "" ? (int?)null : int.Parse(value.ToString());
        }
    }
}
