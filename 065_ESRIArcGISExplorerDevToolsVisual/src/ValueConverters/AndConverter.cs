/*
 * Multi-binding converter returning true only when every input is true; an empty array gives true.
 * ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ValueConverters
{
    public class AndConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter,
       System.Globalization.CultureInfo culture)
        {
            foreach (var value in values)
            {
                // Each input must be a boxed bool, or this cast throws; the first false ends the
                // loop.
                bool bValue = (bool)value;
                if (bValue == false)
                    return false;
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
