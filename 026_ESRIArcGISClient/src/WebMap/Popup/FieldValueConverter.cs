/*
 * Picks the data template that displays a field value. A non-empty string that parses as an
 * absolute URI gets urlTemplate. Everything else, including null, non-string values and relative
 * paths, gets stringTemplate. Conversion runs one way only, so ConvertBack throws.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class FieldValueConverter : IValueConverter
    {
        public DataTemplate stringTemplate { get; set; }

        public DataTemplate urlTemplate { get; set; }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var urlString = value as string;

            Uri uri;
            if (!string.IsNullOrEmpty(urlString) &&
                Uri.TryCreate(urlString, UriKind.Absolute, out uri))
                return urlTemplate;
            return stringTemplate;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion IValueConverter Members
    }
}
