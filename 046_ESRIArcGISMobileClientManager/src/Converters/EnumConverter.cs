using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    /// <summary>
    /// Turns any enum value into the full list of its type's values, for filling a selector from a
    /// bound enum.
    /// </summary>
    public class EnumConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// A null value throws here because its type cannot be read; targetType and parameter are
        /// ignored.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //Get the type of value, return the values in the type
            return System.Enum.GetValues(value.GetType());
        }

        /// <summary>
        /// Returning null means a two-way binding writes null back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //Converting back is not supported
            return null;
        }

        #endregion
    }
}
