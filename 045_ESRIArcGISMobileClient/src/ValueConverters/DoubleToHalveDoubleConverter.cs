/*
 * One-way binding converter that halves a double, for example 200 becomes 100; NaN is passed
 * through. ConvertBack is not supported.
 */
using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(double), typeof(double))]
    public class DoubleToHalveDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast needs a boxed double; null or an integer boxed value throws.
            double result = (double)value;

            if (double.IsNaN(result))
            {
                return result;
            }

            return result * 0.5;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
