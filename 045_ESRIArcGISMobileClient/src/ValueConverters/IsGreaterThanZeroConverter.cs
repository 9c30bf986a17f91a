/*
 * One-way converter that returns true for a positive integer and false for zero, a negative number
 * or null.
 */
using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(int), typeof(bool))]
    public class IsGreaterThanZeroConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The null check comes first so that null gives false; a value that is not a boxed int
            // throws when unboxed.
            if (value != null && (int)value > 0)
            {
                return true;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
