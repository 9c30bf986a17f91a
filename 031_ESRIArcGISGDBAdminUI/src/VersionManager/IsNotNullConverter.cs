using System;
using System.Windows.Data;
using System.Globalization;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
    /// <summary>
    /// Indicates whether a parameter is not NULL (i.e. something).
    /// </summary>
    [ValueConversion(typeof(object), typeof(bool))]
    internal class IsNotNullConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// True if the value is not null; otherwise false.
        /// </returns>
        public object Convert(object value, System.Type targetType, object parameter, 
            CultureInfo culture)
        {
            // Any non-null value, including an empty string or zero, converts to true.
            return value != null;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, System.Type targetType, object parameter, 
            CultureInfo culture)
        {
            // Only one-way bindings can use this converter; converting back throws.
            throw new System.NotImplementedException();
        }
    }
}
