using System;
using System.Linq;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Resources;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    /// <summary>
    /// A value converter that converts a value from the Unit System enumeration to its corresponding display
    /// string in the user interface.
    /// </summary>
    [ValueConversion(typeof(PanMode), typeof(String))]
    public class UnitSystemToStringConverter : System.Windows.Data.IValueConverter
    {
        #region Public Methods

        #region IValueConverter Members

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">
        /// The value produced by the binding source.
        /// </param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This is an unboxing cast. A value that is not a ScaleBarUnitSystem throws
            // InvalidCastException, and null throws NullReferenceException.
            ScaleBarUnitSystem mode = (ScaleBarUnitSystem)value;
            return Convert(mode);
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">
        /// The value that is produced by the binding target.
        /// </param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is
        /// used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is one-way. A two-way binding that writes back through it throws here.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Convert from the unit system to the display string resource for that unit system.
        /// </summary>
        /// <param name="mode">The unit system to convert to display string for.</param>
        /// <returns>The display resource string for the specified unit system.</returns>
        public static string Convert(ScaleBarUnitSystem mode)
        {
            string stringValue = null;

            // Only Metric and USCustomary map to resource strings. Any other value, including an
            // undefined numeric value of the enum, leaves the result null.
            switch (mode)
            {
                case ScaleBarUnitSystem.Metric:
                    stringValue = Resources.MetricUnitSystem;
                    break;

                case ScaleBarUnitSystem.USCustomary:
                    stringValue = Resources.USCustomaryUnitSystem;
                    break;
            }

            // A null result makes the binding fall back to the target's null value, so unknown
            // unit systems show no text.
            return stringValue;
        }

        #endregion
        #endregion
    }
}
