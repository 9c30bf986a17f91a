/*
 * Multi-binding converter returning true only when no input is true. A null array or an empty one
 * gives true, and ConvertBack is not supported.
 */
using System;
using System.Windows.Data;
using System.Globalization;
namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValueConverters
{
    public class NorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter,
            CultureInfo culture)
        {
            if (values == null)
                return true;
            foreach (var value in values)
            {
                // Any non-bool input makes the result false.
                if (!(value is bool))
                    return false;
                bool bValue = (bool)value;
                if (bValue)
                    return false;
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
